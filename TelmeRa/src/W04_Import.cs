/*
 * Import variant of the export dialog; the base constructor's SetLanguage call already runs this
 * override, so only the texts and Name differ.
 */
namespace TelmeRa
{
	/// <summary>
	/// インポート確認ダイアログ(はい/いいえ、連動居室も受け取るか)
	/// </summary>
	public class W04_Import : W03_Export
	{
		public W04_Import()
			: base()
		{
			this.Name = "W04_Import";
		}

		/// <summary>
		/// 言語設定
		/// </summary>
		public override void SetLanguage()
		{
			SetCommonLanguage(GTI.LangFile.MENU_COMU_IMP, GTI.LangFile.IMPORT_MSG);
		}
	}
}
