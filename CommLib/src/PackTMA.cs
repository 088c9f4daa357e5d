/*
 * Parses a timer answer of the form name;value, turning the name back into an eTimerNum member and
 * the value into an integer.
 */
using System;

namespace CommLib
{
    /// <summary>
    /// パケットTMA(タイマー応答)クラス
    /// </summary>
    public class PackTMA:Packet
    {
        public eTimerNum TimerNum { get; private set; }
        public int Value { get; private set; }

        public PackTMA()
        {
            Cmd = TMA;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // The layout of TMW: "name;value", for example "CallTime;05".
            string[] sepStr = data.Split(';');

            // Enum.Parse here matches member names case-sensitively, also accepts numeric text,
            // and throws on any other name.
            TimerNum = (eTimerNum)Enum.Parse(typeof(eTimerNum), sepStr[0]);
            Value = int.Parse(sepStr[1]);
        }
    }
}
