/*
 * Describes JPT, the other reply PackJPE waits for. It parses no properties from its data.
 */
namespace CommLib
{
    /// <summary>
    /// パケットJPT(読込正常応答)クラス
    /// </summary>
    public class PackJPT:Packet
    {
        public PackJPT()
        {
            Cmd = JPT;
            CmdType = eCmdType.Ans;
        }


        protected override void SetPropertyFromData(string data)
        {
        }

    }
}
