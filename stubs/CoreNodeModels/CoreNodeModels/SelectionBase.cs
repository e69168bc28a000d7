// Stand-in for the visual-programming host: a node that gives what the user selected in the host. It keeps
// the ids of the selection (saved in the script as "InstanceId": [ ids ]); Select asks the host for a new
// selection. Serialized with one "instance" child (attribute id) per selected item. In error while empty.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Dynamo.Graph;
using Dynamo.Graph.Nodes;
using Newtonsoft.Json.Linq;

namespace CoreNodeModels
{
    public abstract class SelectionBase<TSelection, TResult> : NodeModel
    {
        private List<string> m_ids = new List<string>();

        public override bool IsInputNode { get { return true; } }

        public string Text
        {
            get { return m_ids.Count == 0 ? "Nothing selected." : "Selected: " + string.Join(", ", m_ids); }
        }

        public IEnumerable<TSelection> Selection { get { return m_ids.Select(Resolve).ToList(); } }

        /// <summary>What the selection gives (null for a selected item that no longer exists).</summary>
        public IEnumerable<TResult> SelectionResults { get { return Selection.Select(s => s == null ? default(TResult) : ToResult(s)).ToList(); } }

        /// <summary>Asks the host for a new selection.</summary>
        public void Select(object parameter)
        {
            m_ids = PickIds().ToList();
        }

        /// <summary>The ids the user picks in the host.</summary>
        protected abstract IEnumerable<string> PickIds();
        /// <summary>The selected item of an id, null when there is none.</summary>
        protected abstract TSelection Resolve(string id);
        protected abstract TResult ToResult(TSelection selection);

        protected override void ReadJson(JObject json)
        {
            m_ids = (json["InstanceId"] ?? new JArray()).Select(t => (string)t).ToList();
        }

        public override bool UpdateValue(string propertyName, string value)
        {
            if (propertyName != "Value")
                return false;
            m_ids = (value ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
            return true;
        }

        protected override object Evaluate(IList<object> inputs)
        {
            if (m_ids.Count == 0)
                throw new InvalidOperationException("Nothing selected.");
            return new ArrayList(SelectionResults.ToList());
        }

        protected override void SerializeCore(XmlElement element, SaveContext context)
        {
            foreach (string id in m_ids)
            {
                XmlElement instance = element.OwnerDocument.CreateElement("instance");
                instance.SetAttribute("id", id);
                element.AppendChild(instance);
            }
        }
    }
}
