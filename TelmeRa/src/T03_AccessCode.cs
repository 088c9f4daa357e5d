/*
 * Edits the unit's list of access codes in a grid and writes it back to GTI.UnitData. Each row has
 * two code cells: a visible one, cut or padded to the chosen digit count (m_Figure), and a hidden
 * one that keeps the longest accepted value, so switching back to more digits can restore the
 * dropped digits. Cell and grid validation check codes with UnitData.CheckAccessCode and merge
 * accepted values into the hidden cell. RefreshDispData loads codes and the digit count. When the
 * page validates, SetUnitData saves the radio choice and the hidden values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GTI = TelmeRa.GTI;
using TelmeRa.Common;
using TelmeRa.GUIControls;

namespace TelmeRa
{
    [ToolboxItem(false)]
    public partial class T03_AccessCode : T00_TabWindowBase
    {
        private const string COL_ID = "colID";
        private const string COL_ACCESSCODE = "colAccessCode";
        /// <summary>
        /// Hidden column holding up to 6 characters per row. SetUnitData saves from this column,
        /// not from the visible one.
        /// </summary>
        private const string COL_ACCESSCODE_INNERVAL = "colAccessCodeInnerValue";
        private const int COL_WIDTH_ID = 40;
        private const int COL_WIDTH_ACCESSCODE = 150;

        /// <summary>
        /// Starts at 4 to match radFigure4, the button checked in the designer. radFigure_Changed
        /// updates it from the text of the button that raised the event.
        /// </summary>
        private int m_Figure = 4;

        // コンストラクタ
        public T03_AccessCode()
            : base()
        {
            // InitializeGrid must run before SetLanguage, which indexes the COL_ACCESSCODE column
            // and header that InitializeGrid creates.
            InitializeComponent();

            // グリッドの初期化
            InitializeGrid();

            //表示言語設定
            SetLanguage();

            // データの再取得
            RefreshDispData();
        }

        /// <summary>
        /// グリッドの初期化
        /// </summary>
        private void InitializeGrid()
        {
            ghGridAccessCode.GridType = GTGrid.eGridType.AccessCode;
            ghGridAccessCode.EnableHeadersVisualStyles = false; // グリッドのスタイルと干渉しないよう設定

            // ヘッダ
            ghGridAccessCode.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The overlay header below takes this height and sits 1 pixel inside the grid's
            // top-left corner, so it covers the grid's own column headers.
            ghGridAccessCode.ColumnHeadersHeight = 24;

            // 目次ヘッダ
            gtGridHeader.Width = 191;
            gtGridHeader.Height = ghGridAccessCode.ColumnHeadersHeight;
            gtGridHeader.Location = new Point(ghGridAccessCode.Location.X + 1, ghGridAccessCode.Location.Y + 1);

            // 目次ヘッダを追加
            gtGridHeader.Headers.Add(COL_ID, new GTGridHeader.ClsHeader("",
                COL_WIDTH_ID, true, Color.FromKnownColor(KnownColor.Control)));
            gtGridHeader.Headers.Add(COL_ACCESSCODE, new GTGridHeader.ClsHeader("",
                COL_WIDTH_ACCESSCODE, true, Color.FromKnownColor(KnownColor.Control)));

            // IDカラム
            ghGridAccessCode.Columns.Add(new GTGridTextBoxColumn(COL_ID, "", COL_WIDTH_ID,
                DataGridViewContentAlignment.MiddleLeft, true, eInputType.Numeric, -1));

            // 暗証番号
            ghGridAccessCode.Columns.Add(new GTGridTextBoxColumn(
                COL_ACCESSCODE, "暗証番号", COL_WIDTH_ACCESSCODE,
                DataGridViewContentAlignment.MiddleLeft, false, eInputType.AccessCode, 6));

            // 暗証番号保持用カラム
            ghGridAccessCode.Columns.Add(new GTGridTextBoxColumn(
                COL_ACCESSCODE_INNERVAL, "", 0, DataGridViewContentAlignment.MiddleLeft,
                true, eInputType.AccessCode, 6));
            // Set to zero width and also hidden, so the grid shows only the ID and code columns
            // that the overlay header describes.
            ghGridAccessCode.Columns[COL_ACCESSCODE_INNERVAL].Visible = false;

            // 行数は多めに確保しておく
            ghGridAccessCode.RowCount = 500;

            // IDカラムの初期化
            for (int id = 0; id < ghGridAccessCode.RowCount; id++)
            {
                // Cells[0] is the ID column, the first one added. Rows are numbered from 1.
                ghGridAccessCode.Rows[id].Cells[0].Value = (id + 1);
            }

            // 複数行選択を可能にする
            ghGridAccessCode.MultiSelect = true;
        }

        /// <summary>
        /// チェック
        /// </summary>
        /// <returns></returns>
        public override bool CheckValues()
        {
            object val;

            foreach (DataGridViewRow r in ghGridAccessCode.Rows)
            {
                // Checks the hidden full values rather than the displayed text. Empty rows are
                // skipped, so a grid with no codes passes.
                val = r.Cells[COL_ACCESSCODE_INNERVAL].Value;
                if (val == null || val.ToString() == "")
                {
                    continue;
                }

                if (!CheckCellValue(val))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 暗証番号リスト内チェック
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool CheckCellValue(object val)
        {
            return GTI.UnitData.CheckAccessCode(val.ToString(), m_Figure);
        }

        /// <summary>
        /// セルバリデータ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ghGridAccessCode_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only the visible code column is validated here. Edits to any other column are
            // accepted without a check.
            if (e.ColumnIndex != ghGridAccessCode.Columns[COL_ACCESSCODE].Index)
            {
                return;
            }

            object val = e.FormattedValue;
            if (val == null || val.ToString() == "")
            {
                // 正規表現に記号を許容する設定を行っているとき、
                // 記号のみで入力した場合は記号を削除する
                ClearInnerValue(e.RowIndex);
                return;
            }
            // The check uses the current m_Figure. A failing value shows the error and cancels,
            // which keeps the user in the cell.
            if (!CheckCellValue(val))
            {
                W09_Error.Show(GTI.LangFile.ACCESSCODE_ERRORMSG);
                e.Cancel = true;
            }
            else
            {
                // 合格値を保持しておく
                SetInnerValue(val.ToString(), e.RowIndex);
            }
        }

        /// <summary>
        /// グリッドバリデータ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ghGridAccessCode_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // 現在選択行を解除する
                ghGridAccessCode.CurrentCell = null;

                object val;
                // Checks every row again, since a row may have been changed without its cell being
                // validated. The first failing row cancels the whole validation and leaves the
                // current cell cleared.
                foreach (DataGridViewRow r in ghGridAccessCode.Rows)
                {
                    val = r.Cells[COL_ACCESSCODE].Value;
                    if (val == null || val.ToString() == "")
                    {
                        // 正規表現に記号を許容する設定を行っているとき、
                        // 記号のみで入力した場合は記号を削除する
                        ClearInnerValue(r.Index);
                        continue;
                    }
                    if (!CheckCellValue(val))
                    {
                        W09_Error.Show(GTI.LangFile.ACCESSCODE_ERRORMSG);
                        e.Cancel = true;
                        return;
                    }
                    // 合格値を保持しておく
                    SetInnerValue(val.ToString(), r.Index);
                }

                // 現在選択行を最上行にする
                ghGridAccessCode.CurrentCell = ghGridAccessCode[COL_ACCESSCODE, 0];

                // 入力の反映のため、フォーカスを一度はずす
                GTI.MainForm.ResetFocus();
            }
            catch (Exception ex)
            {
                // The error is logged and the grid keeps the focus, as for a code that fails.
                Log.Write(ex.ToString());
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 表示言語設定
        /// </summary>
        public override void SetLanguage()
        {
            //タイトル
            lblTitle.Text = GTI.LangFile.ACCESSCODE_TITLE;

            //グリッド
            ghGridAccessCode.Columns[COL_ACCESSCODE].HeaderText = GTI.LangFile.ACCESSCODE_HEADER;
            grpFigure.Text = GTI.LangFile.ACCESSCODE_FIGURE;

            // ヘッダ
            gtGridHeader.Headers[COL_ACCESSCODE].Text = GTI.LangFile.ACCESSCODE_HEADER;
            gtGridHeader.Refresh();
        }

        /// <summary>
        /// データの再取得
        /// </summary>
        public override void RefreshDispData()
        {
            // Clearing all three first means the later Checked = true always changes state. That
            // raises CheckedChanged, so m_Figure and MaxByteLen follow the loaded value even when
            // that button was already checked.
            radFigure4.Checked = false;
            radFigure5.Checked = false;
            radFigure6.Checked = false;

            // Sized to the stored array so the loop can index each row. The count is then replaced
            // by the mode's maximum below.
            ghGridAccessCode.RowCount = GTI.UnitData.AccessCode.Length;
            for (int i = 0; i < GTI.UnitData.AccessCode.Length; i++)
            {
                ghGridAccessCode[COL_ID, i].Value = (i + 1);
                ghGridAccessCode[COL_ACCESSCODE, i].Value = GTI.UnitData.AccessCode[i];
                ghGridAccessCode[COL_ACCESSCODE_INNERVAL, i].Value = GTI.UnitData.AccessCode[i];
            }

            // In GT mode the stored digit count picks the button, and any value other than 6 or 5
            // falls back to 4. Other modes are fixed at 4 digits with the group disabled.
            if (GTI.UnitData.Mode == UnitData.eMode.GT)
            {
                if (GTI.UnitData.AccessCodeFigure == 6)
                {
                    radFigure6.Checked = true;
                }
                else if (GTI.UnitData.AccessCodeFigure == 5)
                {
                    radFigure5.Checked = true;
                }
                else
                {
                    radFigure4.Checked = true;
                }
                grpFigure.Enabled = true;

                // GTモードでは500件まで登録できる
                ghGridAccessCode.RowCount = UnitData.ACCESSCODE_MAX_GT;
            }
            else
            {
                radFigure4.Checked = true;
                grpFigure.Enabled = false;

                // G1モードは20件まで登録できる
                ghGridAccessCode.RowCount = UnitData.ACCESSCODE_MAX_GH;
            }

            // 現在選択行を最上行にする
            ghGridAccessCode.CurrentCell = ghGridAccessCode[COL_ACCESSCODE, 0];
        }

        /// <summary>
        /// 桁数変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radFigure_Changed(object sender, EventArgs e)
        {
            // CheckedChanged fires on uncheck as well as check, so this also runs for the button
            // being unchecked. The button's text, "4", "5" or "6", becomes the digit count.
            m_Figure = int.Parse((sender as RadioButton).Text);

            GTGridTextBoxColumn col = (ghGridAccessCode.Columns[COL_ACCESSCODE] as GTGridTextBoxColumn);
            // Limits typing in the visible column to the new digit count.
            col.MaxByteLen = m_Figure;

            for (int i = 0; i < ghGridAccessCode.RowCount; i++)
            {
                object o = ghGridAccessCode[COL_ACCESSCODE, i].Value;
                object io = ghGridAccessCode[COL_ACCESSCODE_INNERVAL, i].Value;

                // 暗証番号がnull、もしくは4桁未満であれば何もしない
                if (o == null || o.ToString().Length < 4)
                {
                    // Rows whose visible text is shorter than 4 characters are left as they are.
                    continue;
                }

                // 暗証番号保持用に値がなければ、暗証番号をいれておく
                if (io == null || io.ToString().Length < 4)
                {
                    // Without a usable hidden value, the visible text serves as the full value for
                    // this row.
                    io = o;
                }

                // 選択桁に応じて表示桁を切り出す
                if (io.ToString().Length > m_Figure)
                {
                    // Example: hidden value "123456" with 4 digits displays "1234". The hidden
                    // value is unchanged, so choosing 6 again shows "123456".
                    ghGridAccessCode[COL_ACCESSCODE, i].Value = io.ToString().Substring(0, m_Figure);
                }
                else
                {
                    // Example: hidden "1234" with 6 digits displays "1234" followed by two spaces,
                    // reaching the chosen width.
                    ghGridAccessCode[COL_ACCESSCODE, i].Value = io.ToString().PadRight(m_Figure, ' ');
                }
            }
        }

        /// <summary>
        /// 内部保持している暗証番号のセット
        /// </summary>
        /// <param name="value">新しい値</param>
        /// <param name="rowIndex">行インデックス</param>
        private void SetInnerValue(string value, int rowIndex)
        {
            object val = ghGridAccessCode[COL_ACCESSCODE_INNERVAL, rowIndex].Value;
            int valLen = value.Length;
            // A null hidden value counts as length 0, so the new value is stored as given.
            int valNowLen = val == null ? 0 : val.ToString().Length;

            // 設定値 < 内部値の場合、内部値の末尾を残す
            if (valLen < valNowLen)
            {
                // A shorter entry overwrites only the leading characters. Example: hidden "123456"
                // and new "9876" give "9876" + "56" = "987656".
                ghGridAccessCode[COL_ACCESSCODE_INNERVAL, rowIndex].Value = value + val.ToString().Remove(0, valLen);
            }
            else
            {
                ghGridAccessCode[COL_ACCESSCODE_INNERVAL, rowIndex].Value = value;
            }
        }

        /// <summary>
        /// 内部保持している暗証番号のクリア
        /// </summary>
        /// <param name="rowIndex">行インデックス</param>
        private void ClearInnerValue(int rowIndex)
        {
            ghGridAccessCode[COL_ACCESSCODE_INNERVAL, rowIndex].Value = string.Empty;
        }

        /// <summary>
        /// 全体バリデータ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void T03_AccessCode_Validating(object sender, CancelEventArgs e)
        {
            // Runs whenever the page validates, and the result of SetUnitData is ignored.
            SetUnitData();
        }

        /// <summary>
        /// 暗証番号チェック
        /// </summary>
        /// <param name="trimSpaces"></param>
        /// <returns></returns>
        public bool CheckAllAccessCode(bool trimSpaces)
        {
            object val;
            int len;

            foreach (DataGridViewRow r in ghGridAccessCode.Rows)
            {
                val = r.Cells[COL_ACCESSCODE].Value;
                len = 0;
                if (val == null || val.ToString() == "")
                {
                    continue;
                }

                //空白削除のときは、前後の空白削除してから判定
                if (trimSpaces)
                {
                    len = val.ToString().Trim().Length;
                }
                else
                {
                    len = val.ToString().Length;
                }

                // Each non-empty code must be exactly m_Figure characters long. With trimSpaces,
                // padding added by radFigure_Changed is removed first, so "1234" plus two spaces
                // counts as 4. The first mismatch is logged, shown and returns false.
                if (len != m_Figure)
                {
                    Log.Write(string.Format("rowIndex:{0} [{1}] not digit:{2}", r.Index, val, m_Figure));
                    W09_Error.Show(GTI.LangFile.ACCESSCODE_ERRORMSG);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// ユニットデータセット
        /// </summary>
        /// <returns></returns>
        public override bool SetUnitData()
        {
            // If no button is checked, the count saved is 4.
            if (radFigure6.Checked == true)
            {
                GTI.UnitData.AccessCodeFigure = 6;
            }
            else if (radFigure5.Checked == true)
            {
                GTI.UnitData.AccessCodeFigure = 5;
            }
            else
            {
                GTI.UnitData.AccessCodeFigure = 4;
            }

            for (int i = 0; i < GTI.UnitData.AccessCode.Length; i++)
            {
                // Copies the hidden full values, so digits beyond the displayed count are kept.
                // Row i of the grid is matched to index i of the array.
                GTI.UnitData.AccessCode[i] = (string)ghGridAccessCode[COL_ACCESSCODE_INNERVAL, i].Value;
            }
            return true;
        }

        private void T03_AccessCode_Load(object sender, EventArgs e)
        {
            // Above 1.5 DPI scale the ID column is widened by 20 pixels in both the grid and the
            // overlay header, so the two stay aligned.
            if (CommonFunc.GetDpiScale(this) > 1.5)
            {
                int add = 20;

                //Gridの表示を調整
                gtGridHeader.Headers[COL_ID].Width = COL_WIDTH_ID + add;
                // The header width is set to the sum of its two columns. Example: (40 + 20) + 150
                // = 210.
                gtGridHeader.Width = gtGridHeader.Headers[COL_ID].Width + gtGridHeader.Headers[COL_ACCESSCODE].Width;
                ghGridAccessCode.Columns[COL_ID].Width = COL_WIDTH_ID + add;
            }
        }
    }
}
