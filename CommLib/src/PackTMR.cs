/*
 * Builds a read request naming one timer by its enum member name, for example "CallTime", and
 * waits for a TMA answer.
 */
namespace CommLib
{
    /// <summary>
    /// パケットTMR(タイマー要求)クラス
    /// </summary>
    public class PackTMR:Packet
    {
        public PackTMR(eTimerNum timerNum)
        {
            Cmd = TMR;
            CmdType = eCmdType.Read;
            Data = timerNum.ToString();
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(TMA);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
