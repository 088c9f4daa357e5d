/*
 * Builds a packet of type Other with empty data, no timeout and no awaited reply packets.
 */
namespace CommLib
{
    /// <summary>
    /// パケットWE2(居室書込み終了(GT))クラス
    /// </summary>
    public class PackWE2:Packet
    {
        public PackWE2()
        {
            Cmd = WE2;
            CmdType = eCmdType.Other;
            Data = "";
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
