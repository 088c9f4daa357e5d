/*
 * Builds a write request that sends the given code string unchanged as its data, awaiting EOK,
 * EER, ERR or MER.
 */
namespace CommLib
{
    /// <summary>
    /// パケットMAW(管理コード設定要求)クラス
    /// </summary>
    public class PackMAW:Packet
    {
        public PackMAW(string idCode)
        {
            Cmd = MAW;
            CmdType = eCmdType.Write;
            Data = idCode;
            Timeout = WAIT_TIME_WRITE;
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
