/*
 * Describes the STA reply, which PackSTR waits for. Its data names a terminal parameter and gives
 * an integer value, separated by ';'.
 */
using System;

namespace CommLib
{
    /// <summary>
    /// パケットSTA(端末ステータス応答)クラス
    /// </summary>
    public class PackSTA:Packet
    {
        private eTerminalParam m_TerminalParam;
        private int m_Value;
        public eTerminalParam TerminalParam
        {
            get { return m_TerminalParam; }
            private set { m_TerminalParam = value; }
        }

        public int Value
        {
            get { return m_Value; }
            private set { m_Value = value; }
        }

        public PackSTA()
        {
            Cmd = STA;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // The first field must be something Enum.Parse accepts for eTerminalParam: a member
            // name, matched case-sensitively, or a number. The second field must be an integer. A
            // missing field or a bad value throws.
            string[] sepStr = data.Split(';');

            TerminalParam = (eTerminalParam)Enum.Parse(typeof(eTerminalParam), sepStr[0]);
            Value = int.Parse(sepStr[1]);
        }

    }
}
