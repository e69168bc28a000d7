/*
 * Shows and edits the compare-report settings: the header picture, the footer picture, the chart
 * list, and whether charts are laid out in rows or columns. SetResultFileName must be called
 * first. It loads a DashBoardSettingResult, reads the stored header and footer names, enables the
 * picture buttons and calls LoadCharts to fill the controls. The select and clear buttons write
 * picture changes to that settings object at once, but the style and chart order are written only
 * when the panel loses focus. Size-change handlers keep the table rows matched to the pictures and
 * chart list, and Paint handlers draw a dashed border when the picture loader asks for one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CEACustomizedCtrls;

namespace CEAResultsCtrlLibrary
{
	/// <summary>
	/// Summary description for CompareSettingPanel.
	/// </summary>
	public class CompareSettingPanel : System.Windows.Forms.UserControl
	{
        #region private local variables
        private System.Windows.Forms.Label label_header;
		private System.Windows.Forms.PictureBox PictureBoxHeaderPic;
		private System.Windows.Forms.OpenFileDialog openFileDialogHeaderPic;
		private System.Windows.Forms.Label label_Footer;
		private System.Windows.Forms.Label label_defaulCharts;
		private System.Windows.Forms.PictureBox pictureBoxFooterPic;
		private System.Windows.Forms.TextBox textBoxHeaderPicLoc;
		private System.Windows.Forms.Button button_SelectHeader;
		private System.Windows.Forms.Button button_SelectFooter;
		private System.Windows.Forms.TextBox textBoxFooterPicLoc;
		private System.Windows.Forms.OpenFileDialog openFileDialogFooterPic;
		/// <summary>
		/// Created by SetResultFileName and null until then; every handler that reads or writes
		/// settings works through this object.
		/// </summary>
		private DashBoardSettingResult m_dashboardSettingResult = null; // dashboard setting.
		/// <summary>
		/// Stored compare header name; empty means none is set, in which case selecting a picture
		/// first takes the default header name as the target.
		/// </summary>
		private String m_ComparePicName_Header = "";
		private String m_ComparePicName_Footer = "";
		private CEACustomizedCtrls.DragDropListview dragDropListview1;
        /// <summary>
        /// Written through the ref argument of SetPictureBoxWithQualifyImage and read by the header
        /// Paint handler to decide whether to draw the dashed border.
        /// </summary>
        private bool m_PicNeedBorder_Header = false;
        private bool m_PicNeedBorder_Footer = false;
        private Button button_noHeader;
        private Button button_noFooter;
        protected Label label_breadcrumbs;
        protected RadioButton radioButton_DisplayInColumn;
        protected RadioButton radioButton_DisplayInRow;
        protected Label label_displayStyle;
        private TableLayoutPanel tableLayoutPanel_CompareSetting;
        private Panel panel_row2container;
        private Panel panel_row5container;
        private Panel panel_row8container;
        private Label label_headerTips;
        private Label label_footerTips;
        private Panel panel_row4container;
        private Label label_dragDropTips;
        private System.ComponentModel.IContainer components;

        #endregion
        #region constructor and destructor

        public CompareSettingPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
        #endregion

        #region private functions for ui layout
        /// <summary>
        /// Load the compare report settings from the given result file and show them in the panel.
        /// </summary>
        /// <param name="resultFileName">The dashboard setting result file to load.</param>
         public void SetResultFileName(String resultFileName )
		{
            try
            {
                // Each call replaces any earlier settings object, even if the load below then
                // fails.
                m_dashboardSettingResult = new DashBoardSettingResult();
				// On a failed load the method returns before the buttons are enabled or any
				// control is filled.
				if(!m_dashboardSettingResult.LoadResultFileName(resultFileName))
				{
					return;
				}

                m_ComparePicName_Header = m_dashboardSettingResult.GetHeaderFile(DashBoardSettingResult.ReportStyle.compareReport);
                m_ComparePicName_Footer = m_dashboardSettingResult.GetFooterFile(DashBoardSettingResult.ReportStyle.compareReport);
                button_SelectHeader.Enabled = true;
                button_SelectFooter.Enabled = true;

                button_noFooter.Enabled = true;
                button_noHeader.Enabled = true;

                LoadCharts();             
            }
			catch(Exception ex)
			{
				// Exceptions are only logged as a debug warning, so the panel may be left partly
				// filled.
				ErrorReporting.debugWarning(ex.Message, "Jordan Lee", "05-24-2010");
			}
		}
			
		/// <summary>
		/// Copies the loaded names into the text boxes and pictures, sets the style radio buttons
		/// and fills the chart list; it relies on m_dashboardSettingResult being loaded.
		/// </summary>
		private void LoadCharts()
		{
            
            // Load Header Pic.
			textBoxHeaderPicLoc.Text = m_ComparePicName_Header;
			try
			{
                // The stored name is passed as both source and target because the picture already
                // exists under that name; a failure shows a user error but the footer and chart
                // steps still run.
                AnalysisSettingPanel.SetPictureBoxWithQualifyImage(PictureBoxHeaderPic, m_ComparePicName_Header, m_ComparePicName_Header, ref m_PicNeedBorder_Header);
			}
			catch(Exception ex)
			{
                ErrorReporting.debugWarning(ex.Message, "Jordan Lee", "05-26-2010");
				ErrorReporting.userError(Properties.Resources.STRING_MSG_LOAD_PICTURE_FAILED, Properties.Resources.STRING_MSG_LOAD_PICTURE_CAPTION);
			}  

            // Load Footer Pic.
			textBoxFooterPicLoc.Text = m_ComparePicName_Footer;
			try
			{
                AnalysisSettingPanel.SetPictureBoxWithQualifyImage(pictureBoxFooterPic, m_ComparePicName_Footer, m_ComparePicName_Footer, ref m_PicNeedBorder_Footer);
            }
			catch(Exception ex)
			{
                ErrorReporting.debugWarning(ex.Message, "Jordan Lee", "05-26-2010");
				ErrorReporting.userError(Properties.Resources.STRING_MSG_LOAD_PICTURE_FAILED, Properties.Resources.STRING_MSG_LOAD_PICTURE_CAPTION);
			}

			// Only horizontal checks Row; any other stored style checks Column.
			if(m_dashboardSettingResult.GetCompareStyle().Equals(DashBoardSettingResult.CompareStyle.horizontal))
			{
				radioButton_DisplayInRow.Checked = true;
				radioButton_DisplayInColumn.Checked = false;
			}
			else
			{
				radioButton_DisplayInRow.Checked = false;
				radioButton_DisplayInColumn.Checked = true;			
			}

			// The list receives the compare-report charts; SaveCompareSettingResult later reads
			// them back in their current order.
			this.dragDropListview1.InitializeCheckBoxList(m_dashboardSettingResult.GetDashboardChartList(DashBoardSettingResult.ReportStyle.compareReport));

            this.ResumeLayout();
		}
        #endregion

        #region private UI control events

        private void BtnSelectHeader_Click(object sender, System.EventArgs e)
		{
            // A single filter entry, a localized label plus a fixed extension list, so FilterIndex
            // 1 selects it.
            openFileDialogHeaderPic.Filter = Properties.Resources.STRING_MSG_SETTING_IMG_FILTER + "(*.jpg;*.gif;*.bmp;*.png;*.jpeg)|*.jpg;*.gif;*.bmp;*.png;*.jpeg";
			openFileDialogHeaderPic.InitialDirectory = Environment.SpecialFolder.MyComputer.ToString();
			openFileDialogHeaderPic.FilterIndex = 1;
			openFileDialogHeaderPic.Multiselect = false;
			openFileDialogHeaderPic.Title = Properties.Resources.STRING_DIALOGUEBOX_SETTING_SELECT_HEADER_PICTURE;

			if(openFileDialogHeaderPic.ShowDialog() == DialogResult.OK)
			{                
				textBoxHeaderPicLoc.Text = openFileDialogHeaderPic.FileName;
				

				// When no header is stored yet, the default header name becomes the target so the
				// chosen image has a name to be kept under.
				if(m_ComparePicName_Header.Trim().Equals(string.Empty))
				{				
					m_ComparePicName_Header = m_dashboardSettingResult.GetDefaultHeadrFile(DashBoardSettingResult.ReportStyle.compareReport);
				}

                // Shows the file the user picked, with the stored name as the target, and
                // refreshes the border flag.
                AnalysisSettingPanel.SetPictureBoxWithQualifyImage(PictureBoxHeaderPic, openFileDialogHeaderPic.FileName, m_ComparePicName_Header, ref m_PicNeedBorder_Header);
               
				// Saves the stored target name, not the path the user picked, which only appears
				// in the text box.
				m_dashboardSettingResult.SaveCompareHeaderPic(m_ComparePicName_Header);                
			}
		}

		/// <summary>
		/// Mirrors BtnSelectHeader_Click for the footer, using the footer dialog, the default
		/// footer name and saveCompareFooterPic.
		/// </summary>
		private void btnSelectFooter_Click(object sender, System.EventArgs e)
		{
            openFileDialogFooterPic.Filter = Properties.Resources.STRING_MSG_SETTING_IMG_FILTER + "(*.jpg;*.gif;*.bmp;*.png;*.jpeg)|*.jpg;*.gif;*.bmp;*.png;*.jpeg";
			openFileDialogFooterPic.InitialDirectory = Environment.SpecialFolder.MyComputer.ToString();
			openFileDialogFooterPic.FilterIndex = 1;
			openFileDialogFooterPic.Multiselect = false;
			openFileDialogFooterPic.Title = Properties.Resources.STRING_DIALOGUEBOX_SETTING_SELECT_FOOTER_PICTURE;

			if(openFileDialogFooterPic.ShowDialog() == DialogResult.OK)
			{
				textBoxFooterPicLoc.Text = openFileDialogFooterPic.FileName;

				if(m_ComparePicName_Footer.Trim().Equals(string.Empty))
				{				
					m_ComparePicName_Footer = m_dashboardSettingResult.GetDefaultFooterFile(DashBoardSettingResult.ReportStyle.compareReport);
				}

                AnalysisSettingPanel.SetPictureBoxWithQualifyImage(pictureBoxFooterPic, openFileDialogFooterPic.FileName, m_ComparePicName_Footer, ref m_PicNeedBorder_Footer);                

				m_dashboardSettingResult.saveCompareFooterPic(m_ComparePicName_Footer);               
			}
		}

		/// <summary>
		/// Wired to the panel's Leave event, so style and chart order are saved each time focus
		/// moves out of the panel.
		/// </summary>
		private void AnalysisSettingPanel_Leave(object sender, System.EventArgs e)
		{
			SaveCompareSettingResult();
		}

        private void SaveCompareSettingResult()
		{
			// Column maps to vertical and Row to horizontal, the reverse of the mapping LoadCharts
			// uses when reading.
			DashBoardSettingResult.CompareStyle displayStyle = radioButton_DisplayInColumn.Checked?DashBoardSettingResult.CompareStyle.vertical:DashBoardSettingResult.CompareStyle.horizontal;
			List<DashboardChart> saveList = this.dragDropListview1.GetChartList();


			// With fewer than two charts nothing is saved and the previously stored style and list
			// stay. For example, a list of one chart returns here.
			if(saveList == null || saveList.Count < 2)
			{
				return;
			}

            // Guards the case where Leave fires before SetResultFileName has created the settings
            // object.
            if (this.m_dashboardSettingResult != null)
            {
                this.m_dashboardSettingResult.SaveCompareSettingResult(displayStyle, saveList);
            }
		}

        /// <summary>
        /// Clears the header at once: the text box, image and stored entry are emptied.
        /// m_ComparePicName_Header keeps its value, so a later selection reuses that target name.
        /// </summary>
        private void button_noHeader_Click(object sender, EventArgs e)
        {
            textBoxHeaderPicLoc.Text = "";
            PictureBoxHeaderPic.Image = null;
            // The height change raises PictureBoxHeaderPic_SizeChanged, which shrinks table row 1
            // to match.
            PictureBoxHeaderPic.Height = AnalysisSettingPanel.DefaultPic_Height + 4;
            PictureBoxHeaderPic.Update();
           // This dereferences the settings object without a null check, so it relies on
           // SetResultFileName having run first.
           this.m_dashboardSettingResult.SaveCompareHeaderPic("");
        }

        /// <summary>
        /// Footer counterpart of button_noHeader_Click; its height reset likewise resizes table row
        /// 7.
        /// </summary>
        private void button_noFooter_Click(object sender, EventArgs e)
        {
            textBoxFooterPicLoc.Text = "";
            pictureBoxFooterPic.Image = null;
            pictureBoxFooterPic.Height = AnalysisSettingPanel.DefaultPic_Height + 4;
            pictureBoxFooterPic.Update();

            this.m_dashboardSettingResult.saveCompareFooterPic("");
        }
        #endregion

        /// <summary>
        /// Keeps table row 1, where the header picture sits, exactly as tall as the picture. The
        /// count check skips the update while the rows are not yet defined.
        /// </summary>
        private void PictureBoxHeaderPic_SizeChanged(object sender, EventArgs e)
        {
            if (this.tableLayoutPanel_CompareSetting.RowStyles.Count < 2)
            {
                return;
            }

            this.tableLayoutPanel_CompareSetting.RowStyles[1].Height = this.PictureBoxHeaderPic.Height;
        }

        /// <summary>
        /// Row 4 holds the chart list with the tip label below it. For a list 200 high, the tip
        /// moves to Top 205 and the row becomes 225 high, leaving 20 for the tip.
        /// </summary>
        private void dragDropListview1_SizeChanged(object sender, EventArgs e)
        {
            if (this.tableLayoutPanel_CompareSetting.RowStyles.Count < 5)
            {
                return;
            }

            this.label_dragDropTips.Top = this.dragDropListview1.Height + 5;

            this.tableLayoutPanel_CompareSetting.RowStyles[4].Height = this.dragDropListview1.Height + 25;
        }

        /// <summary>
        /// Keeps table row 7, where the footer picture sits, as tall as the picture; eight row
        /// styles are needed before index 7 exists.
        /// </summary>
        private void pictureBoxFooterPic_SizeChanged(object sender, EventArgs e)
        {
            if (this.tableLayoutPanel_CompareSetting.RowStyles.Count < 8)
            {
                return;
            }

            this.tableLayoutPanel_CompareSetting.RowStyles[7].Height = this.pictureBoxFooterPic.Height;
        }

        /// <summary>
        /// Draws the dashed border only when the last header load set m_PicNeedBorder_Header;
        /// otherwise the default painting stands.
        /// </summary>
        private void PictureBoxHeaderPic_Paint(object sender, PaintEventArgs e)
        {
            if (!this.m_PicNeedBorder_Header)
            {
                return;
            }
            AnalysisSettingPanel.DrawPicBoxDashBorder(sender, e);
        }

        private void pictureBoxFooterPic_Paint(object sender, PaintEventArgs e)
        {
            if (!this.m_PicNeedBorder_Footer)
            {
                return;
            }
            AnalysisSettingPanel.DrawPicBoxDashBorder(sender, e);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// The components container is disposed only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
   		}
        #endregion


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompareSettingPanel));
            this.label_header = new System.Windows.Forms.Label();
            this.PictureBoxHeaderPic = new System.Windows.Forms.PictureBox();
            this.openFileDialogHeaderPic = new System.Windows.Forms.OpenFileDialog();
            this.label_Footer = new System.Windows.Forms.Label();
            this.label_defaulCharts = new System.Windows.Forms.Label();
            this.pictureBoxFooterPic = new System.Windows.Forms.PictureBox();
            this.textBoxHeaderPicLoc = new System.Windows.Forms.TextBox();
            this.button_SelectHeader = new System.Windows.Forms.Button();
            this.button_SelectFooter = new System.Windows.Forms.Button();
            this.textBoxFooterPicLoc = new System.Windows.Forms.TextBox();
            this.label_breadcrumbs = new System.Windows.Forms.Label();
            this.openFileDialogFooterPic = new System.Windows.Forms.OpenFileDialog();
            this.radioButton_DisplayInColumn = new System.Windows.Forms.RadioButton();
            this.radioButton_DisplayInRow = new System.Windows.Forms.RadioButton();
            this.label_displayStyle = new System.Windows.Forms.Label();
            this.button_noHeader = new System.Windows.Forms.Button();
            this.button_noFooter = new System.Windows.Forms.Button();
            this.tableLayoutPanel_CompareSetting = new System.Windows.Forms.TableLayoutPanel();
            this.panel_row2container = new System.Windows.Forms.Panel();
            this.label_headerTips = new System.Windows.Forms.Label();
            this.panel_row5container = new System.Windows.Forms.Panel();
            this.panel_row8container = new System.Windows.Forms.Panel();
            this.label_footerTips = new System.Windows.Forms.Label();
            this.panel_row4container = new System.Windows.Forms.Panel();
            this.label_dragDropTips = new System.Windows.Forms.Label();
            this.dragDropListview1 = new CEACustomizedCtrls.DragDropListview();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxHeaderPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFooterPic)).BeginInit();
            this.tableLayoutPanel_CompareSetting.SuspendLayout();
            this.panel_row2container.SuspendLayout();
            this.panel_row5container.SuspendLayout();
            this.panel_row8container.SuspendLayout();
            this.panel_row4container.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_header
            // 
            resources.ApplyResources(this.label_header, "label_header");
            this.label_header.Image = global::CEAResultsCtrlLibrary.Properties.Resources.header;
            this.label_header.Name = "label_header";
            // 
            // PictureBoxHeaderPic
            // 
            this.PictureBoxHeaderPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBoxHeaderPic.ErrorImage = null;
            resources.ApplyResources(this.PictureBoxHeaderPic, "PictureBoxHeaderPic");
            this.PictureBoxHeaderPic.InitialImage = null;
            this.PictureBoxHeaderPic.Name = "PictureBoxHeaderPic";
            this.PictureBoxHeaderPic.TabStop = false;
            this.PictureBoxHeaderPic.Paint += new System.Windows.Forms.PaintEventHandler(this.PictureBoxHeaderPic_Paint);
            this.PictureBoxHeaderPic.SizeChanged += new System.EventHandler(this.PictureBoxHeaderPic_SizeChanged);
            // 
            // openFileDialogHeaderPic
            // 
            this.openFileDialogHeaderPic.FileName = "openFileDialog1";
            // 
            // label_Footer
            // 
            resources.ApplyResources(this.label_Footer, "label_Footer");
            this.label_Footer.Image = global::CEAResultsCtrlLibrary.Properties.Resources.footer;
            this.label_Footer.Name = "label_Footer";
            // 
            // label_defaulCharts
            // 
            resources.ApplyResources(this.label_defaulCharts, "label_defaulCharts");
            this.label_defaulCharts.Image = global::CEAResultsCtrlLibrary.Properties.Resources.default_charts;
            this.label_defaulCharts.Name = "label_defaulCharts";
            // 
            // pictureBoxFooterPic
            // 
            this.pictureBoxFooterPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxFooterPic.ErrorImage = null;
            resources.ApplyResources(this.pictureBoxFooterPic, "pictureBoxFooterPic");
            this.pictureBoxFooterPic.InitialImage = null;
            this.pictureBoxFooterPic.Name = "pictureBoxFooterPic";
            this.pictureBoxFooterPic.TabStop = false;
            this.pictureBoxFooterPic.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxFooterPic_Paint);
            this.pictureBoxFooterPic.SizeChanged += new System.EventHandler(this.pictureBoxFooterPic_SizeChanged);
            // 
            // textBoxHeaderPicLoc
            // 
            this.textBoxHeaderPicLoc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxHeaderPicLoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxHeaderPicLoc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.textBoxHeaderPicLoc, "textBoxHeaderPicLoc");
            this.textBoxHeaderPicLoc.Name = "textBoxHeaderPicLoc";
            this.textBoxHeaderPicLoc.ReadOnly = true;
            this.textBoxHeaderPicLoc.ShortcutsEnabled = false;
            this.textBoxHeaderPicLoc.TabStop = false;
            // 
            // button_SelectHeader
            // 
            resources.ApplyResources(this.button_SelectHeader, "button_SelectHeader");
            this.button_SelectHeader.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button_SelectHeader.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button_SelectHeader.Name = "button_SelectHeader";
            this.button_SelectHeader.Text = global::CEAResultsCtrlLibrary.Properties.Resources.STRING_BUTTON_SETTING_BUTTON_SELECT;
            this.button_SelectHeader.UseVisualStyleBackColor = true;
            this.button_SelectHeader.Click += new System.EventHandler(this.BtnSelectHeader_Click);
            // 
            // button_SelectFooter
            // 
            resources.ApplyResources(this.button_SelectFooter, "button_SelectFooter");
            this.button_SelectFooter.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button_SelectFooter.Name = "button_SelectFooter";
            this.button_SelectFooter.Text = global::CEAResultsCtrlLibrary.Properties.Resources.STRING_BUTTON_SETTING_BUTTON_SELECT;
            this.button_SelectFooter.UseVisualStyleBackColor = true;
            this.button_SelectFooter.Click += new System.EventHandler(this.btnSelectFooter_Click);
            // 
            // textBoxFooterPicLoc
            // 
            this.textBoxFooterPicLoc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBoxFooterPicLoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFooterPicLoc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.textBoxFooterPicLoc, "textBoxFooterPicLoc");
            this.textBoxFooterPicLoc.Name = "textBoxFooterPicLoc";
            this.textBoxFooterPicLoc.ReadOnly = true;
            this.textBoxFooterPicLoc.ShortcutsEnabled = false;
            this.textBoxFooterPicLoc.TabStop = false;
            // 
            // label_breadcrumbs
            // 
            resources.ApplyResources(this.label_breadcrumbs, "label_breadcrumbs");
            this.label_breadcrumbs.Name = "label_breadcrumbs";
            // 
            // openFileDialogFooterPic
            // 
            this.openFileDialogFooterPic.FileName = "openFileDialog1";
            // 
            // radioButton_DisplayInColumn
            // 
            resources.ApplyResources(this.radioButton_DisplayInColumn, "radioButton_DisplayInColumn");
            this.radioButton_DisplayInColumn.Checked = true;
            this.radioButton_DisplayInColumn.Name = "radioButton_DisplayInColumn";
            this.radioButton_DisplayInColumn.TabStop = true;
            this.radioButton_DisplayInColumn.Text = global::CEAResultsCtrlLibrary.Properties.Resources.STRING_LABEL_SETTING_COMPARE_DISPLAY_STYLE_COLUMN;
            this.radioButton_DisplayInColumn.UseVisualStyleBackColor = true;
            // 
            // radioButton_DisplayInRow
            // 
            resources.ApplyResources(this.radioButton_DisplayInRow, "radioButton_DisplayInRow");
            this.radioButton_DisplayInRow.Name = "radioButton_DisplayInRow";
            this.radioButton_DisplayInRow.Text = global::CEAResultsCtrlLibrary.Properties.Resources.STRING_LABEL_SETTING_COMPARE_DISPLAY_STYLE_ROW;
            this.radioButton_DisplayInRow.UseVisualStyleBackColor = true;
            // 
            // label_displayStyle
            // 
            resources.ApplyResources(this.label_displayStyle, "label_displayStyle");
            this.label_displayStyle.Image = global::CEAResultsCtrlLibrary.Properties.Resources.compareStyle;
            this.label_displayStyle.Name = "label_displayStyle";
            // 
            // button_noHeader
            // 
            resources.ApplyResources(this.button_noHeader, "button_noHeader");
            this.button_noHeader.Name = "button_noHeader";
            this.button_noHeader.UseVisualStyleBackColor = true;
            this.button_noHeader.Click += new System.EventHandler(this.button_noHeader_Click);
            // 
            // button_noFooter
            // 
            resources.ApplyResources(this.button_noFooter, "button_noFooter");
            this.button_noFooter.Name = "button_noFooter";
            this.button_noFooter.UseVisualStyleBackColor = true;
            this.button_noFooter.Click += new System.EventHandler(this.button_noFooter_Click);
            // 
            // tableLayoutPanel_CompareSetting
            // 
            resources.ApplyResources(this.tableLayoutPanel_CompareSetting, "tableLayoutPanel_CompareSetting");
            this.tableLayoutPanel_CompareSetting.Controls.Add(this.label_header, 0, 0);
            this.tableLayoutPanel_CompareSetting.Controls.Add(this.panel_row2container, 0, 2);
            this.tableLayoutPanel_CompareSetting.Controls.Add(this.label_defaulCharts, 0, 3);
            this.tableLayoutPanel_CompareSetting.Controls.Add(this.panel_row5container, 0, 5);
            this.tableLayoutPanel_CompareSetting.Controls.Add(this.label_Footer, 0, 6);
            this.tableLayoutPanel_CompareSetting.Controls.Add(this.panel_row8container, 0, 8);
            this.tableLayoutPanel_CompareSetting.Controls.Add(this.PictureBoxHeaderPic, 0, 1);
            this.tableLayoutPanel_CompareSetting.Controls.Add(this.pictureBoxFooterPic, 0, 7);
            this.tableLayoutPanel_CompareSetting.Controls.Add(this.panel_row4container, 0, 4);
            this.tableLayoutPanel_CompareSetting.Name = "tableLayoutPanel_CompareSetting";
            // 
            // panel_row2container
            // 
            this.panel_row2container.Controls.Add(this.label_headerTips);
            this.panel_row2container.Controls.Add(this.textBoxHeaderPicLoc);
            this.panel_row2container.Controls.Add(this.button_SelectHeader);
            this.panel_row2container.Controls.Add(this.button_noHeader);
            resources.ApplyResources(this.panel_row2container, "panel_row2container");
            this.panel_row2container.Name = "panel_row2container";
            // 
            // label_headerTips
            // 
            resources.ApplyResources(this.label_headerTips, "label_headerTips");
            this.label_headerTips.ForeColor = System.Drawing.Color.DimGray;
            this.label_headerTips.Name = "label_headerTips";
            // 
            // panel_row5container
            // 
            this.panel_row5container.Controls.Add(this.label_displayStyle);
            this.panel_row5container.Controls.Add(this.radioButton_DisplayInColumn);
            this.panel_row5container.Controls.Add(this.radioButton_DisplayInRow);
            resources.ApplyResources(this.panel_row5container, "panel_row5container");
            this.panel_row5container.Name = "panel_row5container";
            // 
            // panel_row8container
            // 
            this.panel_row8container.Controls.Add(this.label_footerTips);
            this.panel_row8container.Controls.Add(this.textBoxFooterPicLoc);
            this.panel_row8container.Controls.Add(this.button_noFooter);
            this.panel_row8container.Controls.Add(this.button_SelectFooter);
            resources.ApplyResources(this.panel_row8container, "panel_row8container");
            this.panel_row8container.Name = "panel_row8container";
            // 
            // label_footerTips
            // 
            resources.ApplyResources(this.label_footerTips, "label_footerTips");
            this.label_footerTips.ForeColor = System.Drawing.Color.DimGray;
            this.label_footerTips.Name = "label_footerTips";
            // 
            // panel_row4container
            // 
            this.panel_row4container.Controls.Add(this.label_dragDropTips);
            this.panel_row4container.Controls.Add(this.dragDropListview1);
            resources.ApplyResources(this.panel_row4container, "panel_row4container");
            this.panel_row4container.Name = "panel_row4container";
            // 
            // label_dragDropTips
            // 
            resources.ApplyResources(this.label_dragDropTips, "label_dragDropTips");
            this.label_dragDropTips.ForeColor = System.Drawing.Color.DimGray;
            this.label_dragDropTips.Name = "label_dragDropTips";
            // 
            // dragDropListview1
            // 
            this.dragDropListview1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.dragDropListview1, "dragDropListview1");
            this.dragDropListview1.Name = "dragDropListview1";
            this.dragDropListview1.SizeChanged += new System.EventHandler(this.dragDropListview1_SizeChanged);
            // 
            // CompareSettingPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel_CompareSetting);
            this.Controls.Add(this.label_breadcrumbs);
            this.Name = "CompareSettingPanel";
            this.Leave += new System.EventHandler(this.AnalysisSettingPanel_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxHeaderPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFooterPic)).EndInit();
            this.tableLayoutPanel_CompareSetting.ResumeLayout(false);
            this.panel_row2container.ResumeLayout(false);
            this.panel_row2container.PerformLayout();
            this.panel_row5container.ResumeLayout(false);
            this.panel_row5container.PerformLayout();
            this.panel_row8container.ResumeLayout(false);
            this.panel_row8container.PerformLayout();
            this.panel_row4container.ResumeLayout(false);
            this.panel_row4container.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    
}
