// Stand-in for Teigha.DatabaseServices.GripData, GripDataCollection and GetGripPointsFlags of the Teigha .NET engine
// (TD_Mgd): the grips an entity shows for editing (Entity.GetGripPoints), each at its point.
using System.Collections.Generic;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  [System.Flags]
  public enum GetGripPointsFlags
  {
    GripPointsOnly = 1,
  }

  public class GripData : Runtime.RXObject
  {
    public enum Status
    {
      GripStart = 0,
    }

    public Point3d GripPoint { get; set; }

    // What the grip does as its status changes; a plain grip does nothing.
    public virtual void OnGripStatusChanged(ObjectId entityId, Status newStatus)
    {
    }
  }

  public class GripDataCollection : Runtime.RXObject
  {
    private readonly List<GripData> grips = new List<GripData>();

    public GripData this[int index]
    {
      get { return grips[index]; }
    }

    public int Count
    {
      get { return grips.Count; }
    }

    public bool IsReadOnly
    {
      get { return false; }
    }

    public void Add(GripData value)
    {
      grips.Add(value);
    }

    public void Clear()
    {
      grips.Clear();
    }
  }
}
