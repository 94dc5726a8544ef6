/*
 * Drives the two dialogs through Show and clicks their buttons in code. Test parallelization is
 * off for the whole assembly, so these UI tests never run alongside the reflection-driven
 * BinFileEdit test.
 */
using System.Windows.Forms;
using UDPServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UDPServer.Tests
{
    public class FormTests
    {
        [Fact]
        public void ValidatePasswordAcceptsOnlyTheSetting()
        {
            using (ValidatePassword vp = new ValidatePassword())
            {
                vp.Show();
                TextBox tb = (TextBox)vp.Controls["tbPassword"];
                Button ok = (Button)vp.Controls["btOK"];
                // An empty or wrong entry keeps the dialog open with no result, clears the box and
                // shows the error text.
                foreach (string wrong in new[] { "", "654321" })
                {
                    tb.Text = wrong;
                    ok.PerformClick();
                    Assert.Equal(DialogResult.None, vp.DialogResult);
                    Assert.True(vp.Visible);
                    Assert.Equal("", tb.Text);
                    Assert.Equal("密码错误", vp.Controls["lbError"].Text);
                }
                // Only the exact configured password sets OK.
                tb.Text = UDPServer.Properties.Settings.Default.Password;
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, vp.DialogResult);
            }
        }

        [Fact]
        public void DlgLimitLogicShowsAndWritesBits8To31()
        {
            using (DlgLimitLogic dlg = new DlgLimitLogic())
            {
                dlg.Limitlogic = 0x800041A5; // bits 8 (X0), 14 (Y0), 31 (U5); low byte A5
                dlg.Show();
                Assert.True(((CheckBox)dlg.Controls["cbX0"]).Checked);
                Assert.True(((CheckBox)dlg.Controls["cbY0"]).Checked);
                Assert.True(((CheckBox)dlg.Controls["cbU5"]).Checked);
                Assert.False(((CheckBox)dlg.Controls["cbX1"]).Checked);
                ((CheckBox)dlg.Controls["cbZ3"]).Checked = true; // bit 23
                ((Button)dlg.Controls["btOK"]).PerformClick();
                // OK writes back only the checked boxes, so adding Z3 sets bit 23: 0x800041A5 |
                // 0x00800000 = 0x808041A5, and the low byte A5 survives.
                Assert.Equal(0x808041A5u, dlg.Limitlogic);
            }
        }
    }
}
