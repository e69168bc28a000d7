// Stand-in for the cloud client base library (Autodesk.Bcg.ApplicationServices): the library's
// application context, which hands out log items.
namespace Autodesk.Bcg
{
    public static class ApplicationServices
    {
        private static readonly ApplicationContext s_context = new ApplicationContext();

        public static ApplicationContext Context
        {
            get { return s_context; }
        }
    }

    public class ApplicationContext
    {
        public Diagnostics.LogItem GetNewLogItem()
        {
            return new Diagnostics.LogItem();
        }
    }
}
