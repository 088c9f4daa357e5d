/*
 * Builds the LAR read request for a language change, with an empty data part and the read wait
 * time.
 */
namespace CommLib
{
    /// <summary>
    /// 言語変更要求
    /// Pr(PC/SRV)=LAR(PC->SRV),LAA(SRV->PC)
    /// </summary>
    public class PackLAR : Packet
    {
        #region constructor

        public PackLAR()
        {
            Cmd = LAR;
            CmdType = eCmdType.Read;
            Data = "";

            Timeout = WAIT_TIME_READ;
            // Adds LAA to RecvWaitPacks, the answer code that the header pairs with this request,
            // so LAA is the reply matched to it.
            RecvWaitPacks.Add(LAA);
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
