/*
 * Describes the KNA reply, which PackKNR waits for. The whole data string is parsed as one integer
 * into Figure, so any non-numeric text makes int.Parse throw FormatException.
 */
namespace CommLib
{

    /// <summary>
    /// パケットKNA(待機登録番号応答)クラス
    /// </summary>
    public class PackKNA:Packet
    {
        private int m_Figure;

        public int Figure
        {
            get { return m_Figure; }
            private set { m_Figure = value; }
        }


        public PackKNA()
        {
            Cmd = KNA;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            Figure = int.Parse(data);
        }
    }
}
