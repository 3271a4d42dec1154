using System.Windows.Forms;

namespace FendaNex.Forms
{
    partial class ShareToFacebook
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShareToFacebook));
            this.shareWebPanel = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // shareWebPanel
            // 
            this.shareWebPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shareWebPanel.Location = new System.Drawing.Point(0, -1);
            this.shareWebPanel.MinimumSize = new System.Drawing.Size(20, 20);
            this.shareWebPanel.Name = "shareWebPanel";
            this.shareWebPanel.Size = new System.Drawing.Size(425, 202);
            this.shareWebPanel.TabIndex = 0;
            this.shareWebPanel.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.shareWebPanel_Navigated);
            // 
            // ShareToFacebook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 203);
            this.Controls.Add(this.shareWebPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShareToFacebook";
            this.Text = "Share To Facebook";
            this.Load += new System.EventHandler(this.ShareToFacebook_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser shareWebPanel;
    }
}
