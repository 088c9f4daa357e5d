/*
 * Builds the RSR read request, which sends a room number and an id separated by ';' and waits for
 * an RSA reply.
 */
namespace CommLib
{
    /// <summary>
    /// パケットRSR(プログラム選択要求)クラス
    /// </summary>
    public class PackRSR:Packet
    {
        /// <summary>
        /// SBZ専用？の為、使用しない。
        /// MAAコマンドに取得させるようにする。
        /// </summary>
        /// <param name="roomNo"></param>
        /// <param name="id"></param>
        public PackRSR(string roomNo,int id)
        {
            Cmd = RSR;
            CmdType = eCmdType.Read;
            Data = roomNo;
            Data += ';';
            // The int is appended by string concatenation, which gives its decimal text. For
            // example, roomNo "101" and id 4 give "101;4".
            Data += id;
            Timeout = WAIT_TIME_READ;
            RecvWaitPacks.Add(RSA);
        }

        protected override void SetPropertyFromData(string data)
        {

        }
    }
}
