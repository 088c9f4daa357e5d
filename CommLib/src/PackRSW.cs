/*
 * Builds a write request from a room's number, name, ID and optional linked rooms, joined by ';'
 * into one data string.
 */
namespace CommLib
{
    /// <summary>
    /// パケットRSW(居室設定要求)クラス
    /// </summary>
    public class PackRSW:Packet
    {
        public PackRSW(string roomNo, string roomName, int id, bool link, string[] links)
        {
            Cmd = RSW;
            CmdType = eCmdType.Write;
            // "roomNo;roomName;id", followed by the linked rooms only when link is set.
            Data = roomNo;
            Data += ';';
            Data += roomName;
            Data += ';';
            // The ID is appended without padding, so 7 becomes "7".
            Data += id;
            // When link is false, links is never read and may be null; when link is true, a null
            // array throws.
            if (link)
            {
                foreach (string val in links)
                {
                    Data += ';';
                    Data += val;
                }
            }
            Timeout = WAIT_TIME_WRITE;
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
