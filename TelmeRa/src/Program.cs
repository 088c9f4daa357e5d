/*
 * Starts the application. Settings load first because the language file is chosen from their
 * LANGMODE; the unit data is created next, and then the main form runs.
 */
using System;
using System.Windows.Forms;
using TelmeRa.Common;

namespace TelmeRa
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイント
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            GTI.SystemIni = new SystemIni();
            GTI.LangFile = new LangFile();
            GTI.LangFile.LoadLangFile(GTI.SystemIni.LANGMODE);
            GTI.UnitData = new UnitData();

            Application.Run(new FrmMain());
        }
    }
}
