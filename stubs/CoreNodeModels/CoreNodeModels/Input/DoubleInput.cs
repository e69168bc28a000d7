// Stand-in for the visual-programming host: the number input node; its Value is the number as typed
// ("InputValue" in the script), given as a number (invariant culture), in error when it is no number.
using System.Collections.Generic;
using System.Globalization;
using Dynamo.Graph.Nodes;
using Newtonsoft.Json.Linq;

namespace CoreNodeModels.Input
{
    public class DoubleInput : NodeModel
    {
        public string Value { get; set; } = "";

        public override bool IsInputNode { get { return true; } }

        protected override void ReadJson(JObject json)
        {
            JToken value = json["InputValue"];
            Value = value == null ? "" : value.Type == JTokenType.String ? (string)value : ((double)value).ToString(CultureInfo.InvariantCulture);
        }

        public override bool UpdateValue(string propertyName, string value)
        {
            if (propertyName != "Value")
                return false;
            Value = value ?? "";
            return true;
        }

        protected override object Evaluate(IList<object> inputs)
        {
            return double.Parse(Value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
