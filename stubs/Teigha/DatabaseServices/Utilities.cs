// Stand-in for Teigha.DatabaseServices.Utilities of the Teigha .NET engine (TD_Mgd): the system variables of the
// working database as result buffers, each value with the group code of its kind (a bool Bool, a double Real, a
// string Text, ...; another kind as its text).
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public static class Utilities
  {
    // The variable's value; null where there is no working database or it has no variable of that name.
    public static ResultBuffer GetSystemVariables(string name)
    {
      Database db = HostApplicationServices.WorkingDatabase;
      if (db == null || !db.Variables.TryGetValue(name, out object value))
        return null;
      DxfCode code = value is bool ? DxfCode.Bool : value is double ? DxfCode.Real : value is short ? DxfCode.Int16 :
        value is int ? DxfCode.Int32 : value is Point3d || value is Point2d ? DxfCode.XCoordinate :
        value is Vector3d ? DxfCode.NormalX : value is ObjectId ? DxfCode.HardPointerId : DxfCode.Text;
      return new ResultBuffer(new TypedValue((int)code, code == DxfCode.Text ? value.ToString() : value));
    }

    // Sets the variable to the first value of the buffer.
    public static void SetSystemVariables(string name, ResultBuffer values)
    {
      Database db = HostApplicationServices.WorkingDatabase;
      if (db == null || !db.Variables.ContainsKey(name) || values.AsArray().Length == 0)
        throw new Exception(ErrorStatus.InvalidInput);
      db.SetVariable(name, values.AsArray()[0].Value);
    }
  }
}
