/*
 * Builds the KPR read request, which sends a registration code as unpadded decimal text. It waits
 * for a KPA reply, the same reply PackKPS waits for.
 */
namespace CommLib
{
    /// <summary>
    /// パケットKPR(通常パスワード送信)クラス
    /// </summary>
    public class PackKPR :Packet
    {
        public PackKPR(int regCode)
        {
            Cmd = KPR;
            CmdType = eCmdType.Read;
            Data = regCode.ToString();
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(KPA);
        }

        protected override void SetPropertyFromData(string data)
        {
        }

    }
}
