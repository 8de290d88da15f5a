/*
 * Paints pictureBox1 in layers, bottom to top. First comes a blue grid with tick marks and X/Y
 * labels. Then come the element sets chosen by radioButton51, 52 or 53 and the fixed section
 * diagrams chosen by radioButton54. Each element comes from a 1-based ichi table whose coun field
 * gives how many rows to read. Each drawing is written twice, once for Flag.Hyouji_B 100 and once
 * for 200, and the 200 branch doubles the stored coordinates before drawing. The handler
 * overwrites the shared fields x01..y03, Shubetsu and Str_Shubetsu on every pass, and it calls
 * Nuno_Henshin and Nuno_Houraku before reading xBase_1 and yBase_1.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace dranevel
{
    public partial class Form5_Kiso_1 : Form
    {
        //********* 描　　画 *********
        #region 描　　画
        #region 描　　画　P_B
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            //罫　　線
            if (radioButton51.Checked == true || radioButton52.Checked ==true || radioButton53.Checked == true)
            {
                // The grid is drawn only for the three plan views; with radioButton54 alone, the
                // sections appear without it. One blue pen serves the grid lines, tick marks and
                // edge stubs of both scales and is disposed after both scale branches. When
                // Flag.Hyouji_B is neither 100 nor 200, neither branch runs and the picture box
                // keeps whatever size it already had.
                Pen PenKeisen = new Pen(Color.Blue);

                // At scale 100 the grid pitch is 36 pixels and the minor tick pitch is 9, a
                // quarter of it. The box size is set inside the paint handler, so the box takes
                // the size of the chosen scale whenever it repaints.
                if (Flag.Hyouji_B == 100)
                {
                    // The height of 1152 is 32 grid pitches and the width of 828 is 23. The grid
                    // itself ends at x 756 and y 1008, which leaves room to the right for row
                    // labels and below for the notes drawn at y 1080 further down.
                    this.pictureBox1.Height = 1152;     // 1152
                    this.pictureBox1.Width = 828;       // 828

                    // Draws 28 horizontal lines: i from 0 to 27 gives y from 36 to 36 + 36 * 27 =
                    // 1008, each running from x 72 to 756. Changing the upper bound here also
                    // changes the drawn area, so the vertical line loop and the label loops must
                    // be changed to match.
                    for (var i = 0; i <= 27; i++)
                    {
                        e.Graphics.DrawLine(PenKeisen, 72, 36 + 36 * i, 756, 36 + 36 * i);
                    }
                    // Draws 20 vertical lines: i from 0 to 19 gives x from 72 to 72 + 36 * 19 =
                    // 756, each spanning y 36 to 1008. Together with the loop above, this forms 19
                    // columns by 27 rows of 36-pixel cells.
                    for (var i = 0; i <= 19; i++)
                    {
                        e.Graphics.DrawLine(PenKeisen, 72 + 36 * i, 36, 72 + 36 * i, 1008);
                    }

                    #region 目　　盛

                    // Places a 3-pixel cross at every 9-pixel point: j from 0 to 80 gives x from
                    // 36 to 756, and k from 4 to 116 gives y from 36 to 1044. The tick field
                    // therefore starts one pitch left of the first grid line and runs one pitch
                    // below the last one. That is 81 * 113 = 9153 points, or 18306 DrawLine calls
                    // on every paint, which makes this the costliest part of the grid.
                    for (var j = 0; j <= 80; j++)
                    {
                        for (var k = 4; k <= 116; k++)
                        {
                            e.Graphics.DrawLine(PenKeisen, 36 + 9 * j - 1, 9 * k, 36 + 9 * j + 1, 9 * k);//横目盛
                            e.Graphics.DrawLine(PenKeisen, 36 + 9 * j, 9 * k - 1, 36 + 9 * j, 9 * k + 1);//縦目盛
                        }
                    }

                    #endregion

                    #region 座　　標

                    // The label font is in a using block, so it is disposed as soon as the labels
                    // and stubs are done. Its size is given in GraphicsUnit.Pixel, so the labels
                    // stay 12 pixels tall whatever the display's point-to-pixel conversion.
                    using (Font Fon_Zahyou = new Font("MS　ゴシック", 12, FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel))
                    {
                        // Draws column labels X0 to X19 at x = 60 + 36 * i, which is 12 pixels
                        // left of each vertical grid line at 72 + 36 * i. The vertical position
                        // 624 - Draw_y moves with the Draw_y field; for instance, Draw_y 600 would
                        // put the labels at y 24, just above the top grid line at 36.
                        for (var i = 0; i <= 19; i++)
                        {
                            Point Pos_Zahyou1 = new Point();
                            Pos_Zahyou1.X = 60 + 36 * i;
                            Pos_Zahyou1.Y = 624 - Draw_y;
                            TextRenderer.DrawText(e.Graphics, "X" + i.ToString(), Fon_Zahyou, Pos_Zahyou1, Color.Blue);
                        }
                        // Row labels count upward from the bottom: Y0 sits at y 996, 12 pixels
                        // above the bottom line at 1008, and Y27 sits at 996 - 36 * 27 = 24. The
                        // screen y therefore falls as the label index rises. The horizontal
                        // position 771 - Draw_x moves with the Draw_x field in the same way as the
                        // column labels move with Draw_y.
                        for (var i = 0; i <= 27; i++)
                        {
                            Point Pos_Zahyou1 = new Point();
                            Pos_Zahyou1.X = 771 - Draw_x;
                            Pos_Zahyou1.Y = 996 - 36 * i;
                            TextRenderer.DrawText(e.Graphics, "Y" + i.ToString(), Fon_Zahyou, Pos_Zahyou1, Color.Blue);
                        }

                        //座　　標
                        for (var i = 0; i <= 19; i++)//縦線
                        {
                            // Adds a 9-pixel stub above each vertical line, from y 36 up to 27, so
                            // the column labels have a mark to point at.
                            e.Graphics.DrawLine(PenKeisen, 72 + 36 * i, 36, 72 + 36 * i, 27);
                        }
                        for (var i = 0; i <= 27; i++)//横線
                        {
                            // Adds a 12-pixel stub to the right of each horizontal line, from x
                            // 756 out to 768, next to the row labels.
                            e.Graphics.DrawLine(PenKeisen, 756, 36 + 36 * i, 768, 36 + 36 * i);
                        }
                    }

                    #endregion
                }
                // At scale 200 every grid coordinate is doubled, so the pitch becomes 72 and the
                // tick pitch 18. The height is exactly twice 1152. The width is set to 1980
                // pixels, which is wider than twice the 828 of scale 100 (1656).
                if (Flag.Hyouji_B == 200)
                {
                    this.pictureBox1.Height = 2304;     // 1152 * 2
                    this.pictureBox1.Width = 1980;

                    // Lines run at y = 72 + 72 * i, from 72 down to 2016, between x 144 and 1512.
                    // Both values are the scale-100 values doubled.
                    for (var i = 0; i <= 27; i++)
                    {
                        e.Graphics.DrawLine(PenKeisen, 144, 72 + 72 * i, 1512, 72 + 72 * i);
                    }
                    // Vertical lines run at x = 144 + 72 * i, from 144 to 1512, over the same
                    // doubled span of y 72 to 2016.
                    for (var i = 0; i <= 19; i++)
                    {
                        e.Graphics.DrawLine(PenKeisen, 144 + 72 * i, 72, 144 + 72 * i, 2016);
                    }

                    #region 目　　盛

                    // The tick grid keeps the same j and k ranges at twice the spacing, so it
                    // covers x 72 to 1512 and y 72 to 2088. The cross arms still reach only one
                    // pixel each way, so the marks look smaller relative to the wider grid.
                    for (var j = 0; j <= 80; j++)
                    {
                        for (var k = 4; k <= 116; k++)
                        {
                            e.Graphics.DrawLine(PenKeisen, 72 + 18 * j - 1, 18 * k, 72 + 18 * j + 1, 18 * k);//横目盛
                            e.Graphics.DrawLine(PenKeisen, 72 + 18 * j, 18 * k - 1, 72 + 18 * j, 18 * k + 1);//縦目盛
                        }
                    }

                    #endregion

                    #region 座　　標

                    // The label font stays at 12 pixels at scale 200, so only the label positions
                    // scale while the text size does not.
                    using (Font Fon_Zahyou2 = new Font("MS　ゴシック", 12, FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel))
                    {
                        for (var i = 0; i <= 19; i++)
                        {
                            Point Pos_Zahyou2 = new Point();
                            // Each column label sits 12 pixels left of its line at 144 + 72 * i,
                            // the same fixed offset as at scale 100. The base height 1602 replaces
                            // 624 and is shifted by Draw_y in the same way.
                            Pos_Zahyou2.X = 132 + 72 * i;
                            Pos_Zahyou2.Y = 1602 - Draw_y;
                            TextRenderer.DrawText(e.Graphics, "X" + i.ToString(), Fon_Zahyou2, Pos_Zahyou2, Color.Blue);
                        }
                        for (var i = 0; i <= 27; i++)
                        {
                            Point Pos_Zahyou2 = new Point();
                            // Y0 is placed at y 2008, eight pixels above the bottom line at 2016,
                            // and each higher row label is 72 pixels further up. The x position
                            // 768 - Draw_x replaces the 771 used at scale 100.
                            Pos_Zahyou2.X = 768 - Draw_x;
                            Pos_Zahyou2.Y = 2008 - 72 * i;
                            TextRenderer.DrawText(e.Graphics, "Y" + i.ToString(), Fon_Zahyou2, Pos_Zahyou2, Color.Blue);
                        }

                        //座　　標

                        for (var i = 0; i <= 19; i++)//縦線
                        {
                            // The stub above each column keeps its scale-100 length of 9 pixels,
                            // running from y 72 up to 63.
                            e.Graphics.DrawLine(PenKeisen, 144 + 72 * i, 72, 144 + 72 * i, 63);
                        }
                        for (var i = 0; i <= 27; i++)//横線
                        {
                            // The stub right of each row is 12 pixels long, from x 1512 to 1524,
                            // the same length as at scale 100.
                            e.Graphics.DrawLine(PenKeisen, 1512, 72 + 72 * i, 1524, 72 + 72 * i);
                        }
                    }
                    #endregion
                }
                PenKeisen.Dispose();
            }

            //構造ブロック
            if (radioButton51.Checked == true)
            {
                #region 梁　　
                // First plan view, layer selected by radioButton10. Horizontal runs come from
                // x1F_Kaiko and vertical runs from y1F_Kaiko. Column 5 picks one of six styles: 1,
                // 2 and 5 use the dark gray pen, and 3, 4 and 6 use the white one. Styles 1 and 3
                // add a double cross mark at the midpoint, 2 and 4 add a single mark, and 5 and 6
                // draw a plain line. Any other value draws nothing for that row.
                if (radioButton10.Checked == true)
                {
                    int gl_sh = 0;
                    Pen PenGL1 = new Pen(Color.DarkGray, 3);
                    Pen PenGL2 = new Pen(Color.White, 3);

                    // Rows run from 1 to coun inclusive, so row 0 of ichi is never read here, and
                    // a coun of 0 skips the loop. Columns 1 to 4 hold the two end points in
                    // scale-100 pixel units, and column 5 holds the style.
                    for (int i = 1; i <= x1F_Kaiko.coun; i++)
                    {
                        x01 = x1F_Kaiko.ichi[i, 1];
                        y01 = x1F_Kaiko.ichi[i, 2];
                        x02 = x1F_Kaiko.ichi[i, 3];
                        y02 = x1F_Kaiko.ichi[i, 4];
                        gl_sh = x1F_Kaiko.ichi[i, 5];

                        // At scale 100 the line is shortened by 3 pixels at each end so it stops
                        // short of the grid crossings. For example, a run from (72, 108) to (180,
                        // 108) is drawn from x 75 to 177.
                        if (Flag.Hyouji_B == 100)
                        {
                            if (gl_sh == 1)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 3, y01 + 0, x02 - 3, y02 + 0);
                                // The mark position is x01 plus half the absolute length, using
                                // integer division. For x01 = 72 and x02 = 180 this gives 72 + 108
                                // / 2 = 126. For an odd length such as 37, it gives x01 + 18.
                                x03 = x01 + Math.Abs((x01 - x02) / 2);

                                // The two strokes sit at x03 - 2 and x03 + 3, five pixels apart,
                                // and each runs from y01 + 4 to y02 - 4. For a level run where y01
                                // equals y02, each stroke is 8 pixels tall and centred on the
                                // line.
                                e.Graphics.DrawLine(PenGL1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                                e.Graphics.DrawLine(PenGL1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                            }
                            if (gl_sh == 2)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 3, y01 + 0, x02 - 3, y02 + 0);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);

                                e.Graphics.DrawLine(PenGL1, x03, y01 + 4, x03, y02 - 4);
                            }
                            // Styles 3 and 4 repeat the shapes of 1 and 2 with the white pen. The
                            // only difference between the pairs is colour.
                            if (gl_sh == 3)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 3, y01 + 0, x02 - 3, y02 + 0);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);

                                e.Graphics.DrawLine(PenGL2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                                e.Graphics.DrawLine(PenGL2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                            }
                            if (gl_sh == 4)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 3, y01 + 0, x02 - 3, y02 + 0);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);

                                e.Graphics.DrawLine(PenGL2, x03, y01 + 4, x03, y02 - 4);
                            }
                            // Styles 5 and 6 draw only the shortened line, with no midpoint mark,
                            // in dark gray and white respectively.
                            if (gl_sh == 5)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 3, y01 + 0, x02 - 3, y02 + 0);
                            }
                            if (gl_sh == 6)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 3, y01 + 0, x02 - 3, y02 + 0);
                            }
                        }       // 100
                        // The doubling writes back into the shared fields x01..y02. This does not
                        // build up from row to row, because every row reloads them from ichi
                        // first. At this scale the end inset grows from 3 to 5 pixels, but the
                        // mark offsets of 2, 3 and 4 pixels stay the same.
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            if (gl_sh == 1)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 5, y01 + 0, x02 - 5, y02 + 0);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);

                                e.Graphics.DrawLine(PenGL1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                                e.Graphics.DrawLine(PenGL1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                            }
                            if (gl_sh == 2)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 5, y01 + 0, x02 - 5, y02 + 0);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);

                                e.Graphics.DrawLine(PenGL1, x03, y01 + 4, x03, y02 - 4);
                            }
                            if (gl_sh == 3)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 5, y01 + 0, x02 - 5, y02 + 0);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);

                                e.Graphics.DrawLine(PenGL2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                                e.Graphics.DrawLine(PenGL2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                            }
                            if (gl_sh == 4)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 5, y01 + 0, x02 - 5, y02 + 0);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);

                                e.Graphics.DrawLine(PenGL2, x03, y01 + 4, x03, y02 - 4);
                            }
                            if (gl_sh == 5)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 5, y01 + 0, x02 - 5, y02 + 0);
                            }
                            if (gl_sh == 6)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 5, y01 + 0, x02 - 5, y02 + 0);
                            }
                        }       // 200
                    }

                    // Vertical runs take their inset on y: the line runs from y01 - 3 to y02 + 3,
                    // so y01 is expected to be the lower end on screen. For y01 = 1008 and y02 =
                    // 900, the line is drawn from 1005 to 903.
                    for (int i = 1; i <= y1F_Kaiko.coun; i++)
                    {
                        x01 = y1F_Kaiko.ichi[i, 1];
                        y01 = y1F_Kaiko.ichi[i, 2];
                        x02 = y1F_Kaiko.ichi[i, 3];
                        y02 = y1F_Kaiko.ichi[i, 4];
                        gl_sh = y1F_Kaiko.ichi[i, 5];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (gl_sh == 1)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 0, y01 - 3, x02 + 0, y02 + 3);
                                // The mark height is y01 minus half the absolute length.
                                // Continuing the example, 1008 - 108 / 2 = 954.
                                y03 = y01 - Math.Abs((y01 - y02) / 2);

                                // The horizontal strokes sit at y03 - 2 and y03 + 3 and each spans
                                // 8 pixels, from x01 - 4 to x01 + 4. This is the rotated form of
                                // the marks on the horizontal runs.
                                e.Graphics.DrawLine(PenGL1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                                e.Graphics.DrawLine(PenGL1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                            }
                            if (gl_sh == 2)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 0, y01 - 3, x02 + 0, y02 + 3);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);

                                e.Graphics.DrawLine(PenGL1, x01 - 4, y03, x01 + 4, y03);
                            }
                            if (gl_sh == 3)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 0, y01 - 3, x02 + 0, y02 + 3);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);

                                e.Graphics.DrawLine(PenGL2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                                e.Graphics.DrawLine(PenGL2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                            }
                            if (gl_sh == 4)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 0, y01 - 3, x02 + 0, y02 + 3);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);

                                e.Graphics.DrawLine(PenGL2, x01 - 4, y03, x01 + 4, y03);
                            }
                            if (gl_sh == 5)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 0, y01 - 3, x02 + 0, y02 + 3);
                            }
                            if (gl_sh == 6)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 0, y01 - 3, x02 + 0, y02 + 3);
                            }
                        }       // 100
                        // The scale-200 branch for vertical runs widens the inset to 5 pixels, as
                        // the horizontal runs do, and leaves the mark geometry unchanged.
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            if (gl_sh == 1)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 0, y01 - 5, x02 + 0, y02 + 5);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);

                                e.Graphics.DrawLine(PenGL1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                                e.Graphics.DrawLine(PenGL1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                            }
                            if (gl_sh == 2)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 0, y01 - 5, x02 + 0, y02 + 5);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);

                                e.Graphics.DrawLine(PenGL1, x01 - 4, y03, x01 + 4, y03);
                            }
                            if (gl_sh == 3)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 0, y01 - 5, x02 + 0, y02 + 5);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);

                                e.Graphics.DrawLine(PenGL2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                                e.Graphics.DrawLine(PenGL2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                            }
                            if (gl_sh == 4)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 0, y01 - 5, x02 + 0, y02 + 5);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);

                                e.Graphics.DrawLine(PenGL2, x01 - 4, y03, x01 + 4, y03);
                            }
                            if (gl_sh == 5)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 0, y01 - 5, x02 + 0, y02 + 5);
                            }
                            if (gl_sh == 6)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 0, y01 - 5, x02 + 0, y02 + 5);
                            }
                        }       // 200
                    }
                    // Both pens are disposed only after both loops, because each loop uses both
                    // pens depending on the style.
                    PenGL1.Dispose();
                    PenGL2.Dispose();
                }
                #endregion

                #region 壁　
                // A second block under the same radioButton10 test draws x1F_Kabe and y1F_Kabe
                // with 5-pixel pens. Because it comes after the first block, these lines are drawn
                // over it. Styles 1 and 2 are dark gray, 3 and 4 are white, and any other value is
                // skipped; no midpoint marks are drawn here.
                if (radioButton10.Checked == true)
                {
                    int gl_sh = 0;
                    Pen PenWL1 = new Pen(Color.DarkGray, 5);
                    Pen PenWL2 = new Pen(Color.White, 5);

                    for (int i = 1; i <= x1F_Kabe.coun; i++)
                    {
                        x01 = x1F_Kabe.ichi[i, 1];
                        y01 = x1F_Kabe.ichi[i, 2];
                        x02 = x1F_Kabe.ichi[i, 3];
                        y02 = x1F_Kabe.ichi[i, 4];
                        gl_sh = x1F_Kabe.ichi[i, 5];

                        // The ends are inset by 3 pixels at scale 100 and 5 pixels at scale 200,
                        // the same as for the thinner runs. That keeps both kinds of line clear of
                        // the crossings in the same way.
                        if (Flag.Hyouji_B == 100)
                        {
                            if (gl_sh == 1 || gl_sh == 2)
                            {
                                e.Graphics.DrawLine(PenWL1, x01 + 3, y01 + 0, x02 - 3, y02 + 0);
                            }
                            if (gl_sh == 3 || gl_sh == 4)
                            {
                                e.Graphics.DrawLine(PenWL2, x01 + 3, y01 + 0, x02 - 3, y02 + 0);
                            }
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            if (gl_sh == 1 || gl_sh == 2)
                            {
                                e.Graphics.DrawLine(PenWL1, x01 + 5, y01 + 0, x02 - 5, y02 + 0);
                            }
                            if (gl_sh == 3 || gl_sh == 4)
                            {
                                e.Graphics.DrawLine(PenWL2, x01 + 5, y01 + 0, x02 - 5, y02 + 0);
                            }
                        }        // 200
                    }
                    PenWL1.Dispose();
                    PenWL2.Dispose();



                    // Vertical wall runs get their own pens of the same colours and width. They
                    // are inset on y, from y01 - 3 to y02 + 3, following the same lower-end-first
                    // rule as the vertical runs above.
                    Pen PenYL1 = new Pen(Color.DarkGray, 5);
                    Pen PenYL2 = new Pen(Color.White, 5);

                    for (int i = 1; i <= y1F_Kabe.coun; i++)
                    {
                        x01 = y1F_Kabe.ichi[i, 1];
                        y01 = y1F_Kabe.ichi[i, 2];
                        x02 = y1F_Kabe.ichi[i, 3];
                        y02 = y1F_Kabe.ichi[i, 4];
                        gl_sh = y1F_Kabe.ichi[i, 5];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (gl_sh == 1 || gl_sh == 2)
                            {
                                e.Graphics.DrawLine(PenYL1, x01 + 0, y01 - 3, x02 + 0, y02 + 3);
                            }
                            if (gl_sh == 3 || gl_sh == 4)
                            {
                                e.Graphics.DrawLine(PenYL2, x01 + 0, y01 - 3, x02 + 0, y02 + 3);
                            }
                        }       // 100
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            if (gl_sh == 1 || gl_sh == 2)
                            {
                                e.Graphics.DrawLine(PenYL1, x01 + 0, y01 - 5, x02 + 0, y02 + 5);
                            }
                            if (gl_sh == 3 || gl_sh == 4)
                            {
                                e.Graphics.DrawLine(PenYL2, x01 + 0, y01 - 5, x02 + 0, y02 + 5);
                            }
                        }        // 200
                    }
                    PenYL1.Dispose();
                    PenYL2.Dispose();

                    #region 柱
                    // F1_Hashira rows hold a point in columns 1 and 2 and a style in column 3. The
                    // coun > 0 test adds nothing, since the loop would not run for 0 anyway. Style
                    // 1 draws a small square, and style 2 draws the same square inside a circle.
                    int hashira_sh = 0;
                    Pen PenHashira = new Pen(Color.DarkGray, 2);
                    if (F1_Hashira.coun > 0)
                    {
                        for (int i = 1; i <= F1_Hashira.coun; i++)
                        {
                            x01 = F1_Hashira.ichi[i, 1];
                            y01 = F1_Hashira.ichi[i, 2];
                            hashira_sh = F1_Hashira.ichi[i, 3];

                            if (Flag.Hyouji_B == 100)
                            {
                                if (hashira_sh == 1)
                                {
                                    // DrawRectangle with width 7 covers x01 - 3 to x01 + 4, so the
                                    // square sits one pixel off centre to the right and below. The
                                    // 18-pixel circle, from x01 - 9 to x01 + 9, is centred
                                    // exactly.
                                    e.Graphics.DrawRectangle(PenHashira, x01 - 3, y01 - 3, 7, 7);
                                }
                                if (hashira_sh == 2)
                                {
                                    e.Graphics.DrawRectangle(PenHashira, x01 - 3, y01 - 3, 7, 7);
                                    e.Graphics.DrawEllipse(PenHashira, x01 - 9, y01 - 9, 18, 18);
                                }
                            }
                            if (Flag.Hyouji_B == 200)
                            {
                                // At scale 200 the doubling is done inside each style branch, so
                                // rows with any other style skip both the doubling and the
                                // drawing. The square becomes 8 pixels and the circle 19, so the
                                // markers grow only slightly while the spacing doubles.
                                if (hashira_sh == 1)
                                {
                                    x01 *= 2;
                                    y01 *= 2;
                                    e.Graphics.DrawRectangle(PenHashira, x01 - 4, y01 - 4, 8, 8);
                                }
                                if (hashira_sh == 2)
                                {
                                    x01 *= 2;
                                    y01 *= 2;
                                    e.Graphics.DrawRectangle(PenHashira, x01 - 4, y01 - 4, 8, 8);
                                    e.Graphics.DrawEllipse(PenHashira, x01 - 10, y01 - 10, 19, 19);
                                }
                            }
                        }
                    }
                    PenHashira.Dispose();
                    #endregion
                }
                #endregion

                #region 床梁・大引
                // Layer selected by radioButton8: x1F_YukaBeam and y1F_YukaBeam runs in purple,
                // then x1F_OObiki and y1F_OObiki runs with a dashed body. A horizontal run is
                // inset 6 pixels at each end and gets a 12-pixel upright bar at each inset end.
                if (radioButton8.Checked == true)
                {
                    Pen PenYuka = new Pen(Color.Purple, 3);

                    for (int i = 1; i <= x1F_YukaBeam.coun; i++)
                    {
                        x01 = x1F_YukaBeam.ichi[i, 1];
                        y01 = x1F_YukaBeam.ichi[i, 2];
                        x02 = x1F_YukaBeam.ichi[i, 3];
                        y02 = x1F_YukaBeam.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01, x02 - 6, y02);
                            // Both end bars take their y from y01, so they line up with the run
                            // only when y01 equals y02. For example, x01 = 72 and x02 = 180 give
                            // bars at x 78 and 174, each spanning y01 - 6 to y01 + 6.
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01 + 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x02 - 6, y01 + 6, x02 - 6, y01 - 6);
                        }
                        // At scale 200 only the end points are doubled. The inset and the bar
                        // half-length stay at 6 pixels, so the end bars do not grow with the
                        // drawing.
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01, x02 - 6, y02);
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01 + 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x02 - 6, y01 + 6, x02 - 6, y01 - 6);
                        }
                    }
                    // Vertical runs mirror this pattern: the body runs from y01 - 6 to y02 + 6,
                    // and horizontal bars cap both ends. Both bars take their x from x01, so they
                    // line up when x01 equals x02.
                    for (int i = 1; i <= y1F_YukaBeam.coun; i++)
                    {
                        x01 = y1F_YukaBeam.ichi[i, 1];
                        y01 = y1F_YukaBeam.ichi[i, 2];
                        x02 = y1F_YukaBeam.ichi[i, 3];
                        y02 = y1F_YukaBeam.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenYuka, x01, y01 - 6, x02, y02 + 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y01 - 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y02 + 6, x01 + 6, y02 + 6);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenYuka, x01, y01 - 6, x02, y02 + 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y01 - 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y02 + 6, x01 + 6, y02 + 6);
                        }
                    }
                    PenYuka.Dispose();

                    // Two pens of the same colour and width are created: PenOObiki2 is dashed for
                    // the body and PenOObiki1 is solid for the end bars. That way these runs
                    // differ from the ones above only by the dashed middle.
                    Pen PenOObiki1 = new Pen(Color.Purple, 3);
                    Pen PenOObiki2 = new Pen(Color.Purple, 3);
                    PenOObiki2.DashStyle = DashStyle.Dash;

                    for (int i = 1; i <= x1F_OObiki.coun; i++)
                    {
                        x01 = x1F_OObiki.ichi[i, 1];
                        y01 = x1F_OObiki.ichi[i, 2];
                        x02 = x1F_OObiki.ichi[i, 3];
                        y02 = x1F_OObiki.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenOObiki2, x01 + 6, y01, x02 - 6, y02);
                            e.Graphics.DrawLine(PenOObiki1, x01 + 6, y01 + 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenOObiki1, x02 - 6, y01 + 6, x02 - 6, y01 - 6);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenOObiki2, x01 + 6, y01, x02 - 6, y02);
                            e.Graphics.DrawLine(PenOObiki1, x01 + 6, y01 + 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenOObiki1, x02 - 6, y01 + 6, x02 - 6, y01 - 6);
                        }
                    }
                    for (int i = 1; i <= y1F_OObiki.coun; i++)
                    {
                        x01 = y1F_OObiki.ichi[i, 1];
                        y01 = y1F_OObiki.ichi[i, 2];
                        x02 = y1F_OObiki.ichi[i, 3];
                        y02 = y1F_OObiki.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenOObiki2, x01, y01 - 6, x02, y02 + 6);
                            e.Graphics.DrawLine(PenOObiki1, x01 - 6, y01 - 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenOObiki1, x01 - 6, y02 + 6, x01 + 6, y02 + 6);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenOObiki2, x01, y01 - 6, x02, y02 + 6);
                            e.Graphics.DrawLine(PenOObiki1, x01 - 6, y01 - 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenOObiki1, x01 - 6, y02 + 6, x01 + 6, y02 + 6);
                        }
                    }
                    // Both pens are disposed after both loops, since each loop uses both of them.
                    PenOObiki1.Dispose();
                    PenOObiki2.Dispose();
                }
                #endregion
            }
            // Second plan view. Its radioButton10 layer combines the thin runs, the wall runs,
            // F1_Block and F1_Hashira in one block. The thin runs use the same six styles and
            // offsets as in the first view, and the columns are drawn in IndianRed instead of dark
            // gray.
            if (radioButton52.Checked == true)
            {
                #region 梁・壁・ブロック・柱
                if (radioButton10.Checked == true)
                {
                    int gl_sh = 0;
                    Pen PenGL1 = new Pen(Color.DarkGray, 3);
                    Pen PenGL2 = new Pen(Color.White, 3);

                    // Same per-row steps as in the first view: read columns 1 to 5, shorten by 3
                    // or 5 pixels, and add midpoint marks for styles 1 to 4 at an offset derived
                    // from integer half the length.
                    for (int i = 1; i <= x1F_Kaiko.coun; i++)
                    {
                        x01 = x1F_Kaiko.ichi[i, 1];
                        y01 = x1F_Kaiko.ichi[i, 2];
                        x02 = x1F_Kaiko.ichi[i, 3];
                        y02 = x1F_Kaiko.ichi[i, 4];
                        gl_sh = x1F_Kaiko.ichi[i, 5];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (gl_sh == 1)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 3, y01, x02 - 3, y02);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);
                                e.Graphics.DrawLine(PenGL1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                                e.Graphics.DrawLine(PenGL1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                            }
                            if (gl_sh == 2)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 3, y01, x02 - 3, y02);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);
                                e.Graphics.DrawLine(PenGL1, x03, y01 + 4, x03, y02 - 4);
                            }
                            if (gl_sh == 3)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 3, y01, x02 - 3, y02);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);
                                e.Graphics.DrawLine(PenGL2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                                e.Graphics.DrawLine(PenGL2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                            }
                            if (gl_sh == 4)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 3, y01, x02 - 3, y02);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);
                                e.Graphics.DrawLine(PenGL2, x03, y01 + 4, x03, y02 - 4);
                            }
                            if (gl_sh == 5)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 3, y01, x02 - 3, y02);
                            }
                            if (gl_sh == 6)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 3, y01, x02 - 3, y02);
                            }
                        }       // 100
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            if (gl_sh == 1)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 5, y01, x02 - 5, y02);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);
                                e.Graphics.DrawLine(PenGL1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                                e.Graphics.DrawLine(PenGL1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                            }
                            if (gl_sh == 2)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 5, y01, x02 - 5, y02);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);
                                e.Graphics.DrawLine(PenGL1, x03, y01 + 4, x03, y02 - 4);
                            }
                            if (gl_sh == 3)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 5, y01, x02 - 5, y02);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);
                                e.Graphics.DrawLine(PenGL2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                                e.Graphics.DrawLine(PenGL2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                            }
                            if (gl_sh == 4)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 5, y01, x02 - 5, y02);
                                x03 = x01 + Math.Abs((x01 - x02) / 2);
                                e.Graphics.DrawLine(PenGL2, x03, y01 + 4, x03, y02 - 4);
                            }
                            if (gl_sh == 5)
                            {
                                e.Graphics.DrawLine(PenGL1, x01 + 5, y01, x02 - 5, y02);
                            }
                            if (gl_sh == 6)
                            {
                                e.Graphics.DrawLine(PenGL2, x01 + 5, y01, x02 - 5, y02);
                            }
                        }       // 200
                    }

                    // Vertical thin runs again assume y01 is the lower end. Their marks are
                    // centred at y01 minus half the absolute length and reach 4 pixels to each
                    // side of x01.
                    for (int i = 1; i <= y1F_Kaiko.coun; i++)
                    {
                        x01 = y1F_Kaiko.ichi[i, 1];
                        y01 = y1F_Kaiko.ichi[i, 2];
                        x02 = y1F_Kaiko.ichi[i, 3];
                        y02 = y1F_Kaiko.ichi[i, 4];
                        gl_sh = y1F_Kaiko.ichi[i, 5];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (gl_sh == 1)
                            {
                                e.Graphics.DrawLine(PenGL1, x01, y01 - 3, x02, y02 + 3);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);
                                e.Graphics.DrawLine(PenGL1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                                e.Graphics.DrawLine(PenGL1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                            }
                            if (gl_sh == 2)
                            {
                                e.Graphics.DrawLine(PenGL1, x01, y01 - 3, x02, y02 + 3);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);
                                e.Graphics.DrawLine(PenGL1, x01 - 4, y03, x01 + 4, y03);
                            }
                            if (gl_sh == 3)
                            {
                                e.Graphics.DrawLine(PenGL2, x01, y01 - 3, x02, y02 + 3);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);
                                e.Graphics.DrawLine(PenGL2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                                e.Graphics.DrawLine(PenGL2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                            }
                            if (gl_sh == 4)
                            {
                                e.Graphics.DrawLine(PenGL2, x01, y01 - 3, x02, y02 + 3);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);
                                e.Graphics.DrawLine(PenGL2, x01 - 4, y03, x01 + 4, y03);
                            }
                            if (gl_sh == 5)
                            {
                                e.Graphics.DrawLine(PenGL1, x01, y01 - 3, x02, y02 + 3);
                            }
                            if (gl_sh == 6)
                            {
                                e.Graphics.DrawLine(PenGL2, x01, y01 - 3, x02, y02 + 3);
                            }
                        }       // 100
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            if (gl_sh == 1)
                            {
                                e.Graphics.DrawLine(PenGL1, x01, y01 - 5, x02, y02 + 5);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);
                                e.Graphics.DrawLine(PenGL1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                                e.Graphics.DrawLine(PenGL1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                            }
                            if (gl_sh == 2)
                            {
                                e.Graphics.DrawLine(PenGL1, x01, y01 - 5, x02, y02 + 5);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);
                                e.Graphics.DrawLine(PenGL1, x01 - 4, y03, x01 + 4, y03);
                            }
                            if (gl_sh == 3)
                            {
                                e.Graphics.DrawLine(PenGL2, x01, y01 - 5, x02, y02 + 5);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);
                                e.Graphics.DrawLine(PenGL2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                                e.Graphics.DrawLine(PenGL2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                            }
                            if (gl_sh == 4)
                            {
                                e.Graphics.DrawLine(PenGL2, x01, y01 - 5, x02, y02 + 5);
                                y03 = y01 - Math.Abs((y01 - y02) / 2);
                                e.Graphics.DrawLine(PenGL2, x01 - 4, y03, x01 + 4, y03);
                            }
                            if (gl_sh == 5)
                            {
                                e.Graphics.DrawLine(PenGL1, x01, y01 - 5, x02, y02 + 5);
                            }
                            if (gl_sh == 6)
                            {
                                e.Graphics.DrawLine(PenGL2, x01, y01 - 5, x02, y02 + 5);
                            }
                        }       // 200
                    }
                    PenGL1.Dispose();
                    PenGL2.Dispose();

                    // kabe_sh plays the role of gl_sh for the wall runs of this view. It is a
                    // separate local because gl_sh is still in scope but belongs to the runs
                    // above.
                    int kabe_sh = 0;
                    Pen PenWL1 = new Pen(Color.DarkGray, 5);
                    Pen PenWL2 = new Pen(Color.White, 5);

                    // The wall runs are drawn after the thin runs, so where both share a segment
                    // the 5-pixel wall line covers the 3-pixel one.
                    for (int i = 1; i <= x1F_Kabe.coun; i++)
                    {
                        x01 = x1F_Kabe.ichi[i, 1];
                        y01 = x1F_Kabe.ichi[i, 2];
                        x02 = x1F_Kabe.ichi[i, 3];
                        y02 = x1F_Kabe.ichi[i, 4];
                        kabe_sh = x1F_Kabe.ichi[i, 5];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (kabe_sh == 1 || kabe_sh == 2)
                            {
                                e.Graphics.DrawLine(PenWL1, x01 + 3, y01, x02 - 3, y02);
                            }
                            if (kabe_sh == 3 || kabe_sh == 4)
                            {
                                e.Graphics.DrawLine(PenWL2, x01 + 3, y01, x02 - 3, y02);
                            }
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            if (kabe_sh == 1 || kabe_sh == 2)
                            {
                                e.Graphics.DrawLine(PenWL1, x01 + 5, y01, x02 - 5, y02);
                            }
                            if (kabe_sh == 3 || kabe_sh == 4)
                            {
                                e.Graphics.DrawLine(PenWL2, x01 + 5, y01, x02 - 5, y02);
                            }
                        }
                    }
                    PenWL1.Dispose();
                    PenWL2.Dispose();

                    Pen PenYL1 = new Pen(Color.DarkGray, 5);
                    Pen PenYL2 = new Pen(Color.White, 5);

                    // Vertical wall runs use the y inset of 3 or 5 pixels and skip styles outside
                    // 1 to 4, as in the first view.
                    for (int i = 1; i <= y1F_Kabe.coun; i++)
                    {
                        x01 = y1F_Kabe.ichi[i, 1];
                        y01 = y1F_Kabe.ichi[i, 2];
                        x02 = y1F_Kabe.ichi[i, 3];
                        y02 = y1F_Kabe.ichi[i, 4];
                        kabe_sh = y1F_Kabe.ichi[i, 5];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (kabe_sh == 1 || kabe_sh == 2)
                            {
                                e.Graphics.DrawLine(PenYL1, x01, y01 - 3, x02, y02 + 3);
                            }
                            if (kabe_sh == 3 || kabe_sh == 4)
                            {
                                e.Graphics.DrawLine(PenYL2, x01, y01 - 3, x02, y02 + 3);
                            }
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;

                            if (kabe_sh == 1 || kabe_sh == 2)
                            {
                                e.Graphics.DrawLine(PenYL1, x01, y01 - 5, x02, y02 + 5);
                            }
                            if (kabe_sh == 3 || kabe_sh == 4)
                            {
                                e.Graphics.DrawLine(PenYL2, x01, y01 - 5, x02, y02 + 5);
                            }
                        }
                    }
                    PenYL1.Dispose();
                    PenYL2.Dispose();

                    // F1_Block rows give two corners, and each row is drawn as the two diagonals
                    // of that rectangle, forming an X. For corners (72, 72) and (108, 108), the
                    // lines run from 72,72 to 108,108 and from 72,108 to 108,72.
                    Pen PenBlock = new Pen(Color.LightCoral, 2);

                    for (int i = 1; i <= F1_Block.coun; i++)
                    {
                        x01 = F1_Block.ichi[i, 1];
                        y01 = F1_Block.ichi[i, 2];
                        x02 = F1_Block.ichi[i, 3];
                        y02 = F1_Block.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenBlock, x01, y01, x02, y02);
                            e.Graphics.DrawLine(PenBlock, x01, y02, x02, y01);
                        }
                        // At scale 200 the corners are doubled and the same two diagonals are
                        // drawn, so the X keeps its shape at twice the size.
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenBlock, x01, y01, x02, y02);
                            e.Graphics.DrawLine(PenBlock, x01, y02, x02, y01);
                        }
                    }
                    PenBlock.Dispose();

                    int hashira_sh = 0;
                    // This view draws the columns in IndianRed and after the blocks, so a column
                    // marker at a block corner sits on top of the block's lines.
                    Pen PenHashira = new Pen(Color.IndianRed, 2);
                    if (F1_Hashira.coun > 0)
                    {
                        for (int i = 1; i <= F1_Hashira.coun; i++)
                        {
                            x01 = F1_Hashira.ichi[i, 1];
                            y01 = F1_Hashira.ichi[i, 2];
                            hashira_sh = F1_Hashira.ichi[i, 3];

                            if (Flag.Hyouji_B == 100)
                            {
                                if (hashira_sh == 1)
                                {
                                    e.Graphics.DrawRectangle(PenHashira, x01 - 3, y01 - 3, 7, 7);
                                }
                                if (hashira_sh == 2)
                                {
                                    e.Graphics.DrawRectangle(PenHashira, x01 - 3, y01 - 3, 7, 7);
                                    e.Graphics.DrawEllipse(PenHashira, x01 - 9, y01 - 9, 18, 18);
                                }
                            }
                            if (Flag.Hyouji_B == 200)
                            {
                                if (hashira_sh == 1)
                                {
                                    x01 *= 2;
                                    y01 *= 2;
                                    e.Graphics.DrawRectangle(PenHashira, x01 - 4, y01 - 4, 8, 8);
                                }
                                if (hashira_sh == 2)
                                {
                                    x01 *= 2;
                                    y01 *= 2;
                                    e.Graphics.DrawRectangle(PenHashira, x01 - 4, y01 - 4, 8, 8);
                                    e.Graphics.DrawEllipse(PenHashira, x01 - 10, y01 - 10, 19, 19);
                                }
                            }
                        }
                    }
                    PenHashira.Dispose();
                }
                #endregion

                #region 床梁・大引
                // The radioButton8 layer of this view draws the same shapes as in the first view
                // in dark gray. PenYuka also draws the solid end bars of the x1F_OObiki and
                // y1F_OObiki runs, so it must stay alive until both of those loops finish.
                if (radioButton8.Checked == true)
                {
                    Pen PenYuka = new Pen(Color.DarkGray, 3);

                    for (int i = 1; i <= x1F_YukaBeam.coun; i++)
                    {
                        x01 = x1F_YukaBeam.ichi[i, 1];
                        y01 = x1F_YukaBeam.ichi[i, 2];
                        x02 = x1F_YukaBeam.ichi[i, 3];
                        y02 = x1F_YukaBeam.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01, x02 - 6, y02);
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01 + 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x02 - 6, y01 + 6, x02 - 6, y01 - 6);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01, x02 - 6, y02);
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01 + 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x02 - 6, y01 + 6, x02 - 6, y01 - 6);
                        }
                    }
                    for (int i = 1; i <= y1F_YukaBeam.coun; i++)
                    {
                        x01 = y1F_YukaBeam.ichi[i, 1];
                        y01 = y1F_YukaBeam.ichi[i, 2];
                        x02 = y1F_YukaBeam.ichi[i, 3];
                        y02 = y1F_YukaBeam.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenYuka, x01, y01 - 6, x02, y02 + 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y01 - 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y02 + 6, x01 + 6, y02 + 6);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenYuka, x01, y01 - 6, x02, y02 + 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y01 - 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y02 + 6, x01 + 6, y02 + 6);
                        }
                    }

                    // Only the body of these runs uses the dashed pen. The end bars borrow the
                    // solid PenYuka, which is why PenYuka and PenOObiki are disposed together
                    // after the last loop.
                    Pen PenOObiki = new Pen(Color.DarkGray, 3);
                    PenOObiki.DashStyle = DashStyle.Dash;

                    for (int i = 1; i <= x1F_OObiki.coun; i++)
                    {
                        x01 = x1F_OObiki.ichi[i, 1];
                        y01 = x1F_OObiki.ichi[i, 2];
                        x02 = x1F_OObiki.ichi[i, 3];
                        y02 = x1F_OObiki.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenOObiki, x01 + 6, y01, x02 - 6, y02);
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01 + 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x02 - 6, y01 + 6, x02 - 6, y01 - 6);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenOObiki, x01 + 6, y01, x02 - 6, y02);
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01 + 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x02 - 6, y01 + 6, x02 - 6, y01 - 6);
                        }
                    }
                    for (int i = 1; i <= y1F_OObiki.coun; i++)
                    {
                        x01 = y1F_OObiki.ichi[i, 1];
                        y01 = y1F_OObiki.ichi[i, 2];
                        x02 = y1F_OObiki.ichi[i, 3];
                        y02 = y1F_OObiki.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenOObiki, x01, y01 - 6, x02, y02 + 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y01 - 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y02 + 6, x01 + 6, y02 + 6);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenOObiki, x01, y01 - 6, x02, y02 + 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y01 - 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y02 + 6, x01 + 6, y02 + 6);
                        }
                    }
                    PenYuka.Dispose();
                    PenOObiki.Dispose();
                }
                #endregion

                #region 地中梁
                // Layer selected by radioButton6. xGL_YukaBeam and yGL_YukaBeam rows are drawn as
                // filled gray bands edged by two black lines, each with a letter label on a small
                // light square near its middle. The font and three brushes are shared by both
                // loops.
                if (radioButton6.Checked == true)
                {
                    Pen PenBeam = new Pen(Color.Black, 1);
                    Font Fon_Shubetsu = new Font("MS Pゴシック", 9);
                    SolidBrush SB_Black = new SolidBrush(Color.Black);
                    SolidBrush SB_Gray = new SolidBrush(Color.Gray);
                    SolidBrush SB_Gainsboro = new SolidBrush(Color.Gainsboro);

                    for (int i = 1; i <= xGL_YukaBeam.coun; i++)
                    {
                        x01 = xGL_YukaBeam.ichi[i, 1];
                        y01 = xGL_YukaBeam.ichi[i, 2];
                        x02 = xGL_YukaBeam.ichi[i, 3];
                        y02 = xGL_YukaBeam.ichi[i, 4];
                        // Column 5 is copied into the shared Shubetsu field, and the switch turns
                        // it into the label text.
                        Shubetsu = xGL_YukaBeam.ichi[i, 5];

                        // Values 1 to 5 map to the letters A to E. Any other value leaves
                        // Str_Shubetsu unchanged, so the label repeats the text from the previous
                        // row or from earlier code.
                        switch (Shubetsu)
                        {
                            case 1:
                                Str_Shubetsu = "A";
                                break;
                            case 2:
                                Str_Shubetsu = "B";
                                break;
                            case 3:
                                Str_Shubetsu = "C";
                                break;
                            case 4:
                                Str_Shubetsu = "D";
                                break;
                            case 5:
                                Str_Shubetsu = "E";
                                break;
                        }

                        if (Flag.Hyouji_B == 100)
                        {
                            // The band is 6 pixels tall and starts 5 pixels past x01 with width
                            // x02 - x01 - 9. For x01 = 72 and x02 = 180, it spans x 77 to 175,
                            // matching the two edge lines drawn from 77 to 175 at y01 - 2 and y01
                            // + 3.
                            e.Graphics.FillRectangle(SB_Gray, x01 + 5, y01 - 2, x02 - x01 - 9, 6);
                            e.Graphics.DrawLine(PenBeam, x01 + 5, y01 - 2, x02 - 5, y02 - 2);
                            e.Graphics.DrawLine(PenBeam, x01 + 5, y01 + 3, x02 - 5, y02 + 3);
                            // The label square is placed at the integer midpoint and hangs below
                            // the band, from y01 + 4 to y01 + 16. The text is drawn 2 pixels
                            // higher, at y01 + 2, so it sits a little above the square's top edge.
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.FillRectangle(SB_Gainsboro, x03, y01 + 4, 12, 12);
                            e.Graphics.DrawString(Str_Shubetsu, Fon_Shubetsu, SB_Black, x03, y01 + 2);
                        }
                        // At scale 200 only the end points are doubled. The band thickness, the
                        // insets and the 12-pixel label square keep their scale-100 sizes.
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.FillRectangle(SB_Gray, x01 + 5, y01 - 2, x02 - x01 - 9, 6);
                            e.Graphics.DrawLine(PenBeam, x01 + 5, y01 - 2, x02 - 5, y02 - 2);
                            e.Graphics.DrawLine(PenBeam, x01 + 5, y01 + 3, x02 - 5, y02 + 3);
                            x03 = x01 + Math.Abs((x01 - x02) / 2);
                            e.Graphics.FillRectangle(SB_Gainsboro, x03, y01 + 4, 12, 12);
                            e.Graphics.DrawString(Str_Shubetsu, Fon_Shubetsu, SB_Black, x03, y01 + 2);
                        }
                    }
                    // Vertical bands run upward from y02 + 5 with height y01 - y02 - 9, so y01
                    // must be the larger screen value. For y01 = 1008 and y02 = 900 the fill
                    // covers 905 to 1003, and any row with y01 - y02 below 9 gives a non-positive
                    // height.
                    for (int i = 1; i <= yGL_YukaBeam.coun; i++)
                    {
                        x01 = yGL_YukaBeam.ichi[i, 1];
                        y01 = yGL_YukaBeam.ichi[i, 2];
                        x02 = yGL_YukaBeam.ichi[i, 3];
                        y02 = yGL_YukaBeam.ichi[i, 4];
                        Shubetsu = yGL_YukaBeam.ichi[i, 5];

                        switch (Shubetsu)
                        {
                            case 1:
                                Str_Shubetsu = "A";
                                break;
                            case 2:
                                Str_Shubetsu = "B";
                                break;
                            case 3:
                                Str_Shubetsu = "C";
                                break;
                            case 4:
                                Str_Shubetsu = "D";
                                break;
                            case 5:
                                Str_Shubetsu = "E";
                                break;
                        }

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.FillRectangle(SB_Gray, x01 - 2, y02 + 5, 6, y01 - y02 - 9);
                            e.Graphics.DrawLine(PenBeam, x01 - 2, y01 - 5, x02 - 2, y02 + 5);
                            e.Graphics.DrawLine(PenBeam, x01 + 3, y01 - 5, x02 + 3, y02 + 5);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            // On vertical bands the label square sits 5 pixels to the right of the
                            // line and 14 pixels above the midpoint, so the letter stays clear of
                            // the band.
                            e.Graphics.FillRectangle(SB_Gainsboro, x01 + 5, y03 - 14, 12, 12);
                            e.Graphics.DrawString(Str_Shubetsu, Fon_Shubetsu, SB_Black, x01 + 5, y03 - 16);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            // In this scale-200 branch the vertical band uses a height of y01 -
                            // y02 - 10, and its edge lines are inset 6 pixels instead of 5, unlike
                            // the horizontal scale-200 branch, which keeps 9 and 5.
                            e.Graphics.FillRectangle(SB_Gray, x01 - 2, y02 + 5, 6, y01 - y02 - 10);
                            e.Graphics.DrawLine(PenBeam, x01 - 2, y01 - 6, x02 - 2, y02 + 6);
                            e.Graphics.DrawLine(PenBeam, x01 + 3, y01 - 6, x02 + 3, y02 + 6);
                            y03 = y01 - Math.Abs((y01 - y02) / 2);
                            e.Graphics.FillRectangle(SB_Gainsboro, x01 + 5, y03 - 14, 12, 12);
                            e.Graphics.DrawString(Str_Shubetsu, Fon_Shubetsu, SB_Black, x01 + 5, y03 - 16);
                        }
                    }
                    // Only the pen and the three brushes are disposed here; Fon_Shubetsu is
                    // created above but not disposed in this block.
                    SB_Black.Dispose();
                    SB_Gray.Dispose();
                    SB_Gainsboro.Dispose();
                    PenBeam.Dispose();
                }
                #endregion

                #region 束石
                // The same radioButton6 test also draws GL_Tsukaishi as point markers, using
                // column 5 as the style and ignoring columns 3 and 4. Style 1 is a 12-pixel plus
                // sign. Styles 2 to 5 are light filled boxes outlined in navy: 2 and 4 are wide, 3
                // and 5 are tall. Any other style draws nothing.
                if (radioButton6.Checked == true)
                {
                    Pen PenTsuka = new Pen(Color.Navy, 3);
                    SolidBrush SB_Tsuka = new SolidBrush(Color.Gainsboro);

                    for (int i = 1; i <= GL_Tsukaishi.coun; i++)
                    {
                        x01 = GL_Tsukaishi.ichi[i, 1];
                        y01 = GL_Tsukaishi.ichi[i, 2];
                        Shubetsu = GL_Tsukaishi.ichi[i, 5];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (Shubetsu == 1)
                            {
                                e.Graphics.DrawLine(PenTsuka, x01 - 6, y01, x01 + 6, y01);
                                e.Graphics.DrawLine(PenTsuka, x01, y01 + 6, x01, y01 - 6);
                            }
                            if (Shubetsu == 2)
                            {
                                // Style 2 fills a 24 by 8 box centred on the point, draws its two
                                // short ends and one diagonal across it. Style 3 is the same shape
                                // turned upright.
                                e.Graphics.FillRectangle(SB_Tsuka, x01 - 12, y01 - 4, 24, 8);
                                e.Graphics.DrawLine(PenTsuka, x01 - 12, y01 - 4, x01 - 12, y01 + 4);
                                e.Graphics.DrawLine(PenTsuka, x01 + 12, y01 - 4, x01 + 12, y01 + 4);
                                e.Graphics.DrawLine(PenTsuka, x01 - 12, y01 + 4, x01 + 12, y01 - 4);
                            }
                            if (Shubetsu == 3)
                            {
                                e.Graphics.FillRectangle(SB_Tsuka, x01 - 4, y01 - 12, 8, 24);
                                e.Graphics.DrawLine(PenTsuka, x01 - 4, y01 + 12, x01 + 4, y01 + 12);
                                e.Graphics.DrawLine(PenTsuka, x01 - 4, y01 - 12, x01 + 4, y01 - 12);
                                e.Graphics.DrawLine(PenTsuka, x01 + 4, y01 + 12, x01 - 4, y01 - 12);
                            }
                            if (Shubetsu == 4)
                            {
                                // Style 4 draws an 18 by 8 box with end strokes and a middle line
                                // along its length. Style 5 is the same shape upright at 9 by 18.
                                e.Graphics.FillRectangle(SB_Tsuka, x01 - 9, y01 - 4, 18, 8);
                                e.Graphics.DrawLine(PenTsuka, x01 - 9, y01 - 4, x01 - 9, y01 + 5);
                                e.Graphics.DrawLine(PenTsuka, x01 + 9, y01 - 4, x01 + 9, y01 + 5);
                                e.Graphics.DrawLine(PenTsuka, x01 - 9, y01, x01 + 9, y01);
                            }
                            if (Shubetsu == 5)
                            {
                                e.Graphics.FillRectangle(SB_Tsuka, x01 - 4, y01 - 9, 9, 18);
                                e.Graphics.DrawLine(PenTsuka, x01 - 4, y01 - 9, x01 + 5, y01 - 9);
                                e.Graphics.DrawLine(PenTsuka, x01 - 4, y01 + 9, x01 + 5, y01 + 9);
                                e.Graphics.DrawLine(PenTsuka, x01, y01 + 9, x01, y01 - 9);
                            }
                        }
                        // At scale 200 only the long dimension of each marker doubles, 24 to 48
                        // and 18 to 36, while the short side stays near 8 or 9 pixels. The style 1
                        // plus sign keeps its 12-pixel size.
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;

                            if (Shubetsu == 1)
                            {
                                e.Graphics.DrawLine(PenTsuka, x01 - 6, y01, x01 + 6, y01);
                                e.Graphics.DrawLine(PenTsuka, x01, y01 + 6, x01, y01 - 6);
                            }
                            if (Shubetsu == 2)
                            {
                                e.Graphics.FillRectangle(SB_Tsuka, x01 - 24, y01 - 4, 48, 8);
                                e.Graphics.DrawLine(PenTsuka, x01 - 24, y01 - 4, x01 - 24, y01 + 4);
                                e.Graphics.DrawLine(PenTsuka, x01 + 24, y01 - 4, x01 + 24, y01 + 4);
                                e.Graphics.DrawLine(PenTsuka, x01 - 24, y01 + 4, x01 + 24, y01 - 4);
                            }
                            if (Shubetsu == 3)
                            {
                                e.Graphics.FillRectangle(SB_Tsuka, x01 - 4, y01 - 24, 8, 48);
                                e.Graphics.DrawLine(PenTsuka, x01 - 4, y01 + 24, x01 + 4, y01 + 24);
                                e.Graphics.DrawLine(PenTsuka, x01 - 4, y01 - 24, x01 + 4, y01 - 24);
                                e.Graphics.DrawLine(PenTsuka, x01 + 4, y01 + 24, x01 - 4, y01 - 24);
                            }
                            if (Shubetsu == 4)
                            {
                                e.Graphics.FillRectangle(SB_Tsuka, x01 - 18, y01 - 4, 36, 9);
                                e.Graphics.DrawLine(PenTsuka, x01 - 18, y01 - 4, x01 - 18, y01 + 5);
                                e.Graphics.DrawLine(PenTsuka, x01 + 18, y01 - 4, x01 + 18, y01 + 5);
                                e.Graphics.DrawLine(PenTsuka, x01 - 18, y01, x01 + 18, y01);
                            }
                            if (Shubetsu == 5)
                            {
                                e.Graphics.FillRectangle(SB_Tsuka, x01 - 4, y01 - 18, 9, 36);
                                e.Graphics.DrawLine(PenTsuka, x01 - 4, y01 - 18, x01 + 5, y01 - 18);
                                e.Graphics.DrawLine(PenTsuka, x01 - 4, y01 + 18, x01 + 5, y01 + 18);
                                e.Graphics.DrawLine(PenTsuka, x01, y01 + 18, x01, y01 - 18);
                            }
                        }
                    }
                    PenTsuka.Dispose();
                    SB_Tsuka.Dispose();
                }
                #endregion

                #region アンカーボルト
                // Layer selected by radioButton12: GL_ABolt points styled by column 5. Style 1 is
                // a red dot inside a white ring, and style 2 is a red dot on a lime square. The
                // dot is filled after the square, so it appears on top.
                if (radioButton12.Checked == true)
                {
                    Pen PenBolt1 = new Pen(Color.White, 2);
                    Pen PenBolt2 = new Pen(Color.Lime, 2);
                    SolidBrush SB_Red = new SolidBrush(Color.Red);
                    SolidBrush SB_Lime = new SolidBrush(Color.Lime);

                    for (int i = 1; i <= GL_ABolt.coun; i++)
                    {
                        x01 = GL_ABolt.ichi[i, 1];
                        y01 = GL_ABolt.ichi[i, 2];
                        Shubetsu = GL_ABolt.ichi[i, 5];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (Shubetsu == 1)
                            {
                                // The red dot is 6 pixels across, from x01 - 3 to x01 + 3, and the
                                // ring is 8 pixels across. Since both are centred on the point,
                                // the ring encloses the dot with a one-pixel margin.
                                e.Graphics.FillEllipse(SB_Red, x01 - 3, y01 - 3, 6, 6);
                                e.Graphics.DrawEllipse(PenBolt1, x01 - 4, y01 - 4, 8, 8);
                            }
                            if (Shubetsu == 2)
                            {
                                e.Graphics.FillRectangle(SB_Lime, x01 - 5, y01 - 5, 11, 11);
                                e.Graphics.FillEllipse(SB_Red, x01 - 3, y01 - 3, 6, 6);
                            }
                        }
                        // At scale 200 the point is doubled but the marker sizes stay the same.
                        // The markers therefore keep their size while the spacing between them
                        // doubles.
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;

                            if (Shubetsu == 1)
                            {
                                e.Graphics.FillEllipse(SB_Red, x01 - 3, y01 - 3, 6, 6);
                                e.Graphics.DrawEllipse(PenBolt1, x01 - 4, y01 - 4, 8, 8);
                            }
                            if (Shubetsu == 2)
                            {
                                e.Graphics.FillRectangle(SB_Lime, x01 - 5, y01 - 5, 11, 11);
                                e.Graphics.FillEllipse(SB_Red, x01 - 3, y01 - 3, 6, 6);
                            }
                        }
                    }
                    PenBolt1.Dispose();
                    PenBolt2.Dispose();
                    SB_Red.Dispose();
                    SB_Lime.Dispose();
                }
                #endregion

                #region 梁データ
                // Again gated by radioButton6, an information box appears only while drawFlag is
                // false and HariData.onof is 1. It is drawn at HariData.x and HariData.y plus
                // fixed offsets, and those coordinates are not scaled by Flag.Hyouji_B.
                if (radioButton6.Checked == true)
                {
                    SolidBrush SB_Hari = new SolidBrush(Color.Gainsboro);
                    SolidBrush SB_Moji = new SolidBrush(Color.Black);
                    Font Fon_Hari = new Font("MS Pゴシック", 9);
                    string Str_Shukin = "";
                    string Str_Strap = "";

                    if (drawFlag == false && HariData.onof == 1)
                    {
                        // The box is 90 by 36 pixels and starts 6 pixels right of and 18 pixels
                        // below the HariData point. Its two text lines sit at y + 21 and y + 33,
                        // 12 pixels apart.
                        e.Graphics.FillRectangle(SB_Hari, HariData.x + 6, HariData.y + 18, 90, 36);

                        // Tekkin values 1 to 5 select a fixed text for the first line. Any other
                        // value leaves Str_Shukin empty, so that line stays blank.
                        if (HariData.Tekkin == 1)
                        {
                            Str_Shukin = "主筋：1-D13";
                        }
                        if (HariData.Tekkin == 2)
                        {
                            Str_Shukin = "主筋：2-D13段";
                        }
                        if (HariData.Tekkin == 3)
                        {
                            Str_Shukin = "主筋：2-D13複";
                        }
                        if (HariData.Tekkin == 4)
                        {
                            Str_Shukin = "主筋：3-D13複";
                        }
                        if (HariData.Tekkin == 5)
                        {
                            Str_Shukin = "主筋：4-D13複";
                        }
                        e.Graphics.DrawString(Str_Shukin, Fon_Hari, SB_Moji, HariData.x + 9, HariData.y + 21);

                        // Strap values 1 to 6 select the second line in the same way. Any other
                        // value leaves it empty, so only the gray box and the first line show.
                        if (HariData.Strap == 1)
                        {
                            Str_Strap = "str@D10@300";
                        }
                        if (HariData.Strap == 2)
                        {
                            Str_Strap = "str@D10@250";
                        }
                        if (HariData.Strap == 3)
                        {
                            Str_Strap = "str@D10@200";
                        }
                        if (HariData.Strap == 4)
                        {
                            Str_Strap = "str@D10@150";
                        }
                        if (HariData.Strap == 5)
                        {
                            Str_Strap = "str@D10@100";
                        }
                        if (HariData.Strap == 6)
                        {
                            Str_Strap = "str@D10@75";
                        }
                        e.Graphics.DrawString(Str_Strap, Fon_Hari, SB_Moji, HariData.x + 9, HariData.y + 33);
                    }
                }
                #endregion
            }
            // Third plan view. Its radioButton6 layer draws xGL_YukaBeam and yGL_YukaBeam as plain
            // silver bands, without labels or edge lines, and ignores column 5.
            if (radioButton53.Checked == true)
            {
                #region 地中梁
                if (radioButton6.Checked == true)
                {
                    SolidBrush SB_Silver = new SolidBrush(Color.Silver);

                    for (int i = 1; i <= xGL_YukaBeam.coun; i++)
                    {
                        x01 = xGL_YukaBeam.ichi[i, 1];
                        y01 = xGL_YukaBeam.ichi[i, 2];
                        x02 = xGL_YukaBeam.ichi[i, 3];
                        y02 = xGL_YukaBeam.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            // The horizontal band starts 3 pixels past x01 and is x02 - x01 - 6
                            // wide. For x01 = 72 and x02 = 180 it covers x 75 to 176, centred on
                            // the run.
                            e.Graphics.FillRectangle(SB_Silver, x01 + 3, y01 - 2, x02 - x01 - 6, 6);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.FillRectangle(SB_Silver, x01 + 3, y01 - 2, x02 - x01 - 6, 6);
                        }
                    }
                    for (int i = 1; i <= yGL_YukaBeam.coun; i++)
                    {
                        x01 = yGL_YukaBeam.ichi[i, 1];
                        y01 = yGL_YukaBeam.ichi[i, 2];
                        x02 = yGL_YukaBeam.ichi[i, 3];
                        y02 = yGL_YukaBeam.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            // The vertical band starts at y02 + 3 with height y01 - y02 - 4, so it
                            // reaches to one pixel short of y01. For y01 = 1008 and y02 = 900 it
                            // covers y 903 to 1006.
                            e.Graphics.FillRectangle(SB_Silver, x01 - 2, y02 + 3, 6, y01 - y02 - 4);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.FillRectangle(SB_Silver, x01 - 2, y02 + 3, 6, y01 - y02 - 4);
                        }
                    }
                    SB_Silver.Dispose();
                }
                #endregion

                #region 床梁・大引
                // Same shapes as the other views' radioButton8 layers, in plain gray. PenYuka
                // again draws the OObiki end bars, so it is disposed only after all four loops.
                if (radioButton8.Checked == true)
                {
                    Pen PenYuka = new Pen(Color.Gray, 3);

                    for (int i = 1; i <= x1F_YukaBeam.coun; i++)
                    {
                        x01 = x1F_YukaBeam.ichi[i, 1];
                        y01 = x1F_YukaBeam.ichi[i, 2];
                        x02 = x1F_YukaBeam.ichi[i, 3];
                        y02 = x1F_YukaBeam.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01, x02 - 6, y02);
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01 + 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x02 - 6, y01 + 6, x02 - 6, y01 - 6);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01, x02 - 6, y02);
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01 + 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x02 - 6, y01 + 6, x02 - 6, y01 - 6);
                        }
                    }
                    for (int i = 1; i <= y1F_YukaBeam.coun; i++)
                    {
                        x01 = y1F_YukaBeam.ichi[i, 1];
                        y01 = y1F_YukaBeam.ichi[i, 2];
                        x02 = y1F_YukaBeam.ichi[i, 3];
                        y02 = y1F_YukaBeam.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenYuka, x01, y01 - 6, x02, y02 + 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y01 - 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y02 + 6, x01 + 6, y02 + 6);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenYuka, x01, y01 - 6, x02, y02 + 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y01 - 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y02 + 6, x01 + 6, y02 + 6);
                        }
                    }

                    Pen PenOObiki = new Pen(Color.Gray, 3);
                    PenOObiki.DashStyle = DashStyle.Dash;

                    for (int i = 1; i <= x1F_OObiki.coun; i++)
                    {
                        x01 = x1F_OObiki.ichi[i, 1];
                        y01 = x1F_OObiki.ichi[i, 2];
                        x02 = x1F_OObiki.ichi[i, 3];
                        y02 = x1F_OObiki.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenOObiki, x01 + 6, y01, x02 - 6, y02);
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01 + 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x02 - 6, y01 + 6, x02 - 6, y01 - 6);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenOObiki, x01 + 6, y01, x02 - 6, y02);
                            e.Graphics.DrawLine(PenYuka, x01 + 6, y01 + 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x02 - 6, y01 + 6, x02 - 6, y01 - 6);
                        }
                    }
                    for (int i = 1; i <= y1F_OObiki.coun; i++)
                    {
                        x01 = y1F_OObiki.ichi[i, 1];
                        y01 = y1F_OObiki.ichi[i, 2];
                        x02 = y1F_OObiki.ichi[i, 3];
                        y02 = y1F_OObiki.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenOObiki, x01, y01 - 6, x02, y02 + 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y01 - 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y02 + 6, x01 + 6, y02 + 6);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenOObiki, x01, y01 - 6, x02, y02 + 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y01 - 6, x01 + 6, y01 - 6);
                            e.Graphics.DrawLine(PenYuka, x01 - 6, y02 + 6, x01 + 6, y02 + 6);
                        }
                    }
                    PenYuka.Dispose();
                    PenOObiki.Dispose();
                }
                #endregion

                #region 梁・壁・柱・ブロック
                // The radioButton10 layer of this view draws every record the same way, whatever
                // its style column. The shared fields are first set to 0, and each loop then
                // reloads them from its own table.
                if (radioButton10.Checked == true)
                {
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;

                    // Thin runs use one 2-pixel gray pen with the usual 3 or 5 pixel insets.
                    // Column 5 is never read, so the six styles and midpoint marks of the other
                    // views do not appear.
                    Pen PenKaiko = new Pen(Color.Gray, 2);

                    for (int i = 1; i <= x1F_Kaiko.coun; i++)
                    {
                        x01 = x1F_Kaiko.ichi[i, 1];
                        y01 = x1F_Kaiko.ichi[i, 2];
                        x02 = x1F_Kaiko.ichi[i, 3];
                        y02 = x1F_Kaiko.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenKaiko, x01 + 3, y01, x02 - 3, y02);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenKaiko, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                    for (int i = 1; i <= y1F_Kaiko.coun; i++)
                    {
                        x01 = y1F_Kaiko.ichi[i, 1];
                        y01 = y1F_Kaiko.ichi[i, 2];
                        x02 = y1F_Kaiko.ichi[i, 3];
                        y02 = y1F_Kaiko.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenKaiko, x01, y01 - 3, x02, y02 + 3);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenKaiko, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                    PenKaiko.Dispose();

                    // All wall runs use one 4-pixel gray pen. Column 5 is not read, so rows whose
                    // style other views skip are drawn here too.
                    Pen PenKabe = new Pen(Color.Gray, 4);

                    for (int i = 1; i <= x1F_Kabe.coun; i++)
                    {
                        x01 = x1F_Kabe.ichi[i, 1];
                        y01 = x1F_Kabe.ichi[i, 2];
                        x02 = x1F_Kabe.ichi[i, 3];
                        y02 = x1F_Kabe.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenKabe, x01 + 3, y01, x02 - 3, y02);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenKabe, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                    for (int i = 1; i <= y1F_Kabe.coun; i++)
                    {
                        x01 = y1F_Kabe.ichi[i, 1];
                        y01 = y1F_Kabe.ichi[i, 2];
                        x02 = y1F_Kabe.ichi[i, 3];
                        y02 = y1F_Kabe.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenKabe, x01, y01 - 3, x02, y02 + 3);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenKabe, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                    PenKabe.Dispose();

                    // Every F1_Hashira row gets the same small square. Column 3 is not read, so no
                    // circle is drawn and the style does not affect this view.
                    Pen PenHashira = new Pen(Color.IndianRed, 2);
                    if (F1_Hashira.coun > 0)
                    {
                        for (int i = 1; i <= F1_Hashira.coun; i++)
                        {
                            x01 = F1_Hashira.ichi[i, 1];
                            y01 = F1_Hashira.ichi[i, 2];

                            if (Flag.Hyouji_B == 100)
                            {
                                e.Graphics.DrawRectangle(PenHashira, x01 - 3, y01 - 3, 7, 7);
                            }
                            if (Flag.Hyouji_B == 200)
                            {
                                x01 *= 2;
                                y01 *= 2;
                                e.Graphics.DrawRectangle(PenHashira, x01 - 4, y01 - 4, 8, 8);
                            }
                        }
                    }
                    PenHashira.Dispose();

                    // Blocks are drawn last in this view, as diagonal crosses in LightCoral, so
                    // they sit over the walls and columns.
                    Pen PenBlock = new Pen(Color.LightCoral, 2);

                    for (int i = 1; i <= F1_Block.coun; i++)
                    {
                        x01 = F1_Block.ichi[i, 1];
                        y01 = F1_Block.ichi[i, 2];
                        x02 = F1_Block.ichi[i, 3];
                        y02 = F1_Block.ichi[i, 4];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawLine(PenBlock, x01, y01, x02, y02);
                            e.Graphics.DrawLine(PenBlock, x01, y02, x02, y01);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.DrawLine(PenBlock, x01, y01, x02, y02);
                            e.Graphics.DrawLine(PenBlock, x01, y02, x02, y01);
                        }
                    }
                    PenBlock.Dispose();
                }
                #endregion
            }
            // A second test of radioButton53 follows, so its layers paint over everything the
            // block above drew. The radioButton4 and radioButton5 layers are drawn only in this
            // view.
            if (radioButton53.Checked == true)
            {
                #region 布基礎
                if (radioButton4.Checked == true)
                {
                    // Layer selected by radioButton4. Nuno_Henshin and then Nuno_Houraku are
                    // called before xBase_1 and yBase_1 are read, on every paint of this layer.
                    // Flag.Base is set to 1 each time as well.
                    Pen PenNuno = new Pen(Color.Black, 2);
                    Pen PenHashi = new Pen(Color.Gainsboro, 2);
                    Pen PenKabe = new Pen(Color.DarkGray, 5);
                    Font Fon_Nuno = new Font("MS Pゴシック", 9);
                    SolidBrush SB_Gainsboro = new SolidBrush(Color.Gainsboro);
                    SolidBrush SB_Black = new SolidBrush(Color.Black);

                    Nuno_Henshin();
                    Nuno_Houraku();
                    Flag.Base = 1;

                    // Reads all rows from 1 to 100, not a coun. Each xBase_1 row can hold two
                    // horizontal lines: column 6 gives the y, and columns 7 and 8 the x range, of
                    // the first line; columns 9, 10 and 11 give the same for the second. A line is
                    // drawn only when its y is above 0.
                    for (int i = 1; i <= 100; i++)
                    {
                        int bangou = xBase_1.ichi[i, 5];
                        int sen1_y = xBase_1.ichi[i, 6];
                        int sen1_x1 = xBase_1.ichi[i, 7];
                        int sen1_x2 = xBase_1.ichi[i, 8];
                        int sen2_y = xBase_1.ichi[i, 9];
                        int sen2_x1 = xBase_1.ichi[i, 10];
                        int sen2_x2 = xBase_1.ichi[i, 11];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (sen1_y > 0)
                            {
                                e.Graphics.DrawLine(PenNuno, sen1_x1, sen1_y, sen1_x2, sen1_y);
                            }
                            if (sen2_y > 0)
                            {
                                e.Graphics.DrawLine(PenNuno, sen2_x1, sen2_y, sen2_x2, sen2_y);
                            }
                            // The number from column 5 is drawn 18 pixels right of and 15 pixels
                            // above the first line's start, whether or not that line was drawn. A
                            // row of zeros puts a "0" at (18, -15), above the visible area.
                            e.Graphics.DrawString(bangou.ToString(), Fon_Nuno, SB_Black, sen1_x1 + 18, sen1_y - 15);
                        }
                        // At scale 200 the local copies are doubled before drawing. The label
                        // offsets of 18 and 15 pixels stay the same, and the test on y is applied
                        // after doubling, which gives the same result because doubling keeps the
                        // sign.
                        if (Flag.Hyouji_B == 200)
                        {
                            sen1_x1 *= 2;
                            sen1_y *= 2;
                            sen1_x2 *= 2;
                            y02 *= 2;
                            sen2_x1 *= 2;
                            sen2_y *= 2;
                            sen2_x2 *= 2;

                            if (sen1_y > 0)
                            {
                                e.Graphics.DrawLine(PenNuno, sen1_x1, sen1_y, sen1_x2, sen1_y);
                            }
                            if (sen2_y > 0)
                            {
                                e.Graphics.DrawLine(PenNuno, sen2_x1, sen2_y, sen2_x2, sen2_y);
                            }
                            e.Graphics.DrawString(bangou.ToString(), Fon_Nuno, SB_Black, sen1_x1 + 18, sen1_y - 15);
                        }
                    }
                    // yBase_1 rows describe vertical lines the same way: column 6 gives the x, and
                    // columns 7 and 8 the y range, of the first line, and columns 9 to 11 describe
                    // the second. A line is drawn only when its x is above 0. No number label is
                    // drawn for these rows.
                    for (int i = 1; i <= 100; i++)
                    {
                        int sen1_x = yBase_1.ichi[i, 6];
                        int sen1_y1 = yBase_1.ichi[i, 7];
                        int sen1_y2 = yBase_1.ichi[i, 8];
                        int sen2_x = yBase_1.ichi[i, 9];
                        int sen2_y1 = yBase_1.ichi[i, 10];
                        int sen2_y2 = yBase_1.ichi[i, 11];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (sen1_x > 0)
                            {
                                e.Graphics.DrawLine(PenNuno, sen1_x, sen1_y1, sen1_x, sen1_y2);
                            }
                            if (sen2_x > 0)
                            {
                                e.Graphics.DrawLine(PenNuno, sen2_x, sen2_y1, sen2_x, sen2_y2);
                            }
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            sen1_x *= 2;
                            sen1_y1 *= 2;
                            x02 *= 2;
                            sen1_y2 *= 2;
                            sen2_x *= 2;
                            sen2_y1 *= 2;
                            sen2_y2 *= 2;

                            if (sen1_x > 0)
                            {
                                e.Graphics.DrawLine(PenNuno, sen1_x, sen1_y1, sen1_x, sen1_y2);
                            }
                            if (sen2_x > 0)
                            {
                                e.Graphics.DrawLine(PenNuno, sen2_x, sen2_y1, sen2_x, sen2_y2);
                            }
                        }
                    }
                    // End strokes for horizontal rows: flags in columns 12 and 13 equal to 1 draw
                    // a light gray line at the start x (column 7) or end x (column 8). Each stroke
                    // runs from the first line's y in column 6 to the second line's y in column 9.
                    // For y values 300 and 312, each stroke is 12 pixels long.
                    for (int i = 1; i <= 100; i++)
                    {
                        int hashi_y1 = xBase_1.ichi[i, 6];
                        int hashi_x1 = xBase_1.ichi[i, 7];
                        int hashi_x2 = xBase_1.ichi[i, 8];
                        int hashi_y2 = xBase_1.ichi[i, 9];
                        int hashi_flag1 = xBase_1.ichi[i, 12];
                        int hashi_flag2 = xBase_1.ichi[i, 13];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (hashi_flag1 == 1)
                            {
                                e.Graphics.DrawLine(PenHashi, hashi_x1, hashi_y1, hashi_x1, hashi_y2);
                            }
                            if (hashi_flag2 == 1)
                            {
                                e.Graphics.DrawLine(PenHashi, hashi_x2, hashi_y1, hashi_x2, hashi_y2);
                            }
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            hashi_x1 *= 2;
                            hashi_y1 *= 2;
                            hashi_x2 *= 2;
                            y02 *= 2;
                            hashi_y2 *= 2;

                            if (hashi_flag1 == 1)
                            {
                                e.Graphics.DrawLine(PenHashi, hashi_x1, hashi_y1, hashi_x1, hashi_y2);
                            }
                            if (hashi_flag2 == 1)
                            {
                                e.Graphics.DrawLine(PenHashi, hashi_x2, hashi_y1, hashi_x2, hashi_y2);
                            }
                        }
                    }
                    // End strokes for vertical rows: flag 1 in column 12 draws a horizontal stroke
                    // at the y from column 8, and flag 1 in column 13 draws one at the y from
                    // column 7. Both span from the x in column 6 to the x in column 9, which joins
                    // the two parallel lines.
                    for (int i = 1; i <= 100; i++)
                    {
                        int hashi_x1 = yBase_1.ichi[i, 6];
                        int hashi_y1 = yBase_1.ichi[i, 7];
                        int hashi_y2 = yBase_1.ichi[i, 8];
                        int hashi_x2 = yBase_1.ichi[i, 9];
                        int hashi_flag1 = yBase_1.ichi[i, 12];
                        int hashi_flag2 = yBase_1.ichi[i, 13];

                        if (Flag.Hyouji_B == 100)
                        {
                            if (hashi_flag1 == 1)
                            {
                                e.Graphics.DrawLine(PenHashi, hashi_x1, hashi_y2, hashi_x2, hashi_y2);
                            }
                            if (hashi_flag2 == 1)
                            {
                                e.Graphics.DrawLine(PenHashi, hashi_x1, hashi_y1, hashi_x2, hashi_y1);
                            }
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            hashi_x1 *= 2;
                            hashi_y1 *= 2;
                            x02 *= 2;
                            hashi_y2 *= 2;
                            hashi_x2 *= 2;

                            if (hashi_flag1 == 1)
                            {
                                e.Graphics.DrawLine(PenHashi, hashi_x1, hashi_y2, hashi_x2, hashi_y2);
                            }
                            if (hashi_flag2 == 1)
                            {
                                e.Graphics.DrawLine(PenHashi, hashi_x1, hashi_y1, hashi_x2, hashi_y1);
                            }
                        }
                    }

                    // When Flag.Kisokeishiki is 2, a fixed note is written below the grid. At
                    // scale 100 it goes at (72, 1080), and at scale 200 at (144, 2160), which is
                    // the same point doubled. Both lie inside the box heights set for each scale.
                    if (Flag.Kisokeishiki == 2)
                    {
                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.DrawString("注）布基礎は直交基礎から直交基礎まで通しで入力します。", Fon_Nuno, SB_Black, 72, 1080);
                        }
                        if (Flag.Hyouji_B == 200)
                        {
                            e.Graphics.DrawString("注）布基礎は直交基礎から直交基礎まで通しで入力します。", Fon_Nuno, SB_Black, 144, 2160);
                        }
                    }
                    PenNuno.Dispose();
                    PenHashi.Dispose();
                    PenKabe.Dispose();
                    SB_Gainsboro.Dispose();
                    SB_Black.Dispose();
                }
                #endregion

                #region べた基礎
                // Layer selected by radioButton5. GL_Beta rows 1 to coun first get sequence
                // numbers 1 to coun in column 0, written into the table itself, so each paint
                // renumbers the rows. An exchange sort then orders the rows by that column.
                if (radioButton5.Checked == true)
                {
                    int bangou = 0;
                    int[] temp = new int[7];

                    for (int i = 1; i <= GL_Beta.coun; i++)
                    {
                        bangou++;
                        GL_Beta.ichi[i, 0] = bangou;
                    }
                    // For each pair i < j, the sort swaps columns 0 to 6 of the two rows through
                    // temp when row i's number is larger and row j's is positive. temp has 7 slots
                    // to match those columns.
                    for (int i = 1; i <= GL_Beta.coun - 1; i++)
                    {
                        for (int j = i + 1; j <= GL_Beta.coun; j++)
                        {
                            if (GL_Beta.ichi[i, 0] > GL_Beta.ichi[j, 0] && GL_Beta.ichi[j, 0] > 0)
                            {
                                for (int k = 0; k <= 6; k++)
                                {
                                    temp[k] = GL_Beta.ichi[i, k];
                                    GL_Beta.ichi[i, k] = GL_Beta.ichi[j, k];
                                    GL_Beta.ichi[j, k] = temp[k];
                                }
                            }
                        }
                    }

                    // Each row is drawn as a silver filled rectangle from corner (x01, y01) to
                    // (x02, y02), outlined in 4-pixel gray. The label has the form
                    // Fs<number>(<column 5>), so number 2 with column 5 equal to 150 reads
                    // Fs2(150). It is drawn 3 pixels in from the left edge and 18 pixels above the
                    // lower edge.
                    int no = 0;
                    Pen PenBeta = new Pen(Color.Gray, 4);
                    Font Fon_Beta = new Font("MS Pゴシック", 9);
                    SolidBrush SB_Silver = new SolidBrush(Color.Silver);
                    SolidBrush SB_Black = new SolidBrush(Color.Black);

                    for (int i = 1; i <= GL_Beta.coun; i++)
                    {
                        no = GL_Beta.ichi[i, 0];
                        x01 = GL_Beta.ichi[i, 1];
                        y01 = GL_Beta.ichi[i, 2];
                        x02 = GL_Beta.ichi[i, 3];
                        y02 = GL_Beta.ichi[i, 4];
                        Shubetsu = GL_Beta.ichi[i, 5];

                        if (Flag.Hyouji_B == 100)
                        {
                            e.Graphics.FillRectangle(SB_Silver, x01, y01, x02 - x01, y02 - y01);
                            e.Graphics.DrawRectangle(PenBeta, x01, y01, x02 - x01, y02 - y01);
                            e.Graphics.DrawString("Fs" + no.ToString() + "(" + Shubetsu.ToString() + ")", Fon_Beta, SB_Black, x01 + 3, y02 - 18);
                        }
                        // At scale 200 the corners are doubled and the fill, outline and label are
                        // drawn the same way. The label keeps its 3 and 18 pixel offsets from the
                        // doubled corners.
                        if (Flag.Hyouji_B == 200)
                        {
                            x01 *= 2;
                            y01 *= 2;
                            x02 *= 2;
                            y02 *= 2;
                            e.Graphics.FillRectangle(SB_Silver, x01, y01, x02 - x01, y02 - y01);
                            e.Graphics.DrawRectangle(PenBeta, x01, y01, x02 - x01, y02 - y01);
                            e.Graphics.DrawString("Fs" + no.ToString() + "(" + Shubetsu.ToString() + ")", Fon_Beta, SB_Black, x01 + 3, y02 - 18);
                        }
                    }
                    // Flag.Base is set to 1 here too, after the rectangles, so both this layer and
                    // the radioButton4 layer leave the same flag value.
                    Flag.Base = 1;

                    // This note sits at the same spot as the radioButton4 note, (72, 1080) or
                    // (144, 2160). It is drawn whenever this layer is on, whatever
                    // Flag.Kisokeishiki is.
                    if (Flag.Hyouji_B == 100)
                    {
                        e.Graphics.DrawString("注）一つの1階構造ブロックに一つの底盤を入力します。", Fon_Beta, SB_Black, 72, 1080);
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        e.Graphics.DrawString("注）一つの1階構造ブロックに一つの底盤を入力します。", Fon_Beta, SB_Black, 144, 2160);
                    }
                    PenBeta.Dispose();
                    SB_Silver.Dispose();
                    SB_Black.Dispose();
                }
                #endregion
            }

            #region 断　　面　べた基礎
            // Section view selected by radioButton54. Diagrams are drawn at fixed pixel positions,
            // with no scaling by Flag.Hyouji_B and no link to the grid. This block draws the
            // sections used when Flag.Kisokeishiki is 1: five outlines in a column at x 180 spaced
            // 270 pixels apart, then slab sections at x 540.
            if (radioButton54.Checked == true)
            {
                Pen PenAka = new Pen(Color.IndianRed, 4);
                Pen PenSen = new Pen(Color.Black, 2);
                Pen PenHasen = new Pen(Color.Black, 2);
                PenHasen.DashStyle = DashStyle.Dash;
                Pen PenGL = new Pen(Color.Black, 5);
                Font Fon_Dan = new Font("MS Pゴシック", 9);
                SolidBrush SB_Moji = new SolidBrush(Color.Black);
                SolidBrush SB_Waku = new SolidBrush(Color.Gainsboro);
                SolidBrush SB_Aka = new SolidBrush(Color.IndianRed);
                Point Pos = new Point();

                // Each diagram reads three values from F1.Ippan with int.Parse, which throws a
                // FormatException on text that is not a whole number and so stops the rest of the
                // paint. The three values are only printed as dimension text, so the drawn shape
                // stays fixed whatever numbers are stored.
                if (Flag.Kisokeishiki == 1)
                {
                    Pos.X = 180;
                    Pos.Y = 720;
                    int Dan_Haba = int.Parse(F1.Ippan[89]);
                    int Dan_Ue = int.Parse(F1.Ippan[90]);
                    int Dan_Shita = int.Parse(F1.Ippan[91]);

                    // The solid outline traces a stem 34 pixels wide rising 80 pixels above Pos,
                    // then a base below it. Tracing from (180, 720): up to 640, across to 214,
                    // down to 720, right to 320, then along the bottom at 750 back to 244. From
                    // there it slopes down to (214, 780), runs left to 180 and back up to Pos.
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X, Pos.Y - 80);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 80, Pos.X + 34, Pos.Y - 80);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 80, Pos.X + 34, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y, Pos.X + 140, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X + 140, Pos.Y + 30, Pos.X + 64, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X + 64, Pos.Y + 30, Pos.X + 34, Pos.Y + 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y + 60, Pos.X, Pos.Y + 60);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 60, Pos.X, Pos.Y);
                    // A 5-pixel line runs 60 pixels left from Pos to mark ground level, with a
                    // small downward triangle under the "GL" text, 50 pixels left of Pos.
                    e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                    e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                    // The bar is drawn as one path: a short upright stroke and a half arc at the
                    // top, a long vertical at x + 12 down to y + 38, an arc, a diagonal up to (44,
                    // 19), a quarter arc, then a horizontal at y + 16 out to x + 120. The small X
                    // marks near the top and bottom corners are drawn with pairs of crossing
                    // 6-pixel lines.
                    e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y - 56, Pos.X + 22, Pos.Y - 64);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y - 69, 10, 10, 180, 180);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y - 64, Pos.X + 12, Pos.Y + 38);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 33, 10, 10, 45, 135);
                    e.Graphics.DrawLine(PenSen, Pos.X + 20, Pos.Y + 43, Pos.X + 44, Pos.Y + 19);
                    e.Graphics.DrawArc(PenSen, Pos.X + 42, Pos.Y + 16, 10, 10, 225, 45);
                    e.Graphics.DrawLine(PenSen, Pos.X + 47, Pos.Y + 16, Pos.X + 120, Pos.Y + 16);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 67, Pos.X + 20, Pos.Y - 61);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 61, Pos.X + 20, Pos.Y - 67);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 35, Pos.X + 20, Pos.Y + 41);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 41, Pos.X + 20, Pos.Y + 35);
                    // A vertical dimension line at x - 96 has ticks at the stem top, at Pos and at
                    // the base bottom, each ringed by a 4-pixel circle. Dan_Ue is printed on a
                    // light box between the first two ticks, and Dan_Shita between the last two.
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y - 80, Pos.X - 72, Pos.Y - 80);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 60, Pos.X - 72, Pos.Y + 60);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 60, Pos.X - 96, Pos.Y - 80);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y - 48, 36, 16);
                    e.Graphics.DrawString(Dan_Ue.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y - 48);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 20, 36, 16);
                    e.Graphics.DrawString(Dan_Shita.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 20);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 82, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 58, 4, 4);
                    // A width dimension 128 pixels above Pos spans the 34-pixel stem, with end
                    // circles, and Dan_Haba is printed above it at y - 144.
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 116, Pos.X, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 128, Pos.X + 34, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 128, Pos.X + 34, Pos.Y - 116);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 2, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X + 32, Pos.Y - 130, 4, 4);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X + 6, Pos.Y - 144, 36, 16);
                    e.Graphics.DrawString(Dan_Haba.ToString(), Fon_Dan, SB_Moji, Pos.X + 6, Pos.Y - 144);
                    // Two 60-pixel circles frame the upper and lower bar corners, and each has a
                    // leader line ending at a fixed text label. A third leader runs from the bar
                    // to its own fixed label.
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y - 94, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y - 84, Pos.X + 68, Pos.Y - 114);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y - 114, Pos.X + 80, Pos.Y - 114);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y - 123);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y + 13, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y + 63, Pos.X + 68, Pos.Y + 93);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y + 93, Pos.X + 80, Pos.Y + 93);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y + 84);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y - 2, Pos.X + 60, Pos.Y - 50);
                    e.Graphics.DrawLine(PenSen, Pos.X + 60, Pos.Y - 50, Pos.X + 72, Pos.Y - 50);
                    e.Graphics.DrawString("D10@200", Fon_Dan, SB_Moji, Pos.X + 78, Pos.Y - 59);
                    e.Graphics.DrawString("べた基礎梁Ａ", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 84);
                }
                // The second diagram, at y 990, reads entries 92 to 94. Its solid stem rises only
                // 60 pixels, and the top 20 pixels are drawn dashed. The bar, marks and dimensions
                // move down by 20 to match.
                if (Flag.Kisokeishiki == 1)
                {
                    Pos.X = 180;
                    Pos.Y = 990;
                    int Dan_Haba = int.Parse(F1.Ippan[92]);
                    int Dan_Ue = int.Parse(F1.Ippan[93]);
                    int Dan_Shita = int.Parse(F1.Ippan[94]);

                    e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 60, Pos.X, Pos.Y - 80);
                    e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 80, Pos.X + 34, Pos.Y - 80);
                    e.Graphics.DrawLine(PenHasen, Pos.X + 34, Pos.Y - 80, Pos.X + 34, Pos.Y - 60);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X, Pos.Y - 60);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 60, Pos.X + 34, Pos.Y - 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 60, Pos.X + 34, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y, Pos.X + 140, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X + 140, Pos.Y + 30, Pos.X + 64, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X + 64, Pos.Y + 30, Pos.X + 34, Pos.Y + 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y + 60, Pos.X, Pos.Y + 60);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 60, Pos.X, Pos.Y);
                    e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                    e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                    e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y - 36, Pos.X + 22, Pos.Y - 44);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y - 49, 10, 10, 180, 180);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y - 44, Pos.X + 12, Pos.Y + 38);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 33, 10, 10, 45, 135);
                    e.Graphics.DrawLine(PenSen, Pos.X + 20, Pos.Y + 43, Pos.X + 44, Pos.Y + 19);
                    e.Graphics.DrawArc(PenSen, Pos.X + 42, Pos.Y + 16, 10, 10, 225, 45);
                    e.Graphics.DrawLine(PenSen, Pos.X + 47, Pos.Y + 16, Pos.X + 120, Pos.Y + 16);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 47, Pos.X + 20, Pos.Y - 41);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 41, Pos.X + 20, Pos.Y - 47);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 35, Pos.X + 20, Pos.Y + 41);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 41, Pos.X + 20, Pos.Y + 35);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y - 60, Pos.X - 72, Pos.Y - 60);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 60, Pos.X - 72, Pos.Y + 60);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 60, Pos.X - 96, Pos.Y - 60);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y - 48, 36, 16);
                    e.Graphics.DrawString(Dan_Ue.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y - 48);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 20, 36, 16);
                    e.Graphics.DrawString(Dan_Shita.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 20);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 62, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 58, 4, 4);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 116, Pos.X, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 128, Pos.X + 34, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 128, Pos.X + 34, Pos.Y - 116);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 2, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X + 32, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawString(Dan_Haba.ToString(), Fon_Dan, SB_Moji, Pos.X + 6, Pos.Y - 144);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y - 94, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y - 84, Pos.X + 68, Pos.Y - 114);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y - 114, Pos.X + 80, Pos.Y - 114);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y - 123);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y + 13, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y + 63, Pos.X + 68, Pos.Y + 93);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y + 93, Pos.X + 80, Pos.Y + 93);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y + 84);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y - 2, Pos.X + 60, Pos.Y - 50);
                    e.Graphics.DrawLine(PenSen, Pos.X + 60, Pos.Y - 50, Pos.X + 72, Pos.Y - 50);
                    e.Graphics.DrawString("D10@200", Fon_Dan, SB_Moji, Pos.X + 78, Pos.Y - 59);
                    e.Graphics.DrawString("べた基礎梁Ｂ", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 84);
                }
                // The third diagram, at y 1260, reads entries 95 to 97. The solid stem is 40
                // pixels with 40 dashed above it. Across the five diagrams the solid part shrinks
                // 80, 60, 40, 20, 0 while the dashed outline always reaches 80.
                if (Flag.Kisokeishiki == 1)
                {
                    Pos.X = 180;
                    Pos.Y = 1260;
                    int Dan_Haba = int.Parse(F1.Ippan[95]);
                    int Dan_Ue = int.Parse(F1.Ippan[96]);
                    int Dan_Shita = int.Parse(F1.Ippan[97]);

                    e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 40, Pos.X, Pos.Y - 80);
                    e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 80, Pos.X + 34, Pos.Y - 80);
                    e.Graphics.DrawLine(PenHasen, Pos.X + 34, Pos.Y - 80, Pos.X + 34, Pos.Y - 40);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X, Pos.Y - 40);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 40, Pos.X + 34, Pos.Y - 40);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 40, Pos.X + 34, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y, Pos.X + 140, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X + 140, Pos.Y + 30, Pos.X + 64, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X + 64, Pos.Y + 30, Pos.X + 34, Pos.Y + 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y + 60, Pos.X, Pos.Y + 60);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 60, Pos.X, Pos.Y);
                    e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                    e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                    e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y - 16, Pos.X + 22, Pos.Y - 24);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y - 29, 10, 10, 180, 180);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y - 24, Pos.X + 12, Pos.Y + 38);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 33, 10, 10, 45, 135);
                    e.Graphics.DrawLine(PenSen, Pos.X + 20, Pos.Y + 43, Pos.X + 44, Pos.Y + 19);
                    e.Graphics.DrawArc(PenSen, Pos.X + 42, Pos.Y + 16, 10, 10, 225, 45);
                    e.Graphics.DrawLine(PenSen, Pos.X + 47, Pos.Y + 16, Pos.X + 120, Pos.Y + 16);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 27, Pos.X + 20, Pos.Y - 21);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 21, Pos.X + 20, Pos.Y - 27);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 35, Pos.X + 20, Pos.Y + 41);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 41, Pos.X + 20, Pos.Y + 35);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y - 40, Pos.X - 72, Pos.Y - 40);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 60, Pos.X - 72, Pos.Y + 60);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 60, Pos.X - 96, Pos.Y - 40);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y - 28, 36, 16);
                    e.Graphics.DrawString(Dan_Ue.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y - 28);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 20, 36, 16);
                    e.Graphics.DrawString(Dan_Shita.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 20);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 42, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 58, 4, 4);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 116, Pos.X, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 128, Pos.X + 34, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 128, Pos.X + 34, Pos.Y - 116);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 2, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X + 32, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawString(Dan_Haba.ToString(), Fon_Dan, SB_Moji, Pos.X + 6, Pos.Y - 144);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y - 64, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y - 54, Pos.X + 68, Pos.Y - 84);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y - 84, Pos.X + 80, Pos.Y - 84);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y - 93);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y + 13, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y + 63, Pos.X + 68, Pos.Y + 93);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y + 93, Pos.X + 80, Pos.Y + 93);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y + 84);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y + 18, Pos.X + 60, Pos.Y - 30);
                    e.Graphics.DrawLine(PenSen, Pos.X + 60, Pos.Y - 30, Pos.X + 72, Pos.Y - 30);
                    e.Graphics.DrawString("D10@200", Fon_Dan, SB_Moji, Pos.X + 78, Pos.Y - 39);
                    e.Graphics.DrawString("べた基礎梁Ｃ", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 84);
                }
                // The fourth diagram, at y 1530, reads entries 98 to 100. Here the solid stem is
                // 20 pixels and the dashed part 60.
                if (Flag.Kisokeishiki == 1)
                {
                    Pos.X = 180;
                    Pos.Y = 1530;
                    int Dan_Haba = int.Parse(F1.Ippan[98]);
                    int Dan_Ue = int.Parse(F1.Ippan[99]);
                    int Dan_Shita = int.Parse(F1.Ippan[100]);

                    e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 20, Pos.X, Pos.Y - 80);
                    e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 80, Pos.X + 34, Pos.Y - 80);
                    e.Graphics.DrawLine(PenHasen, Pos.X + 34, Pos.Y - 80, Pos.X + 34, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 20, Pos.X + 34, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 20, Pos.X + 34, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y, Pos.X + 140, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X + 140, Pos.Y + 30, Pos.X + 64, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X + 64, Pos.Y + 30, Pos.X + 34, Pos.Y + 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y + 60, Pos.X, Pos.Y + 60);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 60, Pos.X, Pos.Y);
                    e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                    e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                    e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y + 4, Pos.X + 22, Pos.Y - 4);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y - 9, 10, 10, 180, 180);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y - 4, Pos.X + 12, Pos.Y + 38);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 33, 10, 10, 45, 135);
                    e.Graphics.DrawLine(PenSen, Pos.X + 20, Pos.Y + 43, Pos.X + 44, Pos.Y + 19);
                    e.Graphics.DrawArc(PenSen, Pos.X + 42, Pos.Y + 16, 10, 10, 225, 45);
                    e.Graphics.DrawLine(PenSen, Pos.X + 47, Pos.Y + 16, Pos.X + 120, Pos.Y + 16);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 7, Pos.X + 20, Pos.Y - 1);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 1, Pos.X + 20, Pos.Y - 7);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 35, Pos.X + 20, Pos.Y + 41);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 41, Pos.X + 20, Pos.Y + 35);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y - 20, Pos.X - 72, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 60, Pos.X - 72, Pos.Y + 60);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 60, Pos.X - 96, Pos.Y - 20);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y - 38, 36, 16);
                    e.Graphics.DrawString(Dan_Ue.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y - 38);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 20, 36, 16);
                    e.Graphics.DrawString(Dan_Shita.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 20);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 22, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 58, 4, 4);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 116, Pos.X, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 128, Pos.X + 34, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 128, Pos.X + 34, Pos.Y - 116);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 2, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X + 32, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawString(Dan_Haba.ToString(), Fon_Dan, SB_Moji, Pos.X + 6, Pos.Y - 144);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y - 44, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y - 34, Pos.X + 68, Pos.Y - 64);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y - 64, Pos.X + 80, Pos.Y - 64);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y - 73);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y + 13, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y + 63, Pos.X + 68, Pos.Y + 93);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y + 93, Pos.X + 80, Pos.Y + 93);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y + 83);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y + 28, Pos.X + 60, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X + 60, Pos.Y - 20, Pos.X + 72, Pos.Y - 20);
                    e.Graphics.DrawString("D10@200", Fon_Dan, SB_Moji, Pos.X + 78, Pos.Y - 29);
                    e.Graphics.DrawString("べた基礎梁Ｄ", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 84);
                }
                // The fifth diagram, at y 1800, reads entries 101 to 103. Here Dan_Haba also
                // chooses the shape: 170 or less, including exactly 170, takes the first form, and
                // anything larger takes the second.
                if (Flag.Kisokeishiki == 1)
                {
                    Pos.X = 180;
                    Pos.Y = 1800;
                    int Dan_Haba = int.Parse(F1.Ippan[101]);
                    int Dan_Ue = int.Parse(F1.Ippan[102]);
                    int Dan_Shita = int.Parse(F1.Ippan[103]);

                    // In the first form the whole stem is dashed and the base keeps its 34-pixel
                    // section. Only Dan_Shita is shown on the vertical dimension, and the width
                    // dimension is raised to y - 113.
                    if (Dan_Haba <= 170)
                    {
                        e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y, Pos.X, Pos.Y - 80);
                        e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 80, Pos.X + 34, Pos.Y - 80);
                        e.Graphics.DrawLine(PenHasen, Pos.X + 34, Pos.Y - 80, Pos.X + 34, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X + 140, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X + 140, Pos.Y + 30, Pos.X + 64, Pos.Y + 30);
                        e.Graphics.DrawLine(PenSen, Pos.X + 64, Pos.Y + 30, Pos.X + 34, Pos.Y + 60);
                        e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y + 60, Pos.X, Pos.Y + 60);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 60, Pos.X, Pos.Y);
                        e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                        e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                        e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                        e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                        e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y + 24, Pos.X + 22, Pos.Y + 16);
                        e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 11, 10, 10, 180, 180);
                        e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y + 16, Pos.X + 12, Pos.Y + 38);
                        e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 33, 10, 10, 45, 135);
                        e.Graphics.DrawLine(PenSen, Pos.X + 20, Pos.Y + 43, Pos.X + 44, Pos.Y + 19);
                        e.Graphics.DrawArc(PenSen, Pos.X + 42, Pos.Y + 16, 10, 10, 225, 45);
                        e.Graphics.DrawLine(PenSen, Pos.X + 47, Pos.Y + 16, Pos.X + 120, Pos.Y + 16);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 13, Pos.X + 20, Pos.Y + 19);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 19, Pos.X + 20, Pos.Y + 13);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 35, Pos.X + 20, Pos.Y + 41);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 41, Pos.X + 20, Pos.Y + 35);
                        e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 60, Pos.X - 72, Pos.Y + 60);
                        e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 60, Pos.X - 96, Pos.Y);
                        e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 20, 36, 16);
                        e.Graphics.DrawString(Dan_Shita.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 20);
                        e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                        e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 58, 4, 4);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 103, Pos.X, Pos.Y - 113);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 113, Pos.X + 34, Pos.Y - 113);
                        e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 103, Pos.X + 34, Pos.Y - 113);
                        e.Graphics.DrawEllipse(PenSen, Pos.X - 2, Pos.Y - 115, 4, 4);
                        e.Graphics.DrawEllipse(PenSen, Pos.X + 32, Pos.Y - 115, 4, 4);
                        e.Graphics.DrawString(Dan_Haba.ToString(), Fon_Dan, SB_Moji, Pos.X + 6, Pos.Y - 129);
                        e.Graphics.DrawEllipse(PenSen, Pos.X + 2, Pos.Y + 1, 30, 30);
                        e.Graphics.DrawLine(PenSen, Pos.X + 27, Pos.Y + 6, Pos.X + 68, Pos.Y - 35);
                        e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y - 35, Pos.X + 80, Pos.Y - 35);
                        e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y - 43);
                        e.Graphics.DrawEllipse(PenSen, Pos.X + 2, Pos.Y + 28, 30, 30);
                        e.Graphics.DrawLine(PenSen, Pos.X + 27, Pos.Y + 52, Pos.X + 68, Pos.Y + 93);
                        e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y + 93, Pos.X + 80, Pos.Y + 93);
                        e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 96, Pos.Y + 84);
                        e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y + 22, Pos.X - 59, Pos.Y + 93);
                        e.Graphics.DrawLine(PenSen, Pos.X - 59, Pos.Y + 93, Pos.X - 43, Pos.Y + 93);
                        e.Graphics.DrawString("D10@150", Fon_Dan, SB_Moji, Pos.X - 37, Pos.Y + 84);
                        e.Graphics.DrawString("べた基礎梁Ｅ", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 108);
                    }
                    // In the form for values above 170 the base widens: the slope starts at x + 80
                    // instead of 64, and the width dimension spans 50 pixels. The bar becomes a
                    // closed loop of four straight lines and four quarter arcs with an X mark in
                    // each corner.
                    if (Dan_Haba > 170)
                    {
                        e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y, Pos.X, Pos.Y - 80);
                        e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 80, Pos.X + 34, Pos.Y - 80);
                        e.Graphics.DrawLine(PenHasen, Pos.X + 34, Pos.Y - 80, Pos.X + 34, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X + 140, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X + 140, Pos.Y + 30, Pos.X + 80, Pos.Y + 30);
                        e.Graphics.DrawLine(PenSen, Pos.X + 80, Pos.Y + 30, Pos.X + 50, Pos.Y + 60);
                        e.Graphics.DrawLine(PenSen, Pos.X + 50, Pos.Y + 60, Pos.X, Pos.Y + 60);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 60, Pos.X, Pos.Y);
                        e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                        e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                        e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                        e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                        e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y + 41, Pos.X + 12, Pos.Y + 13);
                        e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 8, 10, 10, 180, 90);
                        e.Graphics.DrawLine(PenSen, Pos.X + 17, Pos.Y + 8, Pos.X + 41, Pos.Y + 8);
                        e.Graphics.DrawArc(PenSen, Pos.X + 36, Pos.Y + 8, 10, 10, 270, 90);
                        e.Graphics.DrawLine(PenSen, Pos.X + 46, Pos.Y + 13, Pos.X + 46, Pos.Y + 41);
                        e.Graphics.DrawArc(PenSen, Pos.X + 36, Pos.Y + 36, 10, 10, 0, 90);
                        e.Graphics.DrawLine(PenSen, Pos.X + 41, Pos.Y + 46, Pos.X + 17, Pos.Y + 46);
                        e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 36, 10, 10, 90, 90);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 9, Pos.X + 20, Pos.Y + 15);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 15, Pos.X + 20, Pos.Y + 9);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 38, Pos.X + 20, Pos.Y + 44);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 44, Pos.X + 20, Pos.Y + 38);
                        e.Graphics.DrawLine(PenSen, Pos.X + 39, Pos.Y + 9, Pos.X + 45, Pos.Y + 15);
                        e.Graphics.DrawLine(PenSen, Pos.X + 39, Pos.Y + 15, Pos.X + 45, Pos.Y + 9);
                        e.Graphics.DrawLine(PenSen, Pos.X + 39, Pos.Y + 38, Pos.X + 45, Pos.Y + 44);
                        e.Graphics.DrawLine(PenSen, Pos.X + 39, Pos.Y + 44, Pos.X + 45, Pos.Y + 38);
                        e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 60, Pos.X - 72, Pos.Y + 60);
                        e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 60, Pos.X - 96, Pos.Y);
                        e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 20, 36, 16);
                        e.Graphics.DrawString(Dan_Shita.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 20);
                        e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                        e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 58, 4, 4);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 103, Pos.X, Pos.Y - 113);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 113, Pos.X + 50, Pos.Y - 113);
                        e.Graphics.DrawLine(PenSen, Pos.X + 50, Pos.Y - 103, Pos.X + 50, Pos.Y - 113);
                        e.Graphics.DrawEllipse(PenSen, Pos.X - 2, Pos.Y - 115, 4, 4);
                        e.Graphics.DrawEllipse(PenSen, Pos.X + 48, Pos.Y - 115, 4, 4);
                        e.Graphics.DrawString(Dan_Haba.ToString(), Fon_Dan, SB_Moji, Pos.X + 6, Pos.Y - 129);
                        e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y + 22, Pos.X - 59, Pos.Y + 93);
                        e.Graphics.DrawLine(PenSen, Pos.X - 59, Pos.Y + 93, Pos.X - 43, Pos.Y + 93);
                        e.Graphics.DrawString("D10@150", Fon_Dan, SB_Moji, Pos.X - 37, Pos.Y + 84);
                        e.Graphics.DrawString("べた基礎梁Ｅ", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 108);
                    }
                }
                // Slab sections are drawn for each GL_Beta row whose column 5 is 150 or 180. A 150
                // goes at (540, 720) and a 180 at (540, 990). Several rows with the same value
                // draw the same picture in the same place, and any other value adds nothing.
                if (Flag.Kisokeishiki == 1)
                {
                    for (int i = 1; i <= GL_Beta.coun; i++)
                    {
                        if (GL_Beta.ichi[i, 5] == 150)
                        {
                            Pos.X = 540;
                            Pos.Y = 720;

                            // The 150 section is a band 30 pixels thick with one bar line at y +
                            // 14. Its top line starts 6 pixels right of Pos, so it does not meet
                            // the ground mark.
                            e.Graphics.DrawLine(PenSen, Pos.X + 6, Pos.Y, Pos.X + 146, Pos.Y);
                            e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 30, Pos.X + 146, Pos.Y + 30);
                            e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                            e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                            e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                            e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                            e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                            e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 14, Pos.X + 146, Pos.Y + 14);
                            // Four X marks are spaced 40 pixels apart along the bar line. With
                            // Pos.X 540 they start at x 554, 594, 634 and 674.
                            for (int k = 0; k <= 3; k++)
                            {
                                e.Graphics.DrawLine(PenSen, Pos.X + 14 + 40 * k, Pos.Y + 15, Pos.X + 20 + 40 * k, Pos.Y + 21);
                                e.Graphics.DrawLine(PenSen, Pos.X + 14 + 40 * k, Pos.Y + 21, Pos.X + 20 + 40 * k, Pos.Y + 15);
                            }
                            e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                            e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 30, Pos.X - 72, Pos.Y + 30);
                            e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 30, Pos.X - 96, Pos.Y);
                            e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 7, 36, 16);
                            e.Graphics.DrawString("150", Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 7);
                            e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                            e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 28, 4, 4);
                            e.Graphics.DrawEllipse(PenSen, Pos.X + 2, Pos.Y + 1, 30, 30);
                            e.Graphics.DrawLine(PenSen, Pos.X + 27, Pos.Y + 6, Pos.X + 68, Pos.Y - 35);
                            e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y - 35, Pos.X + 80, Pos.Y - 35);
                            e.Graphics.DrawString("D13@200ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y - 43);
                            e.Graphics.DrawLine(PenSen, Pos.X + 80, Pos.Y + 14, Pos.X + 1, Pos.Y + 93);
                            e.Graphics.DrawLine(PenSen, Pos.X + 1, Pos.Y + 93, Pos.X + 17, Pos.Y + 93);
                            e.Graphics.DrawString("D13@200ほか", Fon_Dan, SB_Moji, Pos.X + 23, Pos.Y + 84);
                            e.Graphics.DrawString("基礎スラブ厚150", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 108);
                        }
                        // The 180 section is 40 pixels thick with two bar lines, at y + 10 and y +
                        // 30, and each line gets its own row of four X marks at the same x
                        // positions.
                        if (GL_Beta.ichi[i, 5] == 180)
                        {
                            Pos.X = 540;
                            Pos.Y = 990;

                            e.Graphics.DrawLine(PenSen, Pos.X + 6, Pos.Y, Pos.X + 146, Pos.Y);
                            e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 40, Pos.X + 146, Pos.Y + 40);
                            e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                            e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                            e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                            e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                            e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                            e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 10, Pos.X + 146, Pos.Y + 10);
                            e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 30, Pos.X + 146, Pos.Y + 30);
                            for (int k = 0; k <= 3; k++)
                            {
                                e.Graphics.DrawLine(PenSen, Pos.X + 14 + 40 * k, Pos.Y + 11, Pos.X + 20 + 40 * k, Pos.Y + 17);
                                e.Graphics.DrawLine(PenSen, Pos.X + 14 + 40 * k, Pos.Y + 17, Pos.X + 20 + 40 * k, Pos.Y + 11);
                            }
                            for (int k = 0; k <= 3; k++)
                            {
                                e.Graphics.DrawLine(PenSen, Pos.X + 14 + 40 * k, Pos.Y + 23, Pos.X + 20 + 40 * k, Pos.Y + 29);
                                e.Graphics.DrawLine(PenSen, Pos.X + 14 + 40 * k, Pos.Y + 29, Pos.X + 20 + 40 * k, Pos.Y + 23);
                            }
                            e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                            e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 40, Pos.X - 72, Pos.Y + 40);
                            e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 40, Pos.X - 96, Pos.Y);
                            e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 15, 36, 16);
                            e.Graphics.DrawString("180以上", Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 15);
                            e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                            e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 38, 4, 4);
                            e.Graphics.DrawEllipse(PenSen, Pos.X + 2, Pos.Y + 4, 30, 30);
                            e.Graphics.DrawLine(PenSen, Pos.X + 27, Pos.Y + 9, Pos.X + 68, Pos.Y - 32);
                            e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y - 32, Pos.X + 80, Pos.Y - 32);
                            e.Graphics.DrawString("D13@200ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y - 40);
                            e.Graphics.DrawLine(PenSen, Pos.X + 90, Pos.Y + 8, Pos.X + 5, Pos.Y + 93);
                            e.Graphics.DrawLine(PenSen, Pos.X + 5, Pos.Y + 93, Pos.X + 21, Pos.Y + 93);
                            e.Graphics.DrawString("D13@200ほか", Fon_Dan, SB_Moji, Pos.X + 27, Pos.Y + 84);
                            e.Graphics.DrawString("基礎スラブ厚180以上", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 108);
                        }
                    }
                }
                // All pens and brushes of this block are released here. The Fon_Dan font is
                // created above and is not disposed in this block.
                PenAka.Dispose();
                PenSen.Dispose();
                PenHasen.Dispose();
                PenGL.Dispose();
                SB_Moji.Dispose();
                SB_Waku.Dispose();
                SB_Aka.Dispose();
            }
            #endregion

            #region 断　　面　布基礎
            // A second radioButton54 block draws the sections used when Flag.Kisokeishiki is 2,
            // with its own pens and brushes. Any Kisokeishiki value other than 1 or 2 shows no
            // section diagram, although both blocks still create and dispose their drawing
            // objects.
            if (radioButton54.Checked == true)
            {
                Pen PenAka = new Pen(Color.IndianRed, 4);
                Pen PenSen = new Pen(Color.Black, 2);
                Pen PenHasen = new Pen(Color.Black, 2);
                PenHasen.DashStyle = DashStyle.Dash;
                Pen PenGL = new Pen(Color.Black, 5);
                Font Fon_Dan = new Font("MS Pゴシック", 9);
                SolidBrush SB_Moji = new SolidBrush(Color.Black);
                SolidBrush SB_Waku = new SolidBrush(Color.Gainsboro);
                SolidBrush SB_Aka = new SolidBrush(Color.IndianRed);
                Point Pos = new Point();

                // All five diagrams sit in one conditional block and reuse the Dan_Haba, Dan_Ue
                // and Dan_Shita variables. Each diagram reads its own three F1.Ippan entries, with
                // the same positions and parse rules as the earlier set.
                if (Flag.Kisokeishiki == 2)
                {
                    Pos.X = 180;
                    Pos.Y = 720;
                    int Dan_Haba = int.Parse(F1.Ippan[89]);
                    int Dan_Ue = int.Parse(F1.Ippan[90]);
                    int Dan_Shita = int.Parse(F1.Ippan[91]);

                    // This outline is a stem on a wider foot. Tracing from (180, 720): up to 640,
                    // across to 214, down to 750, right to 254, down to 784, left to 140, up to
                    // 750, and back to Pos. That makes the foot 114 pixels wide and 34 deep.
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X, Pos.Y - 80);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 80, Pos.X + 34, Pos.Y - 80);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 80, Pos.X + 34, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y + 30, Pos.X + 74, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X + 74, Pos.Y + 30, Pos.X + 74, Pos.Y + 64);
                    e.Graphics.DrawLine(PenSen, Pos.X + 74, Pos.Y + 64, Pos.X - 40, Pos.Y + 64);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y + 64, Pos.X - 40, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y + 30, Pos.X, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 30, Pos.X, Pos.Y);
                    e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                    e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                    e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y - 56, Pos.X + 22, Pos.Y - 64);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y - 69, 10, 10, 180, 180);
                    // The bar drops at x + 12 to y + 46, turns through a half arc and rises at x +
                    // 22 to y + 37, with a short cross stroke at y - 12. X marks sit at the top
                    // and bottom corners.
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y - 64, Pos.X + 12, Pos.Y + 46);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 40, 10, 10, 0, 180);
                    e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y + 46, Pos.X + 22, Pos.Y + 37);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y - 12, Pos.X + 22, Pos.Y - 12);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 67, Pos.X + 20, Pos.Y - 61);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 61, Pos.X + 20, Pos.Y - 67);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 40, Pos.X + 20, Pos.Y + 46);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 46, Pos.X + 20, Pos.Y + 40);
                    // The vertical dimension ticks here sit at the stem top, at Pos and at the
                    // foot bottom, 64 pixels below Pos instead of the 60 used in the other set.
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y - 80, Pos.X - 72, Pos.Y - 80);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 64, Pos.X - 72, Pos.Y + 64);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 64, Pos.X - 96, Pos.Y - 80);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y - 48, 36, 16);
                    e.Graphics.DrawString(Dan_Ue.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y - 48);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 20, 36, 16);
                    e.Graphics.DrawString(Dan_Shita.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 20);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 82, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 62, 4, 4);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 116, Pos.X, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 128, Pos.X + 34, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 128, Pos.X + 34, Pos.Y - 116);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 2, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X + 32, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawString(Dan_Haba.ToString(), Fon_Dan, SB_Moji, Pos.X + 6, Pos.Y - 144);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y - 94, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y - 84, Pos.X + 68, Pos.Y - 114);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y - 114, Pos.X + 80, Pos.Y - 114);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y - 123);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y + 13, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y + 63, Pos.X + 68, Pos.Y + 93);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y + 93, Pos.X + 80, Pos.Y + 93);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y + 84);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y + 8, Pos.X + 60, Pos.Y - 40);
                    e.Graphics.DrawLine(PenSen, Pos.X + 60, Pos.Y - 40, Pos.X + 72, Pos.Y - 40);
                    e.Graphics.DrawString("D10@200", Fon_Dan, SB_Moji, Pos.X + 78, Pos.Y - 49);
                    e.Graphics.DrawString("布基礎梁Ａ", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 84);

                    // Diagram B reads entries 92 to 94. Its stem is solid for 60 pixels and dashed
                    // for the top 20, the same split as in the other set.
                    Pos.X = 180;
                    Pos.Y = 990;
                    Dan_Haba = int.Parse(F1.Ippan[92]);
                    Dan_Ue = int.Parse(F1.Ippan[93]);
                    Dan_Shita = int.Parse(F1.Ippan[94]);

                    e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 60, Pos.X, Pos.Y - 80);
                    e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 80, Pos.X + 34, Pos.Y - 80);
                    e.Graphics.DrawLine(PenHasen, Pos.X + 34, Pos.Y - 80, Pos.X + 34, Pos.Y - 60);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X, Pos.Y - 60);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 60, Pos.X + 34, Pos.Y - 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 60, Pos.X + 34, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y + 30, Pos.X + 74, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X + 74, Pos.Y + 30, Pos.X + 74, Pos.Y + 64);
                    e.Graphics.DrawLine(PenSen, Pos.X + 74, Pos.Y + 64, Pos.X - 40, Pos.Y + 64);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y + 64, Pos.X - 40, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y + 30, Pos.X, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 30, Pos.X, Pos.Y);
                    e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                    e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                    e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y - 36, Pos.X + 22, Pos.Y - 44);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y - 49, 10, 10, 180, 180);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y - 44, Pos.X + 12, Pos.Y + 46);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 40, 10, 10, 0, 180);
                    e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y + 46, Pos.X + 22, Pos.Y + 37);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y - 9, Pos.X + 22, Pos.Y - 9);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 47, Pos.X + 20, Pos.Y - 41);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 41, Pos.X + 20, Pos.Y - 47);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 40, Pos.X + 20, Pos.Y + 46);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 46, Pos.X + 20, Pos.Y + 40);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y - 60, Pos.X - 72, Pos.Y - 60);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 64, Pos.X - 72, Pos.Y + 64);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 64, Pos.X - 96, Pos.Y - 60);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y - 38, 36, 16);
                    e.Graphics.DrawString(Dan_Ue.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y - 38);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 20, 36, 16);
                    e.Graphics.DrawString(Dan_Shita.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 20);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 62, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 62, 4, 4);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 116, Pos.X, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 128, Pos.X + 34, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 128, Pos.X + 34, Pos.Y - 116);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 2, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X + 32, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawString(Dan_Haba.ToString(), Fon_Dan, SB_Moji, Pos.X + 6, Pos.Y - 144);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y - 74, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y - 64, Pos.X + 68, Pos.Y - 94);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y - 94, Pos.X + 80, Pos.Y - 94);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y - 103);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y + 13, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y + 63, Pos.X + 68, Pos.Y + 93);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y + 93, Pos.X + 80, Pos.Y + 93);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y + 84);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y + 8, Pos.X + 60, Pos.Y - 40);
                    e.Graphics.DrawLine(PenSen, Pos.X + 60, Pos.Y - 40, Pos.X + 72, Pos.Y - 40);
                    e.Graphics.DrawString("D10@200", Fon_Dan, SB_Moji, Pos.X + 78, Pos.Y - 49);
                    e.Graphics.DrawString("布基礎梁Ｂ", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 84);

                    // Diagram C reads entries 95 to 97, with 40 solid and 40 dashed, and its bar
                    // starts 20 pixels lower to match.
                    Pos.X = 180;
                    Pos.Y = 1260;
                    Dan_Haba = int.Parse(F1.Ippan[95]);
                    Dan_Ue = int.Parse(F1.Ippan[96]);
                    Dan_Shita = int.Parse(F1.Ippan[97]);

                    e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 40, Pos.X, Pos.Y - 80);
                    e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 80, Pos.X + 34, Pos.Y - 80);
                    e.Graphics.DrawLine(PenHasen, Pos.X + 34, Pos.Y - 80, Pos.X + 34, Pos.Y - 40);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X, Pos.Y - 40);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 40, Pos.X + 34, Pos.Y - 40);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 40, Pos.X + 34, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y + 30, Pos.X + 74, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X + 74, Pos.Y + 30, Pos.X + 74, Pos.Y + 64);
                    e.Graphics.DrawLine(PenSen, Pos.X + 74, Pos.Y + 64, Pos.X - 40, Pos.Y + 64);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y + 64, Pos.X - 40, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y + 30, Pos.X, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 30, Pos.X, Pos.Y);
                    e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                    e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                    e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y - 16, Pos.X + 22, Pos.Y - 24);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y - 29, 10, 10, 180, 180);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y - 24, Pos.X + 12, Pos.Y + 46);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 40, 10, 10, 0, 180);
                    e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y + 46, Pos.X + 22, Pos.Y + 37);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 27, Pos.X + 20, Pos.Y - 21);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 21, Pos.X + 20, Pos.Y - 27);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 40, Pos.X + 20, Pos.Y + 46);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 46, Pos.X + 20, Pos.Y + 40);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y - 40, Pos.X - 72, Pos.Y - 40);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 64, Pos.X - 72, Pos.Y + 64);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 64, Pos.X - 96, Pos.Y - 40);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y - 28, 36, 16);
                    e.Graphics.DrawString(Dan_Ue.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y - 28);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 20, 36, 16);
                    e.Graphics.DrawString(Dan_Shita.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 20);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 42, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 62, 4, 4);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 116, Pos.X, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 128, Pos.X + 34, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 128, Pos.X + 34, Pos.Y - 116);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 2, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X + 32, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawString(Dan_Haba.ToString(), Fon_Dan, SB_Moji, Pos.X + 6, Pos.Y - 144);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y - 64, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y - 54, Pos.X + 68, Pos.Y - 84);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y - 84, Pos.X + 80, Pos.Y - 84);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y - 93);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y + 13, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y + 63, Pos.X + 68, Pos.Y + 93);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y + 93, Pos.X + 80, Pos.Y + 93);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y + 84);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y + 22, Pos.X + 60, Pos.Y - 26);
                    e.Graphics.DrawLine(PenSen, Pos.X + 60, Pos.Y - 26, Pos.X + 72, Pos.Y - 26);
                    e.Graphics.DrawString("D10@200", Fon_Dan, SB_Moji, Pos.X + 78, Pos.Y - 35);
                    e.Graphics.DrawString("布基礎梁Ｃ", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 84);

                    // Diagram D reads entries 98 to 100, with 20 pixels solid. Its Dan_Shita box
                    // and lower leader sit 4 to 10 pixels lower than in the diagrams above.
                    Pos.X = 180;
                    Pos.Y = 1530;
                    Dan_Haba = int.Parse(F1.Ippan[98]);
                    Dan_Ue = int.Parse(F1.Ippan[99]);
                    Dan_Shita = int.Parse(F1.Ippan[100]);

                    e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 20, Pos.X, Pos.Y - 80);
                    e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 80, Pos.X + 34, Pos.Y - 80);
                    e.Graphics.DrawLine(PenHasen, Pos.X + 34, Pos.Y - 80, Pos.X + 34, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 20, Pos.X + 34, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 20, Pos.X + 34, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y + 30, Pos.X + 74, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X + 74, Pos.Y + 30, Pos.X + 74, Pos.Y + 64);
                    e.Graphics.DrawLine(PenSen, Pos.X + 74, Pos.Y + 64, Pos.X - 40, Pos.Y + 64);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y + 64, Pos.X - 40, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y + 30, Pos.X, Pos.Y + 30);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 30, Pos.X, Pos.Y);
                    e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                    e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                    e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y + 4, Pos.X + 22, Pos.Y - 4);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y - 9, 10, 10, 180, 180);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y - 4, Pos.X + 12, Pos.Y + 46);
                    e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 40, 10, 10, 0, 180);
                    e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y + 46, Pos.X + 22, Pos.Y + 37);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 7, Pos.X + 20, Pos.Y - 1);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y - 1, Pos.X + 20, Pos.Y - 7);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 40, Pos.X + 20, Pos.Y + 46);
                    e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 46, Pos.X + 20, Pos.Y + 40);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y - 20, Pos.X - 72, Pos.Y - 20);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 64, Pos.X - 72, Pos.Y + 64);
                    e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 64, Pos.X - 96, Pos.Y - 20);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y - 38, 36, 16);
                    e.Graphics.DrawString(Dan_Ue.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y - 38);
                    e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 24, 36, 16);
                    e.Graphics.DrawString(Dan_Shita.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 24);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 22, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 62, 4, 4);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 116, Pos.X, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 128, Pos.X + 34, Pos.Y - 128);
                    e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 128, Pos.X + 34, Pos.Y - 116);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 2, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawEllipse(PenSen, Pos.X + 32, Pos.Y - 130, 4, 4);
                    e.Graphics.DrawString(Dan_Haba.ToString(), Fon_Dan, SB_Moji, Pos.X + 6, Pos.Y - 144);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y - 54, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y - 44, Pos.X + 68, Pos.Y - 74);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y - 74, Pos.X + 80, Pos.Y - 74);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y - 83);
                    e.Graphics.DrawEllipse(PenSen, Pos.X - 13, Pos.Y + 23, 60, 60);
                    e.Graphics.DrawLine(PenSen, Pos.X + 38, Pos.Y + 73, Pos.X + 68, Pos.Y + 103);
                    e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y + 103, Pos.X + 80, Pos.Y + 103);
                    e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y + 94);
                    e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y + 32, Pos.X + 60, Pos.Y - 16);
                    e.Graphics.DrawLine(PenSen, Pos.X + 60, Pos.Y - 16, Pos.X + 72, Pos.Y - 16);
                    e.Graphics.DrawString("D10@200", Fon_Dan, SB_Moji, Pos.X + 78, Pos.Y - 25);
                    e.Graphics.DrawString("布基礎梁Ｄ", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 84);

                    // Diagram E reads entries 101 to 103, and Dan_Haba 170 or less keeps the
                    // 34-pixel stem. Above 170 the stem widens to 60 pixels and the foot widens to
                    // span x - 30 to x + 90. The bar becomes a closed loop with four corner marks,
                    // and the width text moves to x + 20.
                    Pos.X = 180;
                    Pos.Y = 1800;
                    Dan_Haba = int.Parse(F1.Ippan[101]);
                    Dan_Ue = int.Parse(F1.Ippan[102]);
                    Dan_Shita = int.Parse(F1.Ippan[103]);

                    if (Dan_Haba <= 170)
                    {
                        e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y, Pos.X, Pos.Y - 80);
                        e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 80, Pos.X + 34, Pos.Y - 80);
                        e.Graphics.DrawLine(PenHasen, Pos.X + 34, Pos.Y - 80, Pos.X + 34, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X + 34, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y, Pos.X + 34, Pos.Y + 30);
                        e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y + 30, Pos.X + 74, Pos.Y + 30);
                        e.Graphics.DrawLine(PenSen, Pos.X + 74, Pos.Y + 30, Pos.X + 74, Pos.Y + 64);
                        e.Graphics.DrawLine(PenSen, Pos.X + 74, Pos.Y + 64, Pos.X - 40, Pos.Y + 64);
                        e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y + 64, Pos.X - 40, Pos.Y + 30);
                        e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y + 30, Pos.X, Pos.Y + 30);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 30, Pos.X, Pos.Y);
                        e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                        e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                        e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                        e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                        e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y + 24, Pos.X + 22, Pos.Y + 16);
                        e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 11, 10, 10, 180, 180);
                        e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y + 16, Pos.X + 12, Pos.Y + 46);
                        e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 40, 10, 10, 0, 180);
                        e.Graphics.DrawLine(PenSen, Pos.X + 22, Pos.Y + 46, Pos.X + 22, Pos.Y + 37);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 13, Pos.X + 20, Pos.Y + 19);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 19, Pos.X + 20, Pos.Y + 13);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 40, Pos.X + 20, Pos.Y + 46);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 46, Pos.X + 20, Pos.Y + 40);
                        e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 64, Pos.X - 72, Pos.Y + 64);
                        e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 64, Pos.X - 96, Pos.Y);
                        e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 24, 36, 16);
                        e.Graphics.DrawString(Dan_Shita.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 24);
                        e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                        e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 62, 4, 4);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 116, Pos.X, Pos.Y - 128);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 128, Pos.X + 34, Pos.Y - 128);
                        e.Graphics.DrawLine(PenSen, Pos.X + 34, Pos.Y - 128, Pos.X + 34, Pos.Y - 116);
                        e.Graphics.DrawEllipse(PenSen, Pos.X - 2, Pos.Y - 130, 4, 4);
                        e.Graphics.DrawEllipse(PenSen, Pos.X + 32, Pos.Y - 130, 4, 4);
                        e.Graphics.DrawString(Dan_Haba.ToString(), Fon_Dan, SB_Moji, Pos.X + 6, Pos.Y - 144);
                        e.Graphics.DrawEllipse(PenSen, Pos.X + 1, Pos.Y, 30, 30);
                        e.Graphics.DrawLine(PenSen, Pos.X + 24, Pos.Y + 6, Pos.X + 68, Pos.Y - 38);
                        e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y - 38, Pos.X + 80, Pos.Y - 38);
                        e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y - 44);
                        e.Graphics.DrawEllipse(PenSen, Pos.X + 1, Pos.Y + 33, 30, 30);
                        e.Graphics.DrawLine(PenSen, Pos.X + 24, Pos.Y + 57, Pos.X + 68, Pos.Y + 101);
                        e.Graphics.DrawLine(PenSen, Pos.X + 68, Pos.Y + 101, Pos.X + 80, Pos.Y + 101);
                        e.Graphics.DrawString("1-D13ほか", Fon_Dan, SB_Moji, Pos.X + 86, Pos.Y + 95);
                        e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y + 32, Pos.X + 60, Pos.Y - 16);
                        e.Graphics.DrawLine(PenSen, Pos.X + 60, Pos.Y - 16, Pos.X + 72, Pos.Y - 16);
                        e.Graphics.DrawString("D10@150", Fon_Dan, SB_Moji, Pos.X + 78, Pos.Y - 25);
                        e.Graphics.DrawString("布基礎梁Ｅ", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 84);
                    }
                    if (Dan_Haba > 170)
                    {
                        // In this wide form the stem above Pos is all dashed, and the solid
                        // outline starts at ground level, stepping out to the 120-pixel foot.
                        e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y, Pos.X, Pos.Y - 80);
                        e.Graphics.DrawLine(PenHasen, Pos.X, Pos.Y - 80, Pos.X + 34, Pos.Y - 80);
                        e.Graphics.DrawLine(PenHasen, Pos.X + 34, Pos.Y - 80, Pos.X + 34, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y, Pos.X + 60, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X + 60, Pos.Y, Pos.X + 60, Pos.Y + 30);
                        e.Graphics.DrawLine(PenSen, Pos.X + 60, Pos.Y + 30, Pos.X + 90, Pos.Y + 30);
                        e.Graphics.DrawLine(PenSen, Pos.X + 90, Pos.Y + 30, Pos.X + 90, Pos.Y + 64);
                        e.Graphics.DrawLine(PenSen, Pos.X + 90, Pos.Y + 64, Pos.X - 30, Pos.Y + 64);
                        e.Graphics.DrawLine(PenSen, Pos.X - 30, Pos.Y + 64, Pos.X - 30, Pos.Y + 30);
                        e.Graphics.DrawLine(PenSen, Pos.X - 30, Pos.Y + 30, Pos.X, Pos.Y + 30);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y + 30, Pos.X, Pos.Y);
                        e.Graphics.DrawLine(PenGL, Pos.X, Pos.Y, Pos.X - 60, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X - 50, Pos.Y, Pos.X - 60, Pos.Y - 20);
                        e.Graphics.DrawLine(PenSen, Pos.X - 60, Pos.Y - 20, Pos.X - 40, Pos.Y - 20);
                        e.Graphics.DrawLine(PenSen, Pos.X - 40, Pos.Y - 20, Pos.X - 50, Pos.Y);
                        e.Graphics.DrawString("GL", Fon_Dan, SB_Moji, Pos.X - 60, Pos.Y - 36);
                        e.Graphics.DrawLine(PenSen, Pos.X + 12, Pos.Y + 48, Pos.X + 12, Pos.Y + 13);
                        e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 8, 10, 10, 180, 90);
                        e.Graphics.DrawLine(PenSen, Pos.X + 17, Pos.Y + 8, Pos.X + 42, Pos.Y + 8);
                        e.Graphics.DrawArc(PenSen, Pos.X + 36, Pos.Y + 8, 10, 10, 270, 90);
                        e.Graphics.DrawLine(PenSen, Pos.X + 46, Pos.Y + 13, Pos.X + 46, Pos.Y + 48);
                        e.Graphics.DrawArc(PenSen, Pos.X + 36, Pos.Y + 42, 10, 10, 0, 90);
                        e.Graphics.DrawLine(PenSen, Pos.X + 42, Pos.Y + 52, Pos.X + 17, Pos.Y + 52);
                        e.Graphics.DrawArc(PenSen, Pos.X + 12, Pos.Y + 42, 10, 10, 90, 90);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 9, Pos.X + 20, Pos.Y + 15);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 15, Pos.X + 20, Pos.Y + 9);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 44, Pos.X + 20, Pos.Y + 50);
                        e.Graphics.DrawLine(PenSen, Pos.X + 14, Pos.Y + 50, Pos.X + 20, Pos.Y + 44);
                        e.Graphics.DrawLine(PenSen, Pos.X + 37, Pos.Y + 9, Pos.X + 43, Pos.Y + 15);
                        e.Graphics.DrawLine(PenSen, Pos.X + 37, Pos.Y + 15, Pos.X + 43, Pos.Y + 9);
                        e.Graphics.DrawLine(PenSen, Pos.X + 37, Pos.Y + 44, Pos.X + 43, Pos.Y + 50);
                        e.Graphics.DrawLine(PenSen, Pos.X + 37, Pos.Y + 50, Pos.X + 43, Pos.Y + 44);
                        e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y, Pos.X - 72, Pos.Y);
                        e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 64, Pos.X - 72, Pos.Y + 64);
                        e.Graphics.DrawLine(PenSen, Pos.X - 96, Pos.Y + 64, Pos.X - 96, Pos.Y);
                        e.Graphics.FillRectangle(SB_Waku, Pos.X - 108, Pos.Y + 24, 36, 16);
                        e.Graphics.DrawString(Dan_Shita.ToString(), Fon_Dan, SB_Moji, Pos.X - 108, Pos.Y + 24);
                        e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y - 2, 4, 4);
                        e.Graphics.DrawEllipse(PenSen, Pos.X - 98, Pos.Y + 62, 4, 4);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 116, Pos.X, Pos.Y - 128);
                        e.Graphics.DrawLine(PenSen, Pos.X, Pos.Y - 128, Pos.X + 60, Pos.Y - 128);
                        e.Graphics.DrawLine(PenSen, Pos.X + 60, Pos.Y - 128, Pos.X + 60, Pos.Y - 116);
                        e.Graphics.DrawEllipse(PenSen, Pos.X - 2, Pos.Y - 130, 4, 4);
                        e.Graphics.DrawEllipse(PenSen, Pos.X + 58, Pos.Y - 130, 4, 4);
                        e.Graphics.DrawString(Dan_Haba.ToString(), Fon_Dan, SB_Moji, Pos.X + 20, Pos.Y - 144);
                        e.Graphics.DrawLine(PenSen, Pos.X + 32, Pos.Y + 8, Pos.X + 80, Pos.Y - 40);
                        e.Graphics.DrawLine(PenSen, Pos.X + 80, Pos.Y - 40, Pos.X + 88, Pos.Y - 40);
                        e.Graphics.DrawString("D10@150", Fon_Dan, SB_Moji, Pos.X + 94, Pos.Y - 48);
                        e.Graphics.DrawString("布基礎梁Ｅ", Fon_Dan, SB_Moji, Pos.X - 96, Pos.Y + 84);
                    }
                }
                // All pens and brushes of the second section block are released here. As in the
                // first block, its font is not disposed.
                PenAka.Dispose();
                PenSen.Dispose();
                PenHasen.Dispose();
                PenGL.Dispose();
                SB_Moji.Dispose();
                SB_Waku.Dispose();
                SB_Aka.Dispose();
            }
            #endregion
        }
        #endregion
        #endregion
    }
}
