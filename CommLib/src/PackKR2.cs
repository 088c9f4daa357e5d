/*
 * Builds the KR2 read request. The registration code is padded to three digits (5 gives "005",
 * 1234 stays "1234"), and SendPacket waits for a KA2 reply.
 */
namespace CommLib
{
    /// <summary>
    /// パケットKR2(確認パスワード･状態要求)クラス
    /// </summary>
    public class PackKR2:Packet
    {
        public PackKR2(int regCode)
        {
            Cmd = KR2;
            CmdType = eCmdType.Read;
            Data = regCode.ToString("000");
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(KA2);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
