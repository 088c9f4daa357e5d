/*
 * Answer to MGR whose whole data part becomes Message, so any ';' in it stays in the text; empty
 * data gives an empty message.
 */
namespace CommLib
{
    /// <summary>
    /// パケットMGA(自動応答メッセージ応答)クラス
    /// </summary>
    public class PackMGA:Packet
    {
        private string m_Message;

        public string Message
        {
            get { return m_Message; }
            private set { m_Message = value; }
        }

        public PackMGA()
        {
            Cmd = MGA;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // The whole data string is the message.
            Message = data;
        }
    }
}
