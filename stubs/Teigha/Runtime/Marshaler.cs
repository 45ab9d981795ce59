// Stand-in for Teigha.Runtime.Marshaler of the Teigha .NET engine (TD_Mgd): conversions between managed objects and the
// engine's native forms. The managed wrapper of a native object comes by its pointer: the stand-in's wrappers are their
// own native objects (DisposableWrapper.UnmanagedObject). A bitmap's native form is a device-independent bitmap in
// unmanaged memory (freed by the caller with Marshal.FreeHGlobal): a BITMAPINFOHEADER, then the pixels as 32-bit BGRA
// rows from the bottom up.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Teigha.GraphicsInterface;

namespace Teigha.Runtime
{
  public static class Marshaler
  {
    private const int HeaderSize = 40;

    // The drawing context of that pointer; null where the pointer names another kind of object.
    public static ViewportDraw ViewportDraw(IntPtr unmanagedPointer, bool autoDelete)
    {
      return DisposableWrapper.FromUnmanagedObject(unmanagedPointer) as ViewportDraw;
    }

    public static WorldDraw WorldDraw(IntPtr unmanagedPointer, bool autoDelete)
    {
      return DisposableWrapper.FromUnmanagedObject(unmanagedPointer) as WorldDraw;
    }

    public static IntPtr BitmapToBitmapInfo(Bitmap bitmap)
    {
      int width = bitmap.Width, height = bitmap.Height, stride = width * 4;
      IntPtr info = Marshal.AllocHGlobal(HeaderSize + stride * height);
      int[] header = { HeaderSize, width, height, 1 | (32 << 16), 0, stride * height, 0, 0, 0, 0 };
      Marshal.Copy(header, 0, info, header.Length);
      BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
      try
      {
        byte[] row = new byte[stride];
        for (int y = 0; y < height; y++)
        {
          Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, stride);
          Marshal.Copy(row, 0, info + HeaderSize + (height - 1 - y) * stride, stride);
        }
      }
      finally
      {
        bitmap.UnlockBits(data);
      }
      return info;
    }

    public static Bitmap BitmapInfoToBitmap(IntPtr bitmapInfo)
    {
      int[] header = new int[4];
      Marshal.Copy(bitmapInfo, header, 0, header.Length);
      int width = header[1], height = header[2], bitCount = header[3] >> 16;
      if (header[0] != HeaderSize || bitCount != 32)
        throw new Exception(ErrorStatus.InvalidInput);
      int stride = width * 4;
      Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
      BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
      try
      {
        byte[] row = new byte[stride];
        for (int y = 0; y < height; y++)
        {
          Marshal.Copy(bitmapInfo + HeaderSize + (height - 1 - y) * stride, row, 0, stride);
          Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, stride);
        }
      }
      finally
      {
        bitmap.UnlockBits(data);
      }
      return bitmap;
    }
  }
}
