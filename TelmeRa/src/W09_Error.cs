/*
 * OK-only error message built on W10_Dialog; Show displays it modally and disposes it afterwards.
 */
using System.Windows.Forms;

namespace TelmeRa
{
	/// <summary>
	/// エラーダイアログ(OK)
	/// </summary>
	public class W09_Error : W10_Dialog
	{
		public W09_Error(string message)
			: base(message, GTButtons.OK)
		{
		}

		/// <summary>
		/// エラーダイアログを表示する
		/// </summary>
		public static DialogResult Show(string message)
		{
			using (W09_Error dialog = new W09_Error(message))
			{
				return dialog.ShowDialog();
			}
		}
	}
}
