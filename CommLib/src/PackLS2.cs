/*
 * Builds the LS2 read request with an empty payload. Unlike the other read requests shown, it sets
 * no Timeout and adds no reply command.
 */
namespace CommLib
{
    /// <summary>
    /// パケットLS2(案内室情報要求)クラス
    /// </summary>
    public class PackLS2:Packet
    {
        public PackLS2()
        {
            Cmd = Packet.LS2;
            CmdType = eCmdType.Read;
            Data = "";
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
