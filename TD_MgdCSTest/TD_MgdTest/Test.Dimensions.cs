/*
 * Exercises the dimension entities of the Teigha managed API in one long test method that builds a
 * drawing, sets dimension properties and reads them back. DimensionTest creates a database, opens
 * one transaction and adds rotated, radial, aligned, diametric and three-point angular dimensions,
 * plus a few circles, to the current space record. It checks most values with Assert and prints
 * others with WriteLine. Nearly every entity goes through create, take database defaults, append,
 * register with the transaction, move by a displacement so results sit apart, then property
 * checks. Dimension styles, two text styles and a linetype created along the way are shared by
 * later dimensions, and the database is saved once the transaction commits.
 */
namespace TD_MgdTest
{
	using System;
	using System.CodeDom.Compiler;

    using Teigha.Runtime;
    using Teigha.DatabaseServices;
    using Teigha.Geometry;
    using Teigha.Colors;

    internal partial class Test : TestCore
    {
        /// <summary>
        /// Runs all checks in one call with no parameters or return value. Sections run strictly in
        /// order because later ones reuse dimStyleId, lineId and the shared points declared
        /// earlier. From alDim2 onward each section is declared inside the previous section's using
        /// block, after that section's try/finally, so the deep nesting changes scope only, not the
        /// order of work.
        /// </summary>
        private void DimensionTest()
        {
            // CreateDatabase supplies the database that every entity, style record and linetype
            // below is added to; the using block disposes it only after SaveAs at the bottom has
            // run.
            using (Database db = CreateDatabase(true, true))
            {
                // tm is kept in a local because the later aligned dimensions alDim13 to alDim16
                // are registered through tm.AddNewlyCreatedDBObject instead of through ts.
                TransactionManager tm = db.TransactionManager;
                // One transaction spans the whole test. Each entity is registered with it right
                // after being appended to the space record, and the changes are kept only if
                // ts.Commit near the end is reached without an exception escaping first.
                using (Transaction ts = tm.StartTransaction())
                {
                    // btr is the block table record named by db.CurrentSpaceId, opened for write
                    // because every entity below is appended to it; bt is opened for read in the
                    // same using statement.
                    using (BlockTable bt = (BlockTable)ts.GetObject(db.BlockTableId, OpenMode.ForRead))
                    using (BlockTableRecord btr = (BlockTableRecord)ts.GetObject(db.CurrentSpaceId, OpenMode.ForWrite))
                    {
                        // One flag serves all four negative-input probes: the unknown style name,
                        // Dimscale, Dimtxt and Dimdle. It is reset to false before each later
                        // probe so that a catch in an earlier probe cannot carry over into the
                        // next one.
                        bool isException = false;
                        // Declared outside the first using block so the style id obtained there
                        // stays available to the constructors of the aligned, diametric and
                        // angular dimensions much further down.
                        ObjectId dimStyleId;
                        using (RotatedDimension rotDim = new RotatedDimension())
                        {
                            // The entity takes db's default properties before it is appended and
                            // registered, which is the order used by most sections in this method.
                            rotDim.SetDatabaseDefaults(db);
                            btr.AppendEntity(rotDim);
                            ts.AddNewlyCreatedDBObject(rotDim, true);
                            try
                            {
                                // A name that the test never adds to the dimension style table is
                                // assigned first; the setter is expected to throw because the name
                                // cannot be resolved to a style record.
                                rotDim.DimensionStyleName = "123";
                            }
                            catch (System.Exception e)
                            {
                                // Two message forms are accepted, eKeyNotFound and Key not found.
                                // Any other exception is still caught but leaves the flag false,
                                // which the Assert just below then checks.
                                if (e.Message == "eKeyNotFound" || e.Message == "Key not found")
                                {
                                    isException = true;
                                }
                            }
                            Assert(isException);
                            string dimStyleName = "DimensionStyle_Test";
                            // addDimStyle returns the ObjectId of a style registered under
                            // dimStyleName. The two asserts check that assigning the name makes
                            // both DimensionStyleName and DimensionStyle agree with that id and
                            // that name.
                            dimStyleId = TestRegression.addDimStyle(db, dimStyleName);
                            rotDim.DimensionStyleName = dimStyleName;
                            Assert(dimStyleName == rotDim.DimensionStyleName);
                            Assert(dimStyleId == rotDim.DimensionStyle);
                            // Assigning the same id back exercises the id setter after the name
                            // setter; the style referenced by rotDim does not change.
                            rotDim.DimensionStyle = dimStyleId;
                            Vector3d dimNormal = new Vector3d(1.0, 2.0, 3.0);
                            // GetNormal scales (1,2,3) to unit length. The length is sqrt(14),
                            // about 3.742, so the normal becomes about (0.267, 0.535, 0.802), and
                            // that unit vector is what Normal is set to and compared against.
                            dimNormal = dimNormal.GetNormal();
                            rotDim.Normal = dimNormal;
                            Assert(dimNormal == rotDim.Normal);
                            // Cleared so the Dimscale probe starts from false whatever the
                            // style-name probe left in the flag.
                            isException = false;
                            try
                            {
                                // A negative scale is tried first. The flag is set only when the
                                // thrown message is eMustBeNonNegative; any other exception is
                                // caught as well, so execution continues in every case.
                                rotDim.Dimscale = -0.5;
                            }
                            catch (System.Exception e)
                            {
                                if (e.Message == "eMustBeNonNegative")
                                {
                                    isException = true;
                                }
                            }
                            // A valid scale of 0.5 is then expected to be stored and returned
                            // exactly as given.
                            rotDim.Dimscale = 0.5;
                            Assert(0.5 == rotDim.Dimscale);
                            // Both rotations are plain doubles, 2.0 and 1.1, read back and
                            // compared with ==, so any change to the value on storage makes the
                            // Assert see false.
                            rotDim.HorizontalRotation = 2.0;
                            Assert(2.0 == rotDim.HorizontalRotation);
                            rotDim.TextRotation = 1.1;
                            Assert(1.1 == rotDim.TextRotation);
                            // In dimension text the pair <> marks where the measured value is
                            // placed, so this text shows the measurement after "Length = ". The
                            // property itself must return the raw string with <> kept, as the
                            // assert checks.
                            string dimensionText = "Length = <>";
                            rotDim.DimensionText = dimensionText;
                            Assert(dimensionText == rotDim.DimensionText);
                            WriteLine("dim.DimensionText = {0}", rotDim.DimensionText);
                        }

                        // A radius 1 circle centered at (10,3,12.5) is moved by (0,20,0) to
                        // (10,23,12.5). The radial dimensions below start from the same center and
                        // get the same displacement, so their centers end up at this circle's
                        // center.
                        Circle circle = new Circle(new Point3d(10.0, 3.0, 12.5), Vector3d.ZAxis, 1.0);
                        btr.AppendEntity(circle);
                        ts.AddNewlyCreatedDBObject(circle, true);
                        circle.TransformBy(Matrix3d.Displacement(new Vector3d(0.0, 20.0, 0.0)));


                        // radDim is appended and registered without SetDatabaseDefaults, unlike
                        // rotDim above and radDim2 below.
                        using (RadialDimension radDim = new RadialDimension())
                        {
                            btr.AppendEntity(radDim);
                            ts.AddNewlyCreatedDBObject(radDim, true);
                            Point3d cPoint = new Point3d(10.0, 3.0, 12.5);
                            radDim.Center = cPoint;
                            Assert(cPoint == radDim.Center);
                            // The chord point (10,5,12.5) lies 2 units from the center along +Y.
                            Point3d chPoint = new Point3d(10.0, 5.0, 12.5);
                            radDim.ChordPoint = chPoint;
                            Assert(chPoint == radDim.ChordPoint);
                            radDim.LeaderLength = 1.0;
                            Assert(1.0 == radDim.LeaderLength);
                            radDim.DimensionText = "RadialDimension";
                            // A second style from addDimStyle is passed to radDim here and to the
                            // radDim1 and radDim2 constructors below.
                            ObjectId dimStyleID = TestRegression.addDimStyle(db, "RadialDimensionStyle Test");
                            radDim.DimensionStyle = dimStyleID;
                            // CenterMarkSize and CenterMarkType are printed both before and after
                            // the Dimcen change, so the output shows how each one responds to it.
                            WriteLine("CenterMarkSize = {0}", radDim.CenterMarkSize);
                            WriteLine("CenterMarkType = {0}", radDim.CenterMarkType);
                            // A negative Dimcen is expected to be stored as given, -0.7, while
                            // CenterMarkSize is expected to report its magnitude, 0.7, as the two
                            // asserts around this call check.
                            radDim.Dimcen = -0.7;
                            Assert(-0.7 == radDim.Dimcen);
                            WriteLine("radDim.Dimcen  = {0}", radDim.Dimcen);
                            Assert(0.7 == radDim.CenterMarkSize);

                            WriteLine("CenterMarkSize = {0}", radDim.CenterMarkSize);
                            WriteLine("CenterMarkType = {0}", radDim.CenterMarkType);

                            // Constructor form built with cPoint and the point (10,1,12.5), 2
                            // units below the center, plus 1.0, a text and the shared style id. It
                            // is appended and registered like radDim, but it takes no database
                            // defaults.
                            RadialDimension radDim1 = new RadialDimension(cPoint, new Point3d(10.0, 1.0, 12.5), 1.0, "RadialDimensionStyle constructor1", dimStyleID);
                            btr.AppendEntity(radDim1);
                            ts.AddNewlyCreatedDBObject(radDim1, true);
                            // A positive Dimcen here and zero on radDim2 cover the other two sign
                            // cases next to radDim's -0.7; for each one, Dimcen is asserted and
                            // the center mark size and type are printed.
                            radDim1.Dimcen = 0.7;
                            Assert(0.7 == radDim1.Dimcen);
                            WriteLine("radDim.Dimcen  = {0}", radDim1.Dimcen);
                            WriteLine("CenterMarkSize = {0}", radDim1.CenterMarkSize);
                            WriteLine("CenterMarkType = {0}", radDim1.CenterMarkType);

                            // radDim2 uses the point (10,-1,12.5), 2 units below the center, and
                            // takes database defaults after construction but before it is appended
                            // and registered.
                            RadialDimension radDim2 = new RadialDimension(cPoint, new Point3d(10.0, -1.0, 12.5), 1.0, "RadialDimensionStyle constructor", dimStyleID);
                            radDim2.SetDatabaseDefaults(db);
                            btr.AppendEntity(radDim2);
                            ts.AddNewlyCreatedDBObject(radDim2, true);
                            radDim2.Dimcen = 0.0;
                            Assert(0.0 == radDim2.Dimcen);
                            WriteLine("radDim.Dimcen  = {0}", radDim2.Dimcen);
                            WriteLine("CenterMarkSize = {0}", radDim2.CenterMarkSize);
                            WriteLine("CenterMarkType = {0}", radDim2.CenterMarkType);

                            // All three radial dimensions get the circle's displacement of
                            // (0,20,0); for example the center (10,3,12.5) moves to (10,23,12.5),
                            // matching where the circle was moved.
                            radDim.TransformBy(Matrix3d.Displacement(new Vector3d(0.0, 20.0, 0.0)));
                            radDim1.TransformBy(Matrix3d.Displacement(new Vector3d(0.0, 20.0, 0.0)));
                            radDim2.TransformBy(Matrix3d.Displacement(new Vector3d(0.0, 20.0, 0.0)));

                            // Opens for write whichever style radDim2 references after its
                            // SetDatabaseDefaults call. The record is shared by every dimension
                            // using that style, so setting Dimtxsty below affects them all.
                            using (DimStyleTableRecord dimStLocal = (DimStyleTableRecord)ts.GetObject(radDim2.DimensionStyle, OpenMode.ForWrite))
                            {
                                ObjectId styleId;
                                using (TextStyleTable TxTable = (TextStyleTable)ts.GetObject(db.TextStyleTableId, OpenMode.ForWrite))
                                {
                                    // The new record is named and added to the text style table,
                                    // which returns its id. The local wrapper is disposed straight
                                    // after, and only the returned id is used afterward.
                                    TextStyleTableRecord ttr = new TextStyleTableRecord();
                                    ttr.Name = "TestStyle RadialDimension";
                                    styleId = TxTable.Add(ttr);
                                    ttr.Dispose();
                                }
                                dimStLocal.Dimtxsty = styleId;
                            }
                            // The three wrappers are disposed explicitly; radDim's using statement
                            // also disposes it when its block ends.
                            radDim.Dispose();
                            radDim1.Dispose();
                            radDim2.Dispose();
                        }

                        using (RotatedDimension rotDim = new RotatedDimension())
                        {
                            // The try/finally makes sure Dispose runs even if one of the setters
                            // below throws; the enclosing using statement also disposes rotDim
                            // when its block ends.
                            try
                            {
                                rotDim.SetDatabaseDefaults(db);
                                btr.AppendEntity(rotDim);
                                ts.AddNewlyCreatedDBObject(rotDim, true);

                                // Shifted 40 units in Y, while the radial dimensions and circle
                                // above were shifted by 20.
                                rotDim.TransformBy(Matrix3d.Displacement(new Vector3d(0.0, 40.0, 0.0)));
                                ObjectId styleId;
                                // A second text style, TestStyle, is added the same way as the
                                // radial one. Here its id goes straight into the entity's
                                // TextStyleId rather than into a dimension style record.
                                using (TextStyleTable TxTable = (TextStyleTable)ts.GetObject(db.TextStyleTableId, OpenMode.ForWrite))
                                {
                                    TextStyleTableRecord ttr = new TextStyleTableRecord();
                                    ttr.Name = "TestStyle";
                                    styleId = TxTable.Add(ttr);
                                    ttr.Dispose();
                                }
                                rotDim.TextStyleId = styleId;
                                Assert(styleId == rotDim.TextStyleId);

                                WriteLine("dimSt.DimensionStyleName = {0}", rotDim.DimensionStyleName);
                                WriteLine("dimSt.DimensionStyleName = {0}", rotDim.TextStyleId);
                                WriteLine("dimSt.Dimtxt = {0}", rotDim.Dimtxt);
                                // Cleared before the Dimtxt probe so an earlier catch cannot leave
                                // it set.
                                isException = false;
                                try
                                {
                                    // The Dimtxt probe uses the same catch-all pattern as the
                                    // Dimscale probe; only a message of eMustBePositive sets the
                                    // flag.
                                    rotDim.Dimtxt = -0.5;
                                }
                                catch (System.Exception e)
                                {
                                    if (e.Message == "eMustBePositive")
                                    {
                                        isException = true;
                                    }
                                }
                        
                                // A valid text height of 2.0 is then set, read back and printed.
                                rotDim.Dimtxt = 2.0;
                                Assert(2.0 == rotDim.Dimtxt);
                                WriteLine("dimSt.Dimtxt = {0}", rotDim.Dimtxt);

                        
                                // The color is built from ACI index 1 using ByAci and assigned as
                                // the text color; the value read back must compare equal with ==.
                                Teigha.Colors.Color clr = Teigha.Colors.Color.FromColorIndex(Teigha.Colors.ColorMethod.ByAci, 1);
                                rotDim.Dimclrt = clr;
                                WriteLine("dimSt.Dimclrt = {0}", rotDim.Dimclrt);
                                Assert(clr == rotDim.Dimclrt);

                                // The fill color follows the same pattern with ACI index 3 and is
                                // read back through Dimtfillclr.
                                Teigha.Colors.Color clrfill = Teigha.Colors.Color.FromColorIndex(Teigha.Colors.ColorMethod.ByAci, 3);
                                rotDim.Dimtfillclr = clrfill;
                                WriteLine("dimSt.Dimtfillclr = {0}", rotDim.Dimtfillclr);
                                Assert(clrfill == rotDim.Dimtfillclr);

                                // Dimtfill takes a short; 2 is stored and read back without being
                                // interpreted anywhere in this test.
                                rotDim.Dimtfill = 2;
                                WriteLine("dimSt.Dimtfill = {0}", rotDim.Dimtfill);
                                Assert(2 == rotDim.Dimtfill);

                                // The current flag is inverted, checked, then restored, so the
                                // properties set after this point work with the entity's original
                                // default-position setting.
                                bool posTextDef = rotDim.UsingDefaultTextPosition;
                                rotDim.UsingDefaultTextPosition = !posTextDef;
                                Assert(posTextDef != rotDim.UsingDefaultTextPosition);
                                rotDim.UsingDefaultTextPosition = posTextDef;

                                rotDim.Dimtmove = 1;
                                Assert(1 == rotDim.Dimtmove);
                                WriteLine("dimSt.Dimtmove = {0}", rotDim.Dimtmove);
                            }
                            finally
                            {
                                rotDim.Dispose();
                            }
                        }

                        // Three points are shared by every aligned dimension constructor below:
                        // extension points (1,0,0) and (3,0,0), 2 units apart on the X axis, and a
                        // dimension-line point (1,2,3).
                        Point3d linePoint = new Point3d(1, 2, 3);
                        Point3d xLinePoint = new Point3d(1, 0, 0);
                        Point3d xLinePoint1 = new Point3d(3, 0, 0);
                        using (AlignedDimension alDim1 = new AlignedDimension())
                        {
                            try
                            {
                                alDim1.SetDatabaseDefaults(db);
                                btr.AppendEntity(alDim1);
                                ts.AddNewlyCreatedDBObject(alDim1, true);
                                // This displacement runs before any point is assigned, so it moves
                                // only the default geometry; the point setters below take absolute
                                // coordinates.
                                alDim1.TransformBy(Matrix3d.Displacement(new Vector3d(0, 30, 0)));
                                alDim1.DimLinePoint = linePoint;
                                Assert(linePoint == alDim1.DimLinePoint);
                                alDim1.Oblique = 1.1;
                                Assert(1.1 == alDim1.Oblique);

                                alDim1.XLine1Point = xLinePoint;
                                Assert(xLinePoint == alDim1.XLine1Point);
                                alDim1.XLine2Point = xLinePoint1;
                                Assert(xLinePoint1 == alDim1.XLine2Point);
                                // The second displacement moves the points just assigned, so
                                // XLine1Point (1,0,0) becomes (1,30,0) and XLine2Point (3,0,0)
                                // becomes (3,30,0). The equality asserts above ran before this
                                // move.
                                alDim1.TransformBy(Matrix3d.Displacement(new Vector3d(0.0, 30.0, 0.0)));
                                // Dimatfit is set to 0 here and to 1 on alDim below; both values
                                // are read back without interpretation.
                                alDim1.Dimatfit = 0;
                                Assert(0 == alDim1.Dimatfit);
                                // Constructor form using the shared points. The asserts that
                                // follow check that the first two points come back as XLine1Point
                                // and XLine2Point even after SetDatabaseDefaults has run.
                                using (AlignedDimension alDim = new AlignedDimension(xLinePoint, xLinePoint1, linePoint, "DimText test", dimStyleId))
                                {
                                    try
                                    {
                                        alDim.SetDatabaseDefaults(db);
                                        btr.AppendEntity(alDim);
                                        ts.AddNewlyCreatedDBObject(alDim, true);
                                        Assert(xLinePoint == alDim.XLine1Point);
                                        Assert(xLinePoint1 == alDim.XLine2Point);
                                        // The displacement (10,30,0) moves XLine1Point (1,0,0) to
                                        // (11,30,0), away from alDim1's extension point at
                                        // (1,30,0).
                                        alDim.TransformBy(Matrix3d.Displacement(new Vector3d(10, 30.0, 0.0)));
                                        alDim.Dimatfit = 1;
                                        Assert(1 == alDim.Dimatfit);
                                    }
                                    finally
                                    {
                                        alDim.Dispose();
                                    }
                                }
                            }
                            finally
                            {
                                alDim1.Dispose();
                            }
                        }

                        // From here on, each aligned dimension section opens inside the previous
                        // one's using block, after that section's try/finally has already disposed
                        // its entity; the nesting continues to the end of the method.
                        using (AlignedDimension alDim2 = new AlignedDimension(xLinePoint, xLinePoint1, linePoint, "DimText test TextRotation = 0.7", dimStyleId))
                        {
                            try
                            {
                                alDim2.SetDatabaseDefaults(db);
                                btr.AppendEntity(alDim2);
                                ts.AddNewlyCreatedDBObject(alDim2, true);
                                alDim2.TransformBy(Matrix3d.Displacement(new Vector3d(18.0, 30, 0)));
                                // Default text placement is turned off before TextPosition is set;
                                // the assert then checks that the explicit position (5,3,0) is
                                // returned unchanged.
                                alDim2.UsingDefaultTextPosition = false;
                                Point3d textLocation = new Point3d(5.0, 3.0, 0.0);
                                alDim2.TextPosition = textLocation;
                                Assert(textLocation == alDim2.TextPosition);
                                alDim2.TextRotation = 0.7;
                                Assert(0.7 == alDim2.TextRotation);

                                // Dimtad is a short; 4 is stored and read back without being
                                // interpreted here.
                                alDim2.Dimtad = 4;
                                Assert(4 == alDim2.Dimtad);
                            }
                            finally
                            {
                                alDim2.Dispose();
                            }
        
                            // alDim3 sets a positive gap of 2.0, and alDim4 below tries -2.0 on an
                            // otherwise identical dimension shifted 5 units further in X.
                            using (AlignedDimension alDim3 = new AlignedDimension(xLinePoint, xLinePoint1, linePoint, "DimText test gap = 2", dimStyleId))
                            {
                                try
                                {
                                    alDim3.SetDatabaseDefaults(db);
                                    btr.AppendEntity(alDim3);
                                    ts.AddNewlyCreatedDBObject(alDim3, true);
                                    alDim3.TransformBy(Matrix3d.Displacement(new Vector3d(25.0, 30, 0)));
                                    alDim3.Dimgap = 2.0;
                                    Assert(2.0 == alDim3.Dimgap);
                                }
                                finally
                                { 
                                    alDim3.Dispose();
                                }
  
                                using (AlignedDimension alDim4 = new AlignedDimension(xLinePoint, xLinePoint1, linePoint, "DimText test gap = -2", dimStyleId))
                                {
                                    try
                                    {
                                        alDim4.SetDatabaseDefaults(db);
                                        btr.AppendEntity(alDim4);
                                        ts.AddNewlyCreatedDBObject(alDim4, true);
                                        alDim4.TransformBy(Matrix3d.Displacement(new Vector3d(30.0, 30, 0)));
                                        // Unlike Dimscale, Dimtxt and Dimdle, which are probed
                                        // inside try/catch, a negative gap is set directly and is
                                        // expected to read back as -2.0.
                                        alDim4.Dimgap = -2.0;
                                        Assert(-2.0 == alDim4.Dimgap);
                                    }
                                    finally
                                    {
                                        alDim4.Dispose();
                                    }

                                    using (AlignedDimension alDim5 = new AlignedDimension(xLinePoint, xLinePoint1, linePoint, "Dimtoh, Dimtih = true", dimStyleId))
                                    {
                                        try
                                        {
        
                                            alDim5.SetDatabaseDefaults(db);
                                            btr.AppendEntity(alDim5);
                                            ts.AddNewlyCreatedDBObject(alDim5, true);
                                            alDim5.TransformBy(Matrix3d.Displacement(new Vector3d(45.0, 30, 0)));
                                            // alDim5 sets both horizontal-text flags to true and
                                            // Dimjust to 1; alDim6 below sets both flags to false
                                            // and Dimjust to 2, so each value is read back in both
                                            // states.
                                            alDim5.Dimtih = true;
                                            Assert(alDim5.Dimtih);
                                            alDim5.Dimtoh = true;
                                            Assert(alDim5.Dimtoh);
                                            alDim5.Dimjust = 1;
                                            Assert(1 == alDim5.Dimjust);
                                        }
                                        finally
                                        { 
                                            alDim5.Dispose();
                                        }
          
                                        using (AlignedDimension alDim6 = new AlignedDimension(xLinePoint, xLinePoint1, linePoint, "Dimtoh, Dimtih = false", dimStyleId))
                                        {
                                            try
                                            {
                                                alDim6.SetDatabaseDefaults(db);
                                                btr.AppendEntity(alDim6);
                                                ts.AddNewlyCreatedDBObject(alDim6, true);
                                                alDim6.TransformBy(Matrix3d.Displacement(new Vector3d(50.0, 30, 0)));
                                                alDim6.Dimtih = false;
                                                Assert(!alDim6.Dimtih);
                                                alDim6.Dimtoh = false;
                                                Assert(!alDim6.Dimtoh);
                                                alDim6.Dimjust = 2;
                                                Assert(2 == alDim6.Dimjust);
                                            }
                                            finally
                                            { 
                                                alDim6.Dispose();
                                            }

                                            // alDim7 sets Dimtix to true and alDim8 below sets it
                                            // to false; the two are moved -10 and -15 in X so they
                                            // are drawn side by side.
                                            using (AlignedDimension alDim7 = new AlignedDimension(xLinePoint, xLinePoint1, linePoint, "Dimtix = true", dimStyleId))
                            
                                            {
                                                try
                                                {

                                                    alDim7.SetDatabaseDefaults(db);
                                                    btr.AppendEntity(alDim7);
                                                    ts.AddNewlyCreatedDBObject(alDim7, true);
                                                    alDim7.TransformBy(Matrix3d.Displacement(new Vector3d(-10.0, 30, 0)));
                                                    alDim7.Dimtix = true;
                                                    Assert(alDim7.Dimtix);
                                                }
                                                finally
                                                { 
                                                   alDim7.Dispose();
                                                }

                                                using (AlignedDimension alDim8 = new AlignedDimension(xLinePoint, xLinePoint1, linePoint, "Dimtix = false", dimStyleId))
                                                {
                                                    try
                                                    {
                                                        alDim8.SetDatabaseDefaults(db);
                                                        btr.AppendEntity(alDim8);
                                                        ts.AddNewlyCreatedDBObject(alDim8, true);
                                                        alDim8.TransformBy(Matrix3d.Displacement(new Vector3d(-15.0, 30, 0)));
                                                        alDim8.Dimtix = false;
                                                        Assert(!alDim8.Dimtix);
                                                    }
                                                    finally
                                                    { 
                                                        alDim8.Dispose();
                                                    }
                                                    using (AlignedDimension alDim9 = new AlignedDimension(xLinePoint, xLinePoint1, linePoint, "Dimsd1 = true, Dimsd2 = false", dimStyleId))
                                                    {
                                                        try
                                                        {
                                                            alDim9.SetDatabaseDefaults(db);
                                                            btr.AppendEntity(alDim9);
                                                            ts.AddNewlyCreatedDBObject(alDim9, true);
                                                            alDim9.TransformBy(Matrix3d.Displacement(new Vector3d(-30.0, 30, 0)));
                                                            // alDim9 and alDim10 take opposite Dimsd1/Dimsd2
                                                            // combinations and different Dimasz values, 1.2 and
                                                            // 2.0, each read back after setting.
                                                            alDim9.Dimsd1 = true;
                                                            Assert(alDim9.Dimsd1);
                                                            alDim9.Dimsd2 = false;
                                                            Assert(!alDim9.Dimsd2);
                                                            alDim9.Dimasz = 1.2;
                                                            Assert(1.2 == alDim9.Dimasz);
                                                        }
                                                        finally
                                                        { 
                                                            alDim9.Dispose();
                                                        }
                                                        using (AlignedDimension alDim10 = new AlignedDimension(xLinePoint, xLinePoint1, linePoint, "Dimsd1 = false, Dimsd2 = true", dimStyleId))
                                                        {
                                                            try
                                                            {
                                                                alDim10.SetDatabaseDefaults(db);
                                                                btr.AppendEntity(alDim10);
                                                                ts.AddNewlyCreatedDBObject(alDim10, true);
                                                                alDim10.TransformBy(Matrix3d.Displacement(new Vector3d(-50.0, 30, 0)));
                                                                alDim10.Dimsd1 = false;
                                                                Assert(!alDim10.Dimsd1);
                                                                alDim10.Dimsd2 = true;
                                                                Assert(alDim10.Dimsd2);
                                                                alDim10.Dimasz = 2.0;
                                                                Assert(2.0 == alDim10.Dimasz);
                                                            }
                                                            finally
                                                            { 
                                                                alDim10.Dispose();
                                                            }
                                                            // Dimsoxd is set to true and read back. alDim12
                                                            // below carries the same text string but checks
                                                            // arrow and extension settings instead.
                                                            using (AlignedDimension alDim11 = new AlignedDimension(xLinePoint, xLinePoint1, linePoint, "Dimsoxd = true", dimStyleId))
                                                            {
                                                                try
                                                                {

                                                                    alDim11.SetDatabaseDefaults(db);
                                                                    btr.AppendEntity(alDim11);
                                                                    ts.AddNewlyCreatedDBObject(alDim11, true);
                                                                    alDim11.TransformBy(Matrix3d.Displacement(new Vector3d(-20.0, 20, 0)));
                                                                    alDim11.Dimsoxd = true;
                                                                    Assert(alDim11.Dimsoxd);
                                                                }
                                                                finally
                                                                { 
                                                                    alDim11.Dispose();
                                                                }
                                                                using (AlignedDimension alDim12 = new AlignedDimension(xLinePoint, xLinePoint1, linePoint, "Dimsoxd = true", dimStyleId))
                                                                {
                                                                    try
                                                                    {
                                                                        alDim12.SetDatabaseDefaults(db);
                                                                        btr.AppendEntity(alDim12);
                                                                        ts.AddNewlyCreatedDBObject(alDim12, true);
                                                                        alDim12.TransformBy(Matrix3d.Displacement(new Vector3d(-40.0, 20, 0)));
                                                
                                                                        // Opens for write the style record that alDim12
                                                                        // references after its SetDatabaseDefaults call. The
                                                                        // name _Oblique given to Dimblk2s is written to that
                                                                        // shared record, not to alDim12 alone.
                                                                        DimStyleTableRecord dimSt = (DimStyleTableRecord)ts.GetObject(alDim12.DimensionStyle, OpenMode.ForWrite);
                                                                        try
                                                                        {
                                                                            dimSt.Dimblk2s = "_Oblique";
                                                                        }
                                                                        finally
                                                                        {
                                                                            dimSt.Dispose();
                                                                        }
                                                 
                                                                        // Dimsah is set to true without a read-back check.
                                                                        alDim12.Dimsah = true;
                                                                        // Cleared before the Dimdle probe, the last use of
                                                                        // the shared flag.
                                                                        isException = false;

                                                                        try
                                                                        {
                                                                            // Dimdle probe: a negative value is attempted inside
                                                                            // a catch-all, and only the message
                                                                            // eMustBeNonNegative sets the flag.
                                                                            alDim12.Dimdle = -1.0;
                                                                        }

                                                                        catch (System.Exception e)
                                                                        {
                                                                            if (e.Message == "eMustBeNonNegative")
                                                                            {
                                                                                isException = true;
                                                                            }

                                                                        }
                                                                        // A valid 1.0 is then set, asserted and printed.
                                                                        alDim12.Dimdle = 1.0;
                                                                        Assert(1.0 == alDim12.Dimdle);
                                                                        WriteLine("dimSt.Dimtxt = {0}", alDim12.Dimdle);
                                                                        // Dimarcsym is a short; 2 is stored and read back
                                                                        // without being interpreted here.
                                                                        alDim12.Dimarcsym = 2;
                                                                        Assert(2 == alDim12.Dimarcsym);
                                                                    }
                                                                    finally
                                                                    {
                                                                        alDim12.Dispose();
                                                                    }

                                                                    // chPoint (10,3,12.5) is the circle's center, and
                                                                    // farChPoin (11,0,12.5) lies sqrt(1+9), about 3.162
                                                                    // units, from it.
                                                                    Point3d chPoint = new Point3d(10.0, 3.0, 12.5);
                                                                    Point3d farChPoin = new Point3d(11, 0, 12.5);
                                                                    using (Circle circle2 = new Circle(new Point3d(10.0, 3.0, 12.5), Vector3d.ZAxis, 1.0))
                                                                    {
                                                                        btr.AppendEntity(circle2);
                                                                        ts.AddNewlyCreatedDBObject(circle2, true);

                                                                        using (DiametricDimension dimDim1 = new DiametricDimension())
                                                                        {
                                                                            try
                                                                            {
                                                                                // dimDim1 is appended and registered before
                                                                                // SetDatabaseDefaults is called, the reverse of the
                                                                                // order used for most aligned dimensions above.
                                                                                btr.AppendEntity(dimDim1);
                                                                                ts.AddNewlyCreatedDBObject(dimDim1, true);
                                                                                dimDim1.SetDatabaseDefaults(db);
                                                                                // ChordPoint, FarChordPoint, LeaderLength and
                                                                                // Dimtofl are each set and then asserted equal to
                                                                                // the value just given.
                                                                                dimDim1.ChordPoint = chPoint;
                                                                                Assert(chPoint == dimDim1.ChordPoint);
                                                                                dimDim1.FarChordPoint = farChPoin;
                                                                                Assert(farChPoin == dimDim1.FarChordPoint);
                                                                                dimDim1.LeaderLength = 2.0;
                                                                                Assert(2.0 == dimDim1.LeaderLength);
                                                                                dimDim1.Dimtofl = true;
                                                                                Assert(dimDim1.Dimtofl);
                                                                                dimDim1.DimensionText = "DiametricDimension test";
                                                                                // The displacement (-50,20,0) moves the chord point
                                                                                // to (-40,23,12.5); circle2 gets the same
                                                                                // displacement after this block, so both end up
                                                                                // around that center.
                                                                                dimDim1.TransformBy(Matrix3d.Displacement(new Vector3d(-50.0, 20.0, 0.0)));

                                                                                // dimDim2 uses farChPoin shifted by (0,-1,0), giving
                                                                                // (11,-1,12.5), and sets Dimtofl to false where
                                                                                // dimDim1 set it to true.
                                                                                using (DiametricDimension dimDim2 = new DiametricDimension(chPoint, farChPoin + new Vector3d(0, -1, 0), 2.0, "DiametricDimension2 test", dimStyleId))
                                                                                {
                                                                                    try
                                                                                    {
                                                                                        btr.AppendEntity(dimDim2);
                                                                                        ts.AddNewlyCreatedDBObject(dimDim2, true);
                                                                                        dimDim2.SetDatabaseDefaults(db);
                                                                                        dimDim2.TransformBy(Matrix3d.Displacement(new Vector3d(-50.0, 20.0, 0.0)));
                                                                                        dimDim2.Dimtofl = false;
                                                                                        Assert(!dimDim2.Dimtofl);
                                                                                    }
                                                                                    finally
                                                                                    {
                                                                                        dimDim2.Dispose();
                                                                                    }

                                                                                }

                                                                            }
                                                                            finally
                                                                            {
                                                                                dimDim1.Dispose();
                                                                            }
                                                                            // The circle is moved only after both diametric
                                                                            // dimensions are done, with the same (-50,20,0) they
                                                                            // received.
                                                                            circle2.TransformBy(Matrix3d.Displacement(new Vector3d(-50.0, 20.0, 0.0)));
                                                                        }

                                                                        using (Circle circle1 = new Circle(new Point3d(10.0, 3.0, 12.5), Vector3d.ZAxis, 1.0))
                                                                        {
                                                                            btr.AppendEntity(circle1);
                                                                            ts.AddNewlyCreatedDBObject(circle1, true);

                                                                            // This second diametric dimension is never given
                                                                            // database defaults; it is moved by (-60,20,0), the
                                                                            // same as circle1 after this block.
                                                                            using (DiametricDimension dimDim2 = new DiametricDimension(chPoint, farChPoin, 2.0, "DiametricDimension color test", dimStyleId))
                                                                            {
                                                                                try
                                                                                {
                                                                                    btr.AppendEntity(dimDim2);
                                                                                    ts.AddNewlyCreatedDBObject(dimDim2, true);
                                                                                    dimDim2.TransformBy(Matrix3d.Displacement(new Vector3d(-60.0, 20.0, 0.0)));

                                                                                    // i counts linetype records in the table's iteration
                                                                                    // order, and the third record's id, at i equal to 2,
                                                                                    // becomes Dimltype. With fewer than three records,
                                                                                    // Dimltype keeps the value it had before.
                                                                                    int i = 0;
                                                                                    // The table is opened with ObjectId.Open instead of
                                                                                    // through ts, so its using block closes it when the
                                                                                    // loop is done.
                                                                                    using (LinetypeTable lt = (LinetypeTable)db.LinetypeTableId.Open(OpenMode.ForRead))
                                                                                    {
                                                                                        foreach (ObjectId ltId in lt)
                                                                                        {
                                                                                            if (i == 2) dimDim2.Dimltype = ltId;
                                                                                            i++;
                                                                                        }
                                                                                    }
                                                                                    // The lineweight and the ACI 1 color are each set
                                                                                    // and checked for equality after being read back.
                                                                                    dimDim2.Dimlwd = LineWeight.LineWeight050;
                                                                                    Assert(LineWeight.LineWeight050 == dimDim2.Dimlwd);
                                                                                    Teigha.Colors.Color clrd = Teigha.Colors.Color.FromColorIndex(Teigha.Colors.ColorMethod.ByAci, 1);
                                                                                    dimDim2.Dimclrd = clrd;
                                                                                    WriteLine("dimDim2.Dimclrd = {0}", dimDim2.Dimclrd);
                                                                                    Assert(clrd == dimDim2.Dimclrd);
                                                                                }
                                                                                finally
                                                                                {
                                                                                    dimDim2.Dispose();
                                                                                }
                                                                            }
                                                                            // circle1 is moved by the same (-60,20,0) as the
                                                                            // dimension above, after that dimension's block has
                                                                            // ended.
                                                                            circle1.TransformBy(Matrix3d.Displacement(new Vector3d(-60, 20.0, 0)));
                                                                        }

                                                                        using (Point3AngularDimension pointDim = new Point3AngularDimension())
                                                                        {
                                                                            try
                                                                            {
                                                                                pointDim.SetDatabaseDefaults(db);
                                                                                btr.AppendEntity(pointDim);
                                                                                ts.AddNewlyCreatedDBObject(pointDim, true);
                                                                                // The displacement (60,10,0) runs before the four
                                                                                // points are assigned, so the absolute assignments
                                                                                // below replace the moved default geometry.
                                                                                pointDim.TransformBy(Matrix3d.Displacement(new Vector3d(60, 10, 0)));
                                                                                Point3d arcPnt = new Point3d(16.76, 13.64, 0);
                                                                                Point3d xLine1Pnt = new Point3d(12.68, 13.98, 0);
                                                                                Point3d cntLine2Pnt = new Point3d(13.66, 12.43, 0);
                                                                                pointDim.ArcPoint = arcPnt;
                                                                                Assert(arcPnt == pointDim.ArcPoint);
                                                                                pointDim.XLine1Point = xLine1Pnt;
                                                                                Assert(xLine1Pnt == pointDim.XLine1Point);
                                                                                pointDim.XLine2Point = cntLine2Pnt;
                                                                                Assert(cntLine2Pnt == pointDim.XLine2Point);
                                                                                // cntLine2Pnt serves as both XLine2Point and
                                                                                // CenterPoint, so the second extension-line point
                                                                                // and the center coincide at (13.66,12.43,0).
                                                                                pointDim.CenterPoint = cntLine2Pnt;
                                                                                Assert(cntLine2Pnt == pointDim.CenterPoint);
                                                                                pointDim.Dimse1 = true;
                                                                                Assert(pointDim.Dimse1);
                                                                                ObjectId lineId;
                                                                                // A new linetype named TestType is created. Its
                                                                                // table is opened directly with Open for write, and
                                                                                // the using block closes it.
                                                                                using (LinetypeTableRecord acadLTypeRec = new LinetypeTableRecord())
                                                                                {
                                                                                    // Get the line type table from the drawing
                                                                                    using (LinetypeTable acadLineTypeTbl = (LinetypeTable)db.LinetypeTableId.Open(OpenMode.ForWrite))
                                                                                    {
                                                                                        // Set the properties of the new line type.
                                                                                        acadLTypeRec.Name = "TestType";
                                                                                        // Add runs before the pattern is configured; the
                                                                                        // returned lineId is what the extension-line
                                                                                        // linetype properties receive further down.
                                                                                        lineId = acadLineTypeTbl.Add(acadLTypeRec);

                                                                                        // NumDashes is set to 9, but only the first two
                                                                                        // slots get lengths: a 0.2 dash and a -0.2 entry,
                                                                                        // where a negative length in a linetype marks a gap.
                                                                                        acadLTypeRec.PatternLength = 0.1;
                                                                                        acadLTypeRec.NumDashes = 9;
                                                                                        acadLTypeRec.SetDashLengthAt(0, 0.2);
                                                                                        acadLTypeRec.SetDashLengthAt(1, -0.2);
                                                                                    }
                                                                                }
                                                                                // The same linetype id goes to both extension lines
                                                                                // and is checked on each.
                                                                                pointDim.Dimltex1 = lineId;
                                                                                Assert(lineId == pointDim.Dimltex1);
                                                                                pointDim.Dimltex2 = lineId;
                                                                                Assert(lineId == pointDim.Dimltex2);
                                                                                // The extension-line lineweight and the ACI 1
                                                                                // extension color follow the same set-then-compare
                                                                                // pattern.
                                                                                pointDim.Dimlwe = LineWeight.LineWeight050;
                                                                                Assert(LineWeight.LineWeight050 == pointDim.Dimlwe);
                                                                                Teigha.Colors.Color clrd = Teigha.Colors.Color.FromColorIndex(Teigha.Colors.ColorMethod.ByAci, 1);

                                                                                pointDim.Dimclre = clrd;
                                                                                WriteLine("dimDim2.Dimclrd = {0}", pointDim.Dimclre);
                                                                                Assert(clrd == pointDim.Dimclre);

                                                                                // Built with the same four points as pointDim, with
                                                                                // cntLine2Pnt passed in two positions, matching its
                                                                                // double use above, and moved by (70,10,0).
                                                                                using (Point3AngularDimension pointDim1 = new Point3AngularDimension(cntLine2Pnt, xLine1Pnt, cntLine2Pnt, arcPnt, "Point3AngularDimension", dimStyleId))
                                                                                {
                                                                                    try
                                                                                    {
                                                                                        pointDim1.SetDatabaseDefaults(db);
                                                                                        btr.AppendEntity(pointDim1);
                                                                                        ts.AddNewlyCreatedDBObject(pointDim1, true);
                                                                                        pointDim1.TransformBy(Matrix3d.Displacement(new Vector3d(70, 10, 0)));
                                                                                        // Dimse2, Dimexe, Dimexo and both extension
                                                                                        // linetypes are set on pointDim1 and read back;
                                                                                        // lineId is the TestType record added above.
                                                                                        pointDim1.Dimse2 = true;
                                                                                        Assert(pointDim1.Dimse2);
                                                                                        pointDim1.Dimexe = 1.0;
                                                                                        Assert(1.0 == pointDim1.Dimexe);
                                            
                                                                                        pointDim1.Dimexo = 1.0;
                                                                                        Assert(1.0 == pointDim1.Dimexo);

                                                                                        pointDim1.Dimltex1 = lineId;
                                                                                        Assert(lineId == pointDim1.Dimltex1);
                
                                                                                        pointDim1.Dimltex2 = lineId;
                                                                                        Assert(lineId == pointDim1.Dimltex2);
                
                                                                                    }
                                                                                    finally
                                                                                    {
                                                                                        pointDim1.Dispose();
                                                                                    }
                                                                                    // Back on pointDim after pointDim1's finally has
                                                                                    // run. Dimfxlen is set with the fixed-length flag
                                                                                    // off and then on; -1 is expected to be stored
                                                                                    // unchanged.
                                                                                    pointDim.DimfxlenOn = false;
                                                                                    Assert(!pointDim.DimfxlenOn);
                                                                                    pointDim.Dimfxlen = 1.0;
                                                                                    Assert(1.0 == pointDim.Dimfxlen);
                                                                                    pointDim.DimfxlenOn = true;
                                                                                    Assert(pointDim.DimfxlenOn);
                                                                                    pointDim.Dimfxlen = -1;
                                                                                    Assert(-1.0 == pointDim.Dimfxlen);
                                                                                    // The text <> makes the dimension show only the
                                                                                    // measured value; pointDim2 is moved by (80,10,0).
                                                                                    using (Point3AngularDimension pointDim2 = new Point3AngularDimension(cntLine2Pnt, xLine1Pnt, cntLine2Pnt, arcPnt, "<>", dimStyleId))
                                                                                    {
                                                                                        try
                                                                                        {
        
                                                                                            pointDim2.SetDatabaseDefaults(db);
                                                                                            btr.AppendEntity(pointDim2);
                                                                                            ts.AddNewlyCreatedDBObject(pointDim2, true);
                                                                                            pointDim2.TransformBy(Matrix3d.Displacement(new Vector3d(80, 10, 0)));
                                                                                            // The factor 1.5 and the unit code 3 are stored and
                                                                                            // read back as given.
                                                                                            pointDim2.Dimlfac = 1.5;
                                                                                            Assert(1.5 == pointDim2.Dimlfac);
                                                                                            pointDim2.Dimlunit = 3;
                                                                                            Assert(3 == pointDim2.Dimlunit);
                                                                                            // The separator is a single char, a comma, stored
                                                                                            // and compared as a char.
                                                                                            char dimSep = ',';
                                                                                            pointDim2.Dimdsep = dimSep;
                                                                                            Assert(dimSep == pointDim2.Dimdsep);
                                                                                        }
                                                                                        finally
                                                
                                                                                        {
                                                                                            pointDim2.Dispose();
                                                                                        }

                                                                                        // Same points and <> text as pointDim2, moved a
                                                                                        // further 10 units in X to (90,10,0).
                                                                                        using (Point3AngularDimension pointDim5 = new Point3AngularDimension(cntLine2Pnt, xLine1Pnt, cntLine2Pnt, arcPnt, "<>", dimStyleId))
                                                                                        {
                                                                                            try
                                                                                            {
                                                                                                pointDim5.SetDatabaseDefaults(db);
                                                                                                btr.AppendEntity(pointDim5);
                                                                                                ts.AddNewlyCreatedDBObject(pointDim5, true);
                                                                                                pointDim5.TransformBy(Matrix3d.Displacement(new Vector3d(90, 10, 0)));
                                                                                                // The unit and fraction codes are shorts set and
                                                                                                // read back without being interpreted here.
                                                                                                pointDim5.Dimlunit = 5;
                                                                                                Assert(5 == pointDim5.Dimlunit);
                                                                                                pointDim5.Dimfrac = 1;
                                                                                                Assert(1 == pointDim5.Dimfrac);
                                                                                                pointDim5.Dimaunit = 3;
                                                                                                Assert(3 == pointDim5.Dimaunit);
                                                                                                // In Dimpost the <> marks where the value goes, so
                                                                                                // the value is wrapped as mm…mm; this setting is not
                                                                                                // read back.
                                                                                                pointDim5.Dimpost = "mm<>mm";
                                                                                                pointDim5.Dimlim = true;
                                                                                                Assert(pointDim5.Dimlim);
                                                                                                pointDim5.Dimtfac = 0.5;
                                                                                                Assert(0.5 == pointDim5.Dimtfac);
                                                                                                // FormatMeasurement formats the current Measurement
                                                                                                // using the template Length <>, where <> receives
                                                                                                // the value. Every { and } in the result is replaced
                                                                                                // by a space before the line is printed; the result
                                                                                                // is not asserted.
                                                                                                string resStr = pointDim5.FormatMeasurement(pointDim5.Measurement, "Length <> ");
                                                                                                string finalStr = resStr.Replace("{", " ");
                                                                                                finalStr = finalStr.Replace("}", " ");

                                                                                                WriteLine("FormatMeasurement = " + finalStr);
                                                                                            }
                                                                                            finally
                                                                                            {
                                                                                                pointDim5.Dispose();
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                            finally
                                                                            {
                                                                                pointDim.Dispose();
                                                                            }
                                                                        }
                                                                        // alDim13 uses its own geometry instead of the
                                                                        // shared points and is registered through tm, and
                                                                        // SetDatabaseDefaults runs only after it is
                                                                        // appended.
                                                                        using (AlignedDimension alDim13 = new AlignedDimension())
                                                                        {
                                                                            try
                                                                            {
                                                                                btr.AppendEntity(alDim13);
                                                                                tm.AddNewlyCreatedDBObject(alDim13, true);
                                                                                alDim13.SetDatabaseDefaults(db);
                                                                                // db.Dimstyle is the database's current dimension
                                                                                // style id; it replaces whatever style the defaults
                                                                                // assigned.
                                                                                alDim13.DimensionStyle = db.Dimstyle;
                                                                                // The extension points (0,2,0) and (6,2,0) are 6
                                                                                // units apart, and the dimension-line point (3,3,0)
                                                                                // sits midway between them, one unit above.
                                                                                alDim13.XLine1Point = new Point3d(0, 2, 0);
                                                                                alDim13.XLine2Point = new Point3d(6, 2, 0);
                                                                                alDim13.DimLinePoint = new Point3d(3, 3, 0);
                                                                                // Tolerance display is turned on with equal plus and
                                                                                // minus values of 0.1, each read back.
                                                                                alDim13.Dimtol = true;
                                                                                Assert(alDim13.Dimtol);
                                                                                alDim13.Dimtp = 0.1;
                                                                                Assert(0.1 == alDim13.Dimtp);
                                                                                alDim13.Dimtm = 0.1;
                                                                                Assert(0.1 == alDim13.Dimtm);
                                                                                // Alternate units are switched on, and Dimpost wraps
                                                                                // the value as "<> meters"; the suffix is not read
                                                                                // back.
                                                                                alDim13.Dimalt = true;
                                                                                Assert(alDim13.Dimalt);
                                                                                alDim13.Dimpost = "<> meters";
                                                                                // The displacement (0,30,0) moves the extension
                                                                                // points to (0,32,0) and (6,32,0) and leaves their 6
                                                                                // unit spacing unchanged.
                                                                                alDim13.TransformBy(Matrix3d.Displacement(new Vector3d(0, 30, 0)));
                                                                                // The dimension block is regenerated after the
                                                                                // settings and move above, before DimBlockId is
                                                                                // read.
                                                                                alDim13.RecomputeDimensionBlock(true);
                                                                                ObjectId idSt = alDim13.DimBlockId;
                                                                                // Same template pattern as pointDim5, with <>
                                                                                // receiving the measured value; the result is
                                                                                // printed without brace replacement.
                                                                                string resStr = alDim13.FormatMeasurement(alDim13.Measurement, "Lenght <> ");
                                                                                WriteLine("FormatMeasurement = " + resStr);

                                                                                alDim13.RecomputeDimensionBlock(true);
                                                                                Teigha.Colors.Color clrd = Teigha.Colors.Color.FromColorIndex(Teigha.Colors.ColorMethod.ByAci, 1);

                                                                                // GetDimstyleData returns a DimStyleTableRecord
                                                                                // holding the entity's style settings; the finally
                                                                                // below disposes it whether or not the steps inside
                                                                                // throw.
                                                                                DimStyleTableRecord dimStCopy = alDim13.GetDimstyleData();
                                                                                try
                                                                                {
                                                                                    // Dimclrd is changed on the returned record, and its
                                                                                    // Name, Dimclrd and Dimclrt are printed.
                                                                                    dimStCopy.Dimclrd = clrd;
                                                                                    WriteLine("dimStCopy.Name " + dimStCopy.Name);
                                                                                    WriteLine("dimStCopy.Dimclrd " + dimStCopy.Dimclrd);
                                                                                    WriteLine("dimStCopy.Dimclrt " + dimStCopy.Dimclrt);
                                                                                    using (AlignedDimension alDim14 = new AlignedDimension())
                                                                                    {
                                                                                        try
                                                                                        {
                                                                                            // alDim14 is appended, given defaults and
                                                                                            // registered, then SetDimstyleData applies the
                                                                                            // record's settings; the assert checks that its
                                                                                            // Dimclrd now equals the color set on dimStCopy.
                                                                                            btr.AppendEntity(alDim14);
                                                                                            alDim14.SetDatabaseDefaults(db);
                                                                                            tm.AddNewlyCreatedDBObject(alDim14, true);
                                                                                            alDim14.SetDimstyleData(dimStCopy);
                                                                                            Assert(clrd == alDim14.Dimclrd);
                                                                                            WriteLine("alDim3.Dimclrd " + alDim14.Dimclrd);
                                                                                            WriteLine("alDim3.Dimclrt " + alDim14.Dimclrt);
                                                                                        }
                                                                                        finally
                                                                                        {
                                                                                            alDim14.Dispose();
                                                                                        }
                                                                                    }
                                                                                }
                                                                                finally
                                                                                {
                                                                                    dimStCopy.Dispose();
                                                                                }
                                                                            }
                                                                            finally
                                                                            {
                                                                                alDim13.Dispose();
                                                                            }
                                                                        }
                                                                        // alDim15 uses the same geometry as alDim13 before
                                                                        // its move, with tolerance on and plus and minus
                                                                        // values of 0.1.
                                                                        using (AlignedDimension alDim15 = new AlignedDimension())
                                                                        {
                                                                            try
                                                                            {
                                                                                btr.AppendEntity(alDim15);
                                                                                tm.AddNewlyCreatedDBObject(alDim15, true);
                                                                                alDim15.SetDatabaseDefaults(db);
                                                                                alDim15.XLine1Point = new Point3d(0, 2, 0);
                                                                                alDim15.XLine2Point = new Point3d(6, 2, 0);
                                                                                alDim15.DimLinePoint = new Point3d(3, 3, 0);
                                                                                alDim15.Dimtol = true;
                                                                                alDim15.Dimtp = 0.1;
                                                                                alDim15.Dimtm = 0.1;
                                                                                // Each short or double in this run is set and then
                                                                                // read back with ==; none of the codes is
                                                                                // interpreted by the test.
                                                                                alDim15.Dimtolj = 2;
                                                                                Assert(2 == alDim15.Dimtolj);
                                                                                alDim15.Dimrnd = 0.05;
                                                                                Assert(0.05 == alDim15.Dimrnd);
                                                                                alDim15.Dimaltrnd = 0.05;
                                                                                Assert(0.05 == alDim15.Dimaltrnd);
                                                                                alDim15.Dimadec = 3;
                                                                                Assert(3 == alDim15.Dimadec);
                                                                                alDim15.Dimdec = 3;
                                                                                Assert(3 == alDim15.Dimdec);
                                                                                alDim15.Dimaltd = 3;
                                                                                Assert(3 == alDim15.Dimaltd);
                                                                                alDim15.Dimtdec = 3;
                                                                                Assert(3 == alDim15.Dimtdec);
                                                                                alDim15.Dimalttd = 3;
                                                                                Assert(3 == alDim15.Dimalttd);
                                                                                alDim15.Dimzin = 12;
                                                                                Assert(12 == alDim15.Dimzin);
                                                                                alDim15.Dimaltz = 12;
                                                                                Assert(12 == alDim15.Dimaltz);
                                                                                alDim15.Dimtzin = 12;
                                                                                Assert(12 == alDim15.Dimtzin);
                                                                                alDim15.Dimalttz = 12;
                                                                                Assert(12 == alDim15.Dimalttz);
                                                                                alDim15.Dimalt = true;
                                                                                Assert(alDim15.Dimalt);
                                                                                alDim15.Dimaltf = 5.0;
                                                                                Assert(5.0 == alDim15.Dimaltf);
                                                                                alDim15.Dimaltu = 1;
                                                                                Assert(1 == alDim15.Dimaltu);
                                                                                // Dimapost places the alternate value before mm; it
                                                                                // is not read back.
                                                                                alDim15.Dimapost = "<>mm";
                                                                                // The displacement (0,40,0) moves the extension
                                                                                // points to (0,42,0) and (6,42,0).
                                                                                alDim15.TransformBy(Matrix3d.Displacement(new Vector3d(0, 40, 0)));
                                                                                // The formatted result and DimBlockPosition are
                                                                                // printed without being checked.
                                                                                string resStr = alDim15.FormatMeasurement(alDim15.Measurement, "Lenght <> ");
                                                                                WriteLine("FormatMeasurement = " + resStr);
                                                                                WriteLine("DimBlockPosition = " + alDim15.DimBlockPosition);
                                                                                // Line spacing factor and style are set and compared
                                                                                // with the values given.
                                                                                alDim15.TextLineSpacingFactor = 2.0;
                                                                                Assert(2.0 == alDim15.TextLineSpacingFactor);
                                                                                alDim15.TextLineSpacingStyle = LineSpacingStyle.AtLeast;
                                                                                Assert(LineSpacingStyle.AtLeast == alDim15.TextLineSpacingStyle);
                                                                                // Five leading-zero flags are set and then asserted
                                                                                // as a group; the trailing-zero group below uses the
                                                                                // same pattern. These setters run after the raw
                                                                                // codes above were set to 12.
                                                                                alDim15.SuppressLeadingZeros = true;
                                                                                alDim15.AltSuppressLeadingZeros = true;
                                                                                alDim15.ToleranceSuppressLeadingZeros = true;
                                                                                alDim15.AltToleranceSuppressLeadingZeros = true;
                                                                                alDim15.SuppressAngularLeadingZeros = true;
                                                                                Assert(alDim15.SuppressLeadingZeros);
                                                                                Assert(alDim15.AltSuppressLeadingZeros);
                                                                                Assert(alDim15.ToleranceSuppressLeadingZeros);
                                                                                Assert(alDim15.AltToleranceSuppressLeadingZeros);
                                                                                Assert(alDim15.SuppressAngularLeadingZeros);
                                                                                alDim15.SuppressTrailingZeros = true;
                                                                                alDim15.AltSuppressTrailingZeros = true;
                                                                                alDim15.ToleranceSuppressTrailingZeros = true;
                                                                                alDim15.AltToleranceSuppressTrailingZeros = true;
                                                                                alDim15.SuppressAngularTrailingZeros = true;
                                                                                Assert(alDim15.SuppressTrailingZeros);
                                                                                Assert(alDim15.AltSuppressTrailingZeros);
                                                                                Assert(alDim15.ToleranceSuppressTrailingZeros);
                                                                                Assert(alDim15.AltToleranceSuppressTrailingZeros);
                                                                                Assert(alDim15.SuppressAngularTrailingZeros);
                                                                                // Dimzin is read once the leading and trailing flags
                                                                                // are set; the value is only held in shrtVal, which
                                                                                // is overwritten by Dimazin further down.
                                                                                short shrtVal = alDim15.Dimzin;
                                                                                // Zero-feet and zero-inches suppression follow the
                                                                                // same set-then-assert pattern for the primary,
                                                                                // alternate and tolerance variants.
                                                                                alDim15.SuppressZeroFeet = true;
                                                                                alDim15.AltSuppressZeroFeet = true;
                                                                                alDim15.ToleranceSuppressZeroFeet = true;
                                                                                alDim15.AltToleranceSuppressZeroFeet = true;
                                                                                Assert(alDim15.SuppressZeroFeet);
                                                                                Assert(alDim15.AltSuppressZeroFeet);
                                                                                Assert(alDim15.ToleranceSuppressZeroFeet);
                                                                                Assert(alDim15.AltToleranceSuppressZeroFeet);
                                                                                alDim15.SuppressZeroInches = true;
                                                                                alDim15.AltSuppressZeroInches = true;
                                                                                alDim15.ToleranceSuppressZeroInches = true;
                                                                                alDim15.AltToleranceSuppressZeroInches = true;
                                                                                Assert(alDim15.SuppressZeroInches);
                                                                                Assert(alDim15.AltSuppressZeroInches);
                                                                                Assert(alDim15.ToleranceSuppressZeroInches);
                                                                                Assert(alDim15.AltToleranceSuppressZeroInches);
                                                                                shrtVal = alDim15.Dimazin;
                                                                                // The same two-character string goes to all four
                                                                                // affixes; only AlternatePrefix and AlternateSuffix
                                                                                // are asserted.
                                                                                string strForSet = "mm";
                                                                                alDim15.AlternateSuffix = strForSet;
                                                                                alDim15.AlternatePrefix = strForSet;
                                                                                Assert(strForSet == alDim15.AlternatePrefix);
                                                                                Assert(strForSet == alDim15.AlternateSuffix);
                                                                                alDim15.Prefix = strForSet;
                                                                                alDim15.Suffix = strForSet;
                                                                            }
                                                                            finally
                                                                            {
                                                                                alDim15.Dispose();
                                                                            }
                                                                        }
                                                                        // alDim16 is shifted 30 units in X from alDim15's
                                                                        // geometry, with points at (30,2,0) and (36,2,0),
                                                                        // and is never given a TransformBy call.
                                                                        using (AlignedDimension alDim16 = new AlignedDimension())
                                                                        {
                                                                            try
                                                                            {
                                                                                btr.AppendEntity(alDim16);
                                                                                tm.AddNewlyCreatedDBObject(alDim16, true);
                                                                                alDim16.SetDatabaseDefaults(db);
                                                                                alDim16.XLine1Point = new Point3d(30, 2, 0);
                                                                                alDim16.XLine2Point = new Point3d(36, 2, 0);
                                                                                alDim16.DimLinePoint = new Point3d(33, 3, 0);
                                                                                // Each of these properties is set and then asserted
                                                                                // equal to the value just given, including the
                                                                                // attachment point TopCenter and the doubles 1.22
                                                                                // and 0.5.
                                                                                alDim16.DynamicDimension = true;
                                                                                Assert(alDim16.DynamicDimension);
                                                                                alDim16.Elevation = 2.0;
                                                                                Assert(2.0 == alDim16.Elevation);
                                                                                alDim16.TextAttachment = AttachmentPoint.TopCenter;
                                                                                Assert(AttachmentPoint.TopCenter == alDim16.TextAttachment);
                                                                                alDim16.Dimupt = true;
                                                                                Assert(alDim16.Dimupt);
                                                                                alDim16.Dimtvp = 1.22;
                                                                                Assert(1.22 == alDim16.Dimtvp);
                                                                                alDim16.Dimtsz = 0.5;
                                                                                Assert(0.5 == alDim16.Dimtsz);
                                                                                alDim16.Dimjogang = 0.5;
                                                                                Assert(0.5 == alDim16.Dimjogang);
                                                                                alDim16.Dimdli = 0.5;
                                                                                Assert(0.5 == alDim16.Dimdli);
                                                                            }
                                                                            finally
                                                                            {
                                                                                alDim16.Dispose();
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    // Reached only after every section above has completed; committing keeps all
                    // entities, styles and the linetype added through this transaction.
                    ts.Commit();
                }
                // string.Format with no arguments returns DimensionTest_ unchanged; SaveAs runs
                // after the commit and before db is disposed.
                SaveAs(db, string.Format("DimensionTest_"));
            }
        }
    }
}
