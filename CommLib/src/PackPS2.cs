/*
 * Builds a read request with empty data whose awaited reply is a KA2 packet, within WAIT_TIME_READ
 * milliseconds.
 */
namespace CommLib
{
    /// <summary>
    /// パケットPS2(確認パスワード一括要求)クラス
    /// </summary>
    public class PackPS2:Packet
    {
        public PackPS2()
        {
            Cmd = PS2;
            CmdType = eCmdType.Read;
            Data = "";
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(KA2);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
