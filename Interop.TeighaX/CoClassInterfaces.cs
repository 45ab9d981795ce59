/*
 * Lets callers declare variables under the interop's class names and still reach members through
 * the I-prefixed interfaces below. The interfaces declared without a base carry their own members
 * or none.
 */
namespace TeighaX
{
    using System.Collections;

    // The interfaces named after the TeighaX interop's coclasses and collections that ActiveXRegressionTest and the
    // interop name, or reach as the types of the members they call. Each extends the dispatch interface of its name
    // where one is declared; the others hold only the members that ActiveXRegressionTest uses. No GUIDs: the
    // repository holds none for them.

    public interface AcadDocument : IAcadDocument
    {
    }

    public interface AcadObject : IAcadObject
    {
    }

    /// <summary>
    /// IAcadDictionary extends IAcadObject, so a dictionary also gives its Handle.
    /// </summary>
    public interface AcadDictionary : IAcadDictionary
    {
    }

    public interface AcadBlock : IAcadBlock
    {
    }

    public interface AcadSelectionSet : IAcadSelectionSet
    {
    }

    public interface AcadPolyfaceMesh : IAcadPolyfaceMesh
    {
    }

    public interface AcadTableStyle : IAcadTableStyle
    {
    }

    public interface AcadTable : IAcadTable
    {
    }

    public interface AcadSpline : IAcadSpline
    {
    }

    public interface AcadDwfUnderlay : IAcadDwfUnderlay
    {
    }

    public interface Acad3DFace : IAcad3DFace
    {
    }

    public interface Acad3DPolyline : IAcad3DPolyline
    {
    }

    public interface AcadDim3PointAngular : IAcadDim3PointAngular
    {
    }

    public interface AcadDimAligned : IAcadDimAligned
    {
    }

    public interface AcadDimAngular : IAcadDimAngular
    {
    }

    public interface AcadPViewport : IAcadPViewport
    {
    }

    public interface AcadSectionManager : IAcadSectionManager
    {
    }

    public interface AcadSectionSettings : IAcadSectionSettings
    {
    }

    public interface QualenixLineType : IQualenixLineType
    {
    }

    public interface QualenixMLineStyle : IQualenixMLineStyle
    {
    }

    public interface QualenixMLineStyles : IQualenixMLineStyles
    {
    }

    public interface QualenixOle : IQualenixOle
    {
    }

    /// <summary>
    /// These four have no members. IAcadSpline still uses AcadAcCmColor and AcadHyperlinks as
    /// property types.
    /// </summary>
    public interface AcadAcCmColor
    {
    }

    public interface AcadHyperlinks
    {
    }

    public interface AcadSection
    {
    }

    public interface AcadTextStyle
    {
    }

    /// <summary>
    /// The database is what IQualenixBmpOut.WriteFile and IQualenixDwfTemplate.WriteFile take as
    /// their source.
    /// </summary>
    public interface AcadDatabase
    {
        AcadDictionaries Dictionaries { get; }
        IAcadFileDependencies FileDependencies { get; }
    }

    public interface AcadDictionaries
    {
        /// <summary>
        /// Item returns object, so callers cast the result. Add returns the typed AcadDictionary.
        /// </summary>
        object Item(object Index);
        AcadDictionary Add(string Name);
    }

    public interface AcadFileDependency
    {
        string FileName { get; }
    }

    public interface AcadPreferencesOpenSave
    {
        /// <summary>
        /// The property is set-only, so the current value can't be read through this interface.
        /// </summary>
        bool SavePreviewThumbnail { set; }
    }

    public interface AcadSelectionSets
    {
        AcadSelectionSet Add(string Name);
    }

    /// <summary>
    /// Add and Item both give IAcadLayer, whose only member here is Delete.
    /// </summary>
    public interface AcadLayers
    {
        IAcadLayer Add(string Name);
        IAcadLayer Item(object Index);
        void GenerateUsageData();
    }

    /// <summary>
    /// Groups and layouts are reached only by enumeration, with no Item or Count.
    /// </summary>
    public interface AcadGroups : IEnumerable
    {
    }

    public interface AcadLayouts : IEnumerable
    {
    }

    public interface AcadUCSs
    {
        /// <summary>
        /// The AcadUCS this returns is the type that IAcadDocument.ActiveUCS accepts through its
        /// setter.
        /// </summary>
        AcadUCS Add(object Origin, object XAxisPoint, object YAxisPoint, string Name);
    }

    public interface AcadUCS
    {
    }
}
