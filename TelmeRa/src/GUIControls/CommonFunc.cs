/*
 * Filters and converts text for WinForms text boxes according to an eInputType. GetRegx maps each
 * input type to a pattern, and CheckChar tests one character against it. CheckMaxByteLength
 * compares the ASCII byte count with a limit. CheckInputChar combines these two checks for single
 * keystrokes, and PasteText applies them to clipboard text, with optional confirmation dialogs.
 * The remaining helpers convert Æ, Ø and Å to and from half-width katakana, convert link codes
 * between hex and display labels, and scale by display DPI; everything is static and keeps no
 * state between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace TelmeRa.GUIControls
{
    internal static class CommonFunc
    {
        /// <summary>
        /// Standard Win32 message numbers for a typed character and for a paste.
        /// </summary>
        public const int WM_CHAR = 0x0102;
        public const int WM_PASTE = 0x0302;
        
        /// <summary>
        /// 入力コードから、利用できる正規表現文字列を取得する
        /// </summary>
        /// <param name="inputType"></param>
        /// <returns></returns>
        public static string GetRegx(eInputType inputType)
        {
            // Types with no case below keep this empty pattern, and an empty regex matches any
            // string, so CheckChar accepts every character for them.
            string strRegx = string.Empty;
            switch (inputType)
            {
                case eInputType.Numeric:
                    // The single-character patterns are unanchored, and CheckChar only ever tests
                    // a one-character string, so they act as plain character sets.
                    strRegx = @"[0-9]";
                    break;
                case eInputType.IDCode:
                    strRegx = @"[0-9*]";
                    break;
                case eInputType.AccessCode:
                    strRegx = @"[0-9 ]";
                    break;
                case eInputType.Ascii:
                    // Anchored over the whole string; on one character it accepts codes 0x01 to
                    // 0x7F, so NUL and everything beyond ASCII are rejected.
                    strRegx = @"^[\x01-\x7f]*$";
                    break;
                case eInputType.RestrictedAscii:
                    // Inside a character class ",-/" is a range from ',' to '/', so comma, hyphen,
                    // period and slash all match.
                    strRegx = @"[0-9A-Z.,-/]";
                    break;
                case eInputType.RoomNo:
                    strRegx = @"[0-9A-Z .,-/ÅÆØ]";
                    break;
                case eInputType.RoomName:
                    strRegx = @"[0-9A-Z .,-/ÅÆØ@#&]";
                    break;
                case eInputType.Link:
                    // Upper-case hex digits only; 'a' to 'f' are rejected.
                    strRegx = @"[0-9A-F]";
                    break;
                case eInputType.LinkDisp:
                    // Digits plus A, B, C and S, which are the characters ConvertLinkData produces
                    // for display.
                    strRegx = @"[0-9A-CS]";
                    break;
                case eInputType.GreetingMessage:
                    // Same as Ascii but also admits Å, Æ and Ø.
                    strRegx = @"^[\x01-\x7fÅÆØ]*$";
                    break;
            }
            return strRegx;
        }

        /// <summary>
        /// 正規表現文字にあっているかどうかを判断する
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static bool CheckChar(char c, eInputType inputType)
        {
            string strRegx = GetRegx(inputType);

            // A new Regex is built on every call, that is, once per typed or pasted character.
            return new Regex(strRegx).IsMatch(c.ToString());
        }

        /// <summary>
        /// 文字列のByte長さのチェック
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static bool CheckMaxByteLength(string text, int selectionLength, int maxLen)
        {
            // A negative maxLen means no limit.
            if (maxLen < 0)
            {
                return true;
            }
            else
            {
                // Encoding.ASCII substitutes '?' for characters it cannot encode, so a character
                // such as Å counts as one byte, not its multi-byte size.
                byte[] byteData = Encoding.ASCII.GetBytes(text);
                // The selected characters will be replaced, so their count is subtracted. For
                // example, "ABCD"+"E" is 5 bytes; with a selection of 2 and maxLen 4, 5-2=3
                // passes, and a length exactly equal to maxLen also passes.
                if (byteData.Length - selectionLength > maxLen)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// 入力文字の判断
        /// WndProc系処理から直接呼ぶのは少し問題がある場合があるので
        /// OnKeyPress, OnKeyDown その他で処理する
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public static bool CheckInputChar(TextBoxBase control, char c, eInputType inputType, int maxLen)
        {
            // コントロールキーは無条件に受け付ける
            if (char.IsControl(c))
            {
                //ただしTABとEnterは入力不可に
                switch (c)
                {
                    // Tab, LF and CR are refused; every other control character, such as
                    // backspace, is accepted without any pattern or length check.
                    case '\t':
                    case '\n':
                    case '\r':
                        return false;
                }
            }
            else
            {
                // 通常の入力文字の場合はチェック

                //文字にあっているか
                if (!CheckChar(c, inputType))
                {
                    return false;
                }

                // 文字の長さがあっているかどうか
                if (!CheckMaxByteLength(control.Text + c.ToString(), control.SelectionLength, maxLen))
                {
                    return false;
                }
            }

            // Reached by the other control characters and by characters that passed both the
            // pattern and the length check.
            return true;
        }

        /// <summary>
        /// 貼り付けを行う文字の取得
        /// </summary>
        /// <param name="control"></param>
        /// <param name="inputType"></param>
        /// <returns></returns>
        public static void PasteText(TextBoxBase control, eInputType inputType, int maxLen, bool showPasteConfirm)
        {
            string text = control.Text;
            // Clipboard.GetText yields an empty string when there is no text, and then the paste
            // simply deletes the current selection.
            string strPasteText = System.Windows.Forms.Clipboard.GetText();

            // Becomes true once the invalid characters are accepted to be dropped; later invalid
            // characters are skipped without asking again.
            bool bConfirm = false;
            string strAcceptedText = string.Empty;

            // 新しい文字列の取得と、文字のエラーチェック
            foreach (char c in strPasteText)
            {
				//入力エラー？
                if (!CheckChar(c, inputType))
                {
                    // 一回エラーであればそれ以降チェックしない
                    if (bConfirm)
                    {
                        continue;
                    }
                    else
                    {
                        // confirm前の文字に、そのまま入力した場合。
                        // (例)半角ascii中に、全角文字を入力した場合
                        if (showPasteConfirm)
                        {
                            // 正規表現にあっていなければ、エラー(そのまま入力する(YES)か、しない(NO)かを確認)
                            if (W08_Confirm.Show(GTI.LangFile.RESIDENCE_ILLEGALCHAR) == DialogResult.Yes)
                            {
                                // On Yes the invalid character is still left out of
                                // strAcceptedText, so only valid characters are pasted; for
                                // example, "12a3" under Numeric pastes "123".
                                bConfirm = true;
                            }
                            else
                            {
                                // On No the paste is abandoned and the control is left untouched.
                                return;
                            }
                        }
                        else
                        {
                            // Without confirmation, invalid characters are silently dropped.
                            bConfirm = true;
                        }
                    }
                }
                else
                {
                    strAcceptedText += c.ToString();
                }
            }

            int sp = control.SelectionStart;    // 開始位置
            int sl = control.SelectionLength;   // 長さ

            // Replaces the selection with the accepted text. For example, "ABCDE" with start 1 and
            // length 2 becomes "ADE", then "AxyDE" after inserting "xy".
            string newstr = text.Remove(sp, sl);
            newstr = newstr.Insert(sp, strAcceptedText);

            // From here on, a No at the length prompt returns with the selection already collapsed
            // but the text unchanged.
            control.SelectionLength = 0;

            bConfirm = false;
            // バイト数のチェック & 新しい文字列を古い文字列に設定
            if (!CheckMaxByteLength(newstr, 0, maxLen))
            {
                // With confirmation, Yes truncates and No abandons the paste; without confirmation
                // the text is truncated silently. A negative maxLen never reaches this branch.
                if (showPasteConfirm)
                {
                    // 長さを超えていれば、エラー(切り詰めて入力する(YES)か、しない(NO)かを確認)
                    if (W08_Confirm.Show(GTI.LangFile.RESIDENCE_ILLEGALLENGTH) == DialogResult.Yes)
                    {
                        bConfirm = true;
                    }
                    else
                    {
                        return;
                    }
                }

                // Keeps the first maxLen characters, which equals maxLen bytes under the ASCII
                // count used above; "AxyDE" with maxLen 4 becomes "AxyD", and the caret goes to
                // the end.
                control.Text = newstr.Remove(maxLen);
                sp = control.Text.Length;

            }
            else
            {
                control.Text = newstr;
                // The caret lands just after the inserted text: start 1 plus "xy" gives 3.
                sp += strAcceptedText.Length;
            }

            control.SelectionStart = sp;

        }

        /// <summary>
        /// 文字変換
        /// </summary>
        /// <param name="text"></param>
        /// <param name="bDisp"></param>
        /// <returns></returns>
        public static string ConvertSpecialChar(string text, bool bDisp)
        {
            string retText = "";
            System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding(932);

            // A null or empty input returns an empty string.
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }

            if (bDisp)
            {
                // Display direction turns the half-width katakana ﾆ, ﾘ and ﾅ into Æ, Ø and Å; the
                // other branch reverses this.
                retText = text.Replace('ﾆ', 'Æ').Replace('ﾘ', 'Ø').Replace('ﾅ', 'Å');
            }
            else
            {
                retText = text.Replace('Æ', 'ﾆ').Replace('Ø', 'ﾘ').Replace('Å', 'ﾅ');
            }

            return retText;
        }

        /// <summary>
        /// 表記順文字への文字変換
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ConvertNameSortSpecialChar(string text)
        {
            // Each letter becomes ﾆ plus a digit so that Æ, Ø and Å sort in that order; ﾆ has to
            // be replaced first, otherwise the "ﾆ1" produced from ﾘ would turn into "ﾆ01". For
            // example, "ØÅ" becomes "ﾘﾅ" and then "ﾆ1ﾆ2".
            text = ConvertSpecialChar(text, false);
            text = text.Replace("ﾆ", "ﾆ0");
            text = text.Replace("ﾘ", "ﾆ1");
            text = text.Replace("ﾅ", "ﾆ2");
            return text;
        }

        /// <summary>
        /// LinkDataコードと、画面表記の文字変換
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string ConvertLinkData(string data, bool bDisp)
        {
            string retText = "";

            if (string.IsNullOrEmpty(data))
            {
                return "";
            }

			// "0000" gives an empty string in both directions.
			if( data.Equals( "0000" ) )
			{
				return "";
			}
            if (bDisp)
            {
                // 番号を出力
                // マルチダイレクトコードコードか
                int resNo;
                // Convert.ToInt32 with base 16 throws on non-hex input.
                int check = System.Convert.ToInt32(data, 16);

                int mrc;
                int typeCode;

                // Both 0x200 and 0x400 set marks a code that is shown with a leading "C".
                if ((check & 0x0600) == 0x600)
                {
                    mrc = 0x600;
                }
                else
                {
                    mrc = 0;
                }

                // Bits 0x3800 pick the type letter: 0x800 is A, 0x1000 is B and 0 is S; any other
                // combination throws.
                if ((check & 0x3800) == 0x800)
                {
                    typeCode = 0x800;
                }
                else if ((check & 0x3800) == 0x1000)
                {
                    typeCode = 0x1000;
                }
                else if ((check & 0x3800) == 0)
                {
                    typeCode = 0;
                }
                else
                {
                    throw new Exception(string.Format("Link Data Error! (Line) [{0}]", data));
                }

                // & binds tighter than ^, so this computes (check & 0x7FF) ^ mrc, which clears the
                // C bits. For example, "0E01" gives 0x601^0x600=1 with type A, displayed as "CA1",
                // while "0805" displays as "A5".
                resNo = check & 0x7FF ^ mrc;

                if (mrc == 0x600)
                {
                    retText += "C";	//	CTI用
                    if ((resNo != 0x1) && (resNo != 0x2))
                    {
                        throw new Exception(string.Format("Link Data Error! (ID:1 or 2) [{0}]", data));
                    }
                }
                else
                {
                    // Ordinary codes must carry a number from 1 to 500; C codes allow only 1 or 2.
                    if ((resNo < 1 || resNo > 500))
                    {
                        throw new Exception(string.Format("Link Data Error! (ID:1 - 500) [{0}]", data));
                    }
                }

                switch (typeCode)
                {
                    case 0x800:
                        retText += "A";
                        break;
                    case 0x1000:
                        retText += "B";
                        break;
                    case 0:
                        retText += "S";
                        break;
                }
                retText += resNo;
            }
            else
            {
                // At least a letter and one more character are required.
                if (data.Length < 2)
                {
                    throw new Exception(string.Format("Input Link Data Error! [{0}]", data));
                }
                int retInt = 0;
                int resNo = 0;

                switch (data[0])
                {
                    case 'A':
                        retInt |= 0x800;
                        // The number is parsed as decimal and is not range-checked in this
                        // direction.
                        resNo = int.Parse(data.Substring(1));
                        break;
                    case 'B':
                        retInt |= 0x1000;
                        resNo = int.Parse(data.Substring(1));
                        break;
                    case 'S':
                        retInt |= 0x0;
                        resNo = int.Parse(data.Substring(1));
                        break;
                    case 'C':	//	CTI用
                        retInt |= 0x600;
                        // A C code needs a second type letter, and its number starts at index 2;
                        // "CA" alone makes int.Parse throw.
                        if (data[1] == 'A')
                        {
                            retInt |= 0x800;
                        }
                        else if (data[1] == 'B')
                        {
                            retInt |= 0x1000;
                        }
                        else if (data[1] == 'S')
                        {
                            retInt |= 0x0;
                        }
                        else
                        {
                            throw new Exception(string.Format("Input Link Data Error! [{0}]", data));
                        }
                        resNo = int.Parse(data.Substring(2));
                        break;
                    default:
                        throw new Exception(string.Format("Input Link Data Error! [{0}]", data));
                }
                retInt = retInt | resNo;
                // The number is ORed into the flag bits and formatted as four or more upper-case
                // hex digits: "A5" gives 0x805, "0805", and "CA1" gives 0xE01, "0E01", so the two
                // directions invert each other.
                retText = retInt.ToString("X4");
            }

            return retText;

        }

        /// <summary>
        /// ディスプレイ高DPIを取得する
        /// ※モバイル系は不明だが、規定値を取り込むことができなかため対応不可
        /// 標準の文字フォントに対して、WindowsのプロパティからDPI設定をすると、解像度に関わらず文字サイズのDPIだけが変更できる。
        /// (このときの物理解像度は変わらない)
        /// リッチテキストボックスでの表示、長方形の描画の物理サイズが通常と異なるためサイズ調整をする必要がある。
        /// </summary>
        /// <param name="ctrl">クライアントコンポーネント</param>
        /// <returns>倍率：96dpiを基準。標準であれば1f。1.5倍設定なら1.5f</returns>
        public static float GetDpiScale( Control ctrl )
        {
            // プライマリモニタの物理ピクセルを取得。
            System.Drawing.Rectangle clientRectangle = Screen.PrimaryScreen.Bounds;

            // デバイスコンテキストを取得
            System.Drawing.Graphics gr = ctrl.CreateGraphics();

            // DPIを取得
            float dpiY = gr.DpiY;

            // デバイスコンテキストを解放
            gr.Dispose();

            // The control's vertical DPI divided by 96: 96 dpi gives 1f and 144 dpi gives 1.5f.
            return dpiY / 96;
        }
    }
}
