// Stand-in for Teigha.DatabaseServices.GraphNode of the Teigha .NET engine (TD_Mgd): a node of a graph, with the
// nodes it has edges to (out) and from (in), and whether a search found it on a cycle.
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public class GraphNode : Runtime.RXObject
  {
    internal readonly List<GraphNode> outgoing = new List<GraphNode>();
    internal readonly List<GraphNode> incoming = new List<GraphNode>();

    public int NumOut
    {
      get { return outgoing.Count; }
    }

    public int NumIn
    {
      get { return incoming.Count; }
    }

    public GraphNode Out(int index)
    {
      return outgoing[index];
    }

    public GraphNode In(int index)
    {
      return incoming[index];
    }

    public bool IsCycleNode { get; internal set; }
  }
}
