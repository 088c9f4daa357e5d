/*
 * Timer tab page that shows, checks and stores three second values held in GTI.UnitData.
 * RefreshDispData copies the unit data into the text boxes, CheckValues tests all three with the
 * UnitData checks and shows one error message on the first failure, and SetUnitData parses the
 * boxes back into UnitData. The three rows are built by AddTimerRow, and any text change in a box
 * marks the data as being edited.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TelmeRa.Common;
using TelmeRa.GUIControls;

namespace TelmeRa
{
	/// <summary>
	/// タイマー設定画面
	/// </summary>
	[ToolboxItem(false)]
	public class T05_Timer : T00_TabWindowBase
	{
		#region コントロール

		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblOpeTimer;
		private System.Windows.Forms.Label lblPrgTimer;
		private System.Windows.Forms.Label lblCallTimer;
		private TelmeRa.GUIControls.GTTextBox txtOpeTimer;
		private TelmeRa.GUIControls.GTTextBox txtPrgTimer;
		private TelmeRa.GUIControls.GTTextBox txtCallTimer;
		private System.Windows.Forms.Label lblOpeUnit;
		private System.Windows.Forms.Label lblPrgUnit;
		private System.Windows.Forms.Label lblCallUnit;

		#endregion

		public T05_Timer()
		{
			InitializeComponent();
			// SetLanguage writes to the labels that InitializeComponent creates, so it has to run
			// second.
			SetLanguage();
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(20, 20);
			this.lblTitle.Name = "lblTitle";
			this.Controls.Add(this.lblTitle);
			AddTimerRow(0, out lblOpeTimer, out txtOpeTimer, out lblOpeUnit);
			AddTimerRow(1, out lblPrgTimer, out txtPrgTimer, out lblPrgUnit);
			AddTimerRow(2, out lblCallTimer, out txtCallTimer, out lblCallUnit);
			// 
			// T05_Timer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "T05_Timer";
			this.Validating += new System.ComponentModel.CancelEventHandler(this.CheckAndSetUnitData);
			this.Size = new System.Drawing.Size(720, 400);
		}

		/// <summary>
		/// タイマー1行分(名称、入力欄、単位と範囲)のコントロールを作成する
		/// </summary>
		private void AddTimerRow(int row, out Label lblName, out GTTextBox txtValue, out Label lblUnit)
		{
			// Rows are 36 pixels apart starting at y = 60, so row 2 sits at y = 132; the labels
			// sit 3 pixels lower to line up with the text in the box.
			int y = 60 + row * 36;
			lblName = new Label();
			lblName.AutoSize = true;
			lblName.Location = new System.Drawing.Point(30, y + 3);
			txtValue = new GTTextBox();
			txtValue.InputType = eInputType.Numeric;
			// Two characters fit the largest value, 99, given in the unit labels.
			txtValue.MaxByteLen = 2;
			txtValue.Location = new System.Drawing.Point(260, y);
			txtValue.Size = new System.Drawing.Size(40, 19);
			// Tab order follows the row order, 0 to 2.
			txtValue.TabIndex = row;
			txtValue.TextChanged += new System.EventHandler(this.txtTimer_TextChanged);
			lblUnit = new Label();
			lblUnit.AutoSize = true;
			lblUnit.Location = new System.Drawing.Point(310, y + 3);
			this.Controls.Add(lblName);
			this.Controls.Add(txtValue);
			this.Controls.Add(lblUnit);
		}

		/// <summary>
		/// 言語の設定を行う
		/// </summary>
		public override void SetLanguage()
		{
			lblTitle.Text = GTI.LangFile.TIMER_TITLE;
			lblOpeTimer.Text = GTI.LangFile.TIMER_OPE;
			lblPrgTimer.Text = GTI.LangFile.TIMER_PRG;
			lblCallTimer.Text = GTI.LangFile.TIMER_CALL;
			// 入力範囲は UnitData の各チェック処理と同じ
			lblOpeUnit.Text = GTI.LangFile.LIFT1_SEC + " (15 - 99)";
			lblPrgUnit.Text = GTI.LangFile.LIFT1_SEC + " (30 - 99)";
			lblCallUnit.Text = GTI.LangFile.LIFT1_SEC + " (30 - 99)";
		}

		/// <summary>
		/// データを画面に表示する
		/// </summary>
		public override void RefreshDispData()
		{
			txtOpeTimer.Text = GTI.UnitData.OpeTimer.ToString();
			txtPrgTimer.Text = GTI.UnitData.PrgTimer.ToString();
			txtCallTimer.Text = GTI.UnitData.CallTimer.ToString();
		}

		/// <summary>
		/// 入力値をチェックする
		/// </summary>
		public override bool CheckValues()
		{
			// The || chain stops at the first rejected box, and the same message is shown
			// whichever box failed.
			if (!GTI.UnitData.CheckOpeTimer(txtOpeTimer.Text) ||
				!GTI.UnitData.CheckPrgTimer(txtPrgTimer.Text) ||
				!GTI.UnitData.CheckCallTimer(txtCallTimer.Text))
			{
				W09_Error.Show(GTI.LangFile.TIMER_ERRORMSG);
				return false;
			}
			return true;
		}

		/// <summary>
		/// ユニットデータに入力値を反映する
		/// </summary>
		public override bool SetUnitData()
		{
			// Nothing is checked here; int.Parse throws FormatException on empty or non-numeric
			// text.
			GTI.UnitData.OpeTimer = int.Parse(txtOpeTimer.Text);
			GTI.UnitData.PrgTimer = int.Parse(txtPrgTimer.Text);
			GTI.UnitData.CallTimer = int.Parse(txtCallTimer.Text);
			return true;
		}

		/// <summary>
		/// Text set by RefreshDispData raises this too whenever the value changes.
		/// </summary>
		private void txtTimer_TextChanged(object sender, EventArgs e)
		{
			// 編集状態に変更
			GTI.UnitData.EditMode = UnitData.eEditMode.Editting;
		}
	}
}
