using System.Drawing.Design;
using System.Windows.Forms;
using TelmeRa.Common;

namespace TelmeRa.GUIControls
{
    /// <summary>
    /// GT専用のControlに実装されるインタフェース
    /// </summary>
    internal interface IGTControl
    {
        #region ■プロパティ

        /// <summary>
        /// 入力タイプ
        /// </summary>
        eInputType InputType { get; set; }

        /// <summary>最大バイト長</summary>
        /// <remarks><para>予め決めた長さでしか入力は出来ないが、保存するファイルに出力する形式を考慮したもの</para>
        /// <para>-1はバイト長チェックやソフト上の制限は一切なし（但し、保存するファイルに出力する形式の制限はある）</para>
        /// </remarks>
        int MaxByteLen { get; set; }

        #endregion
    }
}
