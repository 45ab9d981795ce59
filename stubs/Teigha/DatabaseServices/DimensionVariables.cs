// Part of the stand-in for Teigha.DatabaseServices of the Teigha .NET engine (TD_Mgd): the dimension variables
// (DIMASZ, DIMTXT, ...) that a dimension style keeps and a dimension overrides, by name, with the values of a new
// drawing's Standard style where none is set. Values are kept as a system variable is (enumerations and characters
// as numbers) and filed the same way.
using System;
using System.Collections.Generic;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Keeps only the variables that were set, in a case-insensitive map sorted by name, apart from
  /// the fixed table of defaults. Put stores enumerations and characters as int through Stored, and
  /// As&lt;T&gt; turns them back into the asked type. Write puts the count and then each name and
  /// value in sorted order, and Read clears the map and refills it in that layout.
  /// </summary>
  internal sealed class DimensionVariables
  {
    private static readonly Dictionary<string, object> defaults = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
    {
      { "DIMADEC", 0 }, { "DIMALT", false }, { "DIMALTD", 2 }, { "DIMALTF", 25.4 }, { "DIMALTRND", 0.0 },
      { "DIMALTTD", 2 }, { "DIMALTTZ", 0 }, { "DIMALTU", 2 }, { "DIMALTZ", 0 }, { "DIMAPOST", "" }, { "DIMARCSYM", 0 },
      { "DIMASZ", 0.18 }, { "DIMATFIT", 3 }, { "DIMAUNIT", 0 }, { "DIMAZIN", 0 }, { "DIMBLK", ObjectId.Null },
      { "DIMBLK1", ObjectId.Null }, { "DIMBLK2", ObjectId.Null }, { "DIMCEN", 0.09 }, { "DIMCLRD", ByBlock() },
      { "DIMCLRE", ByBlock() }, { "DIMCLRT", ByBlock() }, { "DIMDEC", 4 }, { "DIMDLE", 0.0 }, { "DIMDLI", 0.38 },
      { "DIMDSEP", (int)'.' }, { "DIMEXE", 0.18 }, { "DIMEXO", 0.0625 }, { "DIMFRAC", 0 }, { "DIMFXL", 1.0 },
      { "DIMFXLON", false }, { "DIMGAP", 0.09 }, { "DIMJOGANG", Math.PI / 4 }, { "DIMJUST", 0 },
      { "DIMLDRBLK", ObjectId.Null }, { "DIMLFAC", 1.0 }, { "DIMLIM", false }, { "DIMLTEX1", ObjectId.Null },
      { "DIMLTEX2", ObjectId.Null }, { "DIMLTYPE", ObjectId.Null }, { "DIMLUNIT", 2 },
      { "DIMLWD", (int)LineWeight.ByBlock }, { "DIMLWE", (int)LineWeight.ByBlock }, { "DIMPOST", "" },
      { "DIMRND", 0.0 }, { "DIMSAH", false }, { "DIMSCALE", 1.0 }, { "DIMSD1", false }, { "DIMSD2", false },
      { "DIMSE1", false }, { "DIMSE2", false }, { "DIMSOXD", false }, { "DIMTAD", 0 }, { "DIMTDEC", 4 },
      { "DIMTFAC", 1.0 }, { "DIMTFILL", 0 }, { "DIMTFILLCLR", ByBlock() }, { "DIMTIH", true }, { "DIMTIX", false },
      { "DIMTM", 0.0 }, { "DIMTMOVE", 0 }, { "DIMTOFL", false }, { "DIMTOH", true }, { "DIMTOL", false },
      { "DIMTOLJ", 1 }, { "DIMTP", 0.0 }, { "DIMTSZ", 0.0 }, { "DIMTVP", 0.0 }, { "DIMTXSTY", ObjectId.Null },
      { "DIMTXT", 0.18 }, { "DIMTZIN", 0 }, { "DIMUPT", false }, { "DIMZIN", 0 },
    };

    private readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.OrdinalIgnoreCase);

    private static Color ByBlock()
    {
      return Color.FromColorIndex(ColorMethod.ByBlock, 0);
    }

    // The names of all the variables.
    internal static IEnumerable<string> Names
    {
      get { return defaults.Keys; }
    }

    internal IEnumerable<KeyValuePair<string, object>> Set
    {
      get { return values; }
    }

    internal bool TryGet(string name, out object value)
    {
      return values.TryGetValue(name, out value);
    }

    internal static object Default(string name)
    {
      return defaults[name];
    }

    internal void Put(string name, object value)
    {
      values[name] = Stored(value);
    }

    // A value as it is kept: enumerations and characters as numbers.
    internal static object Stored(object value)
    {
      return value is Enum ? Convert.ToInt32(value) : value is char c ? (int)c : value;
    }

    internal static T As<T>(object value)
    {
      if (typeof(T).IsEnum)
        return (T)Enum.ToObject(typeof(T), Convert.ToInt32(value));
      if (typeof(T) == typeof(char))
        return (T)(object)Convert.ToChar(Convert.ToInt32(value));
      if (typeof(T) == typeof(short))
        return (T)(object)Convert.ToInt16(value);
      return (T)value;
    }

    internal void CopyFrom(DimensionVariables other)
    {
      values.Clear();
      foreach (KeyValuePair<string, object> value in other.values)
        values[value.Key] = value.Value;
    }

    internal void Write(DwgFiler filer)
    {
      filer.WriteInt32(values.Count);
      foreach (KeyValuePair<string, object> value in values)
      {
        filer.WriteString(value.Key);
        DrawingFile.WriteVariable(filer, value.Value);
      }
    }

    internal void Read(DwgFiler filer)
    {
      values.Clear();
      for (int count = filer.ReadInt32(); count > 0; count--)
      {
        string name = filer.ReadString();
        values[name] = DrawingFile.ReadVariable(filer);
      }
    }
  }
}
