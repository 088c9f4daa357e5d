/*
 * Answer packet carrying no parsed data; the base class lists it among the replies that end a
 * write request's wait.
 */
namespace CommLib
{
    /// <summary>
    /// パケットEOK(書込み正常応答)クラス
    /// </summary>
    public class PackEOK:Packet
    {
        public PackEOK()
        {
            Cmd = EOK;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // No data
        }

    }
}
