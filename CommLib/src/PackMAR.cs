/*
 * Builds the MAR read request with an empty payload and the read timeout. After the ACK,
 * SendPacket waits for an MAA reply.
 */
namespace CommLib
{
    /// <summary>
    /// パケットMAR(カレンダー設定読込要求)クラス
    /// </summary>
    public class PackMAR:Packet
    {
        public PackMAR()
        {
            Cmd = MAR;
            CmdType = eCmdType.Read;
            Data = "";
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(MAA);
        }


        protected override void SetPropertyFromData(string data)
        {

        }
    }
}
