/*
 * Builds the KPS read request with an empty payload and the read timeout. After the ACK,
 * SendPacket waits for a KPA reply.
 */
namespace CommLib
{
    /// <summary>
    /// パケットKPS(パスワード要求)クラス
    /// </summary>
    public class PackKPS:Packet
    {
        public PackKPS()
        {
            Cmd = KPS;
            CmdType = eCmdType.Read;
            Data = "";
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(KPA);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
