/*
 * Handles the check-box and radio-button events of the 1F editing form and removes picked segments
 * from its stored drawing lists. The scale buttons store 100 or 200 in Flag.Hyouji_B, and that
 * value later decides the size and position of pictureBox1. The mode buttons 2, 3 and 4 each
 * enable their own input control and choose which of the Wall, Br or Tsuchi record pairs the
 * Teisei_1F_* methods edit. Each Teisei_1F_* method clears every record that the clicked point
 * lies on, packs the remaining rows toward the front, and then repaints. DrawRubberRect_1 and
 * DrawRubberLine_1 draw XOR feedback in screen coordinates while the user drags.
 */
namespace dranevel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form4_Tai_1 : Form
    {
        // Draw_xとDraw_yを0にして半角画像を
        // 表示し図面倍率を100にしてからpictureBox1の
        // 位置と大きさを指定
        
        private void radioButton100_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only for the button that became checked, so the event raised when it is
            // unchecked does nothing here. The other scale button is cleared by radioButton200's
            // own handler.
            if (this.radioButton100.Checked)
            {
                // The drawing offsets go back to 0 so the image starts again from its origin at
                // the new scale.
                Draw_x = 0;
                Draw_y = 0;
                Flag.Hyouji_B = 100;

                radioButton100.BackColor = Color.White;
                // The other scale button is unchecked and uncoloured in code, so 100 and 200 are
                // never both shown as selected.
                radioButton200.Checked = false;
                radioButton200.BackColor = SystemColors.Control;

                // A negative Top puts the upper 612 pixels of pictureBox1 above its parent's
                // client area. These four values match the 100 branch used by the mode handlers
                // below and by radioButton51/52.
                pictureBox1.Top = -612; //@
                pictureBox1.Left = 0;   //@
                pictureBox1.Height = 1520;//@
                pictureBox1.Width = 828;//@

                // Refresh repaints at once, so the Paint code sees the new Draw_x, Draw_y and
                // Flag.Hyouji_B straight away.
                pictureBox1.Refresh();
            }
        }

        // Draw_xとDraw_yを0にして全角画像を
        // 表示し図面倍率を200にしてからpictureBox1の
        // 位置と大きさを指定

        private void radioButton200_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of radioButton100: it records scale 200 and uses the larger picture geometry.
            // It acts only when this button becomes checked.
            if (this.radioButton200.Checked)
            {
                Draw_x = 0;
                Draw_y = 0;
                Flag.Hyouji_B = 200;

                radioButton200.BackColor = Color.White;
                radioButton100.Checked = false;
                radioButton100.BackColor = SystemColors.Control;

                // Scale 200 geometry: the box is 1980 by 2304 and is shifted up by 1584. Any
                // change here must also be made in the 200 branches of the handlers for
                // radioButton2, 3, 4, 51 and 52.
                pictureBox1.Top = -1584; //@
                pictureBox1.Left = 0;   //@
                pictureBox1.Height = 2304;//@
                pictureBox1.Width = 1980;//@

                pictureBox1.Refresh();
            }
        }

        //pictureBox1の記入の色・大きさの設定

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Mode 2 uses groupBox2 and its radio buttons 5 to 10, and Teisei_1F_Wall edits only
            // while this button is checked.
            if (this.radioButton2.Checked)
            {
                // The picture geometry is set again from the current scale. If Flag.Hyouji_B is
                // neither 100 nor 200, neither branch runs and the box keeps its present size and
                // position.
                if (Flag.Hyouji_B == 100)
                {
                    pictureBox1.Top = -612; //@
                    pictureBox1.Left = 0;   //@
                    pictureBox1.Height = 1520;//@
                    pictureBox1.Width = 828;//@
                }

                if (Flag.Hyouji_B == 200)
                {
                    pictureBox1.Top = -1584; //@
                    pictureBox1.Left = 0;   //@
                    pictureBox1.Height = 2304;//@
                    pictureBox1.Width = 1980;//@
                }

                radioButton2.BackColor = Color.White;
                groupBox2.Enabled = true;
                // drawFlag and p.num are reset each time a mode is chosen. radioButton3 and
                // radioButton4 reset them the same way.
                drawFlag = false;
                p.num = 0;
                // If none of the six buttons in the group is checked, radioButton5 is checked by
                // default. Checking it raises radioButton5_CheckedChanged, which enables textBox1.
                // That only works because groupBox2 was enabled just above.
                if (!radioButton5.Checked & !radioButton6.Checked 
                    & !radioButton7.Checked & !radioButton8.Checked 
                    & !radioButton9.Checked & !radioButton10.Checked)
                {
                    radioButton5.Checked = true;
                }
            }

            // This handler runs both when radioButton2 becomes checked and when it becomes
            // unchecked. The unchecked case restores the default colour and disables groupBox2.
            if (!this.radioButton2.Checked)
            {
                radioButton2.BackColor = SystemColors.Control;
                groupBox2.Enabled = false;
            }

            // The controls of modes 3 and 4 are also cleared whenever their buttons are off. The
            // state stays the same whichever mode handler fires last.
            if (!this.radioButton3.Checked)
            {
                radioButton3.BackColor = SystemColors.Control;
                listBox3.Enabled = false;
                listBox3.SelectedIndex = -1;
                listBox3.BackColor = SystemColors.Control;
            }

            if (!this.radioButton4.Checked)
            {
                radioButton4.BackColor = SystemColors.Control;
                listBox4.Enabled = false;
                listBox4.SelectedIndex = -1;
                listBox4.BackColor = SystemColors.Control;
            }

        }

        /// <summary>
        /// drawFlagをfalseにして記入は終了
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // Mode 2 is cleared first, so leaving mode 2 for mode 3 disables groupBox2 even if
            // only this handler runs.
            if (!this.radioButton2.Checked)
            {
                radioButton2.BackColor = SystemColors.Control;
                groupBox2.Enabled = false;
            }

            if (this.radioButton3.Checked)
            {
                if (Flag.Hyouji_B == 100)
                {
                    pictureBox1.Top = -612; //@
                    pictureBox1.Left = 0;   //@
                    pictureBox1.Height = 1520;//@
                    pictureBox1.Width = 828;//@
                }

                if (Flag.Hyouji_B == 200)
                {
                    pictureBox1.Top = -1584; //@
                    pictureBox1.Left = 0;   //@
                    pictureBox1.Height = 2304;//@
                    pictureBox1.Width = 1980;//@
                }

                radioButton3.BackColor = Color.White;
                listBox3.Enabled = true;
                // Selecting index 0 picks the first entry of listBox3. The list must hold at least
                // one item, because setting SelectedIndex to 0 on an empty ListBox throws.
                listBox3.SelectedIndex = 0;
                listBox3.BackColor = Color.White;
                drawFlag = false;
                p.num = 0;
            }

            // When mode 3 is turned off, its list loses both its selection (index -1) and its
            // enabled state.
            if (!this.radioButton3.Checked)
            {
                radioButton3.BackColor = SystemColors.Control;
                listBox3.Enabled = false;
                listBox3.SelectedIndex = -1;
                listBox3.BackColor = SystemColors.Control;
            }

            if (!this.radioButton4.Checked)
            {
                radioButton4.BackColor = SystemColors.Control;
                listBox4.Enabled = false;
                listBox4.SelectedIndex = -1;
                listBox4.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// drawFlagをfalseにして記入は終了
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // Mode 4 follows the same pattern as mode 3, using listBox4, and Teisei_1F_Tsuchi
            // edits only while it is checked. Modes 2 and 3 are cleared first.
            if (!this.radioButton2.Checked)
            {
                radioButton2.BackColor = SystemColors.Control;
                groupBox2.Enabled = false;
            }

            if (!this.radioButton3.Checked)
            {
                radioButton3.BackColor = SystemColors.Control;
                listBox3.Enabled = false;
                listBox3.SelectedIndex = -1;
                listBox3.BackColor = SystemColors.Control;
            }


            if (this.radioButton4.Checked)
            {
                if (Flag.Hyouji_B == 100)
                {
                    pictureBox1.Top = -612; //@
                    pictureBox1.Left = 0;   //@
                    pictureBox1.Height = 1520;//@
                    pictureBox1.Width = 828;//@
                }

                if (Flag.Hyouji_B == 200)
                {
                    pictureBox1.Top = -1584; //@
                    pictureBox1.Left = 0;   //@
                    pictureBox1.Height = 2304;//@
                    pictureBox1.Width = 1980;//@
                }

                radioButton4.BackColor = Color.White;
                listBox4.Enabled = true;
                // Like listBox3, listBox4 needs at least one item before index 0 can be selected.
                listBox4.SelectedIndex = 0;
                listBox4.BackColor = Color.White;
                drawFlag = false;
                p.num = 0;
            }

            if (!this.radioButton4.Checked)
            {
                radioButton4.BackColor = SystemColors.Control;
                listBox4.Enabled = false;
                listBox4.SelectedIndex = -1;
                listBox4.BackColor = SystemColors.Control;
            }
        }
        //塗面積のTextBoxを使えるようにする

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            // Buttons 5 to 10 each pair with one text box (5→textBox1 … 10→textBox6). Only the
            // checked button's box is enabled and coloured white.
            if (this.radioButton5.Checked)
            {
                radioButton5.BackColor = Color.White;
                textBox1.Enabled = true;
            }
            if (!this.radioButton5.Checked)
            {
                radioButton5.BackColor = SystemColors.Control;
                textBox1.Enabled = false;
            }
            // Each of the six handlers disables every unchecked pair, not only its own. The result
            // is correct whichever of the two CheckedChanged events, for the old button or the new
            // one, arrives last.
            if (!this.radioButton6.Checked)
            {
                radioButton6.BackColor = SystemColors.Control;
                textBox2.Enabled = false;
            }
            if (!this.radioButton7.Checked)
            {
                radioButton7.BackColor = SystemColors.Control;
                textBox3.Enabled = false;
            }
            if (!this.radioButton8.Checked)
            {
                radioButton8.BackColor = SystemColors.Control;
                textBox4.Enabled = false;
            }
            if (!this.radioButton9.Checked)
            {
                radioButton9.BackColor = SystemColors.Control;
                textBox5.Enabled = false;
            }
            if (!this.radioButton10.Checked)
            {
                radioButton10.BackColor = SystemColors.Control;
                textBox6.Enabled = false;
            }
        }
        
        // 図面表示倍率のradioButton51の色と
        // Draw_x、Draw_yを0にして半角画像を
        // 表示するように設定
        
        private void radioButton51_CheckedChanged(object sender, EventArgs e)
        {
            // radioButton51 and radioButton52 form a second pair that is kept exclusive in code.
            // Unlike radioButton100/200, they change neither Flag.Hyouji_B nor the picture's Top
            // and Left.
            if (this.radioButton51.Checked)
            {
                radioButton51.BackColor = Color.White;
                radioButton52.Checked = false;
                radioButton52.BackColor = SystemColors.Control;

                Draw_x = 0;
                Draw_y = 0;

                // Only the size is set from the current scale, so a Top set earlier by a scale or
                // mode handler stays as it is.
                if (Flag.Hyouji_B == 100)
                {
                    pictureBox1.Height = 1520;//@
                    pictureBox1.Width = 828;//@
                }
                if (Flag.Hyouji_B == 200)
                {
                    pictureBox1.Height = 2304;//@
                    pictureBox1.Width = 1980;//@
                }

                pictureBox1.Refresh();
            }
        }
        
        // 図面表示倍率のradioButton52の色と
        // Draw_x、Draw_yを0にして全角画像を
        // 表示するように設定
        
        private void radioButton52_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of radioButton51. It resets the offsets and resizes the picture for the
            // current scale, then repaints.
            if (this.radioButton52.Checked)
            {
                radioButton52.BackColor = Color.White;
                radioButton51.Checked = false;
                radioButton51.BackColor = SystemColors.Control;
                
                Draw_x = 0;
                Draw_y = 0;

                if (Flag.Hyouji_B == 100)
                {
                    pictureBox1.Height = 1520;//@
                    pictureBox1.Width = 828;//@
                }
                if (Flag.Hyouji_B == 200)
                {
                    pictureBox1.Height = 2304;//@
                    pictureBox1.Width = 1980;//@
                }

                pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Same handler pattern as radioButton5, with textBox2 as the only box left enabled when
        /// radioButton6 is checked.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton5.Checked)
            {
                radioButton5.BackColor = SystemColors.Control;
                textBox1.Enabled = false;
            }
            if (this.radioButton6.Checked)
            {
                radioButton6.BackColor = Color.White;
                textBox2.Enabled = true;
            }
            if (!this.radioButton6.Checked)
            {
                radioButton6.BackColor = SystemColors.Control;
                textBox2.Enabled = false;
            }
            if (!this.radioButton7.Checked)
            {
                radioButton7.BackColor = SystemColors.Control;
                textBox3.Enabled = false;
            }
            if (!this.radioButton8.Checked)
            {
                radioButton8.BackColor = SystemColors.Control;
                textBox4.Enabled = false;
            }
            if (!this.radioButton9.Checked)
            {
                radioButton9.BackColor = SystemColors.Control;
                textBox5.Enabled = false;
            }
            if (!this.radioButton10.Checked)
            {
                radioButton10.BackColor = SystemColors.Control;
                textBox6.Enabled = false;
            }
        }

        /// <summary>
        /// radioButton7 enables textBox3 and disables every other unchecked pair.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton5.Checked)
            {
                radioButton5.BackColor = SystemColors.Control;
                textBox1.Enabled = false;
            }
            if (!this.radioButton6.Checked)
            {
                radioButton6.BackColor = SystemColors.Control;
                textBox2.Enabled = false;
            }
            if (this.radioButton7.Checked)
            {
                radioButton7.BackColor = Color.White;
                textBox3.Enabled = true;
            }
            if (!this.radioButton7.Checked)
            {
                radioButton7.BackColor = SystemColors.Control;
                textBox3.Enabled = false;
            }
            if (!this.radioButton8.Checked)
            {
                radioButton8.BackColor = SystemColors.Control;
                textBox4.Enabled = false;
            }
            if (!this.radioButton9.Checked)
            {
                radioButton9.BackColor = SystemColors.Control;
                textBox5.Enabled = false;
            }
            if (!this.radioButton10.Checked)
            {
                radioButton10.BackColor = SystemColors.Control;
                textBox6.Enabled = false;
            }
        }

        /// <summary>
        /// radioButton8 enables textBox4 and disables every other unchecked pair.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton5.Checked)
            {
                radioButton5.BackColor = SystemColors.Control;
                textBox1.Enabled = false;
            }
            if (!this.radioButton6.Checked)
            {
                radioButton6.BackColor = SystemColors.Control;
                textBox2.Enabled = false;
            }
            if (!this.radioButton7.Checked)
            {
                radioButton7.BackColor = SystemColors.Control;
                textBox3.Enabled = false;
            }
            if (this.radioButton8.Checked)
            {
                radioButton8.BackColor = Color.White;
                textBox4.Enabled = true;
            }
            if (!this.radioButton8.Checked)
            {
                radioButton8.BackColor = SystemColors.Control;
                textBox4.Enabled = false;
            }
            if (!this.radioButton9.Checked)
            {
                radioButton9.BackColor = SystemColors.Control;
                textBox5.Enabled = false;
            }
            if (!this.radioButton10.Checked)
            {
                radioButton10.BackColor = SystemColors.Control;
                textBox6.Enabled = false;
            }
        }

        /// <summary>
        /// radioButton9 enables textBox5 and disables every other unchecked pair.
        /// </summary>
        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton5.Checked)
            {
                radioButton5.BackColor = SystemColors.Control;
                textBox1.Enabled = false;
            }
            if (!this.radioButton6.Checked)
            {
                radioButton6.BackColor = SystemColors.Control;
                textBox2.Enabled = false;
            }
            if (!this.radioButton7.Checked)
            {
                radioButton7.BackColor = SystemColors.Control;
                textBox3.Enabled = false;
            }
            if (!this.radioButton8.Checked)
            {
                radioButton8.BackColor = SystemColors.Control;
                textBox4.Enabled = false;
            }
            if (this.radioButton9.Checked)
            {
                radioButton9.BackColor = Color.White;
                textBox5.Enabled = true;
            }
            if (!this.radioButton9.Checked)
            {
                radioButton9.BackColor = SystemColors.Control;
                textBox5.Enabled = false;
            }
            if (!this.radioButton10.Checked)
            {
                radioButton10.BackColor = SystemColors.Control;
                textBox6.Enabled = false;
            }
        }

        /// <summary>
        /// radioButton10 enables textBox6 and disables every other unchecked pair.
        /// </summary>
        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton5.Checked)
            {
                radioButton5.BackColor = SystemColors.Control;
                textBox1.Enabled = false;
            }
            if (!this.radioButton6.Checked)
            {
                radioButton6.BackColor = SystemColors.Control;
                textBox2.Enabled = false;
            }
            if (!this.radioButton7.Checked)
            {
                radioButton7.BackColor = SystemColors.Control;
                textBox3.Enabled = false;
            }
            if (!this.radioButton8.Checked)
            {
                radioButton8.BackColor = SystemColors.Control;
                textBox4.Enabled = false;
            }
            if (!this.radioButton9.Checked)
            {
                radioButton9.BackColor = SystemColors.Control;
                textBox5.Enabled = false;
            }
            if (this.radioButton10.Checked)
            {
                radioButton10.BackColor = Color.White;
                textBox6.Enabled = true;
            }
            if (!this.radioButton10.Checked)
            {
                radioButton10.BackColor = SystemColors.Control;
                textBox6.Enabled = false;
            }
        }

        /// <summary>
        /// Removes every stored Br segment that passes through the point (x1, y1). The horizontal
        /// list x1F_Br is handled first and the vertical list y1F_Br second. Each list is then
        /// packed so that the used rows stay contiguous from index 1. Columns 1 to 4 of each row
        /// hold the start x, start y, end x and end y, and column 0 and columns 5 to 7 are cleared
        /// together with them.
        /// </summary>
        private void Teisei_1F_Br(int x1, int y1)
        {
            int moji = 0;

            // Nothing is changed unless mode 3 is selected, so a click in another mode leaves the
            // Br lists untouched.
            if (radioButton3.Checked)
            {
                // Rows 1 to coun are scanned. The loop bound is fixed when the loop starts, so
                // decrementing coun inside the loop does not shorten the scan.
                for (int i = x1F_Br.coun; i >= 1; i--)
                {
                    // x01, y01, x02 and y02 are form-level fields, so this method overwrites any
                    // values that other code left in them.
                    x01 = x1F_Br.ichi[i, 1];
                    y01 = x1F_Br.ichi[i, 2];
                    x02 = x1F_Br.ichi[i, 3];
                    y02 = x1F_Br.ichi[i, 4];
                    moji = x1F_Br.ichi[i, 5];
                    // A horizontal row matches when the point lies on it. For a row
                    // (100,200)-(300,200), the click (150,200) matches, but (150,201) and
                    // (310,200) do not. Every matching row is removed, not only the first one
                    // found.
                    if (x1 >= x01 && x1 <= x02 && y1 == y02)
                    {
                        // Zeroing column 1 marks the row as empty: the packing pass below treats
                        // any x below 72 as a row to overwrite.
                        x1F_Br.ichi[i, 0] = 0;
                        x1F_Br.ichi[i, 1] = 0;
                        x1F_Br.ichi[i, 2] = 0;
                        x1F_Br.ichi[i, 3] = 0;
                        x1F_Br.ichi[i, 4] = 0;
                        x1F_Br.ichi[i, 5] = 0;
                        x1F_Br.ichi[i, 6] = 0;
                        x1F_Br.ichi[i, 7] = 0;
                        // coun drops by one for each removed row, so it keeps counting the rows
                        // still in use.
                        x1F_Br.coun--;
                    }
                }
                // Packing loop. Any row whose start x is outside 72 to 756 or whose start y is
                // outside 36 to 1008 takes the contents of the row after it, and that next row is
                // zeroed. Within one pass, a hole moves toward the end, but a run of holes moves
                // back only one row per pass. For example, [A,0,0,B] becomes [A,0,B,0] after one
                // pass and [A,B,0,0] after the second. The 99 passes allow room for up to 99
                // holes.
                for (int i = 1; i <= 99; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        // The test reads only the start point, so a row whose start lies outside
                        // the area is moved just like a cleared row. The loop also reads row j+1
                        // up to row 100.
                        if (x1F_Br.ichi[j, 1] < 72
                            || x1F_Br.ichi[j, 1] > 756
                            || x1F_Br.ichi[j, 2] < 36
                            || x1F_Br.ichi[j, 2] > 1008)
                        {
                            // All eight columns are copied together, so a row is never split
                            // between two slots.
                            x1F_Br.ichi[j, 0] = x1F_Br.ichi[j + 1, 0];
                            x1F_Br.ichi[j, 1] = x1F_Br.ichi[j + 1, 1];
                            x1F_Br.ichi[j, 2] = x1F_Br.ichi[j + 1, 2];
                            x1F_Br.ichi[j, 3] = x1F_Br.ichi[j + 1, 3];
                            x1F_Br.ichi[j, 4] = x1F_Br.ichi[j + 1, 4];
                            x1F_Br.ichi[j, 5] = x1F_Br.ichi[j + 1, 5];
                            x1F_Br.ichi[j, 6] = x1F_Br.ichi[j + 1, 6];
                            x1F_Br.ichi[j, 7] = x1F_Br.ichi[j + 1, 7];

                            // The source row is zeroed after it is copied, so each shift leaves
                            // behind a hole that the next j sees as out of range.
                            x1F_Br.ichi[j + 1, 0] = 0;
                            x1F_Br.ichi[j + 1, 1] = 0;
                            x1F_Br.ichi[j + 1, 2] = 0;
                            x1F_Br.ichi[j + 1, 3] = 0;
                            x1F_Br.ichi[j + 1, 4] = 0;
                            x1F_Br.ichi[j + 1, 5] = 0;
                            x1F_Br.ichi[j + 1, 6] = 0;
                            x1F_Br.ichi[j + 1, 7] = 0;
                        }
                    }
                }
                // Second pass over the vertical list y1F_Br, with the same removal and packing
                // steps as the horizontal list.
                for (int i = y1F_Br.coun; i >= 1; i--)
                {
                    x01 = y1F_Br.ichi[i, 1];
                    y01 = y1F_Br.ichi[i, 2];
                    x02 = y1F_Br.ichi[i, 3];
                    y02 = y1F_Br.ichi[i, 4];
                    moji = y1F_Br.ichi[i, 5];
                    // A vertical row matches when x is equal and y lies between the end y and the
                    // start y. For example, the row (400,900)-(400,300) is removed by a click at
                    // (400,500) but not by one at (400,950). This test expects the start y to be
                    // the larger value.
                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y1F_Br.ichi[i, 0] = 0;
                        y1F_Br.ichi[i, 1] = 0;
                        y1F_Br.ichi[i, 2] = 0;
                        y1F_Br.ichi[i, 3] = 0;
                        y1F_Br.ichi[i, 4] = 0;
                        y1F_Br.ichi[i, 5] = 0;
                        y1F_Br.ichi[i, 6] = 0;
                        y1F_Br.ichi[i, 7] = 0;
                        y1F_Br.coun--;
                    }
                }
                // Packs y1F_Br in the same way as x1F_Br above, using the same bounds on the start
                // point.
                for (int i = 1; i <= 99; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (y1F_Br.ichi[j, 1] < 72
                            || y1F_Br.ichi[j, 1] > 756
                            || y1F_Br.ichi[j, 2] < 36
                            || y1F_Br.ichi[j, 2] > 1008)
                        {
                            y1F_Br.ichi[j, 0] = y1F_Br.ichi[j + 1, 0];
                            y1F_Br.ichi[j, 1] = y1F_Br.ichi[j + 1, 1];
                            y1F_Br.ichi[j, 2] = y1F_Br.ichi[j + 1, 2];
                            y1F_Br.ichi[j, 3] = y1F_Br.ichi[j + 1, 3];
                            y1F_Br.ichi[j, 4] = y1F_Br.ichi[j + 1, 4];
                            y1F_Br.ichi[j, 5] = y1F_Br.ichi[j + 1, 5];
                            y1F_Br.ichi[j, 6] = y1F_Br.ichi[j + 1, 6];
                            y1F_Br.ichi[j, 7] = y1F_Br.ichi[j + 1, 7];

                            y1F_Br.ichi[j + 1, 0] = 0;
                            y1F_Br.ichi[j + 1, 1] = 0;
                            y1F_Br.ichi[j + 1, 2] = 0;
                            y1F_Br.ichi[j + 1, 3] = 0;
                            y1F_Br.ichi[j + 1, 4] = 0;
                            y1F_Br.ichi[j + 1, 5] = 0;
                            y1F_Br.ichi[j + 1, 6] = 0;
                            y1F_Br.ichi[j + 1, 7] = 0;
                        }
                    }
                }
                // Repaints only when mode 3 was active, so the removed segments disappear from the
                // picture.
                pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Same algorithm as Teisei_1F_Br, applied to the x1F_Tsuchi and y1F_Tsuchi lists. It is
        /// gated on mode 4.
        /// </summary>
        private void Teisei_1F_Tsuchi(int x1, int y1)
        {
            int moji = 0;

            // Runs only while radioButton4 is checked. With any other mode selected, a call leaves
            // the Tsuchi lists and the picture unchanged.
            if (radioButton4.Checked)
            {
                for (int i = x1F_Tsuchi.coun; i >= 1; i--)
                {
                    x01 = x1F_Tsuchi.ichi[i, 1];
                    y01 = x1F_Tsuchi.ichi[i, 2];
                    x02 = x1F_Tsuchi.ichi[i, 3];
                    y02 = x1F_Tsuchi.ichi[i, 4];
                    moji = x1F_Tsuchi.ichi[i, 5];
                    // A horizontal row is removed when the click x lies between its end x values
                    // and the click y equals its y, exactly as in the Br version.
                    if (x1 >= x01 && x1 <= x02 && y1 == y02)
                    {
                        x1F_Tsuchi.ichi[i, 0] = 0;
                        x1F_Tsuchi.ichi[i, 1] = 0;
                        x1F_Tsuchi.ichi[i, 2] = 0;
                        x1F_Tsuchi.ichi[i, 3] = 0;
                        x1F_Tsuchi.ichi[i, 4] = 0;
                        x1F_Tsuchi.ichi[i, 5] = 0;
                        x1F_Tsuchi.ichi[i, 6] = 0;
                        x1F_Tsuchi.ichi[i, 7] = 0;
                        x1F_Tsuchi.coun--;
                    }
                }
                // Packs cleared or out-of-range rows toward the end over 99 passes. One pass moves
                // a run of holes back by one row, as traced in Teisei_1F_Br.
                for (int i = 1; i <= 99; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (x1F_Tsuchi.ichi[j, 1] < 72
                            || x1F_Tsuchi.ichi[j, 1] > 756
                            || x1F_Tsuchi.ichi[j, 2] < 36
                            || x1F_Tsuchi.ichi[j, 2] > 1008)
                        {
                            x1F_Tsuchi.ichi[j, 0] = x1F_Tsuchi.ichi[j + 1, 0];
                            x1F_Tsuchi.ichi[j, 1] = x1F_Tsuchi.ichi[j + 1, 1];
                            x1F_Tsuchi.ichi[j, 2] = x1F_Tsuchi.ichi[j + 1, 2];
                            x1F_Tsuchi.ichi[j, 3] = x1F_Tsuchi.ichi[j + 1, 3];
                            x1F_Tsuchi.ichi[j, 4] = x1F_Tsuchi.ichi[j + 1, 4];
                            x1F_Tsuchi.ichi[j, 5] = x1F_Tsuchi.ichi[j + 1, 5];
                            x1F_Tsuchi.ichi[j, 6] = x1F_Tsuchi.ichi[j + 1, 6];
                            x1F_Tsuchi.ichi[j, 7] = x1F_Tsuchi.ichi[j + 1, 7];

                            x1F_Tsuchi.ichi[j + 1, 0] = 0;
                            x1F_Tsuchi.ichi[j + 1, 1] = 0;
                            x1F_Tsuchi.ichi[j + 1, 2] = 0;
                            x1F_Tsuchi.ichi[j + 1, 3] = 0;
                            x1F_Tsuchi.ichi[j + 1, 4] = 0;
                            x1F_Tsuchi.ichi[j + 1, 5] = 0;
                            x1F_Tsuchi.ichi[j + 1, 6] = 0;
                            x1F_Tsuchi.ichi[j + 1, 7] = 0;
                        }
                    }
                }
                // The vertical list is checked after the horizontal one. A single click can
                // therefore remove rows from both lists, for example where two segments meet at a
                // corner.
                for (int i = y1F_Tsuchi.coun; i >= 1; i--)
                {
                    x01 = y1F_Tsuchi.ichi[i, 1];
                    y01 = y1F_Tsuchi.ichi[i, 2];
                    x02 = y1F_Tsuchi.ichi[i, 3];
                    y02 = y1F_Tsuchi.ichi[i, 4];
                    moji = y1F_Tsuchi.ichi[i, 5];
                    // The vertical match needs the same x and a y from the lower (end) value up to
                    // the higher (start) value.
                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y1F_Tsuchi.ichi[i, 0] = 0;
                        y1F_Tsuchi.ichi[i, 1] = 0;
                        y1F_Tsuchi.ichi[i, 2] = 0;
                        y1F_Tsuchi.ichi[i, 3] = 0;
                        y1F_Tsuchi.ichi[i, 4] = 0;
                        y1F_Tsuchi.ichi[i, 5] = 0;
                        y1F_Tsuchi.ichi[i, 6] = 0;
                        y1F_Tsuchi.ichi[i, 7] = 0;
                        y1F_Tsuchi.coun--;
                    }
                }
                for (int i = 1; i <= 99; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (y1F_Tsuchi.ichi[j, 1] < 72
                            || y1F_Tsuchi.ichi[j, 1] > 756
                            || y1F_Tsuchi.ichi[j, 2] < 36
                            || y1F_Tsuchi.ichi[j, 2] > 1008)
                        {
                            y1F_Tsuchi.ichi[j, 0] = y1F_Tsuchi.ichi[j + 1, 0];
                            y1F_Tsuchi.ichi[j, 1] = y1F_Tsuchi.ichi[j + 1, 1];
                            y1F_Tsuchi.ichi[j, 2] = y1F_Tsuchi.ichi[j + 1, 2];
                            y1F_Tsuchi.ichi[j, 3] = y1F_Tsuchi.ichi[j + 1, 3];
                            y1F_Tsuchi.ichi[j, 4] = y1F_Tsuchi.ichi[j + 1, 4];
                            y1F_Tsuchi.ichi[j, 5] = y1F_Tsuchi.ichi[j + 1, 5];
                            y1F_Tsuchi.ichi[j, 6] = y1F_Tsuchi.ichi[j + 1, 6];
                            y1F_Tsuchi.ichi[j, 7] = y1F_Tsuchi.ichi[j + 1, 7];

                            y1F_Tsuchi.ichi[j + 1, 0] = 0;
                            y1F_Tsuchi.ichi[j + 1, 1] = 0;
                            y1F_Tsuchi.ichi[j + 1, 2] = 0;
                            y1F_Tsuchi.ichi[j + 1, 3] = 0;
                            y1F_Tsuchi.ichi[j + 1, 4] = 0;
                            y1F_Tsuchi.ichi[j + 1, 5] = 0;
                            y1F_Tsuchi.ichi[j + 1, 6] = 0;
                            y1F_Tsuchi.ichi[j + 1, 7] = 0;
                        }
                    }
                }
                // A single Refresh after both lists are updated redraws the result of the removal.
                pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Same algorithm again, applied to the x1F_Wall and y1F_Wall lists. It runs only while
        /// mode 2 is selected.
        /// </summary>
        private void Teisei_1F_Wall(int x1, int y1)
        {
            int moji = 0;

            // Runs only while radioButton2 is checked, the mode that also enables groupBox2.
            if (radioButton2.Checked)
            {
                for (int i = x1F_Wall.coun; i >= 1; i--)
                {
                    x01 = x1F_Wall.ichi[i, 1];
                    y01 = x1F_Wall.ichi[i, 2];
                    x02 = x1F_Wall.ichi[i, 3];
                    y02 = x1F_Wall.ichi[i, 4];
                    moji = x1F_Wall.ichi[i, 5];
                    // Horizontal hit test on the Wall rows. The y value must match exactly, and
                    // the x range includes both end points.
                    if (x1 >= x01 && x1 <= x02 && y1 == y02)
                    {
                        x1F_Wall.ichi[i, 0] = 0;
                        x1F_Wall.ichi[i, 1] = 0;
                        x1F_Wall.ichi[i, 2] = 0;
                        x1F_Wall.ichi[i, 3] = 0;
                        x1F_Wall.ichi[i, 4] = 0;
                        x1F_Wall.ichi[i, 5] = 0;
                        x1F_Wall.ichi[i, 6] = 0;
                        x1F_Wall.ichi[i, 7] = 0;
                        x1F_Wall.coun--;
                    }
                }
                // Packs x1F_Wall so that the rows still in use fill indexes 1 upward. The same
                // start-point bounds 72..756 and 36..1008 decide which rows get overwritten.
                for (int i = 1; i <= 99; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (x1F_Wall.ichi[j, 1] < 72
                            || x1F_Wall.ichi[j, 1] > 756
                            || x1F_Wall.ichi[j, 2] < 36
                            || x1F_Wall.ichi[j, 2] > 1008)
                        {
                            x1F_Wall.ichi[j, 0] = x1F_Wall.ichi[j + 1, 0];
                            x1F_Wall.ichi[j, 1] = x1F_Wall.ichi[j + 1, 1];
                            x1F_Wall.ichi[j, 2] = x1F_Wall.ichi[j + 1, 2];
                            x1F_Wall.ichi[j, 3] = x1F_Wall.ichi[j + 1, 3];
                            x1F_Wall.ichi[j, 4] = x1F_Wall.ichi[j + 1, 4];
                            x1F_Wall.ichi[j, 5] = x1F_Wall.ichi[j + 1, 5];
                            x1F_Wall.ichi[j, 6] = x1F_Wall.ichi[j + 1, 6];
                            x1F_Wall.ichi[j, 7] = x1F_Wall.ichi[j + 1, 7];

                            x1F_Wall.ichi[j + 1, 0] = 0;
                            x1F_Wall.ichi[j + 1, 1] = 0;
                            x1F_Wall.ichi[j + 1, 2] = 0;
                            x1F_Wall.ichi[j + 1, 3] = 0;
                            x1F_Wall.ichi[j + 1, 4] = 0;
                            x1F_Wall.ichi[j + 1, 5] = 0;
                            x1F_Wall.ichi[j + 1, 6] = 0;
                            x1F_Wall.ichi[j + 1, 7] = 0;
                        }
                    }
                }
                for (int i = y1F_Wall.coun; i >= 1; i--)
                {
                    x01 = y1F_Wall.ichi[i, 1];
                    y01 = y1F_Wall.ichi[i, 2];
                    x02 = y1F_Wall.ichi[i, 3];
                    y02 = y1F_Wall.ichi[i, 4];
                    moji = y1F_Wall.ichi[i, 5];
                    // Vertical hit test on the Wall rows: the x value must match exactly, and y
                    // must lie from y02 up to y01.
                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y1F_Wall.ichi[i, 0] = 0;
                        y1F_Wall.ichi[i, 1] = 0;
                        y1F_Wall.ichi[i, 2] = 0;
                        y1F_Wall.ichi[i, 3] = 0;
                        y1F_Wall.ichi[i, 4] = 0;
                        y1F_Wall.ichi[i, 5] = 0;
                        y1F_Wall.ichi[i, 6] = 0;
                        y1F_Wall.ichi[i, 7] = 0;
                        y1F_Wall.coun--;
                    }
                }
                for (int i = 1; i <= 99; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (y1F_Wall.ichi[j, 1] < 72
                            || y1F_Wall.ichi[j, 1] > 756
                            || y1F_Wall.ichi[j, 2] < 36
                            || y1F_Wall.ichi[j, 2] > 1008)
                        {
                            y1F_Wall.ichi[j, 0] = y1F_Wall.ichi[j + 1, 0];
                            y1F_Wall.ichi[j, 1] = y1F_Wall.ichi[j + 1, 1];
                            y1F_Wall.ichi[j, 2] = y1F_Wall.ichi[j + 1, 2];
                            y1F_Wall.ichi[j, 3] = y1F_Wall.ichi[j + 1, 3];
                            y1F_Wall.ichi[j, 4] = y1F_Wall.ichi[j + 1, 4];
                            y1F_Wall.ichi[j, 5] = y1F_Wall.ichi[j + 1, 5];
                            y1F_Wall.ichi[j, 6] = y1F_Wall.ichi[j + 1, 6];
                            y1F_Wall.ichi[j, 7] = y1F_Wall.ichi[j + 1, 7];

                            y1F_Wall.ichi[j + 1, 0] = 0;
                            y1F_Wall.ichi[j + 1, 1] = 0;
                            y1F_Wall.ichi[j + 1, 2] = 0;
                            y1F_Wall.ichi[j + 1, 3] = 0;
                            y1F_Wall.ichi[j + 1, 4] = 0;
                            y1F_Wall.ichi[j + 1, 5] = 0;
                            y1F_Wall.ichi[j + 1, 6] = 0;
                            y1F_Wall.ichi[j + 1, 7] = 0;
                        }
                    }
                }
                // Repaints after the Wall lists change so the removed walls disappear from the
                // picture.
                pictureBox1.Refresh();
            }
        }


        /// <summary>
        /// Draws a cyan XOR rectangle between two points given in pictureBox1 client coordinates,
        /// as feedback while the user drags.
        /// </summary>
        private void DrawRubberRect_1(Point pt1, Point pt2)
        {
            // ControlPaint's reversible drawing works in screen coordinates, so both corners are
            // converted first.
            pt1 = pictureBox1.PointToScreen(pt1);
            pt2 = pictureBox1.PointToScreen(pt2);
            Rectangle re;
            re = new Rectangle();
            // The four branches pick the top-left corner for each drag direction. For example,
            // dragging from (50,80) to (20,30) falls in the last branch and gives X=20, Y=30.
            if (pt1.X < pt2.X & pt1.Y > pt2.Y)
            {
                re.X = pt1.X;
                re.Y = pt2.Y;
            }
            if (pt1.X > pt2.X & pt1.Y < pt2.Y)
            {
                re.X = pt2.X;
                re.Y = pt1.Y;
            }
            if (pt1.X < pt2.X & pt1.Y < pt2.Y)
            {
                re.X = pt1.X;
                re.Y = pt1.Y;
            }
            if (pt1.X > pt2.X & pt1.Y > pt2.Y)
            {
                re.X = pt2.X;
                re.Y = pt2.Y;
            }
            // Width and height are absolute differences, so the rectangle has a positive size in
            // every direction. From (50,80) to (20,30) they are 30 and 50.
            re.Width = Math.Abs(pt1.X - pt2.X);
            re.Height = Math.Abs(pt1.Y - pt2.Y);
            // The frame is XOR-drawn. Drawing the same rectangle a second time restores the pixels
            // beneath it, which is how the old frame is erased before the next one is drawn.
            ControlPaint.DrawReversibleFrame(re, Color.Cyan, FrameStyle.Thick);
        }
        /// <summary>
        /// Line version of the rubber-band feedback: it also converts both points to screen
        /// coordinates before drawing.
        /// </summary>
        private void DrawRubberLine_1(Point pt1, Point pt2)
        {
            pt1 = pictureBox1.PointToScreen(pt1);
            pt2 = pictureBox1.PointToScreen(pt2);

            // Like the frame, this cyan line is reversible, so drawing it again with the same two
            // points removes it from the screen.
            ControlPaint.DrawReversibleLine(pt1, pt2, Color.Cyan);
        }
    }
}
