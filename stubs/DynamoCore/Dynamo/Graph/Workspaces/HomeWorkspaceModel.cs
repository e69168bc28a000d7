// Stand-in for the visual-programming host: the workspace that runs. A run evaluates the nodes in the order
// of their connectors; a node whose input is missing or failed gets a warning, an input node that cannot
// give its value is in error, a node that throws gets a warning.
using System;
using System.Collections.Generic;
using Dynamo.Graph.Nodes;

namespace Dynamo.Graph.Workspaces
{
    public class HomeWorkspaceModel : WorkspaceModel
    {
        public RunSettings RunSettings { get; } = new RunSettings();

        /// <summary>Evaluates every node once.</summary>
        public void Run()
        {
            Dictionary<NodeModel, bool> done = new Dictionary<NodeModel, bool>();
            foreach (NodeModel node in Nodes)
                Evaluate(node, done, new HashSet<NodeModel>());
        }

        private void Evaluate(NodeModel node, Dictionary<NodeModel, bool> done, HashSet<NodeModel> visiting)
        {
            if (done.ContainsKey(node))
                return;
            if (!visiting.Add(node))
                throw new InvalidOperationException("The graph has a cycle through node " + node.Name + ".");
            List<object> inputs = new List<object>();
            bool missing = false;
            for (int port = 0; port < node.InPortCount; port++)
            {
                NodeModel source;
                if (!Connectors.TryGetValue(new KeyValuePair<NodeModel, int>(node, port), out source))
                {
                    missing = true;
                    inputs.Add(null);
                    continue;
                }
                Evaluate(source, done, visiting);
                if (!done[source])
                    missing = true;
                inputs.Add(source.CachedValue);
            }
            bool ok = false;
            node.CachedValue = null;
            if (missing)
            {
                node.State = ElementState.Warning;
            }
            else
            {
                try
                {
                    node.CachedValue = node.Evaluate(inputs);
                    node.State = ElementState.Active;
                    ok = true;
                }
                catch (Exception)
                {
                    node.State = node.IsInputNode ? ElementState.Error : ElementState.Warning;
                }
            }
            visiting.Remove(node);
            done[node] = ok;
        }
    }
}
