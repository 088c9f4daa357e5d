/*
 * Builds the ELW write request, whose payload packs four integers into one string.
 */
namespace CommLib
{
    /// <summary>
    /// パケットELW(電気錠状態設定変更要求)クラス
    /// </summary>
    public class PackELW : Packet
    {
        public PackELW(int num,int connect, int contactType, int actionTime)
        {
            Cmd = ELW;
            CmdType = eCmdType.Write;

            // Example: num 3, connect 1, contactType 0 and actionTime 45 give "03;10045". Only num
            // is followed by ';'. connect and contactType are not padded, so a value of 10 or more
            // takes two characters.
            Data = "";
            Data += num.ToString("00");
            Data += ';';
            Data += connect.ToString();
            Data += contactType.ToString();
            Data += actionTime.ToString("000");

            Timeout = WAIT_TIME_WRITE;
        }

        protected override void SetPropertyFromData(string data)
        {

        }
    }
}
