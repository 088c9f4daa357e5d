/*
 * Describes the MA2 reply, which PackMR2 waits for. The entire data string is stored unchanged as
 * ManagerCode, with no splitting or parsing.
 */
namespace CommLib
{
    /// <summary>
    /// パケットMA2(管理コード応答)クラス
    /// </summary>
    public class PackMA2:Packet
    {
        private string mManagerCode;

        /// <summary>
        /// 管理コード
        /// </summary>
        public string ManagerCode
        {
            get { return mManagerCode; }
            private set { mManagerCode = value; }
        }

        public PackMA2()
        {
            Cmd = MA2;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            ManagerCode = data;
        }
    }
}
