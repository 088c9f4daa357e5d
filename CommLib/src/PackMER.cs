/*
 * Answer packet with no parsed data; the base class adds it to the wait list of each write
 * request.
 */
namespace CommLib
{
    /// <summary>
    /// パケットMER(モードエラー応答)クラス
    /// </summary>
    public class PackMER:Packet
    {
        public PackMER()
        {
            Cmd = MER;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // No data
        }

    }
}
