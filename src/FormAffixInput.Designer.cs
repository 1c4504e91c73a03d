namespace JalbeTix.DotNet
{
    partial class FormAffixInput
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAffixInput));
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mRichTextBoxHelp = new System.Windows.Forms.RichTextBox();
            this.mTextBoxEdit = new System.Windows.Forms.TextBox();
            this.mButtonControlLf = new System.Windows.Forms.Button();
            this.mButtonControlCr = new System.Windows.Forms.Button();
            this.mButtonControlCrLf = new System.Windows.Forms.Button();
            this.mButtonControlTab = new System.Windows.Forms.Button();
            this.mGroupBoxControlChar = new System.Windows.Forms.GroupBox();
            this.mGroupBoxMode = new System.Windows.Forms.GroupBox();
            this.mRadioButtonModeAimId = new System.Windows.Forms.RadioButton();
            this.mRadioButtonModeUserDefined = new System.Windows.Forms.RadioButton();
            this.mGroupBoxControlChar.SuspendLayout();
            this.mGroupBoxMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // mButtonOk
            // 
            this.mButtonOk.Location = new System.Drawing.Point(225, 30);
            this.mButtonOk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.Size = new System.Drawing.Size(100, 38);
            this.mButtonOk.TabIndex = 0;
            this.mButtonOk.Text = "OK";
            this.mButtonOk.UseVisualStyleBackColor = true;
            this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
            // 
            // mButtonCancel
            // 
            this.mButtonCancel.Location = new System.Drawing.Point(341, 30);
            this.mButtonCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mButtonCancel.Name = "mButtonCancel";
            this.mButtonCancel.Size = new System.Drawing.Size(100, 38);
            this.mButtonCancel.TabIndex = 1;
            this.mButtonCancel.Text = "キャンセル";
            this.mButtonCancel.UseVisualStyleBackColor = true;
            this.mButtonCancel.Click += new System.EventHandler(this.mButtonCancel_Click);
            // 
            // mRichTextBoxHelp
            // 
            this.mRichTextBoxHelp.Enabled = false;
            this.mRichTextBoxHelp.Location = new System.Drawing.Point(16, 332);
            this.mRichTextBoxHelp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mRichTextBoxHelp.Name = "mRichTextBoxHelp";
            this.mRichTextBoxHelp.Size = new System.Drawing.Size(431, 73);
            this.mRichTextBoxHelp.TabIndex = 2;
            this.mRichTextBoxHelp.Text = "";
            // 
            // mTextBoxEdit
            // 
            this.mTextBoxEdit.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mTextBoxEdit.Location = new System.Drawing.Point(16, 275);
            this.mTextBoxEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mTextBoxEdit.Name = "mTextBoxEdit";
            this.mTextBoxEdit.Size = new System.Drawing.Size(431, 34);
            this.mTextBoxEdit.TabIndex = 3;
            // 
            // mButtonControlLf
            // 
            this.mButtonControlLf.Location = new System.Drawing.Point(24, 22);
            this.mButtonControlLf.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mButtonControlLf.Name = "mButtonControlLf";
            this.mButtonControlLf.Size = new System.Drawing.Size(81, 45);
            this.mButtonControlLf.TabIndex = 4;
            this.mButtonControlLf.Text = "改行[LF]";
            this.mButtonControlLf.UseVisualStyleBackColor = true;
            this.mButtonControlLf.Click += new System.EventHandler(this.mButtonControlLf_Click);
            // 
            // mButtonControlCr
            // 
            this.mButtonControlCr.Location = new System.Drawing.Point(117, 22);
            this.mButtonControlCr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mButtonControlCr.Name = "mButtonControlCr";
            this.mButtonControlCr.Size = new System.Drawing.Size(84, 45);
            this.mButtonControlCr.TabIndex = 5;
            this.mButtonControlCr.Text = "復帰[CR]";
            this.mButtonControlCr.UseVisualStyleBackColor = true;
            this.mButtonControlCr.Click += new System.EventHandler(this.mButtonControlCr_Click);
            // 
            // mButtonControlCrLf
            // 
            this.mButtonControlCrLf.Location = new System.Drawing.Point(209, 22);
            this.mButtonControlCrLf.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mButtonControlCrLf.Name = "mButtonControlCrLf";
            this.mButtonControlCrLf.Size = new System.Drawing.Size(100, 45);
            this.mButtonControlCrLf.TabIndex = 6;
            this.mButtonControlCrLf.Text = "復帰改行[CR][LF]";
            this.mButtonControlCrLf.UseVisualStyleBackColor = true;
            this.mButtonControlCrLf.Click += new System.EventHandler(this.mButtonControlCrLf_Click);
            // 
            // mButtonControlTab
            // 
            this.mButtonControlTab.Location = new System.Drawing.Point(317, 22);
            this.mButtonControlTab.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mButtonControlTab.Name = "mButtonControlTab";
            this.mButtonControlTab.Size = new System.Drawing.Size(89, 45);
            this.mButtonControlTab.TabIndex = 7;
            this.mButtonControlTab.Text = "タブ";
            this.mButtonControlTab.UseVisualStyleBackColor = true;
            this.mButtonControlTab.Click += new System.EventHandler(this.mButtonControlTab_Click);
            // 
            // mGroupBoxControlChar
            // 
            this.mGroupBoxControlChar.Controls.Add(this.mButtonControlLf);
            this.mGroupBoxControlChar.Controls.Add(this.mButtonControlTab);
            this.mGroupBoxControlChar.Controls.Add(this.mButtonControlCr);
            this.mGroupBoxControlChar.Controls.Add(this.mButtonControlCrLf);
            this.mGroupBoxControlChar.Location = new System.Drawing.Point(16, 164);
            this.mGroupBoxControlChar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mGroupBoxControlChar.Name = "mGroupBoxControlChar";
            this.mGroupBoxControlChar.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mGroupBoxControlChar.Size = new System.Drawing.Size(425, 80);
            this.mGroupBoxControlChar.TabIndex = 8;
            this.mGroupBoxControlChar.TabStop = false;
            this.mGroupBoxControlChar.Text = "制御文字";
            // 
            // mGroupBoxMode
            // 
            this.mGroupBoxMode.Controls.Add(this.mRadioButtonModeAimId);
            this.mGroupBoxMode.Controls.Add(this.mRadioButtonModeUserDefined);
            this.mGroupBoxMode.Location = new System.Drawing.Point(16, 75);
            this.mGroupBoxMode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mGroupBoxMode.Name = "mGroupBoxMode";
            this.mGroupBoxMode.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mGroupBoxMode.Size = new System.Drawing.Size(425, 81);
            this.mGroupBoxMode.TabIndex = 9;
            this.mGroupBoxMode.TabStop = false;
            this.mGroupBoxMode.Text = "モード";
            // 
            // mRadioButtonModeAimId
            // 
            this.mRadioButtonModeAimId.AutoSize = true;
            this.mRadioButtonModeAimId.Location = new System.Drawing.Point(24, 52);
            this.mRadioButtonModeAimId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mRadioButtonModeAimId.Name = "mRadioButtonModeAimId";
            this.mRadioButtonModeAimId.Size = new System.Drawing.Size(71, 19);
            this.mRadioButtonModeAimId.TabIndex = 1;
            this.mRadioButtonModeAimId.Text = "AIM ID";
            this.mRadioButtonModeAimId.UseVisualStyleBackColor = true;
            this.mRadioButtonModeAimId.CheckedChanged += new System.EventHandler(this.mRadioButtonModeAimId_CheckedChanged);
            // 
            // mRadioButtonModeUserDefined
            // 
            this.mRadioButtonModeUserDefined.AutoSize = true;
            this.mRadioButtonModeUserDefined.Checked = true;
            this.mRadioButtonModeUserDefined.Location = new System.Drawing.Point(24, 24);
            this.mRadioButtonModeUserDefined.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mRadioButtonModeUserDefined.Name = "mRadioButtonModeUserDefined";
            this.mRadioButtonModeUserDefined.Size = new System.Drawing.Size(151, 19);
            this.mRadioButtonModeUserDefined.TabIndex = 0;
            this.mRadioButtonModeUserDefined.TabStop = true;
            this.mRadioButtonModeUserDefined.Text = "ユーザー定義文字列";
            this.mRadioButtonModeUserDefined.UseVisualStyleBackColor = true;
            // 
            // FormAffixInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 421);
            this.Controls.Add(this.mGroupBoxMode);
            this.Controls.Add(this.mGroupBoxControlChar);
            this.Controls.Add(this.mTextBoxEdit);
            this.Controls.Add(this.mRichTextBoxHelp);
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FormAffixInput";
            this.Text = "FormAffixInput";
            this.mGroupBoxControlChar.ResumeLayout(false);
            this.mGroupBoxMode.ResumeLayout(false);
            this.mGroupBoxMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button mButtonOk;
        private System.Windows.Forms.Button mButtonCancel;
        private System.Windows.Forms.RichTextBox mRichTextBoxHelp;
        private System.Windows.Forms.TextBox mTextBoxEdit;
        private System.Windows.Forms.Button mButtonControlLf;
        private System.Windows.Forms.Button mButtonControlCr;
        private System.Windows.Forms.Button mButtonControlCrLf;
        private System.Windows.Forms.Button mButtonControlTab;
        private System.Windows.Forms.GroupBox mGroupBoxControlChar;
        private System.Windows.Forms.GroupBox mGroupBoxMode;
        private System.Windows.Forms.RadioButton mRadioButtonModeAimId;
        private System.Windows.Forms.RadioButton mRadioButtonModeUserDefined;
    }
}
