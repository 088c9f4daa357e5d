/*
 * Decodes an answer whose data holds one status character per elevator into a bool array, after
 * CreateFromReceivePacket has stored the raw data.
 */
namespace CommLib
{
    /// <summary>
    /// パケットECA(エレベータ接続状態一括応答)クラス
    /// </summary>
    public class PackECA:Packet
    {
        private bool[] m_ElevatorConnect;

        /// <summary>
        /// エレベータ毎の接続状態
        /// </summary>
        public bool[] ElevatorConnect
        {
            get { return m_ElevatorConnect; }
            private set { m_ElevatorConnect = value; }
        }

        public PackECA()
        {
            Cmd = ECA;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // One character per elevator, '1' for connected, for example "1010000000000000".
            ElevatorConnect = new bool[data.Length];
            // Only '1' counts as connected, and any other character gives false; empty data gives
            // an empty array.
            for (int i = 0; i < data.Length; i++)
            {
                ElevatorConnect[i] = (data[i] == '1');
            }
        }
    }
}
