/*
 * Builds the RWE packet of command type Other with an empty payload. No Timeout or reply command
 * is set here.
 */
namespace CommLib
{
    /// <summary>
    /// パケットRWE(モード変更動作終了通知)応答用クラス
    /// </summary>
    public class PackRWE:Packet
    {
        public PackRWE()
        {
            Cmd = RWE;
            CmdType = eCmdType.Other;
            Data = "";
        }

        protected override void SetPropertyFromData(string data)
        {

        }

    }
}
