// Stand-in for Teigha.DatabaseServices.SectionSettings of the Teigha .NET engine (TD_Mgd): the settings of the
// geometry a section generates, owned by the section (Section.Settings). They keep, for each type of section (2d, 3d,
// live) and each kind of generated geometry, what is set; their defaults, which Reset gives back, are the engine's: a
// fill of the intersection is a visible, predefined SOLID hatch in color 8; a live section shows only its fill, its
// foreground half transparent; a 2d section shows its background and tangency lines, its background and foreground as
// hidden lines and division lines at its boundary; ... Layers and linetypes are set and given by name.
using System.Collections.Generic;
using Teigha.Colors;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class SectionSettings : DBObject
  {
    private static readonly SectionType[] Types =
      { SectionType.Section2d, SectionType.Section3d, SectionType.LiveSection };
    private static readonly SectionGeometry[] Geometries = { SectionGeometry.BackgroundGeometry,
      SectionGeometry.CurveTangencyLines, SectionGeometry.ForegroundGeometry, SectionGeometry.IntersectionBoundary,
      SectionGeometry.IntersectionFill };

    // What is set for one kind of geometry of one type of section.
    private sealed class Properties
    {
      internal Color Color;
      internal string Layer, Linetype, PlotStyleName, HatchPatternName;
      internal double LinetypeScale, HatchAngle, HatchScale, HatchSpacing;
      internal LineWeight LineWeight;
      internal int FaceTransparency, EdgeTransparency;
      internal HatchPatternType HatchPatternType;
      internal bool Visibility, HatchVisibility, HiddenLine, DivisionLines;
    }

    // What is set for one type of section.
    private sealed class TypeSettings
    {
      internal SectionGeneration Generation;
      internal string DestinationFile;
      internal ObjectId DestinationBlock;
      internal ObjectIdCollection SourceObjects;
      internal readonly Dictionary<SectionGeometry, Properties> Geometries =
        new Dictionary<SectionGeometry, Properties>();
    }

    private readonly Dictionary<SectionType, TypeSettings> types = new Dictionary<SectionType, TypeSettings>();

    public SectionSettings()
    {
      Reset();
    }

    public SectionType CurrentSectionType { get; set; } = SectionType.LiveSection;

    public void Reset()
    {
      foreach (SectionType type in Types)
        Reset(type);
    }

    public void Reset(SectionType type)
    {
      TypeSettings settings = new TypeSettings
      {
        Generation = SectionGeneration.SourceAllObjects | SectionGeneration.DestinationNewBlock,
        DestinationFile = "",
        SourceObjects = new ObjectIdCollection(),
      };
      bool live = type == SectionType.LiveSection;
      foreach (SectionGeometry geometry in Geometries)
      {
        bool fill = geometry == SectionGeometry.IntersectionFill;
        bool lines = geometry == SectionGeometry.BackgroundGeometry || geometry == SectionGeometry.CurveTangencyLines;
        bool foreground = geometry == SectionGeometry.ForegroundGeometry;
        bool dashed = foreground || type == SectionType.Section2d && geometry == SectionGeometry.CurveTangencyLines;
        settings.Geometries[geometry] = new Properties
        {
          Color = fill || live && !foreground ? Colors.Color.FromColorIndex(ColorMethod.ByAci, 8) : new Color(),
          Layer = live && !lines ? "" : "0",
          Linetype = dashed ? "DASHED" : "Continuous",
          PlotStyleName = "ByColor",
          HatchPatternName = fill || live && lines ? "SOLID" : "",
          LinetypeScale = 1,
          HatchScale = 1,
          HatchSpacing = 1,
          LineWeight = live && !lines
            ? DatabaseServices.LineWeight.ByLineWeightDefault : DatabaseServices.LineWeight.ByLayer,
          FaceTransparency = live && foreground ? 50 : 0,
          EdgeTransparency = live && foreground ? 50 : 0,
          HatchPatternType = fill ? HatchPatternType.PreDefined : HatchPatternType.UserDefined,
          Visibility = fill || type == SectionType.Section2d && lines
            || type == SectionType.Section3d && geometry == SectionGeometry.IntersectionBoundary,
          HatchVisibility = fill,
          HiddenLine = type == SectionType.Section2d && (geometry == SectionGeometry.BackgroundGeometry || foreground),
          DivisionLines = type == SectionType.Section2d && geometry == SectionGeometry.IntersectionBoundary,
        };
      }
      types[type] = settings;
    }

    private Properties Of(SectionType type, SectionGeometry geometry)
    {
      if (!Of(type).Geometries.TryGetValue(geometry, out Properties properties))
        throw new Runtime.Exception(ErrorStatus.InvalidInput);
      return properties;
    }

    private TypeSettings Of(SectionType type)
    {
      if (!types.TryGetValue(type, out TypeSettings settings))
        throw new Runtime.Exception(ErrorStatus.InvalidInput);
      return settings;
    }

    public SectionGeneration GenerationOptions(SectionType type)
    {
      return Of(type).Generation;
    }

    public void SetGenerationOptions(SectionType type, SectionGeneration options)
    {
      Of(type).Generation = options;
    }

    public string DestinationFile(SectionType type)
    {
      return Of(type).DestinationFile;
    }

    public void SetDestinationFile(SectionType type, string fileName)
    {
      Of(type).DestinationFile = fileName;
    }

    /// <summary>
    /// The stub has no SetDestinationBlock, unlike the engine's SectionSettings, which sets it per
    /// section type. Here it stays null until a drawing's fields are read into it.
    /// </summary>
    public ObjectId DestinationBlock(SectionType type)
    {
      return Of(type).DestinationBlock;
    }

    /// <summary>
    /// The stub has no SetSourceObjects, unlike the engine, which sets them per section type. Here
    /// the list is empty after Reset and holds ids only when read from a drawing.
    /// </summary>
    public void GetSourceObjects(SectionType type, ObjectIdCollection ids)
    {
      foreach (ObjectId id in Of(type).SourceObjects)
        ids.Add(id);
    }

    public Color Color(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).Color;
    }

    public void SetColor(SectionType type, SectionGeometry geometry, Color color)
    {
      Of(type, geometry).Color = color;
    }

    public string Layer(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).Layer;
    }

    public void SetLayer(SectionType type, SectionGeometry geometry, string name)
    {
      Of(type, geometry).Layer = name;
    }

    public string Linetype(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).Linetype;
    }

    public void SetLinetype(SectionType type, SectionGeometry geometry, string name)
    {
      Of(type, geometry).Linetype = name;
    }

    public double LinetypeScale(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).LinetypeScale;
    }

    public void SetLinetypeScale(SectionType type, SectionGeometry geometry, double scale)
    {
      Of(type, geometry).LinetypeScale = scale;
    }

    public string PlotStyleName(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).PlotStyleName;
    }

    public void SetPlotStyleName(SectionType type, SectionGeometry geometry, string name)
    {
      Of(type, geometry).PlotStyleName = name;
    }

    public LineWeight LineWeight(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).LineWeight;
    }

    public void SetLineWeight(SectionType type, SectionGeometry geometry, LineWeight weight)
    {
      Of(type, geometry).LineWeight = weight;
    }

    public int FaceTransparency(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).FaceTransparency;
    }

    public void SetFaceTransparency(SectionType type, SectionGeometry geometry, int value)
    {
      Of(type, geometry).FaceTransparency = value;
    }

    public int EdgeTransparency(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).EdgeTransparency;
    }

    public void SetEdgeTransparency(SectionType type, SectionGeometry geometry, int value)
    {
      Of(type, geometry).EdgeTransparency = value;
    }

    public bool Visibility(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).Visibility;
    }

    public void SetVisibility(SectionType type, SectionGeometry geometry, bool value)
    {
      Of(type, geometry).Visibility = value;
    }

    public bool HatchVisibility(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).HatchVisibility;
    }

    public void SetHatchVisibility(SectionType type, SectionGeometry geometry, bool value)
    {
      Of(type, geometry).HatchVisibility = value;
    }

    public bool HiddenLine(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).HiddenLine;
    }

    public void SetHiddenLine(SectionType type, SectionGeometry geometry, bool value)
    {
      Of(type, geometry).HiddenLine = value;
    }

    public bool DivisionLines(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).DivisionLines;
    }

    public void SetDivisionLines(SectionType type, SectionGeometry geometry, bool value)
    {
      Of(type, geometry).DivisionLines = value;
    }

    public string GetHatchPatternName(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).HatchPatternName;
    }

    public void SetHatchPatternName(SectionType type, SectionGeometry geometry, string name)
    {
      Of(type, geometry).HatchPatternName = name;
    }

    public HatchPatternType GetHatchPatternType(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).HatchPatternType;
    }

    public void SetHatchPatternType(SectionType type, SectionGeometry geometry, HatchPatternType patternType)
    {
      Of(type, geometry).HatchPatternType = patternType;
    }

    public double HatchAngle(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).HatchAngle;
    }

    public void SetHatchAngle(SectionType type, SectionGeometry geometry, double angle)
    {
      Of(type, geometry).HatchAngle = angle;
    }

    public double HatchScale(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).HatchScale;
    }

    public void SetHatchScale(SectionType type, SectionGeometry geometry, double scale)
    {
      Of(type, geometry).HatchScale = scale;
    }

    public double HatchSpacing(SectionType type, SectionGeometry geometry)
    {
      return Of(type, geometry).HatchSpacing;
    }

    public void SetHatchSpacing(SectionType type, SectionGeometry geometry, double spacing)
    {
      Of(type, geometry).HatchSpacing = spacing;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32((int)CurrentSectionType);
      foreach (SectionType type in Types)
      {
        TypeSettings settings = types[type];
        filer.WriteInt32((int)settings.Generation);
        filer.WriteString(settings.DestinationFile);
        filer.WriteSoftPointerId(settings.DestinationBlock);
        filer.WriteInt32(settings.SourceObjects.Count);
        foreach (ObjectId id in settings.SourceObjects)
          filer.WriteSoftPointerId(id);
        foreach (SectionGeometry geometry in Geometries)
        {
          Properties p = settings.Geometries[geometry];
          filer.WriteInt64(p.Color.Packed);
          filer.WriteString(p.Layer);
          filer.WriteString(p.Linetype);
          filer.WriteString(p.PlotStyleName);
          filer.WriteString(p.HatchPatternName);
          filer.WriteDouble(p.LinetypeScale);
          filer.WriteDouble(p.HatchAngle);
          filer.WriteDouble(p.HatchScale);
          filer.WriteDouble(p.HatchSpacing);
          filer.WriteInt32((int)p.LineWeight);
          filer.WriteInt32(p.FaceTransparency);
          filer.WriteInt32(p.EdgeTransparency);
          filer.WriteInt32((int)p.HatchPatternType);
          filer.WriteBoolean(p.Visibility);
          filer.WriteBoolean(p.HatchVisibility);
          filer.WriteBoolean(p.HiddenLine);
          filer.WriteBoolean(p.DivisionLines);
        }
      }
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      CurrentSectionType = (SectionType)filer.ReadInt32();
      foreach (SectionType type in Types)
      {
        TypeSettings settings = new TypeSettings
        {
          Generation = (SectionGeneration)filer.ReadInt32(),
          DestinationFile = filer.ReadString(),
          DestinationBlock = filer.ReadSoftPointerId(),
          SourceObjects = new ObjectIdCollection(),
        };
        for (int count = filer.ReadInt32(); count > 0; count--)
          settings.SourceObjects.Add(filer.ReadSoftPointerId());
        foreach (SectionGeometry geometry in Geometries)
          settings.Geometries[geometry] = new Properties
          {
            Color = Colors.Color.FromPacked(filer.ReadInt64()),
            Layer = filer.ReadString(),
            Linetype = filer.ReadString(),
            PlotStyleName = filer.ReadString(),
            HatchPatternName = filer.ReadString(),
            LinetypeScale = filer.ReadDouble(),
            HatchAngle = filer.ReadDouble(),
            HatchScale = filer.ReadDouble(),
            HatchSpacing = filer.ReadDouble(),
            LineWeight = (DatabaseServices.LineWeight)filer.ReadInt32(),
            FaceTransparency = filer.ReadInt32(),
            EdgeTransparency = filer.ReadInt32(),
            HatchPatternType = (HatchPatternType)filer.ReadInt32(),
            Visibility = filer.ReadBoolean(),
            HatchVisibility = filer.ReadBoolean(),
            HiddenLine = filer.ReadBoolean(),
            DivisionLines = filer.ReadBoolean(),
          };
        types[type] = settings;
      }
      return ErrorStatus.OK;
    }
  }
}
