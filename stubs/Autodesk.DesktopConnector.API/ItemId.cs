// Stand-in for the desktop connector client API: id of a drive item (its full local path here).
namespace Autodesk.DesktopConnector.API
{
    public class ItemId
    {
        public string Value { get; private set; }
        public ItemId(string value) { Value = value; }
        public override string ToString() { return Value; }
    }
}
