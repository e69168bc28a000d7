/*
 * Turns a WinForms TreeView into a multi-select tree: every native selection is cancelled, and the
 * control keeps its own ordered list of selected nodes, which it paints itself through owner
 * drawing. Left-button presses are taken from the raw window message and passed to OnMouseDown,
 * and arrow keys go to OnKeyDown; both call SelectNode, which chooses single, range (Shift or Tag
 * bit 1) or toggle (Ctrl or Tag bit 16) selection and hands a new list to the SelectedNodes
 * setter. That setter clears the old highlighting, recolors the new nodes and raises the base
 * select events itself. An optional animated wait image is driven by ImageAnimator, whose frame
 * callback posts a redraw of the image beside each visible node to the UI thread. Selections up to
 * two levels deep can be written to a '!'/':' string and read back, and a node subclass with a
 * date comparer supports sorting by date.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using CEAResultsCtrlLibrary;

namespace CEACustomizedCtrls
{
    /// <summary>
    /// This is a custom control for multi-select treeview.
    /// It will demonstrate multi-select function that explorer treeview does't support.
    /// </summary>
    public class MultiSelectTreeview : TreeView
    {
        #region Private Members
        /// <summary>
        /// Animated image drawn to the right of nodes whose extend data has ShowImage set; null
        /// turns the feature off. The same object is the lock shared by the frame callback, drawing
        /// and disposal.
        /// </summary>
        private Image m_WaitImage;

        /// <summary>
        /// Chooses the painting branch in OnDrawNode; when true the control also draws node images
        /// and the plus/minus images itself.
        /// </summary>
        private bool m_CustomDraw;

        /// <summary>
        /// Selection in the order it was built. Index 0 is FirstSelectedNode, the anchor for range
        /// selection and left/right keys, and the last entry is where up/down keys move from. The
        /// SelectedNodes setter replaces this list object rather than refilling it.
        /// </summary>
        private List<TreeNode> m_SelectedNodes;

        /// <summary>
        /// Set only by the constructors; there is no setter, so the mode is fixed for the control's
        /// life.
        /// </summary>
        private bool m_bIsSingleSelectionOnly;

        /// <summary>
        /// Indices into ImageList for the expander images drawn in custom-draw mode; -1 or any
        /// index outside the list draws nothing.
        /// </summary>
        private int m_plusImageIndex = -1;
        private int m_minusImageIndex = -1;

        /// <summary>
        /// Separators of the serialized selection: '!' starts each entry and ':' splits parent name
        /// from child name, so a root "A" and a child "B" under "P" give "!A!P:B". Node names must
        /// not contain either character.
        /// </summary>
        readonly char node_sep = '!';
        readonly char path_sep = ':';
        #endregion  // Private Members

        /// <summary>
        /// OwnerDrawAll sends every node through OnDrawNode; turning off ResizeRedraw stops a
        /// resize from invalidating the whole control. Multi-selection is allowed.
        /// </summary>
        public MultiSelectTreeview()
        {
            m_SelectedNodes = new List<TreeNode>();

            base.SelectedNode = null;
            DrawMode = TreeViewDrawMode.OwnerDrawAll;
            this.SetStyle(ControlStyles.ResizeRedraw, false);

            m_bIsSingleSelectionOnly = false;
        }

        /// <summary>
        /// Same setup as the default constructor, but the caller fixes whether only single
        /// selection is allowed.
        /// </summary>
        public MultiSelectTreeview(bool isSingleSelectionOnly)
        {
            m_SelectedNodes = new List<TreeNode>();

            base.SelectedNode = null;
            DrawMode = TreeViewDrawMode.OwnerDrawAll;
            this.SetStyle(ControlStyles.ResizeRedraw, false);

            m_bIsSingleSelectionOnly = isSingleSelectionOnly;
        }

        private delegate IntPtr GetHandleCallBackDelegate();
        /// <summary>
        /// Wraps UpdateAnimationImageCallBack so BeginInvoke can post it to the UI thread.
        /// </summary>
        private delegate void UpdateAnimationImageCallBackDelegate();

        /// <summary>
        /// Frame-changed handler registered through ImageAnimator.Animate, which raises it from its
        /// own background thread. It posts a redraw to the UI thread and then advances the frame.
        /// It is skipped when the window handle does not exist or the control is hidden, because
        /// BeginInvoke needs a handle.
        /// </summary>
        private void UpdateAnimationImageThreadFunc(object sender, EventArgs e)
        {
            if (m_WaitImage != null)
            {
                lock (m_WaitImage)
                {
                    if (this.IsHandleCreated && this.Visible)
                    {
                        // BeginInvoke only queues the call, so UpdateFrames runs first. The
                        // callback takes the same lock, so it cannot start drawing until this
                        // block releases it.
                        this.BeginInvoke(new UpdateAnimationImageCallBackDelegate(UpdateAnimationImageCallBack), null);
                        ImageAnimator.UpdateFrames(m_WaitImage);
                    }
                }
            }
        }

        /// <summary>
        /// Draws a square, node-high icon just right of the node's text straight onto the window
        /// through Graphics.FromHwnd, outside the normal paint cycle. It uses the node's
        /// StaticImage with white made transparent, or else a copy of the wait image.
        /// </summary>
        private void UpdateAnimationImage(TreeNode node)
        {
            if (node != null && m_WaitImage != null)
            {
                TreeNodeExtendData data = node.GetExtendData();
                if (data.ShowImage)
                {
                    Bitmap image = null;
                    if (data.StaticImage != null)
                    {
                        // Works on a copy so MakeTransparent leaves the image held in the node
                        // data unchanged.
                        image = new Bitmap(data.StaticImage);
                        image.MakeTransparent(Color.White);
                    }
                    else
                    {
                        image = new Bitmap(m_WaitImage);
                    }

                    Graphics g = Graphics.FromHwnd(this.Handle);

                    // When the node has its own font and its measured text is wider than
                    // node.Bounds, the icon moves right by the difference. For example, a measured
                    // width of 105 gives 105*0.96+0.5 = 101.3, truncated to 101; with a bounds
                    // width of 90 the offset is 11. Without a NodeFont the offset stays 0.
                    int nOffset = 0;
                    Font font = null;
                    if (node.NodeFont != null)
                    {
                        font = node.NodeFont;
                        SizeF size = g.MeasureString(node.Text, font);

                        int curTextRight = (Int32)(size.Width * 0.96 + 0.5);  // use 0.96,as MeasureString() will return bigger width by some pixels
                        nOffset = (curTextRight - node.Bounds.Width <= 0) ? 0 : (curTextRight - node.Bounds.Width);
                    }

                    // First fills a node-high square with the background color to erase the
                    // previous frame, then draws the image clamped to the node height and centered
                    // vertically. A 20 px node with a 16 px image gives a 16x16 image at top+2; a
                    // 24 px image is clamped to 20 and drawn at top.
                    Rectangle r = new Rectangle();
                    int nHeight = node.Bounds.Height;
                    r.X = node.Bounds.Right + nOffset;
                    r.Y = node.Bounds.Top;

                    r.Width = r.Height = nHeight;
                    Brush brush = new SolidBrush(this.BackColor);
                    g.FillRectangle(brush, r);
                    brush.Dispose();

                    int nDrawImageHeight = (node.Bounds.Height >= image.Height) ? image.Height : node.Bounds.Height;

                    r.Y = node.Bounds.Top + (node.Bounds.Height - nDrawImageHeight) / 2;
                    r.Width = r.Height = nDrawImageHeight;
                    g.DrawImage(image, r);

                    g.Dispose();
                    image.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread and walks the tree breadth first, starting from the visible roots.
        /// It redraws the icon of each visible node and queues that node's visible children.
        /// Children are reached only through a visible parent, so collapsed branches are skipped.
        /// The capacity of 50 is only the initial queue size.
        /// </summary>
        private void UpdateAnimationImageCallBack()
        {
            if (m_WaitImage != null)
            {
                lock (m_WaitImage)
                {
                    Queue<TreeNode> nodes = new Queue<TreeNode>(50);

                    foreach (TreeNode node in this.Nodes)
                    {
                        if (node.IsVisible)
                        {
                            nodes.Enqueue(node);
                        }
                    }

                    while (nodes.Count > 0)
                    {
                        TreeNode node = nodes.Dequeue();
                        if (node.IsVisible)
                        {
                            UpdateAnimationImage(node);

                            foreach (TreeNode child in node.Nodes)
                            {
                                if (child.IsVisible)
                                {
                                    nodes.Enqueue(child);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restores the control's own colors on every selected node and then empties the list. The
        /// finally block guarantees the list is emptied even when recoloring throws.
        /// </summary>
        private void ClearSelectedNodes()
        {
            try
            {
                foreach (TreeNode selectedNode in m_SelectedNodes)
                {
                    selectedNode.BackColor = this.BackColor;
                    selectedNode.ForeColor = this.ForeColor;
                }
            }
            finally
            {
                m_SelectedNodes.Clear();
            }
        }

        /// <summary>
        /// Rethrows, so an exception caught in any override still reaches the caller.
        /// </summary>
        private void HandleException(Exception ex)
        {
            throw ex;
        }

        /// <summary>
        /// Goes through the SelectedNodes setter so the old highlighting is cleared and the
        /// before/after select events are raised.
        /// </summary>
        private void SelectSingleNode(TreeNode node)
        {
            List<TreeNode> newSelectedNodes = new List<TreeNode>(1);
            newSelectedNodes.Add(node);
            SelectedNodes = newSelectedNodes;
        }

        /// <summary>
        /// In single-selection mode every click replaces the selection. Otherwise the code reads
        /// this.Tag as a bit set alongside the modifier keys; when Tag is non-null it must hold a
        /// boxed int or the cast throws.
        /// </summary>
        private void SelectNode(TreeNode node)
        {
            if (IsSingleSelectionOnly)
            {
                SelectSingleNode(node);

                return;
            }

            // Range selection. The anchor goes first in both candidate lists so FirstSelectedNode
            // is unchanged. The code walks upward, collecting selectable nodes until it reaches
            // the target. If it never reaches the target, that list is emptied and the walk goes
            // downward. With visible nodes A, B, C, D and anchor B, Shift-clicking D fails upward
            // and yields [B, C, D], while Shift-clicking A yields [B, A].
            if (FirstSelectedNode != null && ((Control.ModifierKeys & Keys.Shift) > 0
                || (this.Tag != null && (((int)this.Tag & 1) > 0)))) // Extend selected
            {
                List<TreeNode> newRetNodes = new List<TreeNode>();
                List<TreeNode> newRetNodes2 = new List<TreeNode>();
                newRetNodes.Add(FirstSelectedNode);
                newRetNodes2.Add(FirstSelectedNode);

                bool bFind = false;
                TreeNode t = FirstSelectedNode.PrevVisibleNode;
                while (t != null && bFind == false && FirstSelectedNode != node)
                {
                    if (t.GetExtendData().Selectable == true)
                    {
                        newRetNodes.Add(t);
                    }
                    if (t == node)
                    {
                        bFind = true;
                    }
                    t = t.PrevVisibleNode;
                }
                // Reached when the target is not above the anchor. If it is below neither, the
                // downward list keeps collecting up to the last visible node.
                if (bFind == false)
                {
                    newRetNodes.Clear();
                    t = FirstSelectedNode.NextVisibleNode;
                    while (t != null && bFind == false && FirstSelectedNode != node)
                    {
                        if (t.GetExtendData().Selectable == true)
                        {
                            newRetNodes2.Add(t);
                        }
                        if (t == node)
                        {
                            bFind = true;
                        }
                        t = t.NextVisibleNode;
                    }
                }

                // The upward list is non-empty only when the target was found above the anchor, or
                // when the target is the anchor itself, which gives just [anchor].
                List<TreeNode> ret = (newRetNodes.Count > 0) ? newRetNodes : newRetNodes2;

                SelectedNodes = ret;
            }
            else if ((Control.ModifierKeys & Keys.Control) > 0
                || (this.Tag != null && (((int)this.Tag & 16) > 0)))    // Toggle select
            {
                // Toggle selection works on a copy because the setter clears the current list
                // before adopting the new one. A node toggled in is appended and becomes
                // LastSelectedNode; toggling out the anchor makes the next entry the new
                // FirstSelectedNode.
                List<TreeNode> ret = new List<TreeNode>(m_SelectedNodes);
                if (m_SelectedNodes.Contains(node))
                {
                    ret.Remove(node);
                }
                else
                {
                    ret.Add(node);
                }
                SelectedNodes = ret;
            }
            else    // Single select
            {
                SelectSingleNode(node);
            }
        }

        #region Members of TreeView

        /// <summary>
        /// After base disposal, unregisters the frame handler so ImageAnimator stops calling into
        /// this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (m_WaitImage != null)
            {
                lock (m_WaitImage)
                {
                    ImageAnimator.StopAnimate(m_WaitImage, UpdateAnimationImageThreadFunc);
                }
            }
        }


        /// <summary>
        /// Because native selection never happens, the extend data's selected image serves as the
        /// expanded icon. The key form is used when the node has an ImageKey and the index form
        /// otherwise.
        /// </summary>
        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            try
            {
                base.OnAfterExpand(e);

                if (string.Empty != e.Node.ImageKey)
                {
                    e.Node.ImageKey = e.Node.GetExtendData().SelectedImageKey;
                }
                else
                {
                    e.Node.ImageIndex = e.Node.GetExtendData().SelectedImageIndex;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Restores the normal image from the extend data, choosing key or index as OnAfterExpand
        /// does.
        /// </summary>
        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            try
            {
                base.OnAfterCollapse(e);

                if (string.Empty != e.Node.ImageKey)
                {
                    e.Node.ImageKey = e.Node.GetExtendData().ImageKey;
                }
                else
                {
                    e.Node.ImageIndex = e.Node.GetExtendData().ImageIndex;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Zero-width bounds and nodes being label-edited are not painted.
        /// </summary>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            try
            {
                if (e.Bounds.Width == 0)
                {
                    return;
                }

                if (e.Node.IsEditing)
                {
                    return;
                }

                // Selected nodes are recolored on every paint: the system highlight color while
                // focused, gray otherwise. This is why the focus handlers invalidate the selected
                // nodes.
                if (m_SelectedNodes.Contains(e.Node))
                {
                    if (this.Focused)
                    {
                        e.Node.BackColor = SystemColors.Highlight;
                    }
                    else
                    {
                        e.Node.BackColor = System.Drawing.Color.Gray;
                    }
                }

                // The first draw in this branch switches the control to OwnerDrawText, so from
                // then on the native control draws lines, images and expanders and only the text
                // comes here. Nothing in this class switches the mode back.
                if (false == CustomDraw)
                {
                    e.DrawDefault = false;
                    DrawMode = TreeViewDrawMode.OwnerDrawText;

                    Font font = null;
                    if (e.Node.NodeFont != null)
                    {
                        font = e.Node.NodeFont;
                    }
                    else
                    {
                        font = this.Font;
                    }
                    // The highlight rectangle is as wide as the measured text, rounded up, rather
                    // than the node bounds. Selected text is drawn in the control's BackColor on
                    // top of the fill.
                    SizeF size = e.Graphics.MeasureString(e.Node.Text, font);

                    Rectangle r = new Rectangle(e.Node.Bounds.X, e.Node.Bounds.Y,
                                        (int)Math.Ceiling(size.Width), e.Node.Bounds.Height);

                    if (m_SelectedNodes.Contains(e.Node))
                    {
                        e.Graphics.FillRectangle(new SolidBrush(e.Node.BackColor), r);
                        e.Graphics.DrawString(e.Node.Text, font, new SolidBrush(BackColor),
                                                e.Node.Bounds.Left, e.Node.Bounds.Top);
                    }
                    else
                    {
                        e.Graphics.DrawString(e.Node.Text, font, new SolidBrush(ForeColor),
                                                e.Node.Bounds.Left, e.Node.Bounds.Top);
                    }
                }
                else
                {
                    e.DrawDefault = false;

                    Font font = null;
                    if (e.Node.NodeFont != null)
                    {
                        font = e.Node.NodeFont;
                    }
                    else
                    {
                        font = this.Font;
                    }
                    SizeF size = e.Graphics.MeasureString(e.Node.Text, font);

                    Rectangle r = new Rectangle(e.Node.Bounds.X, e.Node.Bounds.Y,
                                        (int)Math.Ceiling(size.Width), e.Node.Bounds.Height);

                    if (m_SelectedNodes.Contains(e.Node))
                    {
                        e.Graphics.FillRectangle(new SolidBrush(e.Node.BackColor), r);
                        e.Graphics.DrawString(e.Node.Text, font, new SolidBrush(BackColor),
                                                e.Node.Bounds.Left, e.Node.Bounds.Top);
                    }
                    else
                    {
                        e.Graphics.DrawString(e.Node.Text, font, new SolidBrush(ForeColor),
                                                e.Node.Bounds.Left, e.Node.Bounds.Top);
                    }

                    // Draw node image
                    int nNodeImageWidth = 3 * 6;    // 3 times bigger than plus/minus sign
                    // The node image goes 18 px left of the text and the expander 2*18+2 = 38 px
                    // left. With the text at x = 60, the image is drawn at 42 and the expander at
                    // 22.
                    if (ImageList != null)
                    {
                        if (string.Empty != e.Node.ImageKey)
                        {
                            e.Graphics.DrawImage(ImageList.Images[e.Node.ImageKey], e.Node.Bounds.Left - nNodeImageWidth, e.Node.Bounds.Top);
                        }
                        else
                        {
                            if (e.Node.ImageIndex >= 0)
                            {
                                e.Graphics.DrawImage(ImageList.Images[e.Node.ImageIndex], e.Node.Bounds.Left - nNodeImageWidth, e.Node.Bounds.Top);
                            }
                        }
                    }

                    if (ShowPlusMinus && e.Node.Nodes.Count > 0 && ImageList != null)
                    {
                        // Expanded nodes draw the PlusSignImageIndex image and collapsed nodes the
                        // MinusSignImageIndex image; both indices are range-checked against
                        // ImageList.
                        if (e.Node.IsExpanded && m_plusImageIndex >= 0 && m_plusImageIndex < ImageList.Images.Count)
                        {
                            e.Graphics.DrawImage(ImageList.Images[m_plusImageIndex], e.Node.Bounds.Left - 2 * nNodeImageWidth - 2, e.Node.Bounds.Top);
                        }
                        else if (!e.Node.IsExpanded && m_minusImageIndex >= 0 && m_minusImageIndex < ImageList.Images.Count)
                        {
                            e.Graphics.DrawImage(ImageList.Images[m_minusImageIndex], e.Node.Bounds.Left - 2 * nNodeImageWidth - 2, e.Node.Bounds.Top);
                        }
                    }
                }

                // Redraws the wait icon after the text under the shared lock, so it cannot overlap
                // a frame callback.
                if (m_WaitImage != null)
                {
                    lock (m_WaitImage)
                    {
                        if (e.Node.IsVisible)
                        {
                            UpdateAnimationImage(e.Node);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Invalidates each selected node so OnDrawNode repaints it in the focused highlight color.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            try
            {
                base.OnGotFocus(e);

                foreach (TreeNode node in m_SelectedNodes)
                {
                    Invalidate(node.Bounds);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Invalidates each selected node so OnDrawNode repaints it in the unfocused gray.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            try
            {
                base.OnLostFocus(e);

                foreach (TreeNode node in m_SelectedNodes)
                {
                    Invalidate(node.Bounds);
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        const int WM_ERASEBKGND = 0x0014;
        /// <summary>
        /// 0x0201 is the Win32 left-button-down message.
        /// </summary>
        const int WM_MOUSEDOWN = 0x0201;

        /// <summary>
        /// Left-button-down never reaches base.WndProc, so the native control neither selects nor
        /// expands on a left click. That is why WmMouseDown sets focus itself and OnMouseDown does
        /// its own expander hit test. All other messages, except the dropped background erase, pass
        /// through.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Here we eat the WM_ERASEBKGND message to 
                // avoid flickering when we use user-define
                // OnDrawNode function.
                case WM_ERASEBKGND:
                    break;

                case WM_MOUSEDOWN:
                    this.WmMouseDown(ref m);
                    break;

                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// An invalidation whose rectangle equals the control's Bounds does not raise the base
        /// Invalidated handling; any other rectangle does.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            if (e.InvalidRect != this.Bounds)
            {
                base.OnInvalidated(e);
            }
        }

        /// <summary>
        /// Override WmMouseDown is for mutiplme-select. Becasue the SeletedNode property
        /// is always null in multiple-select tree. WM_SETFOCUS message called SeletedNode
        /// will invalidate nodes.
        /// </summary>
        /// <param name="m"></param>
        protected void WmMouseDown(ref Message m)
        {
            // Focus on the treeview if it does not already have focus; this 
            //  causes the treeview's Enter event to fire if it did not previously
            //  have focus.
            this.Focus();

            // Call the MouseDown handler, passing the mouse location taken from
            //  the message's LParam.

            int x = (m.LParam.ToInt32() & 0xffff);
            // The low word of LParam is x and the high word is y, so 0x00320064 gives x = 100 and
            // y = 50. The event is built with Clicks = 0, which is the value OnMouseDown tests
            // before running its expander hit test.
            int y = m.LParam.ToInt32() >> 16 & 0xffff;
            OnMouseDown(new MouseEventArgs(MouseButtons.Left, 0, x, y, 0));
        }

        /// <summary>
        /// Clears the native selection and looks up the node under the point. Clicks on empty space
        /// and on non-selectable nodes are ignored. A right-click on an already selected node keeps
        /// the current selection; any other click selects through SelectNode.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            try
            {
                base.OnMouseDown(e);            
                base.SelectedNode = null;

                TreeNode node = GetNodeAt(e.Location);
                if (node == null)
                {
                    return;
                }

                if (e.Button == MouseButtons.Right && m_SelectedNodes.Contains(node) == true)
                {
                    return;
                }

                if (node.GetExtendData().Selectable == false)
                {
                    return;
                }

                SelectNode(node);

                if (0 == e.Clicks && ImageList != null)
                {
                    // The width comes from the ImageList image size; without an ImageList the
                    // expand/collapse hit test is skipped.
                    int nNodeImageWidth = ImageList.ImageSize.Width;
                    // The expander zone runs from Left - w - 8 - w to Left - w - 4, where w is the
                    // ImageList image width. With w = 16 and the text at 60, that is x from 20 to
                    // 40; a click at 30 toggles expansion if the node has children.
                    int nPlusWidth = 4;
                    int checkBoxWidth = nNodeImageWidth;

                    if (e.X >= node.Bounds.Left - nNodeImageWidth - 2 * nPlusWidth - checkBoxWidth)
                    {
                        if (e.X <= node.Bounds.Left - nNodeImageWidth - nPlusWidth && node.Nodes.Count > 0)
                        {
                            if (node.IsExpanded)
                            {
                                node.Collapse();
                            }
                            else
                            {
                                node.Expand();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Cancels every native selection attempt without calling base, so native navigation never
        /// raises BeforeSelect. The SelectedNodes setter calls base.OnBeforeSelect directly
        /// instead.
        /// </summary>
        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            try
            {
                base.SelectedNode = null;
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        /// <summary>
        /// Does not call base; the SelectedNodes setter raises AfterSelect directly through
        /// base.OnAfterSelect.
        /// </summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            try
            {
                base.SelectedNode = null;
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        } 

        /// <summary>
        /// Left collapses the expanded anchor, or else moves to its parent. Right expands the
        /// anchor, or if it is already expanded selects its first child. Up and Down start from
        /// LastSelectedNode and pass the nearest selectable visible neighbor to SelectNode, so
        /// Shift extends a range and Ctrl toggles.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            try
            {

                if (FirstSelectedNode == null)
                {
                    return;
                }

                if (e.KeyCode == Keys.Left)
                {
                    if (FirstSelectedNode.IsExpanded && (FirstSelectedNode.Nodes.Count > 0))
                    {
                        FirstSelectedNode.Collapse();
                    }
                    else if (FirstSelectedNode.Parent != null)
                    {
                        SelectSingleNode(FirstSelectedNode.Parent);
                    }
                }
                else if (e.KeyCode == Keys.Right)
                {
                    if (false == FirstSelectedNode.IsExpanded)
                    {
                        FirstSelectedNode.Expand();
                    }
                    else
                    {
                        SelectSingleNode(FirstSelectedNode.FirstNode);
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (LastSelectedNode.PrevVisibleNode != null)
                    {
                        if (!m_SelectedNodes.Contains(LastSelectedNode.PrevVisibleNode))
                        {
                            for (TreeNode n = LastSelectedNode.PrevVisibleNode; n != null; n = n.PrevVisibleNode)
                            {
                                if (n.GetExtendData().Selectable == true)
                                {
                                    SelectNode(n);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // The neighbor is already selected, so SelectNode is applied to the
                            // last node again; with no modifier this reduces the selection to that
                            // node.
                            SelectNode(LastSelectedNode);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (LastSelectedNode.NextVisibleNode != null)
                    {
                        if (!m_SelectedNodes.Contains(LastSelectedNode.NextVisibleNode))
                        {
                            for (TreeNode n = LastSelectedNode.NextVisibleNode; n != null; n = n.NextVisibleNode)
                            {
                                if (n.GetExtendData().Selectable == true)
                                {
                                    SelectNode(n);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Same as the Up case: applying SelectNode to the last node again
                            // narrows the selection to it when no modifier is held.
                            SelectNode(LastSelectedNode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Hides the base property and throws on both get and set, so callers must use
        /// FirstSelectedNode, LastSelectedNode or SelectedNodes. Code inside this class reaches the
        /// real property through base.SelectedNode.
        /// </summary>
        public new TreeNode SelectedNode
        {
            get
            {
                throw (new Exception("The property is overridden and eliminated."));
            }

            set
            {
                throw (new Exception("The property is overridden and eliminated."));
            }
        }

        /// <summary>
        /// The anchor of the selection, or null when nothing is selected.
        /// </summary>
        public TreeNode FirstSelectedNode
        {
            get
            {
                if (m_SelectedNodes.Count > 0)
                {
                    return m_SelectedNodes[0];
                }

                return null;
            }
        }

        /// <summary>
        /// The most recently added node of the selection, or null when nothing is selected.
        /// </summary>
        public TreeNode LastSelectedNode
        {
            get
            {
                if (m_SelectedNodes.Count > 0)
                {
                    return m_SelectedNodes[m_SelectedNodes.Count - 1];
                }

                return null;
            }
        }

        /// <summary>
        /// The getter returns the live list. The setter raises BeforeSelect for the old last node,
        /// clears the old highlighting, adopts the given list without copying, highlights each
        /// entry and raises AfterSelect for the new last node. The value must not be null, because
        /// it is enumerated.
        /// </summary>
        [Category("MultiSelectedTreeView")]
        public List<TreeNode> SelectedNodes
        {
            get
            {
                return m_SelectedNodes;
            }

            set
            {
                if (LastSelectedNode != null)
                {
                    base.OnBeforeSelect(new TreeViewCancelEventArgs(LastSelectedNode, true, TreeViewAction.ByMouse));
                }

                ClearSelectedNodes();
                m_SelectedNodes = value;

                // The nodes are already in the list, so ToggleNode's Contains check adds nothing
                // and only sets the colors.
                foreach (TreeNode node in m_SelectedNodes)
                {
                    ToggleNode(node, true);
                }

                if (LastSelectedNode != null)
                {
                    base.OnAfterSelect(new TreeViewEventArgs(LastSelectedNode));
                }
            }
        }

        [Category("MultiSelectedTreeView")]
        [Localizable(true)]
        [DefaultValue(-1)]
        [Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [RelatedImageList("ImageList")]
        public Image WaitImage
        {
            get
            {
                return m_WaitImage;
            }

            // Null stops the animation and repaints. A non-null image must be animatable or an
            // exception is thrown; otherwise it starts ImageAnimator with the frame handler.
            set
            {
                if (value == null)
                {
                    if (m_WaitImage != null)
                    {
                        lock (m_WaitImage)
                        {
                            ImageAnimator.StopAnimate(m_WaitImage, UpdateAnimationImageThreadFunc);
                        }
                    }

                    m_WaitImage = value;

                    this.Invalidate();

                    return;
                }

                if (!ImageAnimator.CanAnimate(value))
                {
                    throw (new Exception("Must set an image which can animate."));
                }

                m_WaitImage = value;
                lock (m_WaitImage)
                {
                    ImageAnimator.Animate(m_WaitImage, UpdateAnimationImageThreadFunc);
                }
            }
        }


        [Category("MultiSelectedTreeView")]
        [Localizable(true)]
        [DefaultValue(-1)]
        [Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [RelatedImageList("ImageList")]
        public int PlusSignImageIndex
        {
            get
            {
                return m_plusImageIndex;
            }

            set
            {
                // Stored as given; OnDrawNode checks the range before drawing.
                m_plusImageIndex = value;
            }
        }

        [Category("MultiSelectedTreeView")]
        [Localizable(true)]
        [DefaultValue(-1)]
        [Editor("System.Windows.Forms.Design.ImageIndexEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        [RelatedImageList("ImageList")]
        public int MinusSignImageIndex
        {
            get
            {
                return m_minusImageIndex;
            }

            set
            {
                // Stored as given; OnDrawNode checks the range before drawing.
                m_minusImageIndex = value;
            }
        }

        [Category("MultiSelectedTreeView")]
        public bool CustomDraw
        {
            get
            {
                return m_CustomDraw;
            }

            set
            {
                // Read on every paint, so a change takes effect at the next redraw.
                m_CustomDraw = value;
            }
        }

        public bool IsSingleSelectionOnly
        {
            get
            {
                return m_bIsSingleSelectionOnly;
            }
        }

        /// <summary>
        /// Toggle select/unselect node by boolean paremeter value
        /// </summary>
        public void ToggleNode(TreeNode node, bool bSelectNode)
        {
            // A null node is ignored. Selecting adds the node at most once and sets the highlight
            // colors; deselecting removes it and restores the control's colors.
            if (node == null)
            {
                return;
            }

            if (bSelectNode)
            {
                if (!m_SelectedNodes.Contains(node))
                {
                    m_SelectedNodes.Add(node);
                }
                node.BackColor = SystemColors.Highlight;
                node.ForeColor = SystemColors.HighlightText;
            }
            else
            {
                if (m_SelectedNodes.Contains(node))
                {
                    m_SelectedNodes.Remove(node);
                }

                node.BackColor = this.BackColor;
                node.ForeColor = this.ForeColor;
            }
        }

        #endregion //Public Members

        #region - Use custom sort tree node -

        /// <summary>
        /// Adds a root node that can carry a sort date; the date stays at its default unless set
        /// later.
        /// </summary>
        public CustomSortTreeNode AddCustomSortTreeNode(string key, string text, int imageIndex, int selectedImageIndex)
        {
            CustomSortTreeNode node = new CustomSortTreeNode();
            node.Name = key;
            node.Text = text;
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = selectedImageIndex;
            this.Nodes.Add(node);

            return node;
        }

        public CustomSortTreeNode GetSubCustomSortTreeNode(string nodeName)
        {
            // The key lookup returns null when no root has that name or when the match is not a
            // CustomSortTreeNode; either case logs a debug warning.
            CustomSortTreeNode ret = this.Nodes[nodeName] as CustomSortTreeNode;
            if ( ret == null)
            {
                ErrorReporting.debugWarning("The node with given name cannot be found.", "Alex Sample", "04/18/2013");
            }
            return ret;
        }

        public void SortByName()
        {
            // A null sorter makes TreeView fall back to its default sort by node text.
            this.TreeViewNodeSorter = null; ;
            this.Sort();
        }

        public void SortByDate()
        {
            // Sorts through TreeViewDateSorter, which puts the newest date first.
            this.TreeViewNodeSorter = new TreeViewDateSorter();
            this.Sort();
        }

        #endregion

        #region - replay selected nodes -
        //Please mark: ONLY support serialized 2 level nodes
        //!Nodename
        //!Nodename:NodeName2
        internal string _SerializedSelSet(List<TreeNode> tNodes)
        {
            // Each node becomes '!' followed by its name, with "Parent:" in front for a child.
            // Only the immediate parent is written, so a deeper node loses the rest of its path.
            StringBuilder sNodes = new StringBuilder();
            foreach (TreeNode n in tNodes)
            {
                sNodes.Append(node_sep);
                if (n.Parent != null)
                {
                    sNodes.Append(n.Parent.Name + path_sep);
                }
                sNodes.Append(n.Name);
            }

            return sNodes.ToString();
        }

        internal List<TreeNode> _DeserializedSelSet(string sNodePaths)
        {
            List<TreeNode> tNodes = new List<TreeNode>();

            // Splitting on '!' leaves an empty first entry, which is skipped. The first part of
            // each entry is looked up among the roots and the second among that root's children;
            // any further parts are ignored. One missing name returns null for the whole string.
            string[] pathNodes = sNodePaths.Split(node_sep);
            foreach (string pathNode in pathNodes)
            {
                if (pathNode.Length == 0)
                {
                    continue;
                }

                string[] pathParts = pathNode.Split(path_sep);
                TreeNode n = _Find(this.Nodes, pathParts[0]);
                if (n == null)
                {
                    return null;
                }

                if (pathParts.Length > 1)
                {
                    n = _Find(n.Nodes, pathParts[1]);
                }
                if (n == null)
                {
                    return null;
                }
                tNodes.Add(n);
            }

            return tNodes;
        }

        /// <summary>
        /// Linear search by Name that returns the first match in collection order, so duplicate
        /// names resolve to the earliest node.
        /// </summary>
        private TreeNode _Find(TreeNodeCollection nodes, string name)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Name == name)
                {
                    return n;
                }
            }
            return null;
        }

        /// <summary>
        /// mark: Only support 2 level nodes
        /// Find nodes by nodename and selected
        /// </summary>
        /// <param name="nodelist"></param>
        /// <returns>return false if cannot find one node</returns>
        public bool Replay_SelectNodes(string nodelist)
        {
            // Returns false and leaves the current selection untouched if any name is missing. An
            // empty string yields an empty list, which clears the selection and returns true.
            List<TreeNode> nodes = _DeserializedSelSet(nodelist);
            if (nodes == null)
                return false;
            else
                SelectedNodes = nodes;

            return true;
        }
        #endregion  //- replay selected nodes -

        /// <summary>
        /// Sorts CustomSortTreeNode items newest first by comparing y's date to x's. If x is 2
        /// March and y is 1 March, the result is negative, so x comes first. Other node types fall
        /// back to an ordinal-culture text comparison, with a debug warning.
        /// </summary>
        private class TreeViewDateSorter : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                CustomSortTreeNode c1 = x as CustomSortTreeNode;
                CustomSortTreeNode c2 = y as CustomSortTreeNode;

                if (c1 != null && c2 != null)
                {
                    DateTime date = c1.DateForSort;
                    return c2.DateForSort.CompareTo(date);
                }

                ErrorReporting.debugWarning("Error when cast nodes to CustomSortTreeNode.", "Alex Sample", "04/18/2013");
                TreeNode n1 = x as TreeNode;
                TreeNode n2 = y as TreeNode;
                return String.Compare(n1 != null ? n1.Text : null, n2 != null ? n2.Text : null);
            }
        }
    }

    /// <summary>
    /// Tree node that carries a date used by TreeViewDateSorter.
    /// </summary>
    public class CustomSortTreeNode : TreeNode
    {
        private DateTime m_DateForSort;

        public DateTime DateForSort
        {
            get
            {
                return m_DateForSort;
            }

            set
            {
                m_DateForSort = value;
            }
        }

        /// <summary>
        /// Creates a child with its own date and raises this node's date to the latest child date
        /// it has seen. Starting from the default DateTime, adding children dated 5 and 3 leaves
        /// the parent at 5. Only the direct parent is updated.
        /// </summary>
        public CustomSortTreeNode AddSubCustomSortTreeNode(string key, string text, int imageIndex, int selectedImageIndex, DateTime dateForSort)
        {
            CustomSortTreeNode node = new CustomSortTreeNode();
            node.Name = key;
            node.Text = text;
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = selectedImageIndex;

            node.DateForSort = dateForSort;
            if (DateForSort.CompareTo(dateForSort) <= 0)
            {
                DateForSort = dateForSort;
            }
            this.Nodes.Add(node);

            return node;
        }

        public CustomSortTreeNode GetSubCustomSortTreeNode(string nodeName)
        {
            // Looks up a direct child by key; it returns null and logs a debug warning when the
            // child is missing or is not a CustomSortTreeNode.
            CustomSortTreeNode ret = this.Nodes[nodeName] as CustomSortTreeNode;
            if (ret == null)
            {
                ErrorReporting.debugWarning("The sub-node with given name cannot be found.", "Alex Sample", "04/18/2013");
            }
            return ret;
        }
    }
}
