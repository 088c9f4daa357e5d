/*
 * Main window of a settings editor. It builds a fixed set of tab pages, each hosting one
 * T00_TabWindowBase-derived editor, and runs file, edit, view, communication and help commands
 * from the menu bar and toolbar. All edited data lives in the shared GTI.UnitData object: handlers
 * replace it on open, convert it between GH and GT modes, save it, or hand it to Comm for export
 * and import. Before most commands run, ValidateSettingData makes every editor check its input and
 * write it into GTI.UnitData. Afterwards RefreshTabWindow and RefreshLanguage push the data and
 * the current language strings back to every editor. Which tabs are shown depends on the lift and
 * terminal check items of the View menu, and ChangeTabVisible rebuilds the tabs from them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

using TelmeRa.Common;

namespace TelmeRa
{
    public partial class FrmMain : Form, ILangChangable
    {
        #region [ TabWindow ID 一覧 ]
        /// <summary>
        /// These IDs are both the keys of m_TabPages and the Name of each created TabPage.
        /// ChangeTabVisible compares page names against TAB_LIFT1, TAB_LIFT2 and TAB_TERMI to
        /// decide which pages to show.
        /// </summary>
        public const string TAB_LANGE = "tab_Lang";
        public const string TAB_ICODE = "tab_IdCode";
        public const string TAB_ACODE = "tab_AccessCode";
        public const string TAB_RESID = "tab_Residence";
        public const string TAB_TIMER = "tab_Timer";
        public const string TAB_MESGE = "tab_Message";
        public const string TAB_LIFT1 = "tab_Lift1";
        public const string TAB_LIFT2 = "tab_Lift2";
        public const string TAB_TERMI = "tab_TerminalSetting";
        #endregion

        /// <summary>
        /// Holds every tab page by ID, whether or not tabWindow currently shows it.
        /// ValidateSettingData, RefreshTabWindow and RefreshLanguage iterate this dictionary, so
        /// hidden pages are still validated and refreshed. ChangeTabVisible re-adds pages in the
        /// order that Values enumerates them.
        /// </summary>
        private Dictionary<string, TabPage> m_TabPages;

        public FrmMain()
        {
            // The order here matters. InitTabWindow must fill m_TabPages before SetLanguage
            // indexes it. ResetViewMenu then shows or hides tabs for the current mode. Calling
            // menuCOM_DropDownOpening directly fills the COM port menu and selects a port before
            // the user ever opens that menu.
            InitializeComponent();
            this.Icon = Properties.Resources.TelmeRa;

            InitTabWindow();
            SetLanguage();
            ResetViewMenu();
            menuCOM_DropDownOpening(null, EventArgs.Empty);

            // While the access code tab holds invalid codes, this handler keeps the user from
            // leaving it.
            tabWindow.Deselecting += new TabControlCancelEventHandler(tabWindow_Deselecting);
        }

        #region [ 言語系メソッド ]
        /// <summary>
        /// 言語切替
        /// </summary>
        public void SetLanguage()
        {
            // フォーム表示言語切替
            SetWindowTitle(GTI.UnitData.GetSaveFileName());
            RefreshMainTitle(); // メインタイトル切替

            // TabWindow タイトル名切替
            m_TabPages[TAB_LANGE].Text = GTI.LangFile.TAB_LANG;
            m_TabPages[TAB_ICODE].Text = GTI.LangFile.TAB_IDCD;
            m_TabPages[TAB_ACODE].Text = GTI.LangFile.TAB_ACCCD;
            m_TabPages[TAB_RESID].Text = GTI.LangFile.TAB_REGINFO;
            m_TabPages[TAB_TIMER].Text = GTI.LangFile.TAB_TIME;
            m_TabPages[TAB_MESGE].Text = GTI.LangFile.TAB_GREE;
            m_TabPages[TAB_LIFT1].Text = GTI.LangFile.TAB_OPTION1;
            m_TabPages[TAB_LIFT2].Text = GTI.LangFile.TAB_OPTION2;
            m_TabPages[TAB_TERMI].Text = GTI.LangFile.TAB_TERMINAL;

            // メニュー表示言語切替
            menuTopFile.Text = GTI.LangFile.MENU_TITLE_FILE;
            menuNew.Text = GTI.LangFile.MENU_FILE_NEW;
            menuOpen.Text = GTI.LangFile.MENU_FILE_OPEN;
            menuSave.Text = GTI.LangFile.MENU_FILE_SAVE;
            menuSaveAsName.Text = GTI.LangFile.MENU_FILE_AS_SAVE;
            menuComposition.Text = GTI.LangFile.MENU_FILE_COMPOSITION;
            menuPrint.Text = GTI.LangFile.MENU_FILE_PRINT;
            menuExit.Text = GTI.LangFile.MENU_FILE_EXIT;

            menuTopEdit.Text = GTI.LangFile.MENU_TITLE_EDIT;
            menuCut.Text = GTI.LangFile.MENU_EDIT_CUT;
            menuCopy.Text = GTI.LangFile.MENU_EDIT_COPY;
            menuPaste.Text = GTI.LangFile.MENU_EDIT_PASTE;

            menuTopView.Text = GTI.LangFile.MENU_TITLE_VIEW;
            menuLang.Text = GTI.LangFile.MENU_VIEW_LANGUAGE;
            menuLangJp.Text = GTI.LangFile.MENU_VIEW_JAPANESE;
            menuLangEn.Text = GTI.LangFile.MENU_VIEW_ENGLISH;
            menuLangFr.Text = GTI.LangFile.MENU_VIEW_FRENCH;
            menuLangDe.Text = GTI.LangFile.MENU_VIEW_GERMAN;
            menuLangEs.Text = GTI.LangFile.MENU_VIEW_SPANISH;
            menuLangNl.Text = GTI.LangFile.MENU_VIEW_DUTCH;
            menuLangIt.Text = GTI.LangFile.MENU_VIEW_ITALIAN;
            menuToolBar.Text = GTI.LangFile.MENU_TOOL_BAR;
            menuLiftSetting.Text = GTI.LangFile.MENU_LIFT_CONTROL;
            menuLinkSetting.Text = GTI.LangFile.MENU_DISP_LINK;
            menuTerminalSetting.Text = GTI.LangFile.MENU_DISP_TERMINAL;

            menuTopComm.Text = GTI.LangFile.MENU_TITLE_COMU;
            menuExport.Text = GTI.LangFile.MENU_COMU_EXP;
            menuImport.Text = GTI.LangFile.MENU_COMU_IMP;
            menuSendImage.Text = GTI.LangFile.MENU_COM_IMAGE;
            menuCOM.Text = GTI.LangFile.MENU_COMU_SELCOM;
            menuCOM1.Text = GTI.LangFile.MENU_COMU_COM1;
            menuCOM2.Text = GTI.LangFile.MENU_COMU_COM2;
            menuCOM3.Text = GTI.LangFile.MENU_COMU_COM3;
            menuCOM4.Text = GTI.LangFile.MENU_COMU_COM4;
            menuCOM5.Text = GTI.LangFile.MENU_COMU_COM5;
            menuCOM6.Text = GTI.LangFile.MENU_COMU_COM6;
            menuCOM7.Text = GTI.LangFile.MENU_COMU_COM7;

            menuTopHelp.Text = GTI.LangFile.MENU_TITLE_HELP;
            menuVersion.Text = GTI.LangFile.MENU_HELP_VER;

            // ツールバー表示言語切替
            toolNew.Text = GTI.LangFile.MENU_FILE_NEW;
            toolFileOpen.Text = GTI.LangFile.MENU_FILE_OPEN;
            toolSave.Text = GTI.LangFile.MENU_FILE_SAVE;
            toolCut.Text = GTI.LangFile.MENU_EDIT_CUT;
            toolCopy.Text = GTI.LangFile.MENU_EDIT_COPY;
            toolPaste.Text = GTI.LangFile.MENU_EDIT_PASTE;
            toolPrint.Text = GTI.LangFile.MENU_FILE_PRINT;
            toolExport.Text = GTI.LangFile.MENU_COMU_EXP;
            toolImport.Text = GTI.LangFile.MENU_COMU_IMP;
        }
        #endregion

        #region [ Tab 操作系メソッド ]
        /// <summary>
        /// TabWindow 初期化
        /// </summary>
        private void InitTabWindow()
        {
            m_TabPages = new Dictionary<string, TabPage>();
            // Each page gets its caption in the current language. TAB_TERMI is added before
            // TAB_MESGE, so when the terminal page is shown it sits between the timer and message
            // pages.
            m_TabPages.Add(TAB_LANGE, CreateTabPage(TAB_LANGE, GTI.LangFile.TAB_LANG, new T01_Language()));
            m_TabPages.Add(TAB_ICODE, CreateTabPage(TAB_ICODE, GTI.LangFile.TAB_IDCD, new T02_IdCode()));
            m_TabPages.Add(TAB_ACODE, CreateTabPage(TAB_ACODE, GTI.LangFile.TAB_ACCCD, new T03_AccessCode()));
            m_TabPages.Add(TAB_RESID, CreateTabPage(TAB_RESID, GTI.LangFile.TAB_REGINFO, new T04_Residence()));
            m_TabPages.Add(TAB_TIMER, CreateTabPage(TAB_TIMER, GTI.LangFile.TAB_TIME, new T05_Timer()));
            m_TabPages.Add(TAB_TERMI, CreateTabPage(TAB_TERMI, GTI.LangFile.TAB_TERMINAL, new T09_TerminalSetting()));
            m_TabPages.Add(TAB_MESGE, CreateTabPage(TAB_MESGE, GTI.LangFile.TAB_GREE, new T06_Message()));
            m_TabPages.Add(TAB_LIFT1, CreateTabPage(TAB_LIFT1, GTI.LangFile.TAB_OPTION1, new T07_Lift1()));
            m_TabPages.Add(TAB_LIFT2, CreateTabPage(TAB_LIFT2, GTI.LangFile.TAB_OPTION2, new T08_Lift2()));

            // Clearing first removes the placeholder pages tabPage1 and tabPage2 that
            // InitializeComponent added.
            tabWindow.TabPages.Clear();
            foreach (TabPage page in m_TabPages.Values)
            {
                tabWindow.TabPages.Add(page);
            }
        }

        /// <summary>
        /// TabPageの作成を行います。
        /// </summary>
        private TabPage CreateTabPage(string name, string text, T00_TabWindowBase page)
        {
            // The editor becomes the page's only child control. GetTabWindow and ResetViewMenu
            // read it as Controls[0], and the foreach loops elsewhere cast every child to
            // T00_TabWindowBase. AutoScroll lets an editor larger than the page be scrolled.
            return new TabPage(text) 
            { 
                Name = name, 
                Controls = { page }, 
                AutoScroll = true 
            };
        }

        /// <summary>
        /// TabPageの選択解除イベントです。
        /// </summary>
        private void tabWindow_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // A negative index means no page is being left, so there is nothing to check.
            if (e.TabPageIndex < 0) return;
            // Leaving the access code page is refused by setting e.Cancel as soon as
            // CheckAllAccessCode reports a failure.
            if (tabWindow.TabPages[e.TabPageIndex] == m_TabPages[TAB_ACODE])
            {
                foreach (T03_AccessCode page in m_TabPages[TAB_ACODE].Controls)
                {
                    if (!page.CheckAllAccessCode(true))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// TabPageの選択時イベントです。
        /// </summary>
        private void tabWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no page is selected, for example while ChangeTabVisible has
            // cleared the pages.
            if (tabWindow.SelectedIndex < 0) return;
            TabPage tabPage = tabWindow.TabPages[tabWindow.SelectedIndex];
            foreach (T00_TabWindowBase page in tabPage.Controls)
            {
                // Each editor on the newly selected page gets DispWindow, so it can update itself
                // when it becomes visible.
                page.DispWindow();
            }
        }
        #endregion

        #region [ メニュー操作系メソッド ]
        /// <summary>
        /// 表示切替(Tab, メニュー)
        /// </summary>
        private void ChangeTabVisible()
        {
            // The index is saved before the pages are cleared, because clearing resets the
            // selection.
            int iSelected = tabWindow.SelectedIndex;
            tabWindow.SuspendLayout();
            // Under Mono, clearing the pages while one of them holds the focus fails, so the focus
            // goes to the tab control first.
            ResetFocus();
            tabWindow.TabPages.Clear();
            foreach (TabPage page in m_TabPages.Values)
            {
                // Both lift pages depend on menuLiftSetting, and the terminal page depends on
                // menuTerminalSetting. Every other page is always added.
                if (page.Name.Equals(TAB_LIFT1) || page.Name.Equals(TAB_LIFT2))
                {
                    if (menuLiftSetting.Checked)
                    {
                        tabWindow.TabPages.Add(page);
                    }
                }
                else if (page.Name.Equals(TAB_TERMI))
                {
                    if (menuTerminalSetting.Checked)
                    {
                        tabWindow.TabPages.Add(page);
                    }
                }
                else
                {
                    tabWindow.TabPages.Add(page);
                }
            }
            tabWindow.ResumeLayout();
            // The old index is restored when it is still in range, and falls back to the first
            // tab when fewer pages remain.
            if (iSelected > tabWindow.TabPages.Count - 1)
            {
                // The index is restored by position, not by page. With all nine pages shown and
                // index 8 (the second lift page) selected, unchecking the lift setting leaves
                // seven pages. Since 8 > 6, the first tab is selected. When pages before the
                // selected one disappear, the same index can land on a different page.
                tabWindow.SelectedIndex = 0;
            }
            else
            {
                tabWindow.SelectedIndex = iSelected;
            }
        }

        /// <summary>
        /// In GH mode, both the link and terminal checks are cleared. In GT mode, the terminal
        /// check is turned on and the link check keeps its state. The tabs are then rebuilt, and
        /// the residence editor is told whether to show link data.
        /// </summary>
        public void ResetViewMenu()
        {
            if (GTI.UnitData.Mode == UnitData.eMode.GH)
            {
                menuLinkSetting.Checked = false;
                menuTerminalSetting.Checked = false;
            }
            else
            {
                menuTerminalSetting.Checked = true;
            }
            ChangeTabVisible();

            // The cast relies on InitTabWindow having put a T04_Residence as the only control of
            // the residence page.
            T04_Residence residenceTab = (T04_Residence)m_TabPages[TAB_RESID].Controls[0];
            residenceTab.DispLink(menuLinkSetting.Checked);
        }
        #endregion

        #region [ イベント系メソッド ]
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The form registers itself as GTI.MainForm before anything else, so code such as
            // menuComposition_Click can reach it through GTI.
            GTI.MainForm = this;

            using (S01_ModeSelect selectMode = new S01_ModeSelect())
            {
                // Any result other than OK from the mode dialog hides the form and asks the
                // application to exit.
                if (selectMode.ShowDialog() != DialogResult.OK)
                {
                    this.WindowState = FormWindowState.Minimized;
                    Hide();
                    Application.Exit();
                }
            }

            // After the mode dialog, texts, data and visible tabs are refreshed in that order.
            // EditMode is reset last, so the starting state counts as unedited.
            RefreshLanguage();
            RefreshTabWindow();
            ResetViewMenu();
            GTI.UnitData.EditMode = UnitData.eEditMode.NonEdit;
        }

        #region [ フォーム終了処理 ]
        /// <summary>
        /// Another handler's cancel is respected first. Failed validation keeps the form open for
        /// any close reason. The save and quit prompts are asked only when the user closes the
        /// window; other close reasons close without them.
        /// </summary>
        void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 他の場所でClosingを止めたなら、何もしないで終わる。
            if (e.Cancel)
            {
                return;
            }

            // 入力チェック
            if (!this.ValidateSettingData())
            {
                e.Cancel = true;
                return;
            }

            // フォームの処理
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // 更新されていたらデータの保存を選択させる
                if (GTI.UnitData.EditMode == UnitData.eEditMode.Editting)
                {
                    // Save(false) either writes to the existing path or asks for a new one.
                    // Whatever Save returns, the quit question below is still asked.
                    if (W08_Confirm.Show(GTI.LangFile.SAVE_MSG) == DialogResult.Yes)
                    {
                        Save(false);
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }

                // 終了確認を実施
                if (W08_Confirm.Show(GTI.LangFile.QUIT_MSG) == DialogResult.Yes)
                {
                    // The answer to the quit question alone decides whether the form closes,
                    // whatever happened with the save prompt.
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region [ ファイル(&F) ]
        private void menuTopFile_DropDownOpened(object sender, EventArgs e)
        {
            // The merge command is re-enabled or disabled each time the File menu opens, following
            // the lift setting check.
            if (menuLiftSetting.Checked == false)
            {
                menuComposition.Enabled = false;
            }
            else
            {
                menuComposition.Enabled = true;
            }
        }

        private void menuTopFile_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// New file: validate, confirm, then show the mode dialog before resetting the window to a
        /// fresh unnamed file.
        /// </summary>
        private void menuNew_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.ValidateSettingData())
            {
                return;
            }

            // NEW時に確認メッセージを表示
            if (W08_Confirm.Show(GTI.LangFile.NEW_MSG) == DialogResult.Yes)
            {
                // ファイルを新規で作成
                using(S01_ModeSelect selectMode = new S01_ModeSelect())
                {
                    selectMode.ShowDialog();
                }

                // The title shows UnitData.NEW_FILENAME, and the lift check is cleared so
                // ResetViewMenu hides the lift pages.
                SetWindowTitle(UnitData.NEW_FILENAME);
                menuLiftSetting.Checked = false;

                // 画面表示更新
                RefreshTabWindow();
                
                T04_Residence residenceTab = (T04_Residence)GetTabWindow(TAB_RESID);
                residenceTab.SortByName();
                // Both checks are cleared before ResetViewMenu. That method re-checks the terminal
                // setting only in GT mode, so a new GT file shows the terminal page, and
                // DispLink(false) is passed to the residence editor.
                menuLinkSetting.Checked = false;
                menuTerminalSetting.Checked = false;
                ResetViewMenu();
                RefreshLanguage();
                // EditMode is reset after all refreshes, so the new file counts as unedited.
                GTI.UnitData.EditMode = UnitData.eEditMode.NonEdit;
            }
        }

        private void menuOpen_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.ValidateSettingData())
            {
                return;
            }

            // 未編集ならダイアログ表示
            if (GTI.UnitData.GetSaveFileName().Equals(UnitData.NEW_FILENAME) && GTI.UnitData.EditMode != UnitData.eEditMode.Editting)
            {
                // メッセージを表示しないで読み込み
            }
            else
            {
                // 未編集データの確認
                if (W08_Confirm.Show(GTI.LangFile.UPDATE_UMSG) == DialogResult.Yes)
                {
                }
                else
                {
                    return;
                }
            }

            // ファイル選択ダイアログ生成
            using (W70_FileDialog openFile = new W70_FileDialog())
            {
                // Cancelling the file dialog leaves everything as it was.
                if (openFile.ShowOpenFileDialog(W70_FileDialog.eExtension.ghn) != DialogResult.OK)
                {
                    return;
                }

                string strPath = openFile.FileName;
                try
                {
                    // ファイルを開く
                    UnitData unitData = new UnitData();
                    unitData.LoadUnitDataSaveFile(strPath);
                    GTI.UnitData = unitData;
                }
                catch (IOException ioErr)
                {
                    Log.Write(ioErr.ToString());
                    W09_Error.Show(GTI.LangFile.FILEREADERR_MSG);
                    return;
                }
                catch (Exception ex)
                {
                    Log.Write(ex.ToString());
                    W09_Error.Show(GTI.LangFile.FILE_INVALIDERR);
                    return;
                }

                // 表示言語にセットし直す
                RefreshLanguage();

                // タイトル名変更
                SetWindowTitle(openFile.SafeFileName);
                // Storing the path here means a later Save(false) overwrites this same file.
                GTI.UnitData.SaveFilePath = openFile.FileName;

                // Windowの表示更新
                this.RefreshTabWindow();
                T04_Residence residenceTab = (T04_Residence)GetTabWindow(TAB_RESID);
                // The residence editor is sorted by name after the refresh.
                residenceTab.SortByName();
                ResetViewMenu();

                // NonEdit is set last, so the loaded data counts as unedited.
                GTI.UnitData.EditMode = UnitData.eEditMode.NonEdit;
            }
        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.ValidateSettingData())
            {
                return;
            }

            // 確認メッセージを表示
            if (W08_Confirm.Show(GTI.LangFile.SAVE_MSG) == DialogResult.Yes)
            {
                // Save(false) still shows a file dialog when the stored path does not exist yet,
                // for example for a new file.
                Save(false);
            }
        }

        private void menuSaveAsName_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.ValidateSettingData())
            {
                return;
            }

            // データの保存を行う
            Save(true);
        }

        private void menuComposition_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.ValidateSettingData())
            {
                return;
            }

            using (W02_FileComposition fComposition = new W02_FileComposition())
            {
                fComposition.ShowDialog();
            }
            // The merge dialog may change the shared data, so every editor is refreshed afterwards
            // through GTI.MainForm, which FrmMain_Load set to this form.
            GTI.MainForm.RefreshTabWindow();
        }

        private void menuConvertMode_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.ValidateSettingData())
            {
                return;
            }

            // 確認メッセージ表示
            if (W08_Confirm.Show(GTI.LangFile.MODE_CONVERT_MSG) != DialogResult.Yes)
            {
                return;
            }

            // A clone is kept so any exception during conversion can restore the data as it was.
            UnitData unitDataBak = (UnitData)GTI.UnitData.Clone();
            try
            {
                if (GTI.UnitData.Mode == UnitData.eMode.GH)
                {
                    // GHモードからGTモードへ変換する
                    GTI.UnitData.Mode = UnitData.eMode.GT;

                    // Converting to GT grows the array to ACCESSCODE_MAX_GT and copies the
                    // existing codes by index. For example, an old array of 3 codes fills entries
                    // 0 to 2, and the rest stay null.
                    string[] accessCodeNew = new string[UnitData.ACCESSCODE_MAX_GT];
                    for (int i = 0; i < accessCodeNew.Length; i++)
                    {
                        if (i < GTI.UnitData.AccessCode.Length)
                        {
                            accessCodeNew[i] = GTI.UnitData.AccessCode[i];
                        }
                    }
                    GTI.UnitData.AccessCode = accessCodeNew;
                }
                else
                {
                    // GTモードからGHモードへ変換する
                    GTI.UnitData.Mode = UnitData.eMode.GH;
                    
                    string[] accessCode = new string[UnitData.ACCESSCODE_MAX_GH];
                    // Converting to GH copies only the first ACCESSCODE_MAX_GH entries. If the
                    // source array is shorter than that, Array.Copy throws, and the catch below
                    // restores the backup.
                    Array.Copy(GTI.UnitData.AccessCode, 0, accessCode, 0, accessCode.Length);
                    for (int i = 0; i < accessCode.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(accessCode[i]))
                        {
                            if (accessCode[i].Length > 4)
                            {
                                // Codes are cut to four characters to match AccessCodeFigure = 4.
                                // For example, "123456" becomes "1234".
                                accessCode[i] = accessCode[i].Substring(0, 4);
                            }
                        }
                    }
                    GTI.UnitData.AccessCodeFigure = 4;
                    GTI.UnitData.AccessCode = accessCode;

                    // 居住者データ入れ替え
                    List<ResidenceInfo> resList = new List<ResidenceInfo>();
                    // Residents are read sorted by room number, so entries for the same room are
                    // adjacent. Only the first entry of each run is kept. For rooms 101, 101, 102,
                    // the first 101 and the 102 survive. An entry with an empty RoomNo at the
                    // start is also dropped, because it matches the initial empty befRoomNo.
                    ResidenceInfo[] residenceInfo = GTI.UnitData.GetResidenceData(ResidenceComparer.eSortItem.RoomNo);
                    string befRoomNo = "";
                    for (int i = 0; i < residenceInfo.Length; i++)
                    {
                        if (!residenceInfo[i].RoomNo.Equals(befRoomNo))
                        {
                            if (!string.IsNullOrEmpty(residenceInfo[i].RoomName))
                            {
                                if (residenceInfo[i].RoomName.Length > 16)
                                {
                                    // Room names longer than 16 characters are cut to their first
                                    // 16.
                                    residenceInfo[i].RoomName = residenceInfo[i].RoomName.Substring(0, 16);
                                }
                            }
                            resList.Add(residenceInfo[i]);
                            befRoomNo = residenceInfo[i].RoomNo;
                        }
                    }
                    // The kept residents are copied into a new array of RESIDENCE_MAX entries. Any
                    // remaining slots get a new empty ResidenceInfo. Kept residents beyond
                    // RESIDENCE_MAX are dropped.
                    ResidenceInfo[] residenceInfoNew = new ResidenceInfo[UnitData.RESIDENCE_MAX];
                    for (int i = 0; i < residenceInfoNew.Length; i++)
                    {
                        if (i < resList.Count)
                        {
                            residenceInfoNew[i] = resList[i];
                        }
                        else
                        {
                            residenceInfoNew[i] = new ResidenceInfo();
                        }
                    }
                    GTI.UnitData.Residence = residenceInfoNew;
                    // IDs are renumbered only after the new array has been stored.
                    this.ResetResidenceID();

                    // GH モードは()形式は間違った記号なので、GTに合わせる！
                    GTI.UnitData.DispMessage = GTI.UnitData.DispMessage.Replace("Å", "").Replace("Æ", "").Replace("Ø", "");
                }
                // A successful conversion always marks the data as edited, so closing or opening
                // another file will prompt to save.
                GTI.UnitData.EditMode = UnitData.eEditMode.Editting;
            }
            catch (Exception ex)
            {
                // 失敗したら戻す
                GTI.UnitData = unitDataBak;
                // The backup replaces the partly converted data, so none of the conversion's
                // changes remain.
                W99_SystemError.Show(ex);
            }
            finally
            {
                // The refresh runs in finally, so the window matches the data whether the
                // conversion succeeded or was rolled back.
                RefreshTabWindow();
                ResetViewMenu();
                RefreshLanguage();
            }
        }

        private void ResetResidenceID()
        {
            // Residents are sorted by room name and given IDs 1, 2, 3 and so on in that order,
            // padding entries included. For names B and A, A gets 1 and B gets 2. Storing the
            // sorted array back also leaves Residence in name order.
            ResidenceInfo[] resSort = GTI.UnitData.GetResidenceData(ResidenceComparer.eSortItem.RoomName);
            for (int i = 0; i < resSort.Length; i++)
            {
                resSort[i].ID = i + 1;
            }
            GTI.UnitData.Residence = resSort;
        }

        private void menuPrint_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.ValidateSettingData())
            {
                return;
            }

            // フォーム表示
            try
            {
                // Exceptions thrown while creating or showing the print dialog are shown through
                // W99_SystemError instead of ending the application.
                using (W01_Print print = new W01_Print())
                {
                    print.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                W99_SystemError.Show(ex);
            }
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            // フォームを閉じて、終了する。
            this.Close();
        }
        #endregion

        #region [ 編集(&E) ]
        private void menuTopEdit_DropDownOpened(object sender, EventArgs e)
        {
        }

        private void menuTopEdit_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 切り取りメニュー選択イベント
        /// </summary>
        private void menuCut_Click(object sender, EventArgs e)
        {
            // Edit commands act on whichever text box has focus, or on a focused grid through the
            // Ctrl keys it handles itself.
            Control fControl = FocusedControl();
            if (fControl is TextBoxBase) ((TextBoxBase)fControl).Cut();
            if (fControl is GUIControls.GTGrid) ((GUIControls.GTGrid)fControl).CallKeyDown(new KeyEventArgs(Keys.Control | Keys.X));
        }

        /// <summary>
        /// コピーメニュー選択イベント
        /// </summary>
        private void menuCopy_Click(object sender, EventArgs e)
        {
            Control fControl = FocusedControl();
            if (fControl is TextBoxBase) ((TextBoxBase)fControl).Copy();
            // Copy reaches the grid as Ctrl+Insert rather than Ctrl+C.
            if (fControl is GUIControls.GTGrid) ((GUIControls.GTGrid)fControl).CallKeyDown(new KeyEventArgs(Keys.Control | Keys.Insert));
        }

        /// <summary>
        /// 貼り付けメニュー選択イベント
        /// </summary>
        private void menuPaste_Click(object sender, EventArgs e)
        {
            Control fControl = FocusedControl();
            // When PasteInGTTextBox has handled the control, the method stops here, so no second
            // paste runs below.
            if (PasteInGTTextBox(fControl)) return;
            if (fControl is TextBoxBase) ((TextBoxBase)fControl).Paste();
            if (fControl is GUIControls.GTGrid) ((GUIControls.GTGrid)fControl).CallKeyDown(new KeyEventArgs(Keys.Control | Keys.V));
        }

        /// <summary>
        /// フォーカスのあるコントロール (Mono の SendKeys はフォームの ActiveControl にしかキーを送らない)
        /// </summary>
        private Control FocusedControl()
        {
            // This walks down nested container controls, such as a tab editor, to the innermost
            // active control. It stops at a control that is not a ContainerControl or that has no
            // active child. It returns null when the form itself has no active control.
            Control fControl = this.ActiveControl;
            while (fControl is ContainerControl && ((ContainerControl)fControl).ActiveControl != null)
            {
                fControl = ((ContainerControl)fControl).ActiveControl;
            }
            return fControl;
        }

        /// <summary>
        /// GTTextBoxや編集中のセルへは、入力チェックのあるWM_PASTEで貼り付ける (Mono のテキストボックスはWM_PASTEを送らずに貼り付ける)
        /// </summary>
        private bool PasteInGTTextBox(Control fControl)
        {
            // For GTTextBox and the grid's editing control, the result is true whenever the
            // control has one of these types. The paste message is then delivered straight to the
            // control's WindowTarget, so the control's own WM_PASTE handling runs at once.
            if (!(fControl is GUIControls.GTTextBox) && !(fControl is GUIControls.GTGridTextBoxEditingControl)) return false;
            Message paste = Message.Create(fControl.Handle, GUIControls.CommonFunc.WM_PASTE, IntPtr.Zero, IntPtr.Zero);
            fControl.WindowTarget.OnMessage(ref paste);
            return true;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+V and Shift+Insert, which Mono's text box would otherwise paste itself
            if ((keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert)) && PasteInGTTextBox(FocusedControl())) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region [ 表示(&V) ]
        private void menuTopView_DropDownOpened(object sender, EventArgs e)
        {
            // Check marks are recomputed each time the View menu opens. All language items are
            // cleared first, so exactly one is checked when NowLang matches a case, and none
            // otherwise.
            foreach (ToolStripMenuItem fItem in menuLang.DropDownItems)
            {
                fItem.Checked = false;
            }
            switch (GTI.LangFile.NowLang)
            {
                case Lang.Japanese:
                    menuLangJp.Checked = true;
                    break;
                case Lang.English:
                    menuLangEn.Checked = true;
                    break;
                case Lang.French:
                    menuLangFr.Checked = true;
                    break;
                case Lang.German:
                    menuLangDe.Checked = true;
                    break;
                case Lang.Spanish:
                    menuLangEs.Checked = true;
                    break;
                case Lang.Dutch:
                    menuLangNl.Checked = true;
                    break;
                case Lang.Italian:
                    menuLangIt.Checked = true;
                    break;
            }
            
            // リフトが制御か不可判定
            if (GTI.UnitData.Lift == true)
            {
                menuLiftSetting.Enabled = true;
            }
            else
            {
                ResidenceInfo[] residenceInfo = GTI.UnitData.GetResidenceData(ResidenceComparer.eSortItem.RoomNo);
                if (residenceInfo.Length > 0)
                {
                    menuLiftSetting.Enabled = true;
                }
                else
                {
                    menuLiftSetting.Enabled = false;
                }
            }

            // 端末設定が可能か不可能か判定
            if (GTI.UnitData.Mode == UnitData.eMode.GT)
            {
                menuLinkSetting.Enabled = true;
                menuTerminalSetting.Enabled = true;
            }
            else
            {
                menuLinkSetting.Enabled = false;
                menuTerminalSetting.Enabled = false;
            }
        }

        private void menuTopView_Click(object sender, EventArgs e)
        {
        }

        private void menuDispLang_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            Lang lang = Lang.English;

            // The clicked item is matched by Name. An item matching none of them falls back to
            // English.
            if (item.Name.CompareTo(menuLangJp.Name) == 0)
            {
                lang = Lang.Japanese;
            }
            else if (item.Name.CompareTo(menuLangEn.Name) == 0)
            {
                lang = Lang.English;
            }
            else if (item.Name.CompareTo(menuLangFr.Name) == 0)
            {
                lang = Lang.French;
            }
            else if (item.Name.CompareTo(menuLangDe.Name) == 0)
            {
                lang = Lang.German;
            }
            else if (item.Name.CompareTo(menuLangEs.Name) == 0)
            {
                lang = Lang.Spanish;
            }
            else if (item.Name.CompareTo(menuLangNl.Name) == 0)
            {
                lang = Lang.Dutch;
            }
            else if (item.Name.CompareTo(menuLangIt.Name) == 0)
            {
                lang = Lang.Italian;
            }
            else
            {
                lang = Lang.English;
            }

            try
            {
                // If the language file fails to load, the method returns before RefreshLanguage,
                // so texts and check marks stay as they were.
                GTI.LangFile.LoadLangFile(lang);
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                W09_Error.Show(GTI.LangFile.FILEREADERR_MSG);
                return;
            }
            RefreshLanguage();
            foreach (ToolStripMenuItem fItem in menuLang.DropDownItems)
            {
                fItem.Checked = false;
            }
            // The clicked item ends up as the only checked language.
            item.Checked = true;
        }

        private void menuToolBar_Click(object sender, EventArgs e)
        {
            // The toolbar check and the toolbar's visibility are toggled together, so they always
            // agree.
            if (menuToolBar.Checked == true)
            {
                menuToolBar.Checked = false;
                toolBar.Visible = false;
            }
            else
            {
                menuToolBar.Checked = true;
                toolBar.Visible = true;
            }
        }

        private void menuLiftSetting_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.ValidateSettingData())
            {
                return;
            }

            // 処理
            if (menuLiftSetting.Checked == true)
            {
                menuLiftSetting.Checked = false;
            }
            else
            {
                menuLiftSetting.Checked = true;
            }

            // Tabの再構築
            ChangeTabVisible();
            GTI.UnitData.Lift = menuLiftSetting.Checked;
        }

        private void menuLinkSetting_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.ValidateSettingData())
            {
                return;
            }

            // 処理
            if (menuLinkSetting.Checked == true)
            {
                menuLinkSetting.Checked = false;
            }
            else
            {
                menuLinkSetting.Checked = true;
                GTI.UnitData.Link = true;
            }

            // After toggling, the residence editor is told whether to show link data.
            T04_Residence residenceTab = (T04_Residence)m_TabPages[TAB_RESID].Controls[0];
            residenceTab.DispLink(menuLinkSetting.Checked);
        }

        private void menuTerminalSetting_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.ValidateSettingData())
            {
                return;
            }

            // 処理
            if (menuTerminalSetting.Checked == true)
            {
                menuTerminalSetting.Checked = false;
            }
            else
            {
                menuTerminalSetting.Checked = true;
            }

            // Tabの再構築
            ChangeTabVisible();
        }
        #endregion

        #region [ 通信(&C) ]
        private void menuTopComm_DropDownOpened(object sender, EventArgs e)
        {
            // Sending images is offered only in GT mode, and this is re-checked each time the menu
            // opens.
            if (GTI.UnitData.Mode == UnitData.eMode.GT)
            {
                menuSendImage.Enabled = true;
            }
            else
            {
                menuSendImage.Enabled = false;
            }
        }

        private void menuTopComm_Click(object sender, EventArgs e)
        {
        }

        private void menuExport_Click(object sender, EventArgs e)
        {
            try
            {
                // 入力チェック
                if (!this.ValidateSettingData())
                {
                    return;
                }
                
                bool isLinkMode = false;
                using (W03_Export wExport = new W03_Export())
                {
                    // The export dialog must return Yes, not OK, to proceed. IsLink is read before
                    // the dialog is disposed, and the Comm instance is disposed once Export
                    // returns.
                    if (wExport.ShowDialog() != DialogResult.Yes)
                    {
                        return;
                    }
                    isLinkMode = wExport.IsLink;
                }
                using (Comm comm = new Comm())
                {
                    comm.Export(isLinkMode);
                }
            }
            catch (Exception ex)
            {
                W99_SystemError.Show(ex);
            }
        }

        private void menuImport_Click(object sender, EventArgs e)
        {
            try
            {
                // 入力チェック
                if (!this.ValidateSettingData())
                {
                    return;
                }
                bool isLinkMode = false;
                using (W04_Import wImport = new W04_Import())
                {
                    if (wImport.ShowDialog() != DialogResult.Yes)
                    {
                        return;
                    }
                    isLinkMode = wImport.IsLink;
                }
                using (Comm comm = new Comm())
                {
                    // The data is marked as edited only when Import reports success.
                    if (comm.Import(isLinkMode))
                    {
                        GTI.UnitData.EditMode = UnitData.eEditMode.Editting;
                    }
                }
            }
            catch (Exception ex)
            {
                W99_SystemError.Show(ex);
            }
        }
        private void menuSendImage_Click(object sender, EventArgs e)
        {
            // 入力チェック
            if (!this.ValidateSettingData())
            {
                return;
            }

            using (W11_StandbyImage frmStandBy = new W11_StandbyImage())
            {
                frmStandBy.ShowDialog();
            }
        }

        #region [ COMポートの設定 ]
        private void menuCOM_DropDownOpening(object sender, EventArgs e)
        {
            // The port menu is rebuilt from SerialPort.GetPortNames each time it opens, so ports
            // added or removed since the last opening appear correctly. Default string sorting
            // puts "COM10" before "COM2".
            List<string> portNames = new List<string>();
            // 漏れなく設定メニューを登録するために、一度検索する。
            foreach (string s in SerialPort.GetPortNames())
            {
                portNames.Add(s);
            }
            portNames.Sort();
            menuCOM.DropDownItems.Clear();
            for (int i = 0; i < portNames.Count; i++)
            {
                menuCOM.DropDownItems.Add(portNames[i]);
                // Index i matches the item just added, because the list was cleared first. The
                // foreach casts below rely on DropDownItems.Add(string) creating ToolStripMenuItem
                // instances.
                menuCOM.DropDownItems[i].Click += new EventHandler(this.menuCOM_Click);
            }

            bool portFound = false;
            string comName = GTI.UnitData.ComName;
            foreach (ToolStripMenuItem menuItem in menuCOM.DropDownItems)
            {
                if (comName.Equals(menuItem.Text))
                {
                    menuItem.Checked = true;
                    portFound = true;
                    // Re-selecting the saved port goes through menuCOM_Click, so the port is
                    // written to SystemIni again each time the menu opens.
                    menuCOM_Click(menuItem, EventArgs.Empty);
                }
                else
                {
                    menuItem.Checked = false;
                }
            }
            // COMポートの検索が確かになかった場合、最初のポートを設定する。
            if (!portFound && menuCOM.DropDownItems.Count > 0)
            {
                ((ToolStripMenuItem)menuCOM.DropDownItems[0]).Checked = true;
                // With no saved match, the first sorted port is chosen and saved. With no ports at
                // all, the menu stays empty and ComName is unchanged.
                menuCOM_Click(menuCOM.DropDownItems[0], EventArgs.Empty);
            }
        }

        private void menuCOM_Click(object sender, EventArgs e)
        {
            // The sender is either a port item or one passed in by menuCOM_DropDownOpening.
            ToolStripMenuItem dropDownMenu = (ToolStripMenuItem)sender;
            // システム共通設定ファイルに設定する。(保存に失敗したら設定を取りやめる)
            if (!GTI.SystemIni.SaveComPort(dropDownMenu.Text))
            {
                return;
            }
            // ComName and the check marks change only after SaveComPort succeeds. On failure, the
            // previous selection stays in effect.
            GTI.UnitData.ComName = dropDownMenu.Text;
            
            foreach (ToolStripMenuItem menuItem in menuCOM.DropDownItems)
            {
                menuItem.Checked = false;
            }
            // Unchecking every item before checking the clicked one keeps a single port checked.
            dropDownMenu.Checked = true;
        }
        #endregion
        #endregion

        #region [ ヘルプ(&H) ]
        private void menuTopHelp_Click(object sender, EventArgs e)
        {
        }

        private void menuVersion_Click(object sender, EventArgs e)
        {
            // Shows the version dialog modally and disposes it afterwards.
            using(W07_Version version = new W07_Version())
            {
                version.ShowDialog();
            }
        }
        #endregion

        #region [ 各メソッド ]

        /// <summary>
        /// ファイルの名前を付けて保存を行う
        /// </summary>
        /// <param name="saveAsName">名前を付けて保存メソッド</param>
        /// <returns>ファイル削除が成功したら、真を返す</returns>
        private bool Save(bool saveAsName)
        {
            try
            {
                // 保存をする
                if (!saveAsName && File.Exists(GTI.UnitData.SaveFilePath))
                {
                    GTI.UnitData.Save(GTI.UnitData.SaveFilePath);
                    GTI.UnitData.EditMode = UnitData.eEditMode.NonEdit;
                }
                else// 既存データへの保存ができない場合は新規で保存させる。
                {
                    using (W70_FileDialog saveFile = new W70_FileDialog())
                    {
                        if (saveFile.ShowSaveFileDialog(W70_FileDialog.eExtension.ghn) == DialogResult.OK)
                        {
                            // The path and window title change only after Save has written the
                            // chosen file without throwing.
                            GTI.UnitData.Save(saveFile.FileName);
                            GTI.UnitData.SaveFilePath = saveFile.FileName;
                            SetWindowTitle(GTI.UnitData.GetSaveFileName());
                            GTI.UnitData.EditMode = UnitData.eEditMode.NonEdit;
                        }
                        else
                        {
                            // False means the user cancelled the dialog, and EditMode keeps its
                            // value.
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any write error is logged and reported, and the method returns false.
                Log.Write(ex.ToString());
                W09_Error.Show(GTI.LangFile.FILEWRITEERR_MSG);
                return false;
            }
        }
        /// <summary>
        /// 画面のタイトルの設定を行う
        /// </summary>
        /// <param name="fileName">GHシステム - [ fileName ]</param>
        private void SetWindowTitle(string fileName)
        {
            // If SYS_TITLE is S and fileName is a.ghn, the title reads "S - [ a.ghn ]".
            this.Text = string.Format("{0} - [ {1} ]",GTI.LangFile.SYS_TITLE,fileName);
        }

        /// <summary>
        /// メインタイトルの再設定
        /// </summary>
        private void RefreshMainTitle()
        {
            // The banner label shows MAIN_TITLE in GH mode and MAIN_TITLE2 in any other mode.
            if (GTI.UnitData.Mode == UnitData.eMode.GH)
            {
                lblTitle.Text = GTI.LangFile.MAIN_TITLE;
            }
            else
            {
                lblTitle.Text = GTI.LangFile.MAIN_TITLE2;
            }
        }

        /// <summary>
        /// 入力チェックを実施する。
        /// </summary>
        private bool ValidateSettingData()
        {
            // 全TabPage の有効データチェックを実施
            foreach (TabPage page in m_TabPages.Values)
            {
                // Every editor is checked, including those on hidden pages. Checking stops at the
                // first failure, and editors checked earlier have already written their data
                // through SetUnitData. For the access code editor, CheckAllAccessCode runs after
                // its data has been stored.
                foreach (T00_TabWindowBase tabWindow in page.Controls)
                {
                    // 検証失敗は終了する
                    if (!tabWindow.Validate(false))
                    {
                        return false;
                    }
                    else
                    {
                        tabWindow.SetUnitData();
                        // T03_AccessCode特殊処理
                        if (tabWindow is T03_AccessCode)
                        {
                            if (!((T03_AccessCode)tabWindow).CheckAllAccessCode(true))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            if (this.ActiveControl != null)
            {
                // When the residence editor holds the form's focus, the focus is taken off it
                // before returning.
                if (this.ActiveControl is T04_Residence)
                {
                    this.ActiveControl = null;
                }
            }
            return true;
        }

        /// <summary>
        /// Windowの表示更新
        /// </summary>
        public void RefreshTabWindow()
        {
            // The banner is refreshed first. Then every editor, shown or hidden, reloads its
            // display from GTI.UnitData.
            RefreshMainTitle();
            foreach (TabPage page in m_TabPages.Values)
            {
                foreach(T00_TabWindowBase tabWindow in page.Controls)
                {
                    tabWindow.RefreshDispData();
                }
            }
        }

        /// <summary>
        /// 言語表示最新状態に再設定
        /// </summary>
        public void RefreshLanguage()
        {
            // The form's own captions are set first, then each editor's texts, including editors
            // on hidden pages.
            SetLanguage();
            foreach (TabPage page in m_TabPages.Values)
            {
                foreach(T00_TabWindowBase tabWindow in page.Controls)
                {
                    tabWindow.SetLanguage();
                }
            }
        }

        /// <summary>
        /// 単一のTabWindowのコントロールを返します。
        /// </summary>
        /// <param name="name">TABコントロール名</param>
        /// <returns>TABのコントロール</returns>
        public T00_TabWindowBase GetTabWindow(string name)
        {
            // An unknown name throws KeyNotFoundException. The result is the single editor that
            // CreateTabPage placed on the page.
            return (T00_TabWindowBase)m_TabPages[name].Controls[0];
        }

        #endregion

        /// <summary>
        /// ChangeTabVisible calls this before clearing pages, moving focus onto the tab control
        /// itself.
        /// </summary>
        public void ResetFocus() { tabWindow.Focus(); }

        #endregion

        private void menuBar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
