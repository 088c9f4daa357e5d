/*
 * Holds the LAA answer, paired with the LAR request, and turns its data part into a language mode
 * when it is received.
 */
using System;

namespace CommLib
{
    /// <summary>
    /// 言語変更特別 応答
    /// Pr(PC/SRV)=LAR(PC->SRV),LAA(SRV->PC)
    /// </summary>
    public class PackLAA : Packet
    {
        public eLangMode LangMode { get; private set; }

        #region constructor

        public PackLAA()
        {
            Cmd = LAA;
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
            // Enum.Parse accepts a member name or a numeric string; other text throws
            // ArgumentException and null throws ArgumentNullException, leaving LangMode unset.
            LangMode = (eLangMode)Enum.Parse(typeof(eLangMode), data);
        }

        #endregion
    }
}
