/*
 * Thin wrapper over native functions in Gs1MenuDll.dll. Strings are encoded with the caller's
 * encoding, given a zero terminator, pinned with fixed and passed as byte pointers. Native
 * failures come back as a nonzero or negative result and are turned into exceptions. The length
 * limits are read from the native side on each call, and ByteCount with ToHex measures escaped
 * strings against those limits.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace JalbeTix.DotNet
{
    /// <summary>
    /// GS1-128 バーコードのフォーマット処理を担うクラス
    /// </summary>
    public class Gs1Format
    {
        [DllImport("Gs1MenuDll.dll")]
        unsafe private static extern int
            FftMenuGs1Format(byte* pFormatted, int arraySize, byte* pOriginal, int charCount);

        [DllImport("Gs1MenuDll.dll")]
        unsafe private static extern int FftMenuExecuteCommand(byte* pMenu);

        [DllImport("Gs1MenuDll.dll")]
        static extern int FftMenuAffixCharCountMax();

        [DllImport("Gs1MenuDll.dll")]
        static extern int FftMenuAiAffixCharCountMax();

        [DllImport("Gs1MenuDll.dll")]
        static extern int FftMenuFncUserDefinedCharCountMax();

        [DllImport("Gs1MenuDll.dll")]
        static extern int FftMenuSetAimId(char aimLetter, char aimModifier);

        /// <summary>
        /// メニューコマンドを実行する
        /// </summary>
        /// <param name="command">実行するコマンド文字列</param>
        /// <param name="encoding">文字列のエンコード</param>
        unsafe public static void ExecuteCommand(string command, System.Text.Encoding encoding)
        {
            byte[] commandByteArray = ToByteArrayWithTerminator(command, encoding);
            // The array always holds at least the terminator, so element 0 exists even for an
            // empty command.
            fixed (byte* pCommand = &commandByteArray[0])
            {
                if (FftMenuExecuteCommand(pCommand) != 0)
                {
                    throw new Exception("Failed in executing a menu command.");
                }
            }
        }

        /// <summary>
        /// The group separator character, 0x1D.
        /// </summary>
        static char GS_CODE = '\x1d';

        /// <summary>
        /// 文字列を GS1-128 形式にフォーマットする
        /// </summary>
        /// <param name="original">
        /// 元となる文字列。FNC1、FNC2の記号は使用できない。
        /// </param>
        /// <returns>フォーマットされた文字列</returns>
        unsafe public static string Format(string original, System.Text.Encoding encoding)
        {
            original = RemoveLastFnc(original);
            // Output buffer size; the native call is given the full buffer length as its limit.
            int maxSize = 1000;
            byte[] originalBytes = ToByteArrayWithTerminator(original, encoding);
            byte[] formattedBytes = new byte[maxSize];
            int formattedByteCount = 0;
            fixed (byte* pOriginal = &originalBytes[0])
            {
                fixed (byte* pFormatted = &formattedBytes[0])
                {
                    // The character count excludes the terminator; a negative result is treated as
                    // failure, and any other result is used as the number of formatted bytes.
                    formattedByteCount =
                        FftMenuGs1Format(pFormatted, formattedBytes.Length,
                            pOriginal, originalBytes.Length - 1);
                }
            }
            if (formattedByteCount < 0)
            {
                throw new System.Exception("Failed to format the GS1 code in unmanaged functions.");
            }
            byte[] bytes = new byte[formattedByteCount];
            // Only the reported bytes are decoded, and the rest of the 1000-byte buffer is
            // ignored.
            Array.Copy(formattedBytes, bytes, bytes.Length);
            return encoding.GetString(bytes);
        }

        /// <summary>
        /// 終端文字付きのバイト配列に変換する
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        static byte[] ToByteArrayWithTerminator(string str, System.Text.Encoding encoding)
        {
            byte[] strBytes = encoding.GetBytes(str);
            byte[] bExtendedStr = new byte[strBytes.Length + 1];
            Array.Copy(strBytes, bExtendedStr, strBytes.Length);
            // The zero byte ends the string for the native side, and callers that pass a length
            // subtract it again; "ab" in Shift-JIS or UTF-8 becomes 61 62 00.
            bExtendedStr[bExtendedStr.Length - 1] = 0;
            return bExtendedStr;
        }

        public static void SetAimId(char aimLetter, char aimModifier)
        {
            FftMenuSetAimId(aimLetter, aimModifier);
        }

        static private string RemoveLastFnc(string original)
        {
            int lastIndex = original.Length - 1;
            // Removes at most one trailing separator, so "AB" followed by two separators keeps
            // one, and an empty string comes back unchanged.
            if (lastIndex < 0 || original[lastIndex] != GS_CODE)
            {
                return string.Copy(original);
            }

            return original.Remove(lastIndex, 1);
        }

        /// <summary>
        /// The three limits come straight from the native library on each call; FormAiAffix
        /// compares ByteCount against AiAffixCharCountMax.
        /// </summary>
        public static int AffixCharCountMax()
        {
            return FftMenuAffixCharCountMax();
        }

        public static int AiAffixCharCountMax()
        {
            return FftMenuAiAffixCharCountMax();
        }

        public static int FncUserDefinedCharCountMax()
        {
            return FftMenuFncUserDefinedCharCountMax();
        }

        /// <summary>
        /// エスケープした文字列のバイト数(UTF-8/シフトJIS)を取得
        /// </summary>
        /// <param name="str">エスケープした文字列</param>
        /// <param name="encoding">文字列設定用エンコード</param>
        /// <returns>バイト数(UTF-8/シフトJIS)を取得</returns>
        public static int ByteCount(string str, System.Text.Encoding encoding)
        {
            // ToHex writes two hex digits per byte after escapes, so half its length is the byte
            // count; backslash-n is two typed characters but counts as 1.
            return ToHex(str, encoding).Length / 2;
        }

        #region ToHex: エスケープ文字列を16進数に変換
        /// <summary>
        /// エスケープ文字列を16進数に変換
        /// </summary>
        /// <param name="digits"></param>
        /// <returns></returns>
        public static string ToHex(string digits, System.Text.Encoding encoding)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // 
            byte[] bytes = encoding.GetBytes(digits);

            //
            int index = 0;
            bool trail = false;  // このバイトがシフトJISの2バイト文字の2バイト目か
            while (index < bytes.Length)
            {
                // Bytes are walked one at a time. A backslash followed by another byte consumes
                // both and yields one output byte, while a backslash that is the last byte is kept
                // as it is.
                char c = (char)bytes[index++];
                // エスケープ文字の処理。シフトJISの2バイト目の5C (ソは83 5C) はエスケープではない
                if (('\\' == c) && (index < bytes.Length) && !trail)
                {
                    switch ((char)bytes[index++])
                    {
                        // A doubled backslash and any unknown escape leave c as the backslash,
                        // and backslash-s gives a space. Each pair therefore counts as one byte.
                        case '\\':
                            break;
                        case 's':
                            c = ' ';  // 空白
                            break;
                        case 'n':
                            c = '\n';  // 改行
                            break;
                        case 'r':
                            c = '\r';  // 復帰
                            break;
                        case 't':
                            c = '\t';  // 水平タブ
                            break;
                        default:
                            break;
                    }
                }
                // Applies only for code page 932: a lead byte in 0x81-0x9F or 0xE0-0xFC marks the
                // next byte as trailing, and a trailing byte never marks another. For 83 5C, the
                // 83 sets trail, so 5C is output as itself and trail clears.
                trail = !trail && 932 == encoding.CodePage && ((0x81 <= c && c <= 0x9F) || (0xE0 <= c && c <= 0xFC));

                // 文字コードを16進数に変換
                int a = c >> 4;  //　上位桁
                // c came from one byte, so both halves are 0 to 15 and each byte gives exactly two
                // digits; 0x0A gives "0A".
                int b = c & 0b00001111;  // 下位桁

                sb.Append(a.ToString("X"));
                sb.Append(b.ToString("X"));
            }
            return sb.ToString();

        }
        #endregion//ToHex
    }

}
