/*
 * Shows a grid of residences with three left columns (call button, room number and name) and one
 * relay-number column per GHW-LC ID, headed by the designer's header buttons instead of the grid's
 * own column headers. The constructor builds the button list and the columns, and Load then sizes
 * and moves the ID buttons to match those columns. Mouse handlers switch the grid's SelectionMode
 * between cell, row and column selection, so that the context menus act on a single cell, a whole
 * row or a whole ID column. Row and column copy share one PasteData, and each menu's Opening
 * handler enables paste only when the stored copy matches its own kind. Relay values from 0 to 20
 * are accepted, and 0 is shown as an empty cell.
 */
using GTI = TelmeRa.GTI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TelmeRa.Common;

namespace TelmeRa.GUIControls
{
    public partial class GTLcOutputControl : UserControl
    {
        #region メンバ定数

        /// <summary>
        /// Column names used to look up columns. COL_LCID is a format string that takes the 1-based
        /// ID, giving "colID1" for ID 1.
        /// </summary>
        public const string COL_CALLBUTTON = "colCallButton";
        public const string COL_ROOMNO = "colRoomNo";
        public const string COL_ROOMNAME = "colRoomName";
        public const string COL_LCID = "colID{0}";

        #endregion

        #region メンバ変数

        /// <summary>
        /// Holds the ID buttons in ID order, so index i is the button for ID i+1; Load relies on
        /// this order when it lines the buttons up with the columns.
        /// </summary>
        private List<GTGridHeaderButton> m_LcIdButtons;
        /// <summary>
        /// Clipboard shared by row and column copy. It starts as Cell, which neither Opening
        /// handler accepts, so both paste items stay disabled until a row or column copy is made.
        /// </summary>
        private PasteData m_CopyData = new PasteData(PasteData.eCopyType.Cell);

        #endregion

        #region プロパティ定義

        /// <summary>
        /// GHW-LC ID1～16のボタン配列を取得する。
        /// </summary>
        public GTGridHeaderButton[] LcIdButtons
        {
            // ToArray builds a new array on every call, so callers can read the buttons but cannot
            // change the list itself.
            get { return m_LcIdButtons.ToArray(); }
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GTLcOutputControl()
        {
            InitializeComponent();

            // Must run after InitializeComponent, because the buttons are only created there.
            this.m_LcIdButtons = new List<GTGridHeaderButton>();
            this.m_LcIdButtons.Add(this.btnColID1);
            this.m_LcIdButtons.Add(this.btnColID2);
            this.m_LcIdButtons.Add(this.btnColID3);
            this.m_LcIdButtons.Add(this.btnColID4);
            this.m_LcIdButtons.Add(this.btnColID5);
            this.m_LcIdButtons.Add(this.btnColID6);
            this.m_LcIdButtons.Add(this.btnColID7);
            this.m_LcIdButtons.Add(this.btnColID8);
            this.m_LcIdButtons.Add(this.btnColID9);
            this.m_LcIdButtons.Add(this.btnColID10);
            this.m_LcIdButtons.Add(this.btnColID11);
            this.m_LcIdButtons.Add(this.btnColID12);
            this.m_LcIdButtons.Add(this.btnColID13);
            this.m_LcIdButtons.Add(this.btnColID14);
            this.m_LcIdButtons.Add(this.btnColID15);
            this.m_LcIdButtons.Add(this.btnColID16);

            // Column widths are taken from the header buttons' widths, so this needs the
            // designer's sizes to be in place already.
            InitializeGrid();

        }
        #endregion

        #region メソッド

        /// <summary>
        /// カスタムグリッドを初期化する。
        /// </summary>
        private void InitializeGrid()
        {
            // カスタムグリッドタイプを設定
            this.ghGridLcRelay.GridType = GTGrid.eGridType.LcOutputRelay;

            // 呼出ボタン列を作成
            this.ghGridLcRelay.Columns.Add(new GTGridTextBoxColumn(
                COL_CALLBUTTON,
                "",
                this.btnColCallButton.Width - 2,
                DataGridViewContentAlignment.MiddleLeft,
                true,
                eInputType.Numeric,
                -1)
            );
            // 部屋番号列を作成
            this.ghGridLcRelay.Columns.Add(new GTGridTextBoxColumn(
                COL_ROOMNO,
                "",
                this.btnColRoomNo.Width - 2,
                DataGridViewContentAlignment.MiddleLeft,
                true,
                eInputType.Numeric,
                -1)
            );
            // 名称列を作成
            this.ghGridLcRelay.Columns.Add(new GTGridTextBoxColumn(
                COL_ROOMNAME,
                "",
                this.btnColRoomName.Width - 1,
                DataGridViewContentAlignment.MiddleLeft,
                true,
                eInputType.RestrictedAscii,
                -1)
            );

            // GHW-LC ID1～16列を作成
            for (int i = 0; i < UnitData.ELEVATOR_MAX; i++)
            {
                // Column names are 1-based: i = 0 gives "colID1". They must match the numbers in
                // the ID buttons' Text, which btnLcID_MouseDown parses.
                int lcIdIndex = i + 1;
                // Each width is the button width minus one so that the adjacent borders overlap.
                // With the designer's 24-pixel buttons, every ID column is 23 pixels wide.
                this.ghGridLcRelay.Columns.Add(new GTGridTextBoxColumn(
                    String.Format(COL_LCID, lcIdIndex),
                    "",
                    this.btnColID1.Width - 1,
                    DataGridViewContentAlignment.MiddleRight,
                    false,
                    eInputType.Numeric,
                    2)
                );
            }

            // The header buttons above the grid stand in for column headers, so the grid's own
            // headers are hidden.
            this.ghGridLcRelay.ColumnHeadersVisible = false;
            // One row per residence. Rows are fixed because the designer disables adding and
            // deleting rows.
            this.ghGridLcRelay.RowCount = UnitData.RESIDENCE_MAX;

            // すべての列をソート不可能にする
            foreach (DataGridViewColumn col in this.ghGridLcRelay.Columns)
            {
                // The grid cannot switch to ColumnHeaderSelect while any column is sortable, and
                // btnLcID_MouseDown switches to that mode.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // セル選択状態にする
            this.ghGridLcRelay.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.ghGridLcRelay.MultiSelect = false;
        }
        #endregion

        #region イベント
        /// <summary>
        /// GHW-LC列ヘッダー_Leaveイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnColID_Leave(object sender, EventArgs e)
        {
            // 選択するセルのタイプを変える
            this.ghGridLcRelay.SelectionMode = DataGridViewSelectionMode.CellSelect;

            // カーソルを消す
            this.ghGridLcRelay.ClearSelection();

        }
        /// <summary>
        /// GHW-LCボタンのMouseDownイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLcID_MouseDown(object sender, MouseEventArgs e)
        {
            // Other mouse buttons (middle, extra) leave the selection unchanged.
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                // A right click gives the button no focus, so the grid takes it, as in CellMouseDown;
                // else a column paste made while the focus is outside this control would never reach
                // ghLc's Validating, which saves it.
                if (e.Button == MouseButtons.Right)
                {
                    this.ghGridLcRelay.Focus();
                }

                // カーソルを消す
                this.ghGridLcRelay.ClearSelection();

                // 選択するセルのタイプを変える
                this.ghGridLcRelay.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;

                // The button's Text ("1" to "16") is parsed to find its column, so that text must
                // stay a plain number that matches a COL_LCID name.
                GTGridHeaderButton button = (GTGridHeaderButton)sender;
                int num = int.Parse(button.Text);

                // 指定したGHW-LC ID列内のセルをすべて選択状態にする。
                this.ghGridLcRelay.Columns[String.Format(COL_LCID, num)].Selected = true;

                // Only a right click opens the column menu; the +10 offset places it just below
                // and to the right of the pointer on the button.
                if (e.Button == MouseButtons.Right)
                {
                    // コンテキストメニューを表示させる
                    this.contMenuCol.Show(
                        (Control)sender,
                        e.X + 10,
                        e.Y + 10
                    );
                }
            }
        }

        /// <summary>
        /// CellMouseDownイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ghGridLcRelay_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                // While a cell holds an uncommitted edit, the click leaves selection and edit
                // state alone, so typed input is not discarded by ClearSelection or EndEdit.
                if (this.ghGridLcRelay.IsCurrentCellDirty)
                {
                    return;
                }

                // カーソルを消す
                this.ghGridLcRelay.ClearSelection();

                // コンボボックスのドロップ画面を閉じさせる
                this.ghGridLcRelay.EndEdit();

                // コンボボックス以外がクリックされた時に、フォーカスをこちらに移す
                this.ghGridLcRelay.Focus();

                // Clicking one of the three left columns selects the whole row; clicking an ID
                // column selects just that cell.
                if (IsColumnHeaderCell(e.ColumnIndex))
                {
                    // 左の列ヘッダー（呼出ボタン、部屋番号、名称）の場合

                    // 選択するセルのタイプを変える
                    this.ghGridLcRelay.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

                    // クリックされている行内のセルは、すでにカスタムグリッドによって選択状態にされている
                    // 再度クリック処理を行うため、明示的に行選択を行う
                    this.ghGridLcRelay.Rows[e.RowIndex].Selected = true;

                    if (e.Button == MouseButtons.Right)
                    {
                        // 右クリック時
                        // 行選択可能な列ヘッダーにコンテキストメニューを登録する
                        this.ghGridLcRelay.Rows[e.RowIndex].ContextMenuStrip = this.contMenuRow;
                        // Mono's grid shows only its own menu, not a row's or a cell's
                        this.ghGridLcRelay.ContextMenuStrip = this.contMenuRow;
                    }
                }
                else
                {
                    // 右の値列の場合

                    // 選択するセルのタイプを変える
                    this.ghGridLcRelay.SelectionMode = DataGridViewSelectionMode.CellSelect;

                    // クリックされているセルを選択状態にする
                    this.ghGridLcRelay[e.ColumnIndex, e.RowIndex].Selected = true;

                    if (e.Button == MouseButtons.Right)
                    {
                        // 右クリック時
                        // セル選択可能な値列にコンテキストメニューを登録する
                        this.ghGridLcRelay[e.ColumnIndex, e.RowIndex].ContextMenuStrip = this.contMenuCell;
                        // The menu is set on the grid as well as on the cell, so whichever one the
                        // platform's grid shows, the cell menu is used.
                        this.ghGridLcRelay.ContextMenuStrip = this.contMenuCell;
                    }
                }
            }
        }

        /// <summary>
        /// 行のメニューOpeningイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contMenuRow_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Paste is enabled only after a row copy that stored at least one value. A column copy
            // switches the row paste item off again.
            if (this.m_CopyData.CopyType != PasteData.eCopyType.Row || this.m_CopyData.Data.Count == 0)
            {
                // コンテキストメニュー起動元がコピー可能なタイプでない、またはコピーデータが存在しない場合、
                // 貼り付けメニューを無効にする
                this.menuRowPaste.Enabled = false;
            }
            else
            {
                this.menuRowPaste.Enabled = true;
            }

        }
        /// <summary>
        /// 行コピーメニューClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuRowCopy_Click(object sender, EventArgs e)
        {
            // 新たにコピーするため、コピータイプに行を登録する
            this.m_CopyData.CopyType = PasteData.eCopyType.Row;

            // 過去のコピーデータを削除する
            this.m_CopyData.Data.Clear();

            // メニュー起動元である値列のコンテキストメニューを使用すると、
            // 値列の選択セルは参照できないため、コンテキストメニューのSourceControlから検出する方法は使用できない
            foreach (DataGridViewCell cell in this.ghGridLcRelay.SelectedCells)
            {
                if (IsColumnHeaderCell(cell.ColumnIndex))
                {
                    // 列ヘッダーのセルはコピー不要のため、除外する
                    continue;
                }
                // Values are stored in SelectedCells order, skipping the three left columns; paste
                // walks the selection in that same order.
                this.m_CopyData.Data.Add(cell.Value);
            }
        }

        /// <summary>
        /// 行貼り付けメニューClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuRowPaste_Click(object sender, EventArgs e)
        {
            // コピー対象のデータをインデックス化
            int copyIndex = 0;
            // The nth stored value is written to the nth non-left selected cell, so a row copied
            // from one residence fills the same ID columns in the target row.
            foreach (DataGridViewCell cell in this.ghGridLcRelay.SelectedCells)
            {
                if (IsColumnHeaderCell(cell.ColumnIndex))
                {
                    // 列ヘッダーのセルは除外する
                    continue;
                }
                // Each assignment raises CellValueChanged, so a pasted 0 is blanked just as a
                // typed 0 would be.
                cell.Value = this.m_CopyData.Data[copyIndex];
                copyIndex += 1;
            }
        }

        /// <summary>
        /// 列コピーメニューClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuColCopy_Click(object sender, EventArgs e)
        {
            // 新たにコピーするため、コピータイプに列を登録する
            this.m_CopyData.CopyType = PasteData.eCopyType.Column;

            // 過去のコピーデータを削除する
            this.m_CopyData.Data.Clear();

            // メニュー起動元である値列のコンテキストメニューを使用すると、
            // 値列の選択セルは参照できないため、コンテキストメニューのSourceControlから検出する方法は使用できない
            foreach (DataGridViewCell cell in this.ghGridLcRelay.SelectedCells)
            {
                if (IsColumnHeaderCell(cell.ColumnIndex))
                {
                    // 列ヘッダーのセルはコピー不要のため、除外する
                    continue;
                }
                this.m_CopyData.Data.Add(cell.Value);
            }
        }

        /// <summary>
        /// 列貼り付けメニューClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuColPaste_Click(object sender, EventArgs e)
        {
            // コピー対象のデータをインデックス化
            int copyIndex = 0;
            // Works like row paste, but pairs values by their position within the selected ID
            // column, so row k of the source column goes to row k of the target column.
            foreach (DataGridViewCell cell in this.ghGridLcRelay.SelectedCells)
            {
                if (IsColumnHeaderCell(cell.ColumnIndex))
                {
                    // 列ヘッダーのセルは除外する
                    continue;
                }
                cell.Value = this.m_CopyData.Data[copyIndex];
                copyIndex += 1;
            }
        }

        /// <summary>
        /// 列のメニューOpeningイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contMenuCol_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Mirrors contMenuRow_Opening, but accepts only a column copy.
            if (this.m_CopyData.CopyType != PasteData.eCopyType.Column || this.m_CopyData.Data.Count == 0)
            {
                // コンテキストメニュー起動元がコピー可能なタイプでない、またはコピーデータが存在しない場合、
                // 貼り付けメニューを無効にする
                this.menuColPaste.Enabled = false;
            }
            else
            {
                this.menuColPaste.Enabled = true;
            }
        }

        /// <summary>
        /// ghGridLcRelay_CellClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ghGridLcRelay_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CellClick, CellMouseClick and CellDoubleClick all send the event to SelectRow, so a
            // left-column click ends with its whole row selected.
            SelectRow(e);
        }

        /// <summary>
        /// ghGridLcRelay_CellMouseClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ghGridLcRelay_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Mono raises CellClick before its own click selection, which selects the clicked cell
            // alone again; CellMouseClick comes after it and before the menu opens.
            SelectRow(new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
        }

        /// <summary>
        /// ghGridLcRelay_CellDoubleClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ghGridLcRelay_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click would otherwise leave only the clicked cell selected, so the row is
            // selected again.
            SelectRow(e);
        }

        /// <summary>
        /// 列が列ヘッダー列かを判定する。
        /// </summary>
        /// <param name="colIndex">判定する列のインデックス</param>
        /// <returns>判定結果
        /// true：列は列ヘッダー列（呼出ボタン、部屋番号、名称）
        /// false：列は行選択操作禁止列（GHW-LC 1～16の値列）
        /// </returns>
        private bool IsColumnHeaderCell(int colIndex)
        {
            // Columns are looked up by name on each call, so the check keeps working whatever
            // their position. Any other index, including -1, is treated as a value column.
            if (colIndex == this.ghGridLcRelay.Columns[COL_CALLBUTTON].Index
                || colIndex == this.ghGridLcRelay.Columns[COL_ROOMNO].Index
                || colIndex == this.ghGridLcRelay.Columns[COL_ROOMNAME].Index)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Cellイベント共通メソッド
        /// </summary>
        /// <param name="e"></param>
        private void SelectRow(DataGridViewCellEventArgs e)
        {
            // For value columns this does nothing, and the cell selection made by CellMouseDown
            // stays as it is.
            if (IsColumnHeaderCell(e.ColumnIndex))
            {
                // 列ヘッダー列にのみ、行選択を行う

                this.ghGridLcRelay.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

                // ダブルクリックされている行内のセルは、すでにカスタムグリッドによって選択状態にされている
                // 再度クリック処理を行うため、明示的に行選択を行う
                this.ghGridLcRelay.Rows[e.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// 値適用メニューClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuCellPaste_Click(object sender, EventArgs e)
        {
            // コピー元のセル（メニュー起動元の値）
            DataGridViewCell sourceCell = this.ghGridLcRelay.SelectedCells[0];

            // すべてのLC ID列に値適用
            for (int index = 0; index < UnitData.ELEVATOR_MAX; index++)
            {
                // Copies the selected cell's value into every ID column of the same row, including
                // its own column. Each write raises CellValueChanged, so applying 0 clears the
                // entire row of IDs.
                this.ghGridLcRelay[String.Format(COL_LCID, (index + 1)), sourceCell.RowIndex].Value = sourceCell.Value;
            }
        }

        /// <summary>
        /// ghGridLcRelay_CellValidatingイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ghGridLcRelay_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the ID columns are range-checked; the left columns are checked by their input
            // type.
            if (IsColumnHeaderCell(e.ColumnIndex))
            {
                // 列ヘッダー列は無視
                return;
            }

            // FormattedValue is the text being committed, checked before it becomes the cell's
            // Value.
            object newValue = e.FormattedValue;
            if ((newValue == null) || newValue.ToString().Equals(String.Empty))
            {
                // 値が入っていない場合は無視
                return;
            }
            int num = int.Parse(newValue.ToString());
            // Relay numbers 0 to 20 are valid. For example, 20 passes, while 21 shows the error
            // and keeps the edit open.
            if (num < 0 || num > 20)
            {
                W09_Error.Show(GTI.LangFile.LIFT2_RYNO);
                // Cancelling keeps the cell in edit mode, so focus cannot leave it until the value
                // is corrected or emptied.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// ghGridLcRelay_CellValueChangedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ghGridLcRelay_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (IsColumnHeaderCell(e.ColumnIndex))
            {
                // 列ヘッダー列は無視
                return;
            }

            // Reads the committed Value here, rather than the edit text that CellValidating
            // checks.
            object newValue = this.ghGridLcRelay[e.ColumnIndex, e.RowIndex].Value;
            if ((newValue == null) || newValue.ToString().Equals(String.Empty))
            {
                // 値が入っていない場合は無視
                return;
            }
            int num = int.Parse(newValue.ToString());
            // Setting Value to null raises this event again. That second call returns at the empty
            // check, so it does not loop.
            if (num == 0)
            {
                // Relay番号に0が入力された場合、グリッド上では何も表示させない
                this.ghGridLcRelay[e.ColumnIndex, e.RowIndex].Value = null;
            }
        }
        #endregion

        /// <summary>
        /// Wired to every ID button's KeyDown, so keys pressed while a header button has focus are
        /// handled by the grid.
        /// </summary>
        private void GTLcOutputControl_KeyDown(object sender, KeyEventArgs e)
        {
            this.ghGridLcRelay.CallKeyDown(e);
        }

        /// <summary>
        /// Runs after the constructor has built the columns, so the buttons can be sized to the
        /// columns' actual widths.
        /// </summary>
        private void GTLcOutputControl_Load(object sender, EventArgs e)
        {
            // ブロックの横幅取得用
            int width = 0;

            // 直前コントロール位置取得用
            Point prevPoint = Point.Empty;

            for (int i = 0; i < UnitData.ELEVATOR_MAX; i++)
            {
                int colIndex = i + 1;

                // GHW-LC ID列と幅を等しくする
                this.m_LcIdButtons[i].Width = this.ghGridLcRelay.Columns[String.Format(COL_LCID, colIndex)].Width + 1;

                if (i != 0)
                {
                    // 1個目の要素の場合、直前のコントロール位置はなし
                    // 2個目以降の要素の場合

                    // IDボタン移動先を調整する
                    prevPoint = this.m_LcIdButtons[i - 1].Location;
                    // Each button starts one pixel before the previous button's right edge so that
                    // the borders overlap. For example, 16 columns of 23 pixels give buttons of 24
                    // pixels, 23 pixels apart, and a total of 16 × 23 + 1 = 369.
                    prevPoint.Offset(this.m_LcIdButtons[i - 1].Width - 1, 0);
                    this.m_LcIdButtons[i].Location = prevPoint;
                }

                // すべてのIDボタンの横幅の合計を計算する
                width += this.m_LcIdButtons[i].Width - 1;
            }

            // 左端線分の横幅を足す
            width = width + 1;
            // GHW-LC列ヘッダーボタンと横幅を等しくする
            this.btnColGhwLcID.Width = width;
            // Both spanning header buttons above and below the ID buttons get the same total
            // width, so all three header rows end at the same edge.
            this.btnColRelayNo.Width = width;
        }

        /// <summary>
        /// コピー時に内部的に保持するデータを定義したクラス
        /// </summary>
        private class PasteData
        {
            /// <summary>
            /// The kind of the last copy; each Opening handler compares it with its own menu's
            /// kind.
            /// </summary>
            public enum eCopyType
            {
                Cell,
                Column,
                Row,
            }

            /// <summary>
            /// コピーのタイプを取得または設定する。
            /// </summary>
            public eCopyType CopyType
            {
                get;
                set;
            }

            /// <summary>
            /// コピーしたデータを取得または設定する。
            /// </summary>
            public List<Object> Data
            {
                get;
                set;
            }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="type">コピータイプ</param>
            public PasteData(eCopyType type)
            {
                // Data is created here, so the copy and paste handlers can call Clear and Count on
                // it without a null check.
                this.CopyType = type;
                this.Data = new List<Object>();
            }
        }
    }
}
