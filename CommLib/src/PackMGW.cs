/*
 * Builds the MGW write packet that carries a free-text message as its data part, using the write
 * wait time.
 */
namespace CommLib
{
    /// <summary>
    /// PC->SRVへの自動応答メッセージ送信
    /// Pr(PC)=MGW/Ie(SRV)
    /// </summary>
    public class PackMGW : Packet
    {
        #region constructor
        public PackMGW(string message)
        {
            Cmd = MGW;
            CmdType = eCmdType.Write;
            Data = message;

            // A null or empty message is replaced by a single space, so both null and "" are sent
            // as " " and the data part is never empty.
            if (string.IsNullOrEmpty(message))
            {
                Data = " ";
            }
            Timeout = WAIT_TIME_WRITE;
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
