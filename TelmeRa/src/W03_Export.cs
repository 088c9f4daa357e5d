/*
 * Yes/No dialog shown before an export, with a check box that starts at GTI.UnitData.Link; the
 * caller reads DialogResult and IsLink after it closes. Enter answers Yes and Escape answers No.
 * SetCommonLanguage holds the texts shared with the import dialog that derives from this class.
 */
using System;
using System.Windows.Forms;

namespace TelmeRa
{
	/// <summary>
	/// エクスポート確認ダイアログ(はい/いいえ、連動居室も送るか)
	/// </summary>
	public class W03_Export : W00_HelpWindowBase
	{
		#region コンポーネント

		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.CheckBox chkLink;
		private System.Windows.Forms.Button btnYes;
		private System.Windows.Forms.Button btnNo;

		#endregion

		/// <summary>
		/// 連動居室を送受信するか
		/// </summary>
		public bool IsLink
		{
			get { return chkLink.Checked; }
		}

		public W03_Export()
			: base()
		{
			InitializeComponent();
			// 連動居室の初期値は編集中のデータに合わせる
			chkLink.Checked = GTI.UnitData.Link;
			SetLanguage();
		}

		private void InitializeComponent()
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.chkLink = new System.Windows.Forms.CheckBox();
			this.btnYes = new System.Windows.Forms.Button();
			this.btnNo = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(20, 20);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(300, 40);
			// 
			// chkLink
			// 
			this.chkLink.AutoSize = true;
			this.chkLink.Location = new System.Drawing.Point(22, 68);
			this.chkLink.Name = "chkLink";
			this.chkLink.TabIndex = 2;
			// 
			// btnYes
			// 
			this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.btnYes.Location = new System.Drawing.Point(134, 100);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new System.Drawing.Size(90, 25);
			this.btnYes.TabIndex = 0;
			this.btnYes.UseVisualStyleBackColor = true;
			// 
			// btnNo
			// 
			this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
			this.btnNo.Location = new System.Drawing.Point(230, 100);
			this.btnNo.Name = "btnNo";
			this.btnNo.Size = new System.Drawing.Size(90, 25);
			this.btnNo.TabIndex = 1;
			this.btnNo.UseVisualStyleBackColor = true;
			// 
			// W03_Export
			// 
			this.AcceptButton = this.btnYes;
			this.CancelButton = this.btnNo;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(340, 140);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.chkLink);
			this.Controls.Add(this.btnYes);
			this.Controls.Add(this.btnNo);
			this.Name = "W03_Export";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// 言語設定
		/// </summary>
		public override void SetLanguage()
		{
			SetCommonLanguage(GTI.LangFile.MENU_COMU_EXP, GTI.LangFile.EXPORT_MSG);
		}

		/// <summary>
		/// エクスポートとインポートで共通の表示
		/// </summary>
		protected void SetCommonLanguage(string title, string message)
		{
			this.Text = title;
			this.lblMessage.Text = message;
			this.chkLink.Text = GTI.LangFile.MENU_DISP_LINK;
			this.btnYes.Text = GTI.LangFile.ID2YES;
			this.btnNo.Text = GTI.LangFile.ID2NO;
		}
	}
}
