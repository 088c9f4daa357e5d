/*
 * Defines the frame format that all packet classes share: each subclass constructor sets command,
 * type, data, timeout and awaited replies, and static methods turn packets into bytes and received
 * bytes back into answer packets. CreateRawPacket wraps command and data between STX and ETX and
 * appends a BCC from CalcBCC. CreateFromReceivePacket reads the three-letter command, picks the
 * answer subclass, stores the data and then calls that subclass's SetPropertyFromData to fill its
 * typed properties. The private PacketEncoding converts text one byte per character.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CommLib
{
    /// <summary>
    /// パケット基底クラス
    /// 1フレーム = STX, コマンド(3文字), データ, ETX, BCC
    /// </summary>
    public abstract class Packet
    {
        #region 定数

        public const byte STX = 0x02;
        public const byte ETX = 0x03;
        public const byte ACK = 0x06;
        public const byte NAK = 0x15;

        /// <summary>読込み要求の応答待ち時間ms</summary>
        public const int WAIT_TIME_READ = 2000;
        /// <summary>書込み要求の応答待ち時間ms</summary>
        public const int WAIT_TIME_WRITE = 3000;

        /// <summary>
        /// 送受信の文字コード
        /// </summary>
        public static readonly Encoding ENCODE = new PacketEncoding();

        /// <summary>
        /// Each command name is three characters, which CreateFromReceivePacket relies on when it
        /// reads bytes 1 to 3 of a frame as the command.
        /// </summary>
        public const string BCK = "BCK";
        public const string BCX = "BCX";
        public const string CLR = "CLR";
        public const string DKK = "DKK";
        public const string DKX = "DKX";
        public const string ECA = "ECA";
        public const string ECR = "ECR";
        public const string EER = "EER";
        public const string ELA = "ELA";
        public const string ELR = "ELR";
        public const string ELW = "ELW";
        public const string END = "END";
        public const string EOK = "EOK";
        public const string ERR = "ERR";
        public const string INI = "INI";
        public const string JPD = "JPD";
        public const string JPE = "JPE";
        public const string JPF = "JPF";
        public const string JPR = "JPR";
        public const string JPS = "JPS";
        public const string JPT = "JPT";
        public const string KA2 = "KA2";
        public const string KD2 = "KD2";
        public const string KNA = "KNA";
        public const string KNR = "KNR";
        public const string KNW = "KNW";
        public const string KPA = "KPA";
        public const string KPD = "KPD";
        public const string KPR = "KPR";
        public const string KPS = "KPS";
        public const string KPW = "KPW";
        public const string KR2 = "KR2";
        public const string KW2 = "KW2";
        public const string LAA = "LAA";
        public const string LAR = "LAR";
        public const string LAW = "LAW";
        public const string LS2 = "LS2";
        public const string MA2 = "MA2";
        public const string MAA = "MAA";
        public const string MAR = "MAR";
        public const string MAW = "MAW";
        public const string MER = "MER";
        public const string MGA = "MGA";
        public const string MGR = "MGR";
        public const string MGW = "MGW";
        public const string MR2 = "MR2";
        public const string MW2 = "MW2";
        public const string NOT = "NOT";
        public const string PS2 = "PS2";
        public const string RA2 = "RA2";
        public const string REA = "REA";
        public const string RER = "RER";
        public const string REW = "REW";
        public const string RLS = "RLS";
        public const string RSA = "RSA";
        public const string RSR = "RSR";
        public const string RSS = "RSS";
        public const string RSW = "RSW";
        public const string RW2 = "RW2";
        public const string RWE = "RWE";
        public const string RWS = "RWS";
        public const string SS2 = "SS2";
        public const string STA = "STA";
        public const string STE = "STE";
        public const string STR = "STR";
        public const string STW = "STW";
        public const string TMA = "TMA";
        public const string TMR = "TMR";
        public const string TMW = "TMW";
        public const string WE2 = "WE2";
        public const string WS2 = "WS2";

        #endregion

        #region 列挙型

        /// <summary>
        /// The type decides the default wait list: only Write adds EOK, EER, ERR and MER in the
        /// CmdType setter; the read requests shown add their own answers, and Ans and Other add
        /// none.
        /// </summary>
        public enum eCmdType { Read, Write, Ans, Other }

        public enum eRes { OK, NG, Timeout }

        public enum eLangMode { English, French, German, Spanish, Dutch, Italian }

        /// <summary>
        /// TMR sends and TMA parses these member names, so renaming a member changes the protocol
        /// text in both directions.
        /// </summary>
        public enum eTimerNum { OperationTime, ProgressTime, CallTime, ScrollTime }

        /// <summary>
        /// PackSTW sends the member name itself as text, so renaming a member changes what is sent.
        /// </summary>
        public enum eTerminalParam
        {
            NS_SearchOrder,
            MK_CallEx,
            MK_EmergencyEx,
            MK_ScrollSpeed,
            MK_SearchOrder,
            ND_Monitor,
            ND_CallDisp,
            ND_RoomNoDisp,
            ND_UnlockTime,
            ND_SoundLang,
            ND_Message,
            ND_ChangeCamera,
            ND_Brightness,
            ND_SearchOrder,
        }

        /// <summary>
        /// PackINI sends this member's name as its data, so the name is part of the protocol.
        /// </summary>
        public enum eDiscriminateCode { PC }

        #endregion

        #region プロパティ

        private eCmdType m_CmdType;
        /// <summary>
        /// The field initializer runs before any constructor body, so the CmdType setter can add to
        /// this list while a subclass constructor runs.
        /// </summary>
        private List<string> m_RecvWaitPacks = new List<string>();

        /// <summary>コマンド</summary>
        public string Cmd { get; protected set; }

        /// <summary>データ部</summary>
        public string Data { get; protected set; }

        /// <summary>応答待ち時間ms(0はACKのみ待つ)</summary>
        public int Timeout { get; protected set; }

        /// <summary>コマンド種別</summary>
        public eCmdType CmdType
        {
            get { return m_CmdType; }
            protected set
            {
                m_CmdType = value;
                // 書込み要求は EOK/EER/ERR/MER のいずれかの応答で待ちを終える
                if (value == eCmdType.Write)
                {
                    // Each call with Write appends the four names again, so setting Write twice
                    // leaves duplicates in the list.
                    m_RecvWaitPacks.AddRange(new string[] { EOK, EER, ERR, MER });
                }
            }
        }

        /// <summary>待ち受ける応答コマンド</summary>
        public List<string> RecvWaitPacks
        {
            get { return m_RecvWaitPacks; }
        }

        #endregion

        /// <summary>
        /// Data starts empty, so a packet whose constructor never sets it frames as its command
        /// only; Timeout stays 0 and Cmd stays null until a subclass sets them.
        /// </summary>
        protected Packet()
        {
            Data = "";
        }

        /// <summary>
        /// パケットのデータ部からプロパティを作成
        /// </summary>
        protected abstract void SetPropertyFromData(string data);

        #region static method

        /// <summary>
        /// 送信フレーム(STX～BCC)を作成
        /// </summary>
        public static byte[] CreateRawPacket(string cmd, string data)
        {
            List<byte> buff = new List<byte>();
            buff.Add(STX);
            // ENCODE writes one byte per character, so a three-letter command fills bytes 1 to 3
            // and the data starts at byte 4.
            buff.AddRange(ENCODE.GetBytes(cmd));
            // Null data frames the same as empty data.
            buff.AddRange(ENCODE.GetBytes(data ?? ""));
            buff.Add(ETX);
            // The BCC covers the buffer built so far, which ends at ETX; for example STX B C K ETX
            // gives 0x42^0x43^0x4B^0x03 = 0x49.
            buff.Add(CalcBCC(buff.ToArray()));
            return buff.ToArray();
        }

        /// <summary>
        /// BCC計算(STXの次からETXまでのXOR)
        /// </summary>
        public static byte CalcBCC(byte[] stxToEtx)
        {
            byte bcc = 0;
            // Starting at index 1 leaves STX out of the XOR; an array of zero or one bytes returns
            // 0.
            for (int i = 1; i < stxToEtx.Length; i++)
            {
                bcc ^= stxToEtx[i];
            }
            return bcc;
        }

        public static string ToHexArrayString(byte[] data)
        {
            // Each byte becomes two upper-case hex digits joined by spaces, for example {0x02,
            // 0x4A} gives "02 4A"; an empty array gives an empty string.
            return string.Join(" ", data.Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// 受信フレーム(STX～BCC)から応答パケットを作成
        /// </summary>
        /// <returns>応答でないコマンドはnull</returns>
        public static Packet CreateFromReceivePacket(byte[] stxToBcc)
        {
            // Byte 0 is STX, so bytes 1 to 3 are the command.
            string cmd = ENCODE.GetString(stxToBcc, 1, 3);
            // The data length is the frame length minus six (STX, three command bytes, ETX, BCC),
            // so an 8-byte frame carries 2 data characters; a frame shorter than six bytes throws.
            string data = ENCODE.GetString(stxToBcc, 4, stxToBcc.Length - 6);

            Packet pack;
            // Only answer commands are mapped; request commands and unknown names fall to default
            // and return null before any parsing.
            switch (cmd)
            {
                case BCX: pack = new PackBCX(); break;
                case DKX: pack = new PackDKX(); break;
                case ECA: pack = new PackECA(); break;
                case EER: pack = new PackEER(); break;
                case ELA: pack = new PackELA(); break;
                case EOK: pack = new PackEOK(); break;
                case ERR: pack = new PackERR(); break;
                case JPF: pack = new PackJPF(); break;
                case JPR: pack = new PackJPR(); break;
                case JPT: pack = new PackJPT(); break;
                case KA2: pack = new PackKA2(); break;
                case KNA: pack = new PackKNA(); break;
                case KPA: pack = new PackKPA(); break;
                case LAA: pack = new PackLAA(); break;
                case MA2: pack = new PackMA2(); break;
                case MAA: pack = new PackMAA(); break;
                case MER: pack = new PackMER(); break;
                case MGA: pack = new PackMGA(); break;
                case NOT: pack = new PackNOT(); break;
                case RA2: pack = new PackRA2(); break;
                case REA: pack = new PackREA(); break;
                case RSA: pack = new PackRSA(); break;
                case STA: pack = new PackSTA(); break;
                case STE: pack = new PackSTE(); break;
                case TMA: pack = new PackTMA(); break;
                default: return null;
            }
            // Data is stored before SetPropertyFromData runs; an exception from the parsing
            // reaches the caller and no packet is returned.
            pack.Data = data;
            pack.SetPropertyFromData(data);
            return pack;
        }

        #endregion

        /// <summary>
        /// 1文字1バイトの文字コード(0x00-0xFFはそのまま)
        /// 半角カナ(U+FF61-U+FF9F)はコードページ932と同じ0xA1-0xDFで送る
        /// </summary>
        private class PacketEncoding : Encoding
        {
            /// <summary>
            /// Each character is one byte, so every count equals the length it is given.
            /// </summary>
            public override int GetByteCount(char[] chars, int index, int count)
            {
                return count;
            }

            public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
            {
                for (int i = 0; i < charCount; i++)
                {
                    char c = chars[charIndex + i];
                    // Half-width katakana are shifted down by 0xFEC0, so U+FF61 becomes 0xA1 and
                    // U+FF71 becomes 0xB1.
                    if (c >= '\uFF61' && c <= '\uFF9F')
                    {
                        c = (char)(c - 0xFEC0);
                    }
                    // Any other character above 0xFF, such as a full-width letter, is sent as '?'.
                    bytes[byteIndex + i] = (c <= 0xFF) ? (byte)c : (byte)'?';
                }
                return charCount;
            }

            public override int GetCharCount(byte[] bytes, int index, int count)
            {
                return count;
            }

            public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
            {
                for (int i = 0; i < byteCount; i++)
                {
                    // Each byte becomes the char with the same numeric code, for example 0x41
                    // gives 'A' and 0xB1 gives U+00B1.
                    chars[charIndex + i] = (char)bytes[byteIndex + i];
                }
                return byteCount;
            }

            public override int GetMaxByteCount(int charCount)
            {
                // The maximum counts match the one-to-one mapping, so buffers sized from them are
                // exact.
                return charCount;
            }

            public override int GetMaxCharCount(int byteCount)
            {
                return byteCount;
            }
        }
    }
}
