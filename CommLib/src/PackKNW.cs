/*
 * Builds a write request whose data is the digit count as plain decimal text, for example 4 gives
 * "4".
 */
namespace CommLib
{
    /// <summary>
    /// パケットKNW(暗証番号桁数設定要求)クラス
    /// </summary>
    public class PackKNW:Packet
    {
        public PackKNW(int figure)
        {
            Cmd = KNW;
            CmdType = eCmdType.Write;
            Data = figure.ToString();
            Timeout = WAIT_TIME_WRITE;
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
