/*
 * Shows an Aztec menu symbol for a menu string and offers save, print and copy. On load, a scale-1
 * bitmap is built and kept in mAztecMenu for saving, printing and copying. A separate scale-4
 * preview is built for the picture box. If generation fails, the form closes. Printing draws the
 * bitmap and then the menu text through PrintFormat.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing.Printing;

namespace JalbeTix.DotNet
{
	public partial class FormAztecMenu : Form
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="menu">
		/// Aztec Menuコード
		/// </param>
		public FormAztecMenu(string menu)
		{
			this.mMenu = menu;
			// The save dialog starts in this directory, and each successful save moves it to the
			// folder just used.
			this.mSelectedPath = Directory.GetCurrentDirectory();
			InitializeComponent();
		}

		/// <summary>
		/// Bitmapファイルとして保存する。
		/// </summary>
		private void mButtonSave_Click(object sender, EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Title = "Bitmap file";
			dialog.Filter = "Bitmap file|*.bmp";
			dialog.InitialDirectory = mSelectedPath;
			if (DialogResult.OK == dialog.ShowDialog())
			{
				mSelectedPath = Path.GetDirectoryName(dialog.FileName);
				mAztecMenu.Save(dialog.FileName);
			}
			// The form closes whether or not the user saved.
			this.Close();
		}

		/// <summary>
		/// ダイアログを閉じる。
		/// </summary>
		private void mButtonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Bitmapを印刷する。
		/// </summary>
		private void mButtonPrint_Click(object sender, EventArgs e)
		{
			// A new PrintFormat for each print job restarts the text position at zero.
			mPrintFormat = new PrintFormat(mMenu);
			PrintDocument pd = new PrintDocument();
			pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
			PrintDialog dialog = new PrintDialog();
			dialog.Document = pd;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					pd.Print();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}
		}
		
		/// <summary>
		/// 印刷物を作成する。
		/// </summary>
		private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			int x = 100;
			int y = 100;
			int margin = 20;

			e.Graphics.DrawImage(mAztecMenu, x, y, mAztecMenu.Width, mAztecMenu.Height);
			// The text starts 20 units below the bitmap; for a bitmap 120 high drawn at y = 100,
			// that is y = 240.
			this.mPrintFormat.DrawString(e, x, y + mAztecMenu.Height + margin);
			// Only one page is printed, so text that does not fit above the bottom margin is left
			// out.
			e.HasMorePages = false;
		}

		/// <summary>
		/// ビットマップをクリップボードにコピーする。
		/// </summary>
		private void mButtonCopy_Click(object sender, EventArgs e)
		{
			// The clipboard gets a separate bitmap, so mAztecMenu stays usable for save and print.
			// It is not disposed: Mono's clipboard reads it only when another program asks.
			System.Drawing.Bitmap copy = new Bitmap(mAztecMenu);
			Clipboard.SetImage(copy);
		}

		/// <summary>
		/// ビットマップを生成する。
		/// </summary>
		private void FormAztecMenu_Load(object sender, EventArgs e)
		{
			try
			{
				// A null or empty menu is rejected here before ToBitmap is called; the over-length
				// exception from ToBitmap is caught below.
				if (( mMenu == null ) || ( "" == mMenu ) || (( this.mAztecMenu = AztecMenu.ToBitmap( mMenu )) == null ))
				{
					// Japanese text is used only when the UI language is "ja".
					bool isEn = "ja" != Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
					string message = isEn ? "Failed in generating a menu code." : "メニューバーコードの生成に失敗しました。";
					MessageBox.Show( message );
					this.Close();
					return;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show( ex.Message );
				this.Close();
				return;
			}

			int n = 4; // プレビュー用

			// The preview comes from a second native call at scale 4; for example, a 23-module
			// symbol becomes 92 pixels wide.
			mPictureBoxAztecMenu.Image = AztecMenu.ToBitmap(mMenu, n); 

			mRichTextBoxAztecMenu.Text = mMenu;
		}
	}
}
