using System.Windows.Forms;

namespace CEACustomizedCtrls
{
    /// <summary>
    /// The tab control of the results panel's pages.
    /// </summary>
    public class CEATabControl : TabControl
    {
    }
}
