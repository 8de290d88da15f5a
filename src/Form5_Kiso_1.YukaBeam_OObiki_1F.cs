/*
 * Handles part of Form5_Kiso_1 with two kinds of code. The radio-button handlers keep pairs of
 * options exclusive and highlight the checked one in white. The editing routines work on two sets
 * of segment tables, x1F_OObiki/y1F_OObiki and x1F_YukaBeam/y1F_YukaBeam. Each table keeps 1-based
 * rows in ichi, with coun as the number of live rows; columns 1 to 4 hold a start and an end
 * point, horizontal rows running left to right and vertical rows from the larger y down to the
 * smaller. radioButton22 enables the OObiki routines and radioButton21 the YukaBeam one, and after
 * each edit the rows are compacted from row 1 and pictureBox1 is refreshed. The two rubber-band
 * helpers draw reversible cyan outlines in screen coordinates as drag feedback.
 */
namespace dranevel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form5_Kiso_1 : Form
    {
        /// <summary>
        /// Runs whenever radioButton21's checked state changes, in either direction. It first greys
        /// each option among radioButton1 to radioButton5 that is not checked, and for 1, 2 and 3
        /// also disables, deselects and greys their list boxes. Only when radioButton21 and
        /// radioButton51 are both checked does it resize pictureBox1, highlight radioButton8 and
        /// radioButton21, select radioButton8 and reset the drawing state.
        /// </summary>
        private void radioButton21_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton1.Checked)
            {
                this.radioButton1.BackColor = SystemColors.Control;
                this.listBox1.Enabled = false;
                // A SelectedIndex of -1 clears the selection, so a disabled list keeps no leftover
                // choice.
                this.listBox1.SelectedIndex = -1;
                this.listBox1.BackColor = SystemColors.Control;
                this.listBox8.Enabled = false;
                this.listBox8.SelectedIndex = -1;
                this.listBox8.BackColor = SystemColors.Control;
                this.listBox9.Enabled = false;
                this.listBox9.SelectedIndex = -1;
                this.listBox9.BackColor = SystemColors.Control;
            }
            if (!this.radioButton2.Checked)
            {
                this.radioButton2.BackColor = SystemColors.Control;
                this.listBox2.Enabled = false;
                this.listBox2.SelectedIndex = -1;
                this.listBox2.BackColor = SystemColors.Control;
            }
            if (!this.radioButton3.Checked)
            {
                this.radioButton3.BackColor = SystemColors.Control;
                this.listBox3.Enabled = false;
                this.listBox3.SelectedIndex = -1;
                this.listBox3.BackColor = SystemColors.Control;
            }
            // radioButton4 and radioButton5 have no lists handled here, so only their colour is
            // reset.
            if (!this.radioButton4.Checked)
            {
                this.radioButton4.BackColor = SystemColors.Control;
            }
            if (!this.radioButton5.Checked)
            {
                this.radioButton5.BackColor = SystemColors.Control;
            }
            // With radioButton51 off, this handler changes colours and list states only and leaves
            // the canvas alone.
            if (this.radioButton21.Checked && this.radioButton51.Checked)
            {
                // Hyouji_B picks the canvas size: 100 gives 828 wide by 1152 high, and 200 gives
                // 1980 wide by 2304 high. Any other value leaves the current size unchanged.
                if (Flag.Hyouji_B == 100)
                {
                    this.pictureBox1.Height = 0x480;
                    this.pictureBox1.Width = 0x33c;
                }
                if (Flag.Hyouji_B == 200)
                {
                    this.pictureBox1.Height = 0x900;
                    this.pictureBox1.Width = 0x7bc;
                }
                this.radioButton1.BackColor = SystemColors.Control;
                this.radioButton2.BackColor = SystemColors.Control;
                this.radioButton3.BackColor = SystemColors.Control;
                this.radioButton4.BackColor = SystemColors.Control;
                this.radioButton8.BackColor = Color.White;
                this.radioButton21.BackColor = Color.White;
                // If radioButton8 was not already checked, this raises
                // radioButton8_CheckedChanged, which greys and unchecks radioButton9, so the two
                // stay exclusive.
                this.radioButton8.Checked = true;
                this.drawFlag = false;
                p.num = 0;
                this.pictureBox1.Refresh();
            }
            // When the change was an uncheck, this returns radioButton21 to the normal grey,
            // undoing any earlier highlight.
            if (!this.radioButton21.Checked)
            {
                this.radioButton21.BackColor = SystemColors.Control;
            }
            if (!this.radioButton22.Checked)
            {
                this.radioButton22.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Mirror of radioButton21_CheckedChanged for radioButton22, with three differences.
        /// radioButton21 is greyed before the size block, and radioButton4 is left untouched inside
        /// it. radioButton9 gets ControlDark rather than the normal grey while radioButton8 is
        /// highlighted.
        /// </summary>
        private void radioButton22_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton1.Checked)
            {
                this.radioButton1.BackColor = SystemColors.Control;
                this.listBox1.Enabled = false;
                this.listBox1.SelectedIndex = -1;
                this.listBox1.BackColor = SystemColors.Control;
                this.listBox8.Enabled = false;
                this.listBox8.SelectedIndex = -1;
                this.listBox8.BackColor = SystemColors.Control;
                this.listBox9.Enabled = false;
                this.listBox9.SelectedIndex = -1;
                this.listBox9.BackColor = SystemColors.Control;
            }
            if (!this.radioButton2.Checked)
            {
                this.radioButton2.BackColor = SystemColors.Control;
                this.listBox2.Enabled = false;
                this.listBox2.SelectedIndex = -1;
                this.listBox2.BackColor = SystemColors.Control;
            }
            if (!this.radioButton3.Checked)
            {
                this.radioButton3.BackColor = SystemColors.Control;
                this.listBox3.Enabled = false;
                this.listBox3.SelectedIndex = -1;
                this.listBox3.BackColor = SystemColors.Control;
            }
            if (!this.radioButton4.Checked)
            {
                this.radioButton4.BackColor = SystemColors.Control;
            }
            if (!this.radioButton5.Checked)
            {
                this.radioButton5.BackColor = SystemColors.Control;
            }
            if (!this.radioButton21.Checked)
            {
                this.radioButton21.BackColor = SystemColors.Control;
            }
            // Same canvas sizes as in the radioButton21 handler: Hyouji_B 100 gives 828 by 1152,
            // 200 gives 1980 by 2304, and other values keep the size.
            if (this.radioButton22.Checked && this.radioButton51.Checked)
            {
                if (Flag.Hyouji_B == 100)
                {
                    this.pictureBox1.Height = 0x480;
                    this.pictureBox1.Width = 0x33c;
                }
                if (Flag.Hyouji_B == 200)
                {
                    this.pictureBox1.Height = 0x900;
                    this.pictureBox1.Width = 0x7bc;
                }
                this.radioButton1.BackColor = SystemColors.Control;
                this.radioButton2.BackColor = SystemColors.Control;
                this.radioButton3.BackColor = SystemColors.Control;
                this.radioButton8.BackColor = Color.White;
                this.radioButton9.BackColor = SystemColors.ControlDark;
                this.radioButton21.BackColor = SystemColors.Control;
                this.radioButton22.BackColor = Color.White;
                // Checking radioButton8 fires its handler when the state actually changes, which
                // also unchecks radioButton9 before the repaint below.
                this.radioButton8.Checked = true;
                this.drawFlag = false;
                p.num = 0;
                this.pictureBox1.Refresh();
            }
            if (!this.radioButton22.Checked)
            {
                this.radioButton22.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// radioButton6 and radioButton7 form an exclusive pair kept by code. Checking one
        /// highlights it in white, greys and unchecks the other, and repaints. Unchecking the
        /// partner raises its own handler, which does nothing because its body runs only on a
        /// check, so the two handlers cannot call each other in a loop.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton6.Checked)
            {
                this.radioButton6.BackColor = Color.White;
                this.radioButton7.BackColor = SystemColors.Control;
                this.radioButton7.Checked = false;
                this.pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Counterpart of radioButton6_CheckedChanged with the roles swapped.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton7.Checked)
            {
                this.radioButton7.BackColor = Color.White;
                this.radioButton6.BackColor = SystemColors.Control;
                this.radioButton6.Checked = false;
                this.pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Pairs with radioButton9 in the same way radioButton6 pairs with radioButton7. The
        /// radioButton21 and radioButton22 handlers check this button when they switch on their
        /// mode.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton8.Checked)
            {
                this.radioButton8.BackColor = Color.White;
                this.radioButton9.BackColor = SystemColors.Control;
                this.radioButton9.Checked = false;
                this.pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Besides unchecking radioButton8, this also unchecks and greys radioButton21 and
        /// radioButton22, so neither edit mode stays on. While both are off, Teisei_1F_OObiki,
        /// Teisei_1F_YukaBeam and D_inputcheck_1F_OObiki return without changes.
        /// </summary>
        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton9.Checked)
            {
                this.radioButton9.BackColor = Color.White;
                this.radioButton8.BackColor = SystemColors.Control;
                this.radioButton21.BackColor = SystemColors.Control;
                this.radioButton22.BackColor = SystemColors.Control;
                this.radioButton8.Checked = false;
                this.radioButton21.Checked = false;
                this.radioButton22.Checked = false;
                this.pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// radioButton10 and radioButton11 are another exclusive pair kept by code, built like
        /// radioButton6 and radioButton7.
        /// </summary>
        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton10.Checked)
            {
                this.radioButton10.BackColor = Color.White;
                this.radioButton11.BackColor = SystemColors.Control;
                this.radioButton11.Checked = false;
                this.pictureBox1.Refresh();
            }
        }

        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton11.Checked)
            {
                this.radioButton11.BackColor = Color.White;
                this.radioButton10.BackColor = SystemColors.Control;
                this.radioButton10.Checked = false;
                this.pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// radioButton12 and radioButton13 follow the same exclusive-pair pattern.
        /// </summary>
        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton12.Checked)
            {
                this.radioButton12.BackColor = Color.White;
                this.radioButton13.BackColor = SystemColors.Control;
                this.radioButton13.Checked = false;
                this.pictureBox1.Refresh();
            }
        }

        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton13.Checked)
            {
                this.radioButton13.BackColor = Color.White;
                this.radioButton12.BackColor = SystemColors.Control;
                this.radioButton12.Checked = false;
                this.pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Deletes every OObiki segment that passes through the point (x1, y1): horizontal rows
        /// from x1F_OObiki and vertical rows from y1F_OObiki. It then compacts both tables and
        /// repaints. It does nothing unless radioButton22 is checked. One point can remove several
        /// rows, for example where a horizontal and a vertical segment meet.
        /// </summary>
        private void Teisei_1F_OObiki(int x1, int y1)
        {
            if (this.radioButton22.Checked)
            {
                // Walks from coun down to 1; the start index is read once, so lowering coun inside
                // the loop does not change which rows are visited. A horizontal row is hit when x1
                // lies in its x range inclusive and y1 equals its end y. A row from (100, 300) to
                // (500, 300) is hit by (250, 300) but not by (250, 301).
                for (int i = x1F_OObiki.coun; i >= 1; i--)
                {
                    this.x01 = x1F_OObiki.ichi[i, 1];
                    this.y01 = x1F_OObiki.ichi[i, 2];
                    this.x02 = x1F_OObiki.ichi[i, 3];
                    this.y02 = x1F_OObiki.ichi[i, 4];
                    if (((x1 >= this.x01) && (x1 <= this.x02)) && (y1 == this.y02))
                    {
                        // The row is zeroed in place and coun drops by one. The gap it leaves is
                        // closed by the compaction below, which moves later rows up into it.
                        x1F_OObiki.ichi[i, 0] = 0;
                        x1F_OObiki.ichi[i, 1] = 0;
                        x1F_OObiki.ichi[i, 2] = 0;
                        x1F_OObiki.ichi[i, 3] = 0;
                        x1F_OObiki.ichi[i, 4] = 0;
                        x1F_OObiki.ichi[i, 5] = 0;
                        x1F_OObiki.ichi[i, 6] = 0;
                        x1F_OObiki.ichi[i, 7] = 0;
                        x1F_OObiki.coun--;
                    }
                }
                // Compaction: any row whose start x is outside 72 to 756 or whose start y is
                // outside 36 to 1008 counts as empty, zeroed rows included, and takes the next
                // row's contents while that next row is zeroed. One pass moves everything after a
                // gap up by one, and 49 passes close runs of up to 49 gaps. For example, rows 1
                // valid, 2 empty, 3 and 4 valid become rows 1 to 3 valid after the first pass.
                // Reading row k + 1 up to 50 means ichi needs at least 51 rows.
                for (int j = 1; j <= 0x31; j++)
                {
                    for (int k = 1; k <= 0x31; k++)
                    {
                        if (!(((x1F_OObiki.ichi[k, 1] >= 0x48) && (x1F_OObiki.ichi[k, 1] <= 0x2f4)) && ((x1F_OObiki.ichi[k, 2] >= 0x24) && (x1F_OObiki.ichi[k, 2] <= 0x3f0))))
                        {
                            x1F_OObiki.ichi[k, 0] = x1F_OObiki.ichi[k + 1, 0];
                            x1F_OObiki.ichi[k, 1] = x1F_OObiki.ichi[k + 1, 1];
                            x1F_OObiki.ichi[k, 2] = x1F_OObiki.ichi[k + 1, 2];
                            x1F_OObiki.ichi[k, 3] = x1F_OObiki.ichi[k + 1, 3];
                            x1F_OObiki.ichi[k, 4] = x1F_OObiki.ichi[k + 1, 4];
                            x1F_OObiki.ichi[k, 5] = x1F_OObiki.ichi[k + 1, 5];
                            x1F_OObiki.ichi[k, 6] = x1F_OObiki.ichi[k + 1, 6];
                            x1F_OObiki.ichi[k, 7] = x1F_OObiki.ichi[k + 1, 7];
                            x1F_OObiki.ichi[k + 1, 0] = 0;
                            x1F_OObiki.ichi[k + 1, 1] = 0;
                            x1F_OObiki.ichi[k + 1, 2] = 0;
                            x1F_OObiki.ichi[k + 1, 3] = 0;
                            x1F_OObiki.ichi[k + 1, 4] = 0;
                            x1F_OObiki.ichi[k + 1, 5] = 0;
                            x1F_OObiki.ichi[k + 1, 6] = 0;
                            x1F_OObiki.ichi[k + 1, 7] = 0;
                        }
                    }
                }
                // Vertical rows store the upper, larger y in column 2 and the lower y in column 4.
                // A hit needs x1 equal to the row's x and y1 between them inclusive: a row from
                // (200, 800) down to (200, 200) is hit by (200, 500).
                for (int m = y1F_OObiki.coun; m >= 1; m--)
                {
                    this.x01 = y1F_OObiki.ichi[m, 1];
                    this.y01 = y1F_OObiki.ichi[m, 2];
                    this.x02 = y1F_OObiki.ichi[m, 3];
                    this.y02 = y1F_OObiki.ichi[m, 4];
                    if (((x1 == this.x01) && (y1 <= this.y01)) && (y1 >= this.y02))
                    {
                        y1F_OObiki.ichi[m, 0] = 0;
                        y1F_OObiki.ichi[m, 1] = 0;
                        y1F_OObiki.ichi[m, 2] = 0;
                        y1F_OObiki.ichi[m, 3] = 0;
                        y1F_OObiki.ichi[m, 4] = 0;
                        y1F_OObiki.ichi[m, 5] = 0;
                        y1F_OObiki.ichi[m, 6] = 0;
                        y1F_OObiki.ichi[m, 7] = 0;
                        y1F_OObiki.coun--;
                    }
                }
                // Same compaction as above, applied to y1F_OObiki.
                for (int n = 1; n <= 0x31; n++)
                {
                    for (int o = 1; o <= 0x31; o++)
                    {
                        if (!(((y1F_OObiki.ichi[o, 1] >= 0x48) && (y1F_OObiki.ichi[o, 1] <= 0x2f4)) && ((y1F_OObiki.ichi[o, 2] >= 0x24) && (y1F_OObiki.ichi[o, 2] <= 0x3f0))))
                        {
                            y1F_OObiki.ichi[o, 0] = y1F_OObiki.ichi[o + 1, 0];
                            y1F_OObiki.ichi[o, 1] = y1F_OObiki.ichi[o + 1, 1];
                            y1F_OObiki.ichi[o, 2] = y1F_OObiki.ichi[o + 1, 2];
                            y1F_OObiki.ichi[o, 3] = y1F_OObiki.ichi[o + 1, 3];
                            y1F_OObiki.ichi[o, 4] = y1F_OObiki.ichi[o + 1, 4];
                            y1F_OObiki.ichi[o, 5] = y1F_OObiki.ichi[o + 1, 5];
                            y1F_OObiki.ichi[o, 6] = y1F_OObiki.ichi[o + 1, 6];
                            y1F_OObiki.ichi[o, 7] = y1F_OObiki.ichi[o + 1, 7];
                            y1F_OObiki.ichi[o + 1, 0] = 0;
                            y1F_OObiki.ichi[o + 1, 1] = 0;
                            y1F_OObiki.ichi[o + 1, 2] = 0;
                            y1F_OObiki.ichi[o + 1, 3] = 0;
                            y1F_OObiki.ichi[o + 1, 4] = 0;
                            y1F_OObiki.ichi[o + 1, 5] = 0;
                            y1F_OObiki.ichi[o + 1, 6] = 0;
                            y1F_OObiki.ichi[o + 1, 7] = 0;
                        }
                    }
                }
                // A single repaint after both tables are updated.
                this.pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Same deletion and compaction as Teisei_1F_OObiki, applied to x1F_YukaBeam and
        /// y1F_YukaBeam and enabled by radioButton21 instead of radioButton22.
        /// </summary>
        private void Teisei_1F_YukaBeam(int x1, int y1)
        {
            if (this.radioButton21.Checked)
            {
                for (int i = x1F_YukaBeam.coun; i >= 1; i--)
                {
                    this.x01 = x1F_YukaBeam.ichi[i, 1];
                    this.y01 = x1F_YukaBeam.ichi[i, 2];
                    this.x02 = x1F_YukaBeam.ichi[i, 3];
                    this.y02 = x1F_YukaBeam.ichi[i, 4];
                    // Horizontal hit: x1 lies in the row's x range inclusive and y1 equals its end
                    // y. Every matching row is cleared and taken out of coun.
                    if (((x1 >= this.x01) && (x1 <= this.x02)) && (y1 == this.y02))
                    {
                        x1F_YukaBeam.ichi[i, 0] = 0;
                        x1F_YukaBeam.ichi[i, 1] = 0;
                        x1F_YukaBeam.ichi[i, 2] = 0;
                        x1F_YukaBeam.ichi[i, 3] = 0;
                        x1F_YukaBeam.ichi[i, 4] = 0;
                        x1F_YukaBeam.ichi[i, 5] = 0;
                        x1F_YukaBeam.ichi[i, 6] = 0;
                        x1F_YukaBeam.ichi[i, 7] = 0;
                        x1F_YukaBeam.coun--;
                    }
                }
                for (int j = 1; j <= 0x31; j++)
                {
                    for (int k = 1; k <= 0x31; k++)
                    {
                        // Rows whose start is outside x 72 to 756 or y 36 to 1008, zeroed ones
                        // included, are filled from the next row. 49 passes close every gap among
                        // rows 1 to 50.
                        if (!(((x1F_YukaBeam.ichi[k, 1] >= 0x48) && (x1F_YukaBeam.ichi[k, 1] <= 0x2f4)) && ((x1F_YukaBeam.ichi[k, 2] >= 0x24) && (x1F_YukaBeam.ichi[k, 2] <= 0x3f0))))
                        {
                            x1F_YukaBeam.ichi[k, 0] = x1F_YukaBeam.ichi[k + 1, 0];
                            x1F_YukaBeam.ichi[k, 1] = x1F_YukaBeam.ichi[k + 1, 1];
                            x1F_YukaBeam.ichi[k, 2] = x1F_YukaBeam.ichi[k + 1, 2];
                            x1F_YukaBeam.ichi[k, 3] = x1F_YukaBeam.ichi[k + 1, 3];
                            x1F_YukaBeam.ichi[k, 4] = x1F_YukaBeam.ichi[k + 1, 4];
                            x1F_YukaBeam.ichi[k, 5] = x1F_YukaBeam.ichi[k + 1, 5];
                            x1F_YukaBeam.ichi[k, 6] = x1F_YukaBeam.ichi[k + 1, 6];
                            x1F_YukaBeam.ichi[k, 7] = x1F_YukaBeam.ichi[k + 1, 7];
                            x1F_YukaBeam.ichi[k + 1, 0] = 0;
                            x1F_YukaBeam.ichi[k + 1, 1] = 0;
                            x1F_YukaBeam.ichi[k + 1, 2] = 0;
                            x1F_YukaBeam.ichi[k + 1, 3] = 0;
                            x1F_YukaBeam.ichi[k + 1, 4] = 0;
                            x1F_YukaBeam.ichi[k + 1, 5] = 0;
                            x1F_YukaBeam.ichi[k + 1, 6] = 0;
                            x1F_YukaBeam.ichi[k + 1, 7] = 0;
                        }
                    }
                }
                for (int m = y1F_YukaBeam.coun; m >= 1; m--)
                {
                    this.x01 = y1F_YukaBeam.ichi[m, 1];
                    this.y01 = y1F_YukaBeam.ichi[m, 2];
                    this.x02 = y1F_YukaBeam.ichi[m, 3];
                    this.y02 = y1F_YukaBeam.ichi[m, 4];
                    // Vertical hit: same x, and y1 between the row's lower end in column 4 and its
                    // upper start in column 2.
                    if (((x1 == this.x01) && (y1 <= this.y01)) && (y1 >= this.y02))
                    {
                        y1F_YukaBeam.ichi[m, 0] = 0;
                        y1F_YukaBeam.ichi[m, 1] = 0;
                        y1F_YukaBeam.ichi[m, 2] = 0;
                        y1F_YukaBeam.ichi[m, 3] = 0;
                        y1F_YukaBeam.ichi[m, 4] = 0;
                        y1F_YukaBeam.ichi[m, 5] = 0;
                        y1F_YukaBeam.ichi[m, 6] = 0;
                        y1F_YukaBeam.ichi[m, 7] = 0;
                        y1F_YukaBeam.coun--;
                    }
                }
                for (int n = 1; n <= 0x31; n++)
                {
                    for (int o = 1; o <= 0x31; o++)
                    {
                        if (!(((y1F_YukaBeam.ichi[o, 1] >= 0x48) && (y1F_YukaBeam.ichi[o, 1] <= 0x2f4)) && ((y1F_YukaBeam.ichi[o, 2] >= 0x24) && (y1F_YukaBeam.ichi[o, 2] <= 0x3f0))))
                        {
                            y1F_YukaBeam.ichi[o, 0] = y1F_YukaBeam.ichi[o + 1, 0];
                            y1F_YukaBeam.ichi[o, 1] = y1F_YukaBeam.ichi[o + 1, 1];
                            y1F_YukaBeam.ichi[o, 2] = y1F_YukaBeam.ichi[o + 1, 2];
                            y1F_YukaBeam.ichi[o, 3] = y1F_YukaBeam.ichi[o + 1, 3];
                            y1F_YukaBeam.ichi[o, 4] = y1F_YukaBeam.ichi[o + 1, 4];
                            y1F_YukaBeam.ichi[o, 5] = y1F_YukaBeam.ichi[o + 1, 5];
                            y1F_YukaBeam.ichi[o, 6] = y1F_YukaBeam.ichi[o + 1, 6];
                            y1F_YukaBeam.ichi[o, 7] = y1F_YukaBeam.ichi[o + 1, 7];
                            y1F_YukaBeam.ichi[o + 1, 0] = 0;
                            y1F_YukaBeam.ichi[o + 1, 1] = 0;
                            y1F_YukaBeam.ichi[o + 1, 2] = 0;
                            y1F_YukaBeam.ichi[o + 1, 3] = 0;
                            y1F_YukaBeam.ichi[o + 1, 4] = 0;
                            y1F_YukaBeam.ichi[o + 1, 5] = 0;
                            y1F_YukaBeam.ichi[o + 1, 6] = 0;
                            y1F_YukaBeam.ichi[o + 1, 7] = 0;
                        }
                    }
                }
                // Repaint after both YukaBeam tables are updated.
                this.pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Draws the outline of the rectangle spanned by two pictureBox1 points as a thick
        /// reversible cyan frame. Drawing the same rectangle a second time restores the screen. A
        /// drag can therefore erase the previous outline by repeating the call with the old points
        /// before drawing the new one.
        /// </summary>
        private void DrawRubberRect_1(Point pt1, Point pt2)
        {
            // ControlPaint draws reversible frames in screen coordinates, so both client points
            // are converted first.
            pt1 = this.pictureBox1.PointToScreen(pt1);
            pt2 = this.pictureBox1.PointToScreen(pt2);
            Rectangle rect = new Rectangle();
            // The branches put the smaller X and the smaller Y in the origin for each drag
            // direction. For example, pt1 (300, 100) and pt2 (100, 400) give origin (100, 100),
            // width 200 and height 300.
            if ((pt1.X < pt2.X) && (pt1.Y > pt2.Y))
            {
                rect.X = pt1.X;
                rect.Y = pt2.Y;
            }
            if ((pt1.X > pt2.X) && (pt1.Y < pt2.Y))
            {
                rect.X = pt2.X;
                rect.Y = pt1.Y;
            }
            if ((pt1.X < pt2.X) && (pt1.Y < pt2.Y))
            {
                rect.X = pt1.X;
                rect.Y = pt1.Y;
            }
            if ((pt1.X > pt2.X) && (pt1.Y > pt2.Y))
            {
                rect.X = pt2.X;
                rect.Y = pt2.Y;
            }
            rect.Width = Math.Abs(pt1.X - pt2.X);
            rect.Height = Math.Abs(pt1.Y - pt2.Y);
            ControlPaint.DrawReversibleFrame(rect, Color.Cyan, FrameStyle.Thick);
        }

        /// <summary>
        /// Line form of DrawRubberRect_1: it converts to screen coordinates and draws a reversible
        /// cyan line, which drawing the same line again erases.
        /// </summary>
        private void DrawRubberLine_1(Point pt1, Point pt2)
        {
            pt1 = this.pictureBox1.PointToScreen(pt1);
            pt2 = this.pictureBox1.PointToScreen(pt2);
            ControlPaint.DrawReversibleLine(pt1, pt2, Color.Cyan);
        }

        /// <summary>
        /// Trims existing OObiki segments that a newly entered segment from (x1, y1) to (x2, y2)
        /// overlaps. The horizontal table is tested with the x range x1 to x2 on row y1, and the
        /// vertical table with the y range y1 down to y2 on column x1. Each overlap shows a message
        /// that the input overlaps and the overlapping part will be cut, and sets Flag.D_check;
        /// nothing here clears that flag. It does nothing unless radioButton22 is checked.
        /// </summary>
        private void D_inputcheck_1F_OObiki(int x1, int y1, int x2, int y2)
        {
            if (this.radioButton22.Checked)
            {
                int oobiki;
                for (oobiki = 1; oobiki <= x1F_OObiki.coun; oobiki++)
                {
                    // Case 1, the new segment lies strictly inside an existing one, so the
                    // existing row is split around it. With an existing row 100 to 500 at y 300
                    // and a new segment 200 to 300, the old row keeps 100 to 200 and a new row
                    // holds 300 to 500.
                    if ((((x1 > x1F_OObiki.ichi[oobiki, 1]) && (y1 == x1F_OObiki.ichi[oobiki, 2])) && (x1 < x1F_OObiki.ichi[oobiki, 3])) && ((x2 < x1F_OObiki.ichi[oobiki, 3]) && (x1 != x2)))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The tail row is written at coun + 1 before coun is raised. It reads the
                        // old end from column 3 before that column is cut to x1 below, and
                        // swapping these steps would lose the original end. Columns 0 and 7 are
                        // not copied into the new row.
                        x1F_OObiki.ichi[x1F_OObiki.coun + 1, 1] = x2;
                        x1F_OObiki.ichi[x1F_OObiki.coun + 1, 2] = x1F_OObiki.ichi[oobiki, 2];
                        x1F_OObiki.ichi[x1F_OObiki.coun + 1, 3] = x1F_OObiki.ichi[oobiki, 3];
                        x1F_OObiki.ichi[x1F_OObiki.coun + 1, 4] = x1F_OObiki.ichi[oobiki, 4];
                        x1F_OObiki.ichi[x1F_OObiki.coun + 1, 5] = x1F_OObiki.ichi[oobiki, 5];
                        x1F_OObiki.ichi[x1F_OObiki.coun + 1, 6] = x1F_OObiki.ichi[oobiki, 6];
                        // The loop condition re-reads coun, so the new tail row is visited too.
                        // Its start equals x2, so for x2 greater than x1 it fails the
                        // x1-after-start test and is not split again.
                        x1F_OObiki.coun++;
                        x1F_OObiki.ichi[oobiki, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                // Case 2, the new segment starts inside an existing one and runs to or past its
                // end, so the existing end is cut back to x1. Existing 100 to 500 and new 300 to
                // 700 leave 100 to 300. A row already split in case 1 now ends at x1 and no longer
                // matches.
                for (oobiki = 1; oobiki <= x1F_OObiki.coun; oobiki++)
                {
                    if ((((x1 > x1F_OObiki.ichi[oobiki, 1]) && (y1 == x1F_OObiki.ichi[oobiki, 2])) && (x1 < x1F_OObiki.ichi[oobiki, 3])) && (x2 >= x1F_OObiki.ichi[oobiki, 3]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_OObiki.ichi[oobiki, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                // Case 3, the new segment starts at or before an existing start and ends inside
                // it, so the existing start moves to x2. Existing 300 to 700 and new 100 to 500
                // leave 500 to 700.
                for (oobiki = 1; oobiki <= x1F_OObiki.coun; oobiki++)
                {
                    if (((((x1 <= x1F_OObiki.ichi[oobiki, 1]) && (x2 > x1F_OObiki.ichi[oobiki, 1])) && ((y1 == x1F_OObiki.ichi[oobiki, 2]) && (x2 < x1F_OObiki.ichi[oobiki, 3]))) && (y1 == x1F_OObiki.ichi[oobiki, 2])) && (x2 < x1F_OObiki.ichi[oobiki, 3]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_OObiki.ichi[oobiki, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                // Case 4, the new segment covers an existing row completely, ends included, so the
                // row is cleared and coun lowered. Existing 200 to 400 and new 100 to 400 remove
                // it. The loop runs downward from the count read at its start.
                for (oobiki = x1F_OObiki.coun; oobiki >= 1; oobiki--)
                {
                    if (((x1 <= x1F_OObiki.ichi[oobiki, 1]) && (y1 == x1F_OObiki.ichi[oobiki, 2])) && (x2 >= x1F_OObiki.ichi[oobiki, 3]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // Only columns 1 to 6 are cleared here and moved by the compaction below;
                        // columns 0 and 7 stay with the row index.
                        x1F_OObiki.ichi[oobiki, 1] = 0;
                        x1F_OObiki.ichi[oobiki, 2] = 0;
                        x1F_OObiki.ichi[oobiki, 3] = 0;
                        x1F_OObiki.ichi[oobiki, 4] = 0;
                        x1F_OObiki.ichi[oobiki, 5] = 0;
                        x1F_OObiki.ichi[oobiki, 6] = 0;
                        x1F_OObiki.coun--;
                        Flag.D_check = true;
                    }
                }
                // Compaction as in Teisei_1F_OObiki. Rows whose start lies outside x 72 to 756 or
                // y 36 to 1008 take the next row's columns 1 to 6, which closes the gaps left by
                // case 4.
                for (oobiki = 1; oobiki <= 0x31; oobiki++)
                {
                    for (int i = 1; i <= 0x31; i++)
                    {
                        if (!(((x1F_OObiki.ichi[i, 1] >= 0x48) && (x1F_OObiki.ichi[i, 1] <= 0x2f4)) && ((x1F_OObiki.ichi[i, 2] >= 0x24) && (x1F_OObiki.ichi[i, 2] <= 0x3f0))))
                        {
                            x1F_OObiki.ichi[i, 1] = x1F_OObiki.ichi[i + 1, 1];
                            x1F_OObiki.ichi[i, 2] = x1F_OObiki.ichi[i + 1, 2];
                            x1F_OObiki.ichi[i, 3] = x1F_OObiki.ichi[i + 1, 3];
                            x1F_OObiki.ichi[i, 4] = x1F_OObiki.ichi[i + 1, 4];
                            x1F_OObiki.ichi[i, 5] = x1F_OObiki.ichi[i + 1, 5];
                            x1F_OObiki.ichi[i, 6] = x1F_OObiki.ichi[i + 1, 6];
                            x1F_OObiki.ichi[i + 1, 1] = 0;
                            x1F_OObiki.ichi[i + 1, 2] = 0;
                            x1F_OObiki.ichi[i + 1, 3] = 0;
                            x1F_OObiki.ichi[i + 1, 4] = 0;
                            x1F_OObiki.ichi[i + 1, 5] = 0;
                            x1F_OObiki.ichi[i + 1, 6] = 0;
                        }
                    }
                }
                // Vertical case 1, the new range lies strictly inside an existing one on the same
                // x, so the row is split. With column 2 at 800 and column 4 at 200, and a new
                // range from 600 down to 400, the old row becomes 800 to 600 and a new row 400 to
                // 200 is added.
                for (oobiki = 1; oobiki <= y1F_OObiki.coun; oobiki++)
                {
                    if ((((x1 == y1F_OObiki.ichi[oobiki, 1]) && (y1 < y1F_OObiki.ichi[oobiki, 2])) && (y1 > y1F_OObiki.ichi[oobiki, 4])) && ((y2 > y1F_OObiki.ichi[oobiki, 4]) && (y1 != y2)))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_OObiki.ichi[y1F_OObiki.coun + 1, 1] = y1F_OObiki.ichi[oobiki, 1];
                        y1F_OObiki.ichi[y1F_OObiki.coun + 1, 2] = y2;
                        y1F_OObiki.ichi[y1F_OObiki.coun + 1, 3] = y1F_OObiki.ichi[oobiki, 3];
                        y1F_OObiki.ichi[y1F_OObiki.coun + 1, 4] = y1F_OObiki.ichi[oobiki, 4];
                        y1F_OObiki.ichi[y1F_OObiki.coun + 1, 5] = y1F_OObiki.ichi[oobiki, 5];
                        y1F_OObiki.ichi[y1F_OObiki.coun + 1, 6] = y1F_OObiki.ichi[oobiki, 6];
                        y1F_OObiki.coun++;
                        // The cut comes after the copy, which reads the old lower end from column
                        // 4.
                        y1F_OObiki.ichi[oobiki, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                // Vertical case 2, the new range starts at or above the existing top and ends
                // inside it, so the top moves down to y2. Existing 800 to 200 and new 900 to 500
                // leave 500 to 200.
                for (oobiki = 1; oobiki <= y1F_OObiki.coun; oobiki++)
                {
                    if ((((x1 == y1F_OObiki.ichi[oobiki, 1]) && (y1 >= y1F_OObiki.ichi[oobiki, 2])) && (y2 < y1F_OObiki.ichi[oobiki, 2])) && (y2 > y1F_OObiki.ichi[oobiki, 4]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_OObiki.ichi[oobiki, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                // Vertical case 3, the new range starts inside and runs to or below the existing
                // bottom, so the bottom moves up to y1. Existing 800 to 200 and new 600 to 100
                // leave 800 to 600.
                for (oobiki = 1; oobiki <= y1F_OObiki.coun; oobiki++)
                {
                    if ((((x1 == y1F_OObiki.ichi[oobiki, 1]) && (y1 < y1F_OObiki.ichi[oobiki, 2])) && (y1 > y1F_OObiki.ichi[oobiki, 4])) && (y2 <= y1F_OObiki.ichi[oobiki, 4]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_OObiki.ichi[oobiki, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                // Vertical case 4, the new range covers the row from top to bottom, so the row is
                // cleared and coun lowered, walking down from the starting count.
                for (oobiki = y1F_OObiki.coun; oobiki >= 1; oobiki--)
                {
                    if (((x1 == y1F_OObiki.ichi[oobiki, 1]) && (y1 >= y1F_OObiki.ichi[oobiki, 2])) && (y2 <= y1F_OObiki.ichi[oobiki, 4]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_OObiki.ichi[oobiki, 1] = 0;
                        y1F_OObiki.ichi[oobiki, 2] = 0;
                        y1F_OObiki.ichi[oobiki, 3] = 0;
                        y1F_OObiki.ichi[oobiki, 4] = 0;
                        y1F_OObiki.ichi[oobiki, 5] = 0;
                        y1F_OObiki.ichi[oobiki, 6] = 0;
                        y1F_OObiki.coun--;
                        Flag.D_check = true;
                    }
                }
                // Closes the gaps in y1F_OObiki the same way, moving columns 1 to 6 only.
                for (oobiki = 1; oobiki <= 0x31; oobiki++)
                {
                    for (int j = 1; j <= 0x31; j++)
                    {
                        if (!(((y1F_OObiki.ichi[j, 1] >= 0x48) && (y1F_OObiki.ichi[j, 1] <= 0x2f4)) && ((y1F_OObiki.ichi[j, 2] >= 0x24) && (y1F_OObiki.ichi[j, 2] <= 0x3f0))))
                        {
                            y1F_OObiki.ichi[j, 1] = y1F_OObiki.ichi[j + 1, 1];
                            y1F_OObiki.ichi[j, 2] = y1F_OObiki.ichi[j + 1, 2];
                            y1F_OObiki.ichi[j, 3] = y1F_OObiki.ichi[j + 1, 3];
                            y1F_OObiki.ichi[j, 4] = y1F_OObiki.ichi[j + 1, 4];
                            y1F_OObiki.ichi[j, 5] = y1F_OObiki.ichi[j + 1, 5];
                            y1F_OObiki.ichi[j, 6] = y1F_OObiki.ichi[j + 1, 6];
                            y1F_OObiki.ichi[j + 1, 1] = 0;
                            y1F_OObiki.ichi[j + 1, 2] = 0;
                            y1F_OObiki.ichi[j + 1, 3] = 0;
                            y1F_OObiki.ichi[j + 1, 4] = 0;
                            y1F_OObiki.ichi[j + 1, 5] = 0;
                            y1F_OObiki.ichi[j + 1, 6] = 0;
                        }
                    }
                }
            }
        }
    }
}
