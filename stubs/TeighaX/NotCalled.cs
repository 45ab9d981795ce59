// The members of the interop's interfaces IAcadPolyfaceMesh and IAcadTableStyle that no job calls on the
// TeighaX server stand-in. C# wants every member of an implemented interface; these answer E_NOTIMPL.
namespace TeighaX
{
    internal partial class PolyfaceMesh
    {
        void IAcadPolyfaceMesh.GetXData(string AppName, out object XDataType, out object XDataValue) => throw NotCalled();
        void IAcadPolyfaceMesh.SetXData(object XDataType, object XDataValue) => throw NotCalled();
        /// <summary>
        /// Throws in this stub, where the server's Delete takes the mesh out of its drawing; here
        /// only the Faces setter removes vertex records, through Db.Remove.
        /// </summary>
        void IAcadPolyfaceMesh.Delete() => throw NotCalled();
        AcadDictionary IAcadPolyfaceMesh.GetExtensionDictionary() => throw NotCalled();
        void IAcadPolyfaceMesh.Erase() => throw NotCalled();
        object IAcadPolyfaceMesh.ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint) => throw NotCalled();
        object IAcadPolyfaceMesh.ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels) => throw NotCalled();
        void IAcadPolyfaceMesh.Highlight(bool HighlightFlag) => throw NotCalled();
        object IAcadPolyfaceMesh.Copy() => throw NotCalled();
        void IAcadPolyfaceMesh.Move(object FromPoint, object ToPoint) => throw NotCalled();
        void IAcadPolyfaceMesh.Rotate(object BasePoint, double RotationAngle) => throw NotCalled();
        void IAcadPolyfaceMesh.Rotate3D(object Point1, object Point2, double RotationAngle) => throw NotCalled();
        object IAcadPolyfaceMesh.Mirror(object Point1, object Point2) => throw NotCalled();
        object IAcadPolyfaceMesh.Mirror3D(object Point1, object Point2, object point3) => throw NotCalled();
        void IAcadPolyfaceMesh.ScaleEntity(object BasePoint, double ScaleFactor) => throw NotCalled();
        void IAcadPolyfaceMesh.TransformBy(object TransformationMatrix) => throw NotCalled();
        void IAcadPolyfaceMesh.Update() => throw NotCalled();
        void IAcadPolyfaceMesh.GetBoundingBox(out object MinPoint, out object MaxPoint) => throw NotCalled();
        object IAcadPolyfaceMesh.IntersectWith(object IntersectObject, AcExtendOption option) => throw NotCalled();
        /// <summary>
        /// Throws in this stub, where the server names the object of a polyface mesh
        /// AcDbPolyFaceMesh.
        /// </summary>
        string IAcadPolyfaceMesh.ObjectName { get => throw NotCalled(); }
        int IAcadPolyfaceMesh.ObjectID { get => throw NotCalled(); }
        object IAcadPolyfaceMesh.Application { get => throw NotCalled(); }
        AcadDatabase IAcadPolyfaceMesh.Database { get => throw NotCalled(); }
        bool IAcadPolyfaceMesh.HasExtensionDictionary { get => throw NotCalled(); }
        int IAcadPolyfaceMesh.OwnerID { get => throw NotCalled(); }
        object IAcadPolyfaceMesh.Document { get => throw NotCalled(); }
        int IAcadPolyfaceMesh.ObjectID32 { get => throw NotCalled(); }
        int IAcadPolyfaceMesh.OwnerID32 { get => throw NotCalled(); }
        AcadAcCmColor IAcadPolyfaceMesh.TrueColor { get => throw NotCalled(); set => throw NotCalled(); }
        string IAcadPolyfaceMesh.Linetype { get => throw NotCalled(); set => throw NotCalled(); }
        double IAcadPolyfaceMesh.LinetypeScale { get => throw NotCalled(); set => throw NotCalled(); }
        bool IAcadPolyfaceMesh.Visible { get => throw NotCalled(); set => throw NotCalled(); }
        string IAcadPolyfaceMesh.PlotStyleName { get => throw NotCalled(); set => throw NotCalled(); }
        ACAD_LWEIGHT IAcadPolyfaceMesh.Lineweight { get => throw NotCalled(); set => throw NotCalled(); }
        AcadHyperlinks IAcadPolyfaceMesh.Hyperlinks { get => throw NotCalled(); }
        string IAcadPolyfaceMesh.Material { get => throw NotCalled(); set => throw NotCalled(); }
        string IAcadPolyfaceMesh.EntityName { get => throw NotCalled(); }
        int IAcadPolyfaceMesh.EntityType { get => throw NotCalled(); }
        ACAD_COLOR IAcadPolyfaceMesh.color { get => throw NotCalled(); set => throw NotCalled(); }
        /// <summary>
        /// Throws in this stub, where the server's Coordinates gets and sets every vertex of the
        /// mesh as one array of doubles, three to a vertex.
        /// </summary>
        object IAcadPolyfaceMesh.Coordinates { get => throw NotCalled(); set => throw NotCalled(); }
        object IAcadPolyfaceMesh.this[int Index] { get => throw NotCalled(); set => throw NotCalled(); }
        int IAcadPolyfaceMesh.NumberOfVertices { get => throw NotCalled(); }
        int IAcadPolyfaceMesh.NumberOfFaces { get => throw NotCalled(); }
    }

    internal partial class TableStyle
    {
        void IAcadTableStyle.GetXData(string AppName, out object XDataType, out object XDataValue) => throw NotCalled();
        void IAcadTableStyle.SetXData(object XDataType, object XDataValue) => throw NotCalled();
        void IAcadTableStyle.Delete() => throw NotCalled();
        AcadDictionary IAcadTableStyle.GetExtensionDictionary() => throw NotCalled();
        void IAcadTableStyle.Erase() => throw NotCalled();
        string IAcadTableStyle.GetTextStyle(AcRowType rowType) => throw NotCalled();
        void IAcadTableStyle.SetTextStyle(int rowTypes, string bstrName) => throw NotCalled();
        double IAcadTableStyle.GetTextHeight(AcRowType rowType) => throw NotCalled();
        void IAcadTableStyle.SetTextHeight(int rowTypes, double TextHeight) => throw NotCalled();
        AcCellAlignment IAcadTableStyle.GetAlignment(AcRowType rowType) => throw NotCalled();
        void IAcadTableStyle.SetAlignment(int rowTypes, AcCellAlignment cellAlignment) => throw NotCalled();
        AcadAcCmColor IAcadTableStyle.GetColor(AcRowType rowType) => throw NotCalled();
        void IAcadTableStyle.SetColor(int rowTypes, AcadAcCmColor pColor) => throw NotCalled();
        AcadAcCmColor IAcadTableStyle.GetBackgroundColor(AcRowType rowType) => throw NotCalled();
        void IAcadTableStyle.SetBackgroundColor(int rowTypes, AcadAcCmColor pColor) => throw NotCalled();
        bool IAcadTableStyle.GetBackgroundColorNone(AcRowType rowType) => throw NotCalled();
        void IAcadTableStyle.SetBackgroundColorNone(int rowTypes, bool bValue) => throw NotCalled();
        ACAD_LWEIGHT IAcadTableStyle.GetGridLineWeight(AcGridLineType gridLineType, AcRowType rowType) => throw NotCalled();
        void IAcadTableStyle.SetGridLineWeight(int gridLineTypes, int rowTypes, ACAD_LWEIGHT Lineweight) => throw NotCalled();
        AcadAcCmColor IAcadTableStyle.GetGridColor(AcGridLineType gridLineType, AcRowType rowType) => throw NotCalled();
        void IAcadTableStyle.SetGridColor(int gridLineTypes, int rowTypes, AcadAcCmColor pColor) => throw NotCalled();
        bool IAcadTableStyle.GetGridVisibility(AcGridLineType gridLineType, AcRowType rowType) => throw NotCalled();
        void IAcadTableStyle.SetGridVisibility(int gridLineTypes, int rowTypes, bool bValue) => throw NotCalled();
        void IAcadTableStyle.GetDataType(AcRowType rowType, out AcValueDataType pDataType, out AcValueUnitType pUnitType) => throw NotCalled();
        void IAcadTableStyle.SetDataType(int rowTypes, AcValueDataType nDataType, AcValueUnitType nUnitType) => throw NotCalled();
        string IAcadTableStyle.GetFormat(AcRowType rowType) => throw NotCalled();
        void IAcadTableStyle.SetFormat(int rowTypes, string val) => throw NotCalled();
        void IAcadTableStyle.CreateCellStyle(string bstrCellStyle) => throw NotCalled();
        void IAcadTableStyle.CreateCellStyleFromStyle(string bstrCellStyle, string bstrSourceCellStyle) => throw NotCalled();
        void IAcadTableStyle.RenameCellStyle(string bstrOldName, string bstrNewName) => throw NotCalled();
        void IAcadTableStyle.DeleteCellStyle(string bstrCellStyle) => throw NotCalled();
        string IAcadTableStyle.GetUniqueCellStyleName(string pszBaseName) => throw NotCalled();
        bool IAcadTableStyle.GetIsCellStyleInUse(string pszCellStyle) => throw NotCalled();
        void IAcadTableStyle.GetCellStyles(ref object cellStylesArray) => throw NotCalled();
        int IAcadTableStyle.GetTextStyleId(string bstrCellStyle) => throw NotCalled();
        void IAcadTableStyle.SetTextStyleId(string bstrCellStyle, int val) => throw NotCalled();
        double IAcadTableStyle.GetTextHeight2(string bstrCellStyle) => throw NotCalled();
        void IAcadTableStyle.SetTextHeight2(string bstrCellStyle, double Height) => throw NotCalled();
        AcCellAlignment IAcadTableStyle.GetAlignment2(string bstrCellStyle) => throw NotCalled();
        void IAcadTableStyle.SetAlignment2(string bstrCellStyle, AcCellAlignment cellAlignment) => throw NotCalled();
        AcadAcCmColor IAcadTableStyle.GetColor2(string bstrCellStyle) => throw NotCalled();
        void IAcadTableStyle.SetColor2(string bstrCellStyle, AcadAcCmColor color) => throw NotCalled();
        AcadAcCmColor IAcadTableStyle.GetBackgroundColor2(string bstrCellStyle) => throw NotCalled();
        void IAcadTableStyle.SetBackgroundColor2(string bstrCellStyle, AcadAcCmColor color) => throw NotCalled();
        void IAcadTableStyle.GetDataType2(string bstrCellStyle, out AcValueDataType pDataType, out AcValueUnitType pUnitType) => throw NotCalled();
        void IAcadTableStyle.SetDataType2(string bstrCellStyle, AcValueDataType nDataType, AcValueUnitType nUnitType) => throw NotCalled();
        void IAcadTableStyle.GetFormat2(string bstrCellStyle, out string pbstrFormat) => throw NotCalled();
        void IAcadTableStyle.SetFormat2(string bstrCellStyle, string bstrFormat) => throw NotCalled();
        int IAcadTableStyle.GetCellClass(string bstrCellStyle) => throw NotCalled();
        void IAcadTableStyle.SetCellClass(string bstrCellStyle, int cellClass) => throw NotCalled();
        double IAcadTableStyle.GetRotation(string bstrCellStyle) => throw NotCalled();
        void IAcadTableStyle.SetRotation(string bstrCellStyle, double Rotation) => throw NotCalled();
        bool IAcadTableStyle.GetIsMergeAllEnabled(string bstrCellStyle) => throw NotCalled();
        void IAcadTableStyle.EnableMergeAll(string bstrCellStyle, bool bEnable) => throw NotCalled();
        ACAD_LWEIGHT IAcadTableStyle.GetGridLineWeight2(string bstrCellStyle, AcGridLineType gridLineType) => throw NotCalled();
        void IAcadTableStyle.SetGridLineWeight2(string bstrCellStyle, AcGridLineType gridLineTypes, ACAD_LWEIGHT Lineweight) => throw NotCalled();
        AcadAcCmColor IAcadTableStyle.GetGridColor2(string bstrCellStyle, AcGridLineType gridLineType) => throw NotCalled();
        void IAcadTableStyle.SetGridColor2(string bstrCellStyle, AcGridLineType gridLineTypes, AcadAcCmColor pColor) => throw NotCalled();
        bool IAcadTableStyle.GetGridVisibility2(string bstrCellStyle, AcGridLineType gridLineType) => throw NotCalled();
        void IAcadTableStyle.SetGridVisibility2(string bstrCellStyle, AcGridLineType gridLineTypes, bool bValue) => throw NotCalled();
        void IAcadTableStyle.SetTemplateId(int val, AcMergeCellStyleOption option) => throw NotCalled();
        int IAcadTableStyle.GetTextStyleId32(string bstrCellStyle) => throw NotCalled();
        void IAcadTableStyle.SetTextStyleId32(string bstrCellStyle, int val) => throw NotCalled();
        void IAcadTableStyle.SetTemplateId32(int val, AcMergeCellStyleOption option) => throw NotCalled();
    }
}
