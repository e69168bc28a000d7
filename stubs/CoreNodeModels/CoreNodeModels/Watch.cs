// Stand-in for the visual-programming host: the watch node; shows (and passes on) the value at its input.
using System.Collections.Generic;
using Dynamo.Graph.Nodes;

namespace CoreNodeModels
{
    public class Watch : NodeModel
    {
        public override int InPortCount { get { return 1; } }

        protected override object Evaluate(IList<object> inputs) { return inputs[0]; }
    }
}
