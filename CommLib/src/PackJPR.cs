/*
 * Builds the JPR packet, typed as an answer, with no data part to parse.
 */
namespace CommLib
{
    /// <summary>
    /// 停止フラグを解除
    /// Pr(PC)=JPR
    /// </summary>
    public class PackJPR : Packet
    {
        #region constructor

        public PackJPR()
        {
            Cmd = JPR;
            // Unlike END, Data is never assigned here, so it keeps the base Packet's value, and no
            // Timeout is set.
            CmdType = eCmdType.Ans;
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
