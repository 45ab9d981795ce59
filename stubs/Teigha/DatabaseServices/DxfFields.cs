// Part of the stand-in for Teigha.DatabaseServices of the Teigha .NET engine (TD_Mgd): how an object writes its data
// to a DXF filer (DBObject.DxfOut). It hands what the object writes to a DWG filer (DwgOutFields) to the DXF filer,
// each value with the group code of its kind (a point XCoordinate, a vector NormalX, a double Real, ...). It only
// writes: reading an object from a DXF filer needs the engine's DXF reader (eNotApplicable).
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  internal sealed class DxfFields : DwgFiler
  {
    // The engine's default precision.
    private const int Precision = -1;
    private readonly DxfFiler dxf;

    internal DxfFields(DxfFiler dxf)
    {
      this.dxf = dxf;
    }

    public override ErrorStatus FilerStatus
    {
      get { return dxf.FilerStatus; }
      set { dxf.FilerStatus = value; }
    }

    public override FilerType FilerType
    {
      get { return dxf.FilerType; }
    }

    public override long Position
    {
      get { return dxf.Position; }
    }

    public override void ResetFilerStatus()
    {
      dxf.ResetFilerStatus();
    }

    public override void Seek(long offset, int method)
    {
      dxf.Seek(offset, method);
    }

    public override void WriteAddress(IntPtr value)
    {
      dxf.WriteInt64(DxfCode.Int64, value.ToInt64());
    }

    public override void WriteBinaryChunk(byte[] chunk)
    {
      dxf.WriteBytes(DxfCode.BinaryChunk, chunk);
    }

    public override void WriteBoolean(bool value)
    {
      dxf.WriteBoolean(DxfCode.Bool, value);
    }

    public override void WriteByte(byte value)
    {
      dxf.WriteByte(DxfCode.Int8, value);
    }

    public override void WriteBytes(byte[] value)
    {
      dxf.WriteBytes(DxfCode.BinaryChunk, value);
    }

    public override void WriteDouble(double value)
    {
      dxf.WriteDouble(DxfCode.Real, value, Precision);
    }

    public override void WriteHandle(Handle value)
    {
      dxf.WriteHandle(DxfCode.Handle, value);
    }

    public override void WriteHardOwnershipId(ObjectId value)
    {
      dxf.WriteObjectId(DxfCode.HardOwnershipId, value);
    }

    public override void WriteHardPointerId(ObjectId value)
    {
      dxf.WriteObjectId(DxfCode.HardPointerId, value);
    }

    public override void WriteInt16(short value)
    {
      dxf.WriteInt16(DxfCode.Int16, value);
    }

    public override void WriteInt32(int value)
    {
      dxf.WriteInt32(DxfCode.Int32, value);
    }

    public override void WriteInt64(long value)
    {
      dxf.WriteInt64(DxfCode.Int64, value);
    }

    public override void WritePoint2d(Point2d value)
    {
      dxf.WritePoint2d(DxfCode.XCoordinate, value, Precision);
    }

    public override void WritePoint3d(Point3d value)
    {
      dxf.WritePoint3d(DxfCode.XCoordinate, value, Precision);
    }

    public override void WriteScale3d(Scale3d value)
    {
      dxf.WriteScale3d(DxfCode.Real, value, Precision);
    }

    public override void WriteSoftOwnershipId(ObjectId value)
    {
      dxf.WriteObjectId(DxfCode.SoftOwnershipId, value);
    }

    public override void WriteSoftPointerId(ObjectId value)
    {
      dxf.WriteObjectId(DxfCode.SoftPointerId, value);
    }

    public override void WriteString(string value)
    {
      dxf.WriteString(DxfCode.Text, value);
    }

    public override void WriteUInt16(ushort value)
    {
      dxf.WriteUInt16(DxfCode.Int16, value);
    }

    public override void WriteUInt32(uint value)
    {
      dxf.WriteUInt32(DxfCode.Int32, value);
    }

    public override void WriteUInt64(ulong value)
    {
      dxf.WriteUInt64(DxfCode.Int64, value);
    }

    public override void WriteVector2d(Vector2d value)
    {
      dxf.WriteVector2d(DxfCode.NormalX, value, Precision);
    }

    public override void WriteVector3d(Vector3d value)
    {
      dxf.WriteVector3d(DxfCode.NormalX, value, Precision);
    }

    private static T Unreadable<T>()
    {
      throw new Runtime.Exception(ErrorStatus.NotApplicable);
    }

    public override IntPtr ReadAddress()
    {
      return Unreadable<IntPtr>();
    }

    public override byte[] ReadBinaryChunk()
    {
      return Unreadable<byte[]>();
    }

    public override bool ReadBoolean()
    {
      return Unreadable<bool>();
    }

    public override byte ReadByte()
    {
      return Unreadable<byte>();
    }

    public override void ReadBytes(byte[] value)
    {
      Unreadable<bool>();
    }

    public override double ReadDouble()
    {
      return Unreadable<double>();
    }

    public override Handle ReadHandle()
    {
      return Unreadable<Handle>();
    }

    public override ObjectId ReadHardOwnershipId()
    {
      return Unreadable<ObjectId>();
    }

    public override ObjectId ReadHardPointerId()
    {
      return Unreadable<ObjectId>();
    }

    public override short ReadInt16()
    {
      return Unreadable<short>();
    }

    public override int ReadInt32()
    {
      return Unreadable<int>();
    }

    public override long ReadInt64()
    {
      return Unreadable<long>();
    }

    public override Point2d ReadPoint2d()
    {
      return Unreadable<Point2d>();
    }

    public override Point3d ReadPoint3d()
    {
      return Unreadable<Point3d>();
    }

    public override Scale3d ReadScale3d()
    {
      return Unreadable<Scale3d>();
    }

    public override ObjectId ReadSoftOwnershipId()
    {
      return Unreadable<ObjectId>();
    }

    public override ObjectId ReadSoftPointerId()
    {
      return Unreadable<ObjectId>();
    }

    public override string ReadString()
    {
      return Unreadable<string>();
    }

    public override ushort ReadUInt16()
    {
      return Unreadable<ushort>();
    }

    public override uint ReadUInt32()
    {
      return Unreadable<uint>();
    }

    public override ulong ReadUInt64()
    {
      return Unreadable<ulong>();
    }

    public override Vector2d ReadVector2d()
    {
      return Unreadable<Vector2d>();
    }

    public override Vector3d ReadVector3d()
    {
      return Unreadable<Vector3d>();
    }
  }
}
