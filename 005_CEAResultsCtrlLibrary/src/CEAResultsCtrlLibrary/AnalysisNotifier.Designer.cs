namespace CEAResultsCtrlLibrary
{
    partial class AnalysisNotifier
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_main;        

        private System.Windows.Forms.Panel     panelTop;
        private System.Windows.Forms.PictureBox pictureBoxCloseIcon;

        private System.Windows.Forms.Label lableFormTitle;

        private System.Windows.Forms.Panel      panelBottom;
        private System.Windows.Forms.Label      label_runInfo;

        private System.Windows.Forms.PictureBox pictureBoxLogo;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalysisNotifier));
            this.tableLayoutPanel_main = new System.Windows.Forms.TableLayoutPanel();
            this.panelTop = new System.Windows.Forms.Panel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.pictureBoxCloseIcon = new System.Windows.Forms.PictureBox();
            this.lableFormTitle = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.label_runInfo = new System.Windows.Forms.Label();
            this.tableLayoutPanel_main.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCloseIcon)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_main
            // 
            this.tableLayoutPanel_main.BackColor = System.Drawing.Color.SkyBlue;
            resources.ApplyResources(this.tableLayoutPanel_main, "tableLayoutPanel_main");
            this.tableLayoutPanel_main.Controls.Add(this.panelTop, 0, 0);
            this.tableLayoutPanel_main.Controls.Add(this.panelBottom, 0, 1);
            this.tableLayoutPanel_main.Name = "tableLayoutPanel_main";
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add(this.pictureBoxLogo);
            this.panelTop.Controls.Add(this.pictureBoxCloseIcon);
            this.panelTop.Controls.Add(this.lableFormTitle);
            resources.ApplyResources(this.panelTop, "panelTop");
            this.panelTop.Name = "panelTop";
            this.panelTop.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseClick);
            this.panelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelTop_MouseDown);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLogo.Image = global::CEAResultsCtrlLibrary.Properties.Resources.GBS_logo;
            resources.ApplyResources(this.pictureBoxLogo, "pictureBoxLogo");
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.TabStop = false;
            // 
            // pictureBoxCloseIcon
            // 
            this.pictureBoxCloseIcon.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCloseIcon.Image = global::CEAResultsCtrlLibrary.Properties.Resources.delete;
            resources.ApplyResources(this.pictureBoxCloseIcon, "pictureBoxCloseIcon");
            this.pictureBoxCloseIcon.Name = "pictureBoxCloseIcon";
            this.pictureBoxCloseIcon.TabStop = false;
            this.pictureBoxCloseIcon.Click += new System.EventHandler(this.pictureBoxCloseIcon_Click);
            this.pictureBoxCloseIcon.MouseLeave += new System.EventHandler(this.pictureBoxCloseIcon_MouseLeave);
            this.pictureBoxCloseIcon.MouseHover += new System.EventHandler(this.pictureBoxCloseIcon_MouseHover);
            // 
            // lableFormTitle
            // 
            this.lableFormTitle.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lableFormTitle, "lableFormTitle");
            this.lableFormTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lableFormTitle.Name = "lableFormTitle";
            this.lableFormTitle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lableFormTitle_MouseClick);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.White;
            this.panelBottom.Controls.Add(this.label_runInfo);
            this.panelBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Click += new System.EventHandler(this.panelBottom_Click);
            // 
            // label_runInfo
            // 
            this.label_runInfo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_runInfo, "label_runInfo");
            this.label_runInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label_runInfo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_runInfo.Name = "label_runInfo";
            this.label_runInfo.UseCompatibleTextRendering = true;
            this.label_runInfo.Click += new System.EventHandler(this.label_runInfo_Click);
            // 
            // AnalysisNotifier
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel_main);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnalysisNotifier";
            this.Opacity = 0;
            this.ShowIcon = false;
            this.TopMost = true;
            this.tableLayoutPanel_main.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCloseIcon)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
