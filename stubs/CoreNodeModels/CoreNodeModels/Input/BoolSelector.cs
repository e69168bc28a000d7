// Stand-in for the visual-programming host: the true/false input node ("InputValue" in the script).
using System.Collections.Generic;
using Dynamo.Graph.Nodes;
using Newtonsoft.Json.Linq;

namespace CoreNodeModels.Input
{
    public class BoolSelector : NodeModel
    {
        public bool Value { get; set; }

        public override bool IsInputNode { get { return true; } }

        /// <summary>The value as the script language writes it: "true" or "false".</summary>
        public string PrintExpression() { return Value ? "true" : "false"; }

        protected override void ReadJson(JObject json) { Value = (bool?)json["InputValue"] ?? false; }

        public override bool UpdateValue(string propertyName, string value)
        {
            bool parsed;
            if (propertyName != "Value" || !bool.TryParse(value, out parsed))
                return false;
            Value = parsed;
            return true;
        }

        protected override object Evaluate(IList<object> inputs) { return Value; }
    }
}
