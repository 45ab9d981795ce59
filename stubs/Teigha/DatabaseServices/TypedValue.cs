// Stand-in for Teigha.DatabaseServices.TypedValue of the Teigha .NET engine (TD_Mgd): a value with its DXF group code,
// the item of a result buffer (extended data, system variables, filters). An object files the typed values it keeps
// (DwgOut), each value after the number of its kind.
using System;
using System.Collections;
using Teigha.Geometry;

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

    // The kinds of value a typed value is filed with (extended data, a field's data), each after its number here.
    private static readonly Type[] Kinds =
    {
      typeof(string), typeof(double), typeof(short), typeof(int), typeof(long), typeof(bool), typeof(Point2d),
      typeof(Point3d), typeof(Vector3d), typeof(ObjectId), typeof(Handle), typeof(byte[]),
    };

    internal void DwgOut(DwgFiler filer)
    {
      filer.WriteInt16(TypeCode);
      WriteValue(filer, Value);
    }

    internal static TypedValue DwgIn(DwgFiler filer)
    {
      return new TypedValue(filer.ReadInt16(), ReadValue(filer));
    }

    internal static void WriteValue(DwgFiler filer, object value)
    {
      int kind = value == null ? -1 : Array.IndexOf(Kinds, value.GetType());
      if (value != null && kind < 0)
        throw new Runtime.Exception(Runtime.ErrorStatus.WrongObjectType);
      filer.WriteInt32(kind);
      switch (value)
      {
        case string text: filer.WriteString(text); break;
        case double number: filer.WriteDouble(number); break;
        case short number: filer.WriteInt16(number); break;
        case int number: filer.WriteInt32(number); break;
        case long number: filer.WriteInt64(number); break;
        case bool flag: filer.WriteBoolean(flag); break;
        case Point2d point: filer.WritePoint2d(point); break;
        case Point3d point: filer.WritePoint3d(point); break;
        case Vector3d vector: filer.WriteVector3d(vector); break;
        case ObjectId id: filer.WriteSoftPointerId(id); break;
        case Handle handle: filer.WriteHandle(handle); break;
        case byte[] bytes: filer.WriteBinaryChunk(bytes); break;
      }
    }

    internal static object ReadValue(DwgFiler filer)
    {
      switch (filer.ReadInt32())
      {
        case 0: return filer.ReadString();
        case 1: return filer.ReadDouble();
        case 2: return filer.ReadInt16();
        case 3: return filer.ReadInt32();
        case 4: return filer.ReadInt64();
        case 5: return filer.ReadBoolean();
        case 6: return filer.ReadPoint2d();
        case 7: return filer.ReadPoint3d();
        case 8: return filer.ReadVector3d();
        case 9: return filer.ReadSoftPointerId();
        case 10: return filer.ReadHandle();
        case 11: return filer.ReadBinaryChunk();
        default: return null;
      }
    }
  }
}
