/*
 * Builds the RER read request, which sends an id and waits for an REA reply within the read
 * timeout.
 */
namespace CommLib
{
    /// <summary>
    /// パケットRER(単独案内要求)クラス
    /// </summary>
    public class PackRER:Packet
    {
        /// <summary>
        /// SBZ専用？でもないプログラム番号を記憶させるコマンドなので、
        /// プログラム番号は、0x21～0x7Fの間で設定できるようにした方が良い。
        /// STATION2は、72の番号を持たせる必要がある。
        /// </summary>
        /// <param name="id"></param>
        public PackRER(int id)
        {
            Cmd = RER;
            CmdType = eCmdType.Read;
            // The id is written as unpadded decimal text, and no range check is made here; for
            // example, 72 is sent as "72" and -1 as "-1".
            Data = id.ToString();
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(REA);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
