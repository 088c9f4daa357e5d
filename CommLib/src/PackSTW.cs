/*
 * Builds a write request from a terminal parameter and a value; the data holds the enum member
 * name, for example "ND_Brightness;3".
 */
namespace CommLib
{
    /// <summary>
    /// パケットSTW(端末ステータス設定要求)クラス
    /// </summary>
    public class PackSTW:Packet
    {
        public PackSTW(eTerminalParam terminalParam, int val)
        {
            Cmd = STW;
            CmdType = eCmdType.Write;
            // "name;value", the same as STA.
            Data = terminalParam.ToString();
            Data += ';';
            Data += val.ToString();
            Timeout = WAIT_TIME_WRITE;
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
