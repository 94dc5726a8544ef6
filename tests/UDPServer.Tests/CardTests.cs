/*
 * Checks how QYCardCmd frames and packs commands, how a QYMC_STATUS_INFO packet round-trips and
 * maps its temp slots to alarm levels and messages, and how QYUploadFilePakage fills a buffer of
 * fixed length. Status builds one packet from a few sensor values, so single faults can be
 * switched on one at a time.
 */
using System.IO;
using System.Text;
using UDPServer;
using Xunit;

namespace UDPServer.Tests
{
    public class CardTests
    {
        [Fact]
        public void QYCardCmdFramesAndPacks()
        {
            QYCardCmd cmd = new QYCardCmd(QYCardCmdMain.Ctrl, QYCardCmdMinorCtrl.Start);
            // A frame is '<', the main byte, the minor byte, then '>', and here Ctrl and Start are
            // both 1. Parameters are added between the minor byte and '>'.
            Assert.Equal(new byte[] { (byte)'<', 1, 1, (byte)'>' }, cmd.GetBytes());
            cmd.AppendParam(new byte[] { 9, 8 });
            Assert.Equal(new byte[] { (byte)'<', 1, 1, 9, 8, (byte)'>' }, cmd.GetBytes());

            // Cmd packs main into the high byte and minor into the low one, so 0x020E gives main 2
            // (File) and minor 14 (UpdaloadFile).
            cmd.Cmd = 0x020E;
            Assert.Equal(QYCardCmdMain.File, cmd.Main);
            Assert.Equal((int)QYCardCmdMinorFile.UpdaloadFile, cmd.Minor);
            Assert.Equal(0x020E, cmd.Cmd);
            Assert.True(cmd.IsCmd(2, 14));
            Assert.False(cmd.IsCmd(QYCardCmdMain.Ctrl, 14));
        }

        /// <summary>
        /// The slots used are temp[0] flow, temp[1] water temperature, temp[4] level bits, temp[6]
        /// wind and temp[7] air pressure, while chSnStr holds the SN as zero-padded ASCII.
        /// </summary>
        private static QYMC_STATUS_INFO Status(uint flow, uint waterTemp, uint levelBits, uint wind, uint air, string sn)
        {
            QYMC_STATUS_INFO s = new QYMC_STATUS_INFO();
            s.fHardPos = new float[4];
            s.nHardPosFpga = new int[6];
            s.temp = new uint[14];
            s.temp[0] = flow;
            s.temp[1] = waterTemp;
            s.temp[4] = levelBits;
            s.temp[6] = wind;
            s.temp[7] = air;
            s.chSnStr = new byte[16];
            Encoding.ASCII.GetBytes(sn).CopyTo(s.chSnStr, 0);
            return s;
        }

        [Fact]
        public void StatusPacketMapsAndRaisesAlarms()
        {
            byte[] packet = Struct_Transform.StructToBytes(Status(5, 30, 0, 1, 50, "QY2024"));
            Assert.Equal(136, packet.Length);
            QYMC_STATUS_INFO state = new QYMC_STATUS_INFO();
            Assert.True(QYMC_STATUS_INFO.ReadFromArray(ref state, packet));
            Assert.Equal("QY2024", state.GetSnNumber());
            Assert.Equal(5, state.GetWaterFlow());
            Assert.Equal(50, state.GetAirPressure());
            // Normal values (flow 5, water 30, wind 1, air 50, no level bits) raise no alarm and
            // give an empty message.
            Assert.Equal(0, state.IsGeneralAlarm());
            Assert.Equal(0, state.IsWorkingAlarm());
            Assert.Equal("", state.GetStateMsg());

            // A 135-byte array, one short of a packet, is rejected, and the state read before it
            // stays untouched.
            Assert.False(QYMC_STATUS_INFO.ReadFromArray(ref state, new byte[135]));
            Assert.Equal("QY2024", state.GetSnNumber());

            StringBuilder msg = new StringBuilder();
            QYMC_STATUS_INFO low = Status(5, 30, 2, 1, 50, "");
            // Level bits 2 give general alarm 1 and append its text to msg, bits 1 give 2, and
            // wind 0 gives 1.
            Assert.Equal(1, low.IsGeneralAlarm(ref msg));
            Assert.Equal("水位低报警！", msg.ToString().Trim());
            Assert.Equal(2, Status(5, 30, 1, 1, 50, "").IsGeneralAlarm());
            Assert.Equal(1, Status(5, 30, 0, 0, 50, "").IsGeneralAlarm());
            // For working alarms, water 45 gives 1 and air 5 gives 2.
            Assert.Equal(1, Status(5, 45, 0, 1, 50, "").IsWorkingAlarm());
            Assert.Equal(2, Status(5, 30, 0, 1, 5, "").IsWorkingAlarm());

            // With every fault at once, the message carries all four alarm texts.
            string all = Status(0, 45, 0, 0, 5, "").GetStateMsg();
            foreach (string line in new[] { "净化器无连接报警！", "无水流报警！", "无气压报警！", "水温高报警！" })
            {
                Assert.Contains(line, all);
            }
        }

        [Fact]
        public void UploadFillsBufferAndFlagsLength()
        {
            // The declared length is 4, but the two chunks deliver 5 bytes in all, and iError -4
            // flags the overrun.
            QYUploadFilePakage pak = new QYUploadFilePakage(true, 4);
            byte[] chunk = { 0x10, 0x80, 0xFF, 0x20, 0x30 };
            pak.Add2Buffer(chunk, 0, 2);
            Assert.True(pak.IsGetBuffer());
            pak.ReadyBuffer();
            pak.Add2Buffer(chunk, 2, 3);
            pak.FinishedUpload();
            Assert.Equal(-4, pak.iError);

            string path = Path.GetTempFileName();
            pak.SaveFile(path);
            // The saved file is exactly the declared 4 bytes, and the last one is zero.
            Assert.Equal(new byte[] { 0x10, 0x80, 0xFF, 0 }, File.ReadAllBytes(path));
            File.Delete(path);

            pak = new QYUploadFilePakage(true, 4);
            // A single oversized add keeps the first 4 bytes and sets the same error.
            pak.Add2Buffer(chunk, 0, 5);
            Assert.Equal(new byte[] { 0x10, 0x80, 0xFF, 0x20 }, pak.buffer);
            Assert.Equal(-4, pak.iError);
            pak.Clear();
            Assert.False(pak.IsGetBuffer());
            Assert.Null(pak.buffer);
        }
    }
}
