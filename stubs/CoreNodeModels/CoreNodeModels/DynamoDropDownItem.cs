// Stand-in for the visual-programming host: one choice of a dropdown node.
namespace CoreNodeModels
{
    public class DynamoDropDownItem
    {
        public DynamoDropDownItem(string name, object item) { Name = name; Item = item; }

        public string Name { get; set; }
        public object Item { get; set; }
    }
}
