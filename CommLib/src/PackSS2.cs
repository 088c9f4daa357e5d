/*
 * Builds a read request with empty data; RA2 packets are the reply it waits for, up to
 * WAIT_TIME_READ milliseconds.
 */
namespace CommLib
{
    /// <summary>
    /// パケットSS2(居室一覧要求(GT))クラス
    /// </summary>
    public class PackSS2:Packet
    {
        public PackSS2()
        {
            Cmd = SS2;
            CmdType = eCmdType.Read;
            Data = "";
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(RA2);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
