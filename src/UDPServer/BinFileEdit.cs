/*
 * A Windows Forms dialog that loads a chosen .bin file and, depending on its header SN, offers one
 * of two outputs in the file's folder. Reading comes first: it stores the header and body from
 * Program_Sub and has Program_Shell read the same file. Add-shell sets the header's SN and
 * BootVersion, has Program_Shell build and write LASERAPP.bin. Remove-shell asks for a password,
 * then writes the stored body bytes as ControlCard.bin.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galmemex.Motion;
using System.IO;

namespace UDPServer
{
    public class BinFileEdit : Form
    {
        /// <summary>
        /// Header SN value that decides which action a loaded file is offered.
        /// </summary>
        private static UInt16 sn = 0xFF01;
        private static UInt32 BootVersion = 1001;

        private HeadInfo head_info;
        private byte[] bin_buff;

        private string filePath;

        private string fileName;

        private IContainer components;
        private Button btAddShell;
        private Button btShell;
        private Button btReadBinFile;
        private TextBox tbBinFileName;

        public BinFileEdit()
        {
            InitializeComponent();
        }
               
        private void btReadBinFile_Click(object sender, EventArgs e)
        {
            // Both actions start disabled, so cancelling the dialog leaves neither available.
            btAddShell.Enabled = false;
            btShell.Enabled = false;
            string filename = "";

            OpenFileDialog file_openDialog = new OpenFileDialog();
            file_openDialog.Filter = "bin|*.bin";
            if (file_openDialog.ShowDialog() == DialogResult.OK)
            {
                filename = file_openDialog.FileName;

                Program_Sub.Read_BinFile(filename);

                fileName = Path.GetFileNameWithoutExtension(filename);
                filePath = Path.GetDirectoryName(filename);

                // Header and body come from Program_Sub after its read; the two buttons use these
                // fields later.
                head_info = Program_Sub.Get_Head;
                bin_buff = Program_Sub.Get_Bin;

                Program_Shell.Read_BinFile(filename);

                tbBinFileName.Text = filename;

                // Exactly one button is enabled: an SN other than sn allows adding, an SN equal to
                // sn allows removal.
                if (head_info.SN != sn)
                {
                    btAddShell.Enabled = true;                    
                }

                if (head_info.SN == sn)
                {
                    btShell.Enabled = true;
                }

            }
        }

        private void btAddShell_Click(object sender, EventArgs e)
        {            
            // The header's SN and BootVersion are set before create_Shell, so the written file
            // carries sn.
            head_info.SN         = sn;
            head_info.BootVersion = BootVersion;
            Program_Shell.create_Shell(head_info);

            // The output goes next to the source file, replacing any existing LASERAPP.bin.
            Program_Shell.WriterBin(filePath + "\\LASERAPP.bin");
            MessageBox.Show("加壳成功。");
        }

        private void btShell_Click(object sender, EventArgs e)
        {
            ValidatePassword vp = new ValidatePassword();
            if (vp.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // FileMode.Create overwrites an existing ControlCard.bin, and the finally block closes
            // the writer and stream even if the write fails.
            FileStream ws = new FileStream(filePath + "\\ControlCard.bin", FileMode.Create);
            BinaryWriter bw = new BinaryWriter(ws);
            try
            {
                bw.Write(bin_buff, 0, bin_buff.Length);
            }
            finally
            {
                bw.Close();
                ws.Close();
            }
            MessageBox.Show("脱壳成功。");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btAddShell = new Button();
            this.btShell = new Button();
            this.btReadBinFile = new Button();
            this.tbBinFileName = new TextBox();
            this.SuspendLayout();
            // 
            // btAddShell
            // 
            this.btAddShell.Enabled = false;
            this.btAddShell.Location = new Point(197, 40);
            this.btAddShell.Margin = new Padding(2);
            this.btAddShell.Name = "btAddShell";
            this.btAddShell.Size = new Size(79, 23);
            this.btAddShell.TabIndex = 238;
            this.btAddShell.Text = "加壳";
            this.btAddShell.UseVisualStyleBackColor = true;
            this.btAddShell.Click += new EventHandler(this.btAddShell_Click);
            // 
            // btShell
            // 
            this.btShell.Enabled = false;
            this.btShell.Location = new Point(280, 40);
            this.btShell.Margin = new Padding(2);
            this.btShell.Name = "btShell";
            this.btShell.Size = new Size(79, 23);
            this.btShell.TabIndex = 226;
            this.btShell.Text = "脱壳";
            this.btShell.UseVisualStyleBackColor = true;
            this.btShell.Click += new EventHandler(this.btShell_Click);
            // 
            // btReadBinFile
            // 
            this.btReadBinFile.Location = new Point(264, 13);
            this.btReadBinFile.Margin = new Padding(2);
            this.btReadBinFile.Name = "btReadBinFile";
            this.btReadBinFile.Size = new Size(95, 23);
            this.btReadBinFile.TabIndex = 225;
            this.btReadBinFile.Text = "读取Bin文件";
            this.btReadBinFile.UseVisualStyleBackColor = true;
            this.btReadBinFile.Click += new EventHandler(this.btReadBinFile_Click);
            // 
            // tbBinFileName
            // 
            this.tbBinFileName.Location = new Point(13, 13);
            this.tbBinFileName.Name = "tbBinFileName";
            this.tbBinFileName.Size = new Size(246, 21);
            this.tbBinFileName.TabIndex = 239;
            // 
            // BinFileEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(444, 80);
            this.Controls.Add(this.tbBinFileName);
            this.Controls.Add(this.btAddShell);
            this.Controls.Add(this.btShell);
            this.Controls.Add(this.btReadBinFile);
            this.Name = "BinFileEdit";
            this.Text = "BinFileEdit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
