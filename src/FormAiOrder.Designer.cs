namespace JalbeTix.DotNet
{
	partial class FormAiOrder
	{
		/// <summary>
		/// 必要なデザイナ変数です。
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

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAiOrder));
			this.mListBoxAi = new System.Windows.Forms.ListBox();
			this.mListBoxAiSelected = new System.Windows.Forms.ListBox();
			this.mButtonClear = new System.Windows.Forms.Button();
			this.mButtonOk = new System.Windows.Forms.Button();
			this.mCheckBoxOutputExclusive = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// mListBoxAi
			// 
			this.mListBoxAi.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.mListBoxAi.FormattingEnabled = true;
			this.mListBoxAi.ItemHeight = 16;
			this.mListBoxAi.Location = new System.Drawing.Point(24, 50);
			this.mListBoxAi.Name = "mListBoxAi";
			this.mListBoxAi.Size = new System.Drawing.Size(114, 180);
			this.mListBoxAi.TabIndex = 0;
			this.mListBoxAi.SelectedIndexChanged += new System.EventHandler(this.mListBoxAi_SelectedIndexChanged);
			// 
			// mListBoxAiSelected
			// 
			this.mListBoxAiSelected.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.mListBoxAiSelected.FormattingEnabled = true;
			this.mListBoxAiSelected.ItemHeight = 16;
			this.mListBoxAiSelected.Location = new System.Drawing.Point(169, 50);
			this.mListBoxAiSelected.Name = "mListBoxAiSelected";
			this.mListBoxAiSelected.Size = new System.Drawing.Size(111, 180);
			this.mListBoxAiSelected.TabIndex = 1;
			// 
			// mButtonClear
			// 
			this.mButtonClear.Location = new System.Drawing.Point(205, 12);
			this.mButtonClear.Name = "mButtonClear";
			this.mButtonClear.Size = new System.Drawing.Size(75, 23);
			this.mButtonClear.TabIndex = 2;
			this.mButtonClear.Text = "クリア";
			this.mButtonClear.UseVisualStyleBackColor = true;
			this.mButtonClear.Click += new System.EventHandler(this.mButtonClear_Click);
			// 
			// mButtonOk
			// 
			this.mButtonOk.Location = new System.Drawing.Point(111, 12);
			this.mButtonOk.Name = "mButtonOk";
			this.mButtonOk.Size = new System.Drawing.Size(75, 23);
			this.mButtonOk.TabIndex = 3;
			this.mButtonOk.Text = "OK";
			this.mButtonOk.UseVisualStyleBackColor = true;
			this.mButtonOk.Click += new System.EventHandler(this.mButtonOk_Click);
			// 
			// mCheckBoxOutputExclusive
			// 
			this.mCheckBoxOutputExclusive.AutoSize = true;
			this.mCheckBoxOutputExclusive.Location = new System.Drawing.Point(24, 259);
			this.mCheckBoxOutputExclusive.Name = "mCheckBoxOutputExclusive";
			this.mCheckBoxOutputExclusive.Size = new System.Drawing.Size(186, 16);
			this.mCheckBoxOutputExclusive.TabIndex = 4;
			this.mCheckBoxOutputExclusive.Text = "出力順リストのAIのみを出力する。";
			this.mCheckBoxOutputExclusive.UseVisualStyleBackColor = true;
			// 
			// FormAiOrder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 299);
			this.Controls.Add(this.mCheckBoxOutputExclusive);
			this.Controls.Add(this.mButtonOk);
			this.Controls.Add(this.mButtonClear);
			this.Controls.Add(this.mListBoxAiSelected);
			this.Controls.Add(this.mListBoxAi);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormAiOrder";
			this.Text = "FormAiOrder";
			this.Load += new System.EventHandler(this.FormAiOrder_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// 使われるApplication Identifierの一覧
		/// </summary>
		private System.Windows.Forms.ListBox mListBoxAi;
		/// <summary>
		/// 出力時のApplication Identifier一覧
		/// </summary>
		private System.Windows.Forms.ListBox mListBoxAiSelected;
		/// <summary>
		/// Application Identifier出力順一覧をクリアする。
		/// </summary>
		private System.Windows.Forms.Button mButtonClear;
		/// <summary>
		/// Application Identifier出力順一覧で確定する。
		/// </summary>
		private System.Windows.Forms.Button mButtonOk;
		/// <summary>
		/// 他のBarcodeを生成する処理から、他のApllication Identifierをつけないで出力して良いか
		/// </summary>
		private System.Windows.Forms.CheckBox mCheckBoxOutputExclusive;
		private bool mIsEnabledOutputExclusive = false;
	}
}
