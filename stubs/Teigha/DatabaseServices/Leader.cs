// Stand-in for Teigha.DatabaseServices.Leader and AnnotationType of the Teigha .NET engine (TD_Mgd): a leader, a line
// through its vertices (or a spline through them) with an arrowhead at its first vertex, pointing at its annotation.
// It keeps its dimension style and the dimension variables it overrides (arrow size, line color, gap, text height,
// ...), whose values before an override are those of the Standard style. The size of an annotation text needs its
// font (eNotApplicable).
using System.Collections.Generic;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum AnnotationType
  {
    MText = 0,
    NoAnnotation = 3,
  }

  public class Leader : Curve
  {
    private List<Point3d> vertices = new List<Point3d>();
    private Vector3d normal = Vector3d.ZAxis;
    private bool isSplined;
    private bool hasArrowHead = true;
    private ObjectId annotation;
    private Vector3d annotationOffset;
    private ObjectId dimensionStyle;
    private double dimasz = 0.18;
    private Color dimclrd = Color.FromColorIndex(ColorMethod.ByBlock, 0);
    private double dimgap = 0.09;
    private bool dimsah;
    private double dimscale = 1;
    private int dimtad;
    private double dimtxt = 0.18;
    private LineWeight dimlwd = LineWeight.ByBlock;

    public Leader()
    {
    }

    public Vector3d Normal
    {
      get { return normal; }
    }

    public bool IsSplined
    {
      get { return isSplined; }
      set { isSplined = value; }
    }

    public bool HasArrowHead
    {
      get { return hasArrowHead; }
      set { hasArrowHead = value; }
    }

    // A leader with an annotation ends in a hook line to it.
    public bool HasHookLine
    {
      get { return !annotation.IsNull; }
    }

    public int NumVertices
    {
      get { return vertices.Count; }
    }

    public Point3d FirstVertex
    {
      get { return VertexAt(0); }
    }

    public Point3d LastVertex
    {
      get { return VertexAt(vertices.Count - 1); }
    }

    public void AppendVertex(Point3d vertex)
    {
      vertices.Add(vertex);
    }

    public void RemoveLastVertex()
    {
      if (vertices.Count == 0)
        throw new Runtime.Exception(ErrorStatus.InvalidIndex);
      vertices.RemoveAt(vertices.Count - 1);
    }

    public Point3d VertexAt(int index)
    {
      if (index < 0 || index >= vertices.Count)
        throw new Runtime.Exception(ErrorStatus.InvalidIndex);
      return vertices[index];
    }

    public void SetVertexAt(int index, Point3d vertex)
    {
      VertexAt(index);
      vertices[index] = vertex;
    }

    public ObjectId Annotation
    {
      get { return annotation; }
      set { annotation = value; }
    }

    public Vector3d AnnotationOffset
    {
      get { return annotationOffset; }
      set { annotationOffset = value; }
    }

    public AnnotationType AnnoType
    {
      get { return annotation.IsNull ? AnnotationType.NoAnnotation : AnnotationType.MText; }
    }

    public double AnnoWidth
    {
      get { return AnnotationSize(); }
    }

    public double AnnoHeight
    {
      get { return AnnotationSize(); }
    }

    private double AnnotationSize()
    {
      if (!annotation.IsNull)
        throw new Runtime.Exception(ErrorStatus.NotApplicable);
      return 0;
    }

    public ObjectId DimensionStyle
    {
      get { return dimensionStyle; }
      set { dimensionStyle = value; }
    }

    public string DimensionStyleName
    {
      get { return dimensionStyle.Target is SymbolTableRecord style ? style.Name : ""; }
    }

    // Takes the variables of the style given.
    public void SetDimstyleData(DimStyleTableRecord style)
    {
      // Only DIMSAH is copied from the style here, whereas the engine's Leader takes its dimension
      // variables from the style given.
      dimsah = style.Dimsah;
    }

    public double Dimasz
    {
      get { return dimasz; }
      set { dimasz = value; }
    }

    public Color Dimclrd
    {
      get { return dimclrd; }
      set { dimclrd = value; }
    }

    public double Dimgap
    {
      get { return dimgap; }
      set { dimgap = value; }
    }

    public bool Dimsah
    {
      get { return dimsah; }
      set { dimsah = value; }
    }

    public double Dimscale
    {
      get { return dimscale; }
      set { dimscale = value; }
    }

    public int Dimtad
    {
      get { return dimtad; }
      set { dimtad = value; }
    }

    public double Dimtxt
    {
      get { return dimtxt; }
      set { dimtxt = value; }
    }

    public LineWeight Dimlwd
    {
      get { return dimlwd; }
      set { dimlwd = value; }
    }

    // The line through the vertices (a spline leader too: the stand-in fits no spline).
    public override Curve3d GetGeCurve()
    {
      return new PolylineCurve3d(new Point3dCollection(vertices.ToArray()));
    }

    public override double StartParam
    {
      get { return 0; }
    }

    public override double EndParam
    {
      get { return vertices.Count - 1; }
    }

    internal override void OnAddedToDatabase()
    {
      base.OnAddedToDatabase();
      if (dimensionStyle.IsNull)
        dimensionStyle = database.Dimstyle;
    }

    internal override void Draw(GraphicsInterface.Geometry geometry)
    {
      // Only the line through the vertices is drawn, with no arrowhead, whereas the engine's
      // leader also draws its arrowhead when HasArrowHead is set.
      geometry.Polyline(new Point3dCollection(vertices.ToArray()), normal, System.IntPtr.Zero);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32(vertices.Count);
      foreach (Point3d vertex in vertices)
        filer.WritePoint3d(vertex);
      filer.WriteVector3d(normal);
      filer.WriteBoolean(isSplined);
      filer.WriteBoolean(hasArrowHead);
      filer.WriteHardPointerId(annotation);
      filer.WriteVector3d(annotationOffset);
      filer.WriteHardPointerId(dimensionStyle);
      filer.WriteDouble(dimasz);
      filer.WriteInt64(dimclrd.Packed);
      filer.WriteDouble(dimgap);
      filer.WriteBoolean(dimsah);
      filer.WriteDouble(dimscale);
      filer.WriteInt32(dimtad);
      filer.WriteDouble(dimtxt);
      filer.WriteInt32((int)dimlwd);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      vertices = new List<Point3d>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        vertices.Add(filer.ReadPoint3d());
      normal = filer.ReadVector3d();
      isSplined = filer.ReadBoolean();
      hasArrowHead = filer.ReadBoolean();
      annotation = filer.ReadHardPointerId();
      annotationOffset = filer.ReadVector3d();
      dimensionStyle = filer.ReadHardPointerId();
      dimasz = filer.ReadDouble();
      dimclrd = Color.FromPacked(filer.ReadInt64());
      dimgap = filer.ReadDouble();
      dimsah = filer.ReadBoolean();
      dimscale = filer.ReadDouble();
      dimtad = filer.ReadInt32();
      dimtxt = filer.ReadDouble();
      dimlwd = (LineWeight)filer.ReadInt32();
      return ErrorStatus.OK;
    }
  }
}
