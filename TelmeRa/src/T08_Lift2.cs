/*
 * A tab page showing, for each residence call button, an output value per elevator in a
 * GTLcOutputControl grid, and writing those values back to GTI.UnitData. RefreshDispData rebuilds
 * a fixed-size grid through Clear, fills it from residence records and LcOutput, then sorts it by
 * the sort button's state. DispWindow also greys out columns of elevators whose Connect is 0. Sort
 * moves rows that have a room number or name to the top and renumbers the call buttons of the
 * blank rows. When the grid validates, SetUnitData parses every row back into LcOutput.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelmeRa.Common;
using TelmeRa.GUIControls;

namespace TelmeRa
{
    /// <summary>
    /// 
    /// </summary>
    [ToolboxItem(false)]
    public partial class T08_Lift2 : T00_TabWindowBase
    {
        #region コンストラクタ
        /// <summary>
        /// 
        /// </summary>
        public T08_Lift2()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the language texts replace the designer's fixed
            // labels.
            SetLanguage();
        }

        /// <summary>
        /// 
        /// </summary>
        public override void SetLanguage()
        {
            btnSort.Texts = new string[] { GTI.LangFile.LIFT2_SORT1, GTI.LangFile.LIFT2_SORT2 };
            ghLc.btnColCallButton.Text = GTI.LangFile.RESIDENCE_KEY_TITLE;
            ghLc.btnColRoomNo.Text = GTI.LangFile.RESIDENCE_ROOMNO_TITLE;
            ghLc.btnColRoomName.Text = GTI.LangFile.RESIDENCE_NAMELIST_TITLE;
            ghLc.btnColGhwLcID.Text = GTI.LangFile.LIFT2_LCNO;
            ghLc.btnColRelayNo.Text = GTI.LangFile.LIFT2_RYNO;
            ghLc.menuCellPaste.Text = GTI.LangFile.LIFT2_RMENU_APPLY;
            ghLc.menuColCopy.Text = GTI.LangFile.LIFT2_RMENU_1COL_COPY;
            ghLc.menuColPaste.Text = GTI.LangFile.LIFT2_RMENU_1COL_PAST;
            ghLc.menuRowCopy.Text = GTI.LangFile.LIFT2_RMENU_1ROW_COPY;
            ghLc.menuRowPaste.Text = GTI.LangFile.LIFT2_RMENU_1ROW_PAST;
            btnSort.SortIndex = btnSort.SortIndex;
        }
        #endregion

        #region 基底クラスメソッドの実装
		public override void RefreshDispData()
        {
            try
            {
                // Clear sets up RESIDENCE_MAX rows numbered 1 upward, which the ID-based row
                // indexing below depends on.
                Clear();

                TelmeRa.Common.ResidenceInfo[] ResidenceInfoList 
                    = GTI.UnitData.GetResidenceData(Common.ResidenceComparer.eSortItem.RoomNo);

                for(int DataRowIndex = 0; DataRowIndex < ResidenceInfoList.Length; DataRowIndex++ )
                {
                    // Residence ID 1 maps to row 0; an ID outside 1..RESIDENCE_MAX makes the
                    // indexer throw, and the error dialog below shows it.
                    int DispRowIndex = ResidenceInfoList[DataRowIndex].ID-1;
                    // 呼出ボタン番号
                    ghLc.ghGridLcRelay[GTLcOutputControl.COL_CALLBUTTON, DispRowIndex].Value = ResidenceInfoList[DataRowIndex].ID;
                    // 部屋番号
                    ghLc.ghGridLcRelay[GTLcOutputControl.COL_ROOMNO, DispRowIndex].Value = ResidenceInfoList[DataRowIndex].RoomNo;
                    // 名前
                    ghLc.ghGridLcRelay[GTLcOutputControl.COL_ROOMNAME, DispRowIndex].Value = ResidenceInfoList[DataRowIndex].RoomName;
                }
                // エレベーター情報
                TelmeRa.Common.ResidenceElevatorInfo[] lcOutputList = GTI.UnitData.LcOutput;
                for (int i = 0; i < lcOutputList.Length; i++)
                {
                    int DispRowIndex = -1;
                    // Rows are found by the call-button number written in Clear; LcOutput entries
                    // with no matching row are skipped.
                    for (int j = 0; j < ghLc.ghGridLcRelay.Rows.Count; j++)
                    {
                        if (lcOutputList[i].ID.Equals(ghLc.ghGridLcRelay[GTLcOutputControl.COL_CALLBUTTON, j].Value))
                        {
                            DispRowIndex = j;
                            break;
                        }
                    }
                    if (DispRowIndex < 0)
                    {
                        continue;
                    }
                    for (int j = 0; j < lcOutputList[i].ElevatorInfo.Length; j++)
                    {
                        // Elevator columns are numbered from 1, so ElevatorInfo[0] goes into the
                        // column named with 1.
                        string colName = string.Format(GTLcOutputControl.COL_LCID, j + 1);
                        ghLc.ghGridLcRelay[colName, DispRowIndex].Value = lcOutputList[i].ElevatorInfo[j];
                    }
                }
                // SortIndex names the order the button will apply next, so the shown order is the
                // other one: 0 sorts by name, matching the state btnSort_Click leaves after
                // sorting by name.
                if (btnSort.SortIndex == 0)
                {
                    Sort(GTLcOutputControl.COL_ROOMNAME, GTLcOutputControl.COL_ROOMNO);
                }
                else
                {
                    Sort(GTLcOutputControl.COL_ROOMNO, GTLcOutputControl.COL_ROOMNAME);
                }
                // Row 0 always exists here, because Clear created RESIDENCE_MAX rows.
                ghLc.ghGridLcRelay.CurrentCell = ghLc.ghGridLcRelay[string.Format(GTLcOutputControl.COL_LCID, 1), 0];


            }
            catch (Exception ex)
            {
                W99_SystemError.Show(ex);
            }
        }
		#endregion

        #region イベント登録/解除
        private void Clear()
        {
            ghLc.ghGridLcRelay.Rows.Clear();
            // Setting RowCount on the emptied grid creates that many blank rows.
            ghLc.ghGridLcRelay.RowCount = UnitData.RESIDENCE_MAX;
            for (int i = 0; i < ghLc.ghGridLcRelay.RowCount; i++)
            {
                ghLc.ghGridLcRelay[GTLcOutputControl.COL_CALLBUTTON, i].Value = i + 1;
            }
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            if (btnSort.SortIndex == 0)
            {
                // 部屋番号順
                Sort(GTLcOutputControl.COL_ROOMNO, GTLcOutputControl.COL_ROOMNAME);
            }
            else
            {
                // 名前順
                Sort(GTLcOutputControl.COL_ROOMNAME, GTLcOutputControl.COL_ROOMNO);
            }
            // Flips the button to the other order after applying this one, which also refreshes
            // its label.
            btnSort.SortIndex = (btnSort.SortIndex == 0) ? 1 : 0;
        }

        private void Sort(string key1,string key2)
        {
            // The current cell is cleared while rows move and is set to the first elevator column,
            // row 0, at the end.
            ghLc.ghGridLcRelay.CurrentCell = null;
            List<DataGridViewRow> rowList = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in ghLc.ghGridLcRelay.Rows)
            {
                // Rows with both room number and name empty are left out; these cells are cast to
                // string, so they must hold strings or null.
                if (string.IsNullOrEmpty((string)(row.Cells[GTLcOutputControl.COL_ROOMNO].Value)) &&
                    string.IsNullOrEmpty((string)(row.Cells[GTLcOutputControl.COL_ROOMNAME].Value)))
                {
                    continue;
                }
                rowList.Add(row);
            }
            rowList.Sort(new T04_Residence.ResidenceComparerGrid(key1,key2));
            int insIndex = 0;
            foreach( DataGridViewRow row in rowList )
            {
                // Each sorted row is removed and put back at the next top position, so sorted rows
                // fill the top in order and blank rows follow.
                ghLc.ghGridLcRelay.Rows.Remove(row);
                ghLc.ghGridLcRelay.Rows.Insert(insIndex, row);
                insIndex++;
            }
            ghLc.ghGridLcRelay.RowCount = UnitData.RESIDENCE_MAX;

            // Call numbers not held by any sorted row are collected in ascending order and written
            // to the blank rows below. Example: RESIDENCE_MAX 5 and sorted rows holding 4 and 2
            // give blank rows 1, 3, 5.
            List<int> callNoList = new List<int>();
            for (int i = 0; i < UnitData.RESIDENCE_MAX; i++)
            {
                bool found = false;
                for (int j = 0; j < rowList.Count; j++ )
                {
                    if( (i+1).Equals(ghLc.ghGridLcRelay.Rows[j].Cells[GTLcOutputControl.COL_CALLBUTTON].Value)) {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    callNoList.Add(i + 1);
                }
            }
            for (int i = 0; i < callNoList.Count; i++)
            {
                ghLc.ghGridLcRelay.Rows[i+rowList.Count].Cells[GTLcOutputControl.COL_CALLBUTTON].Value = callNoList[i];
            }
            ghLc.ghGridLcRelay.CurrentCell = ghLc.ghGridLcRelay[string.Format(GTLcOutputControl.COL_LCID, 1), 0];
        }

        private void ghLc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Saves on every validation and never sets e.Cancel, so focus can always leave the
            // grid.
            SetUnitData();
            GTI.MainForm.ResetFocus();
        }

        public override void DispWindow()
        {
            RefreshDispData();
            TelmeRa.Common.ElevatorInfo[] elvInfos = GTI.UnitData.Elevator;
            for (int i = 0; i < elvInfos.Length; i++)
            {
                string idName = string.Format(GTLcOutputControl.COL_LCID, i + 1);
                // Connect 0 greys both the column's cells and that elevator's header button; any
                // other value shows them in black on white.
                if (elvInfos[i].Connect == 0)
                {
                    ghLc.ghGridLcRelay.Columns[idName].DefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.Control);
                    ghLc.ghGridLcRelay.Columns[idName].DefaultCellStyle.ForeColor = Color.FromKnownColor(KnownColor.ControlDark);
                    ghLc.LcIdButtons[i].ForeColor = Color.FromKnownColor(KnownColor.ControlDark);
                }
                else
                {
                    ghLc.ghGridLcRelay.Columns[idName].DefaultCellStyle.BackColor = Color.White;
                    ghLc.ghGridLcRelay.Columns[idName].DefaultCellStyle.ForeColor = Color.Black;
                    ghLc.LcIdButtons[i].ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Every row's call-button cell must hold a number between 1 and the length of LcOutput.
        /// Empty or null elevator cells store 0; non-numeric text makes int.Parse throw, and
        /// nothing here catches it. Example: call button 3 with "12" in elevator column 2 sets
        /// LcOutput[2].ElevatorInfo[1] to 12. The result is always true.
        /// </summary>
        public override bool SetUnitData()
        {
            foreach (DataGridViewRow row in ghLc.ghGridLcRelay.Rows)
            {
                int CallSpotNo = int.Parse(row.Cells[GTLcOutputControl.COL_CALLBUTTON].Value.ToString());
                // Reads ELEVATOR_MAX elevator columns, so the grid must have a column of each such
                // name.
                for (int i = 0; i < UnitData.ELEVATOR_MAX; i++)
                {
                    string colName = string.Format(GTLcOutputControl.COL_LCID, i + 1);
                    object wkCellData = row.Cells[colName].Value;
                    if (wkCellData == null) {
                        wkCellData = "";
                    }

                    int 出力 = 0;
                    if (string.IsNullOrEmpty(wkCellData.ToString()))
                    {
                        出力 = 0;
                    }
                    else
                    {
                        出力 = int.Parse(wkCellData.ToString());
                    }
                    GTI.UnitData.LcOutput[CallSpotNo - 1].ElevatorInfo[i] = 出力;
                }
            }
            return true;
        }
        #endregion

    }
}
