/*
 * Builds the KNR read request with an empty payload and the read timeout. After the ACK,
 * SendPacket waits for a KNA reply.
 */
namespace CommLib
{
    /// <summary>
    /// パケットKNR(待機登録番号要求)クラス
    /// </summary>
    public class PackKNR:Packet
    {
        public PackKNR()
        {
            Cmd = KNR;
            CmdType = eCmdType.Read;
            Data = "";
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(KNA);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
