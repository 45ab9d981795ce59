// Stand-in for Teigha.DatabaseServices.LinetypeTable and LinetypeTableRecord of the Teigha .NET engine (TD_Mgd): the
// linetypes, each a pattern of dashes (a positive length draws, a negative one leaves a gap), a dash carrying a shape
// or a text of a text style where it is given one.
using System.Collections.Generic;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public sealed class LinetypeTable : SymbolTable
  {
    internal LinetypeTable()
      : base(typeof(LinetypeTableRecord))
    {
    }
  }

  public sealed class LinetypeTableRecord : SymbolTableRecord
  {
    private sealed class Dash
    {
      internal double Length;
      internal ObjectId ShapeStyle;
      internal int ShapeNumber;
      internal Vector2d ShapeOffset;
      internal double ShapeScale = 1;
      internal double ShapeRotation;
      internal bool ShapeIsUcsOriented;
      internal string Text = "";
    }

    private readonly List<Dash> dashes = new List<Dash>();
    private string comments = "";
    private bool isScaledToFit;
    private double patternLength;

    public string Comments
    {
      get { return comments; }
      set { comments = value; }
    }

    // The description as the linetype file writes it: the comments.
    public string AsciiDescription
    {
      get { return comments; }
      set { comments = value; }
    }

    public bool IsScaledToFit
    {
      get { return isScaledToFit; }
      set { isScaledToFit = value; }
    }

    public double PatternLength
    {
      get { return patternLength; }
      set { patternLength = value; }
    }

    public int NumDashes
    {
      get { return dashes.Count; }
      set
      {
        while (dashes.Count > value)
          dashes.RemoveAt(dashes.Count - 1);
        while (dashes.Count < value)
          dashes.Add(new Dash());
      }
    }

    private Dash At(int index)
    {
      if (index < 0 || index >= dashes.Count)
        throw new Runtime.Exception(Runtime.ErrorStatus.InvalidIndex);
      return dashes[index];
    }

    public double DashLengthAt(int index)
    {
      return At(index).Length;
    }

    public void SetDashLengthAt(int index, double value)
    {
      At(index).Length = value;
    }

    public ObjectId ShapeStyleAt(int index)
    {
      return At(index).ShapeStyle;
    }

    public void SetShapeStyleAt(int index, ObjectId value)
    {
      At(index).ShapeStyle = value;
    }

    public int ShapeNumberAt(int index)
    {
      return At(index).ShapeNumber;
    }

    public void SetShapeNumberAt(int index, int value)
    {
      At(index).ShapeNumber = value;
    }

    public Vector2d ShapeOffsetAt(int index)
    {
      return At(index).ShapeOffset;
    }

    public void SetShapeOffsetAt(int index, Vector2d value)
    {
      At(index).ShapeOffset = value;
    }

    public double ShapeScaleAt(int index)
    {
      return At(index).ShapeScale;
    }

    public void SetShapeScaleAt(int index, double value)
    {
      At(index).ShapeScale = value;
    }

    public double ShapeRotationAt(int index)
    {
      return At(index).ShapeRotation;
    }

    public void SetShapeRotationAt(int index, double value)
    {
      At(index).ShapeRotation = value;
    }

    public bool ShapeIsUcsOrientedAt(int index)
    {
      return At(index).ShapeIsUcsOriented;
    }

    public void SetShapeIsUcsOrientedAt(int index, bool value)
    {
      At(index).ShapeIsUcsOriented = value;
    }

    public string TextAt(int index)
    {
      return At(index).Text;
    }

    public void SetTextAt(int index, string value)
    {
      At(index).Text = value;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(comments);
      filer.WriteBoolean(isScaledToFit);
      filer.WriteDouble(patternLength);
      filer.WriteInt32(dashes.Count);
      foreach (Dash dash in dashes)
      {
        filer.WriteDouble(dash.Length);
        filer.WriteHardPointerId(dash.ShapeStyle);
        filer.WriteInt32(dash.ShapeNumber);
        filer.WriteVector2d(dash.ShapeOffset);
        filer.WriteDouble(dash.ShapeScale);
        filer.WriteDouble(dash.ShapeRotation);
        filer.WriteBoolean(dash.ShapeIsUcsOriented);
        filer.WriteString(dash.Text);
      }
    }

    public override Runtime.ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      comments = filer.ReadString();
      isScaledToFit = filer.ReadBoolean();
      patternLength = filer.ReadDouble();
      dashes.Clear();
      for (int count = filer.ReadInt32(); count > 0; count--)
      {
        dashes.Add(new Dash
        {
          Length = filer.ReadDouble(),
          ShapeStyle = filer.ReadHardPointerId(),
          ShapeNumber = filer.ReadInt32(),
          ShapeOffset = filer.ReadVector2d(),
          ShapeScale = filer.ReadDouble(),
          ShapeRotation = filer.ReadDouble(),
          ShapeIsUcsOriented = filer.ReadBoolean(),
          Text = filer.ReadString(),
        });
      }
      return Runtime.ErrorStatus.OK;
    }
  }
}
