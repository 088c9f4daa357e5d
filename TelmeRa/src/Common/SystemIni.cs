/*
 * Reads SYSTEM.INI next to the executable once, when the object is built, into a key-to-value map.
 * The typed settings are parsed from that map each time they are read. Only the COM port can be
 * written back: the file is rewritten line by line and the cached value is then updated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TelmeRa.Common
{
    /// <summary>
    /// SYSTEM.INI(プログラムと同じフォルダ、1行に「キー=値」)の初期設定値
    /// </summary>
    public class SystemIni
    {
        private readonly string m_FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SYSTEM.INI");
        private Dictionary<string, string> m_Values = new Dictionary<string, string>();

        /// <summary>
        /// Each getter parses on every call and throws if the key is absent or its text does not
        /// parse.
        /// </summary>
        public Lang LANGMODE { get { return (Lang)Enum.Parse(typeof(Lang), m_Values["LANGMODE"]); } }
        public string IDCODE { get { return m_Values["IDCODE"]; } }
        public int OPETIMER { get { return int.Parse(m_Values["OPETIMER"]); } }
        public int PRGTIMER { get { return int.Parse(m_Values["PRGTIMER"]); } }
        public int CALLTIMER { get { return int.Parse(m_Values["CALLTIMER"]); } }
        public int SCROLLSPEED { get { return int.Parse(m_Values["SCROLLSPEED"]); } }
        public string COMPORT { get { return m_Values["COMPORT"]; } }

        public SystemIni()
        {
            foreach (string line in File.ReadAllLines(m_FilePath, Encoding.UTF8))
            {
                int pos = line.IndexOf('=');
                // pos > 0 skips lines with no '=' or with an empty key; keys and values are
                // trimmed, and a repeated key keeps its last value.
                if (pos > 0)
                {
                    m_Values[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
                }
            }
        }

        /// <summary>
        /// COMポートを保存する
        /// </summary>
        /// <returns>保存できたらtrue</returns>
        public bool SaveComPort(string comPort)
        {
            try
            {
                List<string> lines = new List<string>();
                foreach (string line in File.ReadAllLines(m_FilePath, Encoding.UTF8))
                {
                    // Other lines are written back unchanged, and the cached value changes only
                    // after the write succeeds.
                    lines.Add(line.StartsWith("COMPORT=") ? "COMPORT=" + comPort : line);
                }
                File.WriteAllLines(m_FilePath, lines, Encoding.UTF8);
                m_Values["COMPORT"] = comPort;
                return true;
            }
            catch (Exception ex)
            {
                Log.Write(ex.ToString());
                return false;
            }
        }
    }
}
