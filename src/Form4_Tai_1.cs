/*
 * Lets the user trace and delete straight segments of three item kinds on a grid drawn in
 * pictureBox1, at one of two display scales chosen by Flag.Hyouji_B (100 or 200). Mouse handlers
 * drive everything: with radioButton52 checked, left clicks start and end a rubber-band line
 * between pt_1 and pt_2 that MouseMove redraws, and a right click converts the pointer through
 * s100 or s200 and passes it to the Teisei method picked by radioButton2, 3 or 4. Each Teisei
 * method clears matching rows in an x2F_ table and a y2F_ table, packs the remaining rows to the
 * front, and calls Refresh so Paint redraws the grid for the current scale. The fields drawFlag,
 * pt_1, pt_2, x01..y02 and p carry state from one handler to the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form4_Tai_1 : Form
    {
        String Str_Bai;
        int Bai;
        String Str_Futosa;
        int Futosa;
        String Str_Atsu;
        int Atsu;
        String Str_1;

        /// <summary>
        /// Start of the rubber-band line in converted coordinates, set by the first left click in
        /// MouseDown.
        /// </summary>
        Point pt_1 = new Point();
        /// <summary>
        /// Moving end of the rubber-band line; X = -1 means no segment has been drawn since the
        /// start click, and MouseMove tests this before passing the old segment to
        /// DrawRubberLine_1.
        /// </summary>
        Point pt_2 = new Point();

        /// <summary>
        /// radioButton52 turns on the editing mode checked by every mouse branch, and radioButton2,
        /// 3 and 4 select the Wall, Br and Tsuchi tables respectively.
        /// </summary>
        RadioButton radioButton100;
        RadioButton radioButton200;
        GroupBox groupBox1;
        ListBox listBox3;
        RadioButton radioButton4;
        RadioButton radioButton3;
        ListBox listBox4;
        GroupBox groupBox2;
        RadioButton radioButton5;
        TextBox textBox3;
        RadioButton radioButton7;
        TextBox textBox4;
        RadioButton radioButton8;
        TextBox textBox2;
        RadioButton radioButton6;
        TextBox textBox1;
        TextBox textBox5;
        RadioButton radioButton9;
        TextBox textBox6;
        RadioButton radioButton10;
        Label label1;
        RadioButton radioButton2;
        RadioButton radioButton12;
        RadioButton radioButton11;
        RadioButton radioButton51;
        RadioButton radioButton52;
        PictureBox pictureBox1;
        Panel panel1;
        Label label2;

        /// <summary>
        /// Handles a press in three independent stages that all run on the same event: a left-click
        /// counter, right-click deletion, then starting or ending the rubber-band line. Focus moves
        /// to the picture box on every press, before any mode test.
        /// </summary>
        private void pictureBox1_MouseDown_2(object sender, MouseEventArgs e)
        {

            pictureBox1.Focus();


            // A left click in edit mode raises p.num once for each of radioButton2, 3 and 4 that
            // is checked; right-click deletion below runs only while p.num is 0.
            if (e.Button == MouseButtons.Left && radioButton52.Checked == true)
            {
                if (radioButton2.Checked == true) { p.num++; }
                if (radioButton3.Checked == true) { p.num++; }
                if (radioButton4.Checked == true) { p.num++; }
            }



            // Right click: the point is reset to 0,0 first, so if Hyouji_B is neither 100 nor 200
            // the Teisei method receives (0,0).
            if (e.Button == MouseButtons.Right && radioButton52.Checked == true)
            {
                p.x1 = 0; p.y1 = 0;
                if (Flag.Hyouji_B == 100)
                {
                    p.x1 = s100.x(e.X);
                    p.y1 = s100.y(e.Y);

                }
                if (Flag.Hyouji_B == 200)
                {
                    p.x1 = s200.x(e.X);
                    // At scale 200 the converted point is halved with integer division, e.g. 288
                    // becomes 144 and 145 becomes 72; the Teisei packing passes test stored rows
                    // against the 100-scale grid box 72–756 by 36–1008.
                    p.y1 = s200.y(e.Y); p.x1 = p.x1 / 2; p.y1 = p.y1 / 2;

                }
                // x01 and y01 are class fields that the Teisei methods overwrite while scanning
                // rows; they are passed by value, so x1 and y1 inside those methods keep the click
                // point.
                x01 = p.x1;
                y01 = p.y1;

                // Each checked radio button calls its own method, and each method tests its radio
                // button again before changing anything.
                if (p.num == 0 && radioButton52.Checked == true)
                {
                    if (radioButton2.Checked == true) { Teisei_2F_Wall(x01, y01); }
                    if (radioButton3.Checked == true) { Teisei_2F_Br(x01, y01); }
                    if (radioButton4.Checked == true) { Teisei_2F_Tsuchi(x01, y01); }
                }

            }



            // This stage runs after the right-click stage on the same press, so a right click also
            // reaches the else branches below.
            if (radioButton52.Checked == true)
            {
                if (radioButton2.Checked == true || radioButton3.Checked == true || radioButton4.Checked == true)
                {
                    if (Flag.Hyouji_B == 100)
                    {


                        // The first left click while not drawing anchors pt_1, arms drawFlag and
                        // puts the -1 sentinel in pt_2. Every other press, whether a second left
                        // click or a right or middle click, goes to the else branch, fixes pt_2 at
                        // the pointer and stops drawing.
                        if (e.Button == MouseButtons.Left && drawFlag == false)
                        {
                            pt_1.X = s100.x(e.X);
                            pt_1.Y = s100.y(e.Y);
                            drawFlag = true;
                            pt_2.X = -1;
                            pt_2.Y = -1;

                        }
                        else
                        {
                            pt_2.X = s100.x(e.X);
                            pt_2.Y = s100.y(e.Y);
                            drawFlag = false;
                        }
                    }


                    // Same sequence through s200; unlike the right-click point, these coordinates
                    // are not halved.
                    if (Flag.Hyouji_B == 200)
                    {


                        if (e.Button == MouseButtons.Left && drawFlag == false)
                        {
                            pt_1.X = s200.x(e.X);
                            pt_1.Y = s200.y(e.Y);
                            drawFlag = true;
                            pt_2.X = -1;
                            pt_2.Y = -1;

                        }
                        else
                        {
                            pt_2.X = s200.x(e.X);
                            pt_2.Y = s200.y(e.Y);
                            drawFlag = false;
                        }
                    }
                }
            }
        }

       
        /// <summary>
        /// Updates the rubber-band line while drawFlag is set, following the pointer in converted
        /// coordinates.
        /// </summary>
        private void pictureBox1_MouseMove_2(object sender, MouseEventArgs e)
        {
            // Nothing is drawn until a left click in MouseDown has set drawFlag.
            if (drawFlag == false)
            {

                return;
            }


            // In each mode the old segment is passed to DrawRubberLine_1 first, except while
            // pt_2.X is still -1 right after the start click. pt_2 then follows the pointer for
            // the current scale, and the new segment is passed. The branches for radioButton3 and
            // radioButton4 below differ from this one only in the button they test.
            if (radioButton2.Checked == true)
            {
                if (pt_2.X != -1)
                {
                    DrawRubberLine_1(pt_1, pt_2);
                }

                // If Hyouji_B is neither 100 nor 200, pt_2 keeps its value and the same segment is
                // passed twice.
                if (Flag.Hyouji_B == 100)
                {
                    pt_2.X = s100.x(e.X);
                    pt_2.Y = s100.y(e.Y);
                }

                if (Flag.Hyouji_B == 200)
                {
                    pt_2.X = s200.x(e.X);
                    pt_2.Y = s200.y(e.Y);
                }
                DrawRubberLine_1(pt_1, pt_2);
            }


            // Same sequence for the Br mode.
            if (radioButton3.Checked == true)
            {
                if (pt_2.X != -1)
                {
                    DrawRubberLine_1(pt_1, pt_2);
                }

                if (Flag.Hyouji_B == 100)
                {
                    pt_2.X = s100.x(e.X);
                    pt_2.Y = s100.y(e.Y);
                }

                if (Flag.Hyouji_B == 200)
                {
                    pt_2.X = s200.x(e.X);
                    pt_2.Y = s200.y(e.Y);
                }
                DrawRubberLine_1(pt_1, pt_2);
            }


            // Same sequence for the Tsuchi mode.
            if (radioButton4.Checked == true)
            {
                if (pt_2.X != -1)
                {
                    DrawRubberLine_1(pt_1, pt_2);
                }

                if (Flag.Hyouji_B == 100)
                {
                    pt_2.X = s100.x(e.X);
                    pt_2.Y = s100.y(e.Y);
                }

                if (Flag.Hyouji_B == 200)
                {
                    pt_2.X = s200.x(e.X);
                    pt_2.Y = s200.y(e.Y);
                }
                DrawRubberLine_1(pt_1, pt_2);
            }





        }


       
        /// <summary>
        /// Resizes pictureBox1 for the current scale and draws the blue grid, the quarter-cell dot
        /// field, the axis labels and the edge ticks.
        /// </summary>
        private void pictureBox1_Paint_2(object sender, PaintEventArgs e)
        {
            // Pen5_3, blue at width 1, draws every line and dot in this handler; the labels are
            // drawn in blue through TextRenderer.
            Pen Pen5_3 = new Pen(Color.Blue);
            Pen Pen5_4 = new Pen(Color.DimGray, 2);
            Pen Pen5_5 = new Pen(Color.DimGray, 3);
            Pen Pen5_6 = new Pen(Color.DimGray, 3);

            Pen Pen5_7 = new Pen(Color.DimGray, 5);
            Pen Pen5_8 = new Pen(Color.DimGray, 5);
            Pen Pen5_9 = new Pen(Color.DimGray, 5);
            Pen Pen5_10 = new Pen(Color.DimGray, 5);
            Pen Pen5_11 = new Pen(Color.LightCoral, 2);
            Pen Pen5_12 = new Pen(Color.Aqua, 2);
            Pen Pen5_13 = new Pen(Color.White, 2);
            Pen Pen5_1 = new Pen(Color.Black, 1);
            Pen Pen5_2 = new Pen(Color.Red, 3);
            Font fnt5_1 = new Font("MS Pゴシック", 8);
            Font fnt5_2 = new Font("MS Pゴシック", 8);
            Font fnt5_3 = new Font("MS Pゴシック", 8);
            Font fnt5_4 = new Font("MS Pゴシック", 7);
            Font fnt5_5 = new Font("MS Pゴシック", 8);
            Font fnt5_6 = new Font("MS Pゴシック", 8);
            Font fnt5_7 = new Font("MS Pゴシック", 8);
            Font fnt5_8 = new Font("MS Pゴシック", 8);
            Font fnt5_9 = new Font("MS Pゴシック", 8);
            SolidBrush brs5_1 = new SolidBrush(Color.Black);
            SolidBrush brs5_2 = new SolidBrush(Color.Black);
            SolidBrush brs5_3 = new SolidBrush(pictureBox1.BackColor);
            SolidBrush brs5_4 = new SolidBrush(pictureBox1.BackColor);
            SolidBrush brs5_5 = new SolidBrush(Color.Black);
            SolidBrush brs5_6 = new SolidBrush(pictureBox1.BackColor);
            SolidBrush brs5_7 = new SolidBrush(Color.Black);
            SolidBrush brs5_8 = new SolidBrush(Color.Black);
            SolidBrush brs5_9 = new SolidBrush(Color.Yellow);
            SolidBrush brs5_10 = new SolidBrush(Color.Black);

            {

                // Scale 100 sets the box to 828 wide by 1520 high and uses 36-pixel cells.
                if (Flag.Hyouji_B == 100)
                {
                    pictureBox1.Height = 1520; pictureBox1.Width = 828;

                  

                    // 28 horizontal lines at y = 36 … 1008 span x 72–756, and the 20 vertical
                    // lines below, at x = 72 … 756, span y 36–1008. That makes a grid of 19 by 27
                    // cells: 72 + 36*19 = 756 and 36 + 36*27 = 1008.
                    for (int j = 0; j <= 27; j++)
                    {
                        e.Graphics.DrawLine(Pen5_3, 72, 36 + (36 * j), 756, 36 + (36 * j));
                    }
                    for (int k = 0; k <= 19; k++)
                    {
                        e.Graphics.DrawLine(Pen5_3, 72 + (36 * k), 36, 72 + (36 * k), 1008);
                    }


                  

                    // Dot field every 9 pixels (a quarter cell), each dot a small plus made of two
                    // 3-pixel lines. k = 0..80 gives x = 36..756 and l = 4..116 gives y =
                    // 36..1044, so 81 × 113 = 9153 plus marks and 18306 DrawLine calls per paint.
                    // The dots start one cell left of the grid and extend 36 pixels below it.
                    for (int k = 0; k <= 80; k++)
                    {
                        for (int l = 4; l <= 116; l++)
                        {
                            
                            e.Graphics.DrawLine(Pen5_3, (36 + (9 * k)) + 0 - 1, 9 * l, (36 + (9 * k)) + 0 + 1, 9 * l);
                            e.Graphics.DrawLine(Pen5_3, (36 + (9 * k)) + 0, (9 * l) - 1, (36 + (9 * k)) + 0, (9 * l) + 1);
                        }
                    }





                    // The 12-pixel bold label font is disposed by the using block once the labels
                    // and ticks are drawn.
                    using (Font nFont = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                    {
                        for (int j = 0; j <= 19; j++)
                        {

                            // Each X label sits 12 pixels left of its vertical line (60 + 36j
                            // against 72 + 36j) at height 624, moved up by Draw_y.
                            Point ptn = new Point(60 + (36 * j), 624 - Draw_y);
                            TextRenderer.DrawText(e.Graphics, "X" + j.ToString(), nFont, ptn, Color.Blue);

                        }
                        for (int j = 0; j <= 27; j++)
                        {

                            // Y labels count upward: Y0 at y 996 is 12 pixels above the bottom
                            // line at 1008, and Y27 at y 24 is 12 pixels above the top line at 36.
                            // Draw_x moves them left from x 771.
                            Point ptn = new Point(771 - Draw_x, 996 - (36 * j));
                            TextRenderer.DrawText(e.Graphics, "Y" + j.ToString(), nFont, ptn, Color.Blue);
                        }

                        for (int k = 0; k <= 19; k++)
                        {
                            // 9-pixel ticks above the top edge at each vertical line; the loop
                            // below adds 12-pixel ticks right of x 756 at each horizontal line.
                            e.Graphics.DrawLine(Pen5_3, 72 + (36 * k), 36, 72 + (36 * k), 27);
                        }
                        for (int l = 0; l <= 27; l++)
                        {
                            e.Graphics.DrawLine(Pen5_3, 756, 36 + (36 * l), 768, 36 + (36 * l));
                        }

                    }
                }

                // Scale 200 doubles the grid: the box becomes 1980 wide by 2304 high, with
                // 72-pixel cells and lines over x 144–1512 and y 72–2016 (144 + 72*19 = 1512, 72 +
                // 72*27 = 2016).
                if (Flag.Hyouji_B == 200)
                {
                    pictureBox1.Height = 2304; pictureBox1.Width = 1980;

                   

                    for (int j = 0; j <= 27; j++)
                    {
                        e.Graphics.DrawLine(Pen5_3, 144, 72 + (72 * j), 1512, 72 + (72 * j));
                    }
                    for (int k = 0; k <= 19; k++)
                    {
                        e.Graphics.DrawLine(Pen5_3, 144 + (72 * k), 72, 144 + (72 * k), 2016);
                    }

                  

                    // Dots every 18 pixels over x 72–1512 and y 72–2088; the plus marks keep their
                    // 3-pixel size.
                    for (int k = 0; k <= 80; k++)
                    {
                        for (int l = 4; l <= 116; l++)
                        {
                           
                            e.Graphics.DrawLine(Pen5_3, (72 + (18 * k)) + 0 - 1, 18 * l, (72 + (18 * k)) + 0 + 1, 18 * l);
                            e.Graphics.DrawLine(Pen5_3, (72 + (18 * k)) + 0, (18 * l) - 1, (72 + (18 * k)) + 0, (18 * l) + 1);
                        }
                    }

                    using (Font nFont = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                    {
                        for (int j = 0; j <= 19; j++)
                        {

                            // X labels sit 12 pixels left of each line at height 1602 minus
                            // Draw_y. Y labels use x 768 minus Draw_x and y 2008 − 72j, so Y0 is 8
                            // pixels above the bottom line at 2016.
                            Point ptn = new Point(132 + (72 * j), 1602 - Draw_y);
                            TextRenderer.DrawText(e.Graphics, "X" + j.ToString(), nFont, ptn, Color.Blue);

                        }
                        for (int j = 0; j <= 27; j++)
                        {

                            Point ptn = new Point(768 - Draw_x, 2008 - (72 * j));
                            TextRenderer.DrawText(e.Graphics, "Y" + j.ToString(), nFont, ptn, Color.Blue);
                        }

                        for (int k = 0; k <= 19; k++)
                        {
                            // The ticks keep their scale-100 lengths: 9 pixels above y 72 and 12
                            // pixels right of x 1512.
                            e.Graphics.DrawLine(Pen5_3, 144 + (72 * k), 72, 144 + (72 * k), 63);
                        }
                        for (int l = 0; l <= 27; l++)
                        {
                            e.Graphics.DrawLine(Pen5_3, 1512, 72 + (72 * l), 1524, 72 + (72 * l));
                        }

                    }
                }
            }





        }

       

        
        /// <summary>
        /// Deletes the Br segments through grid point (x1, y1) when radioButton3 is checked. It
        /// clears matching rows of x2F_Br, packs x2F_Br, does the same for y2F_Br, then repaints.
        /// Rows are 1-based: columns 1–4 hold start x, start y, end x and end y, and columns 0 and
        /// 5–7 are cleared with them. Every matching row is removed and coun drops once per row, so
        /// a click where a horizontal and a vertical row meet, or on duplicate rows, removes them
        /// all.
        /// </summary>
        private void Teisei_2F_Br(int x1, int y1)
        {
            int k3;

            k3 = 0;
            if (radioButton3.Checked == true)
            {
                {
                    // The bound is read once, so lowering coun inside the loop does not shorten
                    // this pass. The loop scans rows 1..coun as they stood on entry, which assumes
                    // the live rows are packed at the front.
                    var loopTo = x2F_Br.coun;
                    for (int k = 1; k <= loopTo; k++)
                    {
                        // These assignments overwrite the shared class fields x01..y02 on every
                        // row scanned.
                        x01 = x2F_Br.ichi[k, 1];
                        y01 = x2F_Br.ichi[k, 2];
                        x02 = x2F_Br.ichi[k, 3];
                        y02 = x2F_Br.ichi[k, 4];
                        k3 = x2F_Br.ichi[k, 5];
                        // A row in this table matches when the click is on its y and inside its x
                        // span, which needs the left end stored first (x01 ≤ x02). E.g. row
                        // 72,144,216,144 matches (180,144) but not (180,150). Only y02 is
                        // compared, not y01.
                        if ((x1 >= x01 && x1 <= x02 && y1 == y02))
                        {
                            x2F_Br.ichi[k, 0] = 0;
                            x2F_Br.ichi[k, 1] = 0;
                            x2F_Br.ichi[k, 2] = 0;
                            x2F_Br.ichi[k, 3] = 0;
                            x2F_Br.ichi[k, 4] = 0;
                            x2F_Br.ichi[k, 5] = 0;
                            x2F_Br.ichi[k, 6] = 0;
                            x2F_Br.ichi[k, 7] = 0;
                            // Zeroing makes the row fail the packing test below, since 0 < 72.
                            x2F_Br.coun -= 1;

                        }


                    }
                }





                {
                    // Packing runs 99 passes, each with j from 1 to 99. Any row j whose start lies
                    // outside the box 72–756 by 36–1008 gets row j+1 copied in, and row j+1 is
                    // zeroed. Empty rows sink one place per pass; e.g. A, empty, B becomes A, B,
                    // empty. A row whose start is outside the box is overwritten just like a
                    // cleared one. Reading row j+1 up to 100 needs at least 101 rows.
                    var loopTo1 = 99;
                    for (int i = 1; i <= loopTo1; i++)
                    {
                        var loopTo2 = 99;
                        for (int j = 1; j <= loopTo2; j++)
                        {
                            if (x2F_Br.ichi[j, 1] < 72 || x2F_Br.ichi[j, 1] > 756 || x2F_Br.ichi[j, 2] < 36 || x2F_Br.ichi[j, 2] > 1008)
                            {
                                x2F_Br.ichi[j, 0] = x2F_Br.ichi[j + 1, 0];
                                x2F_Br.ichi[j, 1] = x2F_Br.ichi[j + 1, 1];
                                x2F_Br.ichi[j, 2] = x2F_Br.ichi[j + 1, 2];
                                x2F_Br.ichi[j, 3] = x2F_Br.ichi[j + 1, 3];
                                x2F_Br.ichi[j, 4] = x2F_Br.ichi[j + 1, 4];
                                x2F_Br.ichi[j, 5] = x2F_Br.ichi[j + 1, 5];
                                x2F_Br.ichi[j, 6] = x2F_Br.ichi[j + 1, 6];
                                x2F_Br.ichi[j, 7] = x2F_Br.ichi[j + 1, 7];
                                x2F_Br.ichi[j + 1, 0] = 0;
                                x2F_Br.ichi[j + 1, 1] = 0;
                                x2F_Br.ichi[j + 1, 2] = 0;
                                x2F_Br.ichi[j + 1, 3] = 0;
                                x2F_Br.ichi[j + 1, 4] = 0;
                                x2F_Br.ichi[j + 1, 5] = 0;
                                x2F_Br.ichi[j + 1, 6] = 0;
                                x2F_Br.ichi[j + 1, 7] = 0;
                            }
                        }
                    }
                }






                {
                    // Rows in this table match when x equals x01 and y lies between y02 and y01
                    // inclusive, so they must store the larger y first (y01 ≥ y02); e.g.
                    // 144,504,144,216 matches (144,300).
                    var loopTo3 = y2F_Br.coun;
                    for (int k = 1; k <= loopTo3; k++)
                    {
                        x01 = y2F_Br.ichi[k, 1];
                        y01 = y2F_Br.ichi[k, 2];
                        x02 = y2F_Br.ichi[k, 3];
                        y02 = y2F_Br.ichi[k, 4];
                        k3 = y2F_Br.ichi[k, 5];
                        if ((x1 == x01 && y1 <= y01 && y1 >= y02))
                        {
                            y2F_Br.ichi[k, 0] = 0;
                            y2F_Br.ichi[k, 1] = 0;
                            y2F_Br.ichi[k, 2] = 0;
                            y2F_Br.ichi[k, 3] = 0;
                            y2F_Br.ichi[k, 4] = 0;
                            y2F_Br.ichi[k, 5] = 0;
                            y2F_Br.ichi[k, 6] = 0;
                            y2F_Br.ichi[k, 7] = 0;
                            y2F_Br.coun -= 1;

                        }
                    }
                }





                {
                    // Same packing for y2F_Br, with the same box.
                    var loopTo4 = 99;
                    for (int i = 1; i <= loopTo4; i++)
                    {
                        var loopTo5 = 99;
                        for (int j = 1; j <= loopTo5; j++)
                        {
                            if (y2F_Br.ichi[j, 1] < 72 || y2F_Br.ichi[j, 1] > 756 || y2F_Br.ichi[j, 2] < 36 || y2F_Br.ichi[j, 2] > 1008)
                            {
                                y2F_Br.ichi[j, 0] = y2F_Br.ichi[j + 1, 0];
                                y2F_Br.ichi[j, 1] = y2F_Br.ichi[j + 1, 1];
                                y2F_Br.ichi[j, 2] = y2F_Br.ichi[j + 1, 2];
                                y2F_Br.ichi[j, 3] = y2F_Br.ichi[j + 1, 3];
                                y2F_Br.ichi[j, 4] = y2F_Br.ichi[j + 1, 4];
                                y2F_Br.ichi[j, 5] = y2F_Br.ichi[j + 1, 5];
                                y2F_Br.ichi[j, 6] = y2F_Br.ichi[j + 1, 6];
                                y2F_Br.ichi[j, 7] = y2F_Br.ichi[j + 1, 7];
                                y2F_Br.ichi[j + 1, 0] = 0;
                                y2F_Br.ichi[j + 1, 1] = 0;
                                y2F_Br.ichi[j + 1, 2] = 0;
                                y2F_Br.ichi[j + 1, 3] = 0;
                                y2F_Br.ichi[j + 1, 4] = 0;
                                y2F_Br.ichi[j + 1, 5] = 0;
                                y2F_Br.ichi[j + 1, 6] = 0;
                                y2F_Br.ichi[j + 1, 7] = 0;
                            }
                        }
                    }
                }

                // Repaints pictureBox1 immediately so the deletion shows.
                pictureBox1.Refresh();

            }
        }



        /// <summary>
        /// Same four steps as Teisei_2F_Br, applied to x2F_Tsuchi and y2F_Tsuchi when radioButton4
        /// is checked; the row layout, match rules and packing box are the same.
        /// </summary>
        private void Teisei_2F_Tsuchi(int x1, int y1)
        {
            int k3;

            k3 = 0;
            if (radioButton4.Checked == true)
            {
                {
                    var loopTo = x2F_Tsuchi.coun;
                    for (int k = 1; k <= loopTo; k++)
                    {
                        x01 = x2F_Tsuchi.ichi[k, 1];
                        y01 = x2F_Tsuchi.ichi[k, 2];
                        x02 = x2F_Tsuchi.ichi[k, 3];
                        y02 = x2F_Tsuchi.ichi[k, 4];
                        k3 = x2F_Tsuchi.ichi[k, 5];
                        // Horizontal match: left end first, click on y02 and within x01..x02.
                        if ((x1 >= x01 && x1 <= x02 && y1 == y02))
                        {
                            x2F_Tsuchi.ichi[k, 0] = 0;
                            x2F_Tsuchi.ichi[k, 1] = 0;
                            x2F_Tsuchi.ichi[k, 2] = 0;
                            x2F_Tsuchi.ichi[k, 3] = 0;
                            x2F_Tsuchi.ichi[k, 4] = 0;
                            x2F_Tsuchi.ichi[k, 5] = 0;
                            x2F_Tsuchi.ichi[k, 6] = 0;
                            x2F_Tsuchi.ichi[k, 7] = 0;
                            x2F_Tsuchi.coun -= 1;

                        }


                    }
                }





                {
                    var loopTo1 = 99;
                    for (int i = 1; i <= loopTo1; i++)
                    {
                        var loopTo2 = 99;
                        for (int j = 1; j <= loopTo2; j++)
                        {
                            // Packing pass; cleared rows, and rows whose start falls outside
                            // 72–756 by 36–1008, are filled from the row after them.
                            if (x2F_Tsuchi.ichi[j, 1] < 72 || x2F_Tsuchi.ichi[j, 1] > 756 || x2F_Tsuchi.ichi[j, 2] < 36 || x2F_Tsuchi.ichi[j, 2] > 1008)
                            {
                                x2F_Tsuchi.ichi[j, 0] = x2F_Tsuchi.ichi[j + 1, 0];
                                x2F_Tsuchi.ichi[j, 1] = x2F_Tsuchi.ichi[j + 1, 1];
                                x2F_Tsuchi.ichi[j, 2] = x2F_Tsuchi.ichi[j + 1, 2];
                                x2F_Tsuchi.ichi[j, 3] = x2F_Tsuchi.ichi[j + 1, 3];
                                x2F_Tsuchi.ichi[j, 4] = x2F_Tsuchi.ichi[j + 1, 4];
                                x2F_Tsuchi.ichi[j, 5] = x2F_Tsuchi.ichi[j + 1, 5];
                                x2F_Tsuchi.ichi[j, 6] = x2F_Tsuchi.ichi[j + 1, 6];
                                x2F_Tsuchi.ichi[j, 7] = x2F_Tsuchi.ichi[j + 1, 7];
                                x2F_Tsuchi.ichi[j + 1, 0] = 0;
                                x2F_Tsuchi.ichi[j + 1, 1] = 0;
                                x2F_Tsuchi.ichi[j + 1, 2] = 0;
                                x2F_Tsuchi.ichi[j + 1, 3] = 0;
                                x2F_Tsuchi.ichi[j + 1, 4] = 0;
                                x2F_Tsuchi.ichi[j + 1, 5] = 0;
                                x2F_Tsuchi.ichi[j + 1, 6] = 0;
                                x2F_Tsuchi.ichi[j + 1, 7] = 0;
                            }
                        }
                    }
                }






                {
                    var loopTo3 = y2F_Tsuchi.coun;
                    for (int k = 1; k <= loopTo3; k++)
                    {
                        x01 = y2F_Tsuchi.ichi[k, 1];
                        y01 = y2F_Tsuchi.ichi[k, 2];
                        x02 = y2F_Tsuchi.ichi[k, 3];
                        y02 = y2F_Tsuchi.ichi[k, 4];
                        k3 = y2F_Tsuchi.ichi[k, 5];
                        // Vertical match: x equals x01 and y within y02..y01, larger y stored
                        // first.
                        if ((x1 == x01 && y1 <= y01 && y1 >= y02))
                        {
                            y2F_Tsuchi.ichi[k, 0] = 0;
                            y2F_Tsuchi.ichi[k, 1] = 0;
                            y2F_Tsuchi.ichi[k, 2] = 0;
                            y2F_Tsuchi.ichi[k, 3] = 0;
                            y2F_Tsuchi.ichi[k, 4] = 0;
                            y2F_Tsuchi.ichi[k, 5] = 0;
                            y2F_Tsuchi.ichi[k, 6] = 0;
                            y2F_Tsuchi.ichi[k, 7] = 0;
                            y2F_Tsuchi.coun -= 1;

                        }
                    }
                }





                {
                    var loopTo4 = 99;
                    for (int i = 1; i <= loopTo4; i++)
                    {
                        var loopTo5 = 99;
                        for (int j = 1; j <= loopTo5; j++)
                        {
                            // Same 99-pass packing for y2F_Tsuchi; rows up to index 100 are read.
                            if (y2F_Tsuchi.ichi[j, 1] < 72 || y2F_Tsuchi.ichi[j, 1] > 756 || y2F_Tsuchi.ichi[j, 2] < 36 || y2F_Tsuchi.ichi[j, 2] > 1008)
                            {
                                y2F_Tsuchi.ichi[j, 0] = y2F_Tsuchi.ichi[j + 1, 0];
                                y2F_Tsuchi.ichi[j, 1] = y2F_Tsuchi.ichi[j + 1, 1];
                                y2F_Tsuchi.ichi[j, 2] = y2F_Tsuchi.ichi[j + 1, 2];
                                y2F_Tsuchi.ichi[j, 3] = y2F_Tsuchi.ichi[j + 1, 3];
                                y2F_Tsuchi.ichi[j, 4] = y2F_Tsuchi.ichi[j + 1, 4];
                                y2F_Tsuchi.ichi[j, 5] = y2F_Tsuchi.ichi[j + 1, 5];
                                y2F_Tsuchi.ichi[j, 6] = y2F_Tsuchi.ichi[j + 1, 6];
                                y2F_Tsuchi.ichi[j, 7] = y2F_Tsuchi.ichi[j + 1, 7];
                                y2F_Tsuchi.ichi[j + 1, 0] = 0;
                                y2F_Tsuchi.ichi[j + 1, 1] = 0;
                                y2F_Tsuchi.ichi[j + 1, 2] = 0;
                                y2F_Tsuchi.ichi[j + 1, 3] = 0;
                                y2F_Tsuchi.ichi[j + 1, 4] = 0;
                                y2F_Tsuchi.ichi[j + 1, 5] = 0;
                                y2F_Tsuchi.ichi[j + 1, 6] = 0;
                                y2F_Tsuchi.ichi[j + 1, 7] = 0;
                            }
                        }
                    }
                }

                // Repaints pictureBox1 immediately so the deletion shows.
                pictureBox1.Refresh();

            }
        }




        /// <summary>
        /// Same four steps as Teisei_2F_Br, applied to x2F_Wall and y2F_Wall when radioButton2 is
        /// checked.
        /// </summary>
        private void Teisei_2F_Wall(int x1, int y1)
        {
            int k3;

            k3 = 0;
            if (radioButton2.Checked == true)
            {
                {
                    var loopTo = x2F_Wall.coun;
                    for (int k = 1; k <= loopTo; k++)
                    {
                        x01 = x2F_Wall.ichi[k, 1];
                        y01 = x2F_Wall.ichi[k, 2];
                        x02 = x2F_Wall.ichi[k, 3];
                        y02 = x2F_Wall.ichi[k, 4];
                        k3 = x2F_Wall.ichi[k, 5];
                        // Horizontal match, e.g. row 108,252,324,252 matches a click at (252,252).
                        if ((x1 >= x01 && x1 <= x02 && y1 == y02))
                        {
                            x2F_Wall.ichi[k, 0] = 0;
                            x2F_Wall.ichi[k, 1] = 0;
                            x2F_Wall.ichi[k, 2] = 0;
                            x2F_Wall.ichi[k, 3] = 0;
                            x2F_Wall.ichi[k, 4] = 0;
                            x2F_Wall.ichi[k, 5] = 0;
                            x2F_Wall.ichi[k, 6] = 0;
                            x2F_Wall.ichi[k, 7] = 0;

                            // coun drops once for each matching row, including duplicates of the
                            // same segment.
                            x2F_Wall.coun -= 1;

                        }


                    }
                }





                {
                    var loopTo1 = 99;
                    for (int i = 1; i <= loopTo1; i++)
                    {
                        var loopTo2 = 99;
                        for (int j = 1; j <= loopTo2; j++)
                        {
                            // Packing pass for x2F_Wall; empty rows move one place toward the end
                            // per pass.
                            if (x2F_Wall.ichi[j, 1] < 72 || x2F_Wall.ichi[j, 1] > 756 || x2F_Wall.ichi[j, 2] < 36 || x2F_Wall.ichi[j, 2] > 1008)
                            {
                                x2F_Wall.ichi[j, 0] = x2F_Wall.ichi[j + 1, 0];
                                x2F_Wall.ichi[j, 1] = x2F_Wall.ichi[j + 1, 1];
                                x2F_Wall.ichi[j, 2] = x2F_Wall.ichi[j + 1, 2];
                                x2F_Wall.ichi[j, 3] = x2F_Wall.ichi[j + 1, 3];
                                x2F_Wall.ichi[j, 4] = x2F_Wall.ichi[j + 1, 4];
                                x2F_Wall.ichi[j, 5] = x2F_Wall.ichi[j + 1, 5];
                                x2F_Wall.ichi[j, 6] = x2F_Wall.ichi[j + 1, 6];
                                x2F_Wall.ichi[j, 7] = x2F_Wall.ichi[j + 1, 7];
                                x2F_Wall.ichi[j + 1, 0] = 0;
                                x2F_Wall.ichi[j + 1, 1] = 0;
                                x2F_Wall.ichi[j + 1, 2] = 0;
                                x2F_Wall.ichi[j + 1, 3] = 0;
                                x2F_Wall.ichi[j + 1, 4] = 0;
                                x2F_Wall.ichi[j + 1, 5] = 0;
                                x2F_Wall.ichi[j + 1, 6] = 0;
                                x2F_Wall.ichi[j + 1, 7] = 0;
                            }
                        }
                    }
                }






                {
                    var loopTo3 = y2F_Wall.coun;
                    for (int k = 1; k <= loopTo3; k++)
                    {
                        x01 = y2F_Wall.ichi[k, 1];
                        y01 = y2F_Wall.ichi[k, 2];
                        x02 = y2F_Wall.ichi[k, 3];
                        y02 = y2F_Wall.ichi[k, 4];
                        k3 = y2F_Wall.ichi[k, 5];
                        // Vertical match, e.g. row 180,432,180,108 matches (180,300) but not
                        // (181,300).
                        if ((x1 == x01 && y1 <= y01 && y1 >= y02))
                        {
                            y2F_Wall.ichi[k, 0] = 0;
                            y2F_Wall.ichi[k, 1] = 0;
                            y2F_Wall.ichi[k, 2] = 0;
                            y2F_Wall.ichi[k, 3] = 0;
                            y2F_Wall.ichi[k, 4] = 0;
                            y2F_Wall.ichi[k, 5] = 0;
                            y2F_Wall.ichi[k, 6] = 0;
                            y2F_Wall.ichi[k, 7] = 0;

                            y2F_Wall.coun -= 1;

                        }
                    }
                }





                {
                    var loopTo4 = 99;
                    for (int i = 1; i <= loopTo4; i++)
                    {
                        var loopTo5 = 99;
                        for (int j = 1; j <= loopTo5; j++)
                        {
                            // Packing pass for y2F_Wall, with the same box and 101-row need.
                            if (y2F_Wall.ichi[j, 1] < 72 || y2F_Wall.ichi[j, 1] > 756 || y2F_Wall.ichi[j, 2] < 36 || y2F_Wall.ichi[j, 2] > 1008)
                            {
                                y2F_Wall.ichi[j, 0] = y2F_Wall.ichi[j + 1, 0];
                                y2F_Wall.ichi[j, 1] = y2F_Wall.ichi[j + 1, 1];
                                y2F_Wall.ichi[j, 2] = y2F_Wall.ichi[j + 1, 2];
                                y2F_Wall.ichi[j, 3] = y2F_Wall.ichi[j + 1, 3];
                                y2F_Wall.ichi[j, 4] = y2F_Wall.ichi[j + 1, 4];
                                y2F_Wall.ichi[j, 5] = y2F_Wall.ichi[j + 1, 5];
                                y2F_Wall.ichi[j, 6] = y2F_Wall.ichi[j + 1, 6];
                                y2F_Wall.ichi[j, 7] = y2F_Wall.ichi[j + 1, 7];
                                y2F_Wall.ichi[j + 1, 0] = 0;
                                y2F_Wall.ichi[j + 1, 1] = 0;
                                y2F_Wall.ichi[j + 1, 2] = 0;
                                y2F_Wall.ichi[j + 1, 3] = 0;
                                y2F_Wall.ichi[j + 1, 4] = 0;
                                y2F_Wall.ichi[j + 1, 5] = 0;
                                y2F_Wall.ichi[j + 1, 6] = 0;
                                y2F_Wall.ichi[j + 1, 7] = 0;
                            }
                        }
                    }
                }

                // Repaints pictureBox1 immediately so the deletion shows.
                pictureBox1.Refresh();
            }

        }

    }
}
