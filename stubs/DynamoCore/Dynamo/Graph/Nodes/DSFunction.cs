// Stand-in for the visual-programming host: a function node. FunctionSignature names the function:
// "+", "*" (numbers) or "List.Create" (InputCount values into a list).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json.Linq;

namespace Dynamo.Graph.Nodes
{
    public class DSFunction : NodeModel
    {
        private int m_inputCount = 2;

        public string FunctionSignature { get; set; }

        public override int InPortCount { get { return m_inputCount; } }

        protected internal override void ReadJson(JObject json)
        {
            FunctionSignature = (string)json["FunctionSignature"];
            if (json["InputCount"] != null)
                m_inputCount = (int)json["InputCount"];
        }

        protected internal override object Evaluate(IList<object> inputs)
        {
            // This stub evaluates just three signatures and throws on others; the host's function
            // nodes can call any library function.
            switch (FunctionSignature)
            {
                case "+": return Number(inputs[0]) + Number(inputs[1]);
                case "*": return Number(inputs[0]) * Number(inputs[1]);
                case "List.Create": return new ArrayList((ICollection)inputs);
                default: throw new InvalidOperationException("Unknown function '" + FunctionSignature + "'.");
            }
        }

        private static double Number(object value)
        {
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }
    }
}
