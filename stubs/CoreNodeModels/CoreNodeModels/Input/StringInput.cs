// Stand-in for the visual-programming host: the text input node ("InputValue" in the script).
using System.Collections.Generic;
using Dynamo.Graph.Nodes;
using Newtonsoft.Json.Linq;

namespace CoreNodeModels.Input
{
    public class StringInput : NodeModel
    {
        public string Value { get; set; } = "";

        public override bool IsInputNode { get { return true; } }

        protected override void ReadJson(JObject json) { Value = (string)json["InputValue"] ?? ""; }

        public override bool UpdateValue(string propertyName, string value)
        {
            if (propertyName != "Value")
                return false;
            Value = value ?? "";
            return true;
        }

        protected override object Evaluate(IList<object> inputs) { return Value; }
    }
}
