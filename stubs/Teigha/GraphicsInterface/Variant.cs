// Stand-in for Teigha.GraphicsInterface.Variant of the Teigha .NET engine (TD_Mgd): the value of a trait of a visual
// style, of one of the types VariantType names; read through a property of another type, it is converted.
using System;
using Teigha.Colors;

namespace Teigha.GraphicsInterface
{
  public class Variant : Runtime.RXObject
  {
    private readonly object value;

    internal Variant(VariantType type, object value)
    {
      Type = type;
      this.value = value;
    }

    public VariantType Type { get; }

    private T Get<T>()
    {
      return value is T typed ? typed : (T)Convert.ChangeType(value ?? default(T), typeof(T));
    }

    public bool Boolean
    {
      get { return Get<bool>(); }
    }

    public sbyte Char
    {
      get { return Get<sbyte>(); }
    }

    public byte Uchar
    {
      get { return Get<byte>(); }
    }

    public short Short
    {
      get { return Get<short>(); }
    }

    public ushort Ushort
    {
      get { return Get<ushort>(); }
    }

    public int Int
    {
      get { return Get<int>(); }
    }

    public uint Uint
    {
      get { return Get<uint>(); }
    }

    public long Long
    {
      get { return Get<long>(); }
    }

    public ulong Ulong
    {
      get { return Get<ulong>(); }
    }

    public float Float
    {
      get { return Get<float>(); }
    }

    public double Double
    {
      get { return Get<double>(); }
    }

    public string String
    {
      get { return value?.ToString() ?? ""; }
    }

    public EntityColor Color
    {
      get { return value is EntityColor color ? color : new EntityColor(ColorMethod.None); }
    }

    // The number of elements: a value that is no table has one (the stand-in makes no tables).
    public int ElemCount()
    {
      return 1;
    }

    public override string ToString()
    {
      return string.Format("{0}: {1}", Type, value);
    }
  }
}
