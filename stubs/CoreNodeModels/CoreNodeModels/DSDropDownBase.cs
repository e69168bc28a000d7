// Stand-in for the visual-programming host: a dropdown input node; gives the selected choice's item, is in
// error while nothing is selected. Its value is set as "index" or "index:name".
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Dynamo.Graph.Nodes;

namespace CoreNodeModels
{
    public abstract class DSDropDownBase : NodeModel
    {
        public ObservableCollection<DynamoDropDownItem> Items { get; } = new ObservableCollection<DynamoDropDownItem>();
        public int SelectedIndex { get; set; } = -1;

        public override bool IsInputNode { get { return true; } }

        protected override object Evaluate(IList<object> inputs)
        {
            if (SelectedIndex < 0 || SelectedIndex >= Items.Count)
                throw new InvalidOperationException("Nothing is selected.");
            return Items[SelectedIndex].Item;
        }

        public override bool UpdateValue(string propertyName, string value)
        {
            int index;
            if (propertyName != "Value" || value == null || !int.TryParse(value.Split(':')[0], out index) || index < -1 || index >= Items.Count)
                return false;
            SelectedIndex = index;
            return true;
        }
    }
}
