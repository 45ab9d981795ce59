/*
 * Declares the whole member set of a spline entity. It has the common object and entity members
 * (extended data, copies and transforms, identity, display settings) followed by the spline's own
 * control points, fit points, weights, knots, tangents and shape flags. Points, point arrays and
 * results of array or copy operations all pass as object.
 */
namespace TeighaX
{
    // The spline interface of the TeighaX interop: the members that AcadSplineClass implements explicitly.
    // The repository holds no GUID for it, so it is declared as a plain interface.
    public interface IAcadSpline
    {
        /// <summary>
        /// Extended data goes out through two out parameters, one for types and one for values.
        /// SetXData takes the same pair back.
        /// </summary>
        void GetXData(string AppName, out object XDataType, out object XDataValue);
        void SetXData(object XDataType, object XDataValue);
        void Delete();
        /// <summary>
        /// Both array methods return their new objects as a single object value.
        /// </summary>
        object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint);
        object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels);
        void Highlight(bool HighlightFlag);
        object Copy();
        void Move(object FromPoint, object ToPoint);
        void Rotate(object BasePoint, double RotationAngle);
        void Rotate3D(object Point1, object Point2, double RotationAngle);
        object Mirror(object Point1, object Point2);
        object Mirror3D(object Point1, object Point2, object point3);
        void ScaleEntity(object BasePoint, double ScaleFactor);
        void TransformBy(object TransformationMatrix);
        void Update();
        /// <summary>
        /// The box comes back through two out parameters rather than a return value.
        /// </summary>
        void GetBoundingBox(out object MinPoint, out object MaxPoint);
        object IntersectWith(object IntersectObject, AcExtendOption option);
        /// <summary>
        /// Indexed single-point accessors sit beside the whole-array ControlPoints and FitPoints
        /// properties declared further down.
        /// </summary>
        void SetControlPoint(int Index, object controlPoint);
        object GetControlPoint(int Index);
        void SetFitPoint(int Index, object fitPoint);
        object GetFitPoint(int Index);
        void SetWeight(int Index, double weight);
        double GetWeight(int Index);
        void AddFitPoint(int Index, object fitPoint);
        void DeleteFitPoint(int Index);
        void ElevateOrder(int Order);
        object Offset(double Distance);
        void PurgeFitData();
        void Reverse();
        string Handle { get; }
        string ObjectName { get; }
        /// <summary>
        /// The identifiers and their 32-bit forms are all declared as int.
        /// </summary>
        int ObjectID { get; }
        object Application { get; }
        /// <summary>
        /// Database gives an AcadDatabase, which in turn reaches the dictionaries and file
        /// dependencies.
        /// </summary>
        AcadDatabase Database { get; }
        bool HasExtensionDictionary { get; }
        AcadDictionary GetExtensionDictionary();
        int OwnerID { get; }
        object Document { get; }
        void Erase();
        int ObjectID32 { get; }
        int OwnerID32 { get; }
        /// <summary>
        /// Colour is declared twice: TrueColor as AcadAcCmColor and color as ACAD_COLOR.
        /// </summary>
        AcadAcCmColor TrueColor { get; set; }
        string Layer { get; set; }
        string Linetype { get; set; }
        double LinetypeScale { get; set; }
        bool Visible { get; set; }
        string PlotStyleName { get; set; }
        ACAD_LWEIGHT Lineweight { get; set; }
        AcadHyperlinks Hyperlinks { get; }
        string Material { get; set; }
        string EntityName { get; }
        int EntityType { get; }
        ACAD_COLOR color { get; set; }
        /// <summary>
        /// The counts are read-only. The arrays they count are read and replaced whole through the
        /// object-typed properties.
        /// </summary>
        int NumberOfControlPoints { get; }
        object ControlPoints { get; set; }
        int NumberOfFitPoints { get; }
        object FitPoints { get; set; }
        int Degree { get; }
        bool Closed { get; }
        bool IsPlanar { get; }
        bool IsRational { get; }
        bool IsPeriodic { get; }
        object StartTangent { get; set; }
        object EndTangent { get; set; }
        double FitTolerance { get; set; }
        double Area { get; }
        /// <summary>
        /// Knots and Weights also pass as object arrays, both read and write.
        /// </summary>
        object Knots { get; set; }
        object Weights { get; set; }
    }
}
