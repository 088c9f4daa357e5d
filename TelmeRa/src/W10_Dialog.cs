/*
 * Message dialog whose buttons come from GTButtons: InitializeComponent adds them to a panel
 * docked at the bottom, the constructor sizes the form around the wrapped message, and SetLanguage
 * labels each button by its DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelmeRa
{
	/// <summary>
	/// メッセージダイアログ(ボタンの種類はGTButtonsで指定)
	/// </summary>
	public class W10_Dialog : W00_HelpWindowBase
	{
		#region コンポーネント

		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.FlowLayoutPanel pnlButtons;

		#endregion

		private GTButtons m_Buttons;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">表示するメッセージ</param>
		/// <param name="buttons">表示するボタン</param>
		public W10_Dialog(string message, GTButtons buttons)
			: base()
		{
			// Must be set before InitializeComponent, whose switch reads it to choose the buttons.
			m_Buttons = buttons;
			InitializeComponent();
			lblMessage.Text = message;
			// メッセージを幅360で折り返した大きさに合わせる(ボタンの行は下に固定)
			lblMessage.Size = TextRenderer.MeasureText(message, lblMessage.Font, new Size(360, 0), TextFormatFlags.WordBreak);
			// A message measuring 200 by 15 gives a 300 by 100 client area; narrower messages
			// still get a width of 300.
			this.ClientSize = new Size(Math.Max(lblMessage.Width, 260) + 40, lblMessage.Height + 85);
			SetLanguage();
		}

		private void InitializeComponent()
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(20, 20);
			this.lblMessage.Name = "lblMessage";
			// 
			// pnlButtons
			// 
			this.pnlButtons.AutoSize = true;
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Padding = new System.Windows.Forms.Padding(10);
			switch (m_Buttons)
			{
				case GTButtons.OK:
					this.AcceptButton = this.CancelButton = AddButton("btnOK", DialogResult.OK);
					break;
				case GTButtons.OKCancel:
					this.CancelButton = AddButton("btnCancel", DialogResult.Cancel);
					this.AcceptButton = AddButton("btnOK", DialogResult.OK);
					break;
				case GTButtons.YesNo:
					this.CancelButton = AddButton("btnNo", DialogResult.No);
					this.AcceptButton = AddButton("btnYes", DialogResult.Yes);
					break;
			}
			// 
			// W10_Dialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.pnlButtons);
			this.Name = "W10_Dialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The panel flows right to left, so the first button added ends up rightmost: No sits
		/// right of Yes, and Cancel right of OK.
		/// </summary>
		private Button AddButton(string name, DialogResult result)
		{
			Button button = new Button();
			button.Name = name;
			button.Size = new System.Drawing.Size(90, 25);
			button.DialogResult = result;
			button.UseVisualStyleBackColor = true;
			this.pnlButtons.Controls.Add(button);
			return button;
		}

		/// <summary>
		/// 言語設定
		/// </summary>
		public override void SetLanguage()
		{
			this.Text = GTI.LangFile.SYS_TITLE;
			foreach (Button button in pnlButtons.Controls)
			{
				switch (button.DialogResult)
				{
					case DialogResult.OK: button.Text = GTI.LangFile.ID2OK; break;
					case DialogResult.Cancel: button.Text = GTI.LangFile.ID2CANCEL; break;
					case DialogResult.Yes: button.Text = GTI.LangFile.ID2YES; break;
					case DialogResult.No: button.Text = GTI.LangFile.ID2NO; break;
				}
			}
		}
	}
}
