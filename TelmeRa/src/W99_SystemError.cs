/*
 * Error dialog for exceptions: Show writes the full exception text to the log, then shows only its
 * Message with an OK button and disposes the dialog.
 */
using System;
using System.Windows.Forms;
using TelmeRa.Common;

namespace TelmeRa
{
	/// <summary>
	/// システムエラーダイアログ(例外をログに書いて表示する)
	/// </summary>
	public class W99_SystemError : W10_Dialog
	{
		public W99_SystemError(Exception ex)
			: base(ex.Message, GTButtons.OK)
		{
		}

		/// <summary>
		/// 例外をログに書き、エラーダイアログを表示する
		/// </summary>
		public static DialogResult Show(Exception ex)
		{
			Log.Write(ex.ToString());
			using (W99_SystemError dialog = new W99_SystemError(ex))
			{
				return dialog.ShowDialog();
			}
		}
	}
}
