// Stand-in for the desktop connector client API: one property value of an item.
namespace Autodesk.DesktopConnector.API
{
    public class PropertyValue
    {
        public ItemId ItemId { get; private set; }
        public string Name { get; private set; }
        public object Value { get; private set; }

        public PropertyValue(ItemId itemId, string name, object value)
        {
            ItemId = itemId;
            Name = name;
            Value = value;
        }
    }
}
