namespace CEAResultsCtrlLibrary
{
    partial class CEAMailSettingDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CEAMailSettingDialog));
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_close = new System.Windows.Forms.Button();
            this.textBox_smtpHost = new System.Windows.Forms.TextBox();
            this.label_smtpHost = new System.Windows.Forms.Label();
            this.label_smtpport = new System.Windows.Forms.Label();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.textBox_smtpPort = new System.Windows.Forms.TextBox();
            this.label_password = new System.Windows.Forms.Label();
            this.label_username = new System.Windows.Forms.Label();
            this.textBox_userName = new System.Windows.Forms.TextBox();
            this.panel_titleBar = new System.Windows.Forms.Panel();
            this.pictureBox_closeButton = new System.Windows.Forms.PictureBox();
            this.label_title = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel_titleBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_closeButton)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button_close);
            this.panel1.Controls.Add(this.textBox_smtpHost);
            this.panel1.Controls.Add(this.label_smtpHost);
            this.panel1.Controls.Add(this.label_smtpport);
            this.panel1.Controls.Add(this.textBox_password);
            this.panel1.Controls.Add(this.textBox_smtpPort);
            this.panel1.Controls.Add(this.label_password);
            this.panel1.Controls.Add(this.label_username);
            this.panel1.Controls.Add(this.textBox_userName);
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // button_close
            // 
            resources.ApplyResources(this.button_close, "button_close");
            this.button_close.Name = "button_close";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // textBox_smtpHost
            // 
            resources.ApplyResources(this.textBox_smtpHost, "textBox_smtpHost");
            this.textBox_smtpHost.Name = "textBox_smtpHost";
            // 
            // label_smtpHost
            // 
            resources.ApplyResources(this.label_smtpHost, "label_smtpHost");
            this.label_smtpHost.Name = "label_smtpHost";
            // 
            // label_smtpport
            // 
            resources.ApplyResources(this.label_smtpport, "label_smtpport");
            this.label_smtpport.Name = "label_smtpport";
            // 
            // textBox_password
            // 
            resources.ApplyResources(this.textBox_password, "textBox_password");
            this.textBox_password.Name = "textBox_password";
            // 
            // textBox_smtpPort
            // 
            resources.ApplyResources(this.textBox_smtpPort, "textBox_smtpPort");
            this.textBox_smtpPort.Name = "textBox_smtpPort";
            // 
            // label_password
            // 
            resources.ApplyResources(this.label_password, "label_password");
            this.label_password.Name = "label_password";
            // 
            // label_username
            // 
            resources.ApplyResources(this.label_username, "label_username");
            this.label_username.Name = "label_username";
            // 
            // textBox_userName
            // 
            resources.ApplyResources(this.textBox_userName, "textBox_userName");
            this.textBox_userName.Name = "textBox_userName";
            // 
            // panel_titleBar
            // 
            this.panel_titleBar.Controls.Add(this.pictureBox_closeButton);
            this.panel_titleBar.Controls.Add(this.label_title);
            resources.ApplyResources(this.panel_titleBar, "panel_titleBar");
            this.panel_titleBar.Name = "panel_titleBar";
            this.panel_titleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_titlebar_MouseDown);
            // 
            // pictureBox_closeButton
            // 
            this.pictureBox_closeButton.Image = global::CEAResultsCtrlLibrary.Properties.Resources.delete;
            this.pictureBox_closeButton.InitialImage = global::CEAResultsCtrlLibrary.Properties.Resources.delete;
            resources.ApplyResources(this.pictureBox_closeButton, "pictureBox_closeButton");
            this.pictureBox_closeButton.Name = "pictureBox_closeButton";
            this.pictureBox_closeButton.TabStop = false;
            this.pictureBox_closeButton.MouseLeave += new System.EventHandler(this.pictureBox_closeButton_MouseLeave);
            this.pictureBox_closeButton.Click += new System.EventHandler(this.pictureBox_closeButton_Click);
            this.pictureBox_closeButton.MouseHover += new System.EventHandler(this.pictureBox_closeButton_MouseHover);
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.Name = "label_title";
            // 
            // CEAMailSettingDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GrayText;
            this.Controls.Add(this.panel_titleBar);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CEAMailSettingDialog";
            this.ShowInTaskbar = false;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_titleBar.ResumeLayout(false);
            this.panel_titleBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_closeButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox_smtpHost;
        private System.Windows.Forms.Label label_smtpHost;
        private System.Windows.Forms.Label label_smtpport;
        private System.Windows.Forms.TextBox textBox_password;
        private System.Windows.Forms.TextBox textBox_smtpPort;
        private System.Windows.Forms.Label label_password;
        private System.Windows.Forms.Label label_username;
        private System.Windows.Forms.TextBox textBox_userName;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.Panel panel_titleBar;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.PictureBox pictureBox_closeButton;
    }
}
