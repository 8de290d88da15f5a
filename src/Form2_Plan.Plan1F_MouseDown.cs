/*
 * Handles mouse input on pictureBox1 for a plan view, along with the mode switches for
 * radioButton7 and radioButton8. On MouseDown the click is converted through s100 or s200, chosen
 * by Flag.Hyouji_B, into plan coordinates. Depending on the checked radio button, it then adds a
 * point to F1_Hashira, collects a two-click segment that is snapped horizontal or vertical and
 * stored in x1F_/y1F_Kaiko or x1F_/y1F_Kabe, or opens Form10_Room; a right click on tab 0 removes
 * entries through the Teisei methods. The shared field p carries the pending first point and the
 * click count p.num between MouseDown calls, while drawFlag, pt_1 and pt_2 drive a rubber-band
 * line drawn by MouseMove. Stored points are clamped to x 72..756 and y 36..1008, and each list
 * this code appends to keeps a 1-based count in coun with a ceiling of 100 entries.
 */
namespace dranevel
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Form2_Plan : Form
    {
        /// <summary>
        /// Runs on each check or uncheck of radioButton7. Every mode whose radio button is not
        /// checked is reset to the idle look: Control background and, for modes that own a list,
        /// the list disabled, deselected and greyed. radioButton8_CheckedChanged repeats the same
        /// cleanup, so whichever of the two handlers fires, the unchecked modes end in the same
        /// state.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton1.Checked)
            {
                this.radioButton1.BackColor = SystemColors.Control;
                this.listBox1.Enabled = false;
                // SelectedIndex -1 clears the selection, so re-enabling a list later starts with
                // nothing chosen unless the enabling code picks an item, as the radioButton8
                // handler does.
                this.listBox1.SelectedIndex = -1;
                this.listBox1.BackColor = SystemColors.Control;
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
                this.listBox4.Enabled = false;
                this.listBox4.SelectedIndex = -1;
                this.listBox4.BackColor = SystemColors.Control;
            }
            if (!this.radioButton5.Checked)
            {
                this.radioButton5.BackColor = SystemColors.Control;
                this.listBox5.Enabled = false;
                this.listBox5.SelectedIndex = -1;
                this.listBox5.BackColor = SystemColors.Control;
            }
            if (!this.radioButton6.Checked)
            {
                this.radioButton6.BackColor = SystemColors.Control;
                this.listBox6.Enabled = false;
                this.listBox6.SelectedIndex = -1;
                this.listBox6.BackColor = SystemColors.Control;
            }
            if (this.radioButton7.Checked)
            {
                // Choosing this mode while tab 2, 3 or 4 is shown moves to tab 0; tab 1 is left as
                // it is. The right-click delete and rubber-band code in MouseDown only run on tab
                // 0.
                if ((this.tabControl1.SelectedIndex == 2) || (this.tabControl1.SelectedIndex == 3) || (this.tabControl1.SelectedIndex == 4))
                {
                    this.tabControl1.SelectedIndex = 0;
                }
                this.radioButton7.BackColor = Color.White;
                // Clearing drawFlag abandons any pending first point of a rubber-band line, so
                // MouseMove stops drawing; the refresh then repaints the picture.
                this.drawFlag = false;
                this.pictureBox1.Refresh();
            }
            if (!this.radioButton7.Checked)
            {
                this.radioButton7.BackColor = SystemColors.Control;
            }
            if (!this.radioButton8.Checked)
            {
                this.radioButton8.BackColor = SystemColors.Control;
                this.listBox7.Enabled = false;
                this.listBox7.SelectedIndex = -1;
                this.listBox7.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Mirror of radioButton7_CheckedChanged for radioButton8, which owns listBox7. When this
        /// mode is chosen from tab 0, 1 or 4 it switches to tab 2 and leaves tab 3 alone.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.radioButton1.Checked)
            {
                this.radioButton1.BackColor = SystemColors.Control;
                this.listBox1.Enabled = false;
                this.listBox1.SelectedIndex = -1;
                this.listBox1.BackColor = SystemColors.Control;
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
                this.listBox4.Enabled = false;
                this.listBox4.SelectedIndex = -1;
                this.listBox4.BackColor = SystemColors.Control;
            }
            if (!this.radioButton5.Checked)
            {
                this.radioButton5.BackColor = SystemColors.Control;
                this.listBox5.Enabled = false;
                this.listBox5.SelectedIndex = -1;
                this.listBox5.BackColor = SystemColors.Control;
            }
            if (!this.radioButton6.Checked)
            {
                this.radioButton6.BackColor = SystemColors.Control;
                this.listBox6.Enabled = false;
                this.listBox6.SelectedIndex = -1;
                this.listBox6.BackColor = SystemColors.Control;
            }
            if (!this.radioButton7.Checked)
            {
                this.radioButton7.BackColor = SystemColors.Control;
            }
            if (this.radioButton8.Checked)
            {
                if ((this.tabControl1.SelectedIndex == 0) || (this.tabControl1.SelectedIndex == 1) || (this.tabControl1.SelectedIndex == 4))
                {
                    this.tabControl1.SelectedIndex = 2;
                }
                this.radioButton8.BackColor = Color.White;
                this.drawFlag = false;
                // listBox7 is enabled with its first item selected, so this mode never starts with
                // an empty selection.
                this.listBox7.Enabled = true;
                this.listBox7.SelectedIndex = 0;
                this.listBox7.BackColor = Color.White;
                this.pictureBox1.Refresh();
            }
            if (!this.radioButton8.Checked)
            {
                this.radioButton8.BackColor = SystemColors.Control;
                this.listBox7.Enabled = false;
                this.listBox7.SelectedIndex = -1;
                this.listBox7.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Processes one click through several independent if blocks, and their order matters.
        /// p.num is incremented near the top, so the first left click of a segment reaches the
        /// p.num == 1 blocks and the second reaches the p.num == 2 blocks. Those p.num == 2 blocks
        /// come earlier in the method, so they read p.x1/p.y1 before a first-point block could
        /// overwrite it. Only the tab-0 blocks check the tab; the column, segment-store and room
        /// blocks test only the radio button and the mouse button.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Middle) && (this.tabControl1.SelectedIndex == 0))
            {
                // Middle clicks on tab 0 only increment the shared Flag.Scroll counter; nothing
                // else in this method reads it.
                Flag.Scroll++;
            }
            if ((e.Button == MouseButtons.Left) && (this.tabControl1.SelectedIndex == 0))
            {
                // p.num counts the left clicks of a two-click segment: it is 1 after the first
                // click and 2 after the second. It is reset to 0 at the end of the method once it
                // reaches 2.
                if (this.radioButton2.Checked || this.radioButton3.Checked)
                {
                    p.num++;
                }
            }
            if ((e.Button == MouseButtons.Right) && (this.tabControl1.SelectedIndex == 0))
            {
                // A right click deletes in the active mode at the converted point. It overwrites
                // p.x1/p.y1, which also hold the pending start of an opening or wall, so that
                // pending start is dropped and the next left click begins a new pair.
                p.num = 0;
                p.x1 = 0;
                p.y1 = 0;
                int x1 = 0;
                int y1 = 0;
                // If Flag.Hyouji_B is neither 100 nor 200, no conversion happens and the delete is
                // tested at the point (0, 0).
                if (Flag.Hyouji_B == 100)
                {
                    p.x1 = this.s100.x(e.X);
                    p.y1 = this.s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    p.x1 = this.s200.x(e.X);
                    p.y1 = this.s200.y(e.Y);
                    // The s200 result is halved with integer division, so 500 and 501 both give
                    // 250.
                    p.x1 /= 2;
                    p.y1 /= 2;
                }
                x1 = p.x1;
                y1 = p.y1;
                // Each checked mode runs its own delete. radioButton8 has none here, so a right
                // click in that mode only resets p and the count.
                if (this.radioButton1.Checked)
                {
                    this.Teisei_F1_Hashira(x1, y1);
                }
                if (this.radioButton2.Checked)
                {
                    this.Teisei_1F_Kaiko(x1, y1);
                }
                if (this.radioButton3.Checked)
                {
                    this.Teisei_1F_Kabe(x1, y1);
                }
                if (this.radioButton7.Checked)
                {
                    this.Teisei_F1_Room_name(x1, y1);
                }
            }
            // Rubber-band bookkeeping for the segment modes. A left click with no line in progress
            // stores pt_1 and sets drawFlag. Any other click on tab 0 in these modes, including a
            // right click, stores pt_2 and ends the line.
            if (this.tabControl1.SelectedIndex == 0)
            {
                if (this.radioButton2.Checked || this.radioButton3.Checked)
                {
                    if (Flag.Hyouji_B == 100)
                    {
                        if ((e.Button == MouseButtons.Left) && !this.drawFlag)
                        {
                            this.pt_1.X = this.s100.x(e.X);
                            this.pt_1.Y = this.s100.y(e.Y);
                            this.drawFlag = true;
                            // pt_2.X == -1 tells MouseMove that no line has been drawn yet, so it
                            // has nothing to erase before its first draw.
                            this.pt_2.X = -1;
                            this.pt_2.Y = -1;
                        }
                        else
                        {
                            this.pt_2.X = this.s100.x(e.X);
                            this.pt_2.Y = this.s100.y(e.Y);
                            this.drawFlag = false;
                        }
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        if ((e.Button == MouseButtons.Left) && !this.drawFlag)
                        {
                            this.pt_1.X = this.s200.x(e.X);
                            this.pt_1.Y = this.s200.y(e.Y);
                            this.drawFlag = true;
                            this.pt_2.X = -1;
                            this.pt_2.Y = -1;
                        }
                        else
                        {
                            this.pt_2.X = this.s200.x(e.X);
                            this.pt_2.Y = this.s200.y(e.Y);
                            this.drawFlag = false;
                        }
                    }
                }
            }
            // Column entry. The click point is converted the same way as for deletes and then
            // checked against existing entries.
            if (this.radioButton1.Checked && (e.Button == MouseButtons.Left))
            {
                p.x1 = 0;
                p.y1 = 0;
                int x1 = 0;
                int y1 = 0;
                if (Flag.Hyouji_B == 100)
                {
                    p.x1 = this.s100.x(e.X);
                    p.y1 = this.s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    p.x1 = this.s200.x(e.X);
                    p.y1 = this.s200.y(e.Y);
                    p.x1 /= 2;
                    p.y1 /= 2;
                }
                x1 = p.x1;
                y1 = p.y1;
                // D_inputcheck_F1_Hashira sets Flag.D_check to false when the point already
                // exists, after updating that entry's kind in place. The flag is then restored to
                // true and no new entry is added.
                this.D_inputcheck_F1_Hashira(x1, y1);
                if (!Flag.D_check)
                {
                    Flag.D_check = true;
                }
                else
                {
                    // The column kind is 1 or 2 from listBox1. With no selection, kind stays 0.
                    int kind = 0;
                    switch (this.listBox1.SelectedIndex)
                    {
                        case 0:
                            kind = 1;
                            break;

                        case 1:
                            kind = 2;
                            break;
                    }
                    // Clamp to x 72..756 and y 36..1008. For example, a click converted to (40,
                    // 1100) is stored as (72, 1008). The duplicate check above compared the
                    // unclamped point.
                    if (x1 < 0x48)
                    {
                        x1 = 0x48;
                    }
                    if (x1 > 0x2f4)
                    {
                        x1 = 0x2f4;
                    }
                    if (y1 < 0x24)
                    {
                        y1 = 0x24;
                    }
                    if (y1 > 0x3f0)
                    {
                        y1 = 0x3f0;
                    }
                    // coun is incremented before the limit test. At 101 the increment is undone
                    // and nothing is stored. At exactly 100 a warning is shown but the entry is
                    // still stored, so slots 1..100 can be filled and slot 0 is never written.
                    F1_Hashira.coun++;
                    string text = "";
                    if (F1_Hashira.coun == 0x65)
                    {
                        text = "柱の入力制限100個を越えました。\n";
                        text = text + "不要な柱を削除してください！";
                        F1_Hashira.coun--;
                        MessageBox.Show(text);
                    }
                    else
                    {
                        if (F1_Hashira.coun == 0x64)
                        {
                            text = "柱の入力制限100個に達しました。\n";
                            text = (text + "これ以上入力するのであれば、\n") + "不要な柱を削除してください！";
                            MessageBox.Show(text);
                        }
                        // Row layout: column 1 is x, column 2 is y, column 3 is the kind.
                        F1_Hashira.ichi[F1_Hashira.coun, 1] = x1;
                        F1_Hashira.ichi[F1_Hashira.coun, 2] = y1;
                        F1_Hashira.ichi[F1_Hashira.coun, 3] = kind;
                    }
                }
                this.pictureBox1.Refresh();
            }
            // Second click of a segment in radioButton2 mode. p.x1/p.y1 still hold the start point
            // saved by the p.num == 1 block on the previous click. The second point goes into
            // p.x2/p.y2, and the scratch fields x01..y02, Shubetsu and Str_1 are cleared first.
            if (((p.num == 2) && (e.Button == MouseButtons.Left)) && this.radioButton2.Checked)
            {
                p.x2 = 0;
                p.y2 = 0;
                this.x01 = 0;
                this.y01 = 0;
                this.x02 = 0;
                this.y02 = 0;
                this.Shubetsu = 0;
                this.Str_1 = "";
                if (Flag.Hyouji_B == 100)
                {
                    p.x2 = this.s100.x(e.X);
                    p.y2 = this.s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    p.x2 = this.s200.x(e.X);
                    p.y2 = this.s200.y(e.Y);
                    p.x2 /= 2;
                    p.y2 /= 2;
                }
                // Snap to the dominant axis. When the horizontal run is at least the vertical one
                // (ties count as horizontal), the segment becomes horizontal at the first point's
                // y. For example, (100, 200) to (160, 230) gives dx 60 >= dy 30, so the end
                // becomes (160, 200).
                if (Math.Abs(p.x2 - p.x1) >= Math.Abs(p.y2 - p.y1))
                {
                    p.y2 = p.y1;
                    // Orders the ends so p.x1 is the smaller x; when both are equal the swap
                    // changes nothing.
                    if (p.x1 >= p.x2)
                    {
                        this.x01 = p.x1;
                        p.x1 = p.x2;
                        p.x2 = this.x01;
                    }
                    // A segment must be at least 12 units long: with x1 = 100, an x2 of 111 is
                    // dropped and 112 is kept. A dropped segment stores nothing, but the refresh
                    // below still runs.
                    if (p.x2 > (p.x1 + 11))
                    {
                        // The result of this check does not stop the store below; a false D_check
                        // is only reset to true.
                        this.D_inputcheck_1F_Kaiko(p.x1, p.y1, p.x2, p.y2);
                        if (!Flag.D_check)
                        {
                            Flag.D_check = true;
                        }
                        this.x01 = p.x1;
                        this.y01 = p.y1;
                        this.x02 = p.x2;
                        this.y02 = p.y2;
                        // Each end is clamped separately after the length test. A segment lying
                        // past an edge can therefore end up with both ends on the bound; for
                        // example, x 760..800 is stored as 756..756.
                        if (this.x01 < 0x48)
                        {
                            this.x01 = 0x48;
                        }
                        if (this.x01 > 0x2f4)
                        {
                            this.x01 = 0x2f4;
                        }
                        if (this.y01 < 0x24)
                        {
                            this.y01 = 0x24;
                        }
                        if (this.y01 > 0x3f0)
                        {
                            this.y01 = 0x3f0;
                        }
                        if (this.x02 < 0x48)
                        {
                            this.x02 = 0x48;
                        }
                        if (this.x02 > 0x2f4)
                        {
                            this.x02 = 0x2f4;
                        }
                        if (this.y02 < 0x24)
                        {
                            this.y02 = 0x24;
                        }
                        if (this.y02 > 0x3f0)
                        {
                            this.y02 = 0x3f0;
                        }
                        // Same limit rule as for columns: at 101 the count is restored, nothing is
                        // stored and p.num is cleared. At 100 a warning is shown and the entry is
                        // still stored.
                        x1F_Kaiko.coun++;
                        if (x1F_Kaiko.coun == 0x65)
                        {
                            this.Str_1 = "1階Ｘ方向開口の入力制限100個を越えています。\n";
                            this.Str_1 = this.Str_1 + "不要な1階Ｘ方向開口を削除してください！";
                            x1F_Kaiko.coun--;
                            MessageBox.Show(this.Str_1);
                            p.num = 0;
                        }
                        else
                        {
                            if (x1F_Kaiko.coun == 100)
                            {
                                this.Str_1 = "1階Ｘ方向開口の入力制限100個に達しました。\n";
                                this.Str_1 = (this.Str_1 + "これ以上入力するのであれば、\n") + "不要な1階Ｘ方向開口を削除してください！";
                                MessageBox.Show(this.Str_1);
                            }
                            // listBox2 items 0..5 map to Shubetsu 1..6. With no selection,
                            // Shubetsu keeps the 0 set at the start of the block.
                            switch (this.listBox2.SelectedIndex)
                            {
                                case 0:
                                    this.Shubetsu = 1;
                                    break;

                                case 1:
                                    this.Shubetsu = 2;
                                    break;

                                case 2:
                                    this.Shubetsu = 3;
                                    break;

                                case 3:
                                    this.Shubetsu = 4;
                                    break;

                                case 4:
                                    this.Shubetsu = 5;
                                    break;

                                case 5:
                                    this.Shubetsu = 6;
                                    break;
                            }
                            // Row layout: columns 1-2 hold the first end, columns 3-4 the second
                            // end and column 5 the Shubetsu. Horizontal rows are stored with x01 <
                            // x02.
                            x1F_Kaiko.ichi[x1F_Kaiko.coun, 1] = this.x01;
                            x1F_Kaiko.ichi[x1F_Kaiko.coun, 2] = this.y01;
                            x1F_Kaiko.ichi[x1F_Kaiko.coun, 3] = this.x02;
                            x1F_Kaiko.ichi[x1F_Kaiko.coun, 4] = this.y02;
                            x1F_Kaiko.ichi[x1F_Kaiko.coun, 5] = this.Shubetsu;
                        }
                    }
                    this.pictureBox1.Refresh();
                }
                // The horizontal branch set p.y2 = p.y1, so if it ran, dy is now 0 and this test
                // fails; only one branch runs per click. Here the segment becomes vertical at the
                // first point's x.
                if (Math.Abs(p.x2 - p.x1) < Math.Abs(p.y2 - p.y1))
                {
                    p.x2 = p.x1;
                    // Vertical ends are ordered the other way round, with p.y1 as the larger y, so
                    // stored rows have y01 > y02. For example, (100, 200) to (110, 300) is stored
                    // as (100, 300) to (100, 200).
                    if (p.y1 <= p.y2)
                    {
                        this.y01 = p.y1;
                        p.y1 = p.y2;
                        p.y2 = this.y01;
                    }
                    // The same 12-unit minimum length, measured downward from the larger y.
                    if (p.y2 < (p.y1 - 11))
                    {
                        this.D_inputcheck_1F_Kaiko(p.x1, p.y1, p.x2, p.y2);
                        if (!Flag.D_check)
                        {
                            Flag.D_check = true;
                        }
                        this.x01 = p.x1;
                        this.y01 = p.y1;
                        this.x02 = p.x2;
                        this.y02 = p.y2;
                        if (this.x01 < 0x48)
                        {
                            this.x01 = 0x48;
                        }
                        if (this.x01 > 0x2f4)
                        {
                            this.x01 = 0x2f4;
                        }
                        if (this.y01 < 0x24)
                        {
                            this.y01 = 0x24;
                        }
                        if (this.y01 > 0x3f0)
                        {
                            this.y01 = 0x3f0;
                        }
                        if (this.x02 < 0x48)
                        {
                            this.x02 = 0x48;
                        }
                        if (this.x02 > 0x2f4)
                        {
                            this.x02 = 0x2f4;
                        }
                        if (this.y02 < 0x24)
                        {
                            this.y02 = 0x24;
                        }
                        if (this.y02 > 0x3f0)
                        {
                            this.y02 = 0x3f0;
                        }
                        y1F_Kaiko.coun++;
                        if (y1F_Kaiko.coun == 0x65)
                        {
                            this.Str_1 = "1階Ｙ方向開口の入力制限100個を越えています。\n";
                            this.Str_1 = this.Str_1 + "不要な1階Ｙ方向開口を削除してください！";
                            y1F_Kaiko.coun--;
                            MessageBox.Show(this.Str_1);
                            p.num = 0;
                        }
                        else
                        {
                            if (y1F_Kaiko.coun == 100)
                            {
                                this.Str_1 = "1階Ｙ方向開口の入力制限100個に達しました。\n";
                                this.Str_1 = (this.Str_1 + "これ以上入力するのであれば、\n") + "不要な1階Ｙ方向開口を削除してください！";
                                MessageBox.Show(this.Str_1);
                            }
                            switch (this.listBox2.SelectedIndex)
                            {
                                case 0:
                                    this.Shubetsu = 1;
                                    break;

                                case 1:
                                    this.Shubetsu = 2;
                                    break;

                                case 2:
                                    this.Shubetsu = 3;
                                    break;

                                case 3:
                                    this.Shubetsu = 4;
                                    break;

                                case 4:
                                    this.Shubetsu = 5;
                                    break;

                                case 5:
                                    this.Shubetsu = 6;
                                    break;
                            }
                            // Vertical rows use the same five-column layout in y1F_Kaiko, with
                            // both x values equal.
                            y1F_Kaiko.ichi[y1F_Kaiko.coun, 1] = this.x01;
                            y1F_Kaiko.ichi[y1F_Kaiko.coun, 2] = this.y01;
                            y1F_Kaiko.ichi[y1F_Kaiko.coun, 3] = this.x02;
                            y1F_Kaiko.ichi[y1F_Kaiko.coun, 4] = this.y02;
                            y1F_Kaiko.ichi[y1F_Kaiko.coun, 5] = this.Shubetsu;
                        }
                    }
                    this.pictureBox1.Refresh();
                    this.pictureBox1.Refresh();
                }
            }
            // First click of a radioButton2 segment. It saves the converted start in p.x1/p.y1 for
            // the p.num == 2 block on the next click. The start is not clamped here; clamping
            // happens when the segment is stored.
            if (((p.num == 1) && this.radioButton2.Checked) && (e.Button == MouseButtons.Left))
            {
                p.x1 = 0;
                p.y1 = 0;
                if (Flag.Hyouji_B == 100)
                {
                    p.x1 = this.s100.x(e.X);
                    p.y1 = this.s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    p.x1 = this.s200.x(e.X);
                    p.y1 = this.s200.y(e.Y);
                    p.x1 /= 2;
                    p.y1 /= 2;
                }
            }
            // Second click in radioButton3 mode. It follows the same path as the radioButton2
            // block above, but checks with D_inputcheck_1F_Kabe, writes to x1F_Kabe or y1F_Kabe
            // and takes Shubetsu from listBox3.
            if (((p.num == 2) && (e.Button == MouseButtons.Left)) && this.radioButton3.Checked)
            {
                p.x2 = 0;
                p.y2 = 0;
                this.x01 = 0;
                this.y01 = 0;
                this.x02 = 0;
                this.y02 = 0;
                this.Shubetsu = 0;
                this.Str_1 = "";
                if (Flag.Hyouji_B == 100)
                {
                    p.x2 = this.s100.x(e.X);
                    p.y2 = this.s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    p.x2 = this.s200.x(e.X);
                    p.y2 = this.s200.y(e.Y);
                    p.x2 /= 2;
                    p.y2 /= 2;
                }
                if (Math.Abs(p.x2 - p.x1) >= Math.Abs(p.y2 - p.y1))
                {
                    p.y2 = p.y1;
                    if (p.x1 >= p.x2)
                    {
                        this.x01 = p.x1;
                        p.x1 = p.x2;
                        p.x2 = this.x01;
                    }
                    if (p.x2 > (p.x1 + 11))
                    {
                        this.D_inputcheck_1F_Kabe(p.x1, p.y1, p.x2, p.y2);
                        if (!Flag.D_check)
                        {
                            Flag.D_check = true;
                        }
                        this.x01 = p.x1;
                        this.y01 = p.y1;
                        this.x02 = p.x2;
                        this.y02 = p.y2;
                        if (this.x01 < 0x48)
                        {
                            this.x01 = 0x48;
                        }
                        if (this.x01 > 0x2f4)
                        {
                            this.x01 = 0x2f4;
                        }
                        if (this.y01 < 0x24)
                        {
                            this.y01 = 0x24;
                        }
                        if (this.y01 > 0x3f0)
                        {
                            this.y01 = 0x3f0;
                        }
                        if (this.x02 < 0x48)
                        {
                            this.x02 = 0x48;
                        }
                        if (this.x02 > 0x2f4)
                        {
                            this.x02 = 0x2f4;
                        }
                        if (this.y02 < 0x24)
                        {
                            this.y02 = 0x24;
                        }
                        if (this.y02 > 0x3f0)
                        {
                            this.y02 = 0x3f0;
                        }
                        x1F_Kabe.coun++;
                        if (x1F_Kabe.coun == 0x65)
                        {
                            this.Str_1 = "1階Ｘ方向壁の入力制限100個を越えています。\n";
                            this.Str_1 = this.Str_1 + "不要な1階Ｘ方向壁を削除してください！";
                            x1F_Kabe.coun--;
                            MessageBox.Show(this.Str_1);
                            p.num = 0;
                        }
                        else
                        {
                            if (x1F_Kabe.coun == 100)
                            {
                                this.Str_1 = "1階Ｘ方向壁の入力制限100個に達しました。\n";
                                this.Str_1 = (this.Str_1 + "これ以上入力するのであれば、\n") + "不要な1階Ｘ方向壁を削除してください！";
                                MessageBox.Show(this.Str_1);
                            }
                            // listBox3 items 0..7 map to Shubetsu 1..8; no selection leaves 0.
                            switch (this.listBox3.SelectedIndex)
                            {
                                case 0:
                                    this.Shubetsu = 1;
                                    break;

                                case 1:
                                    this.Shubetsu = 2;
                                    break;

                                case 2:
                                    this.Shubetsu = 3;
                                    break;

                                case 3:
                                    this.Shubetsu = 4;
                                    break;

                                case 4:
                                    this.Shubetsu = 5;
                                    break;

                                case 5:
                                    this.Shubetsu = 6;
                                    break;

                                case 6:
                                    this.Shubetsu = 7;
                                    break;

                                case 7:
                                    this.Shubetsu = 8;
                                    break;
                            }
                            x1F_Kabe.ichi[x1F_Kabe.coun, 1] = this.x01;
                            x1F_Kabe.ichi[x1F_Kabe.coun, 2] = this.y01;
                            x1F_Kabe.ichi[x1F_Kabe.coun, 3] = this.x02;
                            x1F_Kabe.ichi[x1F_Kabe.coun, 4] = this.y02;
                            x1F_Kabe.ichi[x1F_Kabe.coun, 5] = this.Shubetsu;
                        }
                    }
                    this.pictureBox1.Refresh();
                }
                // Vertical Kabe branch. As with Kaiko, it cannot run after the horizontal branch,
                // because that branch set p.y2 equal to p.y1.
                if (Math.Abs(p.x2 - p.x1) < Math.Abs(p.y2 - p.y1))
                {
                    p.x2 = p.x1;
                    if (p.y1 <= p.y2)
                    {
                        this.y01 = p.y1;
                        p.y1 = p.y2;
                        p.y2 = this.y01;
                    }
                    if (p.y2 < (p.y1 - 11))
                    {
                        this.D_inputcheck_1F_Kabe(p.x1, p.y1, p.x2, p.y2);
                        if (!Flag.D_check)
                        {
                            Flag.D_check = true;
                        }
                        this.x01 = p.x1;
                        this.y01 = p.y1;
                        this.x02 = p.x2;
                        this.y02 = p.y2;
                        if (this.x01 < 0x48)
                        {
                            this.x01 = 0x48;
                        }
                        if (this.x01 > 0x2f4)
                        {
                            this.x01 = 0x2f4;
                        }
                        if (this.y01 < 0x24)
                        {
                            this.y01 = 0x24;
                        }
                        if (this.y01 > 0x3f0)
                        {
                            this.y01 = 0x3f0;
                        }
                        if (this.x02 < 0x48)
                        {
                            this.x02 = 0x48;
                        }
                        if (this.x02 > 0x2f4)
                        {
                            this.x02 = 0x2f4;
                        }
                        if (this.y02 < 0x24)
                        {
                            this.y02 = 0x24;
                        }
                        if (this.y02 > 0x3f0)
                        {
                            this.y02 = 0x3f0;
                        }
                        y1F_Kabe.coun++;
                        if (y1F_Kabe.coun == 0x65)
                        {
                            this.Str_1 = "1階Ｙ方向壁の入力制限100個を越えています。\n";
                            this.Str_1 = this.Str_1 + "不要な1階Ｙ方向壁を削除してください！";
                            y1F_Kabe.coun--;
                            MessageBox.Show(this.Str_1);
                            p.num = 0;
                        }
                        else
                        {
                            if (y1F_Kabe.coun == 100)
                            {
                                this.Str_1 = "1階Ｙ方向壁の入力制限100個に達しました。\n";
                                this.Str_1 = (this.Str_1 + "これ以上入力するのであれば、\n") + "不要な1階Ｙ方向壁を削除してください！";
                                MessageBox.Show(this.Str_1);
                            }
                            switch (this.listBox3.SelectedIndex)
                            {
                                case 0:
                                    this.Shubetsu = 1;
                                    break;

                                case 1:
                                    this.Shubetsu = 2;
                                    break;

                                case 2:
                                    this.Shubetsu = 3;
                                    break;

                                case 3:
                                    this.Shubetsu = 4;
                                    break;

                                case 4:
                                    this.Shubetsu = 5;
                                    break;

                                case 5:
                                    this.Shubetsu = 6;
                                    break;

                                case 6:
                                    this.Shubetsu = 7;
                                    break;

                                case 7:
                                    this.Shubetsu = 8;
                                    break;
                            }
                            y1F_Kabe.ichi[y1F_Kabe.coun, 1] = this.x01;
                            y1F_Kabe.ichi[y1F_Kabe.coun, 2] = this.y01;
                            y1F_Kabe.ichi[y1F_Kabe.coun, 3] = this.x02;
                            y1F_Kabe.ichi[y1F_Kabe.coun, 4] = this.y02;
                            y1F_Kabe.ichi[y1F_Kabe.coun, 5] = this.Shubetsu;
                        }
                    }
                    this.pictureBox1.Refresh();
                    this.pictureBox1.Refresh();
                }
            }
            // First click of a radioButton3 segment; it saves the start the same way as the
            // radioButton2 start block.
            if (((p.num == 1) && this.radioButton3.Checked) && (e.Button == MouseButtons.Left))
            {
                p.x1 = 0;
                p.y1 = 0;
                if (Flag.Hyouji_B == 100)
                {
                    p.x1 = this.s100.x(e.X);
                    p.y1 = this.s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    p.x1 = this.s200.x(e.X);
                    p.y1 = this.s200.y(e.Y);
                    p.x1 /= 2;
                    p.y1 /= 2;
                }
            }
            // radioButton7 left click, not gated on the tab. The point is converted and clamped
            // into p.x1/p.y1, where it stays while Form10_Room is shown modally. The picture is
            // repainted after the dialog closes.
            if (this.radioButton7.Checked && (e.Button == MouseButtons.Left))
            {
                p.x1 = 0;
                p.y1 = 0;
                if (Flag.Hyouji_B == 100)
                {
                    p.x1 = this.s100.x(e.X);
                    p.y1 = this.s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    p.x1 = this.s200.x(e.X);
                    p.y1 = this.s200.y(e.Y);
                    p.x1 /= 2;
                    p.y1 /= 2;
                }
                if (p.x1 < 0x48)
                {
                    p.x1 = 0x48;
                }
                if (p.x1 > 0x2f4)
                {
                    p.x1 = 0x2f4;
                }
                if (p.y1 < 0x24)
                {
                    p.y1 = 0x24;
                }
                if (p.y1 > 0x3f0)
                {
                    p.y1 = 0x3f0;
                }
                new Form10_Room().ShowDialog();
                this.pictureBox1.Refresh();
            }
            // After the second click of a pair, p.num returns to 0 so the next left click starts a
            // new segment.
            if (p.num == 2)
            {
                p.num = 0;
            }
        }

        /// <summary>
        /// Drags the rubber-band line while drawFlag is set. ControlPaint.DrawReversibleLine
        /// inverts screen pixels, so drawing the previous pt_1-pt_2 line again erases it before the
        /// new line to the cursor is drawn. pt_2 is then set to the raw client coordinates from e,
        /// not to s100/s200 output.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.drawFlag)
            {
                if (this.radioButton2.Checked || this.radioButton3.Checked)
                {
                    // -1 means no line has been drawn since the first click, so there is nothing
                    // to erase.
                    if (this.pt_2.X != -1)
                    {
                        this.DrawRubberLine_1(this.pt_1, this.pt_2);
                    }
                }
                this.pt_2.X = e.X;
                this.pt_2.Y = e.Y;
                this.DrawRubberLine_1(this.pt_1, this.pt_2);
            }
        }

        /// <summary>
        /// DrawReversibleLine works in screen coordinates, so both pictureBox1 client points are
        /// converted first. Drawing the same line twice restores the screen, which is how MouseMove
        /// erases the previous line.
        /// </summary>
        private void DrawRubberLine_1(Point pt1, Point pt2)
        {
            pt1 = this.pictureBox1.PointToScreen(pt1);
            pt2 = this.pictureBox1.PointToScreen(pt2);
            ControlPaint.DrawReversibleLine(pt1, pt2, Color.Cyan);
        }

        /// <summary>
        /// Scans entries 1..coun for one at exactly (x1, y1). Each match shows a message, clears
        /// Flag.D_check, overwrites that entry's kind from listBox1 (0 if nothing is selected) and
        /// refreshes. With no match, D_check stays true. The caller uses D_check to skip adding a
        /// new entry.
        /// </summary>
        private void D_inputcheck_F1_Hashira(int x1, int y1)
        {
            int hx = 0;
            int hy = 0;
            int kind = 0;
            // D_check is set true at the start of every call, so a false left by an earlier call
            // never carries over.
            Flag.D_check = true;
            if (this.radioButton1.Checked)
            {
                for (int i = 1; i <= F1_Hashira.coun; i++)
                {
                    hx = F1_Hashira.ichi[i, 1];
                    hy = F1_Hashira.ichi[i, 2];
                    if ((x1 == hx) && (y1 == hy))
                    {
                        MessageBox.Show("入力が重複しています。\n上書きします！");
                        Flag.D_check = false;
                        switch (this.listBox1.SelectedIndex)
                        {
                            case 0:
                                kind = 1;
                                break;

                            case 1:
                                kind = 2;
                                break;
                        }
                        F1_Hashira.ichi[i, 3] = kind;
                        this.pictureBox1.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes column entries at the clicked point, then compacts the list. A deleted row is
        /// zeroed and coun drops by one. Compaction then moves later rows up over any row whose
        /// point lies outside x 72..756 or y 36..1008; a zeroed row always does, since 0 is below
        /// both minimums.
        /// </summary>
        private void Teisei_F1_Hashira(int x1, int y1)
        {
            int hx = 0;
            int hy = 0;
            if (this.radioButton1.Checked)
            {
                for (int j = 1; j <= F1_Hashira.coun; j++)
                {
                    hx = F1_Hashira.ichi[j, 1];
                    hy = F1_Hashira.ichi[j, 2];
                    // The match needs exact equality with the converted click point, unlike the
                    // 12-unit tolerance used for rooms.
                    if ((x1 == hx) && (y1 == hy))
                    {
                        F1_Hashira.ichi[j, 1] = 0;
                        F1_Hashira.ichi[j, 2] = 0;
                        F1_Hashira.ichi[j, 3] = 0;
                        F1_Hashira.coun--;
                    }
                }
                // Bubble compaction: 99 passes over rows 1..99, each copying the next row into an
                // out-of-range row and zeroing that next row. For example, rows A, 0, B become A,
                // B, 0 in the first pass. It relies on stored entries being clamped into range, as
                // the MouseDown paths do, and it reads up to row 100.
                for (int k = 1; k < 100; k++)
                {
                    for (int m = 1; m < 100; m++)
                    {
                        if (((F1_Hashira.ichi[m, 1] < 0x48) || (F1_Hashira.ichi[m, 1] > 0x2f4)) || ((F1_Hashira.ichi[m, 2] < 0x24) || (F1_Hashira.ichi[m, 2] > 0x3f0)))
                        {
                            F1_Hashira.ichi[m, 1] = F1_Hashira.ichi[m + 1, 1];
                            F1_Hashira.ichi[m, 2] = F1_Hashira.ichi[m + 1, 2];
                            F1_Hashira.ichi[m, 3] = F1_Hashira.ichi[m + 1, 3];
                            F1_Hashira.ichi[m + 1, 1] = 0;
                            F1_Hashira.ichi[m + 1, 2] = 0;
                            F1_Hashira.ichi[m + 1, 3] = 0;
                        }
                    }
                }
                this.pictureBox1.Refresh();
            }
        }

        /// <summary>
        /// Deletes room entries near the click. F1_Room.ichi holds strings, with "0" marking an
        /// empty field, and columns 1 and 2 are parsed as x and y. A room is removed when both lie
        /// within 12 of the click: a click at (200, 300) removes a room at (210, 290) but not one
        /// at (213, 300).
        /// </summary>
        private void Teisei_F1_Room_name(int x1, int y1)
        {
            int rx = 0;
            int ry = 0;
            if (this.radioButton7.Checked)
            {
                for (int j = 1; j <= F1_Room.coun; j++)
                {
                    if (F1_Room.ichi[j, 1] != "0")
                    {
                        rx = int.Parse(F1_Room.ichi[j, 1]);
                    }
                    if (F1_Room.ichi[j, 1] != "0")
                    {
                        ry = int.Parse(F1_Room.ichi[j, 2]);
                    }
                    if ((rx <= (x1 + 12)) && (rx >= (x1 - 12)))
                    {
                        if ((ry <= (y1 + 12)) && (ry >= (y1 - 12)))
                        {
                            // All three fields of a removed room are set to "0", which is the
                            // marker the compaction below looks for.
                            F1_Room.ichi[j, 1] = "0";
                            F1_Room.ichi[j, 2] = "0";
                            F1_Room.ichi[j, 3] = "0";
                            F1_Room.coun--;
                        }
                    }
                }
                // Same bubble compaction as for columns, over 49 passes and rows 1..49. A "0" row
                // takes the next row whenever that row is not empty, and reads go up to row 50.
                for (int k = 1; k < 50; k++)
                {
                    for (int m = 1; m < 50; m++)
                    {
                        if ((F1_Room.ichi[m, 1] == "0") && (F1_Room.ichi[m + 1, 1] != "0"))
                        {
                            F1_Room.ichi[m, 1] = F1_Room.ichi[m + 1, 1];
                            F1_Room.ichi[m, 2] = F1_Room.ichi[m + 1, 2];
                            F1_Room.ichi[m, 3] = F1_Room.ichi[m + 1, 3];
                            F1_Room.ichi[m + 1, 1] = "0";
                            F1_Room.ichi[m + 1, 2] = "0";
                            F1_Room.ichi[m + 1, 3] = "0";
                        }
                    }
                }
                this.pictureBox1.Refresh();
            }
        }
    }
}
