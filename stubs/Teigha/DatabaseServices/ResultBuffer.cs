// Stand-in for Teigha.DatabaseServices.ResultBuffer, TypedValue and DxfCode of the Teigha .NET engine (TD_Mgd): lists
// of values each tagged with its DXF group code, as an object's extended data (DBObject.XData) is kept. Two buffers
// are equal when they hold equal values in the same order.
using System.Collections;
using System.Collections.Generic;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public enum DxfCode
  {
    Bool = 290,
    BinaryChunk = 310,
  }

  public struct TypedValue
  {
    public TypedValue(int typeCode)
      : this(typeCode, null)
    {
    }

    public TypedValue(int typeCode, object value)
    {
      TypeCode = (short)typeCode;
      Value = value;
    }

    public short TypeCode { get; }

    public object Value { get; }

    public static bool operator ==(TypedValue a, TypedValue b)
    {
      return a.TypeCode == b.TypeCode && Equals(a.Value, b.Value);
    }

    public static bool operator !=(TypedValue a, TypedValue b)
    {
      return !(a == b);
    }

    public override bool Equals(object obj)
    {
      return obj is TypedValue other && this == other;
    }

    public override int GetHashCode()
    {
      return TypeCode ^ (Value == null ? 0 : Value.GetHashCode());
    }

    public override string ToString()
    {
      return "(" + TypeCode + "," + Value + ")";
    }

    // Extended data as the filer keeps it: the group code, then the value as its kind is filed.
    internal void WriteTo(DwgFiler filer)
    {
      filer.WriteInt16(TypeCode);
      switch (Value)
      {
        case string text: filer.WriteByte(0); filer.WriteString(text); break;
        case double real: filer.WriteByte(1); filer.WriteDouble(real); break;
        case short number: filer.WriteByte(2); filer.WriteInt16(number); break;
        case int number: filer.WriteByte(3); filer.WriteInt32(number); break;
        case Point3d point: filer.WriteByte(4); filer.WritePoint3d(point); break;
        case Handle handle: filer.WriteByte(5); filer.WriteHandle(handle); break;
        case byte[] chunk: filer.WriteByte(6); filer.WriteBinaryChunk(chunk); break;
        default: throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput);
      }
    }

    internal static TypedValue ReadFrom(DwgFiler filer)
    {
      short code = filer.ReadInt16();
      switch (filer.ReadByte())
      {
        case 0: return new TypedValue(code, filer.ReadString());
        case 1: return new TypedValue(code, filer.ReadDouble());
        case 2: return new TypedValue(code, filer.ReadInt16());
        case 3: return new TypedValue(code, filer.ReadInt32());
        case 4: return new TypedValue(code, filer.ReadPoint3d());
        case 5: return new TypedValue(code, filer.ReadHandle());
        default: return new TypedValue(code, filer.ReadBinaryChunk());
      }
    }
  }

  public sealed class ResultBuffer : Runtime.DisposableWrapper, IEnumerable<TypedValue>
  {
    private readonly List<TypedValue> values = new List<TypedValue>();

    public ResultBuffer()
    {
    }

    public ResultBuffer(params TypedValue[] values)
    {
      this.values.AddRange(values);
    }

    public void Add(TypedValue value)
    {
      values.Add(value);
    }

    public TypedValue[] AsArray()
    {
      return values.ToArray();
    }

    public IEnumerator<TypedValue> GetEnumerator()
    {
      return values.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    public static bool operator ==(ResultBuffer a, ResultBuffer b)
    {
      if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
        return ReferenceEquals(a, b);
      if (a.values.Count != b.values.Count)
        return false;
      for (int i = 0; i < a.values.Count; i++)
        if (a.values[i] != b.values[i])
          return false;
      return true;
    }

    public static bool operator !=(ResultBuffer a, ResultBuffer b)
    {
      return !(a == b);
    }

    public override bool Equals(object obj)
    {
      return obj is ResultBuffer other && this == other;
    }

    public override int GetHashCode()
    {
      return values.Count;
    }
  }
}
