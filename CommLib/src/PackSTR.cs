/*
 * Builds the STR read request with an empty payload. After the ACK, SendPacket waits for either
 * STA or STE within the read timeout.
 */
namespace CommLib
{
    /// <summary>
    /// パケットSTR(端末ステータス要求)クラス
    /// </summary>
    public class PackSTR:Packet
    {
        public PackSTR()
        {
            Cmd = STR;
            CmdType = eCmdType.Read;
            Data = "";
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(STA);
            RecvWaitPacks.Add(STE);
        }

        protected override void SetPropertyFromData(string data)
        {

        }

    }
}
