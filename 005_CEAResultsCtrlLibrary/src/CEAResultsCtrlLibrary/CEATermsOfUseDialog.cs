/*
 * Modal terms-of-use dialog that shows the RTF text from resources in a read-only box. The accept
 * and reject buttons carry DialogResult.Yes and No, so ShowDialog closes the form and returns one
 * of those.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CEAResultsCtrlLibrary.Properties;
using System.Diagnostics;

namespace CEAResultsCtrlLibrary
{
    public class CEATermsOfUseDialog : Form
    {
        public CEATermsOfUseDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens a link clicked in the terms text with the shell's default handler for that link.
        /// </summary>
        private void m_richTextBox_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.LinkText);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_richTextBox = new System.Windows.Forms.RichTextBox();
            this.m_buttonAccept = new System.Windows.Forms.Button();
            this.m_buttonReject = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // m_richTextBox
            //

            this.m_richTextBox.BackColor = Color.White;
            this.m_richTextBox.Location = new System.Drawing.Point(25,25);
            this.m_richTextBox.Margin = new System.Windows.Forms.Padding(10,10,10,10);
            this.m_richTextBox.Name = "m_richTextBox";
            this.m_richTextBox.ReadOnly = true;
            this.m_richTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.m_richTextBox.Size = new System.Drawing.Size(400, 350);
            this.m_richTextBox.TabIndex = 0;
            this.m_richTextBox.Text = "";
            this.m_richTextBox.Rtf = Resources.TermsOfUse_en_US;
            this.m_richTextBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.m_richTextBox_LinkClicked);

            // m_buttonAccept
            //
            this.m_buttonAccept.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.m_buttonAccept.FlatStyle = FlatStyle.Flat;
            this.m_buttonAccept.Location = new System.Drawing.Point(269, 403);
            this.m_buttonAccept.Name = "m_buttonAccept";
            this.m_buttonAccept.Size = new System.Drawing.Size(75, 23);
            this.m_buttonAccept.TabIndex = 1;
            this.m_buttonAccept.Text = Resources.STRING_BUTTON_TOU_ACCEPT;
            this.m_buttonAccept.UseVisualStyleBackColor = true;

            // m_buttonReject
            //
            this.m_buttonReject.DialogResult = System.Windows.Forms.DialogResult.No;
            this.m_buttonReject.FlatStyle = FlatStyle.Flat;
            this.m_buttonReject.Location = new System.Drawing.Point(350, 403);
            this.m_buttonReject.Name = "m_buttonReject";
            this.m_buttonReject.Size = new System.Drawing.Size(75, 23);
            this.m_buttonReject.TabIndex = 0;
            this.m_buttonReject.Text = Resources.STRING_BUTTON_TOU_REJECT;
            this.m_buttonReject.UseVisualStyleBackColor = true;

            // CEATermsOfUseDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new System.Drawing.Size(444, 451);
            this.Controls.Add(this.m_buttonReject);
            this.Controls.Add(this.m_buttonAccept);
            this.Controls.Add(this.m_richTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CEATermsOfUseDialog";
            this.Text = Resources.STRING_LABEL_TOU_DLG;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Stays null because nothing is added to it, so Dispose only disposes the base form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Instance members

        private System.Windows.Forms.RichTextBox m_richTextBox;
        private System.Windows.Forms.Button m_buttonAccept;
        private System.Windows.Forms.Button m_buttonReject;

        #endregion
    }
}
