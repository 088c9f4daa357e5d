/*
 * Builds a packet of type Other whose data is the enum member name; it sets no timeout and lists
 * no reply packet.
 */
namespace CommLib
{
    /// <summary>
    /// パケットINI(通信開始)クラス
    /// </summary>
    public class PackINI:Packet
    {
        public PackINI(eDiscriminateCode code)
        {
            Cmd = INI;
            CmdType = eCmdType.Other;
            // 識別コードの名前をそのまま送る ("PC")
            Data = code.ToString();
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
