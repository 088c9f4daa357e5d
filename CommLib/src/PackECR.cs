/*
 * Builds a read request with empty data; the reply it waits for is an ECA packet listing
 * per-elevator connection states.
 */
namespace CommLib
{
    /// <summary>
    /// パケットECR(エレベータ接続状態一括要求)クラス
    /// </summary>
    public class PackECR:Packet
    {
        public PackECR()
        {
            Cmd = ECR;
            CmdType = eCmdType.Read;
            Data = "";
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(ECA);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
