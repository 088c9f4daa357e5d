/*
 * Edits the residence table: each grid row stands for one call button and holds a room number, a
 * room name and up to four linked-room entries. Clear rebuilds the rows empty, and RefreshDispData
 * fills them from unit data, placing each entry at row ID - 1 before re-sorting. GetResidence
 * turns the rows back into an array indexed by ID - 1 for CheckValues and SetUnitData, whatever
 * the current row order. Sorting reorders the same row objects, so the values move with their call
 * button number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TelmeRa.Common;
using TelmeRa.GUIControls;

namespace TelmeRa
{
	/// <summary>
	/// 居住者(宛名テーブル)設定画面
	/// </summary>
	[ToolboxItem(false)]
	public class T04_Residence : T00_TabWindowBase
	{
		#region 定数

		private const string COL_CALLBUTTON = "colCallButton";
		private const string COL_ROOMNO = "colRoomNo";
		private const string COL_ROOMNAME = "colRoomName";
		/// <summary>{0} は連動居室 1～4</summary>
		private const string COL_LINK = "colLink{0}";
		/// <summary>
		/// LINK_NUM sets both the number of linked-room columns and the length of each row's link
		/// array.
		/// </summary>
		private const int LINK_NUM = 4;

		#endregion

		#region コントロール

		private System.Windows.Forms.Label lblTitle;
		private TelmeRa.GUIControls.GTSortButton btnSort;
		private TelmeRa.GUIControls.GTGrid ghGridResidence;

		#endregion

		public T04_Residence()
		{
			InitializeComponent();
			InitializeGrid();
			SetLanguage();
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnSort = new TelmeRa.GUIControls.GTSortButton();
			this.ghGridResidence = new TelmeRa.GUIControls.GTGrid();
			((System.ComponentModel.ISupportInitialize)(this.ghGridResidence)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(20, 20);
			this.lblTitle.Name = "lblTitle";
			// 
			// btnSort
			// 
			this.btnSort.Location = new System.Drawing.Point(22, 44);
			this.btnSort.Name = "btnSort";
			this.btnSort.Size = new System.Drawing.Size(140, 23);
			this.btnSort.TabIndex = 1;
			this.btnSort.UseVisualStyleBackColor = true;
			this.btnSort.Click += new System.EventHandler(this.btnSort_Click);
			// 
			// ghGridResidence
			// 
			this.ghGridResidence.AllowUserToAddRows = false;
			this.ghGridResidence.AllowUserToDeleteRows = false;
			this.ghGridResidence.Location = new System.Drawing.Point(22, 76);
			this.ghGridResidence.Name = "ghGridResidence";
			this.ghGridResidence.RowHeadersVisible = false;
			this.ghGridResidence.Size = new System.Drawing.Size(680, 300);
			this.ghGridResidence.TabIndex = 0;
			this.ghGridResidence.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ghGridResidence_CellValueChanged);
			// 
			// T04_Residence
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.btnSort);
			this.Controls.Add(this.ghGridResidence);
			this.Name = "T04_Residence";
			this.Validating += new System.ComponentModel.CancelEventHandler(this.CheckAndSetUnitData);
			this.Size = new System.Drawing.Size(720, 400);
			((System.ComponentModel.ISupportInitialize)(this.ghGridResidence)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// グリッドの初期化
		/// </summary>
		private void InitializeGrid()
		{
			ghGridResidence.GridType = GTGrid.eGridType.Residence;
			// The call button column is read-only with no byte limit; Clear sets its values, and
			// they identify each row.
			ghGridResidence.Columns.Add(new GTGridTextBoxColumn(COL_CALLBUTTON, "", 60,
				DataGridViewContentAlignment.MiddleLeft, true, eInputType.Numeric, -1));
			ghGridResidence.Columns.Add(new GTGridTextBoxColumn(COL_ROOMNO, "", 100,
				DataGridViewContentAlignment.MiddleLeft, false, eInputType.RoomNo, 6));
			ghGridResidence.Columns.Add(new GTGridTextBoxColumn(COL_ROOMNAME, "", 260,
				DataGridViewContentAlignment.MiddleLeft, false, eInputType.RoomName, UnitData.ELEVATOR_MAX));
			for (int i = 1; i <= LINK_NUM; i++)
			{
				ghGridResidence.Columns.Add(new GTGridTextBoxColumn(string.Format(COL_LINK, i), i.ToString(), 60,
					DataGridViewContentAlignment.MiddleLeft, false, eInputType.LinkDisp, 4));
			}
			Clear();
			DispLink(false);
		}

		/// <summary>
		/// 言語の設定を行う
		/// </summary>
		public override void SetLanguage()
		{
			lblTitle.Text = GTI.LangFile.RESIDENCE_TITLE;
			btnSort.Texts = new string[] { GTI.LangFile.LIFT2_SORT1, GTI.LangFile.LIFT2_SORT2 };
			// Reassigns the current index so that its setter runs again with the new Texts.
			btnSort.SortIndex = btnSort.SortIndex;
			ghGridResidence.Columns[COL_CALLBUTTON].HeaderText = GTI.LangFile.RESIDENCE_KEY_TITLE;
			ghGridResidence.Columns[COL_ROOMNO].HeaderText = GTI.LangFile.RESIDENCE_ROOMNO_TITLE;
			ghGridResidence.Columns[COL_ROOMNAME].HeaderText = GTI.LangFile.RESIDENCE_NAMELIST_TITLE;
		}

		/// <summary>
		/// データを画面に表示する
		/// </summary>
		public override void RefreshDispData()
		{
			// 呼出名称の最大文字数はモードで変わる(CheckResidenceと同じ)
			((GTGridTextBoxColumn)ghGridResidence.Columns[COL_ROOMNAME]).MaxByteLen =
				(GTI.UnitData.Mode == UnitData.eMode.GH) ? UnitData.ELEVATOR_MAX : 32;

			Clear();
			// Clear has just rebuilt the rows in ID order, so ID 3 goes to row index 2 whatever
			// sort was shown before.
			foreach (ResidenceInfo info in GTI.UnitData.GetResidenceData(ResidenceComparer.eSortItem.RoomNo))
			{
				// 行は呼出ボタン番号(ID)順に並んでいる
				DataGridViewRow row = ghGridResidence.Rows[info.ID - 1];
				row.Cells[COL_ROOMNO].Value = info.RoomNo;
				row.Cells[COL_ROOMNAME].Value = info.RoomName;
				// A null or short link array fills only the columns it has; the rest stay empty
				// from Clear.
				for (int i = 0; i < LINK_NUM && info.Link != null && i < info.Link.Length; i++)
				{
					row.Cells[string.Format(COL_LINK, i + 1)].Value = CommonFunc.ConvertLinkData(info.Link[i], true);
				}
			}
			// ボタンは次の並び順を表示しているので、今の並び順はその逆
			Sort(btnSort.SortIndex == 0 ? COL_ROOMNAME : COL_ROOMNO);
		}

		/// <summary>
		/// 入力値をチェックする(UnitData.CheckResidenceと同じ規則)
		/// </summary>
		public override bool CheckValues()
		{
			ResidenceInfo[] residence;
			try
			{
				residence = GetResidence();
			}
			catch (Exception ex)
			{
				// 連動居室の表記が正しくない
				Log.Write(ex.ToString());
				W09_Error.Show(GTI.LangFile.RESIDENCE_ERRORMSG);
				return false;
			}

			// The checks run in this order, and the first failure shows its message and stops:
			// missing room numbers, then duplicates, then the remaining rules.
			if (!GTI.UnitData.CheckResidenceNecessary(residence))
			{
				W09_Error.Show(GTI.LangFile.RESIDENCE_NOROOMNO);
				return false;
			}
			if (!GTI.UnitData.CheckResidenceOverlap(residence))
			{
				W09_Error.Show(GTI.LangFile.RESIDENCE_OVERLAP);
				return false;
			}
			if (!GTI.UnitData.CheckResidence(residence))
			{
				W09_Error.Show(GTI.LangFile.RESIDENCE_ERRORMSG);
				return false;
			}
			return true;
		}

		/// <summary>
		/// ユニットデータに入力値を反映する
		/// </summary>
		public override bool SetUnitData()
		{
			// GetResidence is not guarded here; CheckAndSetUnitData calls this only after
			// CheckValues has succeeded.
			GTI.UnitData.Residence = GetResidence();
			return true;
		}

		/// <summary>
		/// 画面の入力値から宛名テーブルを作成する(添字は ID - 1)
		/// </summary>
		private ResidenceInfo[] GetResidence()
		{
			// EndEdit commits a cell that is still being edited so that its text is read.
			ghGridResidence.EndEdit();
			ResidenceInfo[] residence = new ResidenceInfo[UnitData.RESIDENCE_MAX];
			foreach (DataGridViewRow row in ghGridResidence.Rows)
			{
				// The call button cell holds the int set by Clear, and the array slot comes from
				// it rather than from the row's position, so any sort order yields the same array.
				int id = (int)row.Cells[COL_CALLBUTTON].Value;
				string[] link = new string[LINK_NUM];
				for (int i = 0; i < LINK_NUM; i++)
				{
					link[i] = CommonFunc.ConvertLinkData(GetText(row, string.Format(COL_LINK, i + 1)), false);
				}
				residence[id - 1] = new ResidenceInfo(id, GetText(row, COL_ROOMNO), GetText(row, COL_ROOMNAME), link);
			}
			return residence;
		}

		private static string GetText(DataGridViewRow row, string colName)
		{
			object val = row.Cells[colName].Value;
			return (val == null) ? "" : val.ToString();
		}

		/// <summary>
		/// 連動居室列の表示切替
		/// </summary>
		public void DispLink(bool disp)
		{
			for (int i = 1; i <= LINK_NUM; i++)
			{
				ghGridResidence.Columns[string.Format(COL_LINK, i)].Visible = disp;
			}
		}

		/// <summary>
		/// 名前順に並べ替える
		/// </summary>
		public void SortByName()
		{
			Sort(COL_ROOMNAME);
			btnSort.SortIndex = 0;
		}

		private void btnSort_Click(object sender, EventArgs e)
		{
			// ボタンには次に押したときの並び順を表示している
			if (btnSort.SortIndex == 0)
			{
				Sort(COL_ROOMNO);
			}
			else
			{
				Sort(COL_ROOMNAME);
			}
			btnSort.SortIndex = (btnSort.SortIndex == 0) ? 1 : 0;
		}

		/// <summary>
		/// 入力のある行を並べ替え、空の行は呼出ボタン番号順に後ろへ置く
		/// </summary>
		private void Sort(string key)
		{
			ghGridResidence.EndEdit();
			ghGridResidence.CurrentCell = null;
			List<DataGridViewRow> rowList = new List<DataGridViewRow>();
			List<DataGridViewRow> emptyList = new List<DataGridViewRow>();
			foreach (DataGridViewRow row in ghGridResidence.Rows)
			{
				// A row counts as empty only when both room number and name are blank; link
				// entries alone do not keep it in the sorted part.
				if (GetText(row, COL_ROOMNO) == "" && GetText(row, COL_ROOMNAME) == "")
				{
					emptyList.Add(row);
				}
				else
				{
					rowList.Add(row);
				}
			}
			// Ties on the chosen column fall back to the other one: sorting by name breaks ties by
			// room number, and sorting by room number breaks ties by name.
			rowList.Sort(new ResidenceComparerGrid(key, key == COL_ROOMNO ? COL_ROOMNAME : COL_ROOMNO));
			// Empty rows go last in call button order; for example, IDs 7 and 2 become 2, 7.
			emptyList.Sort((x, y) => ((int)x.Cells[COL_CALLBUTTON].Value).CompareTo((int)y.Cells[COL_CALLBUTTON].Value));
			rowList.AddRange(emptyList);
			ghGridResidence.Rows.Clear();
			// The same row objects are re-added, so cell values stay with their rows.
			ghGridResidence.Rows.AddRange(rowList.ToArray());
		}

		/// <summary>
		/// 500行を呼出ボタン番号順に空で作り直す
		/// </summary>
		private void Clear()
		{
			ghGridResidence.Rows.Clear();
			ghGridResidence.RowCount = UnitData.RESIDENCE_MAX;
			for (int i = 0; i < ghGridResidence.RowCount; i++)
			{
				// Row i gets call button number i + 1, the ID that GetResidence and
				// RefreshDispData rely on.
				ghGridResidence[COL_CALLBUTTON, i].Value = i + 1;
			}
		}

		private void ghGridResidence_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// 編集状態に変更
			GTI.UnitData.EditMode = UnitData.eEditMode.Editting;
		}

		/// <summary>
		/// グリッドの行を部屋番号・名称で比較する(ResidenceComparerと同じ規則)
		/// </summary>
		public class ResidenceComparerGrid : IComparer<DataGridViewRow>
		{
			private string m_Key1;
			private string m_Key2;

			/// <param name="key1">第1ソート項目の列名</param>
			/// <param name="key2">第2ソート項目の列名</param>
			public ResidenceComparerGrid(string key1, string key2)
			{
				m_Key1 = key1;
				m_Key2 = key2;
			}

			public int Compare(DataGridViewRow x, DataGridViewRow y)
			{
				int compareVal = CompareCell(m_Key1, x, y);
				if (compareVal == 0)
				{
					compareVal = CompareCell(m_Key2, x, y);
				}
				return compareVal;
			}

			private static int CompareCell(string key, DataGridViewRow x, DataGridViewRow y)
			{
				ResidenceComparer.eSortItem item = (key == COL_ROOMNAME)
					? ResidenceComparer.eSortItem.RoomName : ResidenceComparer.eSortItem.RoomNo;
				// Wrapping each cell value in a ResidenceInfo lets the grid reuse
				// ResidenceComparer's ordering for that item.
				return new ResidenceComparer(item).Compare(ToInfo(key, x), ToInfo(key, y));
			}

			private static ResidenceInfo ToInfo(string key, DataGridViewRow row)
			{
				// 比較する列の値だけを持つ居室情報(もう一方の項目は同じ空値にして比較に影響させない)
				string val = GetText(row, key);
				return (key == COL_ROOMNAME) ? new ResidenceInfo(0, "", val, null) : new ResidenceInfo(0, val, "", null);
			}
		}
	}
}
