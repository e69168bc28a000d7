// Stand-in for the visual-programming host: a node of a script. Read from the script file's JSON, run by its
// workspace (inputs in, one value out, kept as CachedValue) and serialized to XML.
using System;
using System.Collections.Generic;
using System.Xml;
using Dynamo.Graph;
using Newtonsoft.Json.Linq;

namespace Dynamo.Graph.Nodes
{
    public abstract class NodeModel
    {
        public Guid GUID { get; internal set; } = Guid.NewGuid();
        public string Name { get; set; }
        public ElementState State { get; internal set; } = ElementState.Active;
        /// <summary>Input nodes give values the user sets; they have no inputs themselves.</summary>
        public virtual bool IsInputNode { get { return false; } }
        public bool IsSetAsInput { get; set; }
        /// <summary>The value the node produced on the last run (lists are ArrayLists).</summary>
        public object CachedValue { get; internal set; }

        /// <summary>The number of input ports.</summary>
        public virtual int InPortCount { get { return 0; } }

        /// <summary>Computes the node's value from its input values (one per port, in order).</summary>
        protected internal abstract object Evaluate(IList<object> inputs);

        /// <summary>Reads the node's own fields from its JSON object in the script file.</summary>
        protected internal virtual void ReadJson(JObject json) { }

        /// <summary>Sets a property from text, as the user would type it; false when the node has no such
        /// property or the text does not fit it.</summary>
        public virtual bool UpdateValue(string propertyName, string value) { return false; }

        public XmlElement Serialize(XmlDocument xmlDoc, SaveContext context)
        {
            XmlElement element = xmlDoc.CreateElement(XmlConvert.EncodeLocalName(GetType().FullName));
            element.SetAttribute("guid", GUID.ToString());
            element.SetAttribute("nickname", Name ?? "");
            element.SetAttribute("isSetAsInput", IsSetAsInput ? "true" : "false");
            SerializeCore(element, context);
            return element;
        }

        /// <summary>Adds the node's own data to its XML element.</summary>
        protected virtual void SerializeCore(XmlElement element, SaveContext context) { }
    }
}
