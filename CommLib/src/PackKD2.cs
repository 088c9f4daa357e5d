/*
 * Builds the KD2 write packet that carries a registration code as its data part, using the write
 * wait time.
 */
namespace CommLib
{
    /// <summary>
    /// 受講番号送信（新規）
    /// Pr(PC)=KD2/Ie(SRV)
    /// </summary>
    public class PackKD2 : Packet
    {
        #region constructor

        public PackKD2(int regCode)
        {
            Cmd = KD2;
            CmdType = eCmdType.Write;
            // Format "000" zero-pads to at least three digits: 7 becomes "007" and 42 becomes
            // "042", while 1234 stays "1234" and -5 becomes "-005".
            Data = regCode.ToString("000");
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
