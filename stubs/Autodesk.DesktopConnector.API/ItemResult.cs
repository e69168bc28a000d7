// Stand-in for the desktop connector client API: an item looked up by path, with the lookup result.
namespace Autodesk.DesktopConnector.API
{
    public class ItemResult
    {
        public Result Result { get; private set; }
        public Item Item { get; private set; }

        public ItemResult(Result result, Item item)
        {
            Result = result;
            Item = item;
        }
    }
}
