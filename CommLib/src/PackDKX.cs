/*
 * Describes the DKX reply packet, which has no payload of its own. SetPropertyFromData is empty,
 * so no property is filled from received data.
 */
namespace CommLib
{
    /// <summary>
    /// パケットDKX(URLホームページ送信応答)クラス
    /// </summary>
    public class PackDKX:Packet
    {
        public PackDKX()
        {
            Cmd = DKX;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
        }

    }
}
