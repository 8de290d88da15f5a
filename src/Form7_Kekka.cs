/*
 * Shows five tabbed drawings, each a picture box inside a panel, where radio buttons choose views
 * and the mouse wheel scrolls. The constructor resets shared static Flag values. Load then reads
 * Flag.Kaisuu and Flag.Kisokeishiki to decide which view buttons start checked or disabled, and
 * places every picture box at the same starting offset. The wheel handler moves only the selected
 * tab's picture box, but adds the movement to Draw_x or Draw_y, which all tabs share. The first
 * three radio handlers keep the checked button white and the others in the control colour, and
 * repaint pictureBox1 after each change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form7_Kekka : Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.RadioButton radioButton5;
        internal System.Windows.Forms.RadioButton radioButton6;
        internal System.Windows.Forms.RadioButton radioButton7;
        internal System.Windows.Forms.RadioButton radioButton8;
        internal System.Windows.Forms.RadioButton radioButton9;
        internal System.Windows.Forms.RadioButton radioButton10;
        internal System.Windows.Forms.RadioButton radioButton14;
        internal System.Windows.Forms.RadioButton radioButton11;
        internal System.Windows.Forms.RadioButton radioButton12;
        internal System.Windows.Forms.RadioButton radioButton13;
        internal System.Windows.Forms.RadioButton radioButton18;
        internal System.Windows.Forms.RadioButton radioButton15;
        internal System.Windows.Forms.RadioButton radioButton16;
        internal System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel5;
        internal System.Windows.Forms.PictureBox pictureBox5;
        internal System.Windows.Forms.RadioButton radioButton3;
        internal System.Windows.Forms.RadioButton radioButton2;
        internal System.Windows.Forms.RadioButton radioButton1;

        /// <summary>
        /// One offset pair serves all five tabs, and the wheel handler adds each step here
        /// whichever box moved. It starts at zero although Load places the boxes 612 pixels up, so
        /// it measures movement since Load rather than the box position.
        /// </summary>
        int Draw_x = 0;
        int Draw_y = 0;
        int x01 = 0;
        int y01 = 0;
        int x02 = 0;
        int y02 = 0;

        snap_100 s100 = new snap_100();
        snap_200 s200 = new snap_200();

        private System.ComponentModel.IContainer components = null;

        public Form7_Kekka()
        {
            // InitializeComponent has to run first so that the controls exist before the wheel
            // handler is attached and tabControl1 is used.
            InitializeComponent();
            // マウスホイールイベントハンドラを追加
            this.MouseWheel += new MouseEventHandler(Form7_MouseWheel);
            // These static Flag members are shared beyond this form, so opening it resets them;
            // Scroll 0 makes the wheel start out scrolling vertically.
            Flag.Hyouji_B = 100;
            Flag.Scroll = 0;
            Flag.D_check = true;
            tabControl1.SelectedIndex = 0;
        }

        private void Form7_Kekka_Load(object sender, EventArgs e)
        {
            // Only the values 1 and 2 are handled, so any other Kaisuu leaves the first three
            // buttons as the designer set them. Setting Checked here raises
            // radioButton1_CheckedChanged, which already repaints pictureBox1.
            if (Flag.Kaisuu == 2)
            {
                radioButton1.Checked = true;
                radioButton1.BackColor = Color.White;

                radioButton5.Checked = true;
            }
            if (Flag.Kaisuu == 1)
            {
                radioButton1.Enabled = false;
                radioButton5.Enabled = false;

                radioButton2.Checked = true;
                radioButton2.BackColor = Color.White;
            }
            // Tabs 3 to 5 open on their plan view. The views of the other foundation type stay
            // disabled, as radioButton1 and radioButton5 are for one storey: Kisokeishiki 1 is the
            // mat (べた) foundation and 2 the strip (布) foundation.
            radioButton8.Checked = true;
            if (Flag.Kisokeishiki == 1)
            {
                radioButton13.Enabled = false;
                radioButton14.Enabled = false;
                radioButton17.Enabled = false;
                radioButton18.Enabled = false;

                radioButton11.Checked = true;
                radioButton15.Checked = true;
            }
            if (Flag.Kisokeishiki == 2)
            {
                radioButton11.Enabled = false;
                radioButton12.Enabled = false;
                radioButton15.Enabled = false;
                radioButton16.Enabled = false;

                radioButton13.Checked = true;
                radioButton17.Checked = true;
            }

            //基本図面
            this.pictureBox1.Top = -612;
            this.pictureBox1.Left = 0;
            // With a height of 1152 and Top at -612, the lower 540 pixels of the box face the
            // panel; rolling the wheel toward the user raises Top back toward 0.
            this.pictureBox1.Height = 1152;
            this.pictureBox1.Width = 828;
            pictureBox1.Refresh();
            // The other four start at the same place; their paint handlers set their size.
            this.pictureBox2.Top = -612;
            this.pictureBox2.Left = 0;
            this.pictureBox3.Top = -612;
            this.pictureBox3.Left = 0;
            this.pictureBox4.Top = -612;
            this.pictureBox4.Left = 0;
            this.pictureBox5.Top = -612;
            this.pictureBox5.Left = 0;
        }

        /// <summary>
        /// Each event moves by Delta / 6 with integer division. One standard notch of 120 gives 20,
        /// so rolling away from the user lowers Top by 20 and shifts the drawing up, while rolling
        /// toward the user raises it by 20.
        /// </summary>
        private void Form7_MouseWheel(object sender, MouseEventArgs e)
        {
            // Only the box on the selected tab moves and the other boxes keep their place.
            if (tabControl1.SelectedIndex == 0)
            {
                // An even Flag.Scroll scrolls vertically and an odd one horizontally. A negative
                // odd value leaves a remainder of -1, so neither branch runs and the wheel does
                // nothing.
                if (Flag.Scroll % 2 == 0)
                {
                    this.pictureBox1.Top -= e.Delta / 6;
                    Draw_y -= e.Delta / 6;
                }
                if (Flag.Scroll % 2 >= 1)
                {
                    this.pictureBox1.Left -= e.Delta / 6;
                    Draw_x -= e.Delta / 6;
                }
            }

            // Tabs 1 to 4 repeat the same steps for pictureBox2 to pictureBox5, so a change to
            // step size or direction must be made in all five blocks.
            if (tabControl1.SelectedIndex == 1)
            {
                if (Flag.Scroll % 2 == 0)
                {
                    this.pictureBox2.Top -= e.Delta / 6;
                    Draw_y -= e.Delta / 6;
                }
                if (Flag.Scroll % 2 >= 1)
                {
                    this.pictureBox2.Left -= e.Delta / 6;
                    Draw_x -= e.Delta / 6;
                }
            }

            if (tabControl1.SelectedIndex == 2)
            {
                if (Flag.Scroll % 2 == 0)
                {
                    this.pictureBox3.Top -= e.Delta / 6;
                    Draw_y -= e.Delta / 6;
                }
                if (Flag.Scroll % 2 >= 1)
                {
                    this.pictureBox3.Left -= e.Delta / 6;
                    Draw_x -= e.Delta / 6;
                }
            }

            if (tabControl1.SelectedIndex == 3)
            {
                if (Flag.Scroll % 2 == 0)
                {
                    this.pictureBox4.Top -= e.Delta / 6;
                    Draw_y -= e.Delta / 6;
                }
                if (Flag.Scroll % 2 >= 1)
                {
                    this.pictureBox4.Left -= e.Delta / 6;
                    Draw_x -= e.Delta / 6;
                }
            }

            if (tabControl1.SelectedIndex == 4)
            {
                if (Flag.Scroll % 2 == 0)
                {
                    this.pictureBox5.Top -= e.Delta / 6;
                    Draw_y -= e.Delta / 6;
                }
                if (Flag.Scroll % 2 >= 1)
                {
                    this.pictureBox5.Left -= e.Delta / 6;
                    Draw_x -= e.Delta / 6;
                }
            }

        }

        //初期形状
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // WinForms raises CheckedChanged on the button that gains the check and on the one
            // that loses it. For that reason each of the three handlers resets the colours of all
            // three buttons, and pictureBox1 is refreshed so its drawing follows the new choice.
            if (radioButton1.Checked == true)
            {
                radioButton1.BackColor = Color.White;
                pictureBox1.Refresh();
            }
            if (radioButton1.Checked == false)
            {
                radioButton1.BackColor = SystemColors.Control;
                pictureBox1.Refresh();
            }
            if (radioButton2.Checked == false)
            {
                radioButton2.BackColor = SystemColors.Control;
                pictureBox1.Refresh();
            }
            if (radioButton3.Checked == false)
            {
                radioButton3.BackColor = SystemColors.Control;
                pictureBox1.Refresh();
            }
        }

        //第一折
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked == false)
            {
                radioButton1.BackColor = SystemColors.Control;
                pictureBox1.Refresh();
            }
            if (radioButton2.Checked == true)
            {
                radioButton2.BackColor = Color.White;
                pictureBox1.Refresh();
            }
            if (radioButton2.Checked == false)
            {
                radioButton2.BackColor = SystemColors.Control;
                pictureBox1.Refresh();
            }
            if (radioButton3.Checked == false)
            {
                radioButton3.BackColor = SystemColors.Control;
                pictureBox1.Refresh();
            }
        }

        //第二折
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked == false)
            {
                radioButton1.BackColor = SystemColors.Control;
                pictureBox1.Refresh();
            }
            if (radioButton2.Checked == false)
            {
                radioButton2.BackColor = SystemColors.Control;
                pictureBox1.Refresh();
            }
            // By this point the checks above have already returned the other two buttons to the
            // control colour.
            if (radioButton3.Checked == true)
            {
                radioButton3.BackColor = Color.White;
                pictureBox1.Refresh();
            }
            if (radioButton3.Checked == false)
            {
                radioButton3.BackColor = SystemColors.Control;
                pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// The body is empty, so a change on whatever button is wired here neither recolours
        /// anything nor repaints a picture box.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
