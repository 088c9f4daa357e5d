/*
 * Builds the MR2 read request with an empty payload and the read timeout. After the ACK,
 * SendPacket waits for an MA2 reply.
 */
namespace CommLib
{
    /// <summary>
    /// パケットMR2(管理コード要求)クラス
    /// </summary>
    public class PackMR2:Packet
    {
        public PackMR2()
        {
            Cmd = MR2;
            CmdType = eCmdType.Read;
            Data = "";
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(MA2);
        }

        protected override void SetPropertyFromData(string data)
        {
            
        }
    }
}
