namespace JalbeTix.DotNet
{
    partial class FormVersion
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

        private void InitializeComponent()
        {
            this.mLabelTitle = new System.Windows.Forms.Label();
            this.mLinkLabelHomePage = new System.Windows.Forms.LinkLabel();
            this.mLabelVersion = new System.Windows.Forms.Label();
            this.mLabelReleaseDate = new System.Windows.Forms.Label();
            System.Windows.Forms.Button mButtonOkay = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mButtonOkay
            // 
            mButtonOkay.Location = new System.Drawing.Point(253, 131);
            mButtonOkay.Margin = new System.Windows.Forms.Padding(4);
            mButtonOkay.Name = "mButtonOkay";
            mButtonOkay.Size = new System.Drawing.Size(100, 29);
            mButtonOkay.TabIndex = 0;
            mButtonOkay.Text = "OK";
            mButtonOkay.UseVisualStyleBackColor = true;
            mButtonOkay.Click += new System.EventHandler(this.mButtonOkay_Click);
            // 
            // mLabelTitle
            // 
            this.mLabelTitle.AutoSize = true;
            this.mLabelTitle.Location = new System.Drawing.Point(25, 23);
            this.mLabelTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.mLabelTitle.Name = "mLabelTitle";
            this.mLabelTitle.Size = new System.Drawing.Size(156, 15);
            this.mLabelTitle.TabIndex = 1;
            this.mLabelTitle.Text = "FFT License Generator";
            // 
            // mLinkLabelHomePage
            // 
            this.mLinkLabelHomePage.AutoSize = true;
            this.mLinkLabelHomePage.Location = new System.Drawing.Point(25, 114);
            this.mLinkLabelHomePage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.mLinkLabelHomePage.Name = "mLinkLabelHomePage";
            this.mLinkLabelHomePage.Size = new System.Drawing.Size(164, 15);
            this.mLinkLabelHomePage.TabIndex = 2;
            this.mLinkLabelHomePage.TabStop = true;
            this.mLinkLabelHomePage.Text = "http://www.vendor.example";
            this.mLinkLabelHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mLinkLabelHomePage_LinkClicked);
            // 
            // mLabelVersion
            // 
            this.mLabelVersion.AutoSize = true;
            this.mLabelVersion.Location = new System.Drawing.Point(117, 52);
            this.mLabelVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.mLabelVersion.Name = "mLabelVersion";
            this.mLabelVersion.Size = new System.Drawing.Size(97, 15);
            this.mLabelVersion.TabIndex = 4;
            this.mLabelVersion.Text = "Version 0.1.1a";
            // 
            // mLabelReleaseDate
            // 
            this.mLabelReleaseDate.AutoSize = true;
            this.mLabelReleaseDate.Location = new System.Drawing.Point(117, 79);
            this.mLabelReleaseDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.mLabelReleaseDate.Name = "mLabelReleaseDate";
            this.mLabelReleaseDate.Size = new System.Drawing.Size(92, 15);
            this.mLabelReleaseDate.TabIndex = 5;
            this.mLabelReleaseDate.Text = "Release Date";
            // 
            // FormVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 175);
            this.Controls.Add(this.mLabelReleaseDate);
            this.Controls.Add(this.mLabelVersion);
            this.Controls.Add(this.mLinkLabelHomePage);
            this.Controls.Add(this.mLabelTitle);
            this.Controls.Add(mButtonOkay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVersion";
            this.Text = "About FFT License Generator";
            this.Load += new System.EventHandler(this.FormVersion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label mLabelTitle;
        private System.Windows.Forms.LinkLabel mLinkLabelHomePage;
        private System.Windows.Forms.Label mLabelVersion;
        private System.Windows.Forms.Label mLabelReleaseDate;
    }
}
