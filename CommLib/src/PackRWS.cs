/*
 * Builds the RWS packet of command type Other with an empty payload. Its SetPropertyFromData
 * parses nothing.
 */
namespace CommLib
{
    /// <summary>
    /// パケットRWS(モード変更指示応答)クラス
    /// </summary>
    public class PackRWS: Packet
    {
        public PackRWS()
        {
            Cmd = RWS;
            CmdType = eCmdType.Other;
            Data = "";
        }

        protected override void SetPropertyFromData(string data)
        {
            //データを持たない
        }
    }
}
