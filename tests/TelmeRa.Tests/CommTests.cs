using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelmeRa;
using TelmeRa.Common;
using TelmeRa.Tests.Shared;
using Xunit;

namespace TelmeRa.Tests
{
    /// <summary>
    /// Export, import, standby image and the lift connection check from the program's menus to the
    /// stand-in unit on /dev/ttyUSB0 (stubs/unit.sh; needs root and the README's LD_PRELOAD).
    /// </summary>
    [Collection("UI")]
    public class CommTests : IDisposable
    {
        /// <summary>
        /// The unit stub is started with this path and writes the standby image it receives there.
        /// StandbyImageArrivesByteForByte then reads it back.
        /// </summary>
        private static readonly string ImagePath = Path.Combine(Path.GetTempPath(), "telmera-test-image.jpg");

        public void Dispose()
        {
            // xUnit disposes the class after each test, so the unit is stopped even when a test
            // fails halfway. Stopping a unit that is already stopped, as
            // FailedTransfersEndInTheirDialogs does first, must still exit with 0, or Run fails
            // here.
            UnitScript.Run("stop");
        }

        /// <summary>Starts the stand-in unit, then the program in the mode, and picks the unit's port in Communication > COM port.</summary>
        private static FrmMain Start(string unit, string mode)
        {
            // The unit is started before the program, so its port is present when the COM port
            // menu is searched.
            UnitScript.Run("start " + unit + " " + ImagePath);
            FrmMain form = Ui.Start("btn" + mode);
            Ui.Run(() =>
            {
                ToolStripMenuItem com = Ui.Field<ToolStripMenuItem>(form, "menuCOM");
                ToolStripMenuItem top = (ToolStripMenuItem)com.OwnerItem;
                top.ShowDropDown();
                com.ShowDropDown();
                // Single fails the test if the port is missing or listed twice.
                ToolStripItem port = com.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "/dev/ttyUSB0");
                top.HideDropDown();
                port.PerformClick();
                Assert.Equal("/dev/ttyUSB0", GTI.UnitData.ComName);
            });
            return form;
        }

        /// <summary>
        /// W04_Import satisfies the constraint, so the same helper answers both the export and the
        /// import confirmation. It sets chkLink to the given value and then presses Yes.
        /// </summary>
        private static void AnswerConfirm<T>(bool link) where T : W03_Export
        {
            Ui.Answer<T>(d =>
            {
                Ui.Find<CheckBox>(d, "chkLink").Checked = link;
                Ui.Click(d, "btnYes");
            });
        }

        private static void AnswerPassword(string password)
        {
            Ui.Answer<W05_Auth>(d =>
            {
                Ui.Find<TextBox>(d, "txtPassword").Text = password;
                Ui.Click(d, "btnOK");
            });
        }

        /// <summary>The settings a transfer carries, in a form that compares.</summary>
        private static string[] Settings(UnitData d)
        {
            // With lift settings, a transfer is compared only on the ID code and the lift tables;
            // all other settings are left out.
            if (d.Lift)
            {
                return new[] { d.IdCode }
                    .Concat(d.Elevator.Select(e => string.Join(",", e.ID, e.Connect, e.ContactType, e.ActionTime)))
                    .Concat(d.LcOutput.Select(r => r.ID + ":" + string.Join(",", r.ElevatorInfo))).ToArray();
            }
            string[] settings = new[]
            {
                d.Mode.ToString(), d.LangMode.ToString(), d.IdCode, d.OpeTimer + "," + d.PrgTimer + "," + d.CallTimer,
                d.ScrollSpeed.ToString(), d.DispMessage, d.AccessCodeFigure.ToString(),
                string.Join(",", d.AccessCode.Select(c => c ?? "")), d.Link.ToString(),
            };
            // Residences are taken in room-number order, so the comparison does not depend on the
            // order in which they are stored.
            settings = settings.Concat(d.GetResidenceData(ResidenceComparer.eSortItem.RoomNo)
                .Select(r => string.Join(",", r.ID, r.RoomNo, r.RoomName, string.Join("/", r.Link)))).ToArray();
            // Terminal settings exist only in GT mode, so GH transfers are compared without them.
            if (d.Mode == UnitData.eMode.GT)
            {
                settings = settings.Concat(new[] { d.NS_SearchOrder, d.MK_CallEx, d.MK_EmergencyEx, d.MK_ScrollSpeed,
                    d.MK_SearchOrder, d.NDM_Monitor, d.NDM_CallDisp, d.NDM_RoomNoDisp, d.NDM_UnlockTime, d.NDM_SoundLang,
                    d.NDM_Message, d.NDM_ChangeCamera, d.NDM_Brightness, d.NDM_SearchOrder }.Select(v => v.ToString())).ToArray();
                // Which groups of terminal settings are held (on import: which the unit sent).
                settings = settings.Concat(new[] { d.RecvImpGT_NS, d.RecvImpGT_MK, d.RecvImpGT_NDM }.Select(v => v.ToString())).ToArray();
            }
            return settings;
        }

        /// <summary>Settings other than a new file's, shown on the tabs as after File > Open.</summary>
        private static void EditSettings(FrmMain form)
        {
            // Values are written straight into UnitData and then shown on the tabs with
            // RefreshTabWindow.
            UnitData d = GTI.UnitData;
            bool gt = d.Mode == UnitData.eMode.GT;
            d.LangMode = Lang.Italian;
            d.IdCode = "*4321";
            d.OpeTimer = 20;
            d.PrgTimer = 45;
            d.CallTimer = 99;
            d.ScrollSpeed = 3;
            // Only the GT message carries the special letters Æ Ø Å.
            d.DispMessage = gt ? "WELCOME ÆØÅ" : "WELCOME";
            // The code length follows AccessCodeFigure: six digits in GT and four in GH. The first
            // and last slots are set, so both ends of the table are carried.
            d.AccessCodeFigure = gt ? 6 : 4;
            d.AccessCode[0] = gt ? "123456" : "1234";
            d.AccessCode[d.AccessCode.Length - 1] = gt ? "654321" : "4321";
            d.Residence[0].SetParams(1, "101", "SMITH", new[] { "0802", "", "", "" });
            d.Residence[4].SetParams(5, "12A", "JONES & CO", new[] { "", "", "", "" });
            if (gt)
            {
                d.NS_SearchOrder = 1;
                d.MK_CallEx = 0;
                d.MK_ScrollSpeed = 7;
                d.NDM_Monitor = 1;
                d.NDM_UnlockTime = 5;
                d.NDM_Brightness = 2;
            }
            form.RefreshTabWindow();
        }

        [Theory]
        [InlineData("GT")]
        [InlineData("GH")]
        public void ExportThenImportGivesBackTheSettings(string mode)
        {
            FrmMain form = Start(mode, mode);
            string[] exported = null;
            // Answers for the export: confirm with links, give the new unit's password *1111, then
            // close the success message.
            AnswerConfirm<W03_Export>(true);
            AnswerPassword("*1111");
            Ui.AnswerMessage<W10_Dialog>(GTI.LangFile.COMMUNI_SUCORMSG, "btnOK");
            Ui.Run(() =>
            {
                EditSettings(form);
                Ui.ClickMenu(form, "menuExport");
                // Read after the export, so it holds exactly what was sent.
                exported = Settings(GTI.UnitData);
            }, 120);

            // The unit now holds the exported ID code, which is its password.
            Ui.AnswerMessage<W08_Confirm>(GTI.LangFile.NEW_MSG, "btnYes");
            Ui.Answer<S01_ModeSelect>("btn" + mode);
            AnswerConfirm<W04_Import>(true);
            AnswerPassword("*4321");
            Ui.AnswerMessage<W10_Dialog>(GTI.LangFile.COMMUNI_SUCORMSG, "btnOK");
            Ui.Run(() =>
            {
                Ui.ClickMenu(form, "menuNew");
                // New must have reset the settings, or the equality check after the import would
                // prove nothing.
                Assert.NotEqual(exported, Settings(GTI.UnitData));
                Ui.ClickMenu(form, "menuImport");
                Assert.Equal(exported, Settings(GTI.UnitData));
                // The tab shows the imported ID code as well, not only UnitData.
                Assert.Equal("*4321", Ui.Field<TextBox>(form.GetTabWindow(FrmMain.TAB_ICODE), "txtIdCode").Text);
            }, 120);
            Ui.Close(form);
        }
        [Fact]
        public void WrongPasswordShowsTheErrorAndAsksAgain()
        {
            FrmMain form = Start("GT", "GT");
            // The first password is refused with AUTH_ERRORMSG. The same dialog is then answered
            // again with *1111, and the export goes on to succeed.
            AnswerConfirm<W03_Export>(false);
            AnswerPassword("*9999");
            Ui.AnswerMessage<W09_Error>(GTI.LangFile.AUTH_ERRORMSG, "btnOK");
            // A new unit has no manager code, which stands for *1111.
            AnswerPassword("*1111");
            Ui.AnswerMessage<W10_Dialog>(GTI.LangFile.COMMUNI_SUCORMSG, "btnOK");
            Ui.Run(() => Ui.ClickMenu(form, "menuExport"), 120);
            Ui.Close(form);
        }

        [Fact]
        public void StandbyImageArrivesByteForByte()
        {
            // A new 40 by 30 JPEG under a unique name, so no file from an earlier run is reused.
            string jpeg = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".jpg");
            using (Bitmap bitmap = new Bitmap(40, 30))
            {
                bitmap.Save(jpeg, ImageFormat.Jpeg);
            }
            byte[] bytes = File.ReadAllBytes(jpeg);
            // Removing the unit's old output first means the comparison can pass only on what this
            // run sent.
            File.Delete(ImagePath);
            FrmMain form = Start("GT", "GT");
            Ui.Answer<W11_StandbyImage>("btnSelect");
            Ui.AnswerFile(jpeg);
            Ui.Answer<W11_StandbyImage>("btnSend");
            AnswerPassword("*1111");
            Ui.AnswerMessage<W10_Dialog>(GTI.LangFile.COMMUNI_SUCORMSG, "btnOK");
            Ui.Run(() => Ui.ClickMenu(form, "menuSendImage"), 120);
            Ui.Close(form);

            // The last 160-byte block is padded with 0x46.
            byte[] padded = bytes.Concat(Enumerable.Repeat((byte)0x46, (160 - bytes.Length % 160) % 160)).ToArray();
            Assert.Equal(padded, File.ReadAllBytes(ImagePath));
            File.Delete(jpeg);
        }

        [Fact]
        public void BcxUnitTakesTheLiftTablesReportsConnectionsAndGivesThemBack()
        {
            // A BCX unit, with the program in GT mode.
            FrmMain form = Start("BCX", "GT");
            string[] exported = null;
            AnswerConfirm<W03_Export>(false);
            AnswerPassword("*1111");
            Ui.AnswerMessage<W10_Dialog>(GTI.LangFile.COMMUNI_SUCORMSG, "btnOK");
            Ui.Run(() =>
            {
                GTI.UnitData.Lift = true;
                // Values are set in the first row and in a far row of LcOutput, so the check
                // covers more of the table than its start.
                GTI.UnitData.Elevator[2] = new ElevatorInfo(3, 1, 1, 120);
                GTI.UnitData.LcOutput[0].ElevatorInfo[2] = 7;
                GTI.UnitData.LcOutput[499].ElevatorInfo[15] = 20;
                form.RefreshTabWindow();
                Ui.ClickMenu(form, "menuLiftSetting");
                Ui.ClickMenu(form, "menuExport");
                exported = Settings(GTI.UnitData);
            }, 600);

            // The Lift 1 tab's check button marks elevators 1 and 3, the ones set as connected.
            T07_Lift1 lift1 = (T07_Lift1)form.GetTabWindow(FrmMain.TAB_LIFT1);
            Ui.AnswerMessage<W10_Dialog>(GTI.LangFile.COMMUNI_SUCORMSG, "btnOK");
            Ui.Run(() =>
            {
                TabControl tabs = Ui.Field<TabControl>(form, "tabWindow");
                tabs.SelectedTab = tabs.TabPages[FrmMain.TAB_LIFT1];
                // The check runs a transfer of its own, which is why the success message is
                // answered just before it.
                Ui.Find<Button>(lift1, "btnConnect").PerformClick();
                Assert.Equal(new[] { true, false, true, false },
                    Enumerable.Range(1, 4).Select(i => Ui.Field<Label>(lift1, "lblC" + i).Enabled));
            });

            // The import uses *1111 in GT mode, since this export left the ID code at its default.
            Ui.AnswerMessage<W08_Confirm>(GTI.LangFile.NEW_MSG, "btnYes");
            Ui.Answer<S01_ModeSelect>("btnGT");
            AnswerConfirm<W04_Import>(false);
            AnswerPassword("*1111");
            Ui.AnswerMessage<W10_Dialog>(GTI.LangFile.COMMUNI_SUCORMSG, "btnOK");
            Ui.Run(() =>
            {
                Ui.ClickMenu(form, "menuNew");
                Ui.ClickMenu(form, "menuImport");
                Assert.Equal(exported, Settings(GTI.UnitData));
            }, 600);
            Ui.Close(form);
        }

        [Fact]
        public void FailedTransfersEndInTheirDialogs()
        {
            // A GH unit with the program in GT mode, so the export reaches a unit that refuses it.
            FrmMain form = Start("GH", "GT");
            // Cancel in the password dialog ends the export before anything is sent.
            AnswerConfirm<W03_Export>(false);
            Ui.Answer<W05_Auth>("btnCancel");
            // A GH unit takes no export made in GT mode.
            AnswerConfirm<W03_Export>(false);
            AnswerPassword("*1111");
            Ui.AnswerMessage<W09_Error>(GTI.LangFile.COMMUNI_ERRORMSG, "btnOK");
            Ui.Run(() =>
            {
                // Two clicks use up the five answers above in order: confirm and cancel for the
                // first export, then confirm, password and error for the second.
                Ui.ClickMenu(form, "menuExport");
                Ui.ClickMenu(form, "menuExport");
            }, 120);

            // No unit on the line.
            UnitScript.Run("stop");
            // With the unit stopped, the import gets no reply and ends in COMMUNI_ERRORMSG.
            AnswerConfirm<W04_Import>(false);
            AnswerPassword("*1111");
            Ui.AnswerMessage<W09_Error>(GTI.LangFile.COMMUNI_ERRORMSG, "btnOK");
            Ui.Run(() => Ui.ClickMenu(form, "menuImport"), 120);
            Ui.Close(form);
        }
    }
}
