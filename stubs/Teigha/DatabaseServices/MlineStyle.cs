// Stand-in for Teigha.DatabaseServices.MlineStyle, MlineStyleElement and MlineStyleElementCollection of the Teigha .NET
// engine (TD_Mgd): a multiline style, the parallel lines (elements) of a multiline, each at its offset from the
// multiline's path with its color and linetype, and the caps, miters and fill. The elements are kept in the order of
// their offsets, greatest first. Reset makes the standard style: two elements at offsets 0.5 and -0.5.
using System;
using System.Collections.Generic;
using Teigha.Colors;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class MlineStyle : DBObject
  {
    private readonly MlineStyleElementCollection elements = new MlineStyleElementCollection();
    private string name = "";
    private string description = "";
    private double startAngle = Math.PI / 2;
    private double endAngle = Math.PI / 2;
    private bool showMiters;
    private bool startSquareCap;
    private bool endSquareCap;
    private bool startInnerArcs;
    private bool endInnerArcs;
    private bool startRoundCap;
    private bool endRoundCap;
    private bool filled;
    private Color fillColor = new Color();

    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    public string Description
    {
      get { return description; }
      set { description = value; }
    }

    public double StartAngle
    {
      get { return startAngle; }
      set { startAngle = value; }
    }

    public double EndAngle
    {
      get { return endAngle; }
      set { endAngle = value; }
    }

    public bool ShowMiters
    {
      get { return showMiters; }
      set { showMiters = value; }
    }

    public bool StartSquareCap
    {
      get { return startSquareCap; }
      set { startSquareCap = value; }
    }

    public bool EndSquareCap
    {
      get { return endSquareCap; }
      set { endSquareCap = value; }
    }

    public bool StartInnerArcs
    {
      get { return startInnerArcs; }
      set { startInnerArcs = value; }
    }

    public bool EndInnerArcs
    {
      get { return endInnerArcs; }
      set { endInnerArcs = value; }
    }

    public bool StartRoundCap
    {
      get { return startRoundCap; }
      set { startRoundCap = value; }
    }

    public bool EndRoundCap
    {
      get { return endRoundCap; }
      set { endRoundCap = value; }
    }

    public bool Filled
    {
      get { return filled; }
      set { filled = value; }
    }

    public Color FillColor
    {
      get { return fillColor; }
      set { fillColor = value; }
    }

    public MlineStyleElementCollection Elements
    {
      get { return elements; }
    }

    // Takes the other style's settings and elements (its name too).
    public void Set(MlineStyle source, bool checkIfReferenced)
    {
      // The real class uses checkIfReferenced to check, before changing the style, whether
      // multilines in the database use it; this stub ignores the flag and always copies.
      CopyFrom(source);
    }

    // The standard style.
    public void Reset()
    {
      description = "";
      startAngle = endAngle = Math.PI / 2;
      showMiters = startSquareCap = endSquareCap = startInnerArcs = endInnerArcs = startRoundCap = endRoundCap = filled = false;
      fillColor = new Color();
      elements.Clear();
      elements.Add(new MlineStyleElement(0.5, new Color(), ObjectId.Null), false);
      elements.Add(new MlineStyleElement(-0.5, new Color(), ObjectId.Null), false);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(name);
      filer.WriteString(description);
      filer.WriteDouble(startAngle);
      filer.WriteDouble(endAngle);
      foreach (bool flag in new[] { showMiters, startSquareCap, endSquareCap, startInnerArcs, endInnerArcs, startRoundCap, endRoundCap, filled })
        filer.WriteBoolean(flag);
      filer.WriteInt64(fillColor.Packed);
      filer.WriteInt32(elements.Count);
      foreach (MlineStyleElement element in elements)
      {
        filer.WriteDouble(element.Offset);
        filer.WriteInt64(element.Color.Packed);
        filer.WriteHardPointerId(element.LinetypeId);
      }
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      name = filer.ReadString();
      description = filer.ReadString();
      startAngle = filer.ReadDouble();
      endAngle = filer.ReadDouble();
      showMiters = filer.ReadBoolean();
      startSquareCap = filer.ReadBoolean();
      endSquareCap = filer.ReadBoolean();
      startInnerArcs = filer.ReadBoolean();
      endInnerArcs = filer.ReadBoolean();
      startRoundCap = filer.ReadBoolean();
      endRoundCap = filer.ReadBoolean();
      filled = filer.ReadBoolean();
      fillColor = Color.FromPacked(filer.ReadInt64());
      elements.Clear();
      for (int count = filer.ReadInt32(); count > 0; count--)
        elements.Insert(elements.Count, new MlineStyleElement(filer.ReadDouble(), Color.FromPacked(filer.ReadInt64()), filer.ReadHardPointerId()));
      return ErrorStatus.OK;
    }
  }

  public class MlineStyleElement : RXObject
  {
    public MlineStyleElement(double offset, Color color, ObjectId linetype)
    {
      Offset = offset;
      Color = color;
      LinetypeId = linetype;
    }

    public double Offset { get; }

    public Color Color { get; }

    public ObjectId LinetypeId { get; }

    public override string ToString()
    {
      return string.Format("{0} {1} {2}", Offset, Color, LinetypeId);
    }
  }

  public class MlineStyleElementCollection : RXObject, IEnumerable<MlineStyleElement>
  {
    private readonly List<MlineStyleElement> elements = new List<MlineStyleElement>();

    public int Count
    {
      get { return elements.Count; }
    }

    public MlineStyleElement this[int index]
    {
      get { return elements[index]; }
      set { elements[index] = value; }
    }

    // Puts the element among the others by its offset, greatest first; gives its index.
    public int Add(MlineStyleElement newElement, bool checkIfReferenced)
    {
      // The real class uses checkIfReferenced to check, before adding the element, whether
      // multilines in the database use the style; this stub ignores the flag and always adds.
      int index = elements.FindIndex(e => e.Offset < newElement.Offset);
      Insert(index < 0 ? elements.Count : index, newElement);
      return elements.IndexOf(newElement);
    }

    internal void Insert(int index, MlineStyleElement element)
    {
      elements.Insert(index, element);
    }

    public void RemoveAt(int index)
    {
      elements.RemoveAt(index);
    }

    public void Clear()
    {
      elements.Clear();
    }

    public void CopyTo(MlineStyleElement[] array, int index)
    {
      elements.CopyTo(array, index);
    }

    public IEnumerator<MlineStyleElement> GetEnumerator()
    {
      return elements.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }
}
