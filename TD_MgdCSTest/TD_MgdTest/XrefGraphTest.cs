/*
 * Reads xref.dwg together with its xref graph and exercises the graph API. printTree walks from
 * the host drawing down outgoing edges, printing each node's name indented one space per depth
 * followed by all its properties. GraphTest then looks nodes up by index, name, database and block
 * record id, asserts the expected names and a count of three nodes, and finally builds a separate
 * two-node Graph with a cycle to drive cycle finding, edge breaking and node deletion.
 */
using System.Text;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using System.IO;
using Teigha.GraphicsInterface;
using Teigha.Colors;

namespace TD_MgdTest
{
    partial class Test : TestCore
    {
        private void printTree(XrefGraphNode node, int level)
        {
            // The null check also ends recursion for outgoing nodes that are not XrefGraphNode,
            // since the "as" cast yields null for them.
            if (null == node)
            {
                return;
            }

            StringBuilder szHead = new StringBuilder();
            // One space per level; at level 2 a node named X prints as "  X".
            for (int k = 0; k < level; k++)
            {
                szHead.Append(" ");
            }

            szHead.Append(node.Name);

            WriteLine(szHead.ToString());

            PrintAllProps(node, true);
            level += 1;
            // Each child is printed one level deeper than its parent, in order of outgoing edge
            // index.
            for (int i = 0; i < node.NumOut; i++)
            {
                printTree(node.Out(i) as XrefGraphNode, level);
            }
        }
        private void GraphTest()
        {
            string filename = GetFileForRead("xref.dwg");
            using (Teigha.DatabaseServices.Database database = CreateDatabase(false, true))
            {
                database.ReadDwgFile(filename, FileShare.Read, true, "");
                Teigha.DatabaseServices.XrefGraph gr = database.GetHostDwgXrefGraph(true);
                printTree(gr.HostDrawing, 0);
                int count = gr.NumNodes;

                GraphNode graphNode = gr.Node(0);
                graphNode = gr.Node(1);
                graphNode = gr.Node(2);

                XrefGraphNode node0 = gr.GetXrefNode(0);
                ObjectId id = node0.BlockTableRecordId;
                bool isNested = node0.IsNested;
                XrefStatus status = node0.XrefStatus;

                XrefGraphNode node1 = gr.GetXrefNode(1);
                // The drawing is expected to hold these two names at indexes 1 and 2, and looking
                // a node up by name must return the same node as index 2.
                Assert(node1.Name == string.Format("ArcTest_TEIGHA"));

                XrefGraphNode node2 = gr.GetXrefNode(2);
                Assert(node2.Name == string.Format("CircleTest_TEIGHA"));

                XrefGraphNode node3 = gr.GetXrefNode("CircleTest_TEIGHA");
                Assert(node3 == node2);

                XrefGraphNode node4 = gr.GetXrefNode(node0.Database);

                XrefGraphNode node5 = gr.GetXrefNode(node1.BlockTableRecordId);

                Assert(!gr.IsEmpty);

                // Three nodes in all are expected for this drawing.
                Assert(3 == gr.NumNodes);

                GraphNode testNode = gr.Node(1);

                GraphNode root = gr.RootNode;

                gr.GetOutgoing();

                // This graph is separate from the xref graph, with its own root node.
                GraphNode rootNode1 = new GraphNode();
                Graph p = new Graph(rootNode1);

                Graph.Create(gr.UnmanagedObject, false);

                GraphNode Node1 = new GraphNode();
                GraphNode Node2 = new GraphNode();

                p.AddNode(Node1);
                p.AddNode(Node2);

                // Edges in both directions form a two-node cycle, which FindCycles is started from
                // Node1 to find and BreakCycleEdge then targets by removing the edge from Node2 to
                // Node1.
                p.AddEdge(Node1, Node2);
                p.AddEdge(Node2, Node1);

                p.FindCycles(Node1);
                p.BreakCycleEdge(Node2, Node1);
                p.ClearAll(0);
                p.DelNode(Node2);
                p.Reset();
            }
        }
    }
}
