// Stand-in for the visual-programming host: a graph of nodes joined by connectors (an output of one node to
// an input port of another), as read from a script file.
using System.Collections.Generic;
using Dynamo.Graph.Nodes;

namespace Dynamo.Graph.Workspaces
{
    public abstract class WorkspaceModel
    {
        private readonly List<NodeModel> m_nodes = new List<NodeModel>();
        // (target node, input port) -> source node
        internal readonly Dictionary<KeyValuePair<NodeModel, int>, NodeModel> Connectors =
            new Dictionary<KeyValuePair<NodeModel, int>, NodeModel>();

        public string Name { get; set; } = "Home";
        /// <summary>The script file's path as it was opened; empty for a new workspace.</summary>
        public string FileName { get; internal set; } = "";
        public IEnumerable<NodeModel> Nodes { get { return m_nodes.AsReadOnly(); } }

        internal void AddNode(NodeModel node) { m_nodes.Add(node); }
    }
}
