// Part of the stand-in for Teigha.DatabaseServices of the Teigha .NET engine (TD_Mgd): the stand-in's own drawing
// file, which Database.SaveAs and ReadDwgFile (and DxfOut and DxfIn) write and read in place of DWG and DXF. It is
// text: a first line naming the format, then the items of a PlainFiler, one a line:
//   the DWG version; the number of objects, then the type and handle of each; the next handle; the ids of the
//   tables, the named objects dictionary and the current space; the system variables (name, kind, value); then the
//   fields of each object as its DwgOutFields writes them, in the order of the list.
// Reading makes every object of the list first, so that the ids in the fields name them.
using System;
using System.Collections.Generic;
using System.IO;
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  internal static class DrawingFile
  {
    private const string Drawing = "TD_Mgd stand-in drawing";
    private const string DxfDrawing = "TD_Mgd stand-in drawing (DXF)";

    internal static void Write(Database database, string fileName, DwgVersion version, bool dxf)
    {
      PlainFiler filer = new PlainFiler(FilerType.FileFiler, database);
      List<DBObject> objects = database.Objects();
      filer.WriteString(version.ToString());
      filer.WriteInt32(objects.Count);
      foreach (DBObject obj in objects)
      {
        filer.WriteString(obj.GetType().FullName);
        filer.WriteHandle(obj.Handle);
      }
      filer.WriteHandle(database.Handseed);
      foreach (ObjectId id in Ids(database))
        filer.WriteHardPointerId(id);
      filer.WriteInt32(database.Variables.Count);
      foreach (KeyValuePair<string, object> variable in database.Variables)
      {
        filer.WriteString(variable.Key);
        WriteVariable(filer, variable.Value);
      }
      foreach (DBObject obj in objects)
        obj.DwgOutFields(filer);
      List<string> lines = new List<string> { dxf ? DxfDrawing : Drawing };
      lines.AddRange(filer.Items);
      File.WriteAllLines(fileName, lines);
    }

    internal static void Read(Database database, string fileName)
    {
      if (!File.Exists(fileName))
        throw new Runtime.Exception(ErrorStatus.CantOpenFile, "eCantOpenFile: " + fileName);
      List<string> lines = new List<string>(File.ReadAllLines(fileName));
      if (lines.Count == 0 || (lines[0] != Drawing && lines[0] != DxfDrawing))
        throw new Runtime.Exception(ErrorStatus.BadDwgHeader, "eBadDwgHeader: " + fileName
          + " is no drawing of the Teigha stand-in, which reads only the files it writes (a DWG or DXF file needs the Teigha engine)");
      lines.RemoveAt(0);
      PlainFiler filer = new PlainFiler(FilerType.FileFiler, database, lines);
      filer.ReadString();
      List<DBObject> objects = new List<DBObject>();
      List<Handle> handles = new List<Handle>();
      for (int count = filer.ReadInt32(); count > 0; count--)
      {
        Type type = typeof(DrawingFile).Assembly.GetType(filer.ReadString(), true);
        objects.Add((DBObject)Activator.CreateInstance(type, true));
        handles.Add(filer.ReadHandle());
      }
      database.Clear(filer.ReadHandle().Value);
      for (int i = 0; i < objects.Count; i++)
        database.Register(objects[i], handles[i]);
      database.BlockTableId = filer.ReadHardPointerId();
      database.LayerTableId = filer.ReadHardPointerId();
      database.TextStyleTableId = filer.ReadHardPointerId();
      database.LinetypeTableId = filer.ReadHardPointerId();
      database.DimStyleTableId = filer.ReadHardPointerId();
      database.RegAppTableId = filer.ReadHardPointerId();
      database.UcsTableId = filer.ReadHardPointerId();
      database.ViewTableId = filer.ReadHardPointerId();
      database.ViewportTableId = filer.ReadHardPointerId();
      database.NamedObjectsDictionaryId = filer.ReadHardPointerId();
      for (int count = filer.ReadInt32(); count > 0; count--)
      {
        string name = filer.ReadString();
        database.Variables[name] = ReadVariable(filer);
      }
      foreach (DBObject obj in objects)
        obj.DwgInFields(filer);
    }

    // In the order Read reads them.
    private static ObjectId[] Ids(Database database)
    {
      return new[] { database.BlockTableId, database.LayerTableId, database.TextStyleTableId, database.LinetypeTableId,
        database.DimStyleTableId, database.RegAppTableId, database.UcsTableId, database.ViewTableId, database.ViewportTableId,
        database.NamedObjectsDictionaryId };
    }

    // A system variable's value with its kind: a flag, number, text, point, vector, id or color (enumerations are
    // kept as numbers).
    internal static void WriteVariable(DwgFiler filer, object value)
    {
      switch (value)
      {
        case bool flag:
          filer.WriteString("bool");
          filer.WriteBoolean(flag);
          break;
        case short number:
          filer.WriteString("short");
          filer.WriteInt16(number);
          break;
        case int number:
          filer.WriteString("int");
          filer.WriteInt32(number);
          break;
        case double number:
          filer.WriteString("double");
          filer.WriteDouble(number);
          break;
        case string text:
          filer.WriteString("string");
          filer.WriteString(text);
          break;
        case Point3d point:
          filer.WriteString("Point3d");
          filer.WritePoint3d(point);
          break;
        case Point2d point:
          filer.WriteString("Point2d");
          filer.WritePoint2d(point);
          break;
        case Vector3d vector:
          filer.WriteString("Vector3d");
          filer.WriteVector3d(vector);
          break;
        case ObjectId id:
          filer.WriteString("ObjectId");
          filer.WriteHardPointerId(id);
          break;
        case Color color:
          filer.WriteString("Color");
          filer.WriteInt64(color.Packed);
          break;
        default:
          throw new Runtime.Exception(ErrorStatus.NotApplicable, "A system variable of kind " + value.GetType() + " can't be saved");
      }
    }

    internal static object ReadVariable(DwgFiler filer)
    {
      switch (filer.ReadString())
      {
        case "bool":
          return filer.ReadBoolean();
        case "short":
          return filer.ReadInt16();
        case "int":
          return filer.ReadInt32();
        case "double":
          return filer.ReadDouble();
        case "string":
          return filer.ReadString();
        case "Point3d":
          return filer.ReadPoint3d();
        case "Point2d":
          return filer.ReadPoint2d();
        case "Vector3d":
          return filer.ReadVector3d();
        case "ObjectId":
          return filer.ReadHardPointerId();
        case "Color":
          return Color.FromPacked(filer.ReadInt64());
        default:
          throw new Runtime.Exception(ErrorStatus.BadDwgHeader);
      }
    }
  }
}
