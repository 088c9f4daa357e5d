/*
 * Base for the dialogs: by default they open centered on the parent with a fixed border, no
 * maximize or minimize buttons and no taskbar entry, and subclasses override the empty SetLanguage
 * to set their texts.
 */
using System.Windows.Forms;

namespace TelmeRa
{
    /// <summary>
    /// ダイアログ画面の基底クラス
    /// </summary>
    public class W00_HelpWindowBase : Form, ILangChangable
    {
        public W00_HelpWindowBase()
        {
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// 表示言語を設定する
        /// </summary>
        public virtual void SetLanguage()
        {
        }
    }
}
