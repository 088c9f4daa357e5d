/*
 * Exercises the main window through its menus, tabs, grids and dialogs on the UI thread, with no
 * unit attached. Each test starts the program through the mode dialog with Ui.Start and registers
 * answers for any dialogs a menu will open. It then does its clicks and checks inside Ui.Run,
 * reading controls by field name and UnitData through GTI. The helpers reach tab windows by name
 * and find the residents grid. They also send real mouse clicks to tab headers and grid cells
 * where a test depends on the control's own click handling rather than on setting a property.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelmeRa;
using TelmeRa.Common;
using TelmeRa.GUIControls;
using Xunit;

namespace TelmeRa.Tests
{
    [Collection("UI")]
    public class FrmMainTests
    {
        /// <summary>
        /// Tab windows are found by their FrmMain tab-name constants. A name that belongs to a
        /// window of another type throws on the cast.
        /// </summary>
        private static T Tab<T>(FrmMain form, string name) where T : T00_TabWindowBase
        {
            return (T)form.GetTabWindow(name);
        }

        private static GTGrid ResidentsGrid(FrmMain form)
        {
            return Ui.Field<GTGrid>(Tab<T04_Residence>(form, FrmMain.TAB_RESID), "ghGridResidence");
        }

        private static void ClickTab(TabControl tabs, string name)
        {
            // The tab is found by name and clicked 5 pixels inside its header. The change then
            // goes through the control's own click handling, which the lift test relies on to
            // leave a tab and enter it again.
            Rectangle tab = tabs.GetTabRect(tabs.TabPages.IndexOf(tabs.TabPages[name]));
            Ui.Mouse(tabs, tab.Location + new Size(5, 5), MouseButtons.Left);
        }

        private static void RightClick(GTGrid grid, string column, int row)
        {
            Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            // The click lands in the middle of the cell's displayed rectangle, so the row's
            // context menu opens as it would for a user.
            Ui.Mouse(grid, cell.Location + new Size(cell.Width / 2, cell.Height / 2), MouseButtons.Right);
        }

        private static string[] TabNames(FrmMain form)
        {
            // Page names in display order, matching the FrmMain.TAB_ constants.
            return Ui.Field<TabControl>(form, "tabWindow").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
        }

        [Fact]
        public void StartAsksForTheModeThenFillsEveryTabFromUnitData()
        {
            FrmMain form = Ui.Start("btnGT");
            Ui.Run(() =>
            {
                Assert.Equal(UnitData.eMode.GT, GTI.UnitData.Mode);
                Assert.Equal(GTI.LangFile.TAB_LANG, Ui.Field<TabControl>(form, "tabWindow").TabPages[0].Text);
                // GT mode shows these seven tabs in this order, with no lift tabs until Lift is
                // turned on.
                Assert.Equal(new[] { FrmMain.TAB_LANGE, FrmMain.TAB_ICODE, FrmMain.TAB_ACODE, FrmMain.TAB_RESID, FrmMain.TAB_TIMER, FrmMain.TAB_TERMI, FrmMain.TAB_MESGE }, TabNames(form));
                Assert.True(Ui.Find<RadioButton>(Tab<T01_Language>(form, FrmMain.TAB_LANGE), "radEnglish").Checked);
                Assert.Equal("*1111", Ui.Field<GTTextBox>(Tab<T02_IdCode>(form, FrmMain.TAB_ICODE), "txtIdCode").Text);
                T05_Timer timer = Tab<T05_Timer>(form, FrmMain.TAB_TIMER);
                Assert.Equal(new[] { "30", "60", "60" }, new[] { "txtOpeTimer", "txtPrgTimer", "txtCallTimer" }.Select(n => Ui.Field<GTTextBox>(timer, n).Text));
                // The residents grid has one row for each possible residence.
                Assert.Equal(UnitData.RESIDENCE_MAX, ResidentsGrid(form).RowCount);
            });
            Ui.Close(form);
        }

        [Fact]
        public void NewAsksThenStartsOverInTheChosenMode()
        {
            FrmMain form = Ui.Start("btnGT");
            Ui.AnswerMessage<W08_Confirm>(GTI.LangFile.NEW_MSG, "btnYes");
            Ui.Answer<S01_ModeSelect>("btnGH");
            Ui.Run(() =>
            {
                // Typing into the box before New shows that New throws away edits, since the ID
                // code goes back to *1111.
                Ui.Field<GTTextBox>(Tab<T02_IdCode>(form, FrmMain.TAB_ICODE), "txtIdCode").Text = "*9999";
                Ui.ClickMenu(form, "menuNew");
                Assert.Equal(UnitData.eMode.GH, GTI.UnitData.Mode);
                Assert.DoesNotContain(FrmMain.TAB_TERMI, TabNames(form));
                Assert.EndsWith("[ newfile.ghn ]", form.Text);
                Assert.Equal("*1111", Ui.Field<GTTextBox>(Tab<T02_IdCode>(form, FrmMain.TAB_ICODE), "txtIdCode").Text);
            });
            Ui.Close(form);
        }

        [Fact]
        public void SaveThenOpenGivesBackTheSettings()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ghn");
            FrmMain form = Ui.Start("btnGT");
            // The grid is taken once, before New and Open, and is still read afterwards, so the
            // test counts on both keeping the same grid control.
            GTGrid grid = ResidentsGrid(form);
            // Answers the Save As file dialog with the temporary path.
            Ui.AnswerFile(path);
            Ui.Run(() =>
            {
                Ui.Find<RadioButton>(Tab<T01_Language>(form, FrmMain.TAB_LANGE), "radDutch").Checked = true;
                Ui.Field<GTTextBox>(Tab<T02_IdCode>(form, FrmMain.TAB_ICODE), "txtIdCode").Text = "*4321";
                Ui.Field<GTTextBox>(Tab<T05_Timer>(form, FrmMain.TAB_TIMER), "txtCallTimer").Text = "45";
                // Cells are set directly rather than typed, so this checks that saving reads the
                // grid values back.
                grid["colRoomNo", 0].Value = "101";
                grid["colRoomName", 0].Value = "SMITH";
                Ui.ClickMenu(form, "menuSaveAsName");
            });
            Assert.True(File.Exists(path));

            // New is answered again with GT, so the file is opened into a fresh GT file.
            Ui.AnswerMessage<W08_Confirm>(GTI.LangFile.NEW_MSG, "btnYes");
            Ui.Answer<S01_ModeSelect>("btnGT");
            Ui.AnswerFile(path);
            Ui.Run(() =>
            {
                Ui.ClickMenu(form, "menuNew");
                // New resets the data, so the values checked after Open can only come from the
                // file.
                Assert.Equal("*1111", GTI.UnitData.IdCode);
                Ui.ClickMenu(form, "menuOpen");
                Assert.True(Ui.Find<RadioButton>(Tab<T01_Language>(form, FrmMain.TAB_LANGE), "radDutch").Checked);
                Assert.Equal("*4321", Ui.Field<GTTextBox>(Tab<T02_IdCode>(form, FrmMain.TAB_ICODE), "txtIdCode").Text);
                Assert.Equal("45", Ui.Field<GTTextBox>(Tab<T05_Timer>(form, FrmMain.TAB_TIMER), "txtCallTimer").Text);
                // The call button of row 0 comes back as the number 1 and is compared as a boxed
                // int.
                Assert.Equal(new object[] { 1, "101", "SMITH" }, new[] { grid["colCallButton", 0].Value, grid["colRoomNo", 0].Value, grid["colRoomName", 0].Value });
            });
            Ui.Close(form);
            File.Delete(path);
        }

        [Fact]
        public void CompositionTakesTheCheckedItemsFromAnotherFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ghn");
            FrmMain form = Ui.Start("btnGT");
            Ui.Run(() =>
            {
                UnitData other = new UnitData();
                other.Initialize(UnitData.eMode.GT);
                other.IdCode = "*2222";
                other.CallTimer = 77;
                other.Save(path);
            });
            // The composition dialog is answered three times: Select, then the file dialog with
            // the saved path, then the ID code check box and Composition.
            Ui.Answer<W02_FileComposition>("btnSelect");
            Ui.AnswerFile(path);
            Ui.Answer<W02_FileComposition>(dialog =>
            {
                // Only the ID code box is checked, so the other file's CallTimer of 77 must not be
                // taken over.
                Ui.Find<CheckBox>(dialog, "chkIDCode").Checked = true;
                Ui.Click(dialog, "btnComposition");
            });
            Ui.Run(() =>
            {
                // Composition is offered in the lift view, which a file with lift settings allows.
                GTI.UnitData.Lift = true;
                Ui.ClickMenu(form, "menuLiftSetting");
                Ui.ClickMenu(form, "menuComposition");
                Assert.Equal("*2222", Ui.Field<GTTextBox>(Tab<T02_IdCode>(form, FrmMain.TAB_ICODE), "txtIdCode").Text);
                // 60 is the GT default, left unchanged by the composition.
                Assert.Equal(60, GTI.UnitData.CallTimer);
            });
            Ui.Close(form);
            File.Delete(path);
        }
        [Fact]
        public void ModeConversionKeepsTheFirstTwentyCodesAndReachesBack()
        {
            FrmMain form = Ui.Start("btnGT");
            // One confirmation for each of the two conversions below.
            Ui.AnswerMessage<W08_Confirm>(GTI.LangFile.MODE_CONVERT_MSG, "btnYes");
            Ui.AnswerMessage<W08_Confirm>(GTI.LangFile.MODE_CONVERT_MSG, "btnYes");
            Ui.Run(() =>
            {
                GTGrid codes = Ui.Field<GTGrid>(Tab<T03_AccessCode>(form, FrmMain.TAB_ACODE), "ghGridAccessCode");
                // Both columns are set. Row 20 is the twenty-first code, one past what GH keeps.
                codes["colAccessCode", 0].Value = codes["colAccessCodeInnerValue", 0].Value = "1234";
                codes["colAccessCode", 20].Value = codes["colAccessCodeInnerValue", 20].Value = "5678";
                Ui.ClickMenu(form, "menuConvertMode");
                Assert.Equal(UnitData.eMode.GH, GTI.UnitData.Mode);
                // Converting from GT to GH keeps codes 0 to 19, so the 5678 in row 20 is lost.
                Assert.Equal(20, GTI.UnitData.AccessCode.Length);
                Assert.DoesNotContain(FrmMain.TAB_TERMI, TabNames(form));
                Assert.Equal(GTI.LangFile.MAIN_TITLE, Ui.Field<Label>(form, "lblTitle").Text);
                Ui.ClickMenu(form, "menuConvertMode");
                Assert.Equal(UnitData.eMode.GT, GTI.UnitData.Mode);
                // Back in GT the table is long again, but slot 20 comes back null rather than
                // 5678, while slot 0 keeps 1234.
                Assert.Equal(new[] { "1234", null }, new[] { GTI.UnitData.AccessCode[0], GTI.UnitData.AccessCode[20] });
                Assert.Contains(FrmMain.TAB_TERMI, TabNames(form));
            });
            Ui.Close(form);
        }

        [Fact]
        public void DisplayLanguageChangesEveryTextAndEachFileHasEveryKey()
        {
            FrmMain form = Ui.Start("btnGT");
            Ui.Run(() =>
            {
                Ui.ClickMenu(form, "menuLangFr");
                Assert.Equal(Lang.French, GTI.LangFile.NowLang);
                Assert.Equal(GTI.LangFile.TAB_IDCD, Ui.Field<TabControl>(form, "tabWindow").TabPages[1].Text);
                Assert.Equal(GTI.LangFile.IDCODE_TITLE, Ui.Field<Label>(Tab<T02_IdCode>(form, FrmMain.TAB_ICODE), "lblTitle").Text);
                Assert.NotEqual("TAB_IDCD", GTI.LangFile.TAB_IDCD);
                Assert.True(Ui.Field<ToolStripMenuItem>(form, "menuLangFr").Checked);
            });
            Ui.Close(form);

            // A key missing from a file reads as the key's own name.
            PropertyInfo[] keys = typeof(LangFile).GetProperties().Where(p => p.PropertyType == typeof(string)).ToArray();
            // Every value of Lang is loaded into a fresh LangFile, apart from the form. Each
            // string property still equal to its own name is reported as lang:key.
            foreach (Lang lang in Enum.GetValues(typeof(Lang)))
            {
                LangFile file = new LangFile();
                file.LoadLangFile(lang);
                Assert.Empty(keys.Where(p => (string)p.GetValue(file) == p.Name).Select(p => lang + ":" + p.Name));
            }
        }

        [Fact]
        public void ViewMenuShowsAndHidesTabsColumnsAndToolBar()
        {
            FrmMain form = Ui.Start("btnGT");
            Ui.Run(() =>
            {
                GTGrid grid = ResidentsGrid(form);
                // A page's control holds the focus while the tabs are rebuilt.
                TabControl tabs = Ui.Field<TabControl>(form, "tabWindow");
                tabs.SelectedTab = tabs.TabPages[FrmMain.TAB_TIMER];
                Ui.Field<GTTextBox>(Tab<T05_Timer>(form, FrmMain.TAB_TIMER), "txtCallTimer").Focus();
                // Lift must be true before the lift view can be turned on.
                GTI.UnitData.Lift = true;
                Ui.ClickMenu(form, "menuLiftSetting");
                Assert.Contains(FrmMain.TAB_LIFT1, TabNames(form));
                Assert.Contains(FrmMain.TAB_LIFT2, TabNames(form));
                // The link view shows the link columns and also sets UnitData.Link, so it changes
                // the data and not only the view.
                Ui.ClickMenu(form, "menuLinkSetting");
                Assert.True(grid.Columns["colLink1"].Visible);
                Assert.True(GTI.UnitData.Link);
                Ui.ClickMenu(form, "menuTerminalSetting");
                Assert.DoesNotContain(FrmMain.TAB_TERMI, TabNames(form));
                Ui.ClickMenu(form, "menuToolBar");
                Assert.False(Ui.Field<ToolStrip>(form, "toolBar").Visible);
                // Clicking the two menus again turns both off: the lift tabs go, the link column
                // is hidden and Lift is reset to false.
                Ui.ClickMenu(form, "menuLiftSetting");
                Ui.ClickMenu(form, "menuLinkSetting");
                Assert.DoesNotContain(FrmMain.TAB_LIFT1, TabNames(form));
                Assert.False(grid.Columns["colLink1"].Visible);
                Assert.False(GTI.UnitData.Lift);
            });
            Ui.Close(form);
        }

        [Fact]
        public void ChosenComPortIsWrittenToSystemIni()
        {
            FrmMain form = Ui.Start("btnGT");
            string before = GTI.SystemIni.COMPORT;
            Ui.Run(() =>
            {
                // The menu lists this machine's ports; the choice goes through menuCOM_Click.
                ToolStripMenuItem port = new ToolStripMenuItem("COM5");
                Ui.Field<ToolStripMenuItem>(form, "menuCOM").DropDownItems.Add(port);
                // The handler is private, so it is called through reflection with the added item
                // as sender.
                typeof(FrmMain).GetMethod("menuCOM_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { port, EventArgs.Empty });
                Assert.Equal("COM5", GTI.UnitData.ComName);
                Assert.True(port.Checked);
                // A new SystemIni is read, so this checks the stored value and not GTI's copy.
                Assert.Equal("COM5", new SystemIni().COMPORT);
                // The saved port is put back, so the ini file is left as it was found.
                GTI.SystemIni.SaveComPort(before);
            });
            Ui.Close(form);
        }

        [Fact]
        public void NewTabPagesKeepUnitDataRules()
        {
            FrmMain form = Ui.Start("btnGH");
            GTTextBox idCode = Ui.Field<GTTextBox>(Tab<T02_IdCode>(form, FrmMain.TAB_ICODE), "txtIdCode");
            GTTextBox opeTimer = Ui.Field<GTTextBox>(Tab<T05_Timer>(form, FrmMain.TAB_TIMER), "txtOpeTimer");
            GTGrid grid = ResidentsGrid(form);
            // Each bad value stops File > Save with its error before anything is asked or saved.
            Ui.AnswerMessage<W09_Error>(GTI.LangFile.IDCODE_ERRORMSG, "btnOK");
            // The errors are answered in the order in which the four saves below raise them.
            Ui.AnswerMessage<W09_Error>(GTI.LangFile.TIMER_ERRORMSG, "btnOK");
            Ui.AnswerMessage<W09_Error>(GTI.LangFile.RESIDENCE_NOROOMNO, "btnOK");
            Ui.AnswerMessage<W09_Error>(GTI.LangFile.RESIDENCE_OVERLAP, "btnOK");
            Ui.Run(() =>
            {
                // Each save below fails on one bad value. The line after it corrects that value,
                // so the next save reaches the next check.
                idCode.Text = "12345";
                Ui.ClickMenu(form, "menuSave");
                idCode.Text = "*1234";
                // 14 is refused and 15 accepted, so 15 is the lowest operation timer that saves.
                opeTimer.Text = "14";
                Ui.ClickMenu(form, "menuSave");
                opeTimer.Text = "15";
                grid["colRoomName", 0].Value = "SMITH";
                // Fails with RESIDENCE_NOROOMNO, since row 0 has a name but no room number.
                Ui.ClickMenu(form, "menuSave");
                grid["colRoomNo", 0].Value = "101";
                grid["colRoomNo", 1].Value = "101";
                // Two rows with room number 101 fail with RESIDENCE_OVERLAP.
                Ui.ClickMenu(form, "menuSave");
                grid["colRoomNo", 1].Value = "102";
            });
            Ui.Close(form);
        }

        [Fact]
        public void TabWindowsWithoutADesignerSizeShowAllTheirControls()
        {
            FrmMain form = Ui.Start("btnGT");
            Ui.Run(() =>
            {
                GTI.UnitData.Lift = true;
                Ui.ClickMenu(form, "menuLiftSetting");
                TabControl tabs = Ui.Field<TabControl>(form, "tabWindow");
                foreach (string name in new[] { FrmMain.TAB_ACODE, FrmMain.TAB_MESGE, FrmMain.TAB_LIFT2 })
                {
                    // The page is selected first, so its controls are laid out before their bounds
                    // are checked.
                    tabs.SelectedTab = tabs.TabPages[name];
                    T00_TabWindowBase tab = form.GetTabWindow(name);
                    // Every direct child control must lie wholly inside the page's client area.
                    // Any that do not are listed as page:control.
                    Assert.Empty(tab.Controls.Cast<Control>().Where(c => !tab.ClientRectangle.Contains(c.Bounds)).Select(c => name + ":" + c.Name));
                }
            });
            Ui.Close(form);
        }

        [Fact]
        public void EnterOrTabInAnEditedCellCommitsItAndMovesOn()
        {
            FrmMain form = Ui.Start("btnGT");
            Ui.Run(() =>
            {
                TabControl tabs = Ui.Field<TabControl>(form, "tabWindow");
                tabs.SelectedTab = tabs.TabPages[FrmMain.TAB_RESID];
                GTGrid grid = ResidentsGrid(form);
                grid.Focus();
                grid.CurrentCell = grid["colRoomNo", 0];
                // Typed and entered as the user does; the name is the last column shown, the link columns are hidden.
                foreach (string text in new[] { "101", "SMITH" })
                {
                    grid.BeginEdit(true);
                    Control editor = grid.EditingControl;
                    editor.Text = text;
                    // A message carrying Keys.Return goes to the editor's PreProcessMessage, as a
                    // key press would. The grid's own key handling then commits the cell and moves
                    // the current cell on.
                    Message enter = Message.Create(editor.Handle, 0x100, (IntPtr)Keys.Return, IntPtr.Zero);
                    editor.PreProcessMessage(ref enter);
                }
                Assert.Equal(new object[] { "101", "SMITH" }, new[] { grid["colRoomNo", 0].Value, grid["colRoomName", 0].Value });

                // Tab leaves the grid for the next control, as it does from a selected cell.
                grid.Focus();
                grid.CurrentCell = grid["colRoomNo", 1];
                grid.BeginEdit(true);
                Message tab = Message.Create(grid.EditingControl.Handle, 0x100, (IntPtr)Keys.Tab, IntPtr.Zero);
                grid.EditingControl.PreProcessMessage(ref tab);
                // ContainsFocus being false means the focus left the grid itself, not just the
                // cell.
                Assert.False(grid.ContainsFocus);
            });
            Ui.Close(form);
        }

        [Fact]
        public void EditMenuCutsAndPastesInTheFocusedTextBoxOrGrid()
        {
            FrmMain form = Ui.Start("btnGT");
            Ui.Run(() =>
            {
                TabControl tabs = Ui.Field<TabControl>(form, "tabWindow");
                tabs.SelectedTab = tabs.TabPages[FrmMain.TAB_ICODE];
                TextBox idCode = Ui.Field<TextBox>(Tab<T02_IdCode>(form, FrmMain.TAB_ICODE), "txtIdCode");
                string code = idCode.Text;
                idCode.Focus();
                idCode.SelectAll();
                Ui.ClickMenu(form, "menuCut");
                Assert.Equal(new[] { "", code }, new[] { idCode.Text, Clipboard.GetText() });
                // Only the characters that the box takes are pasted.
                Clipboard.SetText("AB12");
                // From AB12 only 12 is pasted, since the ID code box refuses letters.
                Ui.ClickMenu(form, "menuPaste");
                Assert.Equal("12", idCode.Text);
                idCode.Text = code;

                tabs.SelectedTab = tabs.TabPages[FrmMain.TAB_RESID];
                GTGrid grid = ResidentsGrid(form);
                grid.Focus();
                grid.CurrentCell = grid["colRoomName", 0];
                grid.BeginEdit(true);
                // With a cell in edit, Paste goes into its editor, and the room name takes all of
                // AB12.
                Ui.ClickMenu(form, "menuPaste");
                Assert.Equal("AB12", grid.EditingControl.Text);

                // A cell that is only selected takes the grid's own copy and paste.
                grid.EndEdit();
                // Copy and Paste here act on the current cell, copying row 1 into row 3, with no
                // editor open.
                grid["colRoomName", 1].Value = "SMITH";
                grid.CurrentCell = grid["colRoomName", 1];
                Ui.ClickMenu(form, "menuCopy");
                grid.CurrentCell = grid["colRoomName", 3];
                Ui.ClickMenu(form, "menuPaste");
                Assert.Equal("SMITH", grid["colRoomName", 3].Value);
            });
            Ui.Close(form);
        }

        [Fact]
        public void TypingInAnEditedCellMarksTheDataEditedAndDropsWhatTheColumnRefuses()
        {
            FrmMain form = Ui.Start("btnGT");
            Ui.Run(() =>
            {
                TabControl tabs = Ui.Field<TabControl>(form, "tabWindow");
                // The access code tab is clicked, not just selected, before its grid is edited.
                ClickTab(tabs, FrmMain.TAB_ACODE);
                GTGrid codes = Ui.Field<GTGrid>(Tab<T03_AccessCode>(form, FrmMain.TAB_ACODE), "ghGridAccessCode");
                codes.Focus();
                codes.CurrentCell = codes["colAccessCode", 0];
                codes.BeginEdit(true);
                // The editing control is checked by type name to be the grid's own text box.
                Assert.Equal("GTGridTextBoxEditingControl", codes.EditingControl.GetType().Name);
                // EditMode is reset first, so only the typing can set it to Editting.
                GTI.UnitData.EditMode = UnitData.eEditMode.NonEdit;
                Ui.Type(codes.EditingControl, "4321");
                Assert.Equal(UnitData.eEditMode.Editting, GTI.UnitData.EditMode);
                codes.EndEdit();

                ClickTab(tabs, FrmMain.TAB_RESID);
                GTGrid rooms = ResidentsGrid(form);
                rooms.Focus();
                rooms.CurrentCell = rooms["colRoomNo", 0];
                rooms.BeginEdit(true);
                Ui.Type(rooms.EditingControl, "1a2");
                Assert.Equal("12", rooms.EditingControl.Text);
            });
            Ui.Close(form);
        }

        [Fact]
        public void LiftRowAndColumnMenusCopyAndPasteValuesThatAreKeptOnLeavingTheTab()
        {
            FrmMain form = Ui.Start("btnGT");
            Ui.Run(() =>
            {
                // Lift is set, so the lift view, and with it the Lift 2 tab, can be shown.
                GTI.UnitData.Lift = true;
                Ui.ClickMenu(form, "menuLiftSetting");
                TabControl tabs = Ui.Field<TabControl>(form, "tabWindow");
                ClickTab(tabs, FrmMain.TAB_LIFT2);
                GTLcOutputControl lift = Ui.Field<GTLcOutputControl>(Tab<T08_Lift2>(form, FrmMain.TAB_LIFT2), "ghLc");
                GTGrid grid = lift.ghGridLcRelay;
                // Row 0 gets 7 in column 1 and 5 in column 3, leaving column 2 empty.
                grid["colID1", 0].Value = "7";
                grid["colID3", 0].Value = "5";
                RightClick(grid, "colRoomNo", 0);
                Assert.True(lift.contMenuRow.Visible);
                lift.menuRowCopy.PerformClick();
                // The row menu opens again on row 1 from another column, and Paste fills row 1.
                RightClick(grid, "colRoomName", 1);
                Assert.True(lift.contMenuRow.Visible);
                lift.menuRowPaste.PerformClick();
                // Leaving for Lift 1 and coming back checks that the pasted values were kept and
                // are shown again.
                ClickTab(tabs, FrmMain.TAB_LIFT1);
                ClickTab(tabs, FrmMain.TAB_LIFT2);
                // The empty cell shows null but is stored as 0, as the ElevatorInfo check below
                // confirms.
                Assert.Equal(new object[] { 7, null, 5 }, new[] { grid["colID1", 1].Value, grid["colID2", 1].Value, grid["colID3", 1].Value });
                Assert.Equal(new[] { 7, 0, 5 }, GTI.UnitData.LcOutput[1].ElevatorInfo.Take(3));

                // The focus is on the tabs now: the column menu opens on the header buttons.
                Ui.Mouse(lift.btnColID1, new Point(5, 5), MouseButtons.Right);
                Assert.True(lift.contMenuCol.Visible);
                lift.menuColCopy.PerformClick();
                Ui.Mouse(lift.btnColID2, new Point(5, 5), MouseButtons.Right);
                // After the row paste, column 1 holds 7 in rows 0 and 1. Pasting it into column 2
                // therefore makes both rows read 7 at ElevatorInfo[1].
                lift.menuColPaste.PerformClick();
                ClickTab(tabs, FrmMain.TAB_LIFT1);
                ClickTab(tabs, FrmMain.TAB_LIFT2);
                Assert.Equal(new[] { 7, 7 }, GTI.UnitData.LcOutput.Take(2).Select(output => output.ElevatorInfo[1]));
            });
            Ui.Close(form);
        }
    }
}
