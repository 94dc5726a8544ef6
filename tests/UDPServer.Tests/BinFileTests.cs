/*
 * Sends a synthetic firmware image through wrapping and unwrapping, then checks that a failed
 * unwrap releases its output file. Program_Sub's static getters report what its latest
 * Read_BinFile parsed, so the test reads the raw image first and the wrapped file second.
 * Program_Shell builds the shell from an edited head and writes it out. The last part calls
 * BinFileEdit's private handler by reflection and answers its password prompt from a timer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UDPServer;
using Xunit;

namespace UDPServer.Tests
{
    public class BinFileTests
    {
        [Fact]
        public void WrapThenUnwrapGivesTheImageBack()
        {
            // A Cortex-M image: stack pointer and vectors, reserved words at bytes 28..43 zero.
            byte[] image = new byte[5000];
            // Offset 0 holds the stack pointer, and vectors v = 1..6 go at offsets 4..24, for
            // example 0x08000105 at offset 4.
            BitConverter.GetBytes(0x20005000u).CopyTo(image, 0);
            for (int v = 1; v < 7; v++)
            {
                BitConverter.GetBytes(0x08000101u + (uint)v * 4).CopyTo(image, v * 4);
            }
            // Payload byte i is i*7 mod 256, for example 52 at offset 44, so a shifted copy would
            // not match.
            for (int i = 44; i < image.Length; i++)
            {
                image[i] = (byte)(i * 7);
            }
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string raw = Path.Combine(dir, "app.bin");
            File.WriteAllBytes(raw, image);

            Program_Sub.Read_BinFile(raw);
            HeadInfo head = Program_Sub.Get_Head;
            Assert.Empty(Program_Sub.Get_Bin);
            // The raw head's SN is not 0xFF01, so the later match shows the value came from the
            // written head.
            Assert.NotEqual(0xFF01, head.SN);
            head.SN = 0xFF01;
            head.BootVersion = 1001;
            Program_Shell.Read_BinFile(raw);
            Program_Shell.create_Shell(head);
            string wrapped = Path.Combine(dir, "LASERAPP.bin");
            Program_Shell.WriterBin(wrapped);

            Program_Sub.Read_BinFile(wrapped);
            HeadInfo back = Program_Sub.Get_Head;
            Assert.Equal(0xFF01, back.SN);
            Assert.Equal(1001u, back.BootVersion);
            Assert.Equal((uint)image.Length, back.ParkLen);
            Assert.InRange(back.HeadLen, 20u, 199u);
            Assert.Equal(image, Program_Sub.Get_Bin);
            Assert.Equal(Program_Sub.Get_MD5, back.SignaTure);
            byte[] file = File.ReadAllBytes(wrapped);
            // The wrapped layout is 34 leading bytes, then HeadLen head bytes, then the image
            // unchanged.
            Assert.Equal(34 + back.HeadLen + image.Length, file.Length);
            Assert.Contains(file.Skip(34).Take((int)back.HeadLen), b => b != 0);

            // 脱壳 onto a full disk fails partway; ControlCard.bin must not stay locked after it.
            string card = Path.Combine(dir, "ControlCard.bin");
            // Writes to /dev/full fail with no space left, so the unwrap throws partway through.
            Process.Start("ln", "-s /dev/full " + card).WaitForExit();
            using (BinFileEdit form = new BinFileEdit())
            {
                BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
                // Points the handler at the temp directory and gives it the unwrapped image as its
                // buffer.
                typeof(BinFileEdit).GetField("filePath", hidden).SetValue(form, dir);
                typeof(BinFileEdit).GetField("bin_buff", hidden).SetValue(form, Program_Sub.Get_Bin);
                Timer answer = new Timer { Interval = 100 };
                // Polls every 100 ms, and on finding a ValidatePassword it types the configured
                // password and clicks OK once.
                answer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is ValidatePassword)
                        {
                            answer.Stop();
                            open.Controls["tbPassword"].Text = UDPServer.Properties.Settings.Default.Password;
                            ((Button)open.Controls["btOK"]).PerformClick();
                            break;
                        }
                    }
                };
                answer.Start();
                MethodInfo unwrap = typeof(BinFileEdit).GetMethod("btShell_Click", hidden);
                // Invoke wraps whatever the handler throws.
                Exception failed = Assert.Throws<TargetInvocationException>(() => unwrap.Invoke(form, new object[] { null, EventArgs.Empty }));
                Assert.IsType<IOException>(failed.InnerException);
                // This throws if the failed unwrap still holds the file open.
                new FileStream(card, FileMode.Create).Close();
            }
            Directory.Delete(dir, true);
        }
    }
}
