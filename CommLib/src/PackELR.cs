/*
 * Builds a read request for one elevator number, which it keeps in Num, and waits for the
 * elevator's settings in an answer.
 */
namespace CommLib
{
    /// <summary>
    /// パケットELR(電気錠状態要求)クラス
    /// </summary>
    public class PackELR:Packet
    {
        private int m_Num;

        /// <summary>
        /// エレベータ番号
        /// </summary>
        public int Num
        {
            get { return m_Num; }
            private set { m_Num = value; }
        }

        public PackELR(int num)
        {
            Cmd = ELR;
            CmdType = eCmdType.Read;
            Num = num;
            // ELWと同じく2桁で送る
            Data = num.ToString("00");
            Timeout = WAIT_TIME_READ;
            // Both ELA and NOT are listed, so either reply can end this request's wait.
            RecvWaitPacks.Add(ELA);
            RecvWaitPacks.Add(NOT);
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
