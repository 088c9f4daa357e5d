/*
 * Describes the KPA reply, which both PackKPR and PackKPS wait for. Its data holds a registration
 * code and a password separated by ';'.
 */
namespace CommLib
{
    /// <summary>
    /// パケットKPA(通常パスワード･状態応答)クラス
    /// </summary>
    public class PackKPA : Packet
    {
        private int m_RegCode;
        private string m_KeyPassword;

        public int RegCode
        {
            get { return m_RegCode; }
            private set { m_RegCode = value; }
        }

        public string KeyPassword
        {
            get { return m_KeyPassword; }
            private set { m_KeyPassword = value; }
        }


        public PackKPA()
        {
            Cmd = KPA;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // Example: "7;xyz" gives RegCode 7 and KeyPassword "xyz". A non-numeric code throws
            // FormatException, and a missing ';' throws IndexOutOfRangeException.
            string[] sepStr = data.Split(';');
            RegCode = int.Parse(sepStr[0]);
            KeyPassword = sepStr[1];
        }
    }
}
