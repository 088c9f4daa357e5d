/*
 * Print dialog that writes the settings held in GTI.UnitData as plain text to the default printer.
 * On Print, CreatePrintLines builds the full list of lines, m_LineIndex is reset, and
 * PrintDocument.Print raises doc_PrintPage once per page; each call draws as many lines as fit and
 * carries on from m_LineIndex, the state shared between pages. A successful print closes the
 * dialog with OK, while an exception is logged and shown by W99_SystemError and the dialog stays
 * open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using TelmeRa.Common;
using TelmeRa.GUIControls;

namespace TelmeRa
{
	/// <summary>
	/// 印刷ダイアログ(編集中の設定を文字で印刷する)
	/// </summary>
	public class W01_Print : W00_HelpWindowBase
	{
		#region コンポーネント

		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnCancel;

		#endregion

		/// <summary>印刷する行</summary>
		private List<string> m_Lines;
		/// <summary>次に印刷する行</summary>
		private int m_LineIndex;

		public W01_Print()
			: base()
		{
			InitializeComponent();
			SetLanguage();
		}

		private void InitializeComponent()
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(20, 20);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(300, 40);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(134, 70);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(90, 25);
			this.btnPrint.TabIndex = 0;
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(230, 70);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(90, 25);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// W01_Print
			// 
			this.AcceptButton = this.btnPrint;
			this.CancelButton = this.btnCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(340, 110);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnCancel);
			this.Name = "W01_Print";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 言語設定
		/// </summary>
		public override void SetLanguage()
		{
			this.Text = GTI.LangFile.MENU_FILE_PRINT;
			this.lblMessage.Text = GTI.LangFile.PRINT_MSG;
			this.btnPrint.Text = GTI.LangFile.MENU_FILE_PRINT;
			this.btnCancel.Text = GTI.LangFile.ID2CANCEL;
		}

		/// <summary>
		/// 既定のプリンタに印刷する
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				// Both fields are rebuilt on every click, so a second print starts again from the
				// first line.
				m_Lines = CreatePrintLines();
				m_LineIndex = 0;
				using (PrintDocument doc = new PrintDocument())
				{
					doc.DocumentName = GTI.UnitData.GetSaveFileName();
					// StandardPrintController prints without showing a progress window.
					doc.PrintController = new StandardPrintController();
					doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
					// Print runs synchronously, calling doc_PrintPage for each page before it
					// returns.
					doc.Print();
				}
				// Setting DialogResult closes the modal dialog; this is reached only when no
				// exception was thrown.
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				W99_SystemError.Show(ex);
			}
		}

		/// <summary>
		/// 1ページ分の行を印刷する
		/// </summary>
		private void doc_PrintPage(object sender, PrintPageEventArgs e)
		{
			// 位置はポイントで描く(MarginBoundsは1/100インチ、Monoの印刷はDisplay単位を1/72インチとして扱う)
			e.Graphics.PageUnit = GraphicsUnit.Point;
			// MarginBounds is in hundredths of an inch and a point is 1/72 inch, so a margin of
			// 100 becomes 72 points.
			float left = e.MarginBounds.Left * 0.72f;
			float bottom = e.MarginBounds.Bottom * 0.72f;
			using (Font font = new Font(FontFamily.GenericMonospace, 10))
			{
				float lineHeight = font.GetHeight(e.Graphics);
				float y = e.MarginBounds.Top * 0.72f;
				// A line is drawn only if its full height still ends at or above the bottom
				// margin.
				while (m_LineIndex < m_Lines.Count && y + lineHeight <= bottom)
				{
					e.Graphics.DrawString(m_Lines[m_LineIndex++], font, Brushes.Black, left, y);
					y += lineHeight;
				}
			}
			// True makes PrintDocument call doc_PrintPage again for the next page, which resumes
			// at m_LineIndex.
			e.HasMorePages = (m_LineIndex < m_Lines.Count);
		}

		/// <summary>
		/// 印刷する設定の行を作成する
		/// </summary>
		private List<string> CreatePrintLines()
		{
			UnitData data = GTI.UnitData;
			List<string> lines = new List<string>();

			// GH mode takes the first title; every other mode takes the second.
			lines.Add((data.Mode == UnitData.eMode.GH) ? GTI.LangFile.MAIN_TITLE : GTI.LangFile.MAIN_TITLE2);
			lines.Add(data.GetSaveFileName());
			lines.Add("");
			lines.Add(GTI.LangFile.TAB_LANG + " : " + data.LangMode);
			lines.Add(GTI.LangFile.TAB_IDCD + " : " + data.IdCode);
			lines.Add(GTI.LangFile.TAB_TIME);
			lines.Add("  " + GTI.LangFile.TIMER_OPE + " : " + data.OpeTimer);
			lines.Add("  " + GTI.LangFile.TIMER_PRG + " : " + data.PrgTimer);
			lines.Add("  " + GTI.LangFile.TIMER_CALL + " : " + data.CallTimer);
			lines.Add(GTI.LangFile.TAB_GREE + " : " + data.DispMessage);
			lines.Add("  " + GTI.LangFile.GREETING_SCROLL + " : " + data.ScrollSpeed);

			lines.Add(GTI.LangFile.TAB_ACCCD + " (" + GTI.LangFile.ACCESSCODE_FIGURE + " : " + data.AccessCodeFigure + ")");
			// Null or empty codes are skipped, and the number shown is the index plus one, so
			// index 4 prints as "    5 : code".
			for (int i = 0; i < data.AccessCode.Length; i++)
			{
				if (!string.IsNullOrEmpty(data.AccessCode[i]))
				{
					lines.Add(string.Format("  {0,3} : {1}", i + 1, data.AccessCode[i]));
				}
			}

			lines.Add(GTI.LangFile.TAB_REGINFO);
			foreach (ResidenceInfo ri in data.GetResidenceData(ResidenceComparer.eSortItem.RoomNo))
			{
				// Columns are padded to fixed widths (ID right-aligned in 3, room number and name
				// left-aligned in 6 and 32) so rows line up in the monospace font; a null Link
				// adds nothing, and TrimEnd then drops the trailing padding.
				string line = string.Format("  {0,3}  {1,-6}  {2,-32}", ri.ID, ri.RoomNo, ri.RoomName);
				foreach (string link in ri.Link ?? new string[0])
				{
					line += " " + CommonFunc.ConvertLinkData(link, true);
				}
				lines.Add(line.TrimEnd());
			}

			// Both lift sections are printed only when Lift is set.
			if (data.Lift)
			{
				lines.Add(GTI.LangFile.TAB_OPTION1);
				foreach (ElevatorInfo ei in data.Elevator)
				{
					lines.Add(string.Format("  {0,2} : {1} / {2} / {3} {4}", ei.ID,
						(ei.Connect == 1) ? GTI.LangFile.CMB_CONNECT : GTI.LangFile.CMB_NOTCONNECT,
						(ei.ContactType == 1) ? GTI.LangFile.CMB_BREAK : GTI.LangFile.CMB_MAKE,
						ei.ActionTime, GTI.LangFile.LIFT1_SEC));
				}
				lines.Add(GTI.LangFile.TAB_OPTION2 + " (" + GTI.LangFile.LIFT2_LCNO + ")");
				foreach (ResidenceElevatorInfo rei in data.LcOutput)
				{
					// Residences whose outputs are all zero are left out; the rest print each
					// value as two digits, so 1, 0, 12 gives "01 00 12".
					if (Array.Exists(rei.ElevatorInfo, val => val != 0))
					{
						lines.Add(string.Format("  {0,3} : {1}", rei.ID, string.Join(" ", Array.ConvertAll(rei.ElevatorInfo, val => val.ToString("00")))));
					}
				}
			}

			// The terminal section appears only in GT mode.
			if (data.Mode == UnitData.eMode.GT)
			{
				lines.Add(GTI.LangFile.TAB_TERMINAL);
				lines.Add("  NS  : " + data.NS_SearchOrder);
				lines.Add(string.Format("  MK  : {0} {1} {2} {3}", data.MK_CallEx, data.MK_EmergencyEx, data.MK_ScrollSpeed, data.MK_SearchOrder));
				lines.Add(string.Format("  NDM : {0} {1} {2} {3} {4} {5} {6} {7} {8}", data.NDM_Monitor, data.NDM_CallDisp,
					data.NDM_RoomNoDisp, data.NDM_UnlockTime, data.NDM_SoundLang, data.NDM_Message,
					data.NDM_ChangeCamera, data.NDM_Brightness, data.NDM_SearchOrder));
			}
			return lines;
		}
	}
}
