/*
 * Yes/No confirmation built on W10_Dialog; Show creates it, shows it modally and disposes it
 * before returning the result.
 */
using System.Windows.Forms;

namespace TelmeRa
{
	/// <summary>
	/// 確認ダイアログ(はい/いいえ)
	/// </summary>
	public class W08_Confirm : W10_Dialog
	{
		public W08_Confirm(string message)
			: base(message, GTButtons.YesNo)
		{
		}

		/// <summary>
		/// 確認ダイアログを表示する
		/// </summary>
		/// <returns>DialogResult.Yes または DialogResult.No</returns>
		public static DialogResult Show(string message)
		{
			using (W08_Confirm dialog = new W08_Confirm(message))
			{
				return dialog.ShowDialog();
			}
		}
	}
}
