// Stand-in for Teigha.DatabaseServices.Field of the Teigha .NET engine (TD_Mgd): a field, text whose value an
// evaluator works out from its code (%<\AcVar Date>%, ...), with the data the evaluator keeps under keys. The stand-in
// keeps the code and the data; evaluating needs the engine's field evaluators.
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Field : DBObject
  {
    private string fieldCode = "";
    private SortedList<string, object> data = new SortedList<string, object>();

    public Field()
    {
    }

    public void SetFieldCode(string code)
    {
      fieldCode = code;
    }

    // A value a typed value can hold, or a result buffer.
    public void SetData(string key, object value)
    {
      data[key] = value is ResultBuffer buffer ? buffer.AsArray() : value;
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(fieldCode);
      filer.WriteInt32(data.Count);
      foreach (KeyValuePair<string, object> entry in data)
      {
        filer.WriteString(entry.Key);
        ResultBuffer.DwgOut(filer, entry.Value is TypedValue[] values ? new ResultBuffer(values) : null);
        if (!(entry.Value is TypedValue[]))
          TypedValue.WriteValue(filer, entry.Value);
      }
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      fieldCode = filer.ReadString();
      data = new SortedList<string, object>();
      for (int count = filer.ReadInt32(); count > 0; count--)
      {
        string key = filer.ReadString();
        ResultBuffer buffer = ResultBuffer.DwgIn(filer);
        data[key] = buffer != null ? buffer.AsArray() : TypedValue.ReadValue(filer);
      }
      return ErrorStatus.OK;
    }
  }
}
