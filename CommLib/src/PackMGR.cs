/*
 * Builds a read request with empty data that waits up to WAIT_TIME_READ milliseconds for an MGA
 * message answer.
 */
namespace CommLib
{
    /// <summary>
    /// パケットMGR(自動応答メッセージ要求)クラス
    /// </summary>
    public class PackMGR:Packet
    {
        public PackMGR()
        {
            Cmd = MGR;
            CmdType = eCmdType.Read;
            Data = "";
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(MGA);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
