/*
 * Handles this form's activation, closing, mouse-wheel and text-box mouse-leave events. On
 * activation, Flag.Shinki resets the radio buttons and list boxes, disables the six text boxes and
 * zeroes Flag.Drawpage. Flag.Kizon re-enables the text boxes, calls Tai_Hozon if any was edited,
 * then Tai_Yomikomu and Text_ni_Henkan. Flag.Scroll, set by radioButton11 or radioButton12,
 * decides whether the wheel moves pictureBox1 vertically or horizontally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;


namespace dranevel
{
    public partial class Form4_Tai_1 : Form
    {
        private void Form4_Tairyoku_Activated(System.Object sender, System.EventArgs e)
        {

            // The two flags are tested independently, so if both are set the Shinki reset runs
            // first and the Kizon block then re-enables the text boxes.
            if (Flag.Shinki)
            {
                radioButton100.Checked = true;
                radioButton100.BackColor = Color.White;

                radioButton3.Checked = true;
                radioButton3.Checked = true;
                radioButton4.Checked = false;
                radioButton3.BackColor = Color.White;
                radioButton4.BackColor = SystemColors.Control;
                radioButton5.BackColor = SystemColors.Control;
                radioButton6.BackColor = SystemColors.Control;
                radioButton7.BackColor = SystemColors.Control;
                radioButton8.BackColor = SystemColors.Control;
                radioButton9.BackColor = SystemColors.Control;
                radioButton10.BackColor = SystemColors.Control;


                textBox1.Enabled = false;
                textBox2.Enabled = false;
                textBox3.Enabled = false;
                textBox4.Enabled = false;
                textBox5.Enabled = false;
                textBox6.Enabled = false;
                listBox3.Enabled = true;
                listBox4.Enabled = false;

                listBox3.BackColor = Color.White;
                listBox4.BackColor = SystemColors.Control;

                Flag.Drawpage = 0;
            }

            if (Flag.Kizon)
            {
                textBox1.Enabled = true;
                textBox2.Enabled = true;
                textBox3.Enabled = true;
                textBox4.Enabled = true;
                textBox5.Enabled = true;
                textBox6.Enabled = true;
                // Save comes before read here. The save is skipped when no box has its Modified
                // flag set, which in WinForms tracks user edits, not programmatic Text
                // assignments.
                if (textBox1.Modified || textBox2.Modified || textBox3.Modified ||
                    textBox4.Modified || textBox5.Modified || textBox6.Modified)
                {
                    Tai_Hozon();
                }
                Tai_Yomikomu();
                Text_ni_Henkan();//文字を入力表示

            }
        }

        /// <summary>
        /// Closing always saves, with no Modified check.
        /// </summary>
        private void Form4_Tairyoku_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            Tai_Hozon();
        }

        private void Form4_MouseWheel(object sender, MouseEventArgs e)
        {
            // A standard wheel notch has Delta 120, so each notch shifts 120 / 6 = 20 pixels, and
            // rolling away from the user moves the picture up or left. Draw_x or Draw_y changes by
            // the same amount, so it stays in step with the picture's position. If Flag.Scroll is
            // neither 1 nor 2, nothing moves and only the repaint happens.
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

        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton11.Checked)
            {
                radioButton11.BackColor = Color.White;
                // The other button is unchecked and recoloured here, so only one scroll direction
                // appears selected. A value of 1 makes the wheel move the picture vertically.
                radioButton12.Checked = false;
                radioButton12.BackColor = SystemColors.Control;
                Flag.Scroll = 1;
                pictureBox1.Refresh();

            }


        }

        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton12.Checked)
            {
                radioButton12.BackColor = Color.White;
                // A value of 2 makes the wheel move the picture horizontally.
                radioButton11.Checked = false;
                radioButton11.BackColor = SystemColors.Control;
                Flag.Scroll = 2;
                pictureBox1.Refresh();

            }
        }

        //マウスがバージしたら保存
        private void textBox1_MouseLeave(object sender, EventArgs e)
        {
            // Unlike activation, these handlers save without checking whether the box was
            // modified.
            Tai_Hozon();
        }

        private void textBox2_MouseLeave(object sender, EventArgs e)
        {
            Tai_Hozon();
        }

        private void textBox3_MouseLeave(object sender, EventArgs e)
        {
            Tai_Hozon();
        }

        private void textBox4_MouseLeave(object sender, EventArgs e)
        {
            Tai_Hozon();
        }

        private void textBox5_MouseLeave(object sender, EventArgs e)
        {
            Tai_Hozon();
        }

        private void textBox6_MouseLeave(object sender, EventArgs e)
        {
            Tai_Hozon();
        }

    }
}
