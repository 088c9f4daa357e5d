/*
 * Builds the JPS packet of command type Other, whose payload is a three-digit number; for example,
 * num 7 gives "007". No Timeout is set here.
 */
namespace CommLib
{
    /// <summary>
    /// パケットJPS(スクリーンセーバーチェック)クラス
    /// </summary>
    public class PackJPS:Packet
    {
        public PackJPS(int num)
        {
            //コマンド情報を設定
            Cmd = JPS;
            CmdType = eCmdType.Other;

            Data = num.ToString("000"); //3
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
