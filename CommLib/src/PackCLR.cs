/*
 * Builds a write request with empty data; the base class makes it wait for EOK, EER, ERR or MER.
 */
namespace CommLib
{
    /// <summary>
    /// パケットCLR(設定クリア要求)クラス
    /// </summary>
    public class PackCLR:Packet
    {
        public PackCLR()
        {
            Cmd = CLR;
            CmdType = eCmdType.Write;
            Data = "";
            Timeout = WAIT_TIME_WRITE;
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
