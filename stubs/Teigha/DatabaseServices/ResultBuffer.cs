// Stand-in for Teigha.DatabaseServices.ResultBuffer and ResultBufferEnumerator of the Teigha .NET engine (TD_Mgd): a
// list of typed values (extended data, system variables). The engine keeps it as a native chain that several wrappers
// may share (Create wraps the chain of a wrapper's UnmanagedObject); the stand-in shares the list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public sealed class ResultBuffer : RXObject, IEnumerable
  {
    private readonly List<TypedValue> values;

    public ResultBuffer()
      : this(new List<TypedValue>())
    {
    }

    public ResultBuffer(params TypedValue[] values)
      : this(new List<TypedValue>(values))
    {
    }

    private ResultBuffer(List<TypedValue> values)
    {
      this.values = values;
    }

    // A wrapper of the chain that the wrapper with that UnmanagedObject holds.
    public static ResultBuffer Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      ResultBuffer buffer = FromUnmanagedObject(unmanagedPointer) as ResultBuffer;
      if (buffer == null)
        throw new Runtime.Exception(ErrorStatus.InvalidInput);
      return new ResultBuffer(buffer.values);
    }

    // Takes a TypedValue.
    public void Add(object value)
    {
      values.Add((TypedValue)value);
    }

    public TypedValue[] AsArray()
    {
      return values.ToArray();
    }

    public ResultBufferEnumerator GetEnumerator()
    {
      return new ResultBufferEnumerator(values);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return values.GetEnumerator();
    }

    public override bool Equals(object obj)
    {
      return obj is ResultBuffer other && values.SequenceEqual(other.values);
    }

    public override int GetHashCode()
    {
      return values.Count;
    }

    public static bool operator ==(ResultBuffer a, ResultBuffer b)
    {
      return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
    }

    public static bool operator !=(ResultBuffer a, ResultBuffer b)
    {
      return !(a == b);
    }

    public override string ToString()
    {
      return "(" + string.Concat(values) + ")";
    }

    // Files the buffer, or its absence.
    internal static void DwgOut(DwgFiler filer, ResultBuffer buffer)
    {
      filer.WriteInt32(buffer == null ? -1 : buffer.values.Count);
      if (buffer != null)
        foreach (TypedValue value in buffer.values)
          value.DwgOut(filer);
    }

    internal static ResultBuffer DwgIn(DwgFiler filer)
    {
      int count = filer.ReadInt32();
      if (count < 0)
        return null;
      ResultBuffer buffer = new ResultBuffer();
      for (; count > 0; count--)
        buffer.values.Add(TypedValue.DwgIn(filer));
      return buffer;
    }
  }

  public class ResultBufferEnumerator : IEnumerator
  {
    private readonly List<TypedValue> values;
    private int index = -1;

    internal ResultBufferEnumerator(List<TypedValue> values)
    {
      this.values = values;
    }

    public TypedValue Current
    {
      get { return values[index]; }
    }

    object IEnumerator.Current
    {
      get { return Current; }
    }

    public bool MoveNext()
    {
      return ++index < values.Count;
    }

    public void Reset()
    {
      index = -1;
    }
  }
}
