namespace JalbeTix.DotNet
{
    partial class FormAiAffix
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAiAffix));
            this.mButtonClear = new System.Windows.Forms.Button();
            this.mButtonOk = new System.Windows.Forms.Button();
            this.mGridAffix = new System.Windows.Forms.DataGridView();
            this.mGroupBoxAiSetting = new System.Windows.Forms.GroupBox();
            this.mRadioButtonIndividual = new System.Windows.Forms.RadioButton();
            this.mRadioButtonCommon = new System.Windows.Forms.RadioButton();
            this.mRichTextBoxHelp = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mGridAffix)).BeginInit();
            this.mGroupBoxAiSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // mButtonClear
            // 
            this.mButtonClear.Location = new System.Drawing.Point(631, 28);
            this.mButtonClear.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mButtonClear.Name = "mButtonClear";
            this.mButtonClear.Size = new System.Drawing.Size(100, 29);
            this.mButtonClear.TabIndex = 1;
            this.mButtonClear.Text = "クリア";
            this.mButtonClear.UseVisualStyleBackColor = true;
            this.mButtonClear.Click += new System.EventHandler(this.mButtonClear_Click);
            // 
            // mButtonOk
            // 
            this.mButtonOk.Location = new System.Drawing.Point(504, 28);
            this.mButtonOk.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mButtonOk.Name = "mButtonOk";
            this.mButtonOk.Size = new System.Drawing.Size(100, 29);
            this.mButtonOk.TabIndex = 2;
            this.mButtonOk.Text = "OK";
            this.mButtonOk.UseVisualStyleBackColor = true;
            this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
            // 
            // mGridAffix
            // 
            this.mGridAffix.AllowUserToAddRows = false;
            this.mGridAffix.AllowUserToDeleteRows = false;
            this.mGridAffix.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mGridAffix.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.mGridAffix.Location = new System.Drawing.Point(33, 341);
            this.mGridAffix.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mGridAffix.Name = "mGridAffix";
            this.mGridAffix.RowTemplate.Height = 21;
            this.mGridAffix.Size = new System.Drawing.Size(697, 211);
            this.mGridAffix.TabIndex = 3;
            this.mGridAffix.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.mGridAffix_CellMouseDown);
            // 
            // mGroupBoxAiSetting
            // 
            this.mGroupBoxAiSetting.Controls.Add(this.mRadioButtonIndividual);
            this.mGroupBoxAiSetting.Controls.Add(this.mRadioButtonCommon);
            this.mGroupBoxAiSetting.Location = new System.Drawing.Point(185, 28);
            this.mGroupBoxAiSetting.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mGroupBoxAiSetting.Name = "mGroupBoxAiSetting";
            this.mGroupBoxAiSetting.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mGroupBoxAiSetting.Size = new System.Drawing.Size(269, 82);
            this.mGroupBoxAiSetting.TabIndex = 4;
            this.mGroupBoxAiSetting.TabStop = false;
            this.mGroupBoxAiSetting.Text = "文字列の設定";
            // 
            // mRadioButtonIndividual
            // 
            this.mRadioButtonIndividual.AutoSize = true;
            this.mRadioButtonIndividual.Location = new System.Drawing.Point(25, 51);
            this.mRadioButtonIndividual.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mRadioButtonIndividual.Name = "mRadioButtonIndividual";
            this.mRadioButtonIndividual.Size = new System.Drawing.Size(193, 19);
            this.mRadioButtonIndividual.TabIndex = 1;
            this.mRadioButtonIndividual.Text = "AIごとに異なる文字列を使う";
            this.mRadioButtonIndividual.UseVisualStyleBackColor = true;
            this.mRadioButtonIndividual.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRadioButtonCommon
            // 
            this.mRadioButtonCommon.AutoSize = true;
            this.mRadioButtonCommon.Checked = true;
            this.mRadioButtonCommon.Location = new System.Drawing.Point(25, 24);
            this.mRadioButtonCommon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mRadioButtonCommon.Name = "mRadioButtonCommon";
            this.mRadioButtonCommon.Size = new System.Drawing.Size(214, 19);
            this.mRadioButtonCommon.TabIndex = 0;
            this.mRadioButtonCommon.TabStop = true;
            this.mRadioButtonCommon.Text = "全てのAIに共通の文字列を使う";
            this.mRadioButtonCommon.UseVisualStyleBackColor = true;
            this.mRadioButtonCommon.CheckedChanged += new System.EventHandler(this.mRadioButton_CheckedChanged);
            // 
            // mRichTextBoxHelp
            // 
            this.mRichTextBoxHelp.Location = new System.Drawing.Point(33, 118);
            this.mRichTextBoxHelp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.mRichTextBoxHelp.Name = "mRichTextBoxHelp";
            this.mRichTextBoxHelp.ReadOnly = true;
            this.mRichTextBoxHelp.Size = new System.Drawing.Size(696, 215);
            this.mRichTextBoxHelp.TabIndex = 5;
            this.mRichTextBoxHelp.Text = "";
            // 
            // FormAiAffix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 568);
            this.Controls.Add(this.mRichTextBoxHelp);
            this.Controls.Add(this.mGroupBoxAiSetting);
            this.Controls.Add(this.mGridAffix);
            this.Controls.Add(this.mButtonOk);
            this.Controls.Add(this.mButtonClear);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FormAiAffix";
            this.Text = "FormAiAffix";
            ((System.ComponentModel.ISupportInitialize)(this.mGridAffix)).EndInit();
            this.mGroupBoxAiSetting.ResumeLayout(false);
            this.mGroupBoxAiSetting.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button mButtonClear;
        private System.Windows.Forms.Button mButtonOk;
        private System.Windows.Forms.DataGridView mGridAffix;
        private System.Windows.Forms.GroupBox mGroupBoxAiSetting;
        private System.Windows.Forms.RadioButton mRadioButtonIndividual;
        private System.Windows.Forms.RadioButton mRadioButtonCommon;
        private System.Windows.Forms.RichTextBox mRichTextBoxHelp;
    }
}
