/*
 * Answer packet for BCK that CreateFromReceivePacket builds; its data part is not parsed into any
 * property.
 */
namespace CommLib
{
    /// <summary>
    /// パケットBCX(リレーコントローラ接続確認応答)クラス
    /// </summary>
    public class PackBCX:Packet
    {
        public PackBCX()
        {
            Cmd = BCX;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // No data
        }

    }
}
