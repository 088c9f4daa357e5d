namespace CommLib
{
    /// <summary>
    /// パケットKPW(通常パスワード設定要求)クラス
    /// </summary>
    public class PackKPW:Packet
    {
        public PackKPW(int no, string code)
        {
            Cmd = KPW;
            CmdType = eCmdType.Write;
            // "no;code" the same as KPA; the number is sent without padding, as in KPD.
            Data = no.ToString();
            Data += ';';
            Data += code;
            Timeout = WAIT_TIME_WRITE;
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
