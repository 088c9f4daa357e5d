/*
 * Builds a read request with empty data that waits up to WAIT_TIME_READ milliseconds for a DKX
 * answer packet.
 */
namespace CommLib
{
    /// <summary>
    /// パケットDKK(GT本体確認要求)クラス
    /// </summary>
    public class PackDKK:Packet
    {
        public PackDKK()
        {
            Cmd = DKK;
            CmdType = eCmdType.Read;
            Data = "";
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(DKX);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
