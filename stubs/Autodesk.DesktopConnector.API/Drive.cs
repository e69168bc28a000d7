// Stand-in for the desktop connector client API: a connected drive (a folder on this machine).
namespace Autodesk.DesktopConnector.API
{
    public class Drive
    {
        public string Id { get; private set; }
        public string DriveType { get; private set; }
        public Item Root { get; private set; }

        public Drive(string id, string driveType, Item root)
        {
            Id = id;
            DriveType = driveType;
            Root = root;
        }
    }
}
