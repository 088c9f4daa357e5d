/*
 * Builds the LAW write request, whose payload is the eLangMode value's Enum.ToString text: the
 * member name for a defined value.
 */
namespace CommLib
{
    /// <summary>
    /// パケットLAW(言語モード設定変更要求)クラス
    /// </summary>
    public class PackLAW:Packet
    {
        public PackLAW(eLangMode langMode)
        {
            Cmd = LAW;
            CmdType = eCmdType.Write;
            Data = langMode.ToString();
            Timeout = WAIT_TIME_WRITE;
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
