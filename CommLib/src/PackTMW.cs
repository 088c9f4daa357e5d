/*
 * Builds the TMW write request. Its payload is the eTimerNum text, ';', and the value padded to
 * two digits: 5 gives "05", while 123 stays "123".
 */
namespace CommLib
{
    /// <summary>
    /// パケットTMW(タイマー設定要求)クラス
    /// </summary>
    public class PackTMW:Packet
    {
        public PackTMW(eTimerNum timerNum, int val)
        {
            Cmd = TMW;
            CmdType = eCmdType.Write;
            Data = timerNum.ToString();
            Data += ';';
            Data += val.ToString("00");
            Timeout = WAIT_TIME_WRITE;
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
