/*
 * Builds the JPD write request. The image bytes are turned into the payload string with the base
 * class's ENCODE, and after the ACK SendPacket waits for a JPR reply.
 */
namespace CommLib
{
    /// <summary>
    /// パケットJPD(画像データ送信)クラス
    /// </summary>
    public class PackJPD:Packet
    {
        public PackJPD(byte[] img)
        {
            Cmd = JPD;
            CmdType = eCmdType.Write;
            Data = ENCODE.GetString(img);
            Timeout = WAIT_TIME_WRITE;
            RecvWaitPacks.Add(JPR);
        }

        protected override void SetPropertyFromData(string data)
        {
        }

    }
}
