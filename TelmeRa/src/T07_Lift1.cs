/*
 * Binds the lift definition tab to GTI.UnitData. Sixteen elevator rows and sixteen connection
 * labels are gathered into lists in ID order, so list index i matches GTI.UnitData.Elevator[i] and
 * ElevatorConnectState[i]. RefreshDispData copies the stored values into the rows and label
 * states. SetUnitData, which also runs when the tab validates, copies the rows back. SetLanguage
 * relabels the headers and the combo items of every row, while the connection-check button opens a
 * Comm session and SetConnectState records the per-lift result by enabling the label of each lift
 * reported connected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms;
using TelmeRa.Common;

namespace TelmeRa
{
    /// <summary>
    /// リフト定義画面
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class T07_Lift1 : T00_TabWindowBase
    {
        #region メンバー
        /// <summary>
        /// Holds the rows in ID order 1 to 16, independent of the order they were added to
        /// Controls; index 0 is the control with ID 1.
        /// </summary>
        List<GUIControls.GTElevatorControl> m_ElevatorList = null;                      // リフトコントロールリスト

        /// <summary>
        /// Connection indicator labels lblC1 to lblC16 in the same index order as m_ElevatorList;
        /// an enabled label marks a lift found connected.
        /// </summary>
        List<Label> m_LabelConnList = null;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public T07_Lift1()
        {
            // Must run first: InitializeMember reads the designer fields, which stay null until
            // InitializeComponent creates them, and SetLanguage walks m_ElevatorList, so it must
            // follow InitializeMember.
            InitializeComponent();
            InitializeMember();
            SetLanguage();
        }

        /// <summary>
        /// メンバー初期化
        /// </summary>
        private void InitializeMember()
        {
            m_ElevatorList = new List<GUIControls.GTElevatorControl>();
            m_ElevatorList.Add(ghElevatorControl1);
            m_ElevatorList.Add(ghElevatorControl2);
            m_ElevatorList.Add(ghElevatorControl3);
            m_ElevatorList.Add(ghElevatorControl4);
            m_ElevatorList.Add(ghElevatorControl5);
            m_ElevatorList.Add(ghElevatorControl6);
            m_ElevatorList.Add(ghElevatorControl7);
            m_ElevatorList.Add(ghElevatorControl8);
            m_ElevatorList.Add(ghElevatorControl9);
            m_ElevatorList.Add(ghElevatorControl10);
            m_ElevatorList.Add(ghElevatorControl11);
            m_ElevatorList.Add(ghElevatorControl12);
            m_ElevatorList.Add(ghElevatorControl13);
            m_ElevatorList.Add(ghElevatorControl14);
            m_ElevatorList.Add(ghElevatorControl15);
            m_ElevatorList.Add(ghElevatorControl16);

            m_LabelConnList = new List<Label>();
            m_LabelConnList.Add(lblC1);
            m_LabelConnList.Add(lblC2);
            m_LabelConnList.Add(lblC3);
            m_LabelConnList.Add(lblC4);
            m_LabelConnList.Add(lblC5);
            m_LabelConnList.Add(lblC6);
            m_LabelConnList.Add(lblC7);
            m_LabelConnList.Add(lblC8);
            m_LabelConnList.Add(lblC9);
            m_LabelConnList.Add(lblC10);
            m_LabelConnList.Add(lblC11);
            m_LabelConnList.Add(lblC12);
            m_LabelConnList.Add(lblC13);
            m_LabelConnList.Add(lblC14);
            m_LabelConnList.Add(lblC15);
            m_LabelConnList.Add(lblC16);
        }
        #endregion

        #region 共通メソッド
        /// <summary>
        /// 画面に表示している文字列を言語ファイルに定義されている文字列で
        /// 表示する
        /// </summary>
        public override void SetLanguage()
        {
            lblConnect1.Text = GTI.LangFile.LIFT1_TITLE_CONNECT;
            lblConnect2.Text = GTI.LangFile.LIFT1_TITLE_CONNECT;
            lblRelay1.Text = GTI.LangFile.LIFT1_TITLE_RELAY;
            lblRelay2.Text = GTI.LangFile.LIFT1_TITLE_RELAY;
            lblActionTime1.Text = GTI.LangFile.LIFT1_TITLE_TIME;
            lblActionTime2.Text = GTI.LangFile.LIFT1_TITLE_TIME;
            foreach (GUIControls.GTElevatorControl oControl in m_ElevatorList)
            {
                // Overwrites existing items rather than adding, so each combo must already hold at
                // least two entries; indices 0 and 1 are the same ones RefreshDispData and
                // SetUnitData exchange with Connect and ContactType.
                oControl.cmbConnect.Items[0] = GTI.LangFile.CMB_NOTCONNECT;
                oControl.cmbConnect.Items[1] = GTI.LangFile.CMB_CONNECT;
                oControl.cmbRelay.Items[0] = GTI.LangFile.CMB_MAKE;
                oControl.cmbRelay.Items[1] = GTI.LangFile.CMB_BREAK;
                oControl.lblUnit.Text = GTI.LangFile.LIFT1_SEC;
            }
            grpConnect.Text = GTI.LangFile.LIFT1_FRAME_CONNECT;
            btnConnect.Text = GTI.LangFile.LIFT1_CONFIRM;

        }

        /// <summary>
        /// GTIの情報を画面に設定する。
        /// </summary>
        public override void RefreshDispData()
        {
            //リフト情報を画面に設定する。
            for (int liIdx = 0; liIdx < UnitData.ELEVATOR_MAX; liIdx++)
            {
                // The stored values are used directly as combo indices, so Connect and ContactType
                // must be valid item indices here; ELEVATOR_MAX may not exceed the sixteen rows in
                // the list.
                m_ElevatorList[liIdx].cmbConnect.SelectedIndex = GTI.UnitData.Elevator[liIdx].Connect;
                m_ElevatorList[liIdx].cmbRelay.SelectedIndex = GTI.UnitData.Elevator[liIdx].ContactType;
                // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored time lies
                // outside the control's Minimum and Maximum.
                m_ElevatorList[liIdx].nudActionTime.Value = GTI.UnitData.Elevator[liIdx].ActionTime;
            }

            // The array length, not ELEVATOR_MAX, bounds this loop; an array longer than sixteen
            // would run past the label list.
            bool[] state = GTI.UnitData.ElevatorConnectState;
            for (int i = 0; i < state.Length; i++)
            {
                m_LabelConnList[i].Enabled = state[i];
            }
        }
        
        /// <summary>
        /// 画面の検証時に発生するイベントメソッド
        /// </summary>
        private void T07_Lift1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Copies the rows back whenever the tab validates; the result is not used to cancel
            // validation.
            SetUnitData();
        }
        
        /// <summary>
        /// 画面のデータをGTIに設定する。
        /// </summary>
        public override bool SetUnitData()
        {
            //リフト情報
            for (int liIdx = 0; liIdx < UnitData.ELEVATOR_MAX; liIdx++)
            {
                // ID comes from the designer-set value on each row, e.g. index 0 writes ID 1.
                GTI.UnitData.Elevator[liIdx].ID = m_ElevatorList[liIdx].ID;
                GTI.UnitData.Elevator[liIdx].Connect = m_ElevatorList[liIdx].cmbConnect.SelectedIndex;
                GTI.UnitData.Elevator[liIdx].ContactType = m_ElevatorList[liIdx].cmbRelay.SelectedIndex;
                // The cast from decimal truncates any fraction, e.g. 2.7 becomes 2.
                GTI.UnitData.Elevator[liIdx].ActionTime = (int)m_ElevatorList[liIdx].nudActionTime.Value;
            }
            return true;
        }

        /// <summary>
        /// 接続確認ボタンを押下したときに発生するイベントメソッド
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the Comm object even when ConfirmConnect throws.
                using (Comm oComm = new Comm())
                {
                    if (oComm.ConfirmConnect())
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from creating or disposing Comm, is reported in the
                // error dialog instead of propagating out of the click handler.
                W99_SystemError.Show(ex);
            }
        }

        /// <summary>
        /// 接続確認できたリフトにチェックを付ける
        /// </summary>
        /// <param name="bState">リフトごとの接続状態</param>
        public void SetConnectState(bool[] bState)
        {
            // Keeps the array itself, so RefreshDispData later restores the same label states from
            // GTI.UnitData.ElevatorConnectState.
            GTI.UnitData.ElevatorConnectState = bState;
            for (int i = 0; i < bState.Length; i++)
            {
                m_LabelConnList[i].Enabled = bState[i];
            }
        }

        #endregion
    }
}
