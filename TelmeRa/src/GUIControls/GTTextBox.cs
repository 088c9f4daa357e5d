/*
 * Restricts what can be typed or pasted into a TextBox, according to InputType and MaxByteLen, by
 * intercepting window messages. Character messages go to CommonFunc.CheckInputChar and are dropped
 * when rejected, while paste messages are handled by CommonFunc.PasteText instead of the base
 * control.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace TelmeRa.GUIControls
{
    /// <summary>
    /// 入力制限付き 
    /// </summary>
    public partial class GTTextBox : TextBox,IGTControl
    {
        public GTTextBox()
        {
            InitializeComponent();
        }

        [System.ComponentModel.Description("入力種別")]
        [System.ComponentModel.DefaultValue(eInputType.Ascii)]
        public eInputType InputType
        {
            get { return m_InputType; }
            set { m_InputType = value; }
        }

        [System.ComponentModel.DefaultValue(-1)]
        [System.ComponentModel.Description("最大入力バイト数 制限しない場合は-1を指定してください。")]
        public int MaxByteLen
        {
            get{return m_iMaxByteLen;}
            set { m_iMaxByteLen = value; }
        }

        private eInputType m_InputType = eInputType.Ascii;
        private int m_iMaxByteLen = -1;

        /// <summary>
        /// Three specific incoming character codes are replaced by other characters before the
        /// check, and WParam is rewritten so the base handler inserts the replacement too.
        /// </summary>
        protected override void WndProc(ref Message m)
		{

            switch (m.Msg)
			{
				case CommonFunc.WM_CHAR:
                    KeyPressEventArgs e = new KeyPressEventArgs((char)m.WParam.ToInt32());
                    if (e.KeyChar == 0xFF86)
                    {
                        e.KeyChar = 'Æ';
                        m.WParam = (IntPtr)e.KeyChar;
                    }
                    else if (e.KeyChar == 0xFF98)
                    {
                        e.KeyChar = 'Ø';
                        m.WParam = (IntPtr)e.KeyChar;
                    }
                    else if (e.KeyChar == 0xFF85)
                    {
                        e.KeyChar = 'Å';
                        m.WParam = (IntPtr)e.KeyChar;
                    }

                    //データ制御を行う （インターナショナル対応）
					if (!CommonFunc.CheckInputChar(this, e.KeyChar, InputType, MaxByteLen))
                    {
						// Returning here without calling base.WndProc keeps the rejected character
						// out of the box.
						e.Handled = true;
                        return;
                    }
                    break;
                case CommonFunc.WM_PASTE:
    				CommonFunc.PasteText(this, InputType, MaxByteLen, false);
                    // Returning skips the base paste, so the clipboard text reaches the box only
                    // through PasteText.
                    return;

            }
            base.WndProc(ref m);
        }
    }
}
