/*
 * Parses an answer whose first ';'-field is an ID and whose remaining fields become ElevatorInfo
 * as integers.
 */
using System.Linq;

namespace CommLib
{
    /// <summary>
    /// パケットREA(居室エレベータ出力応答)クラス
    /// </summary>
    public class PackREA:Packet
    {
        public int ID { get; private set; }
        public int[] ElevatorInfo { get; private set; }

        public PackREA()
        {
            Cmd = REA;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // The layout of REW: "id;out1;out2;...;out16".
            string[] sepStr = data.Split(';');

            ID = int.Parse(sepStr[0]);
            // Each field after the first is parsed in order, so "3;01;00" gives ID 3 and {1, 0};
            // an empty field throws.
            ElevatorInfo = sepStr.Skip(1).Select(int.Parse).ToArray();
        }
    }
}
