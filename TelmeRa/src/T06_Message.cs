/*
 * Tab page for editing the unit's display message and scroll speed, with a scrolling preview.
 * RefreshDispData loads the input type, message and speed from GTI.UnitData. Editing the text or
 * moving the slider stops the preview and marks the unit data as being edited, while the OK button
 * starts or stops the preview at the slider's speed. When the page validates, the preview stops
 * and SetUnitData writes text and speed back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using TelmeRa.Common;
using TelmeRa.GUIControls;

namespace TelmeRa
{
	/// <summary>
	/// Keeps this page out of the Windows Forms designer toolbox.
	/// </summary>
	[ToolboxItem(false)]
	public class T06_Message : T00_TabWindowBase
	{
		#region コントロール

		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblRemain;
		private System.Windows.Forms.Label lblCount;
		private System.Windows.Forms.Label lblScrollSpeed;
		private System.Windows.Forms.TrackBar trbScrollSpeed;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lblTracMin;
		private System.Windows.Forms.Label lblTracMax;
		private TelmeRa.GUIControls.GTMessagePreview uctPreview;
		private TelmeRa.GUIControls.GTTextBox txtMessage;

		/// <summary>
		/// 必要なデザイナ変数
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region 初期化

		/// <summary>
		/// T06_Messageのインスタンスを初期化する
		/// </summary>
		public T06_Message()
		{
			InitializeComponent();

			// Must follow InitializeComponent, because it writes to the labels and button created
			// there and replaces their designer texts.
			SetLanguage();
		}

		/// <summary>
		/// 言語の設定を行う
		/// </summary>
		public override void SetLanguage()
		{
			lblTitle.Text = GTI.LangFile.GREETING_TITLE;
			lblRemain.Text = GTI.LangFile.GREETING_REMAIN;
			lblScrollSpeed.Text = GTI.LangFile.GREETING_SCROLL;
			btnOk.Text = GTI.LangFile.ID2OK;
		}

		#endregion

		#region イベント処理

		#region 基本メソッド処理

		/// <summary>
		/// データを画面に表示する
		/// </summary>
		public override void RefreshDispData()
		{
			// 入力タイプを設定する
			if (GTI.UnitData.Mode == UnitData.eMode.GT)
				txtMessage.InputType = eInputType.GreetingMessage;
			else
				txtMessage.InputType = eInputType.Ascii;

			// メッセージを設定する
			txtMessage.Text = GTI.UnitData.DispMessage;

			// スクロールスピードを設定する
			trbScrollSpeed.Value = GTI.UnitData.ScrollSpeed;

			// プレビュー画面をクリアする
			uctPreview.Message = "";
		}

		#endregion

		#region コントロールイベント処理

		#region txtMessage関連処理

		/// <summary>
		/// メッセージ入力欄変更時に発生する
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void txtMessage_TextChanged(object sender, EventArgs e)
		{
			// The remaining count is MaxByteLen minus the character count: with MaxByteLen 160 and
			// 25 characters typed, the label shows 135. This also runs when RefreshDispData
			// assigns a different text.
			try
			{
				// 残り文字数を設定する
				lblCount.Text = (txtMessage.MaxByteLen - txtMessage.Text.Length).ToString();
				// プレビュー中止
				uctPreview.Stop();
				// 編集状態に変更
				GTI.UnitData.EditMode = UnitData.eEditMode.Editting;
			}
			catch (Exception ex)
			{
				// Exceptions from these steps are shown in the system error dialog instead of
				// leaving the event handler.
				W99_SystemError.Show(ex);
			}
		}

		#endregion

		#region trbScrollSpeed関連処理

		/// <summary>
		/// スクロールスピード変更時に発生する
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void trbScrollSpeed_Scroll(object sender, EventArgs e)
		{
			// プレビュー中止
			uctPreview.Stop();
			// 編集状態に変更
			GTI.UnitData.EditMode = UnitData.eEditMode.Editting;
		}

		#endregion

		#region btnOk関連処理

		/// <summary>
		/// OKボタンクリック時に発生する
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void btnOk_Click(object sender, EventArgs e)
		{
			// 表示メッセージを設定する
			uctPreview.Message = txtMessage.Text;
			// プレビュー実施
			if (uctPreview.IsPlay)
				uctPreview.Stop();
			else
				uctPreview.Start(trbScrollSpeed.Value);
		}

		#endregion

		#region ページ共通処理

		/// <summary>
		/// バリデータチェック時に発生する
		/// </summary>
		/// <param name="sender">イベント発生オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void T06_Message_Validating(object sender, CancelEventArgs e)
		{
			// プレビュー中止
			uctPreview.Stop();
			// ユニットデータに反映する
			SetUnitData();
		}

		#endregion

		#endregion

		#endregion

		#region 内部処理

		/// <summary>
		/// ユニットデータに入力値を反映する
		/// </summary>
		/// <returns>True：成功、False：失敗</returns>
		public override bool SetUnitData()
		{
			// 入力データをユニットデータに反映する
			GTI.UnitData.DispMessage = txtMessage.Text;
			GTI.UnitData.ScrollSpeed = trbScrollSpeed.Value;

			// Always reports success; the message check happens in txtMessage_Validating.
			return true;
		}

		/// <summary>
		/// When CheckMessage rejects the text, shows the localized error and cancels validation,
		/// which keeps focus in the text box.
		/// </summary>
		private void txtMessage_Validating(object sender, CancelEventArgs e)
		{
			if (!GTI.UnitData.CheckMessage(txtMessage.Text))
			{
				W09_Error.Show(GTI.LangFile.GREETING_ERRORMSG);
				e.Cancel = true;
			}
		}

		private void T06_Message_Load(object sender, System.EventArgs e)
		{
			// Only a scale strictly above 1.5 enlarges the text box, to a fixed height of 200.
			if (CommonFunc.GetDpiScale(this) > 1.5)
				txtMessage.Height = 200;
		}

		#endregion

		#region デザイナ生成コード

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップする
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッド
		/// </summary>
		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblRemain = new System.Windows.Forms.Label();
			this.lblCount = new System.Windows.Forms.Label();
			this.lblScrollSpeed = new System.Windows.Forms.Label();
			this.trbScrollSpeed = new System.Windows.Forms.TrackBar();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblTracMin = new System.Windows.Forms.Label();
			this.lblTracMax = new System.Windows.Forms.Label();
			this.uctPreview = new TelmeRa.GUIControls.GTMessagePreview();
			this.txtMessage = new TelmeRa.GUIControls.GTTextBox();
			((System.ComponentModel.ISupportInitialize)(this.trbScrollSpeed)).BeginInit();
			this.SuspendLayout();
			//
			// lblTitle
			//
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(20, 20);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(257, 12);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "GH-NSの標準モード表示メッセージを入力してください";
			//
			// lblRemain
			//
			this.lblRemain.AutoSize = true;
			this.lblRemain.Location = new System.Drawing.Point(526, 63);
			this.lblRemain.Name = "lblRemain";
			this.lblRemain.Size = new System.Drawing.Size(61, 12);
			this.lblRemain.TabIndex = 1;
			this.lblRemain.Text = "残り文字数";
			this.lblRemain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// lblCount
			//
			this.lblCount.AutoSize = true;
			this.lblCount.Location = new System.Drawing.Point(668, 63);
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size(23, 12);
			this.lblCount.TabIndex = 2;
			this.lblCount.Text = "160";
			this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// lblScrollSpeed
			//
			this.lblScrollSpeed.AutoSize = true;
			this.lblScrollSpeed.Location = new System.Drawing.Point(20, 248);
			this.lblScrollSpeed.Name = "lblScrollSpeed";
			this.lblScrollSpeed.Size = new System.Drawing.Size(88, 12);
			this.lblScrollSpeed.TabIndex = 4;
			this.lblScrollSpeed.Text = "スクロールスピード";
			//
			// trbScrollSpeed
			//
			this.trbScrollSpeed.LargeChange = 1;
			this.trbScrollSpeed.Location = new System.Drawing.Point(22, 267);
			this.trbScrollSpeed.Maximum = 9;
			this.trbScrollSpeed.Name = "trbScrollSpeed";
			this.trbScrollSpeed.Size = new System.Drawing.Size(153, 45);
			this.trbScrollSpeed.TabIndex = 5;
			this.trbScrollSpeed.Scroll += new System.EventHandler(this.trbScrollSpeed_Scroll);
			//
			// btnOk
			//
			this.btnOk.AutoSize = true;
			this.btnOk.Location = new System.Drawing.Point(621, 254);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(77, 36);
			this.btnOk.TabIndex = 9;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			//
			// lblTracMin
			//
			this.lblTracMin.AutoSize = true;
			this.lblTracMin.Location = new System.Drawing.Point(30, 305);
			this.lblTracMin.Name = "lblTracMin";
			this.lblTracMin.Size = new System.Drawing.Size(11, 12);
			this.lblTracMin.TabIndex = 6;
			this.lblTracMin.Text = "0";
			//
			// lblTracMax
			//
			this.lblTracMax.AutoSize = true;
			this.lblTracMax.Location = new System.Drawing.Point(157, 305);
			this.lblTracMax.Name = "lblTracMax";
			this.lblTracMax.Size = new System.Drawing.Size(11, 12);
			this.lblTracMax.TabIndex = 7;
			this.lblTracMax.Text = "9";
			//
			// uctPreview
			//
			this.uctPreview.BackColor = System.Drawing.Color.Black;
			this.uctPreview.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.uctPreview.ForeColor = System.Drawing.Color.FromArgb(10, 200, 192);
			this.uctPreview.Location = new System.Drawing.Point(225, 254);
			this.uctPreview.Margin = new System.Windows.Forms.Padding(4);
			this.uctPreview.Message = "123456789012345W";
			this.uctPreview.MessageAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.uctPreview.Name = "uctPreview";
			this.uctPreview.Size = new System.Drawing.Size(390, 36);
			this.uctPreview.TabIndex = 8;
			this.uctPreview.TabStop = false;
			//
			// txtMessage
			//
			this.txtMessage.Location = new System.Drawing.Point(22, 95);
			this.txtMessage.MaxByteLen = 160;
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Size = new System.Drawing.Size(676, 95);
			this.txtMessage.TabIndex = 3;
			this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
			this.txtMessage.Validating += new System.ComponentModel.CancelEventHandler(this.txtMessage_Validating);
			//
			// T06_Message
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.uctPreview);
			this.Controls.Add(this.lblTracMax);
			this.Controls.Add(this.lblTracMin);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.trbScrollSpeed);
			this.Controls.Add(this.lblScrollSpeed);
			this.Controls.Add(this.lblCount);
			this.Controls.Add(this.lblRemain);
			this.Controls.Add(this.lblTitle);
			this.Name = "T06_Message";
			this.Load += new System.EventHandler(this.T06_Message_Load);
			this.Validating += new System.ComponentModel.CancelEventHandler(this.T06_Message_Validating);
			((System.ComponentModel.ISupportInitialize)(this.trbScrollSpeed)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

	}
}
