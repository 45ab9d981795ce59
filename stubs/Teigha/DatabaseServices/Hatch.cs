// Stand-in for Teigha.DatabaseServices.Hatch, HatchPatternType and HatchLoopTypes of the Teigha .NET engine (TD_Mgd):
// an area filled with a pattern (SOLID fills it), bounded by loops, each of the entities given, and the kinds of hatch
// patterns. The stand-in keeps the pattern and the loops' entities; working out the pattern's lines and the hatched
// area needs the pattern file and the loops' curves, which it doesn't do (Area throws eNotApplicable).
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum HatchPatternType
  {
    UserDefined = 0,
    PreDefined = 1,
    CustomDefined = 2,
  }

  public enum HatchLoopTypes
  {
    Default = 0,
  }

  public class Hatch : Entity
  {
    private HatchPatternType patternType = HatchPatternType.PreDefined;
    private string patternName = "";
    private List<KeyValuePair<HatchLoopTypes, ObjectId[]>> loops = new List<KeyValuePair<HatchLoopTypes, ObjectId[]>>();

    public Hatch()
    {
    }

    public double Area
    {
      get { throw new Exception(ErrorStatus.NotApplicable); }
    }

    public void SetHatchPattern(HatchPatternType patType, string name)
    {
      patternType = patType;
      patternName = name;
    }

    public void AppendLoop(HatchLoopTypes loopType, ObjectIdCollection dbObjIds)
    {
      List<ObjectId> ids = new List<ObjectId>(dbObjIds);
      loops.Add(new KeyValuePair<HatchLoopTypes, ObjectId[]>(loopType, ids.ToArray()));
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteInt32((int)patternType);
      filer.WriteString(patternName);
      filer.WriteInt32(loops.Count);
      foreach (KeyValuePair<HatchLoopTypes, ObjectId[]> loop in loops)
      {
        filer.WriteInt32((int)loop.Key);
        filer.WriteInt32(loop.Value.Length);
        foreach (ObjectId id in loop.Value)
          filer.WriteSoftPointerId(id);
      }
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      patternType = (HatchPatternType)filer.ReadInt32();
      patternName = filer.ReadString();
      loops = new List<KeyValuePair<HatchLoopTypes, ObjectId[]>>();
      for (int count = filer.ReadInt32(); count > 0; count--)
      {
        HatchLoopTypes type = (HatchLoopTypes)filer.ReadInt32();
        ObjectId[] ids = new ObjectId[filer.ReadInt32()];
        for (int i = 0; i < ids.Length; i++)
          ids[i] = filer.ReadSoftPointerId();
        loops.Add(new KeyValuePair<HatchLoopTypes, ObjectId[]>(type, ids));
      }
      return ErrorStatus.OK;
    }
  }
}
