/*
 * Parses an answer to ELR into a number and three settings taken from fixed character positions of
 * the second ';'-separated field.
 */
namespace CommLib
{
    /// <summary>
    /// パケットELA(電気錠状態応答)クラス
    /// </summary>
    public class PackELA:Packet
    {
        public int Num { get; private set; }
        public int Connect { get; private set; }
        public int ContactType { get; private set; }
        public int ActionTime { get; private set; }

        public PackELA()
        {
            Cmd = ELA;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // The layout of ELW: "01;10005" is number 1, connect 1, contact type 0, time 5.
            string[] sepStr = data.Split(';');

            Num = int.Parse(sepStr[0]);
            Connect = int.Parse(sepStr[1].Substring(0, 1));
            ContactType = int.Parse(sepStr[1].Substring(1, 1));
            // Everything from the third character on is the time, so it may have any number of
            // digits; a second field shorter than three characters throws.
            ActionTime = int.Parse(sepStr[1].Substring(2));
        }
    }
}
