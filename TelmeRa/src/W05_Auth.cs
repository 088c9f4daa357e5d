/*
 * Dialog that asks for a masked password of up to 5 characters; OK or Cancel sets DialogResult,
 * and the caller reads Password afterwards.
 */
using System;
using System.Windows.Forms;

namespace TelmeRa
{
	/// <summary>
	/// 認証ダイアログ(本体の管理コードを入力する)
	/// </summary>
	public class W05_Auth : W00_HelpWindowBase
	{
		#region コンポーネント

		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		#endregion

		/// <summary>
		/// 入力されたパスワード
		/// </summary>
		public string Password
		{
			// Reads the text box directly, so the value is still there after ShowDialog returns,
			// until the form is disposed.
			get { return txtPassword.Text; }
		}

		public W05_Auth()
			: base()
		{
			InitializeComponent();
			SetLanguage();
		}

		private void InitializeComponent()
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(20, 20);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(300, 30);
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(22, 56);
			this.txtPassword.MaxLength = 5;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(120, 19);
			this.txtPassword.TabIndex = 0;
			this.txtPassword.UseSystemPasswordChar = true;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(134, 90);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 25);
			this.btnOK.TabIndex = 1;
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(230, 90);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(90, 25);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// W05_Auth
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(340, 130);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Name = "W05_Auth";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// 言語設定
		/// </summary>
		public override void SetLanguage()
		{
			this.Text = GTI.LangFile.SYS_TITLE;
			this.lblMessage.Text = GTI.LangFile.AUTH_MSG;
			this.btnOK.Text = GTI.LangFile.ID2OK;
			this.btnCancel.Text = GTI.LangFile.ID2CANCEL;
		}
	}
}
