// Stand-in for the desktop connector client API: one property value of an item.
namespace Autodesk.DesktopConnector.API
{
    public class PropertyValue
    {
        public object Value { get; private set; }

        public PropertyValue(object value)
        {
            Value = value;
        }
    }
}
