/*
 * Parses a room answer to SS2: the first three ';'-fields are room number, name and numeric ID,
 * and the rest are linked rooms.
 */
using System;

namespace CommLib
{
    /// <summary>
    /// パケットRA2(居室応答(GT))クラス
    /// </summary>
    public class PackRA2:Packet
    {
        public int ID { get; private set; }
        public string RoomNo { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// 連動居室(連動なしの一覧では空)
        /// </summary>
        public string[] Link { get; private set; }

        public PackRA2()
        {
            Cmd = RA2;
            CmdType = eCmdType.Ans;
        }

        protected override void SetPropertyFromData(string data)
        {
            // The layout of RSW: "roomNo;roomName;id", then the linked rooms if any.
            string[] sepStr = data.Split(';');

            RoomNo = sepStr[0];
            Name = sepStr[1];
            ID = int.Parse(sepStr[2]);
            // Fields after the third are copied into Link, so "101;Room;5" gives an empty array
            // and "101;Room;5;102" gives one entry; fewer than three fields throws.
            Link = new string[sepStr.Length - 3];
            Array.Copy(sepStr, 3, Link, 0, Link.Length);
        }
    }
}
