/*
 * Shows and edits 24 flags packed into bits 8 to 31 of a 32-bit word, as a grid of checkboxes with
 * six per row for the X, Y, Z and U rows. Limitlogic must be set before the form loads, because
 * Load reads it to check each box and color it red when its bit is set or gray when it is clear.
 * OK rebuilds the word from the boxes, keeps the incoming low 8 bits, stores the result in
 * Limitlogic and closes the form. Load and OK both depend on the order of the limitlogic array,
 * which the constructor builds after InitializeComponent creates the boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UDPServer
{
    public partial class DlgLimitLogic : Form
    {
        /// <summary>
        /// Packed word: bits 0 to 7 pass through unchanged, and bits 8 to 31 hold one flag per
        /// checkbox.
        /// </summary>
        private uint ilimitlogic;
        CheckBox[] limitlogic;
        public uint Limitlogic
        {
            set { this.ilimitlogic=value; }
            get { return this.ilimitlogic; }
        }
        public DlgLimitLogic()
        {
            InitializeComponent();
            // Array order fixes the bit mapping, so element k edits bit k+8: X uses bits 8 to 13,
            // Y 14 to 19, Z 20 to 25 and U 26 to 31. Reordering the array changes which bit each
            // box edits.
            this.limitlogic = new CheckBox[24] { this.cbX0, this.cbX1, this.cbX2, this.cbX3, this.cbX4, this.cbX5, this.cbY0, this.cbY1, this.cbY2, this.cbY3, this.cbY4, this.cbY5, this.cbZ0, this.cbZ1, this.cbZ2, this.cbZ3, this.cbZ4, this.cbZ5, this.cbU0, this.cbU1, this.cbU2, this.cbU3, this.cbU4, this.cbU5 };
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void DlgLimitLogic_Load(object sender, EventArgs e)
        {
            // Length/4 is 6, so there is one pass per column. Each pass sets one box in each of
            // the four rows, and those boxes are 6 apart in both array index and bit position.
            for (int i = 0; i < limitlogic.Length/4; i++)
            {
                int bit = i + 8;
                if (((ilimitlogic >> bit) & 1) == 0)
                {
                    this.limitlogic[i].BackColor = Color.Gray;
                    this.limitlogic[i].Checked = false;
                }
                else
                {
                    this.limitlogic[i].BackColor = Color.Red;
                    this.limitlogic[i].Checked = true;
                }
                if (((ilimitlogic >> (bit+6) )& 1) == 0)
                {
                    this.limitlogic[i + 6].BackColor = Color.Gray;
                    this.limitlogic[i + 6].Checked = false;
                }
                else
                {
                    this.limitlogic[i + 6].BackColor = Color.Red;
                    this.limitlogic[i + 6].Checked = true;
                }
                if (((ilimitlogic >> (bit+12)) & 1) == 0)
                {
                    this.limitlogic[i + 12].BackColor = Color.Gray;
                     this.limitlogic[i + 12].Checked = false;
                }
                else
                {
                    this.limitlogic[i + 12].BackColor = Color.Red;
                    this.limitlogic[i + 12].Checked = true;
                }
                if (((ilimitlogic >> (bit+18)) & 1) == 0)
                {
                    this.limitlogic[i + 18].BackColor = Color.Gray;
                    this.limitlogic[i + 18].Checked = false;
                }
                else
                {
                    this.limitlogic[i + 18].BackColor = Color.Red;
                    this.limitlogic[i + 18].Checked = true;
                }
            }
        }

        private void btOK_KeyDown(object sender, KeyEventArgs e)
        {
            Keys k = e.KeyCode;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Shifting left and then right by 24 keeps only bits 0 to 7, so 0x12345678 gives 0x78.
            uint low = (this.ilimitlogic<<24) >> 24;
            uint num = 0;
            int last = limitlogic.Length - 1;
            for (int i = 0; i < limitlogic.Length; i++)
            {
                // Counting down from the last box, box last-i lands at bit 31-i, which again puts
                // box k at bit k+8. For example, with only cbX0 checked and low 0xFF, the result
                // is 0x1FF.
                num += (uint)((limitlogic[last-i].Checked==true ? 1 : 0))<<(31-i);
            }           
            num+=low;
            this.Limitlogic = num;
            this.Close();
        }
    }
}
