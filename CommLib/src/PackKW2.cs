namespace CommLib
{
    /// <summary>
    /// パケットKW2(確認パスワード設定要求)クラス
    /// </summary>
    public class PackKW2:Packet
    {
        public PackKW2(int no, string code)
        {
            Cmd = KW2;
            CmdType = eCmdType.Write;
            // "no;code" the same as KA2; the number is padded to 3 digits, as in KR2 and KD2.
            Data = no.ToString("000");
            Data += ';';
            Data += code;
            Timeout = WAIT_TIME_WRITE;
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
