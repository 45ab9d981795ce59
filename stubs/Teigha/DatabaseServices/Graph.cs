// Stand-in for Teigha.DatabaseServices.Graph of the Teigha .NET engine (TD_Mgd): a directed graph of nodes, the first
// its root: nodes and edges are added and taken out, and a search from a node marks the nodes on cycles.
using System;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public class Graph : Runtime.RXObject
  {
    private readonly List<GraphNode> nodes = new List<GraphNode>();

    public Graph()
    {
    }

    public Graph(GraphNode root)
    {
      AddNode(root);
    }

    // The wrapper of a native graph. The stand-in has no native objects: a null pointer wraps to null, any other
    // names nothing it has.
    public static Graph Create(IntPtr unmanagedPointer, bool autoDelete)
    {
      if (unmanagedPointer == IntPtr.Zero)
        return null;
      throw new Runtime.Exception(Runtime.ErrorStatus.NotApplicable);
    }

    public int NumNodes
    {
      get { return nodes.Count; }
    }

    public bool IsEmpty
    {
      get { return nodes.Count == 0; }
    }

    public GraphNode RootNode
    {
      get { return nodes.Count == 0 ? null : nodes[0]; }
    }

    public GraphNode Node(int index)
    {
      return nodes[index];
    }

    public void AddNode(GraphNode node)
    {
      nodes.Add(node);
    }

    public void AddEdge(GraphNode from, GraphNode to)
    {
      from.outgoing.Add(to);
      to.incoming.Add(from);
    }

    public void DelNode(GraphNode node)
    {
      foreach (GraphNode other in nodes)
      {
        other.outgoing.Remove(node);
        other.incoming.Remove(node);
      }
      nodes.Remove(node);
    }

    public void BreakCycleEdge(GraphNode from, GraphNode to)
    {
      from.outgoing.Remove(to);
      to.incoming.Remove(from);
    }

    // Marks the nodes that lie on a cycle reachable from the node given; true where there is one.
    public bool FindCycles(GraphNode start)
    {
      ClearAll(0);
      List<GraphNode> path = new List<GraphNode>();
      HashSet<GraphNode> done = new HashSet<GraphNode>();
      bool found = false;
      void Visit(GraphNode node)
      {
        int onPath = path.IndexOf(node);
        if (onPath >= 0)
        {
          for (int i = onPath; i < path.Count; i++)
            path[i].IsCycleNode = true;
          found = true;
          return;
        }
        if (!done.Add(node))
          return;
        path.Add(node);
        foreach (GraphNode next in node.outgoing.ToArray())
          Visit(next);
        path.RemoveAt(path.Count - 1);
      }
      Visit(start ?? RootNode);
      return found;
    }

    // Clears the marks the searches left on the nodes.
    public void ClearAll(byte flags)
    {
      foreach (GraphNode node in nodes)
        node.IsCycleNode = false;
    }

    public void Reset()
    {
      foreach (GraphNode node in nodes)
      {
        node.outgoing.Clear();
        node.incoming.Clear();
      }
      nodes.Clear();
    }
  }
}
