namespace CEAResultsCtrlLibrary
{
    partial class CEAMailControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CEAMailControl));
            this.label_from = new System.Windows.Forms.Label();
            this.textBox_from = new System.Windows.Forms.TextBox();
            this.label_to = new System.Windows.Forms.Label();
            this.textBox_to = new System.Windows.Forms.TextBox();
            this.label_subject = new System.Windows.Forms.Label();
            this.textBox_subject = new System.Windows.Forms.TextBox();
            this.button_sendmail = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_settings = new System.Windows.Forms.Button();
            this.listBox_Addresser = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // label_from
            // 
            resources.ApplyResources(this.label_from, "label_from");
            this.label_from.Name = "label_from";
            // 
            // textBox_from
            // 
            resources.ApplyResources(this.textBox_from, "textBox_from");
            this.textBox_from.Name = "textBox_from";
            this.textBox_from.TextChanged += new System.EventHandler(this.textBox_from_TextChanged);
            this.textBox_from.Leave += new System.EventHandler(this.textBox_from_Leave);
            // 
            // label_to
            // 
            resources.ApplyResources(this.label_to, "label_to");
            this.label_to.Name = "label_to";
            // 
            // textBox_to
            // 
            resources.ApplyResources(this.textBox_to, "textBox_to");
            this.textBox_to.Name = "textBox_to";
            // 
            // label_subject
            // 
            resources.ApplyResources(this.label_subject, "label_subject");
            this.label_subject.Name = "label_subject";
            // 
            // textBox_subject
            // 
            resources.ApplyResources(this.textBox_subject, "textBox_subject");
            this.textBox_subject.Name = "textBox_subject";
            // 
            // button_sendmail
            // 
            resources.ApplyResources(this.button_sendmail, "button_sendmail");
            this.button_sendmail.Name = "button_sendmail";
            this.button_sendmail.UseVisualStyleBackColor = true;
            this.button_sendmail.Click += new System.EventHandler(this.button_sendmail_Click);
            // 
            // button_cancel
            // 
            resources.ApplyResources(this.button_cancel, "button_cancel");
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_settings
            // 
            resources.ApplyResources(this.button_settings, "button_settings");
            this.button_settings.Name = "button_settings";
            this.button_settings.UseVisualStyleBackColor = true;
            this.button_settings.Click += new System.EventHandler(this.button_settings_Click);
            // 
            // listBox_Addresser
            // 
            this.listBox_Addresser.FormattingEnabled = true;
            resources.ApplyResources(this.listBox_Addresser, "listBox_Addresser");
            this.listBox_Addresser.Name = "listBox_Addresser";
            this.listBox_Addresser.Click += new System.EventHandler(this.listBox_Addresser_Click);
            // 
            // CEAMailControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.listBox_Addresser);
            this.Controls.Add(this.button_settings);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_sendmail);
            this.Controls.Add(this.textBox_subject);
            this.Controls.Add(this.label_subject);
            this.Controls.Add(this.textBox_to);
            this.Controls.Add(this.label_to);
            this.Controls.Add(this.textBox_from);
            this.Controls.Add(this.label_from);
            this.Name = "CEAMailControl";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_from;
        private System.Windows.Forms.TextBox textBox_from;
        private System.Windows.Forms.Label label_to;
        private System.Windows.Forms.TextBox textBox_to;
        private System.Windows.Forms.Label label_subject;
        private System.Windows.Forms.TextBox textBox_subject;
        private System.Windows.Forms.Button button_sendmail;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button_settings;
        private System.Windows.Forms.ListBox listBox_Addresser;
    }
}
