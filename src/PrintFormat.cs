/*
 * Prints menu text line by line within the page margins, wrapping long lines and remembering its
 * position between calls.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;

namespace JalbeTix.DotNet
{
	class PrintFormat
	{
		public PrintFormat(string menu)
		{
			this.mPrintingText = menu;
			this.mPrintingPosition = 0;
			this.mPrintFont = new Font("ＭＳ Ｐゴシック", 10);
		}
		/// <summary>
		/// 印刷物を作成
		/// </summary>
		public void DrawString(PrintPageEventArgs e, int x, int y)
		{
			if (mPrintingPosition == 0)
			{
				// Line endings are normalised to '\n' only on the first call.
				mPrintingText = mPrintingText.Replace("\r\n", "\n");
				mPrintingText = mPrintingText.Replace("\r", "\n");
			}
			// Printing stops when the next line would reach the bottom margin or when all of the
			// text is used.
			while (((e.MarginBounds.Bottom > (y + mPrintFont.Height)) && (mPrintingPosition < mPrintingText.Length)))
			{
				string oneLine = string.Empty;
				while (true)
				{
					if ((mPrintingPosition >= mPrintingText.Length) ||
						(mPrintingText[mPrintingPosition] == '\n'))
					{
						// This step skips the newline, or moves past the end so the outer loop
						// stops.
						mPrintingPosition++;
						break;
					}
					oneLine += mPrintingText[mPrintingPosition];
					if (e.Graphics.MeasureString(oneLine, mPrintFont).Width > e.MarginBounds.Width)
					{
						// The character that overflowed is dropped from this line without
						// advancing the position, so it starts the next line.
						oneLine = oneLine.Substring(0, oneLine.Length - 1);
						break;
					}
					mPrintingPosition++;
				}
				e.Graphics.DrawString(oneLine, mPrintFont, Brushes.Black, x, y);
				y += (int)mPrintFont.GetHeight(e.Graphics);
			}
		}
		/// <summary>
		/// メニューの文字列
		/// </summary>
		private string mPrintingText;
		/// <summary>
		/// 今印刷している場所
		/// </summary>
		private int mPrintingPosition;
		/// <summary>
		/// フォント
		/// </summary>
		private Font mPrintFont;
	}
}
