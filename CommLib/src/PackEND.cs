/*
 * Builds the END packet, typed Other, which carries no data part, so its parsing hook has nothing
 * to read.
 */
namespace CommLib
{
    /// <summary>
    /// 終了を通知
    /// Pr(PC)=END/Ie(SRV)
    /// </summary>
    public class PackEND : Packet
    {
        #region constructor

        public PackEND()
        {
            Cmd = END;
            // CmdType Other sets no Timeout here, unlike the Write and Read packets in this
            // document.
            CmdType = eCmdType.Other;
            Data = "";
        }

        #endregion

        #region virtual method
        /// <summary>
        /// パケットのデータ部からプロパティを作成
        /// サーバから受信したパケットを処理するときに使用するため、実装必須
        /// </summary>
        protected override void SetPropertyFromData(string data)
        {
            // No data
        }

        #endregion
    }
}
