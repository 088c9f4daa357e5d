/*
 * Shows one radio button per display language the unit supports and maps the checked one to the
 * unit data's language mode. The buttons are built once in InitializeComponent and labelled by
 * SetLanguage from the loaded language file. RefreshDispData checks one of them from unit data,
 * and SetUnitData reads the choice back when the page is validated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TelmeRa.Common;

namespace TelmeRa
{
	/// <summary>
	/// 言語設定画面(本体の表示言語)
	/// </summary>
	[ToolboxItem(false)]
	public class T01_Language : T00_TabWindowBase
	{
		#region コントロール

		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.FlowLayoutPanel pnlLang;

		#endregion

		/// <summary>
		/// 本体が表示できる言語とその選択ボタン
		/// </summary>
		private Dictionary<Lang, RadioButton> m_LangButtons = new Dictionary<Lang, RadioButton>();

		public T01_Language()
		{
			// The buttons must exist before SetLanguage sets their texts.
			InitializeComponent();
			SetLanguage();
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.pnlLang = new System.Windows.Forms.FlowLayoutPanel();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(20, 20);
			this.lblTitle.Name = "lblTitle";
			// 
			// pnlLang
			// 
			this.pnlLang.AutoSize = true;
			this.pnlLang.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.pnlLang.Location = new System.Drawing.Point(30, 50);
			this.pnlLang.Name = "pnlLang";
			foreach (Lang lang in new Lang[] { Lang.English, Lang.French, Lang.German, Lang.Spanish, Lang.Dutch, Lang.Italian })
			{
				RadioButton button = new RadioButton();
				button.AutoSize = true;
				button.Name = "rad" + lang;
				button.CheckedChanged += new System.EventHandler(this.radLang_CheckedChanged);
				this.pnlLang.Controls.Add(button);
				m_LangButtons.Add(lang, button);
			}
			// 
			// T01_Language
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.pnlLang);
			this.Name = "T01_Language";
			this.Validating += new System.ComponentModel.CancelEventHandler(this.CheckAndSetUnitData);
			this.Size = new System.Drawing.Size(720, 400);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// 言語の設定を行う
		/// </summary>
		public override void SetLanguage()
		{
			lblTitle.Text = GTI.LangFile.LANG_TITLE;
			m_LangButtons[Lang.English].Text = GTI.LangFile.DISPLANG_ENGLISH;
			m_LangButtons[Lang.French].Text = GTI.LangFile.DISPLANG_FRENCH;
			m_LangButtons[Lang.German].Text = GTI.LangFile.DISPLANG_GERMAN;
			m_LangButtons[Lang.Spanish].Text = GTI.LangFile.DISPLANG_SPANISH;
			m_LangButtons[Lang.Dutch].Text = GTI.LangFile.DISPLANG_DUTCH;
			m_LangButtons[Lang.Italian].Text = GTI.LangFile.DISPLANG_ITALIAN;
		}

		/// <summary>
		/// データを画面に表示する
		/// </summary>
		public override void RefreshDispData()
		{
			// 本体が表示できない言語(日本語)は英語として表示する
			RadioButton button;
			if (!m_LangButtons.TryGetValue(GTI.UnitData.LangMode, out button))
			{
				button = m_LangButtons[Lang.English];
			}
			button.Checked = true;
		}

		/// <summary>
		/// ユニットデータに入力値を反映する
		/// </summary>
		public override bool SetUnitData()
		{
			// The buttons share one panel, so at most one is checked; if none is checked, LangMode
			// keeps its old value.
			foreach (KeyValuePair<Lang, RadioButton> pair in m_LangButtons)
			{
				if (pair.Value.Checked)
				{
					GTI.UnitData.LangMode = pair.Key;
				}
			}
			return true;
		}

		private void radLang_CheckedChanged(object sender, EventArgs e)
		{
			// 編集状態に変更
			GTI.UnitData.EditMode = UnitData.eEditMode.Editting;
		}
	}
}
