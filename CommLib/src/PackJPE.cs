/*
 * Builds the JPE write request with an empty payload. After the ACK, SendPacket waits for a JPT or
 * a JPF reply, whichever arrives first.
 */
namespace CommLib
{
    /// <summary>
    /// パケットJPE(セーフ･スクリーンセーバー起動･読込指示)クラス
    /// </summary>
    public class PackJPE:Packet
    {
        public PackJPE()
        {
            Cmd = JPE;
            CmdType = eCmdType.Write;
            Data = "";
            Timeout = WAIT_TIME_WRITE;
            RecvWaitPacks.Add(JPT);
            RecvWaitPacks.Add(JPF);
        }

        protected override void SetPropertyFromData(string data)
        {

        }

    }
}
