/*
 * Describes JPF, one of the two replies PackJPE waits for. It parses no properties from its data.
 */
namespace CommLib
{
    /// <summary>
    /// パケットJPF(フルスクリーンエラー応答)クラス
    /// </summary>
    public class PackJPF:Packet
    {
        public PackJPF()
        {
            Cmd = JPF;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
        }

    }
}
