/*
 * Describes the KA2 reply, which PackKR2 waits for. Its data holds a registration code and a
 * password separated by ';'.
 */
namespace CommLib
{
    /// <summary>
    /// パケットKA2(確認パスワード･状態応答)クラス
    /// </summary>
    public class PackKA2:Packet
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


        public PackKA2()
        {
            Cmd = KA2;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // Example: "12;abcd" gives RegCode 12 and KeyPassword "abcd". A non-numeric first
            // field makes int.Parse throw. Data without ';' makes sepStr[1] throw
            // IndexOutOfRangeException.
            string[] sepStr = data.Split(';');

            RegCode = int.Parse(sepStr[0]);
            KeyPassword = sepStr[1];
        }
    }
}
