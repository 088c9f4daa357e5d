/*
 * Builds a read request with empty data; the answer it waits for is RSA, the same answer packet
 * that RSS waits for.
 */
namespace CommLib
{
    /// <summary>
    /// パケットRLS(連動居室一覧要求)クラス
    /// </summary>
    public class PackRLS:Packet
    {
        public PackRLS()
        {
            Cmd = RLS;
            CmdType = eCmdType.Read;
            Data = "";
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(RSA);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
