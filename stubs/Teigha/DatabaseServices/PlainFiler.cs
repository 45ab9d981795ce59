// Part of the stand-in for Teigha.DatabaseServices of the Teigha .NET engine (TD_Mgd): the stand-in's own DWG filer.
// It keeps what an object writes as a list of items, one a line in the stand-in's drawing file: a tag of the kind of
// value and the value (D 1.5, S text, ID 1F), ids by the handle of their object. It serves the drawing files
// (DrawingFile), and the copies and undo images of objects (DBObject.Clone, Transaction). Reading checks each item's
// tag, so an object must read its fields in the order it writes them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  internal sealed class PlainFiler : DwgFiler
  {
    private readonly FilerType filerType;
    private readonly Database database;
    private readonly List<string> items;
    private int position;

    // A filer to write to; ids are read back from the database given.
    internal PlainFiler(FilerType filerType, Database database)
      : this(filerType, database, new List<string>())
    {
    }

    // A filer to read the items given.
    internal PlainFiler(FilerType filerType, Database database, List<string> items)
    {
      this.filerType = filerType;
      this.database = database;
      this.items = items;
    }

    internal List<string> Items
    {
      get { return items; }
    }

    public override ErrorStatus FilerStatus { get; set; }

    public override FilerType FilerType
    {
      get { return filerType; }
    }

    public override long Position
    {
      get { return position; }
    }

    public override void ResetFilerStatus()
    {
      FilerStatus = ErrorStatus.OK;
    }

    // Offset in items; method 0 from the start, 1 from the position, 2 from the end.
    public override void Seek(long offset, int method)
    {
      position = (int)offset + (method == 1 ? position : method == 2 ? items.Count : 0);
    }

    private static string Number(double value)
    {
      return value.ToString("R", CultureInfo.InvariantCulture);
    }

    private static double Number(string text)
    {
      return double.Parse(text, CultureInfo.InvariantCulture);
    }

    private void Put(string tag, string value)
    {
      items.Add(tag + " " + value);
    }

    private void Put(string tag, params double[] values)
    {
      Put(tag, string.Join(" ", Array.ConvertAll(values, Number)));
    }

    // The value of the next item, which must carry the tag.
    private string Take(string tag)
    {
      string item = position < items.Count ? items[position] : "";
      if (!item.StartsWith(tag + " ", StringComparison.Ordinal))
        throw new Runtime.Exception(ErrorStatus.BadDwgHeader,
          string.Format("eBadDwgHeader: item {0} of the drawing data is \"{1}\" where a {2} value is read", position, item, tag));
      position++;
      return item.Substring(tag.Length + 1);
    }

    private double[] TakeNumbers(string tag)
    {
      return Array.ConvertAll(Take(tag).Split(' '), Number);
    }

    private ObjectId TakeId(string tag)
    {
      Handle handle = Handle.Parse(Take(tag));
      DBObject target = handle.Value == 0 ? null : database.Lookup(handle);
      return target == null ? ObjectId.Null : target.ObjectId;
    }

    // An id of another database (or of none) is not kept.
    private void PutId(string tag, ObjectId value)
    {
      Put(tag, value.Database == database ? value.Handle.ToString() : "0");
    }

    public override IntPtr ReadAddress()
    {
      return new IntPtr(long.Parse(Take("A"), CultureInfo.InvariantCulture));
    }

    public override byte[] ReadBinaryChunk()
    {
      return Convert.FromBase64String(Take("X"));
    }

    public override bool ReadBoolean()
    {
      return Take("B") == "1";
    }

    public override byte ReadByte()
    {
      return (byte)ReadInt64();
    }

    public override void ReadBytes(byte[] value)
    {
      ReadBinaryChunk().CopyTo(value, 0);
    }

    public override double ReadDouble()
    {
      return Number(Take("D"));
    }

    public override Handle ReadHandle()
    {
      return Handle.Parse(Take("H"));
    }

    public override ObjectId ReadHardOwnershipId()
    {
      return TakeId("HO");
    }

    public override ObjectId ReadHardPointerId()
    {
      return TakeId("HP");
    }

    public override short ReadInt16()
    {
      return (short)ReadInt64();
    }

    public override int ReadInt32()
    {
      return (int)ReadInt64();
    }

    public override long ReadInt64()
    {
      return long.Parse(Take("I"), CultureInfo.InvariantCulture);
    }

    public override Point2d ReadPoint2d()
    {
      double[] v = TakeNumbers("P2");
      return new Point2d(v[0], v[1]);
    }

    public override Point3d ReadPoint3d()
    {
      return new Point3d(TakeNumbers("P3"));
    }

    public override Scale3d ReadScale3d()
    {
      double[] v = TakeNumbers("S3");
      return new Scale3d(v[0], v[1], v[2]);
    }

    public override ObjectId ReadSoftOwnershipId()
    {
      return TakeId("SO");
    }

    public override ObjectId ReadSoftPointerId()
    {
      return TakeId("SP");
    }

    // Backslashes, line breaks and a null string are escaped: \\, \n, \r, \0.
    public override string ReadString()
    {
      string text = Take("S");
      if (text == "\\0")
        return null;
      StringBuilder result = new StringBuilder();
      for (int i = 0; i < text.Length; i++)
      {
        char c = text[i];
        if (c == '\\' && i + 1 < text.Length)
        {
          c = text[++i];
          c = c == 'n' ? '\n' : c == 'r' ? '\r' : c;
        }
        result.Append(c);
      }
      return result.ToString();
    }

    public override ushort ReadUInt16()
    {
      return (ushort)ReadInt64();
    }

    public override uint ReadUInt32()
    {
      return (uint)ReadInt64();
    }

    public override ulong ReadUInt64()
    {
      return ulong.Parse(Take("U"), CultureInfo.InvariantCulture);
    }

    public override Vector2d ReadVector2d()
    {
      double[] v = TakeNumbers("V2");
      return new Vector2d(v[0], v[1]);
    }

    public override Vector3d ReadVector3d()
    {
      return new Vector3d(TakeNumbers("V3"));
    }

    public override void WriteAddress(IntPtr value)
    {
      Put("A", value.ToInt64().ToString(CultureInfo.InvariantCulture));
    }

    public override void WriteBinaryChunk(byte[] chunk)
    {
      Put("X", Convert.ToBase64String(chunk));
    }

    public override void WriteBoolean(bool value)
    {
      Put("B", value ? "1" : "0");
    }

    public override void WriteByte(byte value)
    {
      WriteInt64(value);
    }

    public override void WriteBytes(byte[] value)
    {
      WriteBinaryChunk(value);
    }

    public override void WriteDouble(double value)
    {
      Put("D", value);
    }

    public override void WriteHandle(Handle value)
    {
      Put("H", value.ToString());
    }

    public override void WriteHardOwnershipId(ObjectId value)
    {
      PutId("HO", value);
    }

    public override void WriteHardPointerId(ObjectId value)
    {
      PutId("HP", value);
    }

    public override void WriteInt16(short value)
    {
      WriteInt64(value);
    }

    public override void WriteInt32(int value)
    {
      WriteInt64(value);
    }

    public override void WriteInt64(long value)
    {
      Put("I", value.ToString(CultureInfo.InvariantCulture));
    }

    public override void WritePoint2d(Point2d value)
    {
      Put("P2", value.X, value.Y);
    }

    public override void WritePoint3d(Point3d value)
    {
      Put("P3", value.X, value.Y, value.Z);
    }

    public override void WriteScale3d(Scale3d value)
    {
      Put("S3", value.X, value.Y, value.Z);
    }

    public override void WriteSoftOwnershipId(ObjectId value)
    {
      PutId("SO", value);
    }

    public override void WriteSoftPointerId(ObjectId value)
    {
      PutId("SP", value);
    }

    public override void WriteString(string value)
    {
      Put("S", value == null ? "\\0" : value.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r"));
    }

    public override void WriteUInt16(ushort value)
    {
      WriteInt64(value);
    }

    public override void WriteUInt32(uint value)
    {
      WriteInt64(value);
    }

    public override void WriteUInt64(ulong value)
    {
      Put("U", value.ToString(CultureInfo.InvariantCulture));
    }

    public override void WriteVector2d(Vector2d value)
    {
      Put("V2", value.X, value.Y);
    }

    public override void WriteVector3d(Vector3d value)
    {
      Put("V3", value.X, value.Y, value.Z);
    }
  }
}
