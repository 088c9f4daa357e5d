/*
 * Answer packet with no parsed data; it is one of four replies the base class adds to the wait
 * list of write requests.
 */
namespace CommLib
{
    /// <summary>
    /// パケットEER(書込みエラー応答)クラス
    /// </summary>
    public class PackEER:Packet
    {
        public PackEER()
        {
            Cmd = EER;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // No data
        }

    }
}
