using System.Windows.Forms;
using CommLib;
using TelmeRa;
using TelmeRa.Common;
using TelmeRa.GUIControls;

namespace TelmeRa
{
    /// <summary>
    /// グローバルクラス（特殊な機能なのでこの名称が妥当）
    /// </summary> 
    public static class GTI
    {
        /// <summary>メインフォーム</summary>
        public static FrmMain MainForm { get; set; }

        /// <summary>言語管理クラス</summary>
        public static LangFile LangFile { get; set; }

        /// <summary>SYSTEM.INIクラス</summary>
        public static SystemIni SystemIni { get; set; }

        /// <summary>データ管理クラス</summary>
        public static UnitData UnitData { get; set; }
    }
}
