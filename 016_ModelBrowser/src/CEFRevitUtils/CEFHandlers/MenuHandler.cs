/*
 * Hides the embedded browser's context menu: the menu model is emptied before it is shown, and the
 * other callbacks hand control back to CefSharp.
 */
using CefSharp;

namespace CEFRevitUtils.CEFHandlers
{
    /// <summary>
    /// Removes the browser's context menu, so right-click shows nothing.
    /// </summary>
    public class MenuHandler : IContextMenuHandler
    {
        public void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model)
        {
            // Emptying the model, rather than refusing the menu, leaves CefSharp nothing to show.
            model.Clear();
        }

        public bool OnContextMenuCommand(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, int commandId, CefEventFlags eventFlags)
        {
            return false;
        }

        public void OnContextMenuDismissed(IWebBrowser browserControl, IBrowser browser, IFrame frame)
        {
        }

        public bool RunContextMenu(IWebBrowser browserControl, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback)
        {
            // False lets CefSharp run its default menu, which is empty after the clear above.
            return false;
        }
    }
}
