using System;
using System.Text;
using System.Xml;
using System.IO;

namespace JalbeTix.DotNet
{
	/// <summary>
	/// XMLの文字列を扱うユーティリティ
	/// </summary>
	class XmlUtil
	{
		/// <summary>
		/// XMLをわかりやすく整形する
		/// </summary>
		/// <param name="xml">整形するXML文字列</param>
		/// <returns>整形したXML文字列</returns>
		public static string FormatXmlString(string xml)
		{
			MemoryStream stream = new MemoryStream();
			XmlTextWriter writer = new XmlTextWriter(stream, System.Text.Encoding.Unicode);
			XmlDocument document = new XmlDocument();
			// With no resolver, LoadXml does not fetch external DTDs or entities.
			document.XmlResolver = null;

			try
			{
				// Load the XmlDocument with the XML.
				document.LoadXml(xml);

				writer.Formatting = System.Xml.Formatting.Indented;

				// Only the document's children are written, each on its own indented line.
				document.WriteContentTo(writer);
				writer.Flush();

				// Have to rewind the MemoryStream in order to read
				// its contents.
				stream.Position = 0;

				// Read MemoryStream contents into a StreamReader.
				StreamReader sReader = new StreamReader(stream);

				// Extract the text from the StreamReader.
				string formattedXml = sReader.ReadToEnd();

				return (formattedXml);
			}
			catch (Exception)
			{
				// Any load or write failure gives an empty string, so callers cannot tell bad XML
				// from empty output.
				return (string.Empty);
			}
		}

		/// <summary>
		/// 要素を作り出す
		/// </summary>
		public static string XmlElement(string tagName, string content)
		{
			// The tag name and content are used as given, so content must already be escaped. For
			// example, ("ai", "01") gives "<ai>01</ai>".
			return "<" + tagName + ">" + content + "</" + tagName + ">";
		}

		#region 特殊文字処理
		/// <summary>
		/// 特殊文字を表現する文字へ置き換える。
		/// </summary>
		/// <param name="source">特殊文字を含む文字列</param>
		/// <returns>置き換えた文字列</returns>
		public static string ReplaceSpecialChars(string source)
		{
			// A null source throws. For example, "A&B" gives "A&amp;B", and char 0x05 gives
			// "[ENQ]".
			StringBuilder sb = new StringBuilder();
			foreach (char c in source)
			{
				if ( IndexOfSpecialChar(c) < 0 )
				{
					sb.Append(c);
				}
				else
				{
					sb.Append(ToEscapeString(c));
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// 文字cがXMLの特殊文字であるときは値を返す。
		/// </summary>
		/// <param name="c">チェックする文字</param>
		/// <returns>負の値=特殊でない,非負の値=特殊文字</returns>
		private static int IndexOfSpecialChar(char c)
		{
			int length = msSpecialChars.Length;
			for (int i = 0; i < length; i++)
			{
				if (c == msSpecialChars[i])
				{
					return i;
				}
			}

			return -1;
		}

		/// <summary>
		/// 特殊文字cをXMLの記述方法に則った文字列にする。
		/// </summary>
		/// <param name="c">チェックする文字</param>
		/// <returns>文字列</returns>
		private static string ToEscapeString(char c)
		{
			int index = IndexOfSpecialChar(c);
			if (index >= 0)
			{
				return msEscapeStrings[index];
			}
			return c.ToString();
		}
		#endregion

		/// <summary>
		/// 特殊文字
		/// </summary>
		private static char[] msSpecialChars = { '&', '\'', '"', '<', '>', (char)0x05, (char)0x06 };
		/// <summary>
		/// エスケープ文字列(記号シーケンス)
		/// </summary>
		private static string[] msEscapeStrings = { "&amp;", "&apos;", "&quot;", "&lt;", "&gt;", "[ENQ]", "[ACK]" };
	}
}
