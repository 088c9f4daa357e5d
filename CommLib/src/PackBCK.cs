/*
 * Builds a read request with no data; a BCX reply ends its wait, which lasts up to WAIT_TIME_READ
 * milliseconds.
 */
namespace CommLib
{
    /// <summary>
    /// パケットBCK(リレーコントローラ接続確認要求)クラス
    /// </summary>
    public class PackBCK:Packet
    {
        public PackBCK()
        {
            Cmd = BCK;
            CmdType = eCmdType.Read;
            Data = "";
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(BCX);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
