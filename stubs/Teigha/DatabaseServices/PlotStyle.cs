// Stand-in for Teigha.DatabaseServices.PlotStyleServices, PlotStyleTable, PlotStyle, PlotStyleData and the plot style
// enumerations of the Teigha .NET engine (TD_Mgd): the plot style tables (.ctb, .stb) of the engine's
// PlotStyleServices module. That module can't be loaded here (SystemObjects.DynamicLinker gives null for it); its
// objects keep what is set: a table its line weights, settings and named plot styles, a plot style its names and
// data, which it gives and takes as a copy. Reading a table from a file needs the module's reader (eNotApplicable).
using System.Collections.Generic;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum LineType
  {
    DashedStyle,
  }

  public enum FillStyle
  {
    UseObject,
  }

  public enum LineEndStyle
  {
    ButtEnd,
  }

  public enum LineJoinStyle
  {
    JoinDiamond,
  }

  public class PlotStyleServices : RXObject
  {
    internal PlotStyleServices()
    {
    }

    public PlotStyleTable CreatePlotStyleTable()
    {
      return new PlotStyleTable();
    }

    public PlotStyleTable LoadPlotStyleTable(FileStreamBuf stream)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }
  }

  public class PlotStyleTable : RXObject
  {
    private readonly List<PlotStyle> plotStyles = new List<PlotStyle>();
    private List<double> lineweights = new List<double>();

    internal PlotStyleTable()
    {
    }

    public string Description { get; set; } = "";

    public bool ApplyScaleFactor { get; set; }

    public double ScaleFactor { get; set; } = 1;

    public bool DisplayCustomLineweightUnits { get; set; }

    public bool AciTableAvailable { get; set; }

    public uint PlotStyleSize
    {
      get { return (uint)plotStyles.Count; }
    }

    public uint LineweightSize
    {
      get { return (uint)lineweights.Count; }
    }

    public DoubleCollection Lineweights
    {
      get { return new DoubleCollection(lineweights.ToArray()); }
      set { lineweights = new List<double>(value); }
    }

    public double GetLineweightAt(int index)
    {
      return lineweights[index];
    }

    // Sets the line weight at the index, adding line weights of 0 up to it.
    public void SetLineweightAt(double value, int index)
    {
      while (lineweights.Count <= index)
        lineweights.Add(0);
      lineweights[index] = value;
    }

    public PlotStyle[] PlotStyleArr
    {
      get { return plotStyles.ToArray(); }
      set
      {
        plotStyles.Clear();
        plotStyles.AddRange(value);
      }
    }

    public PlotStyle PlotStyleAt(int index)
    {
      return plotStyles[index];
    }

    public PlotStyle PlotStyleAt(string name)
    {
      return plotStyles.Find(p => p.Name == name);
    }

    public void AddPlotStyle(PlotStyle plotStyle)
    {
      plotStyles.Add(plotStyle);
    }

    public PlotStyle AddNewPlotStyle(string name)
    {
      PlotStyle plotStyle = new PlotStyle { Name = name };
      plotStyles.Add(plotStyle);
      return plotStyle;
    }

    // Takes the plot style out of the table, and gives it.
    public PlotStyle DelPlotStyle(PlotStyle plotStyle)
    {
      plotStyles.Remove(plotStyle);
      return plotStyle;
    }

    // Puts the plot styles of those names first, in that order.
    public void SetOrdering(string[] names)
    {
      for (int i = names.Length - 1; i >= 0; i--)
      {
        PlotStyle plotStyle = PlotStyleAt(names[i]);
        if (plotStyle != null && plotStyles.Remove(plotStyle))
          plotStyles.Insert(0, plotStyle);
      }
    }
  }

  public class PlotStyle : RXObject
  {
    private PlotStyleData data = new PlotStyleData();

    public string Name { get; set; } = "";

    public string LocalizedName { get; set; } = "";

    public string Description { get; set; } = "";

    public PlotStyleData Data
    {
      get { return data.Copy(); }
      set { data = value.Copy(); }
    }
  }

  public class PlotStyleData
  {
    public EntityColor Color { get; set; }

    public bool DitherOn { get; set; }

    public bool GrayScaleOn { get; set; }

    public short PhysicalPenNumber { get; set; }

    public short VirtualPenNumber { get; set; }

    public short Screening { get; set; }

    public int ColorPolicy { get; set; }

    public double LinePatternSize { get; set; }

    public LineType LineType { get; set; }

    public bool AdaptiveLinetype { get; set; }

    public double Lineweight { get; set; }

    public LineEndStyle LineEndStyle { get; set; }

    public LineJoinStyle LineJoinStyle { get; set; }

    public FillStyle FillStyle { get; set; }

    internal PlotStyleData Copy()
    {
      return (PlotStyleData)MemberwiseClone();
    }

    public static bool operator ==(PlotStyleData a, PlotStyleData b)
    {
      if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
        return ReferenceEquals(a, b);
      return a.Color.Packed == b.Color.Packed && a.DitherOn == b.DitherOn && a.GrayScaleOn == b.GrayScaleOn
        && a.PhysicalPenNumber == b.PhysicalPenNumber && a.VirtualPenNumber == b.VirtualPenNumber
        && a.Screening == b.Screening && a.ColorPolicy == b.ColorPolicy && a.LinePatternSize == b.LinePatternSize
        && a.LineType == b.LineType && a.AdaptiveLinetype == b.AdaptiveLinetype && a.Lineweight == b.Lineweight
        && a.LineEndStyle == b.LineEndStyle && a.LineJoinStyle == b.LineJoinStyle && a.FillStyle == b.FillStyle;
    }

    public static bool operator !=(PlotStyleData a, PlotStyleData b)
    {
      return !(a == b);
    }

    public override bool Equals(object obj)
    {
      return obj is PlotStyleData other && this == other;
    }

    public override int GetHashCode()
    {
      return ColorPolicy ^ PhysicalPenNumber;
    }
  }
}
