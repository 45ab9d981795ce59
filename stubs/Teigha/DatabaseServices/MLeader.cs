// Stand-in for Teigha.DatabaseServices.MLeader and MLeaderStyle of the Teigha .NET engine (TD_Mgd): a multileader,
// leader lines (each from the point it was added with) joined by a dogleg to its content, in the style kept in the
// database's multileader style dictionary (ACAD_MLEADERSTYLE). Each can post itself to a database: the style under its
// name, the multileader to the current space.
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class MLeaderStyle : DBObject
  {
    public MLeaderStyle()
    {
    }

    public ObjectId PostMLeaderStyleToDb(Database db, string styleName)
    {
      DBDictionary styles = (DBDictionary)db.NamedDictionary("ACAD_MLEADERSTYLE", true).Target;
      return styles.Writing(() => styles.SetAt(styleName, this));
    }
  }

  public class MLeader : Entity
  {
    private List<Point3d> leaderLines = new List<Point3d>();
    private double doglegLength = 0.36;
    private ObjectId mLeaderStyle;

    public MLeader()
    {
    }

    public ObjectId MLeaderStyle
    {
      get { return mLeaderStyle; }
      set { mLeaderStyle = value; }
    }

    public double DoglegLength
    {
      get { return doglegLength; }
      set { doglegLength = value; }
    }

    // Adds a leader line from the point; gives its index.
    public int AddLeaderLine(Point3d point)
    {
      leaderLines.Add(point);
      return leaderLines.Count - 1;
    }

    public void PostMLeaderToDb(Database db)
    {
      BlockTableRecord space = (BlockTableRecord)db.CurrentSpaceId.Target;
      space.Writing(() => space.AppendEntity(this));
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteHardPointerId(mLeaderStyle);
      filer.WriteDouble(doglegLength);
      filer.WriteInt32(leaderLines.Count);
      foreach (Point3d point in leaderLines)
        filer.WritePoint3d(point);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      mLeaderStyle = filer.ReadHardPointerId();
      doglegLength = filer.ReadDouble();
      leaderLines = new List<Point3d>();
      for (int count = filer.ReadInt32(); count > 0; count--)
        leaderLines.Add(filer.ReadPoint3d());
      return ErrorStatus.OK;
    }
  }
}
