// Stand-in for Teigha.Runtime.RxVariant of the Teigha .NET engine (TD_Mgd): a value of one of the engine's kinds as a
// run-time object, as the property dictionaries of devices and importers keep them. Made from another variant it
// takes that one's value.
using System;

namespace Teigha.Runtime
{
  public class RxVariant : RXObject
  {
    private object value;

    public RxVariant(RXObject value)
    {
      this.value = value is RxVariant variant ? variant.value : value;
    }

    public RxVariant(bool value)
    {
      this.value = value;
    }

    public RxVariant(double value)
    {
      this.value = value;
    }

    public RxVariant(uint value)
    {
      this.value = value;
    }

    public RxVariant(string value)
    {
      this.value = value;
    }

    // The variant that a native object's address names; the stand-in has no native objects, so it holds the address.
    public RxVariant(IntPtr value)
    {
      this.value = value;
    }

    public bool Boolean
    {
      get { return Convert.ToBoolean(value); }
      set { this.value = value; }
    }

    public override string ToString()
    {
      return Convert.ToString(value);
    }
  }
}
