namespace JalbeTix.DotNet
{
	partial class FormAztecMenu
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The symbol and its preview are released with the dialog.
			if (disposing && (mAztecMenu != null))
			{
				mAztecMenu.Dispose();
			}
			if (disposing && (mPictureBoxAztecMenu.Image != null))
			{
				mPictureBoxAztecMenu.Image.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAztecMenu));
            this.mPictureBoxAztecMenu = new System.Windows.Forms.PictureBox();
            this.mButtonSave = new System.Windows.Forms.Button();
            this.mButtonClose = new System.Windows.Forms.Button();
            this.mButtonPrint = new System.Windows.Forms.Button();
            this.mRichTextBoxAztecMenu = new System.Windows.Forms.RichTextBox();
            this.mButtonCopy = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxAztecMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // mPictureBoxAztecMenu
            // 
            this.mPictureBoxAztecMenu.AccessibleDescription = null;
            this.mPictureBoxAztecMenu.AccessibleName = null;
            resources.ApplyResources(this.mPictureBoxAztecMenu, "mPictureBoxAztecMenu");
            this.mPictureBoxAztecMenu.BackColor = System.Drawing.Color.White;
            this.mPictureBoxAztecMenu.BackgroundImage = null;
            this.mPictureBoxAztecMenu.Font = null;
            this.mPictureBoxAztecMenu.ImageLocation = null;
            this.mPictureBoxAztecMenu.Name = "mPictureBoxAztecMenu";
            this.mPictureBoxAztecMenu.TabStop = false;
            // 
            // mButtonSave
            // 
            this.mButtonSave.AccessibleDescription = null;
            this.mButtonSave.AccessibleName = null;
            resources.ApplyResources(this.mButtonSave, "mButtonSave");
            this.mButtonSave.BackgroundImage = null;
            this.mButtonSave.Name = "mButtonSave";
            this.mButtonSave.UseVisualStyleBackColor = true;
            this.mButtonSave.Click += new System.EventHandler(this.mButtonSave_Click);
            // 
            // mButtonClose
            // 
            this.mButtonClose.AccessibleDescription = null;
            this.mButtonClose.AccessibleName = null;
            resources.ApplyResources(this.mButtonClose, "mButtonClose");
            this.mButtonClose.BackgroundImage = null;
            this.mButtonClose.Name = "mButtonClose";
            this.mButtonClose.UseVisualStyleBackColor = true;
            this.mButtonClose.Click += new System.EventHandler(this.mButtonClose_Click);
            // 
            // mButtonPrint
            // 
            this.mButtonPrint.AccessibleDescription = null;
            this.mButtonPrint.AccessibleName = null;
            resources.ApplyResources(this.mButtonPrint, "mButtonPrint");
            this.mButtonPrint.BackgroundImage = null;
            this.mButtonPrint.Name = "mButtonPrint";
            this.mButtonPrint.UseVisualStyleBackColor = true;
            this.mButtonPrint.Click += new System.EventHandler(this.mButtonPrint_Click);
            // 
            // mRichTextBoxAztecMenu
            // 
            this.mRichTextBoxAztecMenu.AccessibleDescription = null;
            this.mRichTextBoxAztecMenu.AccessibleName = null;
            resources.ApplyResources(this.mRichTextBoxAztecMenu, "mRichTextBoxAztecMenu");
            this.mRichTextBoxAztecMenu.BackgroundImage = null;
            this.mRichTextBoxAztecMenu.Font = null;
            this.mRichTextBoxAztecMenu.Name = "mRichTextBoxAztecMenu";
            this.mRichTextBoxAztecMenu.ReadOnly = true;
            // 
            // mButtonCopy
            // 
            this.mButtonCopy.AccessibleDescription = null;
            this.mButtonCopy.AccessibleName = null;
            resources.ApplyResources(this.mButtonCopy, "mButtonCopy");
            this.mButtonCopy.BackgroundImage = null;
            this.mButtonCopy.Name = "mButtonCopy";
            this.mButtonCopy.UseVisualStyleBackColor = true;
            this.mButtonCopy.Click += new System.EventHandler(this.mButtonCopy_Click);
            // 
            // FormAztecMenu
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.mButtonCopy);
            this.Controls.Add(this.mRichTextBoxAztecMenu);
            this.Controls.Add(this.mButtonPrint);
            this.Controls.Add(this.mButtonClose);
            this.Controls.Add(this.mButtonSave);
            this.Controls.Add(this.mPictureBoxAztecMenu);
            this.Font = null;
            this.Name = "FormAztecMenu";
            this.Load += new System.EventHandler(this.FormAztecMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mPictureBoxAztecMenu)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// 表示される ピクチャボックス
		/// </summary>
		private System.Windows.Forms.PictureBox mPictureBoxAztecMenu;
		/// <summary>
		/// Aztec Menuコードを保存するボタン
		/// </summary>
		private System.Windows.Forms.Button mButtonSave;
		/// <summary>
		/// ダイアログを閉じるボタン
		/// </summary>
		private System.Windows.Forms.Button mButtonClose;
		/// <summary>
		/// Aztec Menuコードを印刷するボタン
		/// </summary>
		private System.Windows.Forms.Button mButtonPrint;
		/// <summary>
		/// AztecメーニーバーコードをUnicodeの文字列に変換したテキストボックス
		/// </summary>
		private System.Windows.Forms.RichTextBox mRichTextBoxAztecMenu;
		/// <summary>
		/// ビットマップをクリップボードにコピーするボタン
		/// </summary>
		private System.Windows.Forms.Button mButtonCopy;
		/// <summary>
		/// Aztec Menuバーコードの文字列
		/// </summary>
		private string mMenu;
		/// <summary>
		/// Aztec Menuコードのビットマップ
		/// </summary>
		private System.Drawing.Bitmap mAztecMenu;
		/// <summary>
		/// 保存するときにダイアログに表示されるディレクトリ
		/// </summary>
		private string mSelectedPath;
		private PrintFormat mPrintFormat;
	}
}
