/*
 * Edits the unit data's identification code in a text box that takes IDCode input of up to five
 * bytes. RefreshDispData copies the code in. CheckValues validates it through UnitData.CheckIdCode
 * and shows an error on failure. SetUnitData stores the text once the page's Validating check has
 * passed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelmeRa.Common;
using TelmeRa.GUIControls;

namespace TelmeRa
{
	/// <summary>
	/// 識別コード(管理コード)設定画面
	/// </summary>
	[ToolboxItem(false)]
	public class T02_IdCode : T00_TabWindowBase
	{
		#region コントロール

		private System.Windows.Forms.Label lblTitle;
		private TelmeRa.GUIControls.GTTextBox txtIdCode;

		#endregion

		public T02_IdCode()
		{
			InitializeComponent();
			SetLanguage();
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.txtIdCode = new TelmeRa.GUIControls.GTTextBox();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(20, 20);
			this.lblTitle.Name = "lblTitle";
			// 
			// txtIdCode
			// 
			this.txtIdCode.InputType = TelmeRa.GUIControls.eInputType.IDCode;
			this.txtIdCode.Location = new System.Drawing.Point(22, 50);
			this.txtIdCode.MaxByteLen = 5;
			this.txtIdCode.Name = "txtIdCode";
			this.txtIdCode.Size = new System.Drawing.Size(100, 19);
			this.txtIdCode.TabIndex = 0;
			this.txtIdCode.TextChanged += new System.EventHandler(this.txtIdCode_TextChanged);
			// 
			// T02_IdCode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.txtIdCode);
			this.Name = "T02_IdCode";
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
			lblTitle.Text = GTI.LangFile.IDCODE_TITLE;
		}

		/// <summary>
		/// データを画面に表示する
		/// </summary>
		public override void RefreshDispData()
		{
			txtIdCode.Text = GTI.UnitData.IdCode;
		}

		/// <summary>
		/// 入力値をチェックする
		/// </summary>
		public override bool CheckValues()
		{
			if (!GTI.UnitData.CheckIdCode(txtIdCode.Text))
			{
				W09_Error.Show(GTI.LangFile.IDCODE_ERRORMSG);
				return false;
			}
			return true;
		}

		/// <summary>
		/// ユニットデータに入力値を反映する
		/// </summary>
		public override bool SetUnitData()
		{
			// There is no check here because the Validating handler calls CheckValues first.
			GTI.UnitData.IdCode = txtIdCode.Text;
			return true;
		}

		private void txtIdCode_TextChanged(object sender, EventArgs e)
		{
			// 編集状態に変更
			GTI.UnitData.EditMode = UnitData.eEditMode.Editting;
		}
	}
}
