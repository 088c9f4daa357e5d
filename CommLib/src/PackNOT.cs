/*
 * Answer packet with no parsed data; ELR lists it as a possible reply next to ELA.
 */
namespace CommLib
{
    /// <summary>
    /// パケットNOT(エレベータ未設定応答)クラス
    /// </summary>
    public class PackNOT:Packet
    {
        public PackNOT()
        {
            Cmd = NOT;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // No data
        }

    }
}
