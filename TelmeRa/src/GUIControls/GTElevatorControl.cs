using System;
using System.ComponentModel;
using System.Drawing.Text;
using System.Windows.Forms;

namespace TelmeRa.GUIControls {
    public partial class GTElevatorControl : UserControl {
        private int m_ID;

        [Browsable(true)]
        public int ID {
            get {
                return m_ID;
            }
            set {
                m_ID = value;
                // Pads the ID to two characters, so 5 shows as "ID  5" and 12 as "ID 12".
                lblID.Text = string.Format("ID {0, 2}", m_ID);
            }
        }

        public GTElevatorControl() {
            InitializeComponent();
            // This raises cmbConnect_SelectedIndexChanged, so a new row starts with relay and
            // action time disabled.
            cmbConnect.SelectedIndex = 0;
            cmbRelay.SelectedIndex = 0;
            // Mono docks the up-down's text box under its buttons, which hide right-aligned text;
            // brought to the front, the text box fills only the room the buttons leave.
            foreach (Control fChild in nudActionTime.Controls) {
                if (fChild is TextBox) fChild.BringToFront();
            }
        }

        /// <summary>
        /// Relay type and action time can be edited only while the elevator is connected (index 1).
        /// </summary>
        private void cmbConnect_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbConnect.SelectedIndex == 0) {
                cmbRelay.Enabled = false;
                nudActionTime.Enabled = false;
            } else {
                cmbRelay.Enabled = true;
                nudActionTime.Enabled = true;
            }
        }
        
    }
}
