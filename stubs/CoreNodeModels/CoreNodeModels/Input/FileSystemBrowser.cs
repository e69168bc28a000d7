// Stand-in for the visual-programming host: an input node holding a file or folder path ("InputValue" in
// the script); in error while empty.
using System;
using System.Collections.Generic;
using Dynamo.Graph.Nodes;
using Newtonsoft.Json.Linq;

namespace CoreNodeModels.Input
{
    public abstract class FileSystemBrowser : NodeModel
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

        protected override object Evaluate(IList<object> inputs)
        {
            if (Value.Length == 0)
                throw new InvalidOperationException("No path is given.");
            return Value;
        }
    }
}
