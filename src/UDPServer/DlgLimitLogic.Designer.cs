using System.ComponentModel;
using System.Drawing;


using System.Windows.Forms;

namespace UDPServer
{
    partial class DlgLimitLogic
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btOK = new System.Windows.Forms.Button();
            this.cbX0 = new System.Windows.Forms.CheckBox();
            this.cbX1 = new System.Windows.Forms.CheckBox();
            this.cbX3 = new System.Windows.Forms.CheckBox();
            this.cbX2 = new System.Windows.Forms.CheckBox();
            this.cbX5 = new System.Windows.Forms.CheckBox();
            this.cbX4 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbY5 = new System.Windows.Forms.CheckBox();
            this.cbY4 = new System.Windows.Forms.CheckBox();
            this.cbY3 = new System.Windows.Forms.CheckBox();
            this.cbY2 = new System.Windows.Forms.CheckBox();
            this.cbY1 = new System.Windows.Forms.CheckBox();
            this.cbY0 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbZ5 = new System.Windows.Forms.CheckBox();
            this.cbZ4 = new System.Windows.Forms.CheckBox();
            this.cbZ3 = new System.Windows.Forms.CheckBox();
            this.cbZ2 = new System.Windows.Forms.CheckBox();
            this.cbZ1 = new System.Windows.Forms.CheckBox();
            this.cbZ0 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbU5 = new System.Windows.Forms.CheckBox();
            this.cbU4 = new System.Windows.Forms.CheckBox();
            this.cbU3 = new System.Windows.Forms.CheckBox();
            this.cbU2 = new System.Windows.Forms.CheckBox();
            this.cbU1 = new System.Windows.Forms.CheckBox();
            this.cbU0 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(171, 78);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 0;
            this.btOK.Text = "确定";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            this.btOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btOK_KeyDown);
            // 
            // cbX0
            // 
            this.cbX0.AutoSize = true;
            this.cbX0.Location = new System.Drawing.Point(45, 25);
            this.cbX0.Name = "cbX0";
            this.cbX0.Size = new System.Drawing.Size(15, 14);
            this.cbX0.TabIndex = 1;
            this.cbX0.UseVisualStyleBackColor = true;
            // 
            // cbX1
            // 
            this.cbX1.AutoSize = true;
            this.cbX1.Location = new System.Drawing.Point(66, 25);
            this.cbX1.Name = "cbX1";
            this.cbX1.Size = new System.Drawing.Size(15, 14);
            this.cbX1.TabIndex = 2;
            this.cbX1.UseVisualStyleBackColor = true;
            // 
            // cbX3
            // 
            this.cbX3.AutoSize = true;
            this.cbX3.Location = new System.Drawing.Point(108, 25);
            this.cbX3.Name = "cbX3";
            this.cbX3.Size = new System.Drawing.Size(15, 14);
            this.cbX3.TabIndex = 4;
            this.cbX3.UseVisualStyleBackColor = true;
            // 
            // cbX2
            // 
            this.cbX2.AutoSize = true;
            this.cbX2.Location = new System.Drawing.Point(87, 25);
            this.cbX2.Name = "cbX2";
            this.cbX2.Size = new System.Drawing.Size(15, 14);
            this.cbX2.TabIndex = 3;
            this.cbX2.UseVisualStyleBackColor = true;
            // 
            // cbX5
            // 
            this.cbX5.AutoSize = true;
            this.cbX5.Location = new System.Drawing.Point(150, 25);
            this.cbX5.Name = "cbX5";
            this.cbX5.Size = new System.Drawing.Size(15, 14);
            this.cbX5.TabIndex = 6;
            this.cbX5.UseVisualStyleBackColor = true;
            // 
            // cbX4
            // 
            this.cbX4.AutoSize = true;
            this.cbX4.Location = new System.Drawing.Point(129, 25);
            this.cbX4.Name = "cbX4";
            this.cbX4.Size = new System.Drawing.Size(15, 14);
            this.cbX4.TabIndex = 5;
            this.cbX4.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "X轴";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "Y轴";
            // 
            // cbY5
            // 
            this.cbY5.AutoSize = true;
            this.cbY5.Location = new System.Drawing.Point(150, 46);
            this.cbY5.Name = "cbY5";
            this.cbY5.Size = new System.Drawing.Size(15, 14);
            this.cbY5.TabIndex = 13;
            this.cbY5.UseVisualStyleBackColor = true;
            // 
            // cbY4
            // 
            this.cbY4.AutoSize = true;
            this.cbY4.Location = new System.Drawing.Point(129, 46);
            this.cbY4.Name = "cbY4";
            this.cbY4.Size = new System.Drawing.Size(15, 14);
            this.cbY4.TabIndex = 12;
            this.cbY4.UseVisualStyleBackColor = true;
            // 
            // cbY3
            // 
            this.cbY3.AutoSize = true;
            this.cbY3.Location = new System.Drawing.Point(108, 46);
            this.cbY3.Name = "cbY3";
            this.cbY3.Size = new System.Drawing.Size(15, 14);
            this.cbY3.TabIndex = 11;
            this.cbY3.UseVisualStyleBackColor = true;
            // 
            // cbY2
            // 
            this.cbY2.AutoSize = true;
            this.cbY2.Location = new System.Drawing.Point(87, 46);
            this.cbY2.Name = "cbY2";
            this.cbY2.Size = new System.Drawing.Size(15, 14);
            this.cbY2.TabIndex = 10;
            this.cbY2.UseVisualStyleBackColor = true;
            // 
            // cbY1
            // 
            this.cbY1.AutoSize = true;
            this.cbY1.Location = new System.Drawing.Point(66, 46);
            this.cbY1.Name = "cbY1";
            this.cbY1.Size = new System.Drawing.Size(15, 14);
            this.cbY1.TabIndex = 9;
            this.cbY1.UseVisualStyleBackColor = true;
            // 
            // cbY0
            // 
            this.cbY0.AutoSize = true;
            this.cbY0.Location = new System.Drawing.Point(45, 46);
            this.cbY0.Name = "cbY0";
            this.cbY0.Size = new System.Drawing.Size(15, 14);
            this.cbY0.TabIndex = 8;
            this.cbY0.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 21;
            this.label3.Text = "Z轴";
            // 
            // cbZ5
            // 
            this.cbZ5.AutoSize = true;
            this.cbZ5.Location = new System.Drawing.Point(150, 66);
            this.cbZ5.Name = "cbZ5";
            this.cbZ5.Size = new System.Drawing.Size(15, 14);
            this.cbZ5.TabIndex = 20;
            this.cbZ5.UseVisualStyleBackColor = true;
            // 
            // cbZ4
            // 
            this.cbZ4.AutoSize = true;
            this.cbZ4.Location = new System.Drawing.Point(129, 66);
            this.cbZ4.Name = "cbZ4";
            this.cbZ4.Size = new System.Drawing.Size(15, 14);
            this.cbZ4.TabIndex = 19;
            this.cbZ4.UseVisualStyleBackColor = true;
            // 
            // cbZ3
            // 
            this.cbZ3.AutoSize = true;
            this.cbZ3.Location = new System.Drawing.Point(108, 66);
            this.cbZ3.Name = "cbZ3";
            this.cbZ3.Size = new System.Drawing.Size(15, 14);
            this.cbZ3.TabIndex = 18;
            this.cbZ3.UseVisualStyleBackColor = true;
            // 
            // cbZ2
            // 
            this.cbZ2.AutoSize = true;
            this.cbZ2.Location = new System.Drawing.Point(87, 66);
            this.cbZ2.Name = "cbZ2";
            this.cbZ2.Size = new System.Drawing.Size(15, 14);
            this.cbZ2.TabIndex = 17;
            this.cbZ2.UseVisualStyleBackColor = true;
            // 
            // cbZ1
            // 
            this.cbZ1.AutoSize = true;
            this.cbZ1.Location = new System.Drawing.Point(66, 66);
            this.cbZ1.Name = "cbZ1";
            this.cbZ1.Size = new System.Drawing.Size(15, 14);
            this.cbZ1.TabIndex = 16;
            this.cbZ1.UseVisualStyleBackColor = true;
            // 
            // cbZ0
            // 
            this.cbZ0.AutoSize = true;
            this.cbZ0.Location = new System.Drawing.Point(45, 66);
            this.cbZ0.Name = "cbZ0";
            this.cbZ0.Size = new System.Drawing.Size(15, 14);
            this.cbZ0.TabIndex = 15;
            this.cbZ0.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 28;
            this.label4.Text = "U轴";
            // 
            // cbU5
            // 
            this.cbU5.AutoSize = true;
            this.cbU5.Location = new System.Drawing.Point(150, 87);
            this.cbU5.Name = "cbU5";
            this.cbU5.Size = new System.Drawing.Size(15, 14);
            this.cbU5.TabIndex = 27;
            this.cbU5.UseVisualStyleBackColor = true;
            // 
            // cbU4
            // 
            this.cbU4.AutoSize = true;
            this.cbU4.Location = new System.Drawing.Point(129, 87);
            this.cbU4.Name = "cbU4";
            this.cbU4.Size = new System.Drawing.Size(15, 14);
            this.cbU4.TabIndex = 26;
            this.cbU4.UseVisualStyleBackColor = true;
            // 
            // cbU3
            // 
            this.cbU3.AutoSize = true;
            this.cbU3.Location = new System.Drawing.Point(108, 87);
            this.cbU3.Name = "cbU3";
            this.cbU3.Size = new System.Drawing.Size(15, 14);
            this.cbU3.TabIndex = 25;
            this.cbU3.UseVisualStyleBackColor = true;
            // 
            // cbU2
            // 
            this.cbU2.AutoSize = true;
            this.cbU2.Location = new System.Drawing.Point(87, 87);
            this.cbU2.Name = "cbU2";
            this.cbU2.Size = new System.Drawing.Size(15, 14);
            this.cbU2.TabIndex = 24;
            this.cbU2.UseVisualStyleBackColor = true;
            // 
            // cbU1
            // 
            this.cbU1.AutoSize = true;
            this.cbU1.Location = new System.Drawing.Point(66, 87);
            this.cbU1.Name = "cbU1";
            this.cbU1.Size = new System.Drawing.Size(15, 14);
            this.cbU1.TabIndex = 23;
            this.cbU1.UseVisualStyleBackColor = true;
            // 
            // cbU0
            // 
            this.cbU0.AutoSize = true;
            this.cbU0.Location = new System.Drawing.Point(45, 87);
            this.cbU0.Name = "cbU0";
            this.cbU0.Size = new System.Drawing.Size(15, 14);
            this.cbU0.TabIndex = 22;
            this.cbU0.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(47, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 29;
            this.label5.Text = "1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(68, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(89, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 31;
            this.label7.Text = "3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(110, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 32;
            this.label8.Text = "4";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(131, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 33;
            this.label9.Text = "5";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(152, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 12);
            this.label10.TabIndex = 34;
            this.label10.Text = "6";
            // 
            // DlgLimitLogic
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(255, 110);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbU5);
            this.Controls.Add(this.cbU4);
            this.Controls.Add(this.cbU3);
            this.Controls.Add(this.cbU2);
            this.Controls.Add(this.cbU1);
            this.Controls.Add(this.cbU0);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbZ5);
            this.Controls.Add(this.cbZ4);
            this.Controls.Add(this.cbZ3);
            this.Controls.Add(this.cbZ2);
            this.Controls.Add(this.cbZ1);
            this.Controls.Add(this.cbZ0);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbY5);
            this.Controls.Add(this.cbY4);
            this.Controls.Add(this.cbY3);
            this.Controls.Add(this.cbY2);
            this.Controls.Add(this.cbY1);
            this.Controls.Add(this.cbY0);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbX5);
            this.Controls.Add(this.cbX4);
            this.Controls.Add(this.cbX3);
            this.Controls.Add(this.cbX2);
            this.Controls.Add(this.cbX1);
            this.Controls.Add(this.cbX0);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLimitLogic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "逻辑限位";
            this.Load += new System.EventHandler(this.DlgLimitLogic_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.CheckBox cbX0;
        private System.Windows.Forms.CheckBox cbX1;
        private System.Windows.Forms.CheckBox cbX3;
        private System.Windows.Forms.CheckBox cbX2;
        private System.Windows.Forms.CheckBox cbX5;
        private System.Windows.Forms.CheckBox cbX4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbY5;
        private System.Windows.Forms.CheckBox cbY4;
        private System.Windows.Forms.CheckBox cbY3;
        private System.Windows.Forms.CheckBox cbY2;
        private System.Windows.Forms.CheckBox cbY1;
        private System.Windows.Forms.CheckBox cbY0;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbZ5;
        private System.Windows.Forms.CheckBox cbZ4;
        private System.Windows.Forms.CheckBox cbZ3;
        private System.Windows.Forms.CheckBox cbZ2;
        private System.Windows.Forms.CheckBox cbZ1;
        private System.Windows.Forms.CheckBox cbZ0;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbU5;
        private System.Windows.Forms.CheckBox cbU4;
        private System.Windows.Forms.CheckBox cbU3;
        private System.Windows.Forms.CheckBox cbU2;
        private System.Windows.Forms.CheckBox cbU1;
        private System.Windows.Forms.CheckBox cbU0;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
    }
}
