/*
 * Follows the chain from the host to drawing content. IQualenixHostApp3.Application gives
 * IAcadApplication, whose Documents opens or adds AcadDocument objects. Each document then exposes
 * its selection sets, blocks, model space, layers, layouts, database and coordinate systems. Model
 * space extends IAcadBlock, so it both adds lines and can be enumerated. The Qualenix exporters
 * write an AcadDatabase to a bitmap or DWF file.
 */
namespace TeighaX
{
    using System.Collections;

    // Interfaces of the TeighaX interop that ActiveXRegressionTest and the interop name. The repository holds no GUID or
    // DispId for them, so they are plain interfaces, each with only the members that ActiveXRegressionTest and the
    // interop use.

    public interface IQualenixHostApp3
    {
        IAcadApplication Application { get; }
    }

    public interface IAcadApplication
    {
        IAcadDocuments Documents { get; }
        IAcadPreferences Preferences { get; }
        object ListArx();
        void ZoomExtents();
        void Quit();
    }

    public interface IAcadPreferences
    {
        AcadPreferencesOpenSave OpenSave { get; }
    }

    public interface IAcadDocuments
    {
        /// <summary>
        /// Open and Add return AcadDocument, which reaches these document members through
        /// IAcadDocument. ReadOnly, Password and TemplateName are passed as object.
        /// </summary>
        AcadDocument Open(string Name, object ReadOnly, object Password);
        AcadDocument Add(object TemplateName);
        void Close();
    }

    public interface IAcadDocument
    {
        AcadSelectionSets SelectionSets { get; }
        IAcadBlocks Blocks { get; }
        IAcadModelSpace ModelSpace { get; }
        AcadGroups Groups { get; }
        AcadDatabase Database { get; }
        AcadLayers Layers { get; }
        AcadLayouts Layouts { get; }
        AcadUCSs UserCoordinateSystems { get; }
        /// <summary>
        /// ActiveUCS is set-only and takes an AcadUCS, such as the one UserCoordinateSystems.Add
        /// returns.
        /// </summary>
        AcadUCS ActiveUCS { set; }
        string FullName { get; }
        /// <summary>
        /// The handle string is the kind that IAcadObject.Handle gives.
        /// </summary>
        object HandleToObject(string Handle);
        /// <summary>
        /// The selection set comes from SelectionSets.Add and is filled with Select or AddItems.
        /// </summary>
        void Wblock(string FileName, AcadSelectionSet SelectionSet);
        void SetVariable(string Name, object Value);
    }

    public interface IAcadSelectionSet
    {
        int Count { get; }
        /// <summary>
        /// The points and the filter type and data all pass as object. Of AcSelect, only
        /// acSelectionSetAll is declared.
        /// </summary>
        void Select(AcSelect Mode, object Point1, object Point2, object FilterType, object FilterData);
        void AddItems(object Items);
    }

    public interface IAcadObject
    {
        string Handle { get; }
    }

    public interface IAcadDictionary : IAcadObject
    {
        object GetObject(string Name);
        /// <summary>
        /// AddObject returns an AcadObject, which has its own Handle.
        /// </summary>
        AcadObject AddObject(string Keyword, string ObjectName);
    }

    public interface IAcadFileDependencies
    {
        int Count { get; }
        /// <summary>
        /// Item takes its index as object. Count gives how many dependencies there are.
        /// </summary>
        AcadFileDependency Item(object Index);
    }

    public interface IAcadLayer
    {
        void Delete();
    }

    public interface IAcadGroup
    {
        string Name { get; }
    }

    public interface IAcadLayout
    {
        string Name { get; }
    }

    public interface IAcadBlocks
    {
        AcadBlock Add(object InsertionPoint, string Name);
        AcadBlock Item(object Index);
    }

    public interface IAcadBlock : IEnumerable
    {
        IAcadLine AddLine(object StartPoint, object EndPoint);
    }

    /// <summary>
    /// Model space keeps AddLine from IAcadBlock and adds circles, text, multiline text, leaders
    /// and block inserts.
    /// </summary>
    public interface IAcadModelSpace : IAcadBlock
    {
        IAcadCircle AddCircle(object Center, double Radius);
        IAcadText AddText(string TextString, object InsertionPoint, double Height);
        IAcadMText AddMText(object InsertionPoint, double Width, string Text);
        /// <summary>
        /// IAcadMText extends IAcadEntity, so the entity that AddMText returns can be passed as the
        /// annotation here.
        /// </summary>
        IAcadEntity AddLeader(object PointsArray, IAcadEntity Annotation, AcLeaderType Type);
        IAcadBlockReference InsertBlock(object InsertionPoint, string Name, double Xscale, double Yscale, double Zscale, double Rotation, object Password);
    }

    public interface IAcadEntity
    {
    }

    public interface IAcadLine : IAcadEntity
    {
        string Layer { set; }
    }

    public interface IAcadCircle : IAcadEntity
    {
        string Layer { set; }
    }

    public interface IAcadText : IAcadEntity
    {
    }

    public interface IAcadMText : IAcadEntity
    {
    }

    /// <summary>
    /// Only the X scale can be read back. The Y and Z scales are set-only, and the effective and
    /// units factors are read-only.
    /// </summary>
    public interface IAcadBlockReference : IAcadEntity
    {
        double XScaleFactor { get; set; }
        double YScaleFactor { set; }
        double ZScaleFactor { set; }
        double XEffectiveScaleFactor { get; }
        double InsUnitsFactor { get; }
    }

    /// <summary>
    /// Width and Height are set-only. WriteFile then takes the database and the output file name.
    /// </summary>
    public interface IQualenixBmpOut
    {
        int Width { set; }
        int Height { set; }
        void WriteFile(AcadDatabase Database, string FileName);
    }

    public interface IQualenixDwfTemplate
    {
        bool ExportInvisibleLayers { set; }
        bool ForceInitialViewToExtents { set; }
        int AddPage(string LayoutName);
        /// <summary>
        /// get_Page is the accessor form of an indexed Page property. The page data it returns has
        /// set-only Company and Description.
        /// </summary>
        IQualenixDwfPageData get_Page(int Index);
        /// <summary>
        /// The format and version come from OdDwfFormat and OdDwfVersion.
        /// </summary>
        void WriteFile(AcadDatabase Database, string FileName, OdDwfFormat Format, OdDwfVersion Version);
    }

    public interface IQualenixDwfPageData
    {
        string Company { set; }
        string Description { set; }
    }

    /// <summary>
    /// The interfaces from here on have no members. Several serve as bases for the class-named
    /// interfaces.
    /// </summary>
    public interface IAcadUnderlay
    {
    }

    public interface IAcadObjectEvents
    {
    }

    public interface IAcadObjectEvents_Event
    {
    }

    public interface IAcad3DFace
    {
    }

    public interface IAcad3DPolyline
    {
    }

    public interface IAcadDim3PointAngular
    {
    }

    public interface IAcadDimAligned
    {
    }

    public interface IAcadDimAngular
    {
    }

    public interface IAcadLineType
    {
    }

    public interface IAcadPViewport
    {
    }

    public interface IAcadSectionManager
    {
    }

    public interface IAcadSectionSettings
    {
    }

    public interface IAcadSectionTypeSettings
    {
    }

    public interface IQualenixLineType
    {
    }

    public interface IQualenixMLineStyle
    {
    }

    public interface IQualenixMLineStyles
    {
    }

    public interface IQualenixOle
    {
    }

    public interface IQualenixPolyfaceMesh
    {
    }

    public interface IQualenixSpline
    {
    }
}
