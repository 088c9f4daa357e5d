// Stand-in for the unit (GT or GH door-entry unit, BCX lift relay unit), not the real device.
// It answers the PC's frames on one end of a pty pair (see unit.sh) and keeps what is written in
// memory for the life of the process. Its framing is its own, not CommLib's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnitStub
{
    /// <summary>
    /// 本体の代わり (実機ではない)
    /// 使い方: mono UnitStub.exe GT|GH|BCX ptyのパス 画像ファイルのパス
    /// </summary>
    public static class Program
    {
        private const byte STX = 0x02;
        private const byte ETX = 0x03;
        private const byte ACK = 0x06;
        private const byte NAK = 0x15;
        /// <summary>JPD 1ブロックの画像バイト数</summary>
        private const int JPD_LENGTH = 160;

        private static string s_Unit;
        private static string s_ImagePath;
        private static Stream s_In;
        private static Stream s_Out;

        // 書き込まれた内容 (CLRで新品の状態に戻る)
        private static string s_ManagerCode;
        private static string s_Lang;
        private static string s_Message;
        private static string s_Figure;
        private static Dictionary<string, string> s_Timer;
        private static Dictionary<int, string> s_AccessCode;
        private static Dictionary<int, string[]> s_Residence;
        private static Dictionary<string, string> s_Terminal;
        private static Dictionary<int, string> s_ResidenceElevator;
        private static Dictionary<int, string> s_Elevator;
        private static int s_ImageBlocks;
        private static List<byte> s_Image = new List<byte>();

        public static void Main(string[] args)
        {
            s_Unit = args[0];
            s_ImagePath = args[2];
            Clear();
            // 読み書きで別のストリームを使う (読込みバッファが書込みで捨てられないように)
            s_In = new FileStream(args[1], FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            s_Out = new FileStream(args[1], FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
            while (true)
            {
                // STX以外 (PCのACK/NAK) は読み飛ばす
                if (ReadByte() != STX)
                {
                    continue;
                }
                List<byte> frame = new List<byte>();
                for (int i = 0; i < 3; i++)
                {
                    frame.Add(ReadByte());
                }
                if (ToText(frame, 0, 3) == "JPD")
                {
                    // 画像のバイトはSTX/ETXと同じ値になり得るので個数で読む (160バイトとETX)
                    for (int i = 0; i <= JPD_LENGTH; i++)
                    {
                        frame.Add(ReadByte());
                    }
                }
                else
                {
                    do
                    {
                        frame.Add(ReadByte());
                    } while (frame[frame.Count - 1] != ETX);
                }
                byte bcc = 0;
                foreach (byte b in frame)
                {
                    bcc ^= b;
                }
                if (ReadByte() != bcc)
                {
                    Write(new byte[] { NAK });
                    continue;
                }
                Write(new byte[] { ACK });
                try
                {
                    Answer(ToText(frame, 0, 3), frame.Skip(3).Take(frame.Count - 4).ToArray());
                }
                catch (Exception ex)
                {
                    // 解釈できないデータはACKのみとする
                    Console.Error.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// 新品の状態に戻す
        /// </summary>
        private static void Clear()
        {
            s_ManagerCode = "";
            s_Lang = "English";
            s_Message = "";
            s_Figure = "4";
            s_Timer = new Dictionary<string, string>
            {
                { "OperationTime", "30" }, { "ProgressTime", "60" }, { "CallTime", "60" }, { "ScrollTime", "05" },
            };
            s_AccessCode = new Dictionary<int, string>();
            s_Residence = new Dictionary<int, string[]>();
            s_Terminal = new Dictionary<string, string>();
            s_ResidenceElevator = new Dictionary<int, string>();
            s_Elevator = new Dictionary<int, string>();
        }

        /// <summary>
        /// コマンドに応答する (ACKは送信済み)
        /// </summary>
        private static void Answer(string cmd, byte[] raw)
        {
            string data = ToText(raw, 0, raw.Length);
            string[] sep = data.Split(';');
            switch (cmd)
            {
                case "BCK":
                    if (s_Unit == "BCX")
                    {
                        Send("BCX", "");
                    }
                    break;
                case "DKK":
                    if (s_Unit == "GT")
                    {
                        Send("DKX", "");
                    }
                    break;
                case "MR2":
                    if (s_Unit == "GT")
                    {
                        Send("MA2", s_ManagerCode);
                    }
                    break;
                case "MAR":
                    if (s_Unit != "GT")
                    {
                        Send("MAA", s_ManagerCode);
                    }
                    break;
                case "JPS":
                    s_ImageBlocks = int.Parse(data);
                    s_Image.Clear();
                    break;
                case "JPD":
                    s_Image.AddRange(raw);
                    Send("JPR", "");
                    break;
                case "JPE":
                    File.WriteAllBytes(s_ImagePath, s_Image.ToArray());
                    Send(s_Image.Count == s_ImageBlocks * JPD_LENGTH ? "JPT" : "JPF", "");
                    s_Image.Clear();
                    break;

                // 書込み
                case "CLR": Clear(); Send("EOK", ""); break;
                case "LAW": s_Lang = data; Send("EOK", ""); break;
                case "MAW":
                case "MW2": s_ManagerCode = data; Send("EOK", ""); break;
                case "TMW": s_Timer[sep[0]] = sep[1]; Send("EOK", ""); break;
                case "MGW": s_Message = data; Send("EOK", ""); break;
                case "KNW": s_Figure = data; Send("EOK", ""); break;
                case "KPW":
                case "KW2": s_AccessCode[int.Parse(sep[0])] = sep[1]; Send("EOK", ""); break;
                case "RSW":
                case "RW2": s_Residence[int.Parse(sep[2])] = sep; Send("EOK", ""); break;
                case "STW": s_Terminal[sep[0]] = data; Send("EOK", ""); break;
                case "REW": s_ResidenceElevator[int.Parse(sep[0])] = data; Send("EOK", ""); break;
                case "ELW": s_Elevator[int.Parse(sep[0])] = data; Send("EOK", ""); break;

                // 読込み
                case "LAR": Send("LAA", s_Lang); break;
                case "TMR": Send("TMA", data + ";" + s_Timer[data]); break;
                case "MGR": Send("MGA", s_Message); break;
                case "KNR": Send("KNA", s_Figure); break;
                case "KPS":
                case "PS2":
                    for (int no = 1; no <= (cmd == "KPS" ? 20 : 500); no++)
                    {
                        string code;
                        s_AccessCode.TryGetValue(no, out code);
                        Send(cmd == "KPS" ? "KPA" : "KA2", (cmd == "KPS" ? no.ToString() : no.ToString("000")) + ";" + code);
                    }
                    break;
                case "RSS":
                case "RLS":
                case "SS2":
                case "LS2":
                    for (int id = 1; id <= 500; id++)
                    {
                        string[] room;
                        if (!s_Residence.TryGetValue(id, out room))
                        {
                            room = new string[] { "", "", id.ToString() };
                        }
                        int fields = (cmd == "RLS" || cmd == "LS2") ? room.Length : 3;
                        Send(cmd.StartsWith("R") ? "RSA" : "RA2", string.Join(";", room.Take(fields)));
                    }
                    break;
                case "STR":
                    foreach (string param in s_Terminal.Values)
                    {
                        Send("STA", param);
                    }
                    Send("STE", "");
                    break;
                case "RER":
                    string outputs;
                    if (!s_ResidenceElevator.TryGetValue(int.Parse(data), out outputs))
                    {
                        outputs = int.Parse(data).ToString("000") + string.Concat(Enumerable.Repeat(";00", 16));
                    }
                    Send("REA", outputs);
                    break;
                case "ELR":
                    string elevator;
                    if (s_Elevator.TryGetValue(int.Parse(data), out elevator))
                    {
                        Send("ELA", elevator);
                    }
                    else
                    {
                        Send("NOT", "");
                    }
                    break;
                case "ECR":
                    string connect = "";
                    for (int num = 1; num <= 16; num++)
                    {
                        connect += (s_Elevator.TryGetValue(num, out elevator) && elevator[3] == '1') ? "1" : "0";
                    }
                    Send("ECA", connect);
                    break;

                // INI/RWS/WS2/RWE/WE2/END などはACKのみ
                default:
                    break;
            }
        }

        /// <summary>
        /// フレーム送信 STX, コマンド, データ, ETX, BCC(STXの次からETXまでのXOR)
        /// </summary>
        private static void Send(string cmd, string data)
        {
            byte[] frame = new byte[cmd.Length + data.Length + 3];
            frame[0] = STX;
            string text = cmd + data;
            byte bcc = ETX;
            for (int i = 0; i < text.Length; i++)
            {
                frame[i + 1] = (byte)text[i];
                bcc ^= frame[i + 1];
            }
            frame[frame.Length - 2] = ETX;
            frame[frame.Length - 1] = bcc;
            Write(frame);
        }

        private static void Write(byte[] bytes)
        {
            s_Out.Write(bytes, 0, bytes.Length);
            s_Out.Flush();
        }

        private static byte ReadByte()
        {
            int b = s_In.ReadByte();
            if (b < 0)
            {
                throw new EndOfStreamException();
            }
            return (byte)b;
        }

        /// <summary>
        /// 1文字1バイト (バイト値 = 文字コード)
        /// </summary>
        private static string ToText(IList<byte> bytes, int index, int count)
        {
            char[] chars = new char[count];
            for (int i = 0; i < count; i++)
            {
                chars[i] = (char)bytes[index + i];
            }
            return new string(chars);
        }
    }
}
