using System;
using System.IO;
using System.Threading;
using CommLib;
using TelmeRa.Tests.Shared;
using Xunit;

namespace CommLib.Tests
{
    /// <summary>
    /// CommSerial on /dev/ttyUSB0 against the stand-in unit that stubs/unit.sh starts. Needs root
    /// and stubs/bin/libptyioctl.so in LD_PRELOAD (see the README's test command).
    /// </summary>
    [Collection("Unit")]
    public class CommSerialTests
    {
        /// <summary>The stand-in unit of one type and the PC's port opened on it.</summary>
        private sealed class Unit : IDisposable
        {
            public readonly CommSerial Port = new CommSerial("/dev/ttyUSB0");

            public Unit(string type)
            {
                UnitScript.Run("start " + type);
                try
                {
                    Port.Open();
                }
                catch
                {
                    Dispose();
                    throw;
                }
            }

            /// <summary>
            /// Sends after a 100 ms pause, as Comm.SendLoop does: under Mono the receive thread polls
            /// every 500 ms, the same as the ACK wait, so a request sent at once can miss its ACK.
            /// </summary>
            public Packet.eRes Request(Packet request)
            {
                Thread.Sleep(100);
                return Port.SendPacket(request, false);
            }

            /// <summary>Sends the request and returns the reply, which must be of type T.</summary>
            public T Send<T>(Packet request) where T : Packet
            {
                Assert.Equal(Packet.eRes.OK, Request(request));
                return Assert.IsType<T>(Port.GetReceiveData());
            }

            public void Dispose()
            {
                Port.Close();
                UnitScript.Run("stop");
            }
        }

        [Fact]
        public void WriteIsAnsweredWithEok()
        {
            using (Unit unit = new Unit("GH"))
            {
                unit.Send<PackEOK>(new PackLAW(Packet.eLangMode.Dutch));
            }
        }

        [Fact]
        public void ReadReturnsWhatWasWritten()
        {
            using (Unit unit = new Unit("GT"))
            {
                unit.Send<PackEOK>(new PackMW2("*1234"));
                Assert.Equal("*1234", unit.Send<PackMA2>(new PackMR2()).ManagerCode);

                unit.Send<PackEOK>(new PackTMW(Packet.eTimerNum.CallTime, 45));
                PackTMA tma = unit.Send<PackTMA>(new PackTMR(Packet.eTimerNum.CallTime));
                Assert.Equal(Packet.eTimerNum.CallTime, tma.TimerNum);
                Assert.Equal(45, tma.Value);
            }
        }

        [Fact]
        public void BckTimesOutOnGtAndAReplyBehindAnotherPacketIsStillTaken()
        {
            using (Unit unit = new Unit("GT"))
            {
                Assert.Equal(Packet.eRes.Timeout, unit.Request(new PackBCK()));

                // A reply that comes in behind an unrelated packet is still taken. Both go into the
                // unit's end of the line just before the request, ahead of the unit's ACK.
                Thread.Sleep(100);
                using (FileStream line = new FileStream("/tmp/unit-stub/unit-tty", FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                {
                    foreach (string reply in new[] { Packet.EOK, Packet.BCX })
                    {
                        byte[] frame = Packet.CreateRawPacket(reply, "");
                        line.Write(frame, 0, frame.Length);
                    }
                }
                Assert.Equal(Packet.eRes.OK, unit.Port.SendPacket(new PackBCK(), false));
                Assert.IsType<PackBCX>(unit.Port.GetReceiveData());
            }
        }

        [Fact]
        public void BckIsAnsweredByBcx()
        {
            using (Unit unit = new Unit("BCX"))
            {
                unit.Send<PackBCX>(new PackBCK());
            }
        }
    }
}
