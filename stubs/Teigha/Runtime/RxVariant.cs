// Stand-in for Teigha.Runtime.RxVariant and RxVariantType of the Teigha .NET engine (TD_Mgd): a value of one of the
// engine's simple types (a device's or an importer's property), which knows its type. Setting it through a typed
// property changes its type; reading it through another converts the value.
using System;

namespace Teigha.Runtime
{
  public enum RxVariantType
  {
    kVoid,
    kString,
    kBool,
    kInt8,
    kUInt8,
    kInt16,
    kUInt16,
    kInt32,
    kUInt32,
    kInt64,
    kDouble,
    kIntPtr,
    kRxObject,
  }

  public class RxVariant : RXObject
  {
    private object value;

    public RxVariant()
    {
    }

    // Of another variant, its value; else the object.
    public RxVariant(RXObject value)
    {
      RxVariant variant = value as RxVariant;
      Set(variant == null ? RxVariantType.kRxObject : variant.Type, variant == null ? value : variant.value);
    }

    public RxVariant(bool value)
    {
      Set(RxVariantType.kBool, value);
    }

    public RxVariant(short value)
    {
      Set(RxVariantType.kInt16, value);
    }

    public RxVariant(ushort value)
    {
      Set(RxVariantType.kUInt16, value);
    }

    public RxVariant(int value)
    {
      Set(RxVariantType.kInt32, value);
    }

    public RxVariant(uint value)
    {
      Set(RxVariantType.kUInt32, value);
    }

    public RxVariant(long value)
    {
      Set(RxVariantType.kInt64, value);
    }

    public RxVariant(double value)
    {
      Set(RxVariantType.kDouble, value);
    }

    public RxVariant(IntPtr value)
    {
      Set(RxVariantType.kIntPtr, value);
    }

    public RxVariant(string value)
    {
      Set(RxVariantType.kString, value);
    }

    public RxVariantType Type { get; private set; }

    private void Set(RxVariantType type, object newValue)
    {
      Type = type;
      value = newValue;
    }

    private T Get<T>()
    {
      return value is T typed ? typed : (T)Convert.ChangeType(value, typeof(T));
    }

    public bool Boolean
    {
      get { return Get<bool>(); }
      set { Set(RxVariantType.kBool, value); }
    }

    public sbyte Int8
    {
      get { return Get<sbyte>(); }
      set { Set(RxVariantType.kInt8, value); }
    }

    public byte UInt8
    {
      get { return Get<byte>(); }
      set { Set(RxVariantType.kUInt8, value); }
    }

    public short Int16
    {
      get { return Get<short>(); }
      set { Set(RxVariantType.kInt16, value); }
    }

    public ushort UInt16
    {
      get { return Get<ushort>(); }
      set { Set(RxVariantType.kUInt16, value); }
    }

    public int Int32
    {
      get { return Get<int>(); }
      set { Set(RxVariantType.kInt32, value); }
    }

    public uint UInt32
    {
      get { return Get<uint>(); }
      set { Set(RxVariantType.kUInt32, value); }
    }

    public long Int64
    {
      get { return Get<long>(); }
      set { Set(RxVariantType.kInt64, value); }
    }

    public double Double
    {
      get { return Get<double>(); }
      set { Set(RxVariantType.kDouble, value); }
    }

    public IntPtr IntPtr
    {
      get { return (IntPtr)value; }
      set { Set(RxVariantType.kIntPtr, value); }
    }

    public string Str
    {
      get { return Get<string>(); }
      set { Set(RxVariantType.kString, value); }
    }

    public override string ToString()
    {
      return Convert.ToString(value);
    }
  }
}
