/*
 * Turns a command string into an Aztec menu symbol bitmap by calling a native library. One
 * overload has the library write a bitmap file and then loads a copy of that file. The other asks
 * the library for the symbol's width and height and fills a byte buffer with one cell per module.
 * It then paints each cell as an n×n block and converts the result to a 1-bit indexed bitmap. A
 * native failure shows a message box and returns null, while empty or over-long input throws in
 * the scaled path.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System;
using System.Windows.Forms;

namespace JalbeTix.DotNet
{
	/// <summary>
	/// Aztecメニューのクラス
	/// </summary>
	class AztecMenu
	{
		/// <summary>
		/// Aztecメニューのビットマップの横幅を返す。こちらは外部関数
		/// </summary>
		[DllImport("AztecMenuDll.dll")]
		private unsafe static extern int FftAztec_MenuBitmapWidth(byte* pCommand, int commandCharCount);

		/// <summary>
		/// Aztecメニューのビットマップの縦幅を返す。こちらは外部関数
		/// </summary>
		[DllImport("AztecMenuDll.dll")]
		private unsafe static extern int FftAztec_MenuBitmapHeight(byte* pCommand, int commandCharCount);

		/// <summary>
		/// ビットマップバイト配列を生成する。こちらは外部関数
		/// </summary>
		[DllImport("AztecMenuDll.dll")]
		private unsafe static extern int FftAztec_MenuByteArray(byte* pCommand, int commandCharCount, byte* pByte, int arraySize);

		/// <summary>
		/// Aztecメニューのビットマップを作成する。こちらは外部関数
		/// </summary>
		/// <param name="pCommand">Aztecメニューの文字列</param>
		/// <param name="commandCharCount">commandの文字数</param>
		/// <param name="pFile">ビットマップファイル名</param>
		/// <param name="fileCharCount">ビットマップファイル名の文字数</param>
		/// <returns>0:成功 0以外:失敗</returns>
		[DllImport("AztecMenuDll.dll")]
		private unsafe static extern int FftAztec_SaveMenuBitmap(
			byte* pCommand, int commandCharCount, byte* pFile, int fileCharCount);

		/// <summary>
		/// AztecメニューをBitmapへ変換
		/// </summary>
		/// <param name="command">文字列</param>
		/// <param name="fileName">ビットマップファイル名</param>
		/// <returns>Aztec Menuコードのビットマップ</returns>
		public unsafe static Bitmap ToBitmap(string command, string fileName)
		{
			// Encoding.ASCII replaces every non-ASCII character with '?', so the native call only
			// ever sees 7-bit bytes.
			byte[] pCommand = Encoding.ASCII.GetBytes(command);
			byte[] pFileName = Encoding.GetEncoding("shift-jis").GetBytes(fileName);
			// Pinning both arrays keeps their addresses fixed while native code reads them; an
			// empty string gives an empty array, and taking element 0 of it throws.
			fixed (byte* pC = &pCommand[0], pF = &pFileName[0])
			{
				int result = FftAztec_SaveMenuBitmap(
					pC, pCommand.Length, pF, pFileName.Length);
				if (0 != result)
				{
					MessageBox.Show("Sorry, failed in generating an Aztec code.");
					return (null);
				}

				// Image.FromFile keeps the file open until the image is disposed, so the clone is
				// returned and the loaded image is released at once.
				Bitmap tmp = (Bitmap)Image.FromFile(fileName);
				Bitmap bitmap = (Bitmap)tmp.Clone();
				tmp.Dispose();
				return (bitmap);
			}
		}

		/// <summary>
		/// AztecメニューをBitmapへ変換
		/// </summary>
		/// <param name="command">文字列</param>
		/// <param name="n">伸張する倍数</param>
		/// <returns>Aztec Menuコードのビットマップ</returns>
		public unsafe static Bitmap ToBitmap(string command, int n)
		{
			if (( command == null ) || ( command.Length == 0 ))
			{
				throw new Exception("Invalid command of an Aztec Menu.");
			}

			// The limit counts characters before encoding; for example, a 1001-character command
			// throws with both numbers in the message.
			if (1000 < command.Length)
			{
				StringBuilder sb = new StringBuilder("Aztecメニューの最大文字数(");
				sb.Append(1000.ToString());
				sb.Append(")を超えています(");
				sb.Append(command.Length.ToString());
				sb.Append(")。複数のメニューに分割してください。");
				throw new Exception(sb.ToString());
			}

			byte[] pCommand = Encoding.ASCII.GetBytes(command);
			fixed (byte* pC = &pCommand[0])
			{
				int width = FftAztec_MenuBitmapWidth(pC, pCommand.Length);
				int height = FftAztec_MenuBitmapHeight(pC, pCommand.Length);

				// The buffer holds one byte per module; for example, a 23×23 symbol needs 529
				// bytes.
				byte[] array = new byte[width * height];
				fixed (byte* pA = &array[0])
				{
					int result = FftAztec_MenuByteArray(
						pC, pCommand.Length, pA, array.Length);
					if (0 != result)
					{
						MessageBox.Show("Sorry, failed in generating an Aztec Menu.");
						return (null);
					}

					Bitmap bitmap = new Bitmap(width * n, height * n);
					for (int y = 0; y < height; y++)
					{
						for (int x = 0; x < width; x++)
						{
							// Rows come bottom-up from the library: for height 3, y = 0 reads the
							// row starting at 2 × width.
							byte b = pA[(height - y - 1) * width + x];
							for ( int sy=0; sy<n; sy++ )
							{
								for (int sx=0; sx<n; sx++)
								{
									// For n = 4, the cell at (2, 1) fills pixels x 8–11 and y 4–7;
									// a zero byte is black, and any other value is white.
									bitmap.SetPixel(n * x + sx, n * y + sy, (0 == b) ? Color.Black : Color.White);
								}
							}
						}
					}
					// The result is converted to a 1 bit per pixel indexed bitmap, and the full-colour
					// one is released.
					using (bitmap)
					{
						return (DotNet.BarcodeSimulator.BitmapUtil.ConvertTo1bppIndexed(bitmap));
					}
				}
			}
		}

		/// <summary>
		/// AztecメニューをBitmapへ変換
		/// </summary>
		/// <param name="command">文字列</param>
		/// <returns>Aztec Menuコードのビットマップ</returns>
		public static Bitmap ToBitmap(string command)
		{
			// Scale 1 gives one pixel per module.
			return ToBitmap( command, 1 );
		}
	}
}
