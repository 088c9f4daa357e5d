/*
 * Checks the Packet frame format without a serial port. Each request's Data is wrapped in a reply
 * frame with CreateRawPacket and parsed back with CreateFromReceivePacket, so a request's write
 * layout and its reply's read layout must match field for field. The frame bytes, the BCC, image
 * data and special letters are checked byte by byte.
 */
using System.Linq;
using CommLib;
using Xunit;

namespace CommLib.Tests
{
    public class PacketTests
    {
        /// <summary>A reply frame whose data is what the matching request wrote.</summary>
        private static T Reply<T>(string cmd, Packet request) where T : Packet
        {
            // The request's Data is reused as the reply's data. If the parser picks another packet
            // type, the cast throws.
            return (T)Packet.CreateFromReceivePacket(Packet.CreateRawPacket(cmd, request.Data));
        }

        [Fact]
        public void EachReplyReadsTheLayoutItsRequestWrites()
        {
            PackELA ela = Reply<PackELA>(Packet.ELA, new PackELW(3, 1, 0, 120));
            Assert.Equal(new[] { 3, 1, 0, 120 }, new[] { ela.Num, ela.Connect, ela.ContactType, ela.ActionTime });

            // Sixteen distinct values from 5 to 20, so any shift or reordering of the outputs
            // changes the comparison.
            int[] outputs = Enumerable.Range(5, 16).ToArray();
            PackREA rea = Reply<PackREA>(Packet.REA, new PackREW(42, outputs));
            Assert.Equal(42, rea.ID);
            Assert.Equal(outputs, rea.ElevatorInfo);

            PackRSA rsa = Reply<PackRSA>(Packet.RSA, new PackRSW("101", "Smith", 7, true, new[] { "0801", "", "0000", "1002" }));
            Assert.Equal(new object[] { 7, "101", "Smith" }, new object[] { rsa.ID, rsa.RoomNo, rsa.Name });
            Assert.Equal(new[] { "0801", "", "0000", "1002" }, rsa.Link);

            PackRA2 ra2 = Reply<PackRA2>(Packet.RA2, new PackRW2("A12", "Jones", 500, false, new[] { "0801", "", "", "" }));
            Assert.Equal(new object[] { 500, "A12", "Jones" }, new object[] { ra2.ID, ra2.RoomNo, ra2.Name });
            Assert.Empty(ra2.Link);

            PackTMA tma = Reply<PackTMA>(Packet.TMA, new PackTMW(Packet.eTimerNum.CallTime, 5));
            Assert.Equal(Packet.eTimerNum.CallTime, tma.TimerNum);
            Assert.Equal(5, tma.Value);

            PackSTA sta = Reply<PackSTA>(Packet.STA, new PackSTW(Packet.eTerminalParam.ND_Brightness, 6));
            Assert.Equal(Packet.eTerminalParam.ND_Brightness, sta.TerminalParam);
            Assert.Equal(6, sta.Value);

            PackKPA kpa = Reply<PackKPA>(Packet.KPA, new PackKPW(20, "1234"));
            Assert.Equal(20, kpa.RegCode);
            Assert.Equal("1234", kpa.KeyPassword);

            PackKA2 ka2 = Reply<PackKA2>(Packet.KA2, new PackKW2(499, "987654"));
            Assert.Equal(499, ka2.RegCode);
            Assert.Equal("987654", ka2.KeyPassword);

            Assert.Equal(6, Reply<PackKNA>(Packet.KNA, new PackKNW(6)).Figure);
            Assert.Equal(Packet.eLangMode.Dutch, Reply<PackLAA>(Packet.LAA, new PackLAW(Packet.eLangMode.Dutch)).LangMode);
            Assert.Equal("*1234", Reply<PackMAA>(Packet.MAA, new PackMAW("*1234")).ManagerCode);
            Assert.Equal("12*34", Reply<PackMA2>(Packet.MA2, new PackMW2("12*34")).ManagerCode);
            Assert.Equal("Welcome", Reply<PackMGA>(Packet.MGA, new PackMGW("Welcome")).Message);

            // Each of the sixteen characters is one elevator's flag. A '1' at positions 0, 3 and
            // 15 sets exactly those entries of ElevatorConnect.
            PackECA eca = (PackECA)Packet.CreateFromReceivePacket(Packet.CreateRawPacket(Packet.ECA, "1001000000000001"));
            Assert.Equal(new[] { 0, 3, 15 }, Enumerable.Range(0, 16).Where(i => eca.ElevatorConnect[i]).ToArray());
        }

        [Fact]
        public void RequestFrameIsNotTakenAsAReply()
        {
            // TMW is a request command, so its frame parses to null even with valid data. An EOK
            // frame with empty data parses to a packet.
            Assert.Null(Packet.CreateFromReceivePacket(Packet.CreateRawPacket(Packet.TMW, new PackTMW(Packet.eTimerNum.CallTime, 5).Data)));
            Assert.IsType<PackEOK>(Packet.CreateFromReceivePacket(Packet.CreateRawPacket(Packet.EOK, "")));
        }

        [Fact]
        public void FrameIsStxCommandDataEtxAndXorOfAllAfterStx()
        {
            byte[] frame = Packet.CreateRawPacket(Packet.KNW, "4");
            // The BCC is the XOR of K, N, W, 4 and ETX: 0x4B^0x4E=0x05, then ^0x57=0x52,
            // ^0x34=0x66 and ^0x03=0x65.
            Assert.Equal(new byte[] { 0x02, (byte)'K', (byte)'N', (byte)'W', (byte)'4', 0x03, 0x65 }, frame);
            // CalcBCC is given the frame with STX but without the BCC and still returns 0x65, so
            // it leaves STX out; with STX included the result would be 0x67.
            Assert.Equal(0x65, Packet.CalcBCC(frame.Take(frame.Length - 1).ToArray()));
        }

        [Fact]
        public void EncodeKeepsImageBytesAndSendsSpecialLettersAsCodePage932()
        {
            // Multiplying by the odd 97 modulo 256 gives 160 distinct byte values, so any escaped,
            // dropped or reordered byte changes the comparison.
            byte[] img = Enumerable.Range(0, 160).Select(i => (byte)(i * 97 + 3)).ToArray();
            byte[] frame = Packet.CreateRawPacket(Packet.JPD, new PackJPD(img).Data);
            // Skip(4) passes over STX and the three command letters.
            Assert.Equal(img, frame.Skip(4).Take(160).ToArray());

            // CommonFunc.ConvertSpecialChar stores Æ Ø Å as the half-width katakana ﾆ ﾘ ﾅ.
            frame = Packet.CreateRawPacket(Packet.MGW, new PackMGW("ﾆﾘﾅ").Data);
            Assert.Equal(new byte[] { 0xC6, 0xD8, 0xC5 }, frame.Skip(4).Take(3).ToArray());
        }
    }
}
