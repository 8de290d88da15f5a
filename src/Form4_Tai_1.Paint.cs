/*
 * Paints the structural plan of one floor onto pictureBox1: a blue reference grid with X and Y
 * labels, then member symbols read from coordinate tables, then a legend. Flag.Hyouji_B picks the
 * scale: 100 for base size or 200 for double. In the 200 mode each row's coordinates are doubled
 * as they are read, so the tables always hold base-scale pixels. radioButton51 selects the tables
 * named with 1F or F1, and radioButton52 those named with 2F or F2. Scratch members such as x01,
 * y03, Str_Bai and Str_Atsu are overwritten row by row and carry their last values across loops.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel
{
    /// <summary>
    /// 1、2階構造図面表示
    /// </summary>
    public partial class Form4_Tai_1 : Form
    {
        /// <summary>
        /// Rebuilds the whole picture on every paint, in an order that matters because later shapes
        /// cover earlier ones. The grid comes first, then Kaiko, Kabe, Hashira, Block, Wall, Tsuchi
        /// and Br rows, and the legend last. Label boxes filled with the background colour blank
        /// out any lines under the text, so they must come after the lines they cover. All pens and
        /// brushes are created here and released at the end.
        /// </summary>
        private void pictureBox1_Paint_1(object sender, PaintEventArgs e)
        {
            // Blue one-pixel pen for the grid lines, the edge stubs and the dot crosses. Nothing
            // else is drawn with it.
            Pen p5 = new Pen(Color.Blue);

            // p4 outlines the Hashira squares and circles at width 2.
            Pen p4 = new Pen(Color.DimGray, 2);
            // p4a and p4b are both dim grey and 3 pixels wide, so Kaiko kinds drawn with one or
            // the other differ only in their tick marks. p4a also draws the grey core line of the
            // legend's wall sample.
            Pen p4a = new Pen(Color.DimGray, 3);
            Pen p4b = new Pen(Color.DimGray, 3);

            // All four width-5 dim grey pens look alike. p_g draws horizontal Kabe kinds 1-2 and
            // the legend's brace base lines. p_g5 draws horizontal kinds 3-4, and p_g5a and p_g5b
            // draw the vertical kinds.
            Pen p_g = new Pen(Color.DimGray, 5);
            Pen p_g5 = new Pen(Color.DimGray, 5);
            Pen p_g5a = new Pen(Color.DimGray, 5);
            Pen p_g5b = new Pen(Color.DimGray, 5);

            // Light coral crosses for Block rows and for the legend's block sample.
            Pen p_h = new Pen(Color.LightCoral, 2);
            // Aqua pen for the paired lines of Wall rows.
            Pen p_i = new Pen(Color.Aqua, 2);
            // White hatching strokes for Br rows. Br rows draw no base line of their own, so the
            // strokes show only over something darker beneath, as the legend does by drawing a p_g
            // line first.
            Pen p_j = new Pen(Color.White, 2);
            // Thin black outline drawn around each yellow brace triangle after it is filled.
            Pen p_k = new Pen(Color.Black, 1);
            // Red width-3 pen for Tsuchi rows and the legend's matching sample.
            Pen p6 = new Pen(Color.Red, 3);

            // All fonts are 8 points except f13, which is 7 points for the legend sample digits.
            // f12 and f15 label walls, f16 labels braces, f17 labels first-floor vertical walls at
            // base scale, f18 labels Tsuchi rows, and f14 writes the legend text.
            System.Drawing.Font f10 = new Font("MS Pゴシック", 8);
            System.Drawing.Font f11 = new Font("MS Pゴシック", 8);
            System.Drawing.Font f12 = new Font("MS Pゴシック", 8);
            System.Drawing.Font f13 = new Font("MS Pゴシック", 7);
            System.Drawing.Font f14 = new Font("MS Pゴシック", 8);
            System.Drawing.Font f15 = new Font("MS Pゴシック", 8);
            System.Drawing.Font f16 = new Font("MS Pゴシック", 8);
            System.Drawing.Font f17 = new Font("MS Pゴシック", 8);
            System.Drawing.Font f18 = new Font("MS Pゴシック", 8);

            // ブラシを作成する
            SolidBrush myBrush1 = new SolidBrush(Color.Black);
            // The black brushes write text. myBrush1 writes the legend, myBrush2 and myBrush4
            // write wall factors, myBrush6 writes vertical wall factors and the legend's "12",
            // myBrush6a writes brace sizes, and myBrush8 writes Tsuchi labels.
            SolidBrush myBrush2 = new SolidBrush(Color.Black);
            // These brushes take pictureBox1.BackColor at paint time and fill the small boxes
            // behind labels, so the text sits on plain background. A changed BackColor is picked
            // up on the next repaint.
            SolidBrush myBrush3 = new SolidBrush(pictureBox1.BackColor);
            SolidBrush myBrush3a = new SolidBrush(pictureBox1.BackColor);
            SolidBrush myBrush4 = new SolidBrush(Color.Black);
            SolidBrush myBrush5 = new SolidBrush(pictureBox1.BackColor);
            SolidBrush myBrush6 = new SolidBrush(Color.Black);
            SolidBrush myBrush6a = new SolidBrush(Color.Black);
            // Yellow fill for the brace direction triangles.
            SolidBrush myBrush7 = new SolidBrush(Color.Yellow);
            SolidBrush myBrush8 = new SolidBrush(Color.Black);


            // Shared counters: i walks table rows or grid lines, and j walks dot rows or hatching
            // strokes. Both are reused by every loop below.
            int i, j;

            // Base scale: one grid cell is 36 pixels and the dot pitch is 9. The 200 branch below
            // repeats the same layout with every spacing doubled.
            if (Flag.Hyouji_B == 100)
            {
                // The box is resized on each paint to the base-scale extent of 828 by 1520. This
                // covers the grid, the dots ending at y 1044 and the legend starting at y 1080.
                pictureBox1.Height = 1520;
                pictureBox1.Width = 828;

                // 28 horizontal grid lines at y = 36i + 36, from 36 (i = 0) to 1008 (i = 27), each
                // spanning x 72 to 756.
                for (i = 0; i <= 27; i++)
                {
                    e.Graphics.DrawLine(p5, (0 + 72), 0 + 36 * i + 36, (0 + 756), 0 + 36 * i + 36);
                }

                // 20 vertical grid lines at x = 36i + 72, from 72 to 756 (i = 19), each running
                // from y 36 to 1008. Together with the horizontal set they close a 684 by 972
                // rectangle.
                for (i = 0; i <= 19; i++)
                {
                    e.Graphics.DrawLine(p5, (0 + 36 * i + 72), 0 + 36, (0 + 36 * i + 72), (0 + 1008));
                }

                // Dot field at a quarter of the grid pitch: 81 columns at x = 9i + 36 (36 to 756)
                // by 113 rows at y = 9j (36 to 1044, because j starts at 4). That is over nine
                // thousand crosses, each costing two draw calls on every repaint.
                for (i = 0; i <= 80; i++)
                {
                    for (j = 4; j <= 116; j++)
                    {
                        // Each dot is a small plus sign whose arms reach one pixel each side of
                        // the centre, horizontally and then vertically.
                        e.Graphics.DrawLine(p5, (0 + 9 * i + 36) - 1, 0 + 9 * j, (0 + 9 * i + 36 + 1), 0 + 9 * j);
                        e.Graphics.DrawLine(p5, (0 + 9 * i + 36), 0 + 9 * j - 1, (0 + 9 * i + 36), (0 + 9 * j + 1));
                    }
                }

                // The label font lives in a using block, so it is disposed as soon as the labels
                // and stubs are drawn. Its size of 12 is in pixels, not points, because of
                // GraphicsUnit.Pixel.
                using (Font myFont = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    for (i = 0; i <= 19; i++)
                    {
                        // Each X label sits 12 pixels left of its vertical line (36i + 60 against
                        // 36i + 72), at y 624 minus Draw_y. A larger Draw_y moves the whole row
                        // up.
                        Point p = new Point(0 + 36 * i + 60, 0 + 624 - Draw_y);
                        TextRenderer.DrawText(e.Graphics, "X" + i, myFont, p, Color.Blue);
                    }

                    // Y numbering runs from the bottom up. The label y is 1008 - 12 - 36i, so Y0
                    // is at 996 beside the bottom line and Y27 is at 24 beside the top one. Draw_x
                    // shifts the column left from x 771.
                    for (i = 0; i <= 27; i++)
                    {
                        Point p = new Point(0 + 771 - Draw_x, 0 + 1008 - (36 - 24) - 36 * i);
                        TextRenderer.DrawText(e.Graphics, "Y" + i, myFont, p, Color.Blue);
                    }

                    // Short stubs 9 pixels long, from the top grid line at y 36 up to y 27, above
                    // each vertical line.
                    for (i = 0; i <= 19; i++)
                    {
                        e.Graphics.DrawLine(p5, (0 + 36 * i + 72), 0 + 36, (0 + 36 * i + 72), (0 + 63 - 36));
                    }

                    // Stubs 12 pixels long, from the right grid edge at x 756 out to 768, on each
                    // horizontal line.
                    for (i = 0; i <= 27; i++)
                    {
                        e.Graphics.DrawLine(p5, (0 + 756), 0 + 36 * i + 36, (0 + 768), 0 + 36 * i + 36);

                    }

                }
            }

            // Double scale: the cell is 72 pixels and the dots are every 18. Hyouji_B values other
            // than 100 or 200 draw no grid, and every later block tests the same two values, so
            // such values leave the box blank.
            if (Flag.Hyouji_B == 200)
            {
                // The box becomes 1980 by 2304, tall enough for the double-scale legend that
                // starts at y 2160.
                pictureBox1.Height = 2304;
                pictureBox1.Width = 1980;

                // Lines at y = 72i + 72 (72 to 2016) across x 144 to 1512.
                for (i = 0; i <= 27; i++)
                {
                    e.Graphics.DrawLine(p5, (0 + 144), 0 + 72 * i + 72, (0 + 1512), 0 + 72 * i + 72);
                }

                // Lines at x = 72i + 144 (144 to 1512), each from y 72 to 2016.
                for (i = 0; i <= 19; i++)
                {
                    e.Graphics.DrawLine(p5, (0 + 72 * i + 144), 0 + 72, (0 + 72 * i + 144), (0 + 2016));
                }

                // Same count of 81 by 113 dots, now at x = 18i + 72 (72 to 1512) and y = 18j (72
                // to 2088). The plus sign keeps its one-pixel arms, so dots look the same size at
                // both scales.
                for (i = 0; i <= 80; i++)
                {
                    for (j = 4; j <= 116; j++)
                    {
                        e.Graphics.DrawLine(p5, (0 + 18 * i + 72) - 1, 0 + 18 * j, (0 + 18 * i + 72 + 1), 0 + 18 * j);
                        e.Graphics.DrawLine(p5, (0 + 18 * i + 72), 0 + 18 * j - 1, (0 + 18 * i + 72), (0 + 18 * j + 1));
                    }
                }

                // The label font is not doubled, so labels keep their 12-pixel size at this scale.
                using (Font myFont = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    for (i = 0; i <= 19; i++)
                    {
                        // X labels stay 12 pixels left of each line (72i + 132 against 72i + 144),
                        // at y 1602 minus Draw_y.
                        Point p = new Point(0 + 72 * i + 132, 0 + 1602 - Draw_y);
                        TextRenderer.DrawText(e.Graphics, "X" + i, myFont, p, Color.Blue);
                    }

                    for (i = 0; i <= 27; i++)
                    {
                        // Y labels start at y 2016 - 8 - 72i, so Y0 is at 2008 and Y27 at 64.
                        // Draw_x moves the column left from x 768.
                        Point p = new Point(0 + 768 - Draw_x, 0 + 2016 - (72 - 64) - 72 * i);
                        TextRenderer.DrawText(e.Graphics, "Y" + i, myFont, p, Color.Blue);
                    }

                    for (i = 0; i <= 19; i++)
                    {
                        // Stubs from the top line at y 72 up to 63 are 9 pixels, the same length
                        // as at base scale.
                        e.Graphics.DrawLine(p5, (0 + 72 * i + 144), 0 + 72, (0 + 72 * i + 144), (0 + 63));
                    }

                    for (i = 0; i <= 27; i++)
                    {
                        // Right-edge stubs run from 1512 to 1524, the same 12 pixels as at base
                        // scale.
                        e.Graphics.DrawLine(p5, (0 + 1512), 0 + 72 * i + 72, (0 + 1524), 0 + 72 * i + 72);
                    }

                }
            }

            // First-floor branch: every table read below is a 1F or F1 set. Its order is Kaiko,
            // Kabe, Hashira, Block, Wall, Tsuchi, Br, then the legend.
            if (radioButton51.Checked == true)
            {
                // Local kind code shared by all loops in this branch. Most loops read it straight
                // from column 5, but the Br loops derive it from a size code and do not reset it
                // per row.
                int Shubetsu = 0;
                // Rows 1 to coun of ichi hold x1, y1, x2, y2 and a kind in columns 1 to 5. Row 0
                // is never read, and a coun of 0 skips the loop. The tick code treats each row as
                // horizontal: ticks run from y01 + 4 to y02 - 4, which makes an 8-pixel mark only
                // when y01 equals y02.
                for (i = 1; i <= x1F_Kaiko.coun; i++)
                {
                    // x01 through y03 are form members, not locals, so after the loop they still
                    // hold the last row's values. Every loop below reloads them before use.
                    x01 = x1F_Kaiko.ichi[i, 1];
                    y01 = x1F_Kaiko.ichi[i, 2];
                    x02 = x1F_Kaiko.ichi[i, 3];
                    y02 = x1F_Kaiko.ichi[i, 4];
                    Shubetsu = x1F_Kaiko.ichi[i, 5];

                    // At base scale the line is pulled in 3 pixels at each end. Two rows sharing
                    // an end point on the grid therefore leave a 6-pixel gap between their lines.
                    if (Flag.Hyouji_B == 100)
                    {
                        // Kinds 1 and 3 get a double tick at the middle, kinds 2 and 4 a single
                        // tick, and kinds 5 and 6 only the line. Kinds 1, 2 and 5 use p4a and
                        // kinds 3, 4 and 6 use p4b, which currently draw alike.
                        if (Shubetsu == 1)
                        {
                            e.Graphics.DrawLine(p4a, x01 + 3, y01, x02 - 3, y02);
                            // Midpoint by integer halving: x01 = 72 and x02 = 108 give 72 + 18 =
                            // 90, and an odd span such as 37 truncates to 18. Because of Abs, this
                            // is the midpoint only when x02 is at or right of x01.
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            // The two ticks sit at x03 - 2 and x03 + 3, five pixels apart, each
                            // crossing the line from 4 below to 4 above.
                            e.Graphics.DrawLine(p4a, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p4a, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (Shubetsu == 2)
                        {
                            e.Graphics.DrawLine(p4a, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            // A single tick straight through the midpoint marks kind 2.
                            e.Graphics.DrawLine(p4a, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (Shubetsu == 3)
                        {
                            e.Graphics.DrawLine(p4b, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4b, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p4b, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (Shubetsu == 4)
                        {
                            e.Graphics.DrawLine(p4b, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4b, x03, y01 + 4, x03, y02 - 4);
                        }
                        // Kinds 5 and 6 have no tick. A code outside 1 to 6 draws nothing for that
                        // row.
                        if (Shubetsu == 5)
                        {
                            e.Graphics.DrawLine(p4a, x01 + 3, y01, x02 - 3, y02);
                        }
                        if (Shubetsu == 6)
                        {
                            e.Graphics.DrawLine(p4b, x01 + 3, y01, x02 - 3, y02);
                        }

                    }

                    // Double scale: the stored coordinates are doubled in the scratch members, so
                    // 90 becomes 180 and the tables themselves keep base-scale values. The end
                    // inset grows to 5, but tick offsets and lengths stay at base-scale pixel
                    // sizes.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if (Shubetsu == 1)
                        {
                            e.Graphics.DrawLine(p4a, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4a, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p4a, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (Shubetsu == 2)
                        {
                            e.Graphics.DrawLine(p4a, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4a, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (Shubetsu == 3)
                        {
                            e.Graphics.DrawLine(p4b, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4b, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p4b, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (Shubetsu == 4)
                        {
                            e.Graphics.DrawLine(p4b, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4b, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (Shubetsu == 5)
                        {
                            e.Graphics.DrawLine(p4a, x01 + 5, y01, x02 - 5, y02);
                        }
                        if (Shubetsu == 6)
                        {
                            e.Graphics.DrawLine(p4b, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }

                // Vertical rows, x01 equal to x02. The line runs from y01 - 3 to y02 + 3, which
                // pulls both ends inward only when y01 is the lower end, larger on screen than
                // y02.
                for (i = 1; i <= y1F_Kaiko.coun; i++)
                {
                    x01 = y1F_Kaiko.ichi[i, 1];
                    y01 = y1F_Kaiko.ichi[i, 2];
                    x02 = y1F_Kaiko.ichi[i, 3];
                    y02 = y1F_Kaiko.ichi[i, 4];
                    Shubetsu = y1F_Kaiko.ichi[i, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Shubetsu == 1)
                        {
                            e.Graphics.DrawLine(p4a, x01, y01 - 3, x02, y02 + 3);
                            // Midpoint counted up from the lower end: y01 = 360 and y02 = 324 give
                            // 360 - 18 = 342. This holds only when y01 is at or below y02.
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            // Horizontal ticks 8 pixels wide at y03 - 2 and y03 + 3, the vertical
                            // counterpart of the horizontal rows' double tick.
                            e.Graphics.DrawLine(p4a, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p4a, x01 - 4, y03 + 3, x01 + 4, y03 + 3);

                        }
                        if (Shubetsu == 2)
                        {
                            e.Graphics.DrawLine(p4a, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            // The single tick for kinds 2 and 4 crosses the line at the midpoint.
                            e.Graphics.DrawLine(p4a, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (Shubetsu == 3)
                        {
                            e.Graphics.DrawLine(p4b, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4b, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p4b, x01 - 4, y03 + 3, x01 + 4, y03 + 3);

                        }
                        if (Shubetsu == 4)
                        {
                            e.Graphics.DrawLine(p4b, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4b, x01 - 4, y03, x01 + 4, y03);
                        }
                        // Kinds 5 and 6 draw only the shortened line, with no tick.
                        if (Shubetsu == 5)
                        {
                            e.Graphics.DrawLine(p4a, x01, y01 - 3, x02, y02 + 3);
                        }
                        if (Shubetsu == 6)
                        {
                            e.Graphics.DrawLine(p4b, x01, y01 - 3, x02, y02 + 3);
                        }
                    }

                    // Doubling as for horizontal rows; the ends are pulled in 5 pixels and the
                    // ticks keep their base-scale size.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if (Shubetsu == 1)
                        {
                            e.Graphics.DrawLine(p4a, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4a, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p4a, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (Shubetsu == 2)
                        {
                            e.Graphics.DrawLine(p4a, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4a, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (Shubetsu == 3)
                        {
                            e.Graphics.DrawLine(p4b, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4b, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p4b, x01 - 4, y03 + 3, x01 + 4, y03 + 3);

                        }
                        if (Shubetsu == 4)
                        {
                            e.Graphics.DrawLine(p4b, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4b, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (Shubetsu == 5)
                        {
                            e.Graphics.DrawLine(p4a, x01, y01 - 5, x02, y02 + 5);
                        }
                        if (Shubetsu == 6)
                        {
                            e.Graphics.DrawLine(p4b, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }

                // Kabe rows: kinds 1-2 and kinds 3-4 use different pens that currently look
                // identical, and any other kind draws nothing. Resetting Shubetsu here has no
                // effect on the result, since each row assigns it from column 5.
                Shubetsu = 0;
                for (i = 1; i <= x1F_Kabe.coun; i++)
                {
                    x01 = x1F_Kabe.ichi[i, 1];
                    y01 = x1F_Kabe.ichi[i, 2];
                    x02 = x1F_Kabe.ichi[i, 3];
                    y02 = x1F_Kabe.ichi[i, 4];
                    Shubetsu = x1F_Kabe.ichi[i, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if ((Shubetsu == 1) || (Shubetsu == 2))
                        {
                            // A thick line shortened 3 pixels at each end, the same inset as the
                            // Kaiko rows, so both leave the same gap at shared points.
                            e.Graphics.DrawLine(p_g, x01 + 3, y01, x02 - 3, y02);
                        }
                        if ((Shubetsu == 3) || (Shubetsu == 4))
                        {
                            e.Graphics.DrawLine(p_g5, x01 + 3, y01, x02 - 3, y02);
                        }
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if ((Shubetsu == 1) || (Shubetsu == 2))
                        {
                            // 5-pixel inset at double scale; the pen width stays 5, so thickness
                            // is not doubled.
                            e.Graphics.DrawLine(p_g, x01 + 5, y01, x02 - 5, y02);
                        }
                        if ((Shubetsu == 3) || (Shubetsu == 4))
                        {
                            e.Graphics.DrawLine(p_g5, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }

                // Vertical Kabe rows follow the vertical Kaiko convention, with y01 as the lower
                // end pulled up by 3 and y02 pulled down by 3.
                for (i = 1; i <= y1F_Kabe.coun; i++)
                {
                    x01 = y1F_Kabe.ichi[i, 1];
                    y01 = y1F_Kabe.ichi[i, 2];
                    x02 = y1F_Kabe.ichi[i, 3];
                    y02 = y1F_Kabe.ichi[i, 4];
                    Shubetsu = y1F_Kabe.ichi[i, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if ((Shubetsu == 1) || (Shubetsu == 2))
                        {
                            e.Graphics.DrawLine(p_g5a, x01, y01 - 3, x02, y02 + 3);
                        }
                        if ((Shubetsu == 3) || (Shubetsu == 4))
                        {
                            e.Graphics.DrawLine(p_g5b, x01, y01 - 3, x02, y02 + 3);
                        }
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if ((Shubetsu == 1) || (Shubetsu == 2))
                        {
                            e.Graphics.DrawLine(p_g5a, x01, y01 - 5, x02, y02 + 5);
                        }
                        if ((Shubetsu == 3) || (Shubetsu == 4))
                        {
                            e.Graphics.DrawLine(p_g5b, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }

                // Hashira rows use only three columns: x, y and a kind in column 3. This floor
                // keeps the kind in its own variable, Hashira_Shubetsu.
                int Hashira_Shubetsu = 0;
                if (F1_Hashira.coun > 0)
                {
                    for (i = 1; i <= F1_Hashira.coun; i++)
                    {
                        x01 = F1_Hashira.ichi[i, 1];
                        y01 = F1_Hashira.ichi[i, 2];
                        Hashira_Shubetsu = F1_Hashira.ichi[i, 3];

                        if (Flag.Hyouji_B == 100)
                        {
                            // Kind 1 is a 7 by 7 square whose top-left corner is 3 pixels up and
                            // left of the point, so it spans x - 3 to x + 4.
                            if (Hashira_Shubetsu == 1)
                            {
                                e.Graphics.DrawRectangle(p4, x01 - 3, y01 - 3, 7, 7);

                            }
                            // Kind 2 adds an 18-pixel circle starting at x - 9, centred on the
                            // point, around the same square. Other kinds draw nothing.
                            if (Hashira_Shubetsu == 2)
                            {
                                e.Graphics.DrawRectangle(p4, x01 - 3, y01 - 3, 7, 7);
                                e.Graphics.DrawEllipse(p4, x01 - 3 - 6, y01 - 3 - 6, 18, 18);
                            }
                        }

                        // At double scale the doubling happens inside each kind branch. Rows of
                        // any other kind are neither scaled nor drawn.
                        if (Flag.Hyouji_B == 200)
                        {
                            if (Hashira_Shubetsu == 1)
                            {
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                // The square grows only to 8 by 8 from x - 4, centred on the
                                // doubled point, instead of doubling to 14.
                                e.Graphics.DrawRectangle(p4, x01 - 4, y01 - 4, 8, 8);

                            }
                            if (Hashira_Shubetsu == 2)
                            {
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                e.Graphics.DrawRectangle(p4, x01 - 4, y01 - 4, 8, 8);
                                // A 19-pixel circle from x - 10, whose centre falls half a pixel
                                // up and left of the point.
                                e.Graphics.DrawEllipse(p4, x01 - 4 - 6, y01 - 4 - 6, 19, 19);
                            }
                        }
                    }

                }
                // Block rows have no kind column. Each row draws two LightCoral diagonals across
                // the box from (x1, y1) to (x2, y2), forming an X.
                for (i = 1; i <= F1_Block.coun; i++)
                {
                    x01 = F1_Block.ichi[i, 1];
                    y01 = F1_Block.ichi[i, 2];
                    x02 = F1_Block.ichi[i, 3];
                    y02 = F1_Block.ichi[i, 4];

                    if (Flag.Hyouji_B == 100)
                    {
                        e.Graphics.DrawLine(p_h, x01, y01, x02, y02);
                        // The second diagonal swaps the two y values so it crosses the first at
                        // the box centre.
                        e.Graphics.DrawLine(p_h, x01, y02, x02, y01);
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(p_h, x01, y01, x02, y02);
                        e.Graphics.DrawLine(p_h, x01, y02, x02, y01);
                    }
                }

                // Wall rows: the kind in column 5 picks a factor from Flag.Menzai slots 1 to 6,
                // which is written beside the wall.
                for (i = 1; i <= x1F_Wall.coun; i++)
                {
                    x01 = x1F_Wall.ichi[i, 1];
                    y01 = x1F_Wall.ichi[i, 2];
                    x02 = x1F_Wall.ichi[i, 3];
                    y02 = x1F_Wall.ichi[i, 4];
                    Shubetsu = x1F_Wall.ichi[i, 5];

                    // The label is the factor times ten, truncated by the int cast: Menzai 2.5
                    // gives "25" and 1.25 gives "12", matching the legend's "12" sample. Str_Bai
                    // is a form member, so a kind outside 1 to 6 keeps the previous row's label,
                    // or whatever it held before this paint.
                    switch (Shubetsu)
                    {
                        case 1:
                            Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                            break;
                        case 2:
                            Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                            break;
                        case 3:
                            Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                            break;
                        case 4:
                            Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                            break;
                        case 5:
                            Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                            break;
                        case 6:
                            Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                            break;

                    }

                    if (Flag.Hyouji_B == 100)

                    {

                        // Two aqua lines five pixels apart, at y - 2 and y + 3, each pulled in 3
                        // pixels at both ends.
                        e.Graphics.DrawLine(p_i, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(p_i, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        // An 18 by 8 background-coloured box from the midpoint, starting 4 pixels
                        // below the line, clears a patch under the pair. The factor text, drawn
                        // from y01 + 2, then reads against plain background.
                        x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(myBrush3, x03, y01 + 4, 18, 8);
                        e.Graphics.DrawString(Str_Bai, f12, myBrush2, x03, y01 + 2);
                    }
                    // At double scale only the stored coordinates are doubled. The 3-pixel inset,
                    // line spacing and label box keep their base-scale sizes.
                    if (Flag.Hyouji_B == 200)

                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(p_i, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(p_i, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                        // myBrush3a, f15 and myBrush4 match myBrush3, f12 and myBrush2 in colour
                        // and size, so labels look the same at both scales.
                        e.Graphics.FillRectangle(myBrush3a, x03, y01 + 4, 18, 8);
                        e.Graphics.DrawString(Str_Bai, f15, myBrush4, x03, y01 + 2);
                    }
                }

                // Vertical walls: the two lines sit at x - 2 and x + 3 and run from y01 - 3 to y02
                // + 3, with y01 as the lower end.
                for (i = 1; i <= y1F_Wall.coun; i++)
                {
                    x01 = y1F_Wall.ichi[i, 1];
                    y01 = y1F_Wall.ichi[i, 2];
                    x02 = y1F_Wall.ichi[i, 3];
                    y02 = y1F_Wall.ichi[i, 4];
                    Shubetsu = y1F_Wall.ichi[i, 5];

                    switch (Shubetsu)
                    {
                        case 1:
                            Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                            break;
                        case 2:
                            Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                            break;
                        case 3:
                            Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                            break;
                        case 4:
                            Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                            break;
                        case 5:
                            Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                            break;
                        case 6:
                            Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                            break;

                    }

                    if (Flag.Hyouji_B == 100)

                    {

                        e.Graphics.DrawLine(p_i, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(p_i, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        // Midpoint counted down from the upper end: y01 = 360 and y02 = 324 give
                        // 324 + 18 = 342. That is the same point the y01-based form gives when y01
                        // is below y02.
                        y03 = y02 + System.Math.Abs((y01 - y02) / 2);
                        // A 16 by 14 box starts 4 pixels right of the line and 11 above the
                        // midpoint. The label starts 2 pixels right of the line, over the
                        // right-hand aqua stroke.
                        e.Graphics.FillRectangle(myBrush5, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, f17, myBrush6, x01 + 2, y03 - 11);
                    }
                    if (Flag.Hyouji_B == 200)

                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(p_i, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(p_i, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        // Same midpoint rule and label offsets after doubling; f15 replaces f17,
                        // both 8 points.
                        y03 = y02 + System.Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(myBrush5, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, f15, myBrush4, x01 + 2, y03 - 11);
                    }
                }

                // Tsuchi rows: column 5 is a code from 1 to 3 that picks the label. The legend
                // text reads a single parenthesis as one coated side and a pair as both sides.
                for (i = 1; i <= x1F_Tsuchi.coun; i++)
                {
                    x01 = x1F_Tsuchi.ichi[i, 1];
                    y01 = x1F_Tsuchi.ichi[i, 2];
                    x02 = x1F_Tsuchi.ichi[i, 3];
                    y02 = x1F_Tsuchi.ichi[i, 4];
                    Atsu = x1F_Tsuchi.ichi[i, 5];

                    // Code 1 gives "5)", 2 gives "(5)" and 3 gives "(7)". Str_Atsu is a form
                    // member, so any other code reuses the last label set.
                    switch (Atsu)
                    {
                        case 1:
                            Str_Atsu = "5)";
                            break;

                        case 2:
                            Str_Atsu = "(5)";
                            break;


                        case 3:
                            Str_Atsu = "(7)";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)

                    {

                        // A single red line with a 3-pixel inset. The 16 by 12 label box sits
                        // above the line from y - 18, with the text one pixel lower at y - 17.
                        e.Graphics.DrawLine(p6, x01 + 3, y01, x02 - 3, y02);
                        x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(myBrush3, x03, y01 - 18, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, f18, myBrush8, x03, y01 - 17);
                    }
                    if (Flag.Hyouji_B == 200)

                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        // At double scale the inset and label offsets are not scaled, so the label
                        // stays the same distance above the line.
                        e.Graphics.DrawLine(p6, x01 + 3, y01, x02 - 3, y02);
                        x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(myBrush3, x03, y01 - 18, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, f18, myBrush8, x03, y01 - 17);
                    }
                }

                // Vertical Tsuchi rows: the line runs from y01 - 3 to y02 + 3, and the label is
                // boxed to the left of the line, starting at x - 17.
                for (i = 1; i <= y1F_Tsuchi.coun; i++)
                {
                    x01 = y1F_Tsuchi.ichi[i, 1];
                    y01 = y1F_Tsuchi.ichi[i, 2];
                    x02 = y1F_Tsuchi.ichi[i, 3];
                    y02 = y1F_Tsuchi.ichi[i, 4];
                    Atsu = y1F_Tsuchi.ichi[i, 5];

                    switch (Atsu)
                    {
                        case 1:
                            Str_Atsu = "5)";
                            break;
                        case 2:
                            Str_Atsu = "(5)";
                            break;

                        case 3:
                            Str_Atsu = "(7)";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)

                    {

                        e.Graphics.DrawLine(p6, x01, y01 - 3, x02, y02 + 3);
                        // Midpoint from the lower end y01. The box starts 11 pixels above it and
                        // the text 10 above it, one pixel right of the box edge.
                        y03 = y01 - System.Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(myBrush5, x01 - 17, y03 - 11, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, f18, myBrush8, x01 - 16, y03 - 10);
                    }
                    if (Flag.Hyouji_B == 200)

                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(p6, x01, y01 - 3, x02, y02 + 3);
                        y03 = y01 - System.Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(myBrush5, x01 - 17, y03 - 11, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, f18, myBrush8, x01 - 16, y03 - 10);
                    }
                }

                // Br rows add a sixth column, the direction code Muki. Column 5 is a size code,
                // not a kind, and is read into Futosa.
                for (i = 1; i <= x1F_Br.coun; i++)
                {
                    x01 = x1F_Br.ichi[i, 1];
                    y01 = x1F_Br.ichi[i, 2];
                    x02 = x1F_Br.ichi[i, 3];
                    y02 = x1F_Br.ichi[i, 4];
                    Futosa = x1F_Br.ichi[i, 5];
                    Muki = x1F_Br.ichi[i, 6];

                    // The size code maps to a kind: 90, 45, 30 and 15 give 1 to 4, and the
                    // doubled-digit codes 9090, 4545, 3030 and 1515 give 5 to 8. Shubetsu is not
                    // reset per row, so an unknown size keeps the kind left by the previous row,
                    // or by the Wall loops before it.
                    switch (Futosa)
                    {
                        case 90:
                            Shubetsu = 1;

                            break;
                        case 45:
                            Shubetsu = 2;

                            break;
                        case 30:
                            Shubetsu = 3;

                            break;
                        case 15:
                            Shubetsu = 4;

                            break;
                        case 9090:
                            Shubetsu = 5;

                            break;
                        case 4545:
                            Shubetsu = 6;

                            break;
                        case 3030:
                            Shubetsu = 7;

                            break;
                        case 1515:
                            Shubetsu = 8;

                            break;
                    }

                    // The shown size is the two-digit value in both forms, so 4545 and 45 both
                    // read "45". Str_Futosa keeps its last text for an unknown code.
                    switch (Futosa)
                    {
                        case 90:
                            Str_Futosa = "90";
                            break;
                        case 45:
                            Str_Futosa = "45";
                            break;
                        case 30:
                            Str_Futosa = "30";
                            break;
                        case 15:
                            Str_Futosa = "15";
                            break;
                        case 9090:
                            Str_Futosa = "90";
                            break;
                        case 4545:
                            Str_Futosa = "45";
                            break;
                        case 3030:
                            Str_Futosa = "30";
                            break;
                        case 1515:
                            Str_Futosa = "15";
                            break;

                    }

                    // Only three kind and direction pairs get hatching and a triangle: Muki 1 or 2
                    // with kinds 1 to 4, and Muki 3 with kinds 5 to 8. Any other pair still gets
                    // the size label.
                    if (Flag.Hyouji_B == 100)

                    {
                        // The midpoint of the span places both the triangle and the label; it is
                        // correct when x02 is at or right of x01.
                        x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                        if ((Muki == 1) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            // Strokes fall every 8 pixels with none in the first 8: a 36-pixel
                            // span gives (36 - 8) / 8 = 3 strokes at x01 + 8, 16 and 24. A span
                            // under 16 pixels gives none.
                            pitch = (x02 - x01 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                // Each stroke runs 4 pixels to the right, from y + 2 up to y - 2
                                // when y01 equals y02, a short forward slash.
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 + 2, x01 + 8 * j + 4, y02 - 2);
                            }

                            // A right triangle 8 wide and 16 tall at the midpoint, with its
                            // upright side on the right, filled yellow and outlined in black. pt_3
                            // is passed whole, so its length sets the vertex count and must stay
                            // three.
                            pt_3[0] = new Point(x03 + 4, y01 - 8);
                            pt_3[1] = new Point(x03 - 4, y01 + 8);
                            pt_3[2] = new Point(x03 + 4, y01 + 8);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 2) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            pitch = (x02 - x01 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                // Muki 2 flips the strokes to run from y - 2 down to y + 2.
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 - 2, x01 + 8 * j + 4, y02 + 2);
                            }

                            // Mirror of the Muki 1 triangle, with the upright side on the left.
                            pt_3[0] = new Point(x03 - 4, y01 - 8);
                            pt_3[1] = new Point(x03 + 4, y01 + 8);
                            pt_3[2] = new Point(x03 - 4, y01 + 8);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 3) && (Shubetsu > 4))
                        {
                            pitch = (x02 - x01 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                // Muki 3 draws both slants at every position, so each pair crosses
                                // into a small X.
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 - 2, x01 + 8 * j + 4, y02 + 2);
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 + 2, x01 + 8 * j + 4, y02 - 2);
                            }

                            // The points run top-right, top-left, bottom-right, bottom-left, so
                            // the outline crosses itself into an hourglass of two triangles
                            // meeting at the midpoint. pt_4 must hold exactly these four points.
                            pt_4[0] = new Point(x03 + 4, y01 - 8);
                            pt_4[1] = new Point(x03 - 4, y01 - 8);
                            pt_4[2] = new Point(x03 + 4, y01 + 8);
                            pt_4[3] = new Point(x03 - 4, y01 + 8);

                            e.Graphics.FillPolygon(myBrush7, pt_4);
                            e.Graphics.DrawPolygon(p_k, pt_4);
                        }

                        // A 12 by 12 background box left of the midpoint and just below the line
                        // clears space for the size text, which starts 2 pixels further left.
                        e.Graphics.FillRectangle(myBrush3, x03 - 16, y01 + 2, 12, 12);
                        e.Graphics.DrawString(Str_Futosa, f16, myBrush6a, x03 - 18, y01 + 2);
                    }
                    if (Flag.Hyouji_B == 200)

                    {
                        // After doubling, the stroke pitch, triangle and label keep base-scale
                        // pixel sizes. A 36-pixel base span becomes 72 and gets (72 - 8) / 8 = 8
                        // strokes instead of 3.
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                        if ((Muki == 1) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            pitch = (x02 - x01 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 + 2, x01 + 8 * j + 4, y02 - 2);
                            }

                            pt_3[0] = new Point(x03 + 4, y01 - 8);
                            pt_3[1] = new Point(x03 - 4, y01 + 8);
                            pt_3[2] = new Point(x03 + 4, y01 + 8);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 2) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            pitch = (x02 - x01 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 - 2, x01 + 8 * j + 4, y02 + 2);
                            }

                            pt_3[0] = new Point(x03 - 4, y01 - 8);
                            pt_3[1] = new Point(x03 + 4, y01 + 8);
                            pt_3[2] = new Point(x03 - 4, y01 + 8);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 3) && (Shubetsu > 4))
                        {
                            pitch = (x02 - x01 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 - 2, x01 + 8 * j + 4, y02 + 2);
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 + 2, x01 + 8 * j + 4, y02 - 2);
                            }

                            pt_4[0] = new Point(x03 + 4, y01 - 8);
                            pt_4[1] = new Point(x03 - 4, y01 - 8);
                            pt_4[2] = new Point(x03 + 4, y01 + 8);
                            pt_4[3] = new Point(x03 - 4, y01 + 8);

                            e.Graphics.FillPolygon(myBrush7, pt_4);
                            e.Graphics.DrawPolygon(p_k, pt_4);
                        }

                        e.Graphics.FillRectangle(myBrush3, x03 - 16, y01 + 2, 12, 12);
                        e.Graphics.DrawString(Str_Futosa, f16, myBrush6a, x03 - 18, y01 + 2);
                    }
                }

                // Vertical Br rows take y01 as the lower end, and the strokes step upward from it.
                for (i = 1; i <= y1F_Br.coun; i++)
                {
                    x01 = y1F_Br.ichi[i, 1];
                    y01 = y1F_Br.ichi[i, 2];
                    x02 = y1F_Br.ichi[i, 3];
                    y02 = y1F_Br.ichi[i, 4];

                    Futosa = y1F_Br.ichi[i, 5];
                    Muki = y1F_Br.ichi[i, 6];

                    switch (Futosa)
                    {
                        case 90:
                            Shubetsu = 1;

                            break;
                        case 45:
                            Shubetsu = 2;

                            break;
                        case 30:
                            Shubetsu = 3;

                            break;
                        case 15:
                            Shubetsu = 4;

                            break;
                        case 9090:
                            Shubetsu = 5;

                            break;
                        case 4545:
                            Shubetsu = 6;

                            break;
                        case 3030:
                            Shubetsu = 7;

                            break;
                        case 1515:
                            Shubetsu = 8;

                            break;
                    }

                    switch (Futosa)
                    {
                        case 90:
                            Str_Futosa = "90";
                            break;
                        case 45:
                            Str_Futosa = "45";
                            break;
                        case 30:
                            Str_Futosa = "30";
                            break;
                        case 15:
                            Str_Futosa = "15";
                            break;
                        case 9090:
                            Str_Futosa = "90";
                            break;
                        case 4545:
                            Str_Futosa = "45";
                            break;
                        case 3030:
                            Str_Futosa = "30";
                            break;
                        case 1515:
                            Str_Futosa = "15";
                            break;

                    }

                    if (Flag.Hyouji_B == 100)

                    {
                        // Midpoint from the lower end, used for the triangle and label.
                        y03 = y01 - System.Math.Abs((y01 - y02) / 2);
                        if ((Muki == 1) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            // Stroke count from the height: y01 = 360 and y02 = 324 give (36 - 8)
                            // / 8 = 3 strokes at y01 - 8, - 16 and - 24.
                            pitch = (y01 - y02 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                // With x01 equal to x02, each stroke goes from x + 2 to x - 2
                                // while rising 4 pixels.
                                e.Graphics.DrawLine(p_j, x01 + 2, y01 - 8 * j, x02 - 2, y01 - 8 * j - 4);
                            }

                            // A triangle 16 wide and 8 tall beside the midpoint, with its flat
                            // edge on top and its upright side on the right.
                            pt_3[0] = new Point(x01 - 8, y03 - 4);
                            pt_3[1] = new Point(x01 + 8, y03 + 4);
                            pt_3[2] = new Point(x01 + 8, y03 - 4);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 2) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            pitch = (y01 - y02 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 - 2, y01 - 8 * j, x02 + 2, y01 - 8 * j - 4);
                            }

                            // The Muki 2 triangle keeps the right side but moves the flat edge to
                            // the bottom.
                            pt_3[0] = new Point(x01 - 8, y03 + 4);
                            pt_3[1] = new Point(x01 + 8, y03 + 4);
                            pt_3[2] = new Point(x01 + 8, y03 - 4);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 3) && (Shubetsu > 4))
                        {
                            pitch = (y01 - y02 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                // Both slants at each step cross into X marks for the paired
                                // sizes.
                                e.Graphics.DrawLine(p_j, x01 - 2, y01 - 8 * j, x02 + 2, y01 - 8 * j - 4);
                                e.Graphics.DrawLine(p_j, x01 + 2, y01 - 8 * j, x02 - 2, y01 - 8 * j - 4);
                            }

                            // The points run left-top, left-bottom, right-top, right-bottom, so
                            // this outline also crosses itself, forming an hourglass lying on its
                            // side.
                            pt_4[0] = new Point(x01 - 8, y03 - 4);
                            pt_4[1] = new Point(x01 - 8, y03 + 4);
                            pt_4[2] = new Point(x01 + 8, y03 - 4);
                            pt_4[3] = new Point(x01 + 8, y03 + 4);

                            e.Graphics.FillPolygon(myBrush7, pt_4);
                            e.Graphics.DrawPolygon(p_k, pt_4);
                        }

                        // The label sits right of the line: the box starts at x + 3 and 5 below
                        // the midpoint, and the text at x + 4 and 2 below.
                        e.Graphics.FillRectangle(myBrush5, x01 + 3, y03 + 5, 16, 10);
                        e.Graphics.DrawString(Str_Futosa, f16, myBrush6a, x01 + 4, y03 + 2);
                    }
                    if (Flag.Hyouji_B == 200)

                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        y03 = y01 - System.Math.Abs((y01 - y02) / 2);
                        if ((Muki == 1) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            pitch = (y01 - y02 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 + 2, y01 - 8 * j, x02 - 2, y01 - 8 * j - 4);
                            }

                            pt_3[0] = new Point(x01 - 8, y03 - 4);
                            pt_3[1] = new Point(x01 + 8, y03 + 4);
                            pt_3[2] = new Point(x01 + 8, y03 - 4);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 2) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            pitch = (y01 - y02 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 - 2, y01 - 8 * j, x02 + 2, y01 - 8 * j - 4);
                            }

                            pt_3[0] = new Point(x01 - 8, y03 + 4);
                            pt_3[1] = new Point(x01 + 8, y03 + 4);
                            pt_3[2] = new Point(x01 + 8, y03 - 4);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 3) && (Shubetsu > 4))
                        {
                            pitch = (y01 - y02 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 - 2, y01 - 8 * j, x02 + 2, y01 - 8 * j - 4);
                                e.Graphics.DrawLine(p_j, x01 + 2, y01 - 8 * j, x02 - 2, y01 - 8 * j - 4);
                            }

                            pt_4[0] = new Point(x01 - 8, y03 - 4);
                            pt_4[1] = new Point(x01 - 8, y03 + 4);
                            pt_4[2] = new Point(x01 + 8, y03 - 4);
                            pt_4[3] = new Point(x01 + 8, y03 + 4);

                            e.Graphics.FillPolygon(myBrush7, pt_4);
                            e.Graphics.DrawPolygon(p_k, pt_4);
                        }

                        e.Graphics.FillRectangle(myBrush5, x01 + 3, y03 + 5, 16, 10);
                        e.Graphics.DrawString(Str_Futosa, f16, myBrush6a, x01 + 4, y03 + 2);
                    }

                }

                // The legend is drawn after the members so nothing covers it. At base scale its
                // top-left is (108, 1080), below the dot field that ends at y 1044. Each sample is
                // 54 pixels long, from x 108 to 162, with its text starting at 182.
                if (Flag.Hyouji_B == 100)
                {
                    x01 = 108;
                    y01 = 0 + 1080;
                    x02 = 162;

                    // The heading sits at the origin. The first sample, the Block X, fills y + 24
                    // to y + 36.
                    e.Graphics.DrawString("凡例", f14, myBrush1, x01, y01);
                    e.Graphics.DrawLine(p_h, x01, 24 + y01, x02, 36 + y01);
                    e.Graphics.DrawLine(p_h, x01, 36 + y01, x02, 24 + y01);
                    e.Graphics.DrawString("1階構造ブロックを示す。", f14, myBrush1, 20 + x02, 24 + y01);

                    // The wall sample stacks the grey p4a line between aqua lines at y + 48 and y
                    // + 52. Its "12" is placed 8 pixels right of the midpoint, 108 + 27 = 135.
                    e.Graphics.DrawLine(p4a, x01, 50 + y01, x02, 50 + y01);
                    e.Graphics.DrawLine(p_i, x01, 48 + y01, x02, 48 + y01);
                    e.Graphics.DrawLine(p_i, x01, 52 + y01, x02, 52 + y01);
                    x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("12", f13, myBrush6, x03 + 8, 51 + y01);
                    e.Graphics.DrawString("面材耐力壁を示す。添数字は壁倍率(少数点省略)", f14, myBrush1, 20 + x02, 48 + y01);

                    // The Tsuchi sample is the red line at y + 72 with the two-sided "(5)" label.
                    e.Graphics.DrawLine(p6, x01, 72 + y01, x02, 72 + y01);
                    x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("(5)", f13, myBrush8, x03 + 8, 73 + y01);
                    e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", f14, myBrush1, 20 + x02, 72 + y01);

                    // The single brace sample at y + 96 draws the p_g base line first so the white
                    // strokes show. It has (162 - 108 - 8) / 8 = 5 strokes, then the Muki 1
                    // triangle at x 135.
                    y02 = 96 + y01;
                    e.Graphics.DrawLine(p_g, x01, y02, x02, y02);
                    x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                    pitch = (x02 - x01 - 8) / 8;

                    for (j = 1; j <= pitch; j++)
                    {
                        e.Graphics.DrawLine(p_j, x01 + 8 * j, y02 + 2, x01 + 8 * j + 4, y02 - 2);
                    }

                    pt_3[0] = new Point(x03 + 4, y02 - 8);
                    pt_3[1] = new Point(x03 - 4, y02 + 8);
                    pt_3[2] = new Point(x03 + 4, y02 + 8);

                    e.Graphics.FillPolygon(myBrush7, pt_3);
                    e.Graphics.DrawPolygon(p_k, pt_3);
                    e.Graphics.DrawString("45", f13, myBrush6a, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("片筋カイを示す。添数字は断面（短辺）mmを示す。", f14, myBrush1, 20 + x02, y02);

                    // The cross brace sample at y + 120 reuses x03 = 135 from the row above and
                    // draws both slants and the hourglass.
                    y02 = 120 + y01;
                    e.Graphics.DrawLine(p_g, x01, y02, x02, y02);
                    pitch = (x02 - x01 - 8) / 8;

                    for (j = 1; j <= pitch; j++)
                    {
                        e.Graphics.DrawLine(p_j, x01 + 8 * j, y02 - 2, x01 + 8 * j + 4, y02 + 2);
                        e.Graphics.DrawLine(p_j, x01 + 8 * j, y02 + 2, x01 + 8 * j + 4, y02 - 2);

                    }

                    pt_4[0] = new Point(x03 + 4, y02 - 8);
                    pt_4[1] = new Point(x03 - 4, y02 - 8);
                    pt_4[2] = new Point(x03 + 4, y02 + 8);
                    pt_4[3] = new Point(x03 - 4, y02 + 8);

                    e.Graphics.FillPolygon(myBrush7, pt_4);
                    e.Graphics.DrawPolygon(p_k, pt_4);

                    e.Graphics.DrawString("45", f13, myBrush6a, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", f14, myBrush1, 20 + x02, y02);
                }
                // Double-scale legend: only the origin moves, to y 2160. The x positions, row
                // spacing and sample length stay at their base-scale values.
                if (Flag.Hyouji_B == 200)
                {
                    x01 = 108;
                    y01 = 0 + 2160;
                    x02 = 162;

                    e.Graphics.DrawString("凡例", f14, myBrush1, x01, y01);
                    e.Graphics.DrawLine(p_h, x01, 24 + y01, x02, 36 + y01);
                    e.Graphics.DrawLine(p_h, x01, 36 + y01, x02, 24 + y01);
                    e.Graphics.DrawString("1階構造ブロックを示す。", f14, myBrush1, 20 + x02, 24 + y01);

                    e.Graphics.DrawLine(p4a, x01, 50 + y01, x02, 50 + y01);
                    e.Graphics.DrawLine(p_i, x01, 48 + y01, x02, 48 + y01);
                    e.Graphics.DrawLine(p_i, x01, 52 + y01, x02, 52 + y01);
                    x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("12", f13, myBrush6, x03 + 8, 51 + y01);
                    e.Graphics.DrawString("面材耐力壁を示す。添数字は壁倍率(少数点省略)", f14, myBrush1, 20 + x02, 48 + y01);

                    e.Graphics.DrawLine(p6, x01, 72 + y01, x02, 72 + y01);
                    x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("(5)", f13, myBrush8, x03 + 8, 73 + y01);
                    e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", f14, myBrush1, 20 + x02, 72 + y01);

                    y02 = 96 + y01;
                    e.Graphics.DrawLine(p_g, x01, y02, x02, y02);
                    x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                    pitch = (x02 - x01 - 8) / 8;

                    for (j = 1; j <= pitch; j++)
                    {
                        e.Graphics.DrawLine(p_j, x01 + 8 * j, y02 + 2, x01 + 8 * j + 4, y02 - 2);
                    }

                    pt_3[0] = new Point(x03 + 4, y02 - 8);
                    pt_3[1] = new Point(x03 - 4, y02 + 8);
                    pt_3[2] = new Point(x03 + 4, y02 + 8);

                    e.Graphics.FillPolygon(myBrush7, pt_3);
                    e.Graphics.DrawPolygon(p_k, pt_3);
                    e.Graphics.DrawString("45", f13, myBrush6a, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("片筋カイを示す。添数字は断面（短辺）mmを示す。", f14, myBrush1, 20 + x02, y02);

                    y02 = 120 + y01;
                    e.Graphics.DrawLine(p_g, x01, y02, x02, y02);
                    pitch = (x02 - x01 - 8) / 8;

                    for (j = 1; j <= pitch; j++)
                    {
                        e.Graphics.DrawLine(p_j, x01 + 8 * j, y02 - 2, x01 + 8 * j + 4, y02 + 2);
                        e.Graphics.DrawLine(p_j, x01 + 8 * j, y02 + 2, x01 + 8 * j + 4, y02 - 2);

                    }

                    pt_4[0] = new Point(x03 + 4, y02 - 8);
                    pt_4[1] = new Point(x03 - 4, y02 - 8);
                    pt_4[2] = new Point(x03 + 4, y02 + 8);
                    pt_4[3] = new Point(x03 - 4, y02 + 8);

                    e.Graphics.FillPolygon(myBrush7, pt_4);
                    e.Graphics.DrawPolygon(p_k, pt_4);

                    e.Graphics.DrawString("45", f13, myBrush6a, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", f14, myBrush1, 20 + x02, y02);
                }
            }

            // Second-floor branch: same drawing rules as the first floor, with the 2F and F2
            // tables. This block draws Kaiko, Kabe and Hashira rows; the next block, under the
            // same radio button test, draws the rest.
            if (radioButton52.Checked == true)
            {
                // A fresh local Shubetsu scoped to this block only. The following block uses the
                // Shubetsu member instead.
                int Shubetsu = 0;
                // Horizontal rows with the same columns, insets and tick rules as the first-floor
                // loop.
                for (i = 1; i <= x2F_Kaiko.coun; i++)
                {
                    x01 = x2F_Kaiko.ichi[i, 1];
                    y01 = x2F_Kaiko.ichi[i, 2];
                    x02 = x2F_Kaiko.ichi[i, 3];
                    y02 = x2F_Kaiko.ichi[i, 4];
                    Shubetsu = x2F_Kaiko.ichi[i, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Shubetsu == 1)
                        {
                            e.Graphics.DrawLine(p4a, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4a, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p4a, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (Shubetsu == 2)
                        {
                            e.Graphics.DrawLine(p4a, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4a, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (Shubetsu == 3)
                        {
                            e.Graphics.DrawLine(p4b, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4b, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p4b, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (Shubetsu == 4)
                        {
                            e.Graphics.DrawLine(p4b, x01 + 3, y01, x02 - 3, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4b, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (Shubetsu == 5)
                        {
                            e.Graphics.DrawLine(p4a, x01 + 3, y01, x02 - 3, y02);
                        }
                        if (Shubetsu == 6)
                        {
                            e.Graphics.DrawLine(p4b, x01 + 3, y01, x02 - 3, y02);
                        }

                    }

                    // Doubled coordinates with a 5-pixel inset; the ticks keep their base-scale
                    // offsets, as on the first floor.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if (Shubetsu == 1)
                        {
                            e.Graphics.DrawLine(p4a, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4a, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p4a, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (Shubetsu == 2)
                        {
                            e.Graphics.DrawLine(p4a, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4a, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (Shubetsu == 3)
                        {
                            e.Graphics.DrawLine(p4b, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4b, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                            e.Graphics.DrawLine(p4b, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                        }
                        if (Shubetsu == 4)
                        {
                            e.Graphics.DrawLine(p4b, x01 + 5, y01, x02 - 5, y02);
                            x03 = x01 + System.Math.Abs((x01 - x02) / 2);

                            e.Graphics.DrawLine(p4b, x03, y01 + 4, x03, y02 - 4);
                        }
                        if (Shubetsu == 5)
                        {
                            e.Graphics.DrawLine(p4a, x01 + 5, y01, x02 - 5, y02);
                        }
                        if (Shubetsu == 6)
                        {
                            e.Graphics.DrawLine(p4b, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }

                // Vertical rows, with y01 as the lower end; the line runs from y01 - 3 to y02 + 3.
                for (i = 1; i <= y2F_Kaiko.coun; i++)
                {
                    x01 = y2F_Kaiko.ichi[i, 1];
                    y01 = y2F_Kaiko.ichi[i, 2];
                    x02 = y2F_Kaiko.ichi[i, 3];
                    y02 = y2F_Kaiko.ichi[i, 4];
                    Shubetsu = y2F_Kaiko.ichi[i, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if (Shubetsu == 1)
                        {
                            e.Graphics.DrawLine(p4a, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4a, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p4a, x01 - 4, y03 + 3, x01 + 4, y03 + 3);

                        }
                        if (Shubetsu == 2)
                        {
                            e.Graphics.DrawLine(p4a, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4a, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (Shubetsu == 3)
                        {
                            e.Graphics.DrawLine(p4b, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4b, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p4b, x01 - 4, y03 + 3, x01 + 4, y03 + 3);

                        }
                        if (Shubetsu == 4)
                        {
                            e.Graphics.DrawLine(p4b, x01, y01 - 3, x02, y02 + 3);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4b, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (Shubetsu == 5)
                        {
                            e.Graphics.DrawLine(p4a, x01, y01 - 3, x02, y02 + 3);
                        }
                        if (Shubetsu == 6)
                        {
                            e.Graphics.DrawLine(p4b, x01, y01 - 3, x02, y02 + 3);
                        }
                    }

                    // Double scale pulls the ends in 5 pixels; the midpoint ticks are not scaled.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if (Shubetsu == 1)
                        {
                            e.Graphics.DrawLine(p4a, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4a, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p4a, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                        }
                        if (Shubetsu == 2)
                        {
                            e.Graphics.DrawLine(p4a, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4a, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (Shubetsu == 3)
                        {
                            e.Graphics.DrawLine(p4b, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4b, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                            e.Graphics.DrawLine(p4b, x01 - 4, y03 + 3, x01 + 4, y03 + 3);

                        }
                        if (Shubetsu == 4)
                        {
                            e.Graphics.DrawLine(p4b, x01, y01 - 5, x02, y02 + 5);
                            y03 = y01 - System.Math.Abs((y01 - y02) / 2);

                            e.Graphics.DrawLine(p4b, x01 - 4, y03, x01 + 4, y03);
                        }
                        if (Shubetsu == 5)
                        {
                            e.Graphics.DrawLine(p4a, x01, y01 - 5, x02, y02 + 5);
                        }
                        if (Shubetsu == 6)
                        {
                            e.Graphics.DrawLine(p4b, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }

                // Kabe rows for this floor draw with the same pens and kind grouping as the first
                // floor.
                Shubetsu = 0;
                for (i = 1; i <= x2F_Kabe.coun; i++)
                {
                    x01 = x2F_Kabe.ichi[i, 1];
                    y01 = x2F_Kabe.ichi[i, 2];
                    x02 = x2F_Kabe.ichi[i, 3];
                    y02 = x2F_Kabe.ichi[i, 4];
                    Shubetsu = x2F_Kabe.ichi[i, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if ((Shubetsu == 1) || (Shubetsu == 2))
                        {
                            e.Graphics.DrawLine(p_g, x01 + 3, y01, x02 - 3, y02);
                        }
                        if ((Shubetsu == 3) || (Shubetsu == 4))
                        {
                            e.Graphics.DrawLine(p_g5, x01 + 3, y01, x02 - 3, y02);
                        }
                    }

                    // 5-pixel inset after doubling, pen width unchanged.
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if ((Shubetsu == 1) || (Shubetsu == 2))
                        {
                            e.Graphics.DrawLine(p_g, x01 + 5, y01, x02 - 5, y02);
                        }
                        if ((Shubetsu == 3) || (Shubetsu == 4))
                        {
                            e.Graphics.DrawLine(p_g5, x01 + 5, y01, x02 - 5, y02);
                        }
                    }
                }

                // Vertical Kabe rows, with y01 as the lower end.
                for (i = 1; i <= y2F_Kabe.coun; i++)
                {
                    x01 = y2F_Kabe.ichi[i, 1];
                    y01 = y2F_Kabe.ichi[i, 2];
                    x02 = y2F_Kabe.ichi[i, 3];
                    y02 = y2F_Kabe.ichi[i, 4];
                    Shubetsu = y2F_Kabe.ichi[i, 5];

                    if (Flag.Hyouji_B == 100)
                    {
                        if ((Shubetsu == 1) || (Shubetsu == 2))
                        {
                            e.Graphics.DrawLine(p_g5a, x01, y01 - 3, x02, y02 + 3);
                        }
                        if ((Shubetsu == 3) || (Shubetsu == 4))
                        {
                            e.Graphics.DrawLine(p_g5b, x01, y01 - 3, x02, y02 + 3);
                        }
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        if ((Shubetsu == 1) || (Shubetsu == 2))
                        {
                            e.Graphics.DrawLine(p_g5a, x01, y01 - 5, x02, y02 + 5);
                        }
                        if ((Shubetsu == 3) || (Shubetsu == 4))
                        {
                            e.Graphics.DrawLine(p_g5b, x01, y01 - 5, x02, y02 + 5);
                        }
                    }
                }

                // This floor reuses Shubetsu as the Hashira kind, where the first floor used
                // Hashira_Shubetsu. The squares and circles are the same.
                Shubetsu = 0;
                if (F2_Hashira.coun > 0)
                {
                    for (i = 1; i <= F2_Hashira.coun; i++)
                    {
                        x01 = F2_Hashira.ichi[i, 1];
                        y01 = F2_Hashira.ichi[i, 2];
                        Shubetsu = F2_Hashira.ichi[i, 3];

                        if (Flag.Hyouji_B == 100)
                        {
                            // Kind 1 is a 7 by 7 square from x - 3; kind 2 adds the 18-pixel
                            // circle centred on the point.
                            if (Shubetsu == 1)
                            {
                                e.Graphics.DrawRectangle(p4, x01 - 3, y01 - 3, 7, 7);

                            }
                            if (Shubetsu == 2)
                            {
                                e.Graphics.DrawRectangle(p4, x01 - 3, y01 - 3, 7, 7);
                                e.Graphics.DrawEllipse(p4, x01 - 3 - 6, y01 - 3 - 6, 18, 18);
                            }
                        }

                        // Doubling again happens inside each kind branch, so rows of other kinds
                        // are neither scaled nor drawn.
                        if (Flag.Hyouji_B == 200)
                        {
                            if (Shubetsu == 1)
                            {
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                e.Graphics.DrawRectangle(p4, x01 - 4, y01 - 4, 8, 8);

                            }
                            if (Shubetsu == 2)
                            {
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                e.Graphics.DrawRectangle(p4, x01 - 4, y01 - 4, 8, 8);
                                e.Graphics.DrawEllipse(p4, x01 - 4 - 6, y01 - 4 - 6, 19, 19);
                            }
                        }
                    }

                }
            }

            // A second test of radioButton52 runs right after the block above. The draw order
            // therefore matches the first floor: Block rows, then Wall, Tsuchi and Br rows, then
            // the legend.
            if (radioButton52.Checked == true)
            {
                // Block rows draw the same X across each row's box.
                for (i = 1; i <= F2_Block.coun; i++)
                {
                    x01 = F2_Block.ichi[i, 1];
                    y01 = F2_Block.ichi[i, 2];
                    x02 = F2_Block.ichi[i, 3];
                    y02 = F2_Block.ichi[i, 4];

                    if (Flag.Hyouji_B == 100)
                    {
                        e.Graphics.DrawLine(p_h, x01, y01, x02, y02);
                        e.Graphics.DrawLine(p_h, x01, y02, x02, y01);
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(p_h, x01, y01, x02, y02);
                        e.Graphics.DrawLine(p_h, x01, y02, x02, y01);
                    }
                }

                // Second-floor Wall rows take the same Menzai factors as the first floor, indexed
                // by kind 1 to 6.
                for (i = 1; i <= x2F_Wall.coun; i++)
                {
                    x01 = x2F_Wall.ichi[i, 1];
                    y01 = x2F_Wall.ichi[i, 2];
                    x02 = x2F_Wall.ichi[i, 3];
                    y02 = x2F_Wall.ichi[i, 4];
                    Shubetsu = x2F_Wall.ichi[i, 5];

                    // Same ten-times truncation as above; an unknown kind leaves Str_Bai
                    // unchanged.
                    switch (Shubetsu)
                    {
                        case 1:
                            Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                            break;
                        case 2:
                            Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                            break;
                        case 3:
                            Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                            break;
                        case 4:
                            Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                            break;
                        case 5:
                            Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                            break;
                        case 6:
                            Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                            break;

                    }

                    if (Flag.Hyouji_B == 100)

                    {

                        e.Graphics.DrawLine(p_i, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(p_i, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(myBrush3, x03, y01 + 4, 18, 8);
                        e.Graphics.DrawString(Str_Bai, f12, myBrush2, x03, y01 + 2);
                    }
                    // At double scale this floor keeps myBrush3, f12 and myBrush2, identical in
                    // look to the base scale.
                    if (Flag.Hyouji_B == 200)

                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(p_i, x01 + 3, y01 - 2, x02 - 3, y02 - 2);
                        e.Graphics.DrawLine(p_i, x01 + 3, y01 + 3, x02 - 3, y02 + 3);
                        x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(myBrush3, x03, y01 + 4, 18, 8);
                        e.Graphics.DrawString(Str_Bai, f12, myBrush2, x03, y01 + 2);
                    }
                }

                // Vertical walls with lines at x - 2 and x + 3, from y01 - 3 to y02 + 3.
                for (i = 1; i <= y2F_Wall.coun; i++)
                {
                    x01 = y2F_Wall.ichi[i, 1];
                    y01 = y2F_Wall.ichi[i, 2];
                    x02 = y2F_Wall.ichi[i, 3];
                    y02 = y2F_Wall.ichi[i, 4];
                    Shubetsu = y2F_Wall.ichi[i, 5];

                    switch (Shubetsu)
                    {
                        case 1:
                            Str_Bai = ((int)(Flag.Menzai[1] * 10)).ToString();
                            break;
                        case 2:
                            Str_Bai = ((int)(Flag.Menzai[2] * 10)).ToString();
                            break;
                        case 3:
                            Str_Bai = ((int)(Flag.Menzai[3] * 10)).ToString();
                            break;
                        case 4:
                            Str_Bai = ((int)(Flag.Menzai[4] * 10)).ToString();
                            break;
                        case 5:
                            Str_Bai = ((int)(Flag.Menzai[5] * 10)).ToString();
                            break;
                        case 6:
                            Str_Bai = ((int)(Flag.Menzai[6] * 10)).ToString();
                            break;

                    }

                    if (Flag.Hyouji_B == 100)

                    {

                        e.Graphics.DrawLine(p_i, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(p_i, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        // Midpoint counted from the lower end y01. This gives the same point as
                        // the first floor's y02-based form when y01 is below y02.
                        y03 = y01 - System.Math.Abs((y01 - y02) / 2);
                        // The box uses myBrush3, also the background colour, so it matches the
                        // first floor's myBrush5 box.
                        e.Graphics.FillRectangle(myBrush3, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, f12, myBrush2, x01 + 2, y03 - 11);
                    }
                    if (Flag.Hyouji_B == 200)

                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(p_i, x01 - 2, y01 - 3, x02 - 2, y02 + 3);
                        e.Graphics.DrawLine(p_i, x01 + 3, y01 - 3, x02 + 3, y02 + 3);
                        y03 = y01 - System.Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(myBrush3, x01 + 4, y03 - 11, 16, 14);
                        e.Graphics.DrawString(Str_Bai, f12, myBrush2, x01 + 2, y03 - 11);
                    }
                }
                // Tsuchi rows with the same three codes and label texts as the first floor.
                for (i = 1; i <= x2F_Tsuchi.coun; i++)
                {
                    x01 = x2F_Tsuchi.ichi[i, 1];
                    y01 = x2F_Tsuchi.ichi[i, 2];
                    x02 = x2F_Tsuchi.ichi[i, 3];
                    y02 = x2F_Tsuchi.ichi[i, 4];
                    Atsu = x2F_Tsuchi.ichi[i, 5];

                    switch (Atsu)
                    {
                        case 1:
                            Str_Atsu = "5)";
                            break;

                        case 2:
                            Str_Atsu = "(5)";
                            break;

                        case 3:
                            Str_Atsu = "(7)";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)

                    {

                        // A red line with a 3-pixel inset; the label box sits 18 pixels above the
                        // line.
                        e.Graphics.DrawLine(p6, x01 + 3, y01, x02 - 3, y02);
                        x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(myBrush3, x03, y01 - 18, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, f18, myBrush8, x03, y01 - 17);
                    }
                    if (Flag.Hyouji_B == 200)

                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(p6, x01 + 3, y01, x02 - 3, y02);
                        x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                        e.Graphics.FillRectangle(myBrush3, x03, y01 - 18, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, f18, myBrush8, x03, y01 - 17);
                    }
                }

                // Vertical Tsuchi rows, labelled to the left of the line.
                for (i = 1; i <= y2F_Tsuchi.coun; i++)
                {
                    x01 = y2F_Tsuchi.ichi[i, 1];
                    y01 = y2F_Tsuchi.ichi[i, 2];
                    x02 = y2F_Tsuchi.ichi[i, 3];
                    y02 = y2F_Tsuchi.ichi[i, 4];
                    Atsu = y2F_Tsuchi.ichi[i, 5];

                    switch (Atsu)
                    {
                        case 1:
                            Str_Atsu = "5)";
                            break;

                        case 2:
                            Str_Atsu = "(5)";
                            break;

                        case 3:
                            Str_Atsu = "(7)";
                            break;
                    }

                    if (Flag.Hyouji_B == 100)

                    {
                        e.Graphics.DrawLine(p6, x01, y01 - 3, x02, y02 + 3);
                        // Midpoint from the lower end; the box starts 11 above it.
                        y03 = y01 - System.Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(myBrush5, x01 - 17, y03 - 11, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, f18, myBrush8, x01 - 16, y03 - 10);
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        e.Graphics.DrawLine(p6, x01, y01 - 3, x02, y02 + 3);
                        y03 = y01 - System.Math.Abs((y01 - y02) / 2);
                        e.Graphics.FillRectangle(myBrush5, x01 - 17, y03 - 11, 16, 12);
                        e.Graphics.DrawString(Str_Atsu, f18, myBrush8, x01 - 16, y03 - 10);
                    }
                }

                // Br rows for this floor, with size in column 5 and Muki in column 6.
                for (i = 1; i <= x2F_Br.coun; i++)
                {
                    x01 = x2F_Br.ichi[i, 1];
                    y01 = x2F_Br.ichi[i, 2];
                    x02 = x2F_Br.ichi[i, 3];
                    y02 = x2F_Br.ichi[i, 4];
                    Futosa = x2F_Br.ichi[i, 5];
                    Muki = x2F_Br.ichi[i, 6];

                    // Same size-to-kind mapping. Shubetsu is not reset here either, so an unknown
                    // size keeps the last kind.
                    switch (Futosa)
                    {
                        case 90:
                            Shubetsu = 1;

                            break;
                        case 45:
                            Shubetsu = 2;

                            break;
                        case 30:
                            Shubetsu = 3;

                            break;
                        case 15:
                            Shubetsu = 4;

                            break;
                        case 9090:
                            Shubetsu = 5;

                            break;
                        case 4545:
                            Shubetsu = 6;

                            break;
                        case 3030:
                            Shubetsu = 7;

                            break;
                        case 1515:
                            Shubetsu = 8;

                            break;
                    }

                    // The two-digit text is shown for single and paired sizes alike.
                    switch (Futosa)
                    {
                        case 90:
                            Str_Futosa = "90";
                            break;
                        case 45:
                            Str_Futosa = "45";
                            break;
                        case 30:
                            Str_Futosa = "30";
                            break;
                        case 15:
                            Str_Futosa = "15";
                            break;
                        case 9090:
                            Str_Futosa = "90";
                            break;
                        case 4545:
                            Str_Futosa = "45";
                            break;
                        case 3030:
                            Str_Futosa = "30";
                            break;
                        case 1515:
                            Str_Futosa = "15";
                            break;

                    }

                    // The same three kind and direction pairs draw hatching and triangles; the
                    // size label is drawn for every row.
                    if (Flag.Hyouji_B == 100)

                    {
                        x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                        if ((Muki == 1) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            // The pitch rule matches the first floor: a 36-pixel span gives 3
                            // strokes.
                            pitch = (x02 - x01 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 + 2, x01 + 8 * j + 4, y02 - 2);
                            }

                            pt_3[0] = new Point(x03 + 4, y01 - 8);
                            pt_3[1] = new Point(x03 - 4, y01 + 8);
                            pt_3[2] = new Point(x03 + 4, y01 + 8);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 2) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            pitch = (x02 - x01 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 - 2, x01 + 8 * j + 4, y02 + 2);
                            }

                            pt_3[0] = new Point(x03 - 4, y01 - 8);
                            pt_3[1] = new Point(x03 + 4, y01 + 8);
                            pt_3[2] = new Point(x03 - 4, y01 + 8);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 3) && (Shubetsu > 4))
                        {
                            pitch = (x02 - x01 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 - 2, x01 + 8 * j + 4, y02 + 2);
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 + 2, x01 + 8 * j + 4, y02 - 2);
                            }

                            pt_4[0] = new Point(x03 + 4, y01 - 8);
                            pt_4[1] = new Point(x03 - 4, y01 - 8);
                            pt_4[2] = new Point(x03 + 4, y01 + 8);
                            pt_4[3] = new Point(x03 - 4, y01 + 8);

                            e.Graphics.FillPolygon(myBrush7, pt_4);
                            e.Graphics.DrawPolygon(p_k, pt_4);
                        }

                        e.Graphics.FillRectangle(myBrush3, x03 - 16, y01 + 2, 12, 12);
                        e.Graphics.DrawString(Str_Futosa, f16, myBrush6a, x03 - 18, y01 + 2);
                    }
                    // Doubled coordinates with base-size strokes, so a span gains more strokes
                    // rather than wider ones.
                    if (Flag.Hyouji_B == 200)

                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                        if ((Muki == 1) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            pitch = (x02 - x01 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 + 2, x01 + 8 * j + 4, y02 - 2);
                            }

                            pt_3[0] = new Point(x03 + 4, y01 - 8);
                            pt_3[1] = new Point(x03 - 4, y01 + 8);
                            pt_3[2] = new Point(x03 + 4, y01 + 8);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 2) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            pitch = (x02 - x01 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 - 2, x01 + 8 * j + 4, y02 + 2);
                            }

                            pt_3[0] = new Point(x03 - 4, y01 - 8);
                            pt_3[1] = new Point(x03 + 4, y01 + 8);
                            pt_3[2] = new Point(x03 - 4, y01 + 8);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 3) && (Shubetsu > 4))
                        {
                            pitch = (x02 - x01 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 - 2, x01 + 8 * j + 4, y02 + 2);
                                e.Graphics.DrawLine(p_j, x01 + 8 * j, y01 + 2, x01 + 8 * j + 4, y02 - 2);
                            }

                            pt_4[0] = new Point(x03 + 4, y01 - 8);
                            pt_4[1] = new Point(x03 - 4, y01 - 8);
                            pt_4[2] = new Point(x03 + 4, y01 + 8);
                            pt_4[3] = new Point(x03 - 4, y01 + 8);

                            e.Graphics.FillPolygon(myBrush7, pt_4);
                            e.Graphics.DrawPolygon(p_k, pt_4);
                        }

                        e.Graphics.FillRectangle(myBrush3, x03 - 16, y01 + 2, 12, 12);
                        e.Graphics.DrawString(Str_Futosa, f16, myBrush6a, x03 - 18, y01 + 2);
                    }
                }

                // Vertical Br rows, stepping upward from the lower end y01.
                for (i = 1; i <= y2F_Br.coun; i++)
                {
                    x01 = y2F_Br.ichi[i, 1];
                    y01 = y2F_Br.ichi[i, 2];
                    x02 = y2F_Br.ichi[i, 3];
                    y02 = y2F_Br.ichi[i, 4];

                    Futosa = y2F_Br.ichi[i, 5];
                    Muki = y2F_Br.ichi[i, 6];

                    // Size codes map to kinds 1 to 8 as before; an unmatched code leaves Shubetsu
                    // as it was.
                    switch (Futosa)
                    {
                        case 90:
                            Shubetsu = 1;

                            break;
                        case 45:
                            Shubetsu = 2;

                            break;
                        case 30:
                            Shubetsu = 3;

                            break;
                        case 15:
                            Shubetsu = 4;

                            break;
                        case 9090:
                            Shubetsu = 5;

                            break;
                        case 4545:
                            Shubetsu = 6;

                            break;
                        case 3030:
                            Shubetsu = 7;

                            break;
                        case 1515:
                            Shubetsu = 8;

                            break;
                    }

                    // The displayed size string ignores whether the code is single or paired.
                    switch (Futosa)
                    {
                        case 90:
                            Str_Futosa = "90";
                            break;
                        case 45:
                            Str_Futosa = "45";
                            break;
                        case 30:
                            Str_Futosa = "30";
                            break;
                        case 15:
                            Str_Futosa = "15";
                            break;
                        case 9090:
                            Str_Futosa = "90";
                            break;
                        case 4545:
                            Str_Futosa = "45";
                            break;
                        case 3030:
                            Str_Futosa = "30";
                            break;
                        case 1515:
                            Str_Futosa = "15";
                            break;

                    }

                    // Triangles and labels are placed from the midpoint taken off the lower end.
                    if (Flag.Hyouji_B == 100)

                    {
                        y03 = y01 - System.Math.Abs((y01 - y02) / 2);
                        if ((Muki == 1) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            // Height-based stroke count: a 36-pixel rise gives 3 strokes.
                            pitch = (y01 - y02 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 + 2, y01 - 8 * j, x02 - 2, y01 - 8 * j - 4);
                            }

                            pt_3[0] = new Point(x01 - 8, y03 - 4);
                            pt_3[1] = new Point(x01 + 8, y03 + 4);
                            pt_3[2] = new Point(x01 + 8, y03 - 4);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 2) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            pitch = (y01 - y02 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 - 2, y01 - 8 * j, x02 + 2, y01 - 8 * j - 4);
                            }

                            pt_3[0] = new Point(x01 - 8, y03 + 4);
                            pt_3[1] = new Point(x01 + 8, y03 + 4);
                            pt_3[2] = new Point(x01 + 8, y03 - 4);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 3) && (Shubetsu > 4))
                        {
                            pitch = (y01 - y02 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 - 2, y01 - 8 * j, x02 + 2, y01 - 8 * j - 4);
                                e.Graphics.DrawLine(p_j, x01 + 2, y01 - 8 * j, x02 - 2, y01 - 8 * j - 4);
                            }

                            pt_4[0] = new Point(x01 - 8, y03 - 4);
                            pt_4[1] = new Point(x01 - 8, y03 + 4);
                            pt_4[2] = new Point(x01 + 8, y03 - 4);
                            pt_4[3] = new Point(x01 + 8, y03 + 4);

                            e.Graphics.FillPolygon(myBrush7, pt_4);
                            e.Graphics.DrawPolygon(p_k, pt_4);
                        }

                        e.Graphics.FillRectangle(myBrush5, x01 + 3, y03 + 5, 16, 10);
                        e.Graphics.DrawString(Str_Futosa, f16, myBrush6a, x01 + 4, y03 + 2);
                    }
                    // Double-scale vertical braces keep the 8-pixel stroke pitch and base-size
                    // triangles.
                    if (Flag.Hyouji_B == 200)

                    {
                        x01 = x01 * 2;
                        y01 = y01 * 2;
                        x02 = x02 * 2;
                        y02 = y02 * 2;

                        y03 = y01 - System.Math.Abs((y01 - y02) / 2);
                        if ((Muki == 1) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            pitch = (y01 - y02 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 + 2, y01 - 8 * j, x02 - 2, y01 - 8 * j - 4);
                            }

                            pt_3[0] = new Point(x01 - 8, y03 - 4);
                            pt_3[1] = new Point(x01 + 8, y03 + 4);
                            pt_3[2] = new Point(x01 + 8, y03 - 4);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 2) && (Shubetsu <= 4) && (Shubetsu > 0))
                        {
                            pitch = (y01 - y02 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 - 2, y01 - 8 * j, x02 + 2, y01 - 8 * j - 4);
                            }

                            pt_3[0] = new Point(x01 - 8, y03 + 4);
                            pt_3[1] = new Point(x01 + 8, y03 + 4);
                            pt_3[2] = new Point(x01 + 8, y03 - 4);

                            e.Graphics.FillPolygon(myBrush7, pt_3);
                            e.Graphics.DrawPolygon(p_k, pt_3);
                        }

                        if ((Muki == 3) && (Shubetsu > 4))
                        {
                            pitch = (y01 - y02 - 8) / 8;

                            for (j = 1; j <= pitch; j++)
                            {
                                e.Graphics.DrawLine(p_j, x01 - 2, y01 - 8 * j, x02 + 2, y01 - 8 * j - 4);
                                e.Graphics.DrawLine(p_j, x01 + 2, y01 - 8 * j, x02 - 2, y01 - 8 * j - 4);
                            }

                            pt_4[0] = new Point(x01 - 8, y03 - 4);
                            pt_4[1] = new Point(x01 - 8, y03 + 4);
                            pt_4[2] = new Point(x01 + 8, y03 - 4);
                            pt_4[3] = new Point(x01 + 8, y03 + 4);

                            e.Graphics.FillPolygon(myBrush7, pt_4);
                            e.Graphics.DrawPolygon(p_k, pt_4);
                        }

                        e.Graphics.FillRectangle(myBrush5, x01 + 3, y03 + 5, 16, 10);
                        e.Graphics.DrawString(Str_Futosa, f16, myBrush6a, x01 + 4, y03 + 2);
                    }

                }

                // The second-floor legend is the same as the first floor's, text included, at
                // (108, 1080).
                if (Flag.Hyouji_B == 100)
                {
                    x01 = 108;
                    y01 = 0 + 1080;
                    x02 = 162;

                    // The heading and block sample sit at the same offsets as the first-floor
                    // legend.
                    e.Graphics.DrawString("凡例", f14, myBrush1, x01, y01);
                    e.Graphics.DrawLine(p_h, x01, 24 + y01, x02, 36 + y01);
                    e.Graphics.DrawLine(p_h, x01, 36 + y01, x02, 24 + y01);
                    e.Graphics.DrawString("1階構造ブロックを示す。", f14, myBrush1, 20 + x02, 24 + y01);

                    e.Graphics.DrawLine(p4a, x01, 50 + y01, x02, 50 + y01);
                    e.Graphics.DrawLine(p_i, x01, 48 + y01, x02, 48 + y01);
                    e.Graphics.DrawLine(p_i, x01, 52 + y01, x02, 52 + y01);
                    x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("12", f13, myBrush6, x03 + 8, 51 + y01);
                    e.Graphics.DrawString("面材耐力壁を示す。添数字は壁倍率(少数点省略)", f14, myBrush1, 20 + x02, 48 + y01);

                    e.Graphics.DrawLine(p6, x01, 72 + y01, x02, 72 + y01);
                    x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("(5)", f13, myBrush8, x03 + 8, 73 + y01);
                    e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", f14, myBrush1, 20 + x02, 72 + y01);

                    // The single brace sample draws the p_g line before the white strokes so they
                    // show against it.
                    y02 = 96 + y01;
                    e.Graphics.DrawLine(p_g, x01, y02, x02, y02);
                    x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                    pitch = (x02 - x01 - 8) / 8;

                    for (j = 1; j <= pitch; j++)
                    {
                        e.Graphics.DrawLine(p_j, x01 + 8 * j, y02 + 2, x01 + 8 * j + 4, y02 - 2);
                    }

                    pt_3[0] = new Point(x03 + 4, y02 - 8);
                    pt_3[1] = new Point(x03 - 4, y02 + 8);
                    pt_3[2] = new Point(x03 + 4, y02 + 8);

                    e.Graphics.FillPolygon(myBrush7, pt_3);
                    e.Graphics.DrawPolygon(p_k, pt_3);
                    e.Graphics.DrawString("45", f13, myBrush6a, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("片筋カイを示す。添数字は断面（短辺）mmを示す。", f14, myBrush1, 20 + x02, y02);

                    // The cross brace sample reuses x03 = 135 from the single brace row.
                    y02 = 120 + y01;
                    e.Graphics.DrawLine(p_g, x01, y02, x02, y02);
                    pitch = (x02 - x01 - 8) / 8;

                    for (j = 1; j <= pitch; j++)
                    {
                        e.Graphics.DrawLine(p_j, x01 + 8 * j, y02 - 2, x01 + 8 * j + 4, y02 + 2);
                        e.Graphics.DrawLine(p_j, x01 + 8 * j, y02 + 2, x01 + 8 * j + 4, y02 - 2);

                    }

                    pt_4[0] = new Point(x03 + 4, y02 - 8);
                    pt_4[1] = new Point(x03 - 4, y02 - 8);
                    pt_4[2] = new Point(x03 + 4, y02 + 8);
                    pt_4[3] = new Point(x03 - 4, y02 + 8);

                    e.Graphics.FillPolygon(myBrush7, pt_4);
                    e.Graphics.DrawPolygon(p_k, pt_4);

                    e.Graphics.DrawString("45", f13, myBrush6a, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", f14, myBrush1, 20 + x02, y02);
                }
                // The double-scale legend moves only its origin, to y 2160.
                if (Flag.Hyouji_B == 200)
                {
                    x01 = 108;
                    y01 = 0 + 2160;
                    x02 = 162;

                    e.Graphics.DrawString("凡例", f14, myBrush1, x01, y01);
                    e.Graphics.DrawLine(p_h, x01, 24 + y01, x02, 36 + y01);
                    e.Graphics.DrawLine(p_h, x01, 36 + y01, x02, 24 + y01);
                    e.Graphics.DrawString("1階構造ブロックを示す。", f14, myBrush1, 20 + x02, 24 + y01);

                    e.Graphics.DrawLine(p4a, x01, 50 + y01, x02, 50 + y01);
                    e.Graphics.DrawLine(p_i, x01, 48 + y01, x02, 48 + y01);
                    e.Graphics.DrawLine(p_i, x01, 52 + y01, x02, 52 + y01);
                    x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("12", f13, myBrush6, x03 + 8, 51 + y01);
                    e.Graphics.DrawString("面材耐力壁を示す。添数字は壁倍率(少数点省略)", f14, myBrush1, 20 + x02, 48 + y01);

                    e.Graphics.DrawLine(p6, x01, 72 + y01, x02, 72 + y01);
                    x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                    e.Graphics.DrawString("(5)", f13, myBrush8, x03 + 8, 73 + y01);
                    e.Graphics.DrawString("土壁耐力壁を示す。添数字は塗厚、片括弧は片面、両括弧は両面塗", f14, myBrush1, 20 + x02, 72 + y01);

                    y02 = 96 + y01;
                    e.Graphics.DrawLine(p_g, x01, y02, x02, y02);
                    x03 = x01 + System.Math.Abs((x01 - x02) / 2);
                    pitch = (x02 - x01 - 8) / 8;

                    for (j = 1; j <= pitch; j++)
                    {
                        e.Graphics.DrawLine(p_j, x01 + 8 * j, y02 + 2, x01 + 8 * j + 4, y02 - 2);
                    }

                    pt_3[0] = new Point(x03 + 4, y02 - 8);
                    pt_3[1] = new Point(x03 - 4, y02 + 8);
                    pt_3[2] = new Point(x03 + 4, y02 + 8);

                    e.Graphics.FillPolygon(myBrush7, pt_3);
                    e.Graphics.DrawPolygon(p_k, pt_3);
                    e.Graphics.DrawString("45", f13, myBrush6a, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("片筋カイを示す。添数字は断面（短辺）mmを示す。", f14, myBrush1, 20 + x02, y02);

                    y02 = 120 + y01;
                    e.Graphics.DrawLine(p_g, x01, y02, x02, y02);
                    pitch = (x02 - x01 - 8) / 8;

                    for (j = 1; j <= pitch; j++)
                    {
                        e.Graphics.DrawLine(p_j, x01 + 8 * j, y02 - 2, x01 + 8 * j + 4, y02 + 2);
                        e.Graphics.DrawLine(p_j, x01 + 8 * j, y02 + 2, x01 + 8 * j + 4, y02 - 2);

                    }

                    pt_4[0] = new Point(x03 + 4, y02 - 8);
                    pt_4[1] = new Point(x03 - 4, y02 - 8);
                    pt_4[2] = new Point(x03 + 4, y02 + 8);
                    pt_4[3] = new Point(x03 - 4, y02 + 8);

                    e.Graphics.FillPolygon(myBrush7, pt_4);
                    e.Graphics.DrawPolygon(p_k, pt_4);

                    e.Graphics.DrawString("45", f13, myBrush6a, x03 - 18, y02 + 2);
                    e.Graphics.DrawString("たすき筋カイを示す。添数字は断面（短辺）mmを示す。", f14, myBrush1, 20 + x02, y02);
                }
            }

            // GDIオブジェクトの解放
            p5.Dispose();
            // Pens and brushes are released only when painting finishes normally; an exception in
            // any draw call would skip these lines.
            p4.Dispose();
            p4a.Dispose();
            p4b.Dispose();
            p_g.Dispose();
            p_g5.Dispose();
            p_g5a.Dispose();
            p_g5b.Dispose();
            p_h.Dispose();
            p_i.Dispose();
            p_j.Dispose();
            p_k.Dispose();
            p6.Dispose();

            // ブラシを破棄する
            myBrush1.Dispose();
            myBrush2.Dispose();
            myBrush3.Dispose();
            myBrush3a.Dispose();
            myBrush4.Dispose();
            myBrush5.Dispose();
            myBrush6.Dispose();
            myBrush6a.Dispose();
            myBrush7.Dispose();

            // 非マネージオブジェクトを解放する
            myBrush8.Dispose();
        }

    }
}
