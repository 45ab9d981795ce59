// Stand-in for Teigha.DatabaseServices.XrefGraphNode of the Teigha .NET engine (TD_Mgd): a drawing in a graph of
// external references: the host drawing, or an external reference with its name, block, database (when it is
// resolved) and status; nested where it is referenced by another external reference rather than by the host.
namespace Teigha.DatabaseServices
{
  public class XrefGraphNode : GraphNode
  {
    internal XrefGraphNode(string name, ObjectId blockTableRecordId, Database database, XrefStatus xrefStatus, bool isNested)
    {
      Name = name;
      BlockTableRecordId = blockTableRecordId;
      Database = database;
      XrefStatus = xrefStatus;
      IsNested = isNested;
    }

    public string Name { get; }

    public ObjectId BlockTableRecordId { get; }

    public Database Database { get; }

    public XrefStatus XrefStatus { get; }

    public bool IsNested { get; }

    public override string ToString()
    {
      return Name;
    }
  }
}
