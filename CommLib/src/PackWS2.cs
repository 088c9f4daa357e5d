/*
 * Builds an Other-type packet with empty data; no timeout is set and no reply is listed, so its
 * wait list stays empty.
 */
namespace CommLib
{
    /// <summary>
    /// パケットWS2(居室書込み開始(GT))クラス
    /// </summary>
    public class PackWS2:Packet
    {
        public PackWS2()
        {
            Cmd = WS2;
            CmdType = eCmdType.Other;
            Data = "";
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
