// Stand-in for the visual-programming host: a slider input node ("InputValue", "MinimumValue",
// "MaximumValue", "StepValue" in the script). A value set as text is read in the current culture and kept
// within Min and Max.
using System;
using System.Collections.Generic;
using System.Globalization;
using Dynamo.Graph.Nodes;
using Newtonsoft.Json.Linq;

namespace CoreNodeModels.Input
{
    public abstract class SliderBase<T> : NodeModel where T : IComparable<T>
    {
        public T Value { get; set; }
        public T Min { get; set; }
        public T Max { get; set; }
        public T Step { get; set; }

        public override bool IsInputNode { get { return true; } }

        protected override void ReadJson(JObject json)
        {
            Min = Read(json, "MinimumValue", Min);
            Max = Read(json, "MaximumValue", Max);
            Step = Read(json, "StepValue", Step);
            Value = Read(json, "InputValue", Value);
        }

        private static T Read(JObject json, string key, T fallback)
        {
            JToken token = json[key];
            return token == null ? fallback : token.ToObject<T>();
        }

        public override bool UpdateValue(string propertyName, string value)
        {
            T parsed;
            try { parsed = (T)Convert.ChangeType(value, typeof(T), CultureInfo.CurrentCulture); }
            catch (Exception) { return false; }
            if (propertyName != "Value")
                return false;
            Value = parsed.CompareTo(Min) < 0 ? Min : parsed.CompareTo(Max) > 0 ? Max : parsed;
            return true;
        }

        protected override object Evaluate(IList<object> inputs) { return Value; }
    }
}
