/*
 * Enumerates three button combinations: OK, OK and Cancel, Yes and No.
 */
using System.Windows.Forms;

namespace TelmeRa
{
    /// <summary>
    /// メッセージボックスの種類を指定するための列挙型
    /// </summary>
    public enum GTButtons
    {
        OK,
        OKCancel,
        YesNo,
    }
}
