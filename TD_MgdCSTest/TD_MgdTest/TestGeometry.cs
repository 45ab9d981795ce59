/*
 * Checks the geometry classes PolylineCurve2d and Interval against hand-computed expectations,
 * logging intermediate values with WriteLine. The polyline method builds curves from shared points
 * and checks closure, fit point access, parameter range, evaluation, area and equality under the
 * default and a looser tolerance. The interval method checks IsPeriodicallyOn on an interval built
 * from a tolerance alone and on bounded intervals, asserting each returned flag and value.
 */
using Teigha.Geometry;

namespace TD_MgdTest
{
    class TestGeometry : TestCore
    {
        private void PolylineCurve2d_Test()
        {
            PolylineCurve2d pl2d = new PolylineCurve2d();
            // An empty polyline is expected to count as closed, with start and end parameters both
            // 0.
            Assert(pl2d.IsClosed());
            double pStart = pl2d.StartParameter;
            double pEnd = pl2d.EndParameter;
            Assert(0.0 == pStart);
            Assert(0.0 == pEnd);
            Point2d p0 = new Point2d(0.0, 0.0);
            Point2d p20_20 = new Point2d(20.0, 20.0);
            Point2dCollection col0 = new Point2dCollection(new Point2d[1] { p0 });
            PolylineCurve2d pl2 = new PolylineCurve2d(col0);
            Assert(pl2d.IsClosed());

            Point2d p20_0 = new Point2d(20.0, 0.0);
            Point2dCollection col2 = new Point2dCollection(new Point2d[3] { p0, p20_0, p20_20 });
            // The three points (0,0), (20,0) and (20,20) make an open L-shaped path whose middle
            // fit point is index 1.
            PolylineCurve2d pl2n = new PolylineCurve2d(col2);
            Assert(!pl2n.IsClosed());
            int i2n = pl2n.NumberOfFitPoints;
            for (int i = 0; i < i2n; ++i)
            {
                WriteLine("pline2d.FitPointAt({0}) = {1}", i, pl2n.FitPointAt(i));
            }
            Assert(p20_0 == pl2n.FitPointAt(1));
            WriteLine("pline2d.IsClosed() = {0}", pl2n.IsClosed());
            Point2d p0_20 = new Point2d(0.0, 20.0);
            // After index 1 moves to (0,20), the path runs (0,0), (0,20), (20,20), which is two
            // 20-unit segments. That is why the end parameter is asserted to be 40 and evaluating
            // at 40 gives (20,20).
            pl2n.SetFitPointAt(1, p0_20);
            Assert(p0_20 == pl2n.FitPointAt(1));
            WriteLine("pline2d.FitPointAt({0}) = {1}", 1, pl2n.FitPointAt(1));
            pStart = pl2n.StartParameter;
            pEnd = pl2n.EndParameter;
            WriteLine("pline2d.StartParameter = {0}", pStart);
            WriteLine("pline2d.EndParameter = {0}", pEnd);
            Assert(pStart == pl2n.GetParameterOf(p0));
            Assert(pl2n.HasStartPoint);
            Assert(pl2n.HasEndPoint);
            Assert(0.0 == pStart);
            Assert(40.0 == pEnd);
            Assert(p20_20 == pl2n.EvaluatePoint(pEnd));
            Assert(p0 == pl2n.StartPoint);
            Assert(p20_20 == pl2n.EndPoint);

            // pl2x ends at (0,0.0001), which is 0.0001 from the start. It counts as open under the
            // default tolerance but closed under the 0.001 tolerance below.
            col2.Add(new Point2d(0.0, 20.0));
            col2.Add(new Point2d(0.0, 0.0001));
            PolylineCurve2d pl2x = new PolylineCurve2d(col2);
            Assert(!pl2x.IsClosed());
            i2n = pl2x.NumberOfFitPoints;
            for (int i = 0; i < i2n; ++i)
            {
                WriteLine("pline2d.FitPointAt({0}) = {1}", i, pl2x.FitPointAt(i));
            }
            Tolerance tol001 = new Tolerance(0.001, 0.001);
            Assert(pl2x.IsClosed(tol001));
            // A last point 1e-11 from the start closes the curve even under the default tolerance.
            col2.Add(new Point2d(0.0, 0.00000000001d));
            PolylineCurve2d pl2x2 = new PolylineCurve2d(col2);
            Assert(pl2x2.HasStartPoint);
            Assert(pl2x2.HasEndPoint);
            Assert(pl2x2.IsClosed());
            Interval intr = pl2x2.GetInterval();
            WriteLine("interval.LowerBound = {0} interval.UpperBound = {1}", intr.LowerBound,intr.UpperBound);
            double dArea = pl2x2.GetArea(intr.LowerBound, intr.UpperBound);
            WriteLine("pline2d.GetArea({0}, {1}) = {2}", intr.LowerBound, intr.UpperBound, dArea);
            // 399.99 sits just under 20 × 20 = 400, the square the points outline, which leaves
            // room for the tiny gaps near the start.
            Assert(dArea > 399.99);

            PolylineCurve2d pl2m = new PolylineCurve2d(new Point2dCollection(new Point2d[4] 
            { p0, p20_0, p20_20,new Point2d(0.0, 10.00000000001) }));
            PolylineCurve2d pl2n2 = new PolylineCurve2d(new Point2dCollection(new Point2d[4] 
            { p0, p20_0, p20_20,new Point2d(0.0, 10.0) }));
            PolylineCurve2d pl2n001 = new PolylineCurve2d(new Point2dCollection(new Point2d[4] 
            { p0, p20_0, p20_20,new Point2d(0.0, 10.0001) }));
            // The last points differ by 1e-11 for pl2n2, which is equal under the default
            // tolerance, and by about 1e-4 for pl2n001, which is equal only under the 0.001
            // tolerance.
            Assert(pl2m.IsEqualTo(pl2n2));
            Assert(pl2m.IsEqualTo(pl2n001,tol001));
        }

        private void Interval_Periodical_Test()
        {
            // retValue is set before each call, and each check accepts the returned value within
            // ±1e-10 of the expected one. An interval built from only a tolerance gives back 3.3
            // unchanged and true.
            Interval intrl = new Interval(0.000000000001);
            double retValue = 3.3;
            bool bPeriodically = intrl.IsPeriodicallyOn(4.0, out retValue);
            WriteLine("IsPeriodicallyOn - {0} retValue {1}", bPeriodically, retValue);
            Assert(bPeriodically);
            Assert((retValue + 0.0000000001 > 3.3) && (retValue - 0.0000000001 < 3.3));
            // On [1,3] with period 4, 3.3 is expected back as 3.3 − 4 = −0.7, which is still
            // outside the interval, so the result is false.
            intrl = new Interval(1.0, 3.0, 0.000000000001);
            retValue = 3.3;
            bPeriodically = intrl.IsPeriodicallyOn(4.0, out retValue);
            WriteLine("IsPeriodicallyOn - {0} retValue {1}", bPeriodically, retValue);
            Assert(!bPeriodically);
            Assert((retValue + 0.0000000001 > -0.7) && (retValue - 0.0000000001 < -0.7));
            // With period 2.2, 3.1 − 2.2 = 0.9 stays below 1 and gives false. 0.8 + 2.2 = 3.0
            // lands on the upper bound and gives true, and 1.1 is already inside, so it returns
            // unchanged.
            retValue = 3.1;
            bPeriodically = intrl.IsPeriodicallyOn(2.2, out retValue);
            WriteLine("IsPeriodicallyOn - {0} retValue {1}", bPeriodically, retValue);
            Assert(!bPeriodically);
            Assert((retValue + 0.0000000001 > 0.9) && (retValue - 0.0000000001 < 0.9));
            retValue = 0.8;
            bPeriodically = intrl.IsPeriodicallyOn(2.2, out retValue);
            WriteLine("IsPeriodicallyOn - {0} retValue {1}", bPeriodically, retValue);
            Assert(bPeriodically);
            Assert(((retValue + 0.0000000001 > 3.0) && (retValue - 0.0000000001 < 3.0)));
            retValue = 1.1;
            bPeriodically = intrl.IsPeriodicallyOn(2.2, out retValue);
            WriteLine("IsPeriodicallyOn - {0} retValue {1}", bPeriodically, retValue);
            Assert(bPeriodically);
            Assert(((retValue + 0.0000000001 > 1.1) && (retValue - 0.0000000001 < 1.1)));
            // Period 2 moves 0.9 to 2.9, which lies inside both [1,3] and the wider [1,10] below.
            retValue = 0.9;
            bPeriodically = intrl.IsPeriodicallyOn(2.0, out retValue);
            WriteLine("IsPeriodicallyOn - {0} retValue {1}", bPeriodically, retValue);
            Assert(bPeriodically);
            Assert(((retValue + 0.0000000001 > 2.9) && (retValue - 0.0000000001 < 2.9)));
            intrl = new Interval(1.0, 10.0, 0.000000000001);
            retValue = 0.9;
            bPeriodically = intrl.IsPeriodicallyOn(2.0, out retValue);
            WriteLine("IsPeriodicallyOn - {0} retValue {1}", bPeriodically, retValue);
            Assert(bPeriodically);
            Assert(((retValue + 0.0000000001 > 2.9) && (retValue - 0.0000000001 < 2.9)));
            retValue = 0.9;
            // On [1,10] with period 10: 0.9 becomes 10.9, −9.9 becomes 10.1, 10.9 becomes 0.9, and
            // 30.9 becomes 0.9, three periods down. Every result lies outside [1,10], so all four
            // calls return false.
            bPeriodically = intrl.IsPeriodicallyOn(10.0, out retValue);
            WriteLine("IsPeriodicallyOn - {0} retValue {1}", bPeriodically, retValue);
            Assert(!bPeriodically);
            Assert(((retValue + 0.0000000001 > 10.9) && (retValue - 0.0000000001 < 10.9)));
            retValue = -9.9;
            bPeriodically = intrl.IsPeriodicallyOn(10.0, out retValue);
            WriteLine("IsPeriodicallyOn - {0} retValue {1}", bPeriodically, retValue);
            Assert(!bPeriodically);
            Assert(((retValue + 0.0000000001 > 10.1) && (retValue - 0.0000000001 < 10.1)));
            retValue = 10.9;
            bPeriodically = intrl.IsPeriodicallyOn(10.0, out retValue);
            WriteLine("IsPeriodicallyOn - {0} retValue {1}", bPeriodically, retValue);
            Assert(!bPeriodically);
            Assert(((retValue + 0.0000000001 > 0.9) && (retValue - 0.0000000001 < 0.9)));
            retValue = 30.9;
            bPeriodically = intrl.IsPeriodicallyOn(10.0, out retValue);
            WriteLine("IsPeriodicallyOn - {0} retValue {1}", bPeriodically, retValue);
            Assert(!bPeriodically);
            Assert(((retValue + 0.0000000001 > 0.9) && (retValue - 0.0000000001 < 0.9)));

        }
    }
}
