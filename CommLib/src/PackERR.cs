/*
 * Answer packet with no parsed data; it is one of the four replies that write requests wait for.
 */
namespace CommLib
{
    /// <summary>
    /// パケットERR(エラー応答)クラス
    /// </summary>
    public class PackERR:Packet
    {
        public PackERR()
        {
            Cmd = ERR;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // No data
        }

    }
}
