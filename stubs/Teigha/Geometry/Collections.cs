// Stand-in for the collections of Teigha.Geometry of the Teigha .NET engine (TD_Mgd): lists of points, vectors,
// numbers and pointers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Teigha.Geometry
{
  public class Point2dCollection : Collection<Point2d>
  {
    public Point2dCollection()
    {
    }

    public Point2dCollection(Point2d[] points)
      : base(new List<Point2d>(points))
    {
    }
  }

  public class Point3dCollection : Collection<Point3d>, IDisposable
  {
    public Point3dCollection()
    {
    }

    public Point3dCollection(Point3d[] points)
      : base(new List<Point3d>(points))
    {
    }

    // Nothing native to free.
    public void Dispose()
    {
    }
  }

  public class Vector3dCollection : Collection<Vector3d>
  {
    public Vector3dCollection()
    {
    }

    public Vector3dCollection(int capacity)
      : base(new List<Vector3d>(capacity))
    {
    }
  }

  public class DoubleCollection : Collection<double>
  {
    public DoubleCollection()
    {
    }

    public DoubleCollection(double[] values)
      : base(new List<double>(values))
    {
    }
  }

  public class KnotCollection : Collection<double>
  {
  }

  public class IntegerCollection : Collection<int>
  {
    public IntegerCollection()
    {
    }

    public IntegerCollection(int[] values)
      : base(new List<int>(values))
    {
    }

    public new IntegerCollectionEnumerator GetEnumerator()
    {
      return new IntegerCollectionEnumerator(this);
    }
  }

  public class IntegerCollectionEnumerator
  {
    private readonly IntegerCollection collection;
    private int index = -1;

    internal IntegerCollectionEnumerator(IntegerCollection collection)
    {
      this.collection = collection;
    }

    public int Current
    {
      get { return collection[index]; }
    }

    public bool MoveNext()
    {
      return ++index < collection.Count;
    }
  }

  public class Int32Collection : Collection<int>
  {
    public Int32Collection(int[] values)
      : base(new List<int>(values))
    {
    }
  }

  public class IntPtrCollection : Collection<IntPtr>
  {
  }

  public class UInt32Collection : Collection<uint>
  {
  }
}
