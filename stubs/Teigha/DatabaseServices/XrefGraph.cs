// Stand-in for Teigha.DatabaseServices.XrefGraph of the Teigha .NET engine (TD_Mgd): the graph of a host drawing's
// external references (Database.GetHostDwgXrefGraph): the host is the root, with an edge to each drawing it
// references, and from each resolved reference to those its own drawing references (nested ones).
using System;

namespace Teigha.DatabaseServices
{
  public class XrefGraph : Graph
  {
    internal XrefGraph(Database host)
      : base(new XrefGraphNode(host.Filename == null ? "" : System.IO.Path.GetFileNameWithoutExtension(host.Filename),
        ObjectId.Null, host, XrefStatus.NotAnXref, false))
    {
      AddReferences(HostDrawing, host);
    }

    private void AddReferences(XrefGraphNode from, Database database)
    {
      foreach (ObjectId id in (BlockTable)database.BlockTableId.Resolve())
      {
        BlockTableRecord block = (BlockTableRecord)id.Resolve();
        if (!block.IsFromExternalReference)
          continue;
        XrefGraphNode node = GetXrefNode(block.Name);
        bool known = node != null;
        if (!known)
        {
          Database drawing = block.GetXrefDatabase(false);
          node = new XrefGraphNode(block.Name, id, drawing, block.XrefStatus, from != HostDrawing);
          AddNode(node);
        }
        AddEdge(from, node);
        if (!known && node.Database != null)
          AddReferences(node, node.Database);
      }
    }

    public XrefGraphNode HostDrawing
    {
      get { return (XrefGraphNode)RootNode; }
    }

    public XrefGraphNode GetXrefNode(int index)
    {
      return (XrefGraphNode)Node(index);
    }

    public XrefGraphNode GetXrefNode(string name)
    {
      for (int i = 0; i < NumNodes; i++)
        if (string.Equals(GetXrefNode(i).Name, name, StringComparison.OrdinalIgnoreCase))
          return GetXrefNode(i);
      return null;
    }

    public XrefGraphNode GetXrefNode(ObjectId blockTableRecordId)
    {
      for (int i = 0; i < NumNodes; i++)
        if (GetXrefNode(i).BlockTableRecordId == blockTableRecordId)
          return GetXrefNode(i);
      return null;
    }

    public XrefGraphNode GetXrefNode(Database database)
    {
      for (int i = 0; i < NumNodes; i++)
        if (GetXrefNode(i).Database == database)
          return GetXrefNode(i);
      return null;
    }

    // The drawings the host references directly.
    public GraphNode[] GetOutgoing()
    {
      return HostDrawing.outgoing.ToArray();
    }
  }
}
