/*
 * Builds a read request with empty data that waits up to WAIT_TIME_READ milliseconds for RSA room
 * answers.
 */
namespace CommLib
{
    /// <summary>
    /// パケットRSS(居室一覧要求)クラス
    /// </summary>
    public class PackRSS:Packet
    {
        public PackRSS()
        {
            Cmd = RSS;
            CmdType = eCmdType.Read;
            Data = "";
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(RSA);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
