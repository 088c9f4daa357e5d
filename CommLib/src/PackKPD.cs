/*
 * Builds the KPD write request, which sends a registration code as plain decimal text; for
 * example, 42 gives "42". It adds no reply command to wait for.
 */
namespace CommLib
{
    /// <summary>
    /// パケットKPD(確認パスワード送信)クラス
    /// </summary>
    public class PackKPD:Packet
    {
        public PackKPD(int regCode)
        {
            Cmd = KPD;
            CmdType = eCmdType.Write;
            Data = regCode.ToString();
            Timeout = WAIT_TIME_WRITE;
        }

        protected override void SetPropertyFromData(string data)
        {
        }

    }
}
