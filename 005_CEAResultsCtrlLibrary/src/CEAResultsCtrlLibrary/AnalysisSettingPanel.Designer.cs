using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
namespace CEAResultsCtrlLibrary
{
	/// <summary>
	/// Summary description for AnalysisSettingPanel.
	/// </summary>
	public class AnalysisSettingPanel : System.Windows.Forms.UserControl
	{
		// Required designer variable.
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label_header;
		private System.Windows.Forms.PictureBox PictureBoxHeaderPic;
		private System.Windows.Forms.OpenFileDialog openFileDialogHeaderPic;
		private System.Windows.Forms.Label label_Footer;
		private System.Windows.Forms.Label label_defaulCharts;
		private System.Windows.Forms.TextBox textBoxHeaderPicLoc;
		private System.Windows.Forms.Button button_SelectHeader;
		private System.Windows.Forms.Button button_SelectFooter;
		private System.Windows.Forms.TextBox textBoxFooterPicLoc;
		private System.Windows.Forms.Label label_breadcrumbs;
		private System.Windows.Forms.OpenFileDialog openFileDialogFooterPic;
		private CEACustomizedCtrls.DragDropListview dragDropListview_chartsList;
		private System.Windows.Forms.Button button_noHeader;
		private System.Windows.Forms.Button button_noFooter;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_analysisSetting;
		private System.Windows.Forms.PictureBox pictureBoxFooterPic;
		private System.Windows.Forms.Panel panel_row4container;
		private System.Windows.Forms.Panel panel_row2container;
		private System.Windows.Forms.Label label_headerTips;
		private System.Windows.Forms.Panel panel_row7container;
		private System.Windows.Forms.Label label_footerTips;
		private System.Windows.Forms.Label label_dragDropTips;
		private System.Windows.Forms.Label label_placeHolder;
        //class members
        private System.String m_singlePicName_Header = "";
        private System.String m_singlePicName_Footer = "";
        private DashBoardSettingResult m_dashboardSettingResult;

        //these members (picture size restriction) are used for generate result html page
        public static readonly int DefaultPic_Height = 64;
        public static readonly int DefaultPic_Width = 600;
        public static readonly int Pic_Height_mix = 8;
        public static readonly int Pic_Height_max = 200;
        public static readonly int Pic_Width_mix = 8;
        public static readonly int Pic_Width_max = 600;

        private bool m_PicNeedBorder_Header = false;
        private bool m_PicNeedBorder_Footer = false;

        public AnalysisSettingPanel()
        {
            InitializeComponent();
        }

        public void SetResultFileName(System.String resultFileName)
        {
            try
            {
                m_dashboardSettingResult = new DashBoardSettingResult();
                if (!m_dashboardSettingResult.LoadResultFileName(resultFileName))
                    return;
                m_singlePicName_Header = m_dashboardSettingResult.GetHeaderFile(DashBoardSettingResult.ReportStyle.singleReport);
                m_singlePicName_Footer = m_dashboardSettingResult.GetFooterFile(DashBoardSettingResult.ReportStyle.singleReport);
                button_SelectHeader.Enabled = true;
                button_SelectFooter.Enabled = true;
                button_noFooter.Enabled = true;
                button_noHeader.Enabled = true;
                LoadCharts();
            }
            catch (System.Exception exp)
            {
                ErrorReporting.debugWarning(exp.Message, "Sam Rivera", "05-24-2010");
            }
        }

        private void LoadCharts()
        {
            textBoxHeaderPicLoc.Text = m_singlePicName_Header;
            try
            {
                SetPictureBoxWithQualifyImage(PictureBoxHeaderPic, m_singlePicName_Header,
                                              m_singlePicName_Header, ref m_PicNeedBorder_Header);
            }
            catch (System.Exception exp)
            {
                ErrorReporting.debugWarning(exp.Message, "Sam Rivera", "05-26-2010");
                ErrorReporting.userError(Properties.Resources.STRING_MSG_LOAD_PICTURE_FAILED,
                                        Properties.Resources.STRING_MSG_LOAD_PICTURE_CAPTION);
            }

            textBoxFooterPicLoc.Text = m_singlePicName_Footer;
            try
            {
                SetPictureBoxWithQualifyImage(pictureBoxFooterPic, m_singlePicName_Footer,
                                              m_singlePicName_Footer, ref m_PicNeedBorder_Footer);
            }
            catch(System.Exception exp)
            {
                ErrorReporting.debugWarning(exp.Message, "Sam Rivera", "05-26-2010");
                ErrorReporting.userError(Properties.Resources.STRING_MSG_LOAD_PICTURE_FAILED,
                                        Properties.Resources.STRING_MSG_LOAD_PICTURE_CAPTION);
            }

            try
            {
                dragDropListview_chartsList.InitializeCheckBoxList(
                    m_dashboardSettingResult.GetDashboardChartList(DashBoardSettingResult.ReportStyle.singleReport));
            }
            catch (System.Exception exp)
            {
                ErrorReporting.debugWarning(exp.Message, "Sam Rivera", "05-24-2010");
            }

            this.ResumeLayout();
        }

        private void SaveAnalysisSettingResult()
        {
            System.Collections.Generic.List<DashboardChart> checkList = dragDropListview_chartsList.GetChartList();
            //With system charts, resultAnalysis has to show at least one chart
            
            if (checkList == null || checkList.Count <= 2)
                return;

            if (m_dashboardSettingResult != null)
                m_dashboardSettingResult.SaveSingleSettingResult(checkList);
        }

		#region HTML Report Generate Events
        
        private void BtnSelectHeader_Click(object sender, System.EventArgs e)
        {
            openFileDialogHeaderPic.Filter = Properties.Resources.STRING_MSG_SETTING_IMG_FILTER +
                                           "(*.jpg;*.gif;*.bmp;*.png;*.jpeg)|*.jpg;*.gif;*.bmp;*.png;*.jpeg";
            openFileDialogHeaderPic.InitialDirectory = System.Environment.SpecialFolder.MyComputer.ToString();
            openFileDialogHeaderPic.FilterIndex = 1;
            openFileDialogHeaderPic.Multiselect = false;
            openFileDialogHeaderPic.Title = Properties.Resources.STRING_DIALOGUEBOX_SETTING_SELECT_HEADER_PICTURE;
            if(openFileDialogHeaderPic.ShowDialog() == DialogResult.OK)
            {
                textBoxHeaderPicLoc.Text = openFileDialogHeaderPic.FileName;
                if (m_singlePicName_Header.Trim().Equals(String.Empty))
                    m_singlePicName_Header = m_dashboardSettingResult.GetDefaultHeadrFile(DashBoardSettingResult.ReportStyle.singleReport);
                
                SetPictureBoxWithQualifyImage(PictureBoxHeaderPic, openFileDialogHeaderPic.FileName,
                                              m_singlePicName_Header, ref m_PicNeedBorder_Header);
                m_dashboardSettingResult.SaveSingleHeaderPic(m_singlePicName_Header);
            }
        }

        private void btnSelectFooter_Click(object sender, System.EventArgs e)
        {
            openFileDialogFooterPic.Filter = Properties.Resources.STRING_MSG_SETTING_IMG_FILTER +
                                           "(*.jpg;*.gif;*.bmp;*.png;*.jpeg)|*.jpg;*.gif;*.bmp;*.png;*.jpeg";
            openFileDialogFooterPic.InitialDirectory = System.Environment.SpecialFolder.MyComputer.ToString();
            openFileDialogFooterPic.FilterIndex = 1;
            openFileDialogFooterPic.Multiselect = false;
            openFileDialogFooterPic.Title = Properties.Resources.STRING_DIALOGUEBOX_SETTING_SELECT_FOOTER_PICTURE;
            
            if(openFileDialogFooterPic.ShowDialog() == DialogResult.OK)
            {
                textBoxFooterPicLoc.Text = openFileDialogFooterPic.FileName;
                if (m_singlePicName_Footer.Trim().Equals(String.Empty))
                    m_singlePicName_Footer = m_dashboardSettingResult.GetDefaultFooterFile(DashBoardSettingResult.ReportStyle.singleReport);
                
                SetPictureBoxWithQualifyImage(pictureBoxFooterPic, openFileDialogFooterPic.FileName,
                                              m_singlePicName_Footer, ref m_PicNeedBorder_Footer);
                m_dashboardSettingResult.SaveSingleFooterPic(m_singlePicName_Footer);
            }
        }

        private void AnalysisSettingPanel_Leave(object sender, System.EventArgs e)
        {
            SaveAnalysisSettingResult();
        }

        private void button_noHeader_Click(object sender, System.EventArgs e)
        {
            textBoxHeaderPicLoc.Text = "";
            PictureBoxHeaderPic.Image = null;
            PictureBoxHeaderPic.Height = DefaultPic_Height + 4;
            PictureBoxHeaderPic.Update();
            m_dashboardSettingResult.SaveSingleHeaderPic("");
        }

        private void button_noFooter_Click(object sender, System.EventArgs e)
        {
            textBoxFooterPicLoc.Text = "";
            pictureBoxFooterPic.Image = null;
            pictureBoxFooterPic.Height = DefaultPic_Height + 4;
            pictureBoxFooterPic.Update();
            m_dashboardSettingResult.SaveSingleFooterPic("");
        }

        private void PictureBoxHeaderPic_SizeChanged(object sender, System.EventArgs e)
        {
            if (tableLayoutPanel_analysisSetting.RowStyles.Count < 2)
                return;
            tableLayoutPanel_analysisSetting.RowStyles[1].Height = PictureBoxHeaderPic.Height;  
        }

        private void dragDropListview_chartsList_SizeChanged(object sender, System.EventArgs e)
        {
            if (tableLayoutPanel_analysisSetting.RowStyles.Count < 5)
                return;
            label_dragDropTips.Top = dragDropListview_chartsList.Height + 5;
            tableLayoutPanel_analysisSetting.RowStyles[4].Height = dragDropListview_chartsList.Height + 35;
        }

        private void pictureBoxFooterPic_SizeChanged(object sender, System.EventArgs e)
        {
            if (tableLayoutPanel_analysisSetting.RowStyles.Count < 7)
                return;
            tableLayoutPanel_analysisSetting.RowStyles[6].Height = pictureBoxFooterPic.Height;
        }

        private void PictureBoxHeaderPic_Paint(object sender, PaintEventArgs e)
        {
            if(!m_PicNeedBorder_Header)
                return;
            DrawPicBoxDashBorder(sender, e);
        }

        private void pictureBoxFooterPic_Paint(object sender, PaintEventArgs e)
        {
            if (!m_PicNeedBorder_Footer)
                return;
            DrawPicBoxDashBorder(sender, e);
        }

        public static void DrawPicBoxDashBorder(object sender, PaintEventArgs e)
        {
            try
            {
                if (((PictureBox)(sender)).Image == null)
                    return;
                int ImageWidth = ((PictureBox)(sender)).Image.Width;
                int ImageHeight = ((PictureBox)(sender)).Image.Height;

                Graphics g = e.Graphics;
                Pen blackPen = new Pen(Color.Gray, 1);
                blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                g.DrawRectangle(blackPen, 1, 1, ImageWidth, ImageHeight);
            }
            catch (System.Exception exp)
            {
                ErrorReporting.debugWarning(exp.Message, "Sam Rivera", "05-24-2010");
            }
        }
        public static void SetPictureBoxWithQualifyImage(PictureBox picbox, System.String srcImgName,
                                               System.String desImgName, ref bool needToDrawImgBorder)
        {
            try
            {
                needToDrawImgBorder = false;
                if (picbox == null)
                    return;
                
                ConvertToQualifyImage(srcImgName, desImgName);
                if (!File.Exists(desImgName))
                    return;
                
                System.Drawing.Image orgImg = System.Drawing.Image.FromFile(desImgName);
                Bitmap bitmapRead = new Bitmap(orgImg);
                orgImg.Dispose();
                
                picbox.Image = bitmapRead;

                if (picbox.Image.Height > DefaultPic_Height)
                    if (picbox.Image.Height == Pic_Height_max && picbox.Image.Width == Pic_Width_max)
                        picbox.Height = picbox.Image.Height + 4;
                    else
                        picbox.Height = picbox.Image.Height + 5;
                else
                    picbox.Height = DefaultPic_Height + 4;

                if (picbox.Image.Height < DefaultPic_Height || picbox.Image.Width < DefaultPic_Width)
                    needToDrawImgBorder = true;
                
                picbox.Update();
            }
            catch (System.Exception exp)
            {
                ErrorReporting.debugWarning(exp.Message, "Sam Rivera", "05-24-2010");
            }
        }

        public static void ConvertToQualifyImage(System.String originalImgName, System.String newImgName)
        {
            try
            {
                if (!File.Exists(originalImgName))
                    return;
                
                System.Drawing.Image originalImg = System.Drawing.Image.FromFile(originalImgName);
                if (originalImg.Height >= Pic_Height_mix && originalImg.Height <= Pic_Height_max
                    && originalImg.Width >= Pic_Width_mix && originalImg.Width <= Pic_Width_max)
                {
                    if (originalImgName.Trim().Equals(newImgName.Trim()))
                    {
                        originalImg.Dispose();
                        return;
                    }
                    Bitmap bitmapRead = new Bitmap(originalImg);
                    originalImg.Dispose();
                    bitmapRead.Save(newImgName, System.Drawing.Imaging.ImageFormat.Png);
                }
                else if (originalImg.Height > Pic_Height_max || originalImg.Width > Pic_Width_max)
                {
                    float sizeRateHeight = (float)originalImg.Height / (float)Pic_Height_max;
                    float sizeRateWidth = (float)originalImg.Width / (float)Pic_Width_max;
                    int newHeight = 0;
                    int newWidth = 0;
                    if (sizeRateHeight >= sizeRateWidth)
                    {
                        newWidth = System.Convert.ToInt16((float)originalImg.Width / sizeRateHeight);
                        newHeight = System.Convert.ToInt16((float)originalImg.Height / sizeRateHeight);
                    }
                    else
                    {
                        newWidth = System.Convert.ToInt16((float)originalImg.Width / sizeRateWidth);
                        newHeight = System.Convert.ToInt16((float)originalImg.Height / sizeRateWidth);
                    }
                    System.Drawing.Image thumbnail = originalImg.GetThumbnailImage(newWidth, newHeight, null, System.IntPtr.Zero);
                    originalImg.Dispose();
                    thumbnail.Save(newImgName, System.Drawing.Imaging.ImageFormat.Png);
                    thumbnail.Dispose();
                }
                else
                {
                    System.Drawing.Image thumbnail = originalImg.GetThumbnailImage(Pic_Width_mix, Pic_Height_mix, null, System.IntPtr.Zero);
                    originalImg.Dispose();
                    thumbnail.Save(newImgName);
                    thumbnail.Dispose();
                }
            }
            catch (System.Exception exp)
            {
                ErrorReporting.debugWarning(exp.Message, "Sam Rivera", "05-24-2010");
            }
        }
		#endregion
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalysisSettingPanel));
			this.label_header = new System.Windows.Forms.Label();
			this.PictureBoxHeaderPic = new System.Windows.Forms.PictureBox();
			this.openFileDialogHeaderPic = new System.Windows.Forms.OpenFileDialog();
			this.label_Footer = new System.Windows.Forms.Label();
			this.label_defaulCharts = new System.Windows.Forms.Label();
			this.textBoxHeaderPicLoc = new System.Windows.Forms.TextBox();
			this.button_SelectHeader = new System.Windows.Forms.Button();
			this.button_SelectFooter = new System.Windows.Forms.Button();
			this.textBoxFooterPicLoc = new System.Windows.Forms.TextBox();
			this.label_breadcrumbs = new System.Windows.Forms.Label();
			this.openFileDialogFooterPic = new System.Windows.Forms.OpenFileDialog();
			this.button_noHeader = new System.Windows.Forms.Button();
			this.button_noFooter = new System.Windows.Forms.Button();
			this.tableLayoutPanel_analysisSetting = new System.Windows.Forms.TableLayoutPanel();
			this.panel_row2container = new System.Windows.Forms.Panel();
			this.label_headerTips = new System.Windows.Forms.Label();
			this.panel_row7container = new System.Windows.Forms.Panel();
			this.label_footerTips = new System.Windows.Forms.Label();
			this.pictureBoxFooterPic = new System.Windows.Forms.PictureBox();
			this.panel_row4container = new System.Windows.Forms.Panel();
			this.label_dragDropTips = new System.Windows.Forms.Label();
			this.label_placeHolder = new System.Windows.Forms.Label();
			this.dragDropListview_chartsList = new CEACustomizedCtrls.DragDropListview();
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxHeaderPic)).BeginInit();
			this.tableLayoutPanel_analysisSetting.SuspendLayout();
			this.panel_row2container.SuspendLayout();
			this.panel_row7container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFooterPic)).BeginInit();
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
			this.PictureBoxHeaderPic.BackColor = System.Drawing.Color.Transparent;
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
			// textBoxHeaderPicLoc
			// 
			this.textBoxHeaderPicLoc.BackColor = System.Drawing.Color.WhiteSmoke;
			this.textBoxHeaderPicLoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxHeaderPicLoc.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(64)))), ((System.Int32)(((System.Byte)(64)))), ((System.Int32)(((System.Byte)(64)))));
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
			this.button_SelectHeader.UseVisualStyleBackColor = true;
			this.button_SelectHeader.Click += new System.EventHandler(this.BtnSelectHeader_Click);
			// 
			// button_SelectFooter
			// 
			resources.ApplyResources(this.button_SelectFooter, "button_SelectFooter");
			this.button_SelectFooter.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.button_SelectFooter.Name = "button_SelectFooter";
			this.button_SelectFooter.UseVisualStyleBackColor = true;
			this.button_SelectFooter.Click += new System.EventHandler(this.btnSelectFooter_Click);
			// 
			// textBoxFooterPicLoc
			// 
			resources.ApplyResources(this.textBoxFooterPicLoc, "textBoxFooterPicLoc");
			this.textBoxFooterPicLoc.BackColor = System.Drawing.Color.WhiteSmoke;
			this.textBoxFooterPicLoc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxFooterPicLoc.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(64)))), ((System.Int32)(((System.Byte)(64)))), ((System.Int32)(((System.Byte)(64)))));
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
			// tableLayoutPanel_analysisSetting
			// 
			resources.ApplyResources(this.tableLayoutPanel_analysisSetting, "tableLayoutPanel_analysisSetting");
			this.tableLayoutPanel_analysisSetting.Controls.Add(this.panel_row2container, 0, 2);
			this.tableLayoutPanel_analysisSetting.Controls.Add(this.PictureBoxHeaderPic, 0, 1);
			this.tableLayoutPanel_analysisSetting.Controls.Add(this.label_defaulCharts, 0, 3);
			this.tableLayoutPanel_analysisSetting.Controls.Add(this.label_Footer, 0, 5);
			this.tableLayoutPanel_analysisSetting.Controls.Add(this.panel_row7container, 0, 7);
			this.tableLayoutPanel_analysisSetting.Controls.Add(this.pictureBoxFooterPic, 0, 6);
			this.tableLayoutPanel_analysisSetting.Controls.Add(this.panel_row4container, 0, 4);
			this.tableLayoutPanel_analysisSetting.Controls.Add(this.label_header, 0, 0);
			this.tableLayoutPanel_analysisSetting.Name = "tableLayoutPanel_analysisSetting";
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
			// panel_row7container
			// 
			this.panel_row7container.Controls.Add(this.label_footerTips);
			this.panel_row7container.Controls.Add(this.textBoxFooterPicLoc);
			this.panel_row7container.Controls.Add(this.button_noFooter);
			this.panel_row7container.Controls.Add(this.button_SelectFooter);
			resources.ApplyResources(this.panel_row7container, "panel_row7container");
			this.panel_row7container.Name = "panel_row7container";
			// 
			// label_footerTips
			// 
			resources.ApplyResources(this.label_footerTips, "label_footerTips");
			this.label_footerTips.ForeColor = System.Drawing.Color.DimGray;
			this.label_footerTips.Name = "label_footerTips";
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
			// panel_row4container
			// 
			this.panel_row4container.Controls.Add(this.label_dragDropTips);
			this.panel_row4container.Controls.Add(this.dragDropListview_chartsList);
			resources.ApplyResources(this.panel_row4container, "panel_row4container");
			this.panel_row4container.Name = "panel_row4container";
			// 
			// label_dragDropTips
			// 
			resources.ApplyResources(this.label_dragDropTips, "label_dragDropTips");
			this.label_dragDropTips.ForeColor = System.Drawing.Color.DimGray;
			this.label_dragDropTips.Name = "label_dragDropTips";
			// 
			// label_placeHolder
			// 
			resources.ApplyResources(this.label_placeHolder, "label_placeHolder");
			this.label_placeHolder.Name = "label_placeHolder";
			// 
			// dragDropListview_chartsList
			// 
			this.dragDropListview_chartsList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.dragDropListview_chartsList, "dragDropListview_chartsList");
			this.dragDropListview_chartsList.Name = "dragDropListview_chartsList";
			this.dragDropListview_chartsList.SizeChanged += new System.EventHandler(this.dragDropListview_chartsList_SizeChanged);
			// 
			// AnalysisSettingPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.label_placeHolder);
			this.Controls.Add(this.tableLayoutPanel_analysisSetting);
			this.Controls.Add(this.label_breadcrumbs);
			this.Name = "AnalysisSettingPanel";
			this.Leave += new System.EventHandler(this.AnalysisSettingPanel_Leave);
			((System.ComponentModel.ISupportInitialize)(this.PictureBoxHeaderPic)).EndInit();
			this.tableLayoutPanel_analysisSetting.ResumeLayout(false);
			this.panel_row2container.ResumeLayout(false);
			this.panel_row2container.PerformLayout();
			this.panel_row7container.ResumeLayout(false);
			this.panel_row7container.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFooterPic)).EndInit();
			this.panel_row4container.ResumeLayout(false);
			this.panel_row4container.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
