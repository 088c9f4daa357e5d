/*
 * Appends timestamped lines to TelmeRa.log next to the executable. The lock serializes writers in
 * this process. Any write failure is swallowed, so logging never throws to its caller.
 */
using System;
using System.IO;

namespace TelmeRa.Common
{
    /// <summary>
    /// ログ出力クラス(プログラムと同じフォルダのTelmeRa.log)
    /// </summary>
    public static class Log
    {
        private static readonly object m_ObjLock = new object();

        public static void Write(string message)
        {
            try
            {
                lock (m_ObjLock)
                {
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TelmeRa.log"),
                        DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff ") + message + Environment.NewLine);
                }
            }
            catch
            {
                // ログが書けなくても処理は続ける
            }
        }
    }
}
