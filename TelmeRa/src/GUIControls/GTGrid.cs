/*
 * Extends DataGridView with clipboard copy, cut and paste of tab-separated blocks, Delete-key
 * clearing, and key handling that steers the cursor away from hidden or read-only cells.
 * GTGrid_KeyDown is wired in InitializeComponent and can also be run through CallKeyDown; it
 * routes to ProcCopy, ProcCut and ProcPaste. Copy and cut build clipboard text in SetClipboardData
 * from GetClipboardContent. Paste reads the clipboard through GetPasteData and writes cells
 * starting from the anchor that GetSelectedStartCell returns, checking each field against the
 * target column's InputType and MaxByteLen, with extra checks chosen by GridType. While AutoWidth
 * is set, the control's width follows its visible columns, recomputed when the vertical scroll bar
 * appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelmeRa.Common;


namespace TelmeRa.GUIControls
{
	public partial class GTGrid : DataGridView
	{

		#region 定数
		/// <summary>
		/// Added to the width in SetAutoSize only while the vertical scroll bar is visible.
		/// </summary>
		private const int VSCROLL_MARGIN = 3;	// 縦スクロールバー左側とのマージン
		#endregion	

		#region コンストラクタ/デストラクタ
		public GTGrid()
        {
            InitializeComponent();

			// AutoWidth starts true, so every new grid resizes itself when its scroll bar appears
			// unless a caller clears the flag afterwards.
			AutoWidth = true;
			// The width is recomputed only when the scroll bar becomes visible; the handler
			// ignores it being hidden, so the grid keeps the extra scroll bar width until a later
			// show event.
			VerticalScrollBar.VisibleChanged +=new EventHandler(VerticalScrollBar_VisibleChanged);
		}
		#endregion

        #region フィールド
        private Boolean p_fAutoWidth;
        /// <summary>
        /// Chooses the overflow message and the extra per-field checks applied in ProcPaste.
        /// </summary>
        private eGridType m_GridType = eGridType.Default;

        #endregion

        #region プロパティ
		/// <summary>
		/// A plain flag: changing it resizes nothing at once and is read only on the next scroll
		/// bar visibility change.
		/// </summary>
		public Boolean AutoWidth
		{
			get { return p_fAutoWidth; }
			set { p_fAutoWidth = value; }
		}

        /// <summary>
        /// グリッドタイプ
        /// </summary>
        public eGridType GridType
        {
            get { return m_GridType; }
			set { m_GridType = value;}

        }
        #endregion

		private void VerticalScrollBar_VisibleChanged(object sender, EventArgs e)
		{
			if (VerticalScrollBar.Visible)
			{
				if(AutoWidth)
				{
					SetAutoSize();
				}
			}
		}

		/// <summary>
		/// Example: visible columns of 100, 80 and 60 pixels give 240; hidden columns add nothing;
		/// with the scroll bar shown the width becomes 240 +
		/// SystemInformation.VerticalScrollBarWidth + 3.
		/// </summary>
		private void SetAutoSize()
		{
			// Width is sized to the sum of visible column widths, plus the scroll bar width and a
			// 3 pixel margin when the vertical scroll bar is shown.
			// Summed here because Mono's GetColumnsWidth(Visible) returns 0.
			this.Width = this.Columns.Cast<DataGridViewColumn>().Where(col => col.Visible).Sum(col => col.Width);

			if (VerticalScrollBar.Visible)
			{
				this.Width += (SystemInformation.VerticalScrollBarWidth) + VSCROLL_MARGIN;
			}
			else
			{
				// なにもしない
			}
		}

		#region イベント登録
        /// <summary>
        /// キーダウンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GTGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // With no selection every shortcut below is ignored, Delete included.
            if (this.SelectedCells.Count == 0)
                return;

            // Delete writes an empty string, not null, and only into cells that are both visible
            // and writable; e.Handled is left false.
            if (e.KeyCode == Keys.Delete)
            {
                foreach (DataGridViewCell cell in this.SelectedCells)
                {
                    if (cell.Visible && !cell.ReadOnly)
                    {
                        cell.Value = "";
                    }
                }
            }
            else if ((e.Modifiers & Keys.Control) == Keys.Control)
            {
                // Only the Control bit is tested, so Ctrl+Shift+C or Ctrl+Alt+V also match;
                // Ctrl+Insert is a second way to copy.
                switch (e.KeyCode)
                {
                    case Keys.Insert:
                    case Keys.C:// コピー
                        ProcCopy();
                        e.Handled = true;
                        break;
                    case Keys.V: //ペースト
                        ProcPaste();
                        e.Handled = true;
                        break;
                    case Keys.X: // カット
                        ProcCut();
                        e.Handled = true;
                        break;
                    // Ctrl+W is matched but does nothing and leaves e.Handled false.
                    case Keys.W:
                        break;
                }
            }
        }

        /// <summary>
        /// カット処理
        /// </summary>
        private void ProcCut()
        {
            // The clipboard is filled first, so if SetClipboardData throws, no cell has been
            // cleared yet. Unlike Delete, cut clears hidden selected cells as well as visible
            // ones, skipping only read-only cells.
            try
            {
                SetClipboardData();

                foreach (DataGridViewCell cell in this.SelectedCells)
                {
                    if (!cell.ReadOnly)
                    {
                        cell.Value = "";
                    }
                }
            }
            catch (Exception ex)
            {
                W99_SystemError.Show(ex);
            }
        }

        /// <summary>
        /// コピー処理
        /// </summary>
        private void ProcCopy()
        {
            // Any exception, such as a clipboard failure, goes to the error dialog instead of
            // escaping the key handler.
            try
            {
                SetClipboardData();
            }
            catch (Exception ex)
            {
                W99_SystemError.Show(ex);
            }
        }

        /// <summary>
        /// ペースト
        /// </summary>
        private void ProcPaste()
        {
            try
            {
                // Lines may hold different numbers of fields; the widest line decides the column
                // overflow check.
                int maxFieldCount = 0;
                int rowCount = 0;
                string[][] inData = GetPasteData();

                rowCount = inData.Length;
                for (int i = 0; i < inData.Length; i++)
                {
                    if (inData[i].Length > maxFieldCount) {
                        maxFieldCount = inData[i].Length;
                    }
                }
                // An empty clipboard gives no rows, because GetPasteData drops the single empty
                // line; the paste then stops before any selection lookup.
                if (rowCount == 0)
                {
                    return;
                }
                // The anchor is the smallest row and smallest column among selected writable
                // cells. Example: 10 rows, anchor row 8, three pasted lines: 3 > 10 - 8, so the
                // paste is refused before anything is written.
                DataGridViewCell cell = GetSelectedStartCell(true);
                // The whole block is rejected before any cell is written if it would run past the
                // last row or the last visible column, counting from the anchor's visible
                // position. Visible columns are counted here because Mono's GetColumnCount(Visible)
                // returns 0.
                if (rowCount > this.Rows.Count - cell.RowIndex
                || maxFieldCount > this.Columns.Cast<DataGridViewColumn>().Count(column => column.Visible) - ConvertDispColIndex(cell.ColumnIndex))
                {
                    // Residence grids show their own language text; all other grid types fall back
                    // to the default message of a new IndexOutOfRangeException.
                    string msg = "";
                    if (this.GridType == eGridType.Residence)
                    {
                        msg = GTI.LangFile.RESIDENCE_OVERFLOW;
                    }
                    else
                    {
                        msg = new IndexOutOfRangeException().Message;
                    }

                    W09_Error.Show(msg);
                    return;
                }
                // These flags limit each confirmation to one showing per paste operation, however
                // many cells hold bad characters or lengths.
                bool isShowMessageIllegalChar = false;
                bool isShowMessageIllegalLength = false;
                string pasteCellData = "";
                string realPasteCellData = "";

                GTGridTextBoxColumn col = null;

				//格納開始位置を保存
				int curColIndex = cell.ColumnIndex;
				// The row advances once per pasted line; the column restarts at the anchor's real
				// (not visible) index at each line.
				int curRowIndex = cell.RowIndex;

                for (int i = 0; i < inData.Length; i++)
                {
					for (int j = 0; j < inData[i].Length; j++)
					{
						// Hidden columns are skipped, however many lie side by side.
						while (!Columns[curColIndex].Visible)
						{
							curColIndex++;
						}

						// Every visible column reached here must be a GTGridTextBoxColumn; any
						// other column type raises InvalidCastException, which the general handler
						// shows.
						col = (GTGridTextBoxColumn)this.Columns[curColIndex];
                        // A field that lands on a read-only column is dropped and the next field
                        // goes to the next column.
                        if (col.ReadOnly)
                        {
                            curColIndex++;
                            continue;
                        }
                        pasteCellData = inData[i][j];
                        realPasteCellData = "";
                        eInputType it = col.InputType;
                        // Taken from the column, so the same pasted text can be filtered and cut
                        // differently from one column to the next.
                        int byteLen = col.MaxByteLen;
						//受け入れセル選択
						this.CurrentCell = this.Rows[curRowIndex].Cells[curColIndex];
#region 貼り付けデータサイズチェック
                        // Characters that fail CheckChar for the column's input type are left out
                        // one at a time; the rest keep their order.
                        foreach (char ch in pasteCellData)
                        {
                            if (!CommonFunc.CheckChar(ch, it))
                            {
                                if (!isShowMessageIllegalChar)
                                {
                                    isShowMessageIllegalChar = true;
                                    // Without IsShowPasteConfirm the bad characters are dropped
                                    // silently. Answering anything but Yes stops the paste, and
                                    // cells already written keep their new values.
                                    if (col.IsShowPasteConfirm)
                                    {
                                        if (W08_Confirm.Show(GTI.LangFile.RESIDENCE_ILLEGALCHAR) != DialogResult.Yes)
                                        {
                                            return;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                realPasteCellData += ch;
                            }
                        }
                        // The length check runs on the filtered text. Substring then keeps the
                        // first byteLen characters.
                        if (!CommonFunc.CheckMaxByteLength(realPasteCellData, 0, byteLen))
                        {
                            if (!isShowMessageIllegalLength)
                            {
                                isShowMessageIllegalLength = true;
                                if (col.IsShowPasteConfirm)
                                {
                                    if (W08_Confirm.Show(GTI.LangFile.RESIDENCE_ILLEGALLENGTH) != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                            }
                            realPasteCellData = realPasteCellData.Substring(0, byteLen);
                        }
                        // For AccessCode grids a non-empty value must be exactly MaxByteLen
                        // characters long; empty passes. Example: MaxByteLen 4 and "123" shows the
                        // error and stops the paste.
                        if (GridType == eGridType.AccessCode)
                        {
                            if (!string.IsNullOrEmpty(realPasteCellData))
                            {
                                if (col.MaxByteLen != realPasteCellData.Length)
                                {
                                    W09_Error.Show(GTI.LangFile.ACCESSCODE_ERRORMSG);
                                    return;
                                }

                            }
                        }
                        else if(GridType == eGridType.LcOutputRelay)
                        {
                            // Applies to columns whose names start with the COL_LCID pattern
                            // formatted with an empty string. Values are parsed as int; "20"
                            // passes, "21" or "-1" shows the error and stops. Non-numeric text
                            // makes int.Parse throw a FormatException, which ends up in the
                            // general handler.
                            if (col.Name.StartsWith(string.Format(GTLcOutputControl.COL_LCID, "")))
                            {
                                if (!string.IsNullOrEmpty(realPasteCellData))
                                {
                                    int iWk = int.Parse(realPasteCellData);
								    if (iWk < 0 || iWk > 20)
								    {
									    W09_Error.Show(GTI.LangFile.LIFT2_RYNO);
									    return;
								    }
                                }
                            }
                        }
#endregion
						// Each cell is written as soon as it passes, so a later refusal leaves
						// earlier cells changed.
						this.Rows[curRowIndex].Cells[curColIndex].Value = realPasteCellData;
						curColIndex++;
					}

					//セル位置を改行
					curRowIndex++;
					// The anchor's column index is used, not the last column reached, so every
					// line starts under the same column.
					curColIndex = cell.ColumnIndex;
				}
            }
            catch (InvalidOperationException ioex)
            {
                // An InvalidOperationException, for example from setting CurrentCell, ends the
                // paste and is only logged; cells already written stay.
                TelmeRa.Common.Log.Write(ioex.ToString());
            }
            catch (Exception exs)
            {
                W99_SystemError.Show(exs);
            }
        }

        /// <summary>
        /// クリップボードに値をセットする
        /// </summary>
        private void SetClipboardData()
        {
            // GetClipboardContent gives the selection as tab-separated lines; removing CR lets the
            // text be split on LF alone.
            string outdata = this.GetClipboardContent().GetText().Replace("\r", "");
            string[] lines = outdata.Split('\n');
            string[][] inData = new string[lines.Length][];   // データが入る
            int maxLength = 0;
            for (int i = 0; i < inData.Length; i++)
            {
                inData[i] = lines[i].Split('\t');
                if (inData[i].Length > maxLength)
                {
                    maxLength = inData[i].Length;
                }
            }
            // A one-column selection keeps the grid's own text as it is; only wider selections are
            // rebuilt below without their read-only columns.
            if (maxLength > 1)
            {
                outdata = "";
            }
            if (maxLength > 1)
            {
                // Read-only cells count here, unlike in paste, so the anchor is the real top-left
                // corner of the selection.
                DataGridViewCell cell = GetSelectedStartCell(false);
                int curColIndex = cell.ColumnIndex;
                // The read-only field positions are worked out from the first line's width and
                // then applied to every line.
                int pasteDataLength = inData[0].Length;
                List<int> readOnlys = new List<int>();
                for (int i = 0; i < pasteDataLength; i++)
                {
                    // ConvertColIndex moves past hidden columns to the first visible one at or
                    // after the index, matching the clipboard text, which holds only visible
                    // cells.
                    curColIndex = ConvertColIndex(curColIndex);
                    if (this.Columns[curColIndex].ReadOnly)
                    {
                        readOnlys.Add(i);
                    }
                    curColIndex++;
                }
                for (int i = 0; i < inData.Length; i++)
                {
                    for (int j = 0; j < inData[i].Length; j++)
                    {
                        // A field at a read-only position is left out of every line.
                        if (readOnlys.Contains(j))
                        {
                            continue;
                        }
                        outdata += inData[i][j];
                        if (j < inData[i].Length - 1)
                        {
                            outdata += '\t';

                        }
                    }
                    // Lines are joined with CRLF, with none after the last.
                    if (i < inData.Length - 1)
                    {
                        outdata += "\r\n";
                    }
                }
            }
            // Clipboard.SetText throws on an empty string, so empty output leaves the clipboard as
            // it was.
            if (outdata.Equals(""))
            {
            }
            else
                Clipboard.SetText(outdata);
        }


        /// <summary>
        /// 選択している範囲の最初のセルを返します(読み取り専用いらない場合)
        /// </summary>
        /// <returns></returns>
        private DataGridViewCell GetSelectedStartCell(bool ignoreReadOnlyCell)
        {
            // Column and row minimums are taken separately, so the result may not be a selected
            // cell. Example: selected cells at (column 3, row 1) and (column 1, row 4) give (1,
            // 1). If every cell is skipped, both stay int.MaxValue and the indexer throws, which
            // the caller's handler catches.
            int minColIndex = int.MaxValue;
            int minRowIndex = int.MaxValue;
            foreach (DataGridViewCell cell in this.SelectedCells)
            {
                if (cell.ReadOnly && ignoreReadOnlyCell)
                {
                    continue;
                }

                if (cell.ColumnIndex < minColIndex)
                {
                    minColIndex = cell.ColumnIndex;   
                }
                if (cell.RowIndex < minRowIndex)
                {
                    minRowIndex = cell.RowIndex;
                }
            }
            return this[minColIndex, minRowIndex];
        }

        /// <summary>
        /// ペースト用のデータを返します
        /// </summary>
        /// <returns></returns>
        private string[][] GetPasteData()
        {
            // Clipboard.GetText returns an empty string when there is no text, which gives one
            // empty line that is then dropped.
            string outdata = Clipboard.GetText().Replace("\r", "");
            string[] lines = outdata.Split(new char[] {'\n'});
            // Only one trailing empty line is dropped, so "a\tb\n" gives one row of two fields,
            // while an empty line in the middle becomes a row with one empty field.
            if (string.IsNullOrEmpty(lines[lines.Length - 1]))
            {
                Array.Resize<string>(ref lines, lines.Length - 1);
            }
            string[][] inData = new string[lines.Length][];
            for (int i = 0; i < inData.Length; i++)
            {
                inData[i] = lines[i].Split(new char[] { '\t' });
            }
            return inData;
        }

        /// <summary>
        /// 列のインデックスを、表示されている列のインデックスへ変換します
        /// </summary>
        /// <param name="colIndex"></param>
        /// <returns></returns>
        private int ConvertDispColIndex(int colIndex)
        {
            // Counts the visible columns before colIndex. Example: columns 0 visible, 1 hidden, 2
            // visible: index 2 gives 1. A hidden or unknown index never matches and gives the
            // count of all visible columns.
            int ret = 0;
            foreach (DataGridViewColumn col in this.Columns)
            {
                if (col.Visible)
                {
                    if (col.Index == colIndex)
                    {
                        break;
                    }

                    ret++;
                }
            }
            return ret;
        }

        /// <summary>
        /// 表示されている列のインデックスを、列のインデックスへ変換します
        /// </summary>
        /// <param name="dispIndex"></param>
        /// <returns></returns>
        private int ConvertColIndex(int dispIndex)
        {
            // Returns the first visible column at or after dispIndex by raising dispIndex past
            // hidden ones as the loop goes. Example: column 2 hidden and 3 visible: 2 gives 3. If
            // no visible column follows, the result is 0.
            int ret = 0;
            foreach (DataGridViewColumn col in this.Columns)
            {
                if (col.Index == dispIndex)
                {
                    if (col.Visible)
                    {
                        if (col.Index == dispIndex)
                        {
                            ret = col.Index;
                            break;
                        }
                    }
                    else
                    {
                        dispIndex++;
                    }
                }
            }
            return ret;
        }
		#endregion

        /// <summary>
        /// Returning true reports the key as handled so the grid's own handling does not run;
        /// falling through to the base call keeps the standard behaviour.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Tab leaves the grid for the next control on the form instead of moving between
            // cells; Shift+Tab goes backwards from the form's active control.
            if (e.KeyCode == Keys.Tab)
            {
                // Mono's editing control, unlike .NET's, is a tab stop inside the grid, so the next
                // control found would be the cell being edited again.
                if (EditingControl != null)
                {
                    EditingControl.TabStop = false;
                }
                bool next = true;
                Control startControl = this;
                if ((e.Modifiers & Keys.Shift) == Keys.Shift)
                {
                    next = false;
                    startControl = FindForm().ActiveControl;
                }
                // The search covers tab stops only, includes nested controls and wraps around.
                this.TopLevelControl.SelectNextControl(startControl, next, true, true, true);
                return true;
            }
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                // While a cell is in edit mode, Left and Right are kept from the grid, so the
                // current cell does not change.
                if (EditingControl != null)
                {
                    return true;
                }
                // The key goes on to the base only when some visible, writable cell exists in that
                // direction in the row; otherwise the cursor stays where it is.
                bool canMove = false;
				if(e.KeyCode == Keys.Left)
				{
					canMove = CanMoveFocus(false);
				}
				else
				{
					canMove = CanMoveFocus(true);
				}
                if (!canMove)
                {
                    return true;
                }
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (EditingControl != null)
                {
                    return true;
                }
                // Only the cell directly above or below in the same column decides whether the
                // base handler may move.
                bool bCanMoveUpDown = false;
                if (e.KeyCode == Keys.Down)
                {
                    bCanMoveUpDown = CanMoveUpDownFocus(false);
                }
                else
                {
                    bCanMoveUpDown = CanMoveUpDownFocus(true);
                }
                if (!bCanMoveUpDown)
                {
                    return true;
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Return repeats the Tab-key movement until the current cell is writable, is gone,
                // or ProcessTabKey reports no move.
                while (ProcessTabKey(e.KeyCode))
                {
                    // Mono leaves no current cell when Tab passes the last shown column.
                    if (CurrentCell == null || !CurrentCell.ReadOnly)
                    {
                        break;
                    }
                }
                return true;
            }

            return base.ProcessDataGridViewKey(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Return also arrives here, so it gets the same forward movement instead of the grid's
            // default Enter handling.
            if (keyData == Keys.Return)
            {
                while (ProcessTabKey(keyData))
                {
                    // Mono leaves no current cell when Tab passes the last shown column.
                    if (CurrentCell == null || !CurrentCell.ReadOnly)
                    {
                        break;
                    }
                }
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

		/// <summary>
		/// Scans the current row from the next column to the end, or backwards to column 0.
		/// Example: current column 2, column 3 read-only, column 4 writable and visible gives true.
		/// </summary>
		private bool CanMoveFocus(bool next)
        {
            if (this.CurrentCell == null)
            {
                return false;
            }
            int curCol = this.CurrentCell.ColumnIndex;
            int curRow = this.CurrentCell.RowIndex;
            int moveCol = -1;
            if (next)
            {
                for (int i = curCol + 1; i < this.Rows[curRow].Cells.Count; i++)
                {
                    if (this.Rows[curRow].Cells[i].Visible && !this.Rows[curRow].Cells[i].ReadOnly)
                    {
                        moveCol = i;
                        break;
                    }
                }
            }
            else
            {
                for (int i = curCol - 1; i >= 0; i--)
                {
                    if (this.Rows[curRow].Cells[i].Visible && !this.Rows[curRow].Cells[i].ReadOnly)
                    {
                        moveCol = i;
                        break;
                    }
                }
            }
            if (moveCol < 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The first or last row gives false, and so does a read-only neighbour; the neighbour's
        /// Visible flag is not checked.
        /// </summary>
        private bool CanMoveUpDownFocus(bool up)
        {
            if (CurrentCell == null)
            {
                return false;
            }
            int curCol = CurrentCell.ColumnIndex;
            int curRow = CurrentCell.RowIndex;
            int moveRow = 0;
            if (up)
            {
                moveRow = curRow - 1;
            }
            else
            {
                moveRow = curRow + 1;
            }
            if (moveRow < 0 || moveRow > this.RowCount - 1)
            {
                return false;
            }
            else if (this[curCol, moveRow].ReadOnly)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 非表示または読み取り専用のセルにフォーカスがある場合、同じ行の入力可能なセルへ移動する
        /// </summary>
        /// <param name="e"></param>
        protected override void OnGotFocus(EventArgs e)
        {
            // With no current cell the check starts at (0, 0). The search goes only to the right
            // along the row, so a writable cell to the left is never chosen; if none is found, the
            // current cell stays.
            if (RowCount > 0)
            {
                int curCol = 0;
                int curRow = 0;
                if (CurrentCell != null)
                {
                    curCol = CurrentCell.ColumnIndex;
                    curRow = CurrentCell.RowIndex;
                }
                if (!this[curCol, curRow].Visible || this[curCol, curRow].ReadOnly)
                {
                    for (int i = curCol; i < ColumnCount; i++)
                    {
                        if (this[i, curRow].Visible && !this[i, curRow].ReadOnly)
                        {
                            CurrentCell = this[i, curRow];
                            break;
                        }
                    }
                }
            }
            base.OnGotFocus(e);
        }

        /// <summary>
        /// Lets other code trigger the same Delete and clipboard shortcuts as a key press; the
        /// caller can read e.Handled afterwards.
        /// </summary>
        public void CallKeyDown(KeyEventArgs e)
        {
            this.GTGrid_KeyDown(this, e);
        }

        #region 列挙型
        /// <summary>
        /// Default adds no paste checks; Residence changes only the overflow message; AccessCode
        /// and LcOutputRelay each add a per-field check in ProcPaste.
        /// </summary>
        public enum eGridType
        {
            Default = 0,
            Residence = 1,   
            AccessCode = 2,
            LcOutputRelay = 3,
        }
        #endregion
    }
}
