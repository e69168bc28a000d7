// Stand-in for the visual-programming host: the length input node; Value is the text typed ("InputValue" in
// the script, e.g. "2.5 m"), Measure the length read from it (null when it is none). A value set without a
// unit keeps the current unit.
using System;
using System.Collections.Generic;
using Dynamo.Graph.Nodes;
using DynamoUnits;
using Newtonsoft.Json.Linq;

namespace UnitsUI
{
    public class LengthFromString : NodeModel
    {
        public string Value { get; set; } = "";
        public SIUnit Measure { get { return Length.FromString(Value); } }

        public override bool IsInputNode { get { return true; } }

        protected override void ReadJson(JObject json) { Value = (string)json["InputValue"] ?? ""; }

        public override bool UpdateValue(string propertyName, string value)
        {
            Length current = Measure as Length;
            Length typed = Length.FromString(value);
            if (propertyName != "Value" || typed == null)
                return false;
            bool bareNumber = Length.FromString(value + " m") != null && current != null;
            Value = bareNumber ? value.Trim() + " " + current.UnitSymbol : value;
            return true;
        }

        protected override object Evaluate(IList<object> inputs)
        {
            Length length = Measure as Length;
            if (length == null)
                throw new FormatException("'" + Value + "' is no length.");
            return length;
        }
    }
}
