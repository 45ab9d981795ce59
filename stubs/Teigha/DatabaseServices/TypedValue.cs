// Stand-in for Teigha.DatabaseServices.TypedValue of the Teigha .NET engine (TD_Mgd): a value with its DXF group code,
// the item of a result buffer (extended data, system variables, filters).
using System.Collections;

namespace Teigha.DatabaseServices
{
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

    // Equal where the codes and values are; binary chunks by their bytes.
    public override bool Equals(object obj)
    {
      if (!(obj is TypedValue other) || other.TypeCode != TypeCode)
        return false;
      if (Value is byte[] bytes && other.Value is byte[] otherBytes)
        return StructuralComparisons.StructuralEqualityComparer.Equals(bytes, otherBytes);
      return Equals(Value, other.Value);
    }

    public override int GetHashCode()
    {
      return TypeCode.GetHashCode() ^ (Value is byte[] ? 0 : Value?.GetHashCode() ?? 0);
    }

    public static bool operator ==(TypedValue a, TypedValue b)
    {
      return a.Equals(b);
    }

    public static bool operator !=(TypedValue a, TypedValue b)
    {
      return !a.Equals(b);
    }

    public override string ToString()
    {
      return string.Format("({0},{1})", TypeCode, Value);
    }
  }
}
