/*
 * Shows a list of chart entries as a column of check boxes, one per fixed-height row of a table
 * layout, and lets the user reorder them by dragging with the left button. InitializeCheckBoxList
 * fills the rows, and GetChartList reads them back in row order, so callers get the order left
 * after any drags. During a drag the pressed check box is taken out of the table into the user
 * control itself and follows the cursor, while a thin panel marks the gap where it will land.
 * Releasing or leaving ends the drag through one routine that puts the box back and shifts the
 * rows between its old and new position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using CEAResultsCtrlLibrary;

namespace CEACustomizedCtrls
{
    public class DragDropListview : UserControl
    {
        /// <summary>
        /// Drag state. MyMouseMove moves a check box only while this is MouseDrag; any other value
        /// is checked again on every move.
        /// </summary>
        private enum EnumMouseType
        {
            MouseSizeNone=0,
            MouseDrag,
            OutOfBounds
        }

        private Panel line_Location;
        private TableLayoutPanel tableLayout_checkBoxList;

        //Mouse cursor variables
        private const int Band = 4;
        private const int MinWidth = 10;
        private const int MinHeight = 10;
        /// <summary>
        /// Pixel height of every table row. Row positions and drop gaps are multiples of it, so the
        /// marker for gap 3 sits at Y 3 * 24 + 1 = 73.
        /// </summary>
        private const int RowHeight = 24;
        /// <summary>
        /// Table bounds captured after the rows are filled; SetMouseType refuses to start a drag
        /// when the event location falls outside them.
        /// </summary>
        private int minX;
        private int maxX;
        private int minY;
        private int maxY;
        private EnumMouseType m_MouseType;
        /// <summary>
        /// Press position inside the check box, kept so the dragged box stays offset from the
        /// cursor by the amount it was grabbed at.
        /// </summary>
        private Point m_lastPoint;
        /// <summary>
        /// Check box being dragged, or null when no drag is active; DropDragingTarget reinserts a
        /// box only when this is set.
        /// </summary>
        private Control dragTarget;
        private Control m_LastMouseDownItem;
        /// <summary>
        /// Row the dragged box came from and the gap it would drop into. Gap k lies above row k,
        /// and gap RowCount lies below the last row.
        /// </summary>
        private int m_OriginalRowIndex;
        private int m_NewRowIndex;
        private bool m_IsMouseLeftButtonDown;

        public DragDropListview()
        {
            InitializeComponent();

            // Reduces flicker while the floating check box and the marker move on every mouse
            // move.
            this.DoubleBuffered = true;
        }

        #region Initial DropDropListview

        /// <summary>
        /// Initialize the user control according to the input list.
        /// </summary>
        public void InitializeCheckBoxList(List<DashboardChart> chartsList)
        {
            // A null list leaves the existing rows untouched.
            if (chartsList == null) return;

            this.AutoScaleMode = AutoScaleMode.None;
            this.Padding = new Padding(2, 3, 2, 3);
            // The height fits all rows plus a margin, e.g. 5 charts give 5 * 24 + 16 = 136 pixels.
            this.Size = new Size(this.Width, RowHeight * chartsList.Count + 16);

            // Old boxes and row styles are cleared, so a repeated call rebuilds the list rather
            // than appending to it.
            tableLayout_checkBoxList.Controls.Clear();
            tableLayout_checkBoxList.RowStyles.Clear();

            tableLayout_checkBoxList.RowCount = chartsList.Count;

            tableLayout_checkBoxList.Padding = new Padding(0);
            tableLayout_checkBoxList.Margin = new Padding(0);
            for (int i = 0; i < chartsList.Count; i++)
            {
                tableLayout_checkBoxList.RowStyles.Add(new RowStyle(SizeType.Absolute, RowHeight));
                DashboardChart dashboardChart = chartsList[i];
                CheckBox checkBox = new CheckBox();
                checkBox.AutoSize = true;
                checkBox.Location = new Point(0, 0);
                checkBox.Padding = new Padding(1);
                checkBox.Margin = new Padding(0);
                checkBox.Size = new Size(this.Width, RowHeight - 2);
                checkBox.Checked = dashboardChart.IsVisible;
                checkBox.Text = dashboardChart.ChartName;
                // The picture file name rides in Tag so GetChartList can rebuild the chart with
                // it.
                checkBox.Tag = dashboardChart.PicFileName;
                checkBox.UseVisualStyleBackColor = true;
                checkBox.MouseDown += new MouseEventHandler(MyMouseDown);
                checkBox.MouseUp += new MouseEventHandler(MyMouseUp);
                checkBox.MouseMove += new MouseEventHandler(MyMouseMove);
                tableLayout_checkBoxList.Controls.Add(checkBox, 0, i);
            }

            // The bounds are taken after the rows are added and are not recomputed if the control
            // is later resized.
            minX = tableLayout_checkBoxList.Location.X;
            minY = tableLayout_checkBoxList.Location.Y;
            maxX = minX + tableLayout_checkBoxList.Width;
            maxY = minY + tableLayout_checkBoxList.Height;
        }

        /// <summary>
        /// Get the latest chart list from the check box list
        /// </summary>
        public List<DashboardChart> GetChartList()
        {
            List<DashboardChart> chartList = new List<DashboardChart>();
            // Reads cell by cell in row order, so the result reflects any reordering. An empty
            // cell makes the property access throw; the warning is reported and that row is left
            // out.
            for (int i = 0; i < tableLayout_checkBoxList.RowCount; i++)
            {
                CheckBox checkBox = null;
                try
                {
                    checkBox = (CheckBox)tableLayout_checkBoxList.GetControlFromPosition(0, i);
                    string chartName = checkBox.Text;
                    string picFileName = checkBox.Tag == null ? "" : checkBox.Tag.ToString();
                    bool chartVisible = checkBox.Checked;
                    chartList.Add(new DashboardChart(chartName, picFileName, chartVisible));
                }
                catch (Exception ex)
                {
                    ErrorReporting.debugWarning(ex.Message, "Jordan Blake", "05-24-2010");
                }
            }

            return chartList;
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// I performs two functions:
        /// 1. change the background color of the pressed scenario item and 
        /// restore the other items, 
        /// 2. initialize the mouse point
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyMouseDown(object sender, MouseEventArgs e)
        {
            // Ends any drag still pending before a new press is handled; this runs for every
            // button.
            DropDragingTarget();

            // The previous highlight is cleared even on a right or middle press, but only a left
            // press sets a new one.
            if (m_LastMouseDownItem != null)
            {
                //change the background color of the scenario item that is risen
                m_LastMouseDownItem.BackColor = Color.White;
            }

            if (e.Button != MouseButtons.Left) return;

            m_IsMouseLeftButtonDown = true;

            Control item = sender as Control;

            item.BackColor = Color.LightBlue;
            m_LastMouseDownItem = item;

            // These coordinates are relative to the pressed box, not to the user control.
            m_lastPoint.X = e.X;
            m_lastPoint.Y = e.Y;
        }

        /// <summary>
        /// I moves and resizes the boundaries of controls.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyMouseMove(object sender, MouseEventArgs e)
        {
            // Moves without the left button held do nothing, so hovering never starts a drag.
            if (e.Button != MouseButtons.Left) return;

            Control ScenarioItem = (Control)sender;
            Size size = ScenarioItem.Size;

            // the position of the cursor relative to this.
            Point cursorPoint = new Point(ScenarioItem.Left + e.X, ScenarioItem.Top + e.Y);

            // Until a drag starts, each move asks SetMouseType whether this move begins one.
            if (m_MouseType != EnumMouseType.MouseDrag)
            {
                SetMouseType(size, e);
                if (m_MouseType.Equals(EnumMouseType.MouseDrag))
                {
                    dragTarget = ScenarioItem;
                    // The original row must be read before the box leaves the table, because
                    // GetRow only knows the controls the table holds.
                    m_OriginalRowIndex = tableLayout_checkBoxList.GetRow(dragTarget);
                    m_NewRowIndex = m_OriginalRowIndex;

                    DrawLine(new Point(2, dragTarget.Top + 1));

                    if (tableLayout_checkBoxList.Controls.Contains(dragTarget))
                    {
                        // Moving the box from the table into the user control lets it be placed
                        // freely. Its row cell stays empty until ReOrderItems fills it again.
                        tableLayout_checkBoxList.Controls.Remove(dragTarget);
                    }
                    
                    if (!this.Controls.Contains(dragTarget))
                    {
                        this.Controls.Add(dragTarget);
                    }

                    dragTarget.BringToFront();
                    dragTarget.Top = cursorPoint.Y;
                    dragTarget.BackColor = Color.LightBlue;

                }
            }
            else
            {
                // The drop gap comes from the box's current top. For example, a top of 63 gives 63
                // / 24 = 2, the gap above row 2, and the marker moves to Y 49.
                m_NewRowIndex = GetRowIndexAtPoint(ScenarioItem.Location);
                DrawLine(new Point(2, m_NewRowIndex * RowHeight + 1));
                
                dragTarget.BringToFront();
                dragTarget.Left = 15;
                // Subtracting the press offset keeps the grabbed point under the cursor. For
                // example, a box at top 48 grabbed at Y 5 and moved to local Y 20 gives cursor Y
                // 68 and a new top of 63.
                dragTarget.Top = cursorPoint.Y - m_lastPoint.Y;
                dragTarget.BackColor = Color.LightBlue;
            }

            // Forces an immediate repaint so the box and the marker keep up with the cursor.
            this.Update();
        }

        /// <summary>
        /// Gets the index of the row at the specified cursor point.
        /// </summary>
        /// <param name="cursorPoint">The cursor Point value</param>
        /// <returns>The row index of the cell at the specified cursor point.</returns>
        private int GetRowIndexAtPoint(Point cursorPoint)
        {
            // Integer division truncates toward zero, so any Y from -23 to 23 gives 0. The result
            // is clamped to 0..RowCount; with 5 rows, a Y of 130 gives 5, the gap below the last
            // row.
            int rowIndex = cursorPoint.Y / RowHeight;

            if (rowIndex < 0)
            {
                return 0;
            }
            else if (rowIndex > tableLayout_checkBoxList.RowCount)
            {
                return tableLayout_checkBoxList.RowCount;
            }
            else
            {
                return rowIndex;
            }
        }
        
        /// <summary>
        /// Sets the mouse button state.
        /// </summary>
        /// <param name="size"></param>
        /// <param name="e"></param>
        private void SetMouseType(Size size, MouseEventArgs e)
        {
            // A drag starts only when the pointer is more than Band pixels right of and below the
            // box's top-left corner, and MyMouseDown has recorded a left press.
            if (e.Y > Band && e.X > Band && m_IsMouseLeftButtonDown)
            {
                // This compares the event's box-relative location with the table bounds captured
                // when the rows were filled.
                if (e.Location.X < minX || e.Location.Y < minY || e.Location.X > maxX || e.Location.Y > maxY)
                {
                    // OutOfBounds leaves the cursor as it is and starts no drag; the next move is
                    // checked again.
                    m_MouseType = EnumMouseType.OutOfBounds;
                }
                else
                {
                    this.Cursor = Cursors.SizeAll;
                    m_MouseType = EnumMouseType.MouseDrag;
                }
            }
            else
            {
                this.Cursor = Cursors.Arrow;
                m_MouseType = EnumMouseType.MouseSizeNone; // Sizing none
            }
        }

        private void MyMouseLeave(object sender, EventArgs e)
        {

        }

        private void MyMouseUp(object sender, MouseEventArgs e)
        {
            DropDragingTarget();
        }

        /// <summary>
        /// Called on mouse down, on mouse up over a box, the table or the control, and when the
        /// pointer leaves the control. With no drag in progress it only resets the flag, the marker
        /// and the cursor, so repeated calls change nothing further.
        /// </summary>
        private void DropDragingTarget()
        {
            if (m_IsMouseLeftButtonDown)
            {
                m_IsMouseLeftButtonDown = false;
            }

            if (dragTarget != null)
            {
                // Reinsertion uses the row indexes recorded during the drag, so it must run before
                // dragTarget is cleared.
                ReOrderItems();
            }

            dragTarget = null;

            //hide line
            line_Location.Visible = false;

            m_MouseType = EnumMouseType.MouseSizeNone;
            this.Cursor = Cursors.Arrow;
        }

        private void DrawLine(Point startPoint)
        {
            if (!line_Location.Visible)
            {
                line_Location.Visible = true;
            }

            line_Location.Left = startPoint.X;
            line_Location.Top = startPoint.Y;
        }

        /// <summary>
        /// Puts the dragged box back at the gap in m_NewRowIndex and shifts the rows in between by
        /// one. The box's old cell was emptied when the drag started, which gives the shifted rows
        /// room.
        /// </summary>
        private void ReOrderItems()
        {
            try
            {
                List<Control> reOrderedControls = new List<Control>();
                // Moving up, e.g. from row 3 to gap 1: rows 1 and 2 are removed and re-added at
                // rows 2 and 3, then the box goes into row 1.
                if (m_NewRowIndex < m_OriginalRowIndex)
                {
                    for (int index = m_NewRowIndex; index <= m_OriginalRowIndex - 1; index++)
                    {
                        Control itemToBeReOrdered = tableLayout_checkBoxList.GetControlFromPosition(0, index);
                        reOrderedControls.Add(itemToBeReOrdered);
                        // All affected rows are removed before any is re-added, so each target
                        // cell is empty when it is filled.
                        tableLayout_checkBoxList.Controls.Remove(itemToBeReOrdered);
                    }

                    for (int index = m_NewRowIndex; index <= m_OriginalRowIndex - 1; index++)
                    {
                        Control itemToBeReOrdered = reOrderedControls[index - m_NewRowIndex];
                        tableLayout_checkBoxList.Controls.Add(itemToBeReOrdered, 0, index + 1);
                    }

                    tableLayout_checkBoxList.Controls.Add(dragTarget, 0, m_NewRowIndex);
                }
                else if (m_NewRowIndex > m_OriginalRowIndex + 1 &&
                    m_NewRowIndex <= tableLayout_checkBoxList.RowCount + 1)
                {
                    // Moving down, e.g. from row 1 to gap 4: rows 3 and 2 are collected in that
                    // order and re-added at rows 2 and 1, and the box lands in row 3, just above
                    // the gap.
                    for (int index = m_NewRowIndex - 1; index > m_OriginalRowIndex; index--)
                    {
                        Control itemToBeReOrdered = tableLayout_checkBoxList.GetControlFromPosition(0, index);
                        reOrderedControls.Add(itemToBeReOrdered);
                        tableLayout_checkBoxList.Controls.Remove(itemToBeReOrdered);
                    }

                    for (int index = m_NewRowIndex - 1; index > m_OriginalRowIndex; index--)
                    {
                        Control itemToBeReOrdered = reOrderedControls[m_NewRowIndex - 1 - index];
                        tableLayout_checkBoxList.Controls.Add(itemToBeReOrdered, 0, index - 1);
                    }

                    tableLayout_checkBoxList.Controls.Add(dragTarget, 0, m_NewRowIndex - 1);
                }
                else
                {
                    // The gaps directly above and below the box's own row mean no move, so the box
                    // returns to its original cell.
                    tableLayout_checkBoxList.Controls.Add(dragTarget, 0, m_OriginalRowIndex);
                }
                
                // Removes the box from the user control's own collection only if it is still there
                // after being added back to the table.
                if (this.Controls.Contains(dragTarget))
                {
                    this.Controls.Remove(dragTarget);
                }
            }
            catch (Exception ex)
            {
                ErrorReporting.debugWarning(ex.Message, "Jordan Blake", "05-24-2010");
            }

            this.Update();
        }

        #endregion

        #region Auto-Generated Codes

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DragDropListview));
            this.line_Location = new System.Windows.Forms.Panel();
            this.tableLayout_checkBoxList = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // line_Location
            // 
            this.line_Location.BackColor = System.Drawing.SystemColors.Desktop;
            resources.ApplyResources(this.line_Location, "line_Location");
            this.line_Location.Name = "line_Location";
            // 
            // tableLayout_checkBoxList
            // 
            resources.ApplyResources(this.tableLayout_checkBoxList, "tableLayout_checkBoxList");
            this.tableLayout_checkBoxList.Name = "tableLayout_checkBoxList";
            this.tableLayout_checkBoxList.MouseLeave += new System.EventHandler(this.tableLayout_checkBoxList_MouseLeave);
            this.tableLayout_checkBoxList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tableLayout_checkBoxList_MouseUp);
            // 
            // DragDropListview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.line_Location);
            this.Controls.Add(this.tableLayout_checkBoxList);
            this.Name = "DragDropListview";
            resources.ApplyResources(this, "$this");
            this.MouseLeave += new System.EventHandler(this.DragDropListview_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DragDropListview_MouseUp);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Releasing over the control's own surface or over the table, or leaving the control, ends
        /// the drag the same way as releasing over a box.
        /// </summary>
        private void DragDropListview_MouseUp(object sender, MouseEventArgs e)
        {
            DropDragingTarget();
        }

        private void tableLayout_checkBoxList_MouseUp(object sender, MouseEventArgs e)
        {
            DropDragingTarget();
        }

        private void tableLayout_checkBoxList_MouseLeave(object sender, EventArgs e)
        {
            
        }

        private void DragDropListview_MouseLeave(object sender, EventArgs e)
        {
            DropDragingTarget();
        }

        #endregion
    }
}
