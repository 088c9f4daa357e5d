/*
 * Builds a write request from a room's number, name and ID, with linked rooms appended as further
 * ';'-separated fields.
 */
namespace CommLib
{
    /// <summary>
    /// パケットRW2(居室設定要求(GT))クラス
    /// </summary>
    public class PackRW2:Packet
    {
        public PackRW2(string roomNo, string roomName, int id, bool link, string[] links)
        {
            Cmd = RW2;
            CmdType = eCmdType.Write;
            // "roomNo;roomName;id", followed by the linked rooms only when link is set.
            Data = roomNo;
            Data += ';';
            Data += roomName;
            Data += ';';
            // The ID goes in as plain decimal text with no padding, so 12 becomes "12".
            Data += id;
            // The links array is read only when link is true, so it may be null otherwise; a null
            // array with link true throws.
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
