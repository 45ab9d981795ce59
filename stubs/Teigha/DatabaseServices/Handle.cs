// Stand-in for Teigha.DatabaseServices.Handle of the Teigha .NET engine (TD_Mgd): the number that names an object
// within its database for good (it is saved with the drawing; an ObjectId lasts only while the database is open).
// The database gives them out in turn from 1 as objects are added.
using System.Globalization;

namespace Teigha.DatabaseServices
{
  public struct Handle
  {
    public Handle(long value)
    {
      Value = value;
    }

    public long Value { get; }

    public bool IsOne
    {
      get { return Value == 1; }
    }

    // As the drawing files write it: hexadecimal.
    public override string ToString()
    {
      return Value.ToString("X");
    }

    internal static Handle Parse(string hex)
    {
      return new Handle(long.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
    }

    public override bool Equals(object obj)
    {
      return obj is Handle h && h.Value == Value;
    }

    public override int GetHashCode()
    {
      return Value.GetHashCode();
    }

    public static bool operator ==(Handle a, Handle b)
    {
      return a.Value == b.Value;
    }

    public static bool operator !=(Handle a, Handle b)
    {
      return a.Value != b.Value;
    }
  }
}
