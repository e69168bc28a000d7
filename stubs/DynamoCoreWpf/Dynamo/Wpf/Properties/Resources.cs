// Stand-in for the visual-programming host: the user interface's texts.
namespace Dynamo.Wpf.Properties
{
    public class Resources
    {
        /// <summary>Shown by a file or folder input node while no path is chosen.</summary>
        public static string BrowserNodeNoFileSelected { get { return "No file selected."; } }
    }
}
