// Stand-in for the desktop connector client API: a file or folder of a drive.
namespace Autodesk.DesktopConnector.API
{
    public class Item
    {
        public ItemId Id { get; private set; }

        public Item(ItemId id)
        {
            Id = id;
        }
    }
}
