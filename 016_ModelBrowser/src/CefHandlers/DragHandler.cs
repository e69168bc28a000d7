/*
 * Blocks drag-and-drop into the browser, because returning true from OnDragEnter cancels the drag,
 * and ignores changes to draggable regions.
 */
using System.Collections.Generic;
using CefSharp;

namespace CEFRevitUtils.CEFHandlers
{
    class DragHandler : IDragHandler
    {
        public bool OnDragEnter(IWebBrowser browserControl, IBrowser browser, IDragData dragData, DragOperationsMask mask)
        {
            return true;
        }
        public void OnDraggableRegionsChanged(IWebBrowser browserControl, IBrowser browser, IList<DraggableRegion> regions)
        {
        }
    }
}
