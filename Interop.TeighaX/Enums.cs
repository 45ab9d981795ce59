namespace TeighaX
{
    // Enums of the TeighaX interop that ActiveXRegressionTest and the interop name. The repository holds none of their
    // values, so each lists only the members ActiveXRegressionTest uses, and the enums that the interop only names as
    // member types list none.

    public enum AcSelect
    {
        /// <summary>
        /// Members carry no explicit values, so they are numbered from 0 in declaration order.
        /// Reordering or inserting a member changes the number sent across.
        /// </summary>
        acSelectionSetAll
    }

    public enum AcLeaderType
    {
        acLineWithArrow
    }

    public enum OdDwfFormat
    {
        odDwfUncompressedBinary,
        odDwfAscii
    }

    public enum OdDwfVersion
    {
        odDwf_v42,
        odDwf_v55,
        odDwf_v60
    }

    /// <summary>
    /// This enum has no members. Values reach it only as cast integers, with 0 as the default.
    /// </summary>
    public enum ACAD_COLOR { }

    public enum ACAD_LWEIGHT { }

    public enum AcCellAlignment { }

    public enum AcCellContentLayout { }

    public enum AcCellContentType { }

    public enum AcCellEdgeMask { }

    public enum AcCellMargin { }

    public enum AcCellOption { }

    public enum AcCellProperty { }

    public enum AcCellState { }

    public enum AcCellType { }

    public enum AcExtendOption { }

    public enum AcFormatOption { }

    public enum AcGridLineStyle { }

    public enum AcGridLineType { }

    public enum AcMergeCellStyleOption { }

    public enum AcParseOption { }

    public enum AcRotationAngle { }

    public enum AcRowType { }
}
