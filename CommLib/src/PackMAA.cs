/*
 * Describes the MAA reply, which PackMAR waits for. Like PackMA2, it stores its entire data string
 * unchanged as ManagerCode, so empty data gives an empty code.
 */
namespace CommLib
{
    /// <summary>
    /// パケットMAA(管理コード応答)クラス
    /// PackMA2と同じ動作をするコマンドだけど、取得する時に場所が違うだけ。
    /// </summary>
    public class PackMAA:Packet
    {
        private string m_ManagerCode;

        /// <summary>
        /// 管理コード
        /// </summary>
        public string ManagerCode
        {
            get { return m_ManagerCode; }
            private set { m_ManagerCode = value; }
        }

        public PackMAA()
        {
            Cmd = MAA;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            ManagerCode = data;
        }
    }
}
