using System;
using System.Windows.Forms;

namespace JalbeTix.DotNet
{
	/// <summary>
	/// アプリケーションのエントリポイントです。
	/// </summary>
	static class Program
	{
		/// <summary>
		/// メイン画面を表示します。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new FormGs1());
		}
	}
}
