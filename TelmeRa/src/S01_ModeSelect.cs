using System;
using System.Windows.Forms;

using GTI = TelmeRa.GTI;

namespace TelmeRa {
	/// <summary>
	/// S01_ModeSelect の概要の説明です。
	/// </summary>
	public partial class S01_ModeSelect : W00_HelpWindowBase {
        /// <summary>
        /// The unit data is set up for the chosen mode before the dialog returns OK, so the caller
        /// can read it.
        /// </summary>
        private void btnGT_Click(object sender, EventArgs e) {
            GTI.UnitData.Initialize(TelmeRa.Common.UnitData.eMode.GT);
            DialogResult = DialogResult.OK;
            Close();
        }
        private void btnGH_Click(object sender, EventArgs e) {
            GTI.UnitData.Initialize(TelmeRa.Common.UnitData.eMode.GH);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void S01_ModeSelect_FormClosing(object sender, FormClosingEventArgs e) {
        }

        /// <summary>
        /// Drops WM_SYSCOMMAND with SC_CLOSE (Alt+F4 or the system menu), so only a mode button
        /// closes the form. The low four bits of the command are the system's own and are masked off.
        /// </summary>
        protected override void WndProc(ref Message m) {
            if (m.Msg == 0x0112) {
                int wParam = m.WParam.ToInt32();
                if ((wParam & 0xFFF0) == 0xF060) {
                    return;
                }
            }
            base.WndProc(ref m);
        }
	}
}
