/*
 * A Windows Forms form that shows an 828 by 1152 picture box and lets the user scroll it with the
 * mouse wheel. The constructor resets shared static values on Flag and p and hooks the wheel
 * handler. The Load handler then sets the starting state of the radio buttons and list boxes,
 * marking selected ones white and the rest with the control colour, and places the picture 612
 * pixels above its container's top edge. Each wheel event shifts the picture and the Draw_x/Draw_y
 * offsets by the same amount, along the axis chosen by Flag.Scroll.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Formatters.Binary;
using System.Media;

namespace dranevel
{
    public partial class Form5_Kiso_1 : Form
    {
        private string Str_1;
        private Point pt_1;
        private Point pt_2;
        private GroupBox groupBox1;
        private RadioButton radioButton1;
        private ListBox listBox3;
        private RadioButton radioButton21;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private ListBox listBox2;
        private ListBox listBox1;
        private RadioButton radioButton22;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private ListBox listBox5;
        private ListBox listBox4;
        private ListBox listBox6;
        private GroupBox groupBox2;
        private RadioButton radioButton200;
        private RadioButton radioButton100;
        private GroupBox groupBox3;
        private RadioButton radioButton6;
        private RadioButton radioButton7;
        private GroupBox groupBox4;
        private RadioButton radioButton8;
        private RadioButton radioButton9;
        private GroupBox groupBox5;
        private RadioButton radioButton10;
        private RadioButton radioButton11;
        private GroupBox groupBox6;
        private RadioButton radioButton12;
        private RadioButton radioButton13;
        private ListBox listBox8;
        private ListBox listBox7;
        private ListBox listBox9;
        private RadioButton radioButton201;
        private RadioButton radioButton101;
        internal PictureBox pictureBox1;
        private Panel panel1;
        internal RadioButton radioButton51;
        internal RadioButton radioButton52;
        internal RadioButton radioButton53;
        internal RadioButton radioButton54;
        private IContainer components = null;
        /// <summary>
        /// Initial values used as they stand; nothing in this form reads them.
        /// </summary>
        int Muki = 1;
        int Zure_1 = 36;
        string Str_Shubetsu = "";
        int Shubetsu = 0;
        int Tekkin = 0;
        int Strap = 0;
        int Henshin = 0;
        /// <summary>
        /// Drawing offsets that the wheel handler shifts by exactly the amount it moves the picture
        /// box, so they stay in step with its position.
        /// </summary>
        int Draw_x = 0;
        int Draw_y = 0;
        int x01 = 0;
        int y01 = 0;
        int x02 = 0;
        int y02 = 0;
        int x03 = 0;
        int y03 = 0;
        int x4 = 0;
        int y4 = 0;
        bool drawFlag = false;
        /// <summary>
        /// Fixed-size point buffers of three and four points.
        /// </summary>
        Point[] pt_3 = new Point[3];
        Point[] pt_4 = new Point[4];
        snap_100 s100 = new snap_100();
        snap_200 s200 = new snap_200();

        public Form5_Kiso_1()
        {
            InitializeComponent();
            // The handler is attached to the form rather than the picture box, so wheel input
            // reaches it whenever the form itself receives wheel events.
            this.MouseWheel += new MouseEventHandler(this.Form5_MouseWheel);
            Flag.Hyouji_B = 100;
            // With Scroll left at 0 the wheel handler matches neither branch and moves nothing
            // until Flag.Scroll is set to 1 or 2.
            Flag.Scroll = 0;
            Flag.D_check = true;
            p.x1 = 0;
            p.y1 = 0;
            p.x2 = 0;
            p.y2 = 0;
            p.num = 0;
            // Size is set here and again in Load, so the picture is 828 by 1152 both before and
            // after the form loads.
            pictureBox1.Height = 1152;
            pictureBox1.Width = 828;
        }

        private void Form5_Kisofuse_Load(object sender, EventArgs e)
        {
            //paramの設定
            radioButton100.Checked = true; radioButton100.BackColor = Color.White;
            // Selected buttons are marked with a white background; the same convention is applied
            // to radioButton6 and radioButton10 further down.
            radioButton101.Checked = true; radioButton101.BackColor = Color.White;
            radioButton52.Checked = true; radioButton52.BackColor = Color.White;
            // radioButton1 starts checked and radioButton2 to 5 unchecked; its background is still
            // reset to the control colour below.
            radioButton1.Checked = true;
            radioButton2.Checked = false;
            radioButton3.Checked = false;
            radioButton4.Checked = false;
            radioButton5.Checked = false;
            radioButton6.Checked = true;
            radioButton7.Checked = false;
            radioButton8.Checked = false;
            radioButton9.Checked = false;
            radioButton10.Checked = true;
            radioButton11.Checked = false;
            radioButton12.Checked = false;
            radioButton13.Checked = false;

            // radioButton52, checked above, is the only one of 51 to 54 left checked, so the wheel
            // handler's second block is the one that starts active.
            radioButton21.Checked = false;
            radioButton22.Checked = false;
            radioButton51.Checked = false;
            radioButton53.Checked = false;
            radioButton54.Checked = false;

            //背景色を既定値に
            radioButton1.BackColor = SystemColors.Control;
            radioButton2.BackColor = SystemColors.Control;
            radioButton3.BackColor = SystemColors.Control;
            radioButton4.BackColor = SystemColors.Control;
            radioButton5.BackColor = SystemColors.Control;
            radioButton21.BackColor = SystemColors.Control;
            radioButton22.BackColor = SystemColors.Control;
            radioButton51.BackColor = SystemColors.Control;
            radioButton53.BackColor = SystemColors.Control;
            radioButton54.BackColor = SystemColors.Control;

            // radioButton6 and radioButton10, which start checked, get white; their unchecked
            // partners get the control colour.
            radioButton6.BackColor = Color.White;
            radioButton7.BackColor = SystemColors.Control;
            radioButton8.BackColor = SystemColors.Control;
            radioButton9.BackColor = SystemColors.Control;
            radioButton10.BackColor = Color.White;
            radioButton11.BackColor = SystemColors.Control;
            radioButton12.BackColor = SystemColors.Control;
            radioButton13.BackColor = SystemColors.Control;

            //使用可否設定
            radioButton6.Enabled = true;
            radioButton7.Enabled = true;
            radioButton8.Enabled = true;
            radioButton9.Enabled = true;
            radioButton10.Enabled = true;
            radioButton11.Enabled = true;
            radioButton12.Enabled = true;
            radioButton13.Enabled = true;

            // Only the first item of listBox1 is selected; setting SelectedIndex 0 throws
            // ArgumentOutOfRangeException if the list has no items.
            listBox1.Enabled = true;
            listBox1.SelectedIndex = 0;
            listBox1.BackColor = Color.White;
            listBox2.Enabled = false;
            // SelectedIndex -1 clears any selection in the disabled lists.
            listBox2.SelectedIndex = -1;
            listBox2.BackColor = SystemColors.Control;
            listBox3.Enabled = false;
            listBox3.SelectedIndex = -1;
            listBox3.BackColor = SystemColors.Control;

            listBox4.Enabled = false;
            listBox4.SelectedIndex = -1;
            listBox4.BackColor = SystemColors.Control;
            listBox5.Enabled = false;
            listBox5.SelectedIndex = -1;
            listBox5.BackColor = SystemColors.Control;
            listBox6.Enabled = false;
            listBox6.SelectedIndex = -1;
            listBox6.BackColor = SystemColors.Control;
            listBox7.Enabled = false;
            listBox7.SelectedIndex = -1;
            listBox7.BackColor = SystemColors.Control;

            listBox8.Enabled = true;
            listBox8.SelectedIndex = 0;
            listBox8.BackColor = Color.White;
            listBox9.Enabled = true;
            // Selects the third item, so listBox9 must hold at least three entries.
            listBox9.SelectedIndex = 2;
            listBox9.BackColor = Color.White;

            // A negative Top pulls the picture up into its container: with a height of 1152, the
            // bottom 540 pixels start at or below the container's top edge.
            pictureBox1.Top = -612;
            pictureBox1.Left = 0;
            pictureBox1.Height = 1152;
            pictureBox1.Width = 828;
            pictureBox1.Refresh();
        }

        /// <summary>
        /// The four blocks are independent ifs, so the shift is applied once for each of
        /// radioButton51 to 54 that is checked.
        /// </summary>
        private void Form5_MouseWheel(object sender, MouseEventArgs e)
        {
            if (this.radioButton51.Checked)
            {
                if (Flag.Scroll == 1)
                {
                    // One standard wheel notch has Delta 120, giving 120 / 6 = 20 pixels: rolling
                    // forward raises the picture 20 pixels and rolling back lowers it 20. Integer
                    // division truncates, so a Delta of 100 moves 16 pixels and any Delta of
                    // magnitude under 6 moves nothing.
                    pictureBox1.Top -= e.Delta / 6;
                    Draw_y -= e.Delta / 6;
                }
                if (Flag.Scroll == 2)
                {
                    // Flag.Scroll 2 applies the same shift sideways, so a forward roll moves the
                    // picture 20 pixels to the left.
                    pictureBox1.Left -= e.Delta / 6;
                    Draw_x -= e.Delta / 6;
                }

                // Refresh runs even when Flag.Scroll matches neither value, repainting without any
                // move.
                pictureBox1.Refresh();
            }

            // Same shift and repaint as the block above.
            if (this.radioButton52.Checked)
            {
                if (Flag.Scroll == 1)
                {
                    pictureBox1.Top -= e.Delta / 6;
                    Draw_y -= e.Delta / 6;
                }
                if (Flag.Scroll == 2)
                {
                    pictureBox1.Left -= e.Delta / 6;
                    Draw_x -= e.Delta / 6;
                }

                pictureBox1.Refresh();
            }

            // Same shift and repaint as the block above.
            if (this.radioButton53.Checked)
            {
                if (Flag.Scroll == 1)
                {
                    pictureBox1.Top -= e.Delta / 6;
                    Draw_y -= e.Delta / 6;
                }
                if (Flag.Scroll == 2)
                {
                    pictureBox1.Left -= e.Delta / 6;
                    Draw_x -= e.Delta / 6;
                }

                pictureBox1.Refresh();
            }

            // Same shift and repaint as the block above.
            if (this.radioButton54.Checked)
            {
                if (Flag.Scroll == 1)
                {
                    pictureBox1.Top -= e.Delta / 6;
                    Draw_y -= e.Delta / 6;
                }
                if (Flag.Scroll == 2)
                {
                    pictureBox1.Left -= e.Delta / 6;
                    Draw_x -= e.Delta / 6;
                }

                pictureBox1.Refresh();
            }
        }
    }
}
