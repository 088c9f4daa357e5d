/*
 * Answer packet with no parsed data; CreateFromReceivePacket maps the STE command to it.
 */
namespace CommLib
{
    /// <summary>
    /// パケットSTE(端末ステータス終了応答)クラス
    /// </summary>
    public class PackSTE:Packet
    {
        public PackSTE()
        {
            Cmd = STE;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // No data
        }

    }
}
