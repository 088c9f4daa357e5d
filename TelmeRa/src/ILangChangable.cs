/*
 * Declares a single SetLanguage method for types whose display language can change.
 */
using System.Windows.Forms;

namespace TelmeRa
{
    /// <summary>
    /// 言語を変更するインターフェイス
    /// </summary>
    interface ILangChangable
    {
        void SetLanguage();
    }
}
