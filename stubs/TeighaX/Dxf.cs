// Helpers of the TeighaX server stand-in: DXF-like groups as text, vectors, and drawing units.
namespace TeighaX
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    internal static class Dxf
    {
        // Splits text of "<code> <value>" lines into records, one from each group 0 on.
        public static List<List<Group>> Records(string text)
        {
            List<List<Group>> records = new List<List<Group>>();
            foreach (string line in text.Split('\n'))
            {
                if (line.Trim().Length == 0)
                    continue;
                string[] parts = line.TrimEnd('\r').Split(new[] { ' ' }, 2);
                short code = short.Parse(parts[0], CultureInfo.InvariantCulture);
                if (code == 0)
                    records.Add(new List<Group>());
                records[records.Count - 1].Add(new Group(code, Parse(code, parts.Length > 1 ? parts[1] : "")));
            }
            return records;
        }

        public static string Text(IEnumerable<List<Group>> records)
        {
            StringBuilder text = new StringBuilder();
            foreach (Group group in records.SelectMany(r => r))
                text.Append(group.Code).Append(' ').Append(Format(group.Value)).Append('\n');
            return text.ToString();
        }

        // The value's type follows its code, by the ranges of DXF.
        static object Parse(short code, string text)
        {
            // A point is one group here, its x, y and z joined by commas, where DXF gives each
            // coordinate a code of its own (10, 20 and 30 for the first point).
            if ((code >= 10 && code <= 18) || code == 210)
                return text.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            if ((code >= 40 && code <= 59) || (code >= 140 && code <= 149))
                return double.Parse(text, CultureInfo.InvariantCulture);
            if ((code >= 60 && code <= 79) || (code >= 170 && code <= 179))
                return short.Parse(text, CultureInfo.InvariantCulture);
            if (code >= 90 && code <= 99)
                return int.Parse(text, CultureInfo.InvariantCulture);
            // Codes outside these ranges stay strings in this stub, where DXF gives some of them
            // types of their own, such as 280 to 289 as integers and 290 to 299 as booleans.
            return text;
        }

        public static short CodeOf(object value)
        {
            if (value is short)
                return 70;
            if (value is int)
                return 90;
            if (value is double)
                return 40;
            return 1;
        }

        public static string Format(object value)
        {
            double[] point = value as double[];
            if (point != null)
                return string.Join(",", point.Select(v => v.ToString("R", CultureInfo.InvariantCulture)));
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static object Value(List<Group> groups, int code, object otherwise)
        {
            foreach (Group group in groups)
            {
                if (group.Code == code)
                    return group.Value;
            }
            return otherwise;
        }

        public static IEnumerable<object> Values(List<Group> groups, int code)
        {
            return groups.Where(g => g.Code == code).Select(g => g.Value);
        }

        public static bool SameName(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }

    internal static class Vec
    {
        public static double[] Point(object point)
        {
            double[] p = (double[])point;
            return new[] { p[0], p[1], p[2] };
        }

        public static double[] Sub(double[] a, double[] b)
        {
            return new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] };
        }

        public static double Dot(double[] a, double[] b)
        {
            return a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
        }

        public static double[] Cross(double[] a, double[] b)
        {
            return new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
        }

        public static double[] Unit(double[] a)
        {
            double length = Math.Sqrt(Dot(a, a));
            return new[] { a[0] / length, a[1] / length, a[2] / length };
        }

        // The axes of the object coordinate system of a normal, by the arbitrary axis algorithm of DXF.
        static double[][] OcsAxes(double[] normal)
        {
            double[] world = Math.Abs(normal[0]) < 1.0 / 64 && Math.Abs(normal[1]) < 1.0 / 64 ? new[] { 0.0, 1.0, 0.0 } : new[] { 0.0, 0.0, 1.0 };
            double[] xAxis = Unit(Cross(world, normal));
            return new[] { xAxis, Unit(Cross(normal, xAxis)), normal };
        }

        public static double[] ToOcs(double[] normal, double[] point)
        {
            return OcsAxes(normal).Select(axis => Dot(axis, point)).ToArray();
        }

        public static double[] FromOcs(double[] normal, double[] point)
        {
            double[][] axes = OcsAxes(normal);
            return Enumerable.Range(0, 3).Select(i => axes[0][i] * point[0] + axes[1][i] * point[1] + axes[2][i] * point[2]).ToArray();
        }
    }

    internal static class Units
    {
        // Metres per unit of each INSUNITS value (0 = unitless): in, ft, mi, mm, cm, m, km, microinch, mil,
        // yd, angstrom, nm, micron, dm, dam, hm, Gm, AU, light year, parsec.
        static readonly double[] Metres = { 0, 0.0254, 0.3048, 1609.344, 0.001, 0.01, 1, 1000, 2.54e-8, 2.54e-5, 0.9144,
            1e-10, 1e-9, 1e-6, 0.1, 10, 100, 1e9, 1.495978707e11, 9.4607304725808e15, 3.0856775814913673e16 };

        // How many drawing units one block unit makes; 1 where either is unitless.
        public static double Factor(short blockUnits, short drawingUnits)
        {
            if (blockUnits == 0 || drawingUnits == 0)
                return 1.0;
            return Metres[blockUnits] / Metres[drawingUnits];
        }
    }
}
