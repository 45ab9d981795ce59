/*
 * Defines a DxfFiler subclass nested in Test that stores nothing: almost every override turns the
 * call into a text line passed to WriteLine, and those that return a value give a fixed one.
 * Passing it to an object's DXF output therefore yields the sequence of calls with their values
 * and DxfCode group codes. Read overrides log a fixed "DwgFiler." label and return zero, default
 * structs or null, while write overrides log their own method name, taken by reflection, with the
 * value and code. Status queries report OK, no end of file, object or extended data, and subclass
 * data always present. A small settings struct pairing two integers sits alongside.
 */
using System;
using System.Reflection;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace TD_MgdTest
{
  partial class Test : TestCore
  {
    #region Output_Test
    private partial class TestDxfFiler : DxfFiler
    {
      /// <summary>
      /// The Read overrides down to ReadVector3d never read anything. Each logs a fixed label and
      /// returns false, zero, an empty struct or null, so a caller reading through this filer only
      /// ever gets default values.
      /// </summary>
      public override bool ReadBoolean()
      {
        WriteLine(string.Format("DwgFiler.ReadBoolean"));
        return false;
      }
      public override byte ReadByte()
      {
        WriteLine(string.Format("DwgFiler.ReadByte"));
        return 0;
      }
      /// <summary>
      /// The supplied array is left exactly as the caller passed it, with nothing written into it.
      /// </summary>
      public override void ReadBytes(byte[] value)
      {
        WriteLine(string.Format("DwgFiler.ReadBytes"));
      }
      public override double ReadDouble()
      {
        WriteLine(string.Format("DwgFiler.ReadDouble"));
        return 0.0;
      }
      public override Handle ReadHandle()
      {
        WriteLine(string.Format("DwgFiler.ReadHandle"));
        return new Handle();
      }
      public override short ReadInt16()
      {
        WriteLine(string.Format("DwgFiler.ReadInt16"));
        return 0;
      }
      public override int ReadInt32()
      {
        WriteLine(string.Format("DwgFiler.ReadInt32"));
        return 0;
      }
      public override long ReadInt64()
      {
        WriteLine(string.Format("DwgFiler.ReadInt64"));
        return 0;
      }
      /// <summary>
      /// The labels for the point and scale reads drop the Read prefix, for example
      /// "DwgFiler.Point2d".
      /// </summary>
      public override Point2d ReadPoint2d()
      {
        WriteLine(string.Format("DwgFiler.Point2d"));
        return new Point2d();
      }
      public override Point3d ReadPoint3d()
      {
        WriteLine(string.Format("DwgFiler.Point3d"));
        return new Point3d();
      }
      public override Scale3d ReadScale3d()
      {
        WriteLine(string.Format("DwgFiler.Scale3d"));
        return new Scale3d();
      }
      /// <summary>
      /// This returns null rather than an empty string, so a caller using the result must allow for
      /// null.
      /// </summary>
      public override string ReadString()
      {
        WriteLine(string.Format("DwgFiler.ReadString"));
        return null;
      }
      public override ushort ReadUInt16()
      {
        WriteLine(string.Format("DwgFiler.ReadUInt16"));
        return 0;
      }
      public override uint ReadUInt32()
      {
        WriteLine(string.Format("DwgFiler.ReadUInt32"));
        return 0;
      }
      public override ulong ReadUInt64()
      {
        WriteLine(string.Format("DwgFiler.ReadUInt64"));
        return 0;
      }
      public override Vector2d ReadVector2d()
      {
        WriteLine(string.Format("DwgFiler.ReadVector2d"));
        return new Vector2d();
      }
      public override Vector3d ReadVector3d()
      {
        WriteLine(string.Format("DwgFiler.ReadVector3d"));
        return new Vector3d();
      }
      /// <summary>
      /// Nothing moves, and Position below always reports 0.
      /// </summary>
      public override void Seek(long offset, int method)
      {
        WriteLine(string.Format("DwgFiler.Seek"));
      }
      /// <summary>
      /// MethodBase.GetCurrentMethod().Name yields the override's own name, so this logs
      /// "WriteAngle = 1.5, DxfCode = " followed by the DxfCode member name and then the precision.
      /// </summary>
      public override void WriteAngle(DxfCode opCode, double value, int precision)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}, precision = {3}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString(), precision));
      }
      public override void WriteName(DxfCode opCode, string value)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, value, opCode.ToString()));
      }
      /// <summary>
      /// This returns true for every subclass marker name, so a caller checking for a marker always
      /// proceeds as if it matched.
      /// </summary>
      public override bool AtSubclassData(string value)
      {
        WriteLine(string.Format("{0} = {1}",
          MethodBase.GetCurrentMethod().Name, value));
        return true;
      }
      public override void WriteVector2d(DxfCode opCode, Vector2d value, int precision)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}, precision = {3}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString(), precision));
      }
      public override void WriteVector3d(DxfCode opCode, Vector3d value, int precision)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}, precision = {3}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString(), precision));
      }
      /// <summary>
      /// Every brace in the value becomes a space before logging, so "{A}" is logged as " A ". A
      /// null value throws here because Replace is called on it.
      /// </summary>
      public override void WriteString(DxfCode opCode, string value)
      {
        string valueToWrite = value.Replace("{", " ");
        valueToWrite = valueToWrite.Replace("}", " ");
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, valueToWrite, opCode.ToString()));
      }
      public override void WriteResultBuffer(ResultBuffer buffer)
      {
        WriteLine(string.Format("{0} = {1}", MethodBase.GetCurrentMethod().Name,
             buffer.ToString()));
      }

      public override void WriteObjectId(DxfCode opCode, ObjectId value)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, value, opCode.ToString()));
      }

      /// <summary>
      /// Marker calls such as WriteXDataStart, PushBackItem and WriteEmbeddedObjectStart log a
      /// fixed "DxfFiler." label and carry no data.
      /// </summary>
      public override void WriteXDataStart()
      {
        WriteLine(string.Format("DxfFiler.WriteXDataStart"));
      }

      public override void WriteUInt16(DxfCode opCode, ushort value)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString()));
      }

      public override void WriteUInt32(DxfCode opCode, uint value)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString()));
      }

      public override void WriteUInt64(DxfCode opCode, ulong value)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString()));
      }

      public override void WriteScale3d(DxfCode opCode, Scale3d value,int precision)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}, precision = {3}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString(), precision));
      }

      public override void PushBackItem()
      {
        WriteLine(string.Format("DxfFiler.PushBackItem"));
      }

      public override void SetError(string format, string[] values)
      {
        WriteLine(string.Format("DxfFiler.SetError String = {0}, values = {1}",
          format, values.ToString()));
      }

      /// <summary>
      /// The error status is logged by its enum member name.
      /// </summary>
      public override void SetError(ErrorStatus value,string format, string[] values)
      {
        WriteLine(string.Format("DxfFiler.SetError Error = {0}, String = {1}, values = {2}",
          value.ToString(),format, values.ToString()));
      }

      public override void ResetFilerStatus()
      {
        WriteLine(string.Format("DxfFiler.ResetFilerStatus"));
      }

      public override void HaltAtClassBoundaries(bool value)
      {
        WriteLine(string.Format("{0} = {1}", MethodBase.GetCurrentMethod().Name, value.ToString()));
      }

      /// <summary>
      /// This returns 1 without logging, unlike most overrides here.
      /// </summary>
      public override int RewindFiler()
      {
        return 1;
      }

      /// <summary>
      /// Inside a property getter, GetCurrentMethod().Name is the accessor name, so this logs
      /// "get_FilerType". It reports CopyFiler whatever the filer is used for.
      /// </summary>
      public override FilerType FilerType
      {
        get
        {
          WriteLine(string.Format("{0}", MethodBase.GetCurrentMethod().Name));
          return FilerType.CopyFiler;
        }
      }

      public override void WritePoint2d(DxfCode opCode, Point2d value,int precision)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}, precision = {3}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString(), precision));
      }

      public override void WritePoint3d(DxfCode opCode, Point3d value, int precision)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}, precision = {3}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString(), precision));
      }

      public override void WriteEmbeddedObjectStart()
      {
        WriteLine(string.Format("DxfFiler.WriteEmbeddedObjectStart"));
      }
      /// <summary>
      /// The getter always reports OK. The setter logs "set_FilerStatus" and discards the value, so
      /// a status set by a caller is never read back.
      /// </summary>
      public override ErrorStatus FilerStatus
      {
        get
        {
          WriteLine(string.Format("{0}", MethodBase.GetCurrentMethod().Name));
          return ErrorStatus.OK;
        }
        set { WriteLine(string.Format("{0}", MethodBase.GetCurrentMethod().Name)); }

      }
      public override void WriteByte(DxfCode opCode, byte value)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString()));
      }

      public override void WriteInt16(DxfCode opCode, short value)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString()));
      }

      public override void WriteInt32(DxfCode opCode, int value)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString()));
      }

      public override void WriteInt64(DxfCode opCode, long value)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString()));
      }

      public override void WriteBytes(DxfCode opCode, byte[] value)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString()));
      }

      /// <summary>
      /// Reads always return 0 whatever value was last set.
      /// </summary>
      public override int Precision
      {
        get { WriteLine(string.Format("{0}", MethodBase.GetCurrentMethod().Name)); return 0; }
        set { WriteLine(string.Format("{0} = {1}", MethodBase.GetCurrentMethod().Name, value.ToString()));}
      }

      /// <summary>
      /// AtEndOfFile, AtExtendedData and AtEndOfObject all return false, so a caller looping until
      /// one of them turns true never stops on them alone.
      /// </summary>
      public override bool AtEndOfFile
      {
        get { WriteLine(string.Format("{0}", MethodBase.GetCurrentMethod().Name)); return false; }
      }

      public override bool AtExtendedData
      {
        get { WriteLine(string.Format("{0}", MethodBase.GetCurrentMethod().Name)); return false; }
      }

      public override bool AtEndOfObject
      {
        get { WriteLine(string.Format("{0}", MethodBase.GetCurrentMethod().Name)); return false; }
      }

      /// <summary>
      /// This returns a new empty buffer without logging.
      /// </summary>
      public override ResultBuffer ReadResultBuffer()
      {
        return new ResultBuffer();
      }

      public override long Position
      {
        get { WriteLine(string.Format("{0}", MethodBase.GetCurrentMethod().Name)); return 0; }
      }

      public override void WriteDouble(DxfCode opCode,double value, int precision)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString(), precision));
      }

      public override void WriteHandle(DxfCode opCode, Handle value)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString()));
      }

      public override void WriteBoolean(DxfCode opCode, bool value)
      {
        WriteLine(string.Format("{0} = {1}, DxfCode = {2}",
          MethodBase.GetCurrentMethod().Name, value.ToString(), opCode.ToString()));
      }
    }
    #endregion

    #region Settings
    /// <summary>
    /// Two integers that the constructor sets together, kept under the Settings region of Test.
    /// </summary>
    public struct TestGenerateSectionGeometry
    {
      public int m_iForegroundEnts;
      public int m_iBackgroundGeometry;
      public TestGenerateSectionGeometry(int iForegroundEnts, int iBackgroundGeometry)
      {
        m_iForegroundEnts = iForegroundEnts;
        m_iBackgroundGeometry = iBackgroundGeometry;
      }
    }
    #endregion
  }
}
