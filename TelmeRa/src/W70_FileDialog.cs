/*
 * Wrapper that holds one open or save dialog at a time for a single extension: each Show call
 * disposes the previous dialog, sets the filter and default extension, and shows the new one.
 * FileName and SafeFileName read the last dialog shown, so they need a prior Show call.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TelmeRa
{
	/// <summary>
	/// ファイル選択ダイアログ
	/// </summary>
	public class W70_FileDialog : IDisposable
	{
		/// <summary>
		/// 扱うファイルの拡張子
		/// </summary>
		public enum eExtension
		{
			ghn,
		}

		private FileDialog m_Dialog;

		/// <summary>選択されたファイルのフルパス</summary>
		public string FileName
		{
			get { return m_Dialog.FileName; }
		}

		/// <summary>選択されたファイルの名前(フォルダなし)</summary>
		public string SafeFileName
		{
			get { return Path.GetFileName(m_Dialog.FileName); }
		}

		/// <summary>
		/// ファイルを開くダイアログを表示する
		/// </summary>
		public DialogResult ShowOpenFileDialog(eExtension extension)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.CheckFileExists = true;
			return ShowDialog(dialog, extension);
		}

		/// <summary>
		/// 名前を付けて保存ダイアログを表示する
		/// </summary>
		public DialogResult ShowSaveFileDialog(eExtension extension)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.OverwritePrompt = true;
			dialog.FileName = GTI.UnitData.GetSaveFileName();
			return ShowDialog(dialog, extension);
		}

		private DialogResult ShowDialog(FileDialog dialog, eExtension extension)
		{
			// Frees the previous dialog before it is replaced.
			Dispose();
			m_Dialog = dialog;
			m_Dialog.DefaultExt = extension.ToString();
			// For ghn this gives the filter "*.ghn|*.ghn".
			m_Dialog.Filter = string.Format("*.{0}|*.{0}", extension);
			return m_Dialog.ShowDialog();
		}

		public void Dispose()
		{
			if (m_Dialog != null)
			{
				m_Dialog.Dispose();
			}
		}
	}
}
