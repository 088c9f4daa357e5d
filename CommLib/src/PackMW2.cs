/*
 * Builds the MW2 write packet that carries an ID code string as its data part, using the write
 * wait time.
 */
namespace CommLib
{
    /// <summary>
    /// PC->SRVへの入学番号送信
    /// Pr(PC)=MW2/Ie(SRV)
    /// </summary>
    public class PackMW2 : Packet
    {
        #region constructor
        public PackMW2(string idCode)
        {
            Cmd = MW2;
            CmdType = eCmdType.Write;
            // The code is stored unchanged: unlike MGW, a null or empty value is not replaced, and
            // unlike KD2, no padding is applied.
            Data = idCode;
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
