using System;
using System.Windows.Forms;

namespace UDPServer
{
    public partial class ValidatePassword : Form
    {
        public ValidatePassword()
        {
            InitializeComponent();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Only the configured password closes the dialog with OK; a wrong one keeps it open.
            if (this.tbPassword.Text == Properties.Settings.Default.Password)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            this.tbPassword.Clear();
            this.lbError.Text = "密码错误";
        }
    }
}
