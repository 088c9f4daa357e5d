/*
 * A Button that drops mouse presses before Button's own handling while CanClick is false, so it
 * acts only as a plain column heading.
 */
using System.Windows.Forms;

namespace TelmeRa.GUIControls
{
    /// <summary>
    /// グリッドの列見出しに使うボタン
    /// </summary>
    public class GTGridHeaderButton : Button
    {
        /// <summary>
        /// クリックを受け付けるか(falseは見出しの表示のみ)
        /// </summary>
        public bool CanClick { get; set; }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (CanClick)
            {
                base.OnMouseDown(mevent);
            }
        }
    }
}
