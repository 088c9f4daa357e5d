/*
 * A settings tab with three groups of controls whose drop-down lists are filled with localized
 * texts. It loads each list's selected index and two slider positions from GTI.UnitData in
 * RefreshDispData and writes them back in SetUnitData, which runs when the control validates. The
 * constructor must run InitializeComponent, then Init, then SetLanguage: Init adds the list items
 * and SetLanguage rewrites them in place by index. Each group has a check box that enables or
 * disables it, and SetUnitData also stores the check states in UnitData.
 */
using System;
using System.Windows.Forms;

namespace TelmeRa
{
    /// <summary>
    ///T09 Unit Setting
    /// </summary>
    public class T09_TerminalSetting : T00_TabWindowBase
    {
        /// <summary>
        /// Reports the state of the hidden check boxes. Init sets all three to checked, and the
        /// check boxes are invisible, so each reads true unless other code changes it.
        /// </summary>
        public bool IsChecked_GTNS
        {
            get { return chkNS.Checked; }
        }
        public bool IsChecked_GTMK
        {
            get { return chkMK.Checked; }
        }
        public bool IsChecked_GTNDM
        {
            get { return chkNDM.Checked; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public T09_TerminalSetting()
        {
            // The order matters. Init needs the controls that InitializeComponent creates, and
            // SetLanguage assigns Items[0], Items[1] and so on, which throws
            // ArgumentOutOfRangeException unless Init has already added that many items.
            InitializeComponent();
            Init();
            SetLanguage();
        }

        /// <summary>
        /// Combo Box Init
        /// </summary>
        private void Init()
        {
            // The designer leaves the boxes unchecked, so checking them here raises CheckedChanged
            // and the handlers enable the groups. The explicit Enabled lines below give the same
            // result even if no event fires.
            chkNS.Checked = true;
            chkMK.Checked = true;
            chkNDM.Checked = true;

            grpNS.Enabled = true;
            grpMK.Enabled = true;
            grpNDM.Enabled = true;

            string[] strItems;

            //  order
            strItems = new string[2];
            // The position of each item is the value kept in UnitData. For example, a stored
            // search order of 0 selects the name entry and 1 selects the room-number entry, so
            // reordering these lines changes what saved data means.
            strItems[0] = GTI.LangFile.CMB_ORDER_NAME;
            strItems[1] = GTI.LangFile.CMB_ORDER_ROOMNO;
            SetComboBox(cmbSearchOrderNS, strItems);
            strItems = new string[2];
            strItems[0] = GTI.LangFile.CMB_ORDER_NAME;
            strItems[1] = GTI.LangFile.CMB_ORDER_ROOMNO;
            SetComboBox(cmbSearchOrderMK, strItems);
            strItems = new string[2];
            strItems[0] = GTI.LangFile.CMB_ORDER_NAME;
            strItems[1] = GTI.LangFile.CMB_ORDER_ROOMNO;
            SetComboBox(cmbSearchOrderNDM, strItems);

            //   ON / Off
            strItems = new string[2];
            // In every two-item list, index 0 is the off or disabled text and index 1 is the on or
            // enabled text. SetUnitData stores these indexes as they are.
            strItems[0] = GTI.LangFile.CMB_CALL_OFF;
            strItems[1] = GTI.LangFile.CMB_CALL_ON;
            SetComboBox(cmbIhoCall, strItems);
            strItems = new string[2];
            strItems[0] = GTI.LangFile.CMB_EMERGENCY_OFF;
            strItems[1] = GTI.LangFile.CMB_EMERGENCY_ON;
            SetComboBox(cmbIhoEmergency, strItems);
            strItems = new string[2];
            strItems[0] = GTI.LangFile.CMB_DISABLE;
            strItems[1] = GTI.LangFile.CMB_ENABLE;
            SetComboBox(cmbMonitor, strItems);
            strItems = new string[4];
            // These four entries only fix the item count at four. SetLanguage ends by replacing
            // them with the language file's call-display texts.
            strItems[0] = "[Z]";
            strItems[1] = "[W]";
            strItems[2] = "[Z3 -> W]";
            strItems[3] = "[W3 -> Z]";
            SetComboBox(cmbCallDisp, strItems);
            strItems = new string[2];
            strItems[0] = GTI.LangFile.CMB_ROOMNO_OFF;
            strItems[1] = GTI.LangFile.CMB_ROOMNO_ON;
			SetComboBox(cmbRoomNo, strItems);
            strItems = new string[3];
            strItems[0] = GTI.LangFile.CMB_MSG_GREE;
            strItems[1] = GTI.LangFile.CMB_MSG_OPRN;
            strItems[2] = GTI.LangFile.CMB_MSG_JPEG;
            SetComboBox(cmbMessage, strItems);
            strItems = new string[2];
            strItems[0] = GTI.LangFile.CMB_CAMERA_OFF;
            strItems[1] = GTI.LangFile.CMB_CAMERA_ON;
            SetComboBox(cmbChangeCamera, strItems);


            //  Language
            strItems = new string[7];
            // Index 0 is the guidance text and indexes 1 to 6 hold language names. The saved
            // NDM_SoundLang value is an index into this list, from 0 to 6.
            strItems[0] = GTI.LangFile.CMB_GUIDANCE;
            strItems[1] = GTI.LangFile.DISPLANG_ENGLISH;
            strItems[2] = GTI.LangFile.DISPLANG_FRENCH;
            strItems[3] = GTI.LangFile.DISPLANG_SPANISH;
            strItems[4] = GTI.LangFile.DISPLANG_DUTCH;
            strItems[5] = GTI.LangFile.DISPLANG_GERMAN;
            strItems[6] = GTI.LangFile.DISPLANG_ITALIAN;
            SetComboBox(cmbSoundLang, strItems);

            //  Unlock
            strItems = new string[1];
            // The unlock list holds a text at index 0 and the integers 1 to 20 at indexes 1 to 20,
            // added by the loop below. The selected index therefore equals the number shown, so
            // index 5 means 5.
            strItems[0] = GTI.LangFile.CMB_UNLOCK_0;
            SetComboBox(cmbUnlockTime, strItems);
            for (int i = 0; i < 20; i++)
            {
                cmbUnlockTime.Items.Add(i + 1);
            }
        }

        /// <summary>
        /// Set Combo Box Items
        /// </summary>
        private void SetComboBox(ComboBox cmb, string[] items)
        {
            // Clearing first means a second call replaces the list instead of appending to it.
            cmb.Items.Clear();
            foreach (string s in items)
            {
                cmb.Items.Add(s);
            }
        }

        /// <summary>
        /// Initialize the Language
        /// </summary>
        public override void SetLanguage()
        {
            lbl_NS_SortOrder.Text = GTI.LangFile.LBL_SORT_ORDER;

            lbl_MK_Call_Ex.Text = GTI.LangFile.LBL_CALL_EX;
            lbl_MK_Emergency_Ex.Text = GTI.LangFile.LBL_EMERGENCY_EX;
            lbl_MK_SortOrder.Text = GTI.LangFile.LBL_SORT_ORDER;
            lbl_MK_Scroll.Text = GTI.LangFile.GREETING_SCROLL;
            // The designer leaves Minimum at the TrackBar default of 0 and sets Maximum to 9, so
            // these labels read like "0(slow text)" and "9(fast text)". They follow the slider
            // range if it is changed.
            lbl_MK_Slow.Text = string.Format("{0}({1})", trbScrollSpeed.Minimum, GTI.LangFile.LBL_SLOW);
            lbl_MK_Fast.Text = string.Format("{0}({1})", trbScrollSpeed.Maximum, GTI.LangFile.LBL_FAST);

            lbl_NDM_Monitor.Text = GTI.LangFile.LBL_MONITOR;
            lbl_NDM_CallDisp.Text = GTI.LangFile.LBL_CALL_DISP;
            lbl_NDM_RoomNo.Text = GTI.LangFile.LBL_ROOMNO_OFF;
            lbl_NDM_Sound.Text = GTI.LangFile.LBL_SOUND_LANG;
            lbl_NDM_SortOrder.Text = GTI.LangFile.LBL_SORT_ORDER;
            lbl_NDM_Message.Text = GTI.LangFile.LBL_MESSAGE;
            lbl_NDM_Unlock.Text = GTI.LangFile.LBL_UNLOCK_TIME;
            lbl_NDM_Sec.Text = GTI.LangFile.LIFT1_SEC;
            lbl_NDM_Camera.Text = GTI.LangFile.LBL_CHANGE_CAMERA;
            lbl_NDM_Brightness.Text = GTI.LangFile.LBL_BRIGHTNESS;
            // The brightness slider also has a range of 0 to 9, so the end labels become "0(dark
            // text)" and "9(light text)".
            lbl_NDM_Dark.Text = string.Format("{0}({1})", trbBrightness.Minimum, GTI.LangFile.LBL_DARK);
            lbl_NDM_Light.Text = string.Format("{0}({1})", trbBrightness.Maximum, GTI.LangFile.LBL_LIGHT);
        
            // 順序
            cmbSearchOrderNS.Items[0] = GTI.LangFile.CMB_ORDER_NAME;
            cmbSearchOrderNS.Items[1] = GTI.LangFile.CMB_ORDER_ROOMNO;
            cmbSearchOrderMK.Items[0] = GTI.LangFile.CMB_ORDER_NAME;
            cmbSearchOrderMK.Items[1] = GTI.LangFile.CMB_ORDER_ROOMNO;
            cmbSearchOrderNDM.Items[0] = GTI.LangFile.CMB_ORDER_NAME;
            cmbSearchOrderNDM.Items[1] = GTI.LangFile.CMB_ORDER_ROOMNO;
            
            // ON/Off
            cmbIhoCall.Items[0] = GTI.LangFile.CMB_CALL_OFF;
            cmbIhoCall.Items[1] = GTI.LangFile.CMB_CALL_ON;
            cmbIhoEmergency.Items[0] = GTI.LangFile.CMB_EMERGENCY_OFF;
            cmbIhoEmergency.Items[1] = GTI.LangFile.CMB_EMERGENCY_ON;
            cmbMonitor.Items[0] = GTI.LangFile.CMB_DISABLE;
            cmbMonitor.Items[1] = GTI.LangFile.CMB_ENABLE;
            // These literal texts are overwritten again by the language-file texts at the end of
            // this method.
            cmbCallDisp.Items[0] = "[Z]";
            cmbCallDisp.Items[1] = "[W]";
            cmbCallDisp.Items[2] = "[Z3 -> W]";
            cmbCallDisp.Items[3] = "[W3 -> Z]";
            cmbRoomNo.Items[0] = GTI.LangFile.CMB_ROOMNO_OFF;
            cmbRoomNo.Items[1] = GTI.LangFile.CMB_ROOMNO_ON;
            cmbMessage.Items[0] = GTI.LangFile.CMB_MSG_GREE;
            cmbMessage.Items[1] = GTI.LangFile.CMB_MSG_OPRN;
            cmbMessage.Items[2] = GTI.LangFile.CMB_MSG_JPEG;
            cmbChangeCamera.Items[0] = GTI.LangFile.CMB_CAMERA_OFF;
            cmbChangeCamera.Items[1] = GTI.LangFile.CMB_CAMERA_ON;
        
            // Language
            cmbSoundLang.Items[0] = GTI.LangFile.CMB_GUIDANCE;
            cmbSoundLang.Items[1] = GTI.LangFile.DISPLANG_ENGLISH;
            cmbSoundLang.Items[2] = GTI.LangFile.DISPLANG_FRENCH;
            cmbSoundLang.Items[3] = GTI.LangFile.DISPLANG_GERMAN;
            cmbSoundLang.Items[4] = GTI.LangFile.DISPLANG_SPANISH;
            cmbSoundLang.Items[5] = GTI.LangFile.DISPLANG_DUTCH;
            cmbSoundLang.Items[6] = GTI.LangFile.DISPLANG_ITALIAN;

            //  Unlock
            cmbUnlockTime.Items[0] = GTI.LangFile.CMB_UNLOCK_0;
            for (int i = 0; i < 20; i++)
            {
                // This writes back the same integer that Init added, so only index 0 changes with
                // the language.
                cmbUnlockTime.Items[i + 1] = i + 1;
            }

            // These language-file texts are the final call-display entries shown to the user.
            cmbCallDisp.Items[0] = GTI.LangFile.CMB_CALLDISP_Z;
            cmbCallDisp.Items[1] = GTI.LangFile.CMB_CALLDISP_W;
            cmbCallDisp.Items[2] = GTI.LangFile.CMB_CALLDISP_Z3;
            cmbCallDisp.Items[3] = GTI.LangFile.CMB_CALLDISP_W3;
        }
        #region 基底クラスメソッドの実装

        /// <summary>
        /// Refresh the Data
        /// </summary>
        public override void RefreshDispData()
        {
            // GT-NS
            cmbSearchOrderNS.SelectedIndex = GTI.UnitData.NS_SearchOrder;

            // GT-MK
            cmbSearchOrderMK.SelectedIndex = GTI.UnitData.MK_SearchOrder;
            // Setting SelectedIndex throws ArgumentOutOfRangeException for values below -1 or at
            // least the item count. Each UnitData field must therefore fit its list, for example 0
            // to 1 here, 0 to 3 for call display, 0 to 2 for message and 0 to 20 for unlock time.
            cmbIhoCall.SelectedIndex = GTI.UnitData.MK_CallEx;
            cmbIhoEmergency.SelectedIndex = GTI.UnitData.MK_EmergencyEx;
            // Setting TrackBar.Value outside Minimum to Maximum, here 0 to 9, throws
            // ArgumentOutOfRangeException.
            trbScrollSpeed.Value = GTI.UnitData.MK_ScrollSpeed;

            // GT-NDM
            cmbSearchOrderNDM.SelectedIndex = GTI.UnitData.NDM_SearchOrder;
            cmbMonitor.SelectedIndex = GTI.UnitData.NDM_Monitor;
            cmbCallDisp.SelectedIndex = GTI.UnitData.NDM_CallDisp;
            cmbRoomNo.SelectedIndex = GTI.UnitData.NDM_RoomNoDisp;
            cmbUnlockTime.SelectedIndex = GTI.UnitData.NDM_UnlockTime;
            cmbSoundLang.SelectedIndex = GTI.UnitData.NDM_SoundLang;
            cmbMessage.SelectedIndex = GTI.UnitData.NDM_Message;
            cmbChangeCamera.SelectedIndex = GTI.UnitData.NDM_ChangeCamera;
            trbBrightness.Value = GTI.UnitData.NDM_Brightness;
        }

        /// <summary>
        /// Update Unit Data
        /// </summary>
        private void T09_TerminalSetting_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validating is raised when focus leaves this control. e.Cancel is never set, so
            // saving never blocks the focus change.
            SetUnitData();
        }

        /// <summary>
        /// Save the information as UnitData
        /// </summary>
        /// <returns>OK when can be save,NG when can not be save</returns>
        public override bool SetUnitData()
        {
            // GT-NS
            GTI.UnitData.NS_SearchOrder = cmbSearchOrderNS.SelectedIndex;

            // GT-MK
            GTI.UnitData.MK_CallEx = cmbIhoCall.SelectedIndex;
            // A combo box with no selection gives -1, and that is stored as is. Values are copied
            // even from disabled groups, so unchecking a box does not stop its settings from being
            // written.
            GTI.UnitData.MK_EmergencyEx = cmbIhoEmergency.SelectedIndex;
            GTI.UnitData.MK_SearchOrder = cmbSearchOrderMK.SelectedIndex;
            GTI.UnitData.MK_ScrollSpeed = trbScrollSpeed.Value;

            // GT-NDM
            GTI.UnitData.NDM_Monitor = cmbMonitor.SelectedIndex;
            GTI.UnitData.NDM_CallDisp = cmbCallDisp.SelectedIndex;
            GTI.UnitData.NDM_RoomNoDisp = cmbRoomNo.SelectedIndex;
            GTI.UnitData.NDM_UnlockTime = cmbUnlockTime.SelectedIndex;
            GTI.UnitData.NDM_SoundLang = cmbSoundLang.SelectedIndex;
            GTI.UnitData.NDM_SearchOrder = cmbSearchOrderNDM.SelectedIndex;
            GTI.UnitData.NDM_Message = cmbMessage.SelectedIndex;
            GTI.UnitData.NDM_ChangeCamera = cmbChangeCamera.SelectedIndex;
            GTI.UnitData.NDM_Brightness = trbBrightness.Value;

            // The check states are stored next to the values, so code that reads UnitData can tell
            // which groups were marked for use.
            GTI.UnitData.RecvImpGT_NS = chkNS.Checked;
            GTI.UnitData.RecvImpGT_MK = chkMK.Checked;
            GTI.UnitData.RecvImpGT_NDM = chkNDM.Checked;

            // Nothing is checked, so the result is always true.
            return true;
        }

        private void chkNS_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling a GroupBox also disables every control inside it, which locks that group's
            // lists and slider together.
            grpNS.Enabled = chkNS.Checked;
        }

        private void chkMK_CheckedChanged(object sender, EventArgs e)
        {
            grpMK.Enabled = chkMK.Checked;
        }

        private void chkNDM_CheckedChanged(object sender, EventArgs e)
        {
            grpNDM.Enabled = chkNDM.Checked;
        }

        private void cmbMessage_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click_1(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// This stays null unless designer code creates components, which is why Dispose checks for
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, meaning a Dispose call
            // and not finalization. The base class always gets the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates and places every control, sets both sliders to a range of 0 to 9 with starting
        /// values 5 and 6, hides the title and the three check boxes, and connects the
        /// CheckedChanged, Validating and click handlers. The Japanese label texts set here are
        /// replaced by SetLanguage at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lbl_NS_SortOrder = new System.Windows.Forms.Label();
            this.lbl_MK_Emergency_Ex = new System.Windows.Forms.Label();
            this.cmbSearchOrderNS = new System.Windows.Forms.ComboBox();
            this.trbScrollSpeed = new System.Windows.Forms.TrackBar();
            this.cmbIhoEmergency = new System.Windows.Forms.ComboBox();
            this.cmbIhoCall = new System.Windows.Forms.ComboBox();
            this.lbl_MK_SortOrder = new System.Windows.Forms.Label();
            this.lbl_MK_Call_Ex = new System.Windows.Forms.Label();
            this.cmbSearchOrderMK = new System.Windows.Forms.ComboBox();
            this.lbl_MK_Scroll = new System.Windows.Forms.Label();
            this.lbl_NDM_Light = new System.Windows.Forms.Label();
            this.lbl_NDM_Dark = new System.Windows.Forms.Label();
            this.lbl_NDM_Sec = new System.Windows.Forms.Label();
            this.lbl_NDM_Unlock = new System.Windows.Forms.Label();
            this.cmbSoundLang = new System.Windows.Forms.ComboBox();
            this.lbl_NDM_Sound = new System.Windows.Forms.Label();
            this.cmbRoomNo = new System.Windows.Forms.ComboBox();
            this.lbl_NDM_RoomNo = new System.Windows.Forms.Label();
            this.trbBrightness = new System.Windows.Forms.TrackBar();
            this.cmbCallDisp = new System.Windows.Forms.ComboBox();
            this.cmbMonitor = new System.Windows.Forms.ComboBox();
            this.lbl_NDM_SortOrder = new System.Windows.Forms.Label();
            this.lbl_NDM_CallDisp = new System.Windows.Forms.Label();
            this.lbl_NDM_Monitor = new System.Windows.Forms.Label();
            this.cmbSearchOrderNDM = new System.Windows.Forms.ComboBox();
            this.lbl_NDM_Brightness = new System.Windows.Forms.Label();
            this.chkNS = new System.Windows.Forms.CheckBox();
            this.chkMK = new System.Windows.Forms.CheckBox();
            this.chkNDM = new System.Windows.Forms.CheckBox();
            this.grpNS = new System.Windows.Forms.GroupBox();
            this.grpMK = new System.Windows.Forms.GroupBox();
            this.lbl_MK_Fast = new System.Windows.Forms.Label();
            this.lbl_MK_Slow = new System.Windows.Forms.Label();
            this.grpNDM = new System.Windows.Forms.GroupBox();
            this.cmbChangeCamera = new System.Windows.Forms.ComboBox();
            this.lbl_NDM_Camera = new System.Windows.Forms.Label();
            this.cmbMessage = new System.Windows.Forms.ComboBox();
            this.lbl_NDM_Message = new System.Windows.Forms.Label();
            this.cmbUnlockTime = new System.Windows.Forms.ComboBox();
            this.label_gtns = new System.Windows.Forms.Label();
            this.label_gtmk = new System.Windows.Forms.Label();
            this.label_gtdm = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trbScrollSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBrightness)).BeginInit();
            this.grpNS.SuspendLayout();
            this.grpMK.SuspendLayout();
            this.grpNDM.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(164, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "設定する場合はチェックしてください";
            this.lblTitle.Visible = false;
            // 
            // lbl_NS_SortOrder
            // 
            this.lbl_NS_SortOrder.AutoSize = true;
            this.lbl_NS_SortOrder.Location = new System.Drawing.Point(4, 15);
            this.lbl_NS_SortOrder.Name = "lbl_NS_SortOrder";
            this.lbl_NS_SortOrder.Size = new System.Drawing.Size(79, 14);
            this.lbl_NS_SortOrder.TabIndex = 0;
            this.lbl_NS_SortOrder.Text = "検索順序設定";
            // 
            // lbl_MK_Emergency_Ex
            // 
            this.lbl_MK_Emergency_Ex.AutoSize = true;
            this.lbl_MK_Emergency_Ex.Location = new System.Drawing.Point(6, 45);
            this.lbl_MK_Emergency_Ex.Name = "lbl_MK_Emergency_Ex";
            this.lbl_MK_Emergency_Ex.Size = new System.Drawing.Size(103, 14);
            this.lbl_MK_Emergency_Ex.TabIndex = 2;
            this.lbl_MK_Emergency_Ex.Text = "非常移報出力設定";
            // 
            // cmbSearchOrderNS
            // 
            this.cmbSearchOrderNS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchOrderNS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSearchOrderNS.FormattingEnabled = true;
            this.cmbSearchOrderNS.Location = new System.Drawing.Point(172, 12);
            this.cmbSearchOrderNS.Name = "cmbSearchOrderNS";
            this.cmbSearchOrderNS.Size = new System.Drawing.Size(160, 22);
            this.cmbSearchOrderNS.TabIndex = 1;
            // 
            // trbScrollSpeed
            // 
            this.trbScrollSpeed.AutoSize = false;
            this.trbScrollSpeed.Location = new System.Drawing.Point(481, 9);
            this.trbScrollSpeed.Maximum = 9;
            this.trbScrollSpeed.Name = "trbScrollSpeed";
            this.trbScrollSpeed.Size = new System.Drawing.Size(149, 32);
            this.trbScrollSpeed.TabIndex = 7;
            this.trbScrollSpeed.Value = 5;
            // 
            // cmbIhoEmergency
            // 
            this.cmbIhoEmergency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIhoEmergency.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbIhoEmergency.FormattingEnabled = true;
            this.cmbIhoEmergency.Location = new System.Drawing.Point(172, 42);
            this.cmbIhoEmergency.Name = "cmbIhoEmergency";
            this.cmbIhoEmergency.Size = new System.Drawing.Size(160, 22);
            this.cmbIhoEmergency.TabIndex = 3;
            // 
            // cmbIhoCall
            // 
            this.cmbIhoCall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIhoCall.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbIhoCall.FormattingEnabled = true;
            this.cmbIhoCall.Location = new System.Drawing.Point(172, 12);
            this.cmbIhoCall.Name = "cmbIhoCall";
            this.cmbIhoCall.Size = new System.Drawing.Size(160, 22);
            this.cmbIhoCall.TabIndex = 1;
            // 
            // lbl_MK_SortOrder
            // 
            this.lbl_MK_SortOrder.AutoSize = true;
            this.lbl_MK_SortOrder.Location = new System.Drawing.Point(6, 74);
            this.lbl_MK_SortOrder.Name = "lbl_MK_SortOrder";
            this.lbl_MK_SortOrder.Size = new System.Drawing.Size(79, 14);
            this.lbl_MK_SortOrder.TabIndex = 4;
            this.lbl_MK_SortOrder.Text = "検索順序設定";
            // 
            // lbl_MK_Call_Ex
            // 
            this.lbl_MK_Call_Ex.AutoSize = true;
            this.lbl_MK_Call_Ex.Location = new System.Drawing.Point(6, 15);
            this.lbl_MK_Call_Ex.Name = "lbl_MK_Call_Ex";
            this.lbl_MK_Call_Ex.Size = new System.Drawing.Size(103, 14);
            this.lbl_MK_Call_Ex.TabIndex = 0;
            this.lbl_MK_Call_Ex.Text = "呼出移報出力設定";
            // 
            // cmbSearchOrderMK
            // 
            this.cmbSearchOrderMK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchOrderMK.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSearchOrderMK.FormattingEnabled = true;
            this.cmbSearchOrderMK.Location = new System.Drawing.Point(172, 71);
            this.cmbSearchOrderMK.Name = "cmbSearchOrderMK";
            this.cmbSearchOrderMK.Size = new System.Drawing.Size(160, 22);
            this.cmbSearchOrderMK.TabIndex = 5;
            // 
            // lbl_MK_Scroll
            // 
            this.lbl_MK_Scroll.AutoSize = true;
            this.lbl_MK_Scroll.Location = new System.Drawing.Point(348, 15);
            this.lbl_MK_Scroll.Name = "lbl_MK_Scroll";
            this.lbl_MK_Scroll.Size = new System.Drawing.Size(77, 14);
            this.lbl_MK_Scroll.TabIndex = 6;
            this.lbl_MK_Scroll.Text = "スクロール速度";
            // 
            // lbl_NDM_Light
            // 
            this.lbl_NDM_Light.Location = new System.Drawing.Point(610, 130);
            this.lbl_NDM_Light.Name = "lbl_NDM_Light";
            this.lbl_NDM_Light.Size = new System.Drawing.Size(70, 20);
            this.lbl_NDM_Light.TabIndex = 20;
            this.lbl_NDM_Light.Text = "9(明るい)";
            // 
            // lbl_NDM_Dark
            // 
            this.lbl_NDM_Dark.Location = new System.Drawing.Point(487, 130);
            this.lbl_NDM_Dark.Name = "lbl_NDM_Dark";
            this.lbl_NDM_Dark.Size = new System.Drawing.Size(80, 20);
            this.lbl_NDM_Dark.TabIndex = 19;
            this.lbl_NDM_Dark.Text = "0(暗い)";
            // 
            // lbl_NDM_Sec
            // 
            this.lbl_NDM_Sec.Location = new System.Drawing.Point(662, 42);
            this.lbl_NDM_Sec.Name = "lbl_NDM_Sec";
            this.lbl_NDM_Sec.Size = new System.Drawing.Size(30, 20);
            this.lbl_NDM_Sec.TabIndex = 14;
            this.lbl_NDM_Sec.Text = "秒";
            this.lbl_NDM_Sec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NDM_Unlock
            // 
            this.lbl_NDM_Unlock.AutoSize = true;
            this.lbl_NDM_Unlock.Location = new System.Drawing.Point(348, 44);
            this.lbl_NDM_Unlock.Name = "lbl_NDM_Unlock";
            this.lbl_NDM_Unlock.Size = new System.Drawing.Size(115, 14);
            this.lbl_NDM_Unlock.TabIndex = 12;
            this.lbl_NDM_Unlock.Text = "電気錠解錠時間設定";
            // 
            // cmbSoundLang
            // 
            this.cmbSoundLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSoundLang.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSoundLang.FormattingEnabled = true;
            this.cmbSoundLang.Location = new System.Drawing.Point(172, 99);
            this.cmbSoundLang.Name = "cmbSoundLang";
            this.cmbSoundLang.Size = new System.Drawing.Size(160, 22);
            this.cmbSoundLang.TabIndex = 7;
            // 
            // lbl_NDM_Sound
            // 
            this.lbl_NDM_Sound.AutoSize = true;
            this.lbl_NDM_Sound.Location = new System.Drawing.Point(6, 102);
            this.lbl_NDM_Sound.Name = "lbl_NDM_Sound";
            this.lbl_NDM_Sound.Size = new System.Drawing.Size(125, 14);
            this.lbl_NDM_Sound.TabIndex = 6;
            this.lbl_NDM_Sound.Text = "音声ガイダンス言語設定";
            // 
            // cmbRoomNo
            // 
            this.cmbRoomNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoomNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRoomNo.FormattingEnabled = true;
            this.cmbRoomNo.Location = new System.Drawing.Point(172, 70);
            this.cmbRoomNo.Name = "cmbRoomNo";
            this.cmbRoomNo.Size = new System.Drawing.Size(160, 22);
            this.cmbRoomNo.TabIndex = 5;
            // 
            // lbl_NDM_RoomNo
            // 
            this.lbl_NDM_RoomNo.AutoSize = true;
            this.lbl_NDM_RoomNo.Location = new System.Drawing.Point(6, 73);
            this.lbl_NDM_RoomNo.Name = "lbl_NDM_RoomNo";
            this.lbl_NDM_RoomNo.Size = new System.Drawing.Size(91, 14);
            this.lbl_NDM_RoomNo.TabIndex = 4;
            this.lbl_NDM_RoomNo.Text = "部屋番号非表示";
            // 
            // trbBrightness
            // 
            this.trbBrightness.AutoSize = false;
            this.trbBrightness.Location = new System.Drawing.Point(478, 96);
            this.trbBrightness.Maximum = 9;
            this.trbBrightness.Name = "trbBrightness";
            this.trbBrightness.Size = new System.Drawing.Size(149, 32);
            this.trbBrightness.TabIndex = 18;
            this.trbBrightness.Value = 6;
            // 
            // cmbCallDisp
            // 
            this.cmbCallDisp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCallDisp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCallDisp.FormattingEnabled = true;
            this.cmbCallDisp.Location = new System.Drawing.Point(172, 41);
            this.cmbCallDisp.Name = "cmbCallDisp";
            this.cmbCallDisp.Size = new System.Drawing.Size(160, 22);
            this.cmbCallDisp.TabIndex = 3;
            // 
            // cmbMonitor
            // 
            this.cmbMonitor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonitor.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMonitor.FormattingEnabled = true;
            this.cmbMonitor.Location = new System.Drawing.Point(172, 12);
            this.cmbMonitor.Name = "cmbMonitor";
            this.cmbMonitor.Size = new System.Drawing.Size(160, 22);
            this.cmbMonitor.TabIndex = 1;
            // 
            // lbl_NDM_SortOrder
            // 
            this.lbl_NDM_SortOrder.AutoSize = true;
            this.lbl_NDM_SortOrder.Location = new System.Drawing.Point(6, 131);
            this.lbl_NDM_SortOrder.Name = "lbl_NDM_SortOrder";
            this.lbl_NDM_SortOrder.Size = new System.Drawing.Size(79, 14);
            this.lbl_NDM_SortOrder.TabIndex = 8;
            this.lbl_NDM_SortOrder.Text = "検索順序設定";
            // 
            // lbl_NDM_CallDisp
            // 
            this.lbl_NDM_CallDisp.AutoSize = true;
            this.lbl_NDM_CallDisp.Location = new System.Drawing.Point(6, 44);
            this.lbl_NDM_CallDisp.Name = "lbl_NDM_CallDisp";
            this.lbl_NDM_CallDisp.Size = new System.Drawing.Size(91, 14);
            this.lbl_NDM_CallDisp.TabIndex = 2;
            this.lbl_NDM_CallDisp.Text = "呼出時画面設定";
            // 
            // lbl_NDM_Monitor
            // 
            this.lbl_NDM_Monitor.AutoSize = true;
            this.lbl_NDM_Monitor.Location = new System.Drawing.Point(6, 15);
            this.lbl_NDM_Monitor.Name = "lbl_NDM_Monitor";
            this.lbl_NDM_Monitor.Size = new System.Drawing.Size(82, 14);
            this.lbl_NDM_Monitor.TabIndex = 0;
            this.lbl_NDM_Monitor.Text = "モニター可/不可";
            // 
            // cmbSearchOrderNDM
            // 
            this.cmbSearchOrderNDM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchOrderNDM.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSearchOrderNDM.FormattingEnabled = true;
            this.cmbSearchOrderNDM.Location = new System.Drawing.Point(172, 128);
            this.cmbSearchOrderNDM.Name = "cmbSearchOrderNDM";
            this.cmbSearchOrderNDM.Size = new System.Drawing.Size(160, 22);
            this.cmbSearchOrderNDM.TabIndex = 9;
            // 
            // lbl_NDM_Brightness
            // 
            this.lbl_NDM_Brightness.AutoSize = true;
            this.lbl_NDM_Brightness.Location = new System.Drawing.Point(348, 102);
            this.lbl_NDM_Brightness.Name = "lbl_NDM_Brightness";
            this.lbl_NDM_Brightness.Size = new System.Drawing.Size(60, 14);
            this.lbl_NDM_Brightness.TabIndex = 17;
            this.lbl_NDM_Brightness.Text = "明るさ調整";
            // 
            // chkNS
            // 
            this.chkNS.AutoSize = true;
            this.chkNS.Location = new System.Drawing.Point(125, 51);
            this.chkNS.Name = "chkNS";
            this.chkNS.Size = new System.Drawing.Size(60, 16);
            this.chkNS.TabIndex = 1;
            this.chkNS.Text = "GT-NS";
            this.chkNS.UseVisualStyleBackColor = true;
            this.chkNS.Visible = false;
            this.chkNS.CheckedChanged += new System.EventHandler(this.chkNS_CheckedChanged);
            // 
            // chkMK
            // 
            this.chkMK.AutoSize = true;
            this.chkMK.Location = new System.Drawing.Point(123, 125);
            this.chkMK.Name = "chkMK";
            this.chkMK.Size = new System.Drawing.Size(61, 16);
            this.chkMK.TabIndex = 3;
            this.chkMK.Text = "GT-MK";
            this.chkMK.UseVisualStyleBackColor = true;
            this.chkMK.Visible = false;
            this.chkMK.CheckedChanged += new System.EventHandler(this.chkMK_CheckedChanged);
            // 
            // chkNDM
            // 
            this.chkNDM.AutoSize = true;
            this.chkNDM.Location = new System.Drawing.Point(123, 262);
            this.chkNDM.Name = "chkNDM";
            this.chkNDM.Size = new System.Drawing.Size(78, 16);
            this.chkNDM.TabIndex = 5;
            this.chkNDM.Text = "GT-DM(V)";
            this.chkNDM.UseVisualStyleBackColor = true;
            this.chkNDM.Visible = false;
            this.chkNDM.CheckedChanged += new System.EventHandler(this.chkNDM_CheckedChanged);
            // 
            // grpNS
            // 
            this.grpNS.AutoSize = true;
            this.grpNS.Controls.Add(this.cmbSearchOrderNS);
            this.grpNS.Controls.Add(this.lbl_NS_SortOrder);
            this.grpNS.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNS.Location = new System.Drawing.Point(39, 70);
            this.grpNS.Margin = new System.Windows.Forms.Padding(1);
            this.grpNS.Name = "grpNS";
            this.grpNS.Padding = new System.Windows.Forms.Padding(1);
            this.grpNS.Size = new System.Drawing.Size(698, 51);
            this.grpNS.TabIndex = 2;
            this.grpNS.TabStop = false;
            // 
            // grpMK
            // 
            this.grpMK.AutoSize = true;
            this.grpMK.Controls.Add(this.trbScrollSpeed);
            this.grpMK.Controls.Add(this.lbl_MK_Fast);
            this.grpMK.Controls.Add(this.lbl_MK_Call_Ex);
            this.grpMK.Controls.Add(this.lbl_MK_Slow);
            this.grpMK.Controls.Add(this.lbl_MK_Scroll);
            this.grpMK.Controls.Add(this.cmbSearchOrderMK);
            this.grpMK.Controls.Add(this.cmbIhoEmergency);
            this.grpMK.Controls.Add(this.lbl_MK_Emergency_Ex);
            this.grpMK.Controls.Add(this.cmbIhoCall);
            this.grpMK.Controls.Add(this.lbl_MK_SortOrder);
            this.grpMK.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpMK.Location = new System.Drawing.Point(39, 144);
            this.grpMK.Name = "grpMK";
            this.grpMK.Size = new System.Drawing.Size(698, 112);
            this.grpMK.TabIndex = 4;
            this.grpMK.TabStop = false;
            // 
            // lbl_MK_Fast
            // 
            this.lbl_MK_Fast.Location = new System.Drawing.Point(613, 43);
            this.lbl_MK_Fast.Name = "lbl_MK_Fast";
            this.lbl_MK_Fast.Size = new System.Drawing.Size(70, 20);
            this.lbl_MK_Fast.TabIndex = 9;
            this.lbl_MK_Fast.Text = "9(速い)";
            // 
            // lbl_MK_Slow
            // 
            this.lbl_MK_Slow.Location = new System.Drawing.Point(490, 43);
            this.lbl_MK_Slow.Name = "lbl_MK_Slow";
            this.lbl_MK_Slow.Size = new System.Drawing.Size(70, 20);
            this.lbl_MK_Slow.TabIndex = 8;
            this.lbl_MK_Slow.Text = "0(遅い)";
            // 
            // grpNDM
            // 
            this.grpNDM.AutoSize = true;
            this.grpNDM.Controls.Add(this.cmbChangeCamera);
            this.grpNDM.Controls.Add(this.lbl_NDM_Camera);
            this.grpNDM.Controls.Add(this.cmbMessage);
            this.grpNDM.Controls.Add(this.lbl_NDM_Message);
            this.grpNDM.Controls.Add(this.cmbUnlockTime);
            this.grpNDM.Controls.Add(this.trbBrightness);
            this.grpNDM.Controls.Add(this.lbl_NDM_Light);
            this.grpNDM.Controls.Add(this.lbl_NDM_Monitor);
            this.grpNDM.Controls.Add(this.lbl_NDM_Dark);
            this.grpNDM.Controls.Add(this.lbl_NDM_Brightness);
            this.grpNDM.Controls.Add(this.lbl_NDM_Sec);
            this.grpNDM.Controls.Add(this.cmbSearchOrderNDM);
            this.grpNDM.Controls.Add(this.lbl_NDM_CallDisp);
            this.grpNDM.Controls.Add(this.lbl_NDM_Unlock);
            this.grpNDM.Controls.Add(this.lbl_NDM_SortOrder);
            this.grpNDM.Controls.Add(this.cmbSoundLang);
            this.grpNDM.Controls.Add(this.cmbMonitor);
            this.grpNDM.Controls.Add(this.lbl_NDM_Sound);
            this.grpNDM.Controls.Add(this.cmbCallDisp);
            this.grpNDM.Controls.Add(this.cmbRoomNo);
            this.grpNDM.Controls.Add(this.lbl_NDM_RoomNo);
            this.grpNDM.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNDM.Location = new System.Drawing.Point(39, 284);
            this.grpNDM.Name = "grpNDM";
            this.grpNDM.Size = new System.Drawing.Size(698, 169);
            this.grpNDM.TabIndex = 6;
            this.grpNDM.TabStop = false;
            // 
            // cmbChangeCamera
            // 
            this.cmbChangeCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChangeCamera.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbChangeCamera.FormattingEnabled = true;
            this.cmbChangeCamera.Location = new System.Drawing.Point(488, 70);
            this.cmbChangeCamera.Name = "cmbChangeCamera";
            this.cmbChangeCamera.Size = new System.Drawing.Size(173, 22);
            this.cmbChangeCamera.TabIndex = 16;
            // 
            // lbl_NDM_Camera
            // 
            this.lbl_NDM_Camera.AutoSize = true;
            this.lbl_NDM_Camera.Location = new System.Drawing.Point(348, 73);
            this.lbl_NDM_Camera.Name = "lbl_NDM_Camera";
            this.lbl_NDM_Camera.Size = new System.Drawing.Size(80, 14);
            this.lbl_NDM_Camera.TabIndex = 15;
            this.lbl_NDM_Camera.Text = "監視カメラ切替";
            // 
            // cmbMessage
            // 
            this.cmbMessage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMessage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMessage.FormattingEnabled = true;
            this.cmbMessage.Location = new System.Drawing.Point(488, 12);
            this.cmbMessage.Name = "cmbMessage";
            this.cmbMessage.Size = new System.Drawing.Size(173, 22);
            this.cmbMessage.TabIndex = 11;
            this.cmbMessage.SelectedIndexChanged += new System.EventHandler(this.cmbMessage_SelectedIndexChanged);
            // 
            // lbl_NDM_Message
            // 
            this.lbl_NDM_Message.AutoSize = true;
            this.lbl_NDM_Message.Location = new System.Drawing.Point(348, 15);
            this.lbl_NDM_Message.Name = "lbl_NDM_Message";
            this.lbl_NDM_Message.Size = new System.Drawing.Size(76, 14);
            this.lbl_NDM_Message.TabIndex = 10;
            this.lbl_NDM_Message.Text = "メッセージ設定";
            // 
            // cmbUnlockTime
            // 
            this.cmbUnlockTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnlockTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUnlockTime.FormattingEnabled = true;
            this.cmbUnlockTime.Location = new System.Drawing.Point(488, 41);
            this.cmbUnlockTime.Name = "cmbUnlockTime";
            this.cmbUnlockTime.Size = new System.Drawing.Size(173, 22);
            this.cmbUnlockTime.TabIndex = 13;
            // 
            // label_gtns
            // 
            this.label_gtns.AutoSize = true;
            this.label_gtns.Location = new System.Drawing.Point(20, 55);
            this.label_gtns.Name = "label_gtns";
            this.label_gtns.Size = new System.Drawing.Size(41, 12);
            this.label_gtns.TabIndex = 7;
            this.label_gtns.Text = "GT-NS";
            this.label_gtns.Click += new System.EventHandler(this.label1_Click);
            // 
            // label_gtmk
            // 
            this.label_gtmk.AutoSize = true;
            this.label_gtmk.Location = new System.Drawing.Point(20, 129);
            this.label_gtmk.Name = "label_gtmk";
            this.label_gtmk.Size = new System.Drawing.Size(42, 12);
            this.label_gtmk.TabIndex = 8;
            this.label_gtmk.Text = "GT-MK";
            // 
            // label_gtdm
            // 
            this.label_gtdm.AutoSize = true;
            this.label_gtdm.Location = new System.Drawing.Point(20, 266);
            this.label_gtdm.Name = "label_gtdm";
            this.label_gtdm.Size = new System.Drawing.Size(59, 12);
            this.label_gtdm.TabIndex = 9;
            this.label_gtdm.Text = "GT-DM(V)";
            this.label_gtdm.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // T09_TerminalSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.label_gtdm);
            this.Controls.Add(this.label_gtmk);
            this.Controls.Add(this.label_gtns);
            this.Controls.Add(this.chkNDM);
            this.Controls.Add(this.grpNDM);
            this.Controls.Add(this.chkMK);
            this.Controls.Add(this.grpMK);
            this.Controls.Add(this.chkNS);
            this.Controls.Add(this.grpNS);
            this.Controls.Add(this.lblTitle);
            this.Name = "T09_TerminalSetting";
            this.Size = new System.Drawing.Size(740, 460);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.T09_TerminalSetting_Validating);
            ((System.ComponentModel.ISupportInitialize)(this.trbScrollSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trbBrightness)).EndInit();
            this.grpNS.ResumeLayout(false);
            this.grpNS.PerformLayout();
            this.grpMK.ResumeLayout(false);
            this.grpMK.PerformLayout();
            this.grpNDM.ResumeLayout(false);
            this.grpNDM.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Init, SetLanguage, RefreshDispData and SetUnitData all refer to these fields by name.
        /// Renaming one means changing both that code and InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lbl_NS_SortOrder;
        private System.Windows.Forms.Label lbl_MK_Emergency_Ex;
        private System.Windows.Forms.ComboBox cmbSearchOrderNS;
        private System.Windows.Forms.Label lbl_MK_SortOrder;
        private System.Windows.Forms.Label lbl_MK_Call_Ex;
        private System.Windows.Forms.ComboBox cmbSearchOrderMK;
        private System.Windows.Forms.Label lbl_MK_Scroll;
        private System.Windows.Forms.ComboBox cmbIhoEmergency;
        private System.Windows.Forms.ComboBox cmbIhoCall;
        private System.Windows.Forms.TrackBar trbScrollSpeed;
        private System.Windows.Forms.TrackBar trbBrightness;
        private System.Windows.Forms.ComboBox cmbCallDisp;
        private System.Windows.Forms.ComboBox cmbMonitor;
        private System.Windows.Forms.Label lbl_NDM_SortOrder;
        private System.Windows.Forms.Label lbl_NDM_CallDisp;
        private System.Windows.Forms.Label lbl_NDM_Monitor;
        private System.Windows.Forms.ComboBox cmbSearchOrderNDM;
        private System.Windows.Forms.Label lbl_NDM_Brightness;
        private System.Windows.Forms.CheckBox chkNS;
        private System.Windows.Forms.CheckBox chkMK;
        private System.Windows.Forms.CheckBox chkNDM;
        private System.Windows.Forms.ComboBox cmbSoundLang;
        private System.Windows.Forms.Label lbl_NDM_Sound;
        private System.Windows.Forms.ComboBox cmbRoomNo;
        private System.Windows.Forms.Label lbl_NDM_RoomNo;
        private System.Windows.Forms.Label lbl_NDM_Unlock;
        private System.Windows.Forms.Label lbl_NDM_Light;
        private System.Windows.Forms.Label lbl_NDM_Dark;
        private System.Windows.Forms.Label lbl_NDM_Sec;
        private System.Windows.Forms.GroupBox grpNS;
        private System.Windows.Forms.GroupBox grpMK;
        private System.Windows.Forms.Label lbl_MK_Fast;
        private System.Windows.Forms.Label lbl_MK_Slow;
        private System.Windows.Forms.GroupBox grpNDM;
        private System.Windows.Forms.ComboBox cmbUnlockTime;
        private System.Windows.Forms.ComboBox cmbMessage;
        private System.Windows.Forms.Label lbl_NDM_Message;
        private System.Windows.Forms.ComboBox cmbChangeCamera;
        private System.Windows.Forms.Label lbl_NDM_Camera;
        private System.Windows.Forms.Label label_gtns;
        private System.Windows.Forms.Label label_gtmk;
        private System.Windows.Forms.Label label_gtdm;
    }
}
