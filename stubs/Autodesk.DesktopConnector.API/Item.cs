// Stand-in for the desktop connector client API: a file or folder of a drive.
namespace Autodesk.DesktopConnector.API
{
    public class Item
    {
        public ItemId Id { get; private set; }
        public string Name { get; private set; }
        public bool IsFolder { get; private set; }

        public Item(ItemId id, string name, bool isFolder)
        {
            Id = id;
            Name = name;
            IsFolder = isFolder;
        }
    }
}
