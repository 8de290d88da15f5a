/*
 * Paints the result view onto pictureBox1. When radioButton1, radioButton2 or radioButton3 is
 * checked, it first sizes the box and draws a blue 36-pixel coordinate grid with X and Y labels,
 * so everything drawn later lies on top of it. radioButton1 reads rows of F2_Kameko.ichi and
 * radioButton2 reads rows of F1_Kameko.ichi. For each row it draws a red triangle or trapezoid
 * chosen by column 11, labels it with its row number and the area from column 9, and lists all
 * areas in a table under the grid. radioButton3 draws the F1_Kameko outlines without labels, marks
 * each F1_Hashira point with a red dot, and draws each KisoHari row as an offset black line with a
 * letter-and-number tag. Rows are read from index 1 up to and including each table's coun.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace dranevel
{
    public partial class Form7_Kekka : Form
    {
#region pictureBox1
        /// <summary>
        /// Runs whenever pictureBox1 repaints and rebuilds the whole picture from the shared tables
        /// each time. Pens, brushes and fonts are created on every call. The grid is drawn first so
        /// the shapes, markers and tags sit on top of it.
        /// </summary>
        private void pictureBox1_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Thin blue pen used only for the grid and its tick marks. It is disposed as soon as
            // the grid block ends, before any shape is drawn.
            Pen blue_Pencil = new Pen(Color.Blue);
            //座標枠組み隅。
            if (radioButton1.Checked | radioButton2.Checked | radioButton3.Checked)
            {
                // The height grows by 20 pixels per F1_Kameko row, which leaves room for the area
                // table drawn below the grid at 1044 + 20*i. For example, coun = 5 gives 1152 +
                // 100 = 1252 pixels, and the fifth table row sits at y = 1144. The same F1_Kameko
                // count sets the height whichever of the three buttons is checked.
                pictureBox1.Height = 1152 + 20 * (F1_Kameko.coun);
                // Fixed width. The grid spans x = 72 to 756 and the right-hand ticks end at 768,
                // so 828 leaves a margin on the right for the Y labels.
                pictureBox1.Width = 828;

                // 必ずpictureBox1に描くこと。
                //横線
                for (int i = 0; i <= 27; i++)
                {
                    // Draws 28 horizontal lines, 36 pixels apart, from y = 36 (i = 0) to y = 36 +
                    // 36*27 = 1008, each spanning x = 72 to 756. This gives 27 rows of cells.
                    e.Graphics.DrawLine(blue_Pencil, 72, 36 + 36 * i, 756, 36 + 36 * i);
                }
                //縦線
                for (int i = 0; i <= 19; i++)
                {
                    // Draws 20 vertical lines from x = 72 to x = 72 + 36*19 = 756, spanning y = 36
                    // to 1008, which gives 19 columns. These end values must match the span of the
                    // horizontal lines, or the grid corners will not meet.
                    e.Graphics.DrawLine(blue_Pencil, 72 + 36 * i, 36, 72 + 36 * i, 1008);
                }

                // Creates a 12-pixel bold font for the axis labels, sized in pixels rather than
                // points. The using block disposes it once the labels and ticks are drawn.
                using (Font font1 = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    //下
                    for (int i = 0; i <= 19; i++)
                    {
                        // Each X label starts 12 pixels left of its vertical line (60 = 72 - 12);
                        // for example, X3 sits at x = 168 for the line at 180. Its height is 624
                        // minus the Draw_y field, so the whole label row moves with that field.
                        Point point1 = new Point(60 + 36 * i, 624 - Draw_y);
                        TextRenderer.DrawText(e.Graphics, "X" + i, font1, point1, Color.Blue);
                    }
                    //左
                    for (int i = 0; i <= 27; i++)
                    {
                        // Y labels count upward from the bottom: Y0 is at y = 996, 12 pixels above
                        // the bottom line at 1008, and Y27 is at y = 24, near the top line at 36.
                        // The x position is 771 minus the Draw_x field.
                        Point point1 = new Point(771 - Draw_x, 996 - 36 * i);
                        TextRenderer.DrawText(e.Graphics, "Y" + i, font1, point1, Color.Blue);
                    }

                    //縦線
                    for (int i = 0; i <= 19; i++)
                    {
                        // Draws a 9-pixel tick above the top end of each vertical line, from y =
                        // 36 up to y = 27.
                        e.Graphics.DrawLine(blue_Pencil, 72 + 36 * i, 36, 72 + 36 * i, 27);
                    }
                    //横線
                    for (int i = 0; i <= 27; i++)
                    {
                        // Draws a 12-pixel tick to the right of each horizontal line, from the
                        // grid's right edge at x = 756 out to 768.
                        e.Graphics.DrawLine(blue_Pencil, 756, 36 + 36 * i, 768, 36 + 36 * i);
                    }
                }
            }
            // The pen is created even when no button is checked and the grid is skipped, so this
            // dispose has to stay outside the if.
            blue_Pencil.Dispose();

            //タテハリ1
            Pen red_Pencil1 = new Pen(Color.IndianRed, 4);
            // 2-pixel black pen for the KisoHari offset lines and their end connectors under
            // radioButton3. The 4-pixel red pen created just above outlines every shape.
            Pen black_Pencil1 = new Pen(Color.Black, 2);
            Pen black_Pencil2 = new Pen(Color.Black, 2);
            black_Pencil2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            Pen black_Pencil3 = new Pen(Color.Black, 5);

            // F is used for the two table headings. F1 is used for every shape label, table entry
            // and KisoHari tag.
            Font F = new Font("MS Pゴシック", 8);
            Font F1 = new Font("MS Pゴシック", 8);
            Font F2 = new Font("MS Pゴシック", 10);
            Font F3 = new Font("MS Pゴシック", 8);

            // Black brush used only for the table headings. brush2 writes all other text.
            SolidBrush brush1 = new SolidBrush(Color.Black);
            SolidBrush brush2 = new SolidBrush(Color.Black);
            // Gainsboro fill painted just before each label so the text stays readable over the
            // grid lines and red outlines.
            SolidBrush brush3 = new SolidBrush(Color.Gainsboro);
            // IndianRed fill for the F1_Hashira markers, matching the colour of the shape
            // outlines.
            SolidBrush brush4 = new SolidBrush(Color.IndianRed);

            // Point buffers reused for every row: three points for a triangle and four for a
            // trapezoid. Each branch overwrites every entry before drawing, so no point from an
            // earlier row carries into a later one.
            Point[] MyTrape = new Point[4];
            Point[] MyPolypt = new Point[3];

            // Area for the current row, reloaded from column 9 in each branch just before it is
            // drawn.
            double memsi = 0d;

            //三角･台形の面積を表示
            int a01 = 0;
            // x01 and y01 are reused later as pixel coordinates for the F1_Hashira markers and the
            // KisoHari start points.
            int x01 = 0;
            int y01 = 0;
            // radioButton1 branch: draws the outlines and labels from F2_Kameko, then the area
            // table.
            if (radioButton1.Checked == true)
            {
                // Rows run from 1 to coun inclusive. With coun = 0 no shape is drawn, but the
                // table headings below still appear.
                for (int i = 1; i <= F2_Kameko.coun; i++)
                {
                    // Column 11 picks the shape kind from 1 to 12. A row with any other value gets
                    // no outline in this loop, but it still gets a line in the area table below.
                    a01 = F2_Kameko.ichi[i, 11];

                    // Builds a triangle from the vertex pairs in columns 1-2, 3-4 and 5-6.
                    // DrawPolygon closes the outline back to the first point.
                    if (a01 == 1)//ア↓、向き上
                    {
                        MyPolypt[0] = new Point(F2_Kameko.ichi[i, 1], F2_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F2_Kameko.ichi[i, 3], F2_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F2_Kameko.ichi[i, 5], F2_Kameko.ichi[i, 6]);

                        // Column 9 is divided by 10000 to give the value listed under the
                        // square-metre heading; for example, 123456 becomes 12.3456.
                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        // Draws the outline only; the 4-pixel red pen makes it stand out over the
                        // 1-pixel blue grid.
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        //文字列の表示背景灰色を置く。
                        e.Graphics.FillRectangle(brush3, F2_Kameko.ichi[i, 1] + 16, F2_Kameko.ichi[i, 2] - 16, 42, 12);
                        // The label is the row number in brackets followed by the area to two
                        // decimal places; for example, row 3 with 123456 gives "(3)12.35". It
                        // starts 16 pixels right of and 16 pixels above the first vertex, on the
                        // 42 by 12 grey patch drawn just before it.
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F2_Kameko.ichi[i, 1] + 16, F2_Kameko.ichi[i, 2] - 16);
                    }
                    // Same triangle outline as kind 1, but the label is anchored to the third
                    // vertex (columns 5-6) instead of the first.
                    if (a01 == 2)//イ↓、向き下
                    {
                        MyPolypt[0] = new Point(F2_Kameko.ichi[i, 1], F2_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F2_Kameko.ichi[i, 3], F2_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F2_Kameko.ichi[i, 5], F2_Kameko.ichi[i, 6]);

                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        //文字列の表示背景灰色を置く。
                        e.Graphics.FillRectangle(brush3, F2_Kameko.ichi[i, 5] + 8, F2_Kameko.ichi[i, 6] - 7, 42, 12);
                        // The text starts one pixel left of and three pixels above its grey patch
                        // (7 against 8, and -10 against -7), so the patch sits slightly offset
                        // from the letters.
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F2_Kameko.ichi[i, 5] + 7, F2_Kameko.ichi[i, 6] - 10);

                    }
                    // The label takes its x from the first vertex but its y from the second vertex
                    // (column 4), placed 2 pixels below it.
                    if (a01 == 3)//ウ↓、向き右
                    {
                        MyPolypt[0] = new Point(F2_Kameko.ichi[i, 1], F2_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F2_Kameko.ichi[i, 3], F2_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F2_Kameko.ichi[i, 5], F2_Kameko.ichi[i, 6]);

                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        e.Graphics.FillRectangle(brush3, F2_Kameko.ichi[i, 1] + 16, F2_Kameko.ichi[i, 4] + 2, 42, 12);
                        // The grey patch and the text share the same origin here, so the patch
                        // lies directly under the start of the text.
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F2_Kameko.ichi[i, 1] + 16, F2_Kameko.ichi[i, 4] + 2);

                    }
                    // The label sits 2 pixels right of the first vertex's x, at the third vertex's
                    // height (column 6) raised by 10 for the text and by 7 for its patch.
                    if (a01 == 4)//エ↓、向き左
                    {
                        MyPolypt[0] = new Point(F2_Kameko.ichi[i, 1], F2_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F2_Kameko.ichi[i, 3], F2_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F2_Kameko.ichi[i, 5], F2_Kameko.ichi[i, 6]);

                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        e.Graphics.FillRectangle(brush3, F2_Kameko.ichi[i, 1] + 2, F2_Kameko.ichi[i, 6] - 7, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F2_Kameko.ichi[i, 1] + 2, F2_Kameko.ichi[i, 6] - 10);

                    }
                    // Builds a trapezoid from four points in the order columns 1-2, 3-4, 7-8, 5-6.
                    // The outline passes from the second vertex to the one in columns 7-8, then to
                    // the one in columns 5-6, and closes to the first. Reordering these entries
                    // changes which sides are drawn.
                    if (a01 == 5)//オ↓、右上がり
                    {
                        MyTrape[0] = new Point(F2_Kameko.ichi[i, 1], F2_Kameko.ichi[i, 2]);
                        MyTrape[1] = new Point(F2_Kameko.ichi[i, 3], F2_Kameko.ichi[i, 4]);
                        MyTrape[2] = new Point(F2_Kameko.ichi[i, 7], F2_Kameko.ichi[i, 8]);
                        MyTrape[3] = new Point(F2_Kameko.ichi[i, 5], F2_Kameko.ichi[i, 6]);

                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyTrape);

                        //文字列の表示位置ずらす。
                        e.Graphics.FillRectangle(brush3, F2_Kameko.ichi[i, 1] + 16, F2_Kameko.ichi[i, 2] - 16, 42, 12);
                        // Labelled like kind 1, above and to the right of the first vertex.
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F2_Kameko.ichi[i, 1] + 16, F2_Kameko.ichi[i, 2] - 16);

                    }
                    // Triangle whose label is placed 6 pixels right of and 10 pixels above the
                    // third vertex, with the patch and text aligned.
                    if (a01 == 6)//カ↓、向き上
                    {
                        MyPolypt[0] = new Point(F2_Kameko.ichi[i, 1], F2_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F2_Kameko.ichi[i, 3], F2_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F2_Kameko.ichi[i, 5], F2_Kameko.ichi[i, 6]);

                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        //文字列の表示背景灰色を置く。
                        e.Graphics.FillRectangle(brush3, F2_Kameko.ichi[i, 5] + 6, F2_Kameko.ichi[i, 6] - 10, 42, 12);
                        // The patch and text share the origin next to the third vertex, so the
                        // whole label stays on its grey background.
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F2_Kameko.ichi[i, 5] + 6, F2_Kameko.ichi[i, 6] - 10);

                    }
                    // Trapezoid using the same point order as kind 5. Its label uses the first
                    // vertex's x and the second vertex's y, as in kind 3.
                    if (a01 == 7)//キ↓、左上がり
                    {
                        MyTrape[0] = new Point(F2_Kameko.ichi[i, 1], F2_Kameko.ichi[i, 2]);
                        MyTrape[1] = new Point(F2_Kameko.ichi[i, 3], F2_Kameko.ichi[i, 4]);
                        MyTrape[2] = new Point(F2_Kameko.ichi[i, 7], F2_Kameko.ichi[i, 8]);
                        MyTrape[3] = new Point(F2_Kameko.ichi[i, 5], F2_Kameko.ichi[i, 6]);

                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyTrape);

                        //文字列の表示位置ずらす。
                        e.Graphics.FillRectangle(brush3, F2_Kameko.ichi[i, 1] + 16, F2_Kameko.ichi[i, 4] + 2, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F2_Kameko.ichi[i, 1] + 16, F2_Kameko.ichi[i, 4] + 2);

                    }
                    // Triangle labelled at the first vertex's x and the third vertex's height,
                    // like kind 4, but here the patch is raised to match the text at minus 10.
                    if (a01 == 8)//ク↓、
                    {
                        MyPolypt[0] = new Point(F2_Kameko.ichi[i, 1], F2_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F2_Kameko.ichi[i, 3], F2_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F2_Kameko.ichi[i, 5], F2_Kameko.ichi[i, 6]);

                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        //文字列の表示背景灰色を置く。
                        e.Graphics.FillRectangle(brush3, F2_Kameko.ichi[i, 1] + 2, F2_Kameko.ichi[i, 6] - 10, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F2_Kameko.ichi[i, 1] + 2, F2_Kameko.ichi[i, 6] - 10);

                    }
                    // Triangle labelled in the same place as kind 1.
                    if (a01 == 9)//ケ↓、
                    {
                        MyPolypt[0] = new Point(F2_Kameko.ichi[i, 1], F2_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F2_Kameko.ichi[i, 3], F2_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F2_Kameko.ichi[i, 5], F2_Kameko.ichi[i, 6]);

                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        //文字列の表示背景灰色を置く。
                        e.Graphics.FillRectangle(brush3, F2_Kameko.ichi[i, 1] + 16, F2_Kameko.ichi[i, 2] - 16, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F2_Kameko.ichi[i, 1] + 16, F2_Kameko.ichi[i, 2] - 16);

                    }
                    // Trapezoid whose label sits 2 pixels right of the vertex in columns 5-6.
                    if (a01 == 10)//コ↓、
                    {
                        MyTrape[0] = new Point(F2_Kameko.ichi[i, 1], F2_Kameko.ichi[i, 2]);
                        MyTrape[1] = new Point(F2_Kameko.ichi[i, 3], F2_Kameko.ichi[i, 4]);
                        MyTrape[2] = new Point(F2_Kameko.ichi[i, 7], F2_Kameko.ichi[i, 8]);
                        MyTrape[3] = new Point(F2_Kameko.ichi[i, 5], F2_Kameko.ichi[i, 6]);

                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyTrape);

                        // The label height is halfway between the y values in columns 8 and 6,
                        // then raised 10 pixels. For example, column 8 = 400 and column 6 = 300
                        // give 400 - 50 - 10 = 340. The halving uses integer division, so an odd
                        // gap truncates toward zero.
                        e.Graphics.FillRectangle(brush3, F2_Kameko.ichi[i, 5] + 2, F2_Kameko.ichi[i, 8] - (F2_Kameko.ichi[i, 8] - F2_Kameko.ichi[i, 6]) / 2 - 10, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F2_Kameko.ichi[i, 5] + 2, F2_Kameko.ichi[i, 8] - (F2_Kameko.ichi[i, 8] - F2_Kameko.ichi[i, 6]) / 2 - 10);

                    }
                    // Triangle whose label uses the first vertex's x and the second vertex's y
                    // plus 2, as in kind 3.
                    if (a01 == 11)//サ↓、
                    {
                        MyPolypt[0] = new Point(F2_Kameko.ichi[i, 1], F2_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F2_Kameko.ichi[i, 3], F2_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F2_Kameko.ichi[i, 5], F2_Kameko.ichi[i, 6]);

                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        e.Graphics.FillRectangle(brush3, F2_Kameko.ichi[i, 1] + 16, F2_Kameko.ichi[i, 4] + 2, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F2_Kameko.ichi[i, 1] + 16, F2_Kameko.ichi[i, 4] + 2);

                    }
                    // Trapezoid labelled at the same halfway height as kind 10, but measured from
                    // the first vertex's x instead of the vertex in columns 5-6.
                    if (a01 == 12)//シ↓、
                    {
                        MyTrape[0] = new Point(F2_Kameko.ichi[i, 1], F2_Kameko.ichi[i, 2]);
                        MyTrape[1] = new Point(F2_Kameko.ichi[i, 3], F2_Kameko.ichi[i, 4]);
                        MyTrape[2] = new Point(F2_Kameko.ichi[i, 7], F2_Kameko.ichi[i, 8]);
                        MyTrape[3] = new Point(F2_Kameko.ichi[i, 5], F2_Kameko.ichi[i, 6]);

                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyTrape);

                        e.Graphics.FillRectangle(brush3, F2_Kameko.ichi[i, 1] + 2, F2_Kameko.ichi[i, 8] - (F2_Kameko.ichi[i, 8] - F2_Kameko.ichi[i, 6]) / 2 - 10, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F2_Kameko.ichi[i, 1] + 2, F2_Kameko.ichi[i, 8] - (F2_Kameko.ichi[i, 8] - F2_Kameko.ichi[i, 6]) / 2 - 10);

                    }
                }

                //三角･台形No（記号）、面積(㎡）
                e.Graphics.DrawString("三角･台形No", F, brush1, 72, 1044);
                // The headings start at y = 1044, 36 pixels below the grid's bottom edge at 1008.
                // The number column is headed at x = 72 and the area column at x = 180.
                e.Graphics.DrawString("面積(㎡）", F, brush1, 180, 1044);

                // Second pass over the same rows to build the table, so every row from 1 to coun
                // is listed regardless of its kind in column 11.
                for (int i = 1; i <= F2_Kameko.coun; i++)
                {
                    memsi = F2_Kameko.ichi[i, 9];
                    memsi /= 10000;
                    // Each entry sits 20 pixels below the previous one, starting at y = 1064 for
                    // row 1. The bracketed number is drawn at x = 126 and its area at 180.
                    e.Graphics.DrawString("(" + i.ToString("#") + ")", F1, brush2, 126, 1044 + i * 20);
                    e.Graphics.DrawString(memsi.ToString("0.#0"), F1, brush2, 180, 1044 + i * 20);

                }

            }

            // radioButton2 branch: draws the same shapes, label positions and table as
            // radioButton1, but reads them from F1_Kameko. Only kind 11 places its label
            // differently.
            if (radioButton2.Checked == true)
            {
                // This coun is the same count that set the picture box height above. The table's
                // last row, at 1044 + 20*coun, therefore stays 108 pixels above the bottom edge.
                for (int i = 1; i <= F1_Kameko.coun; i++)
                {
                    a01 = F1_Kameko.ichi[i, 11];

                    // Label anchors in this branch match radioButton1 kind for kind, so a change
                    // to one branch's offsets needs the same change in the other to keep the two
                    // views alike.
                    if (a01 == 1)//ア↓、向き上
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        //文字列の表示背景灰色を置く。
                        e.Graphics.FillRectangle(brush3, F1_Kameko.ichi[i, 1] + 16, F1_Kameko.ichi[i, 2] - 16, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F1_Kameko.ichi[i, 1] + 16, F1_Kameko.ichi[i, 2] - 16);
                    }
                    if (a01 == 2)//イ↓、向き下
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        //文字列の表示背景灰色を置く。
                        e.Graphics.FillRectangle(brush3, F1_Kameko.ichi[i, 5] + 8, F1_Kameko.ichi[i, 6] - 7, 42, 12);
                        // The text is offset from its grey patch in the same way as kind 2 under
                        // radioButton1.
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F1_Kameko.ichi[i, 5] + 7, F1_Kameko.ichi[i, 6] - 10);

                    }
                    if (a01 == 3)//ウ↓、向き右
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        e.Graphics.FillRectangle(brush3, F1_Kameko.ichi[i, 1] + 16, F1_Kameko.ichi[i, 4] + 2, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F1_Kameko.ichi[i, 1] + 16, F1_Kameko.ichi[i, 4] + 2);

                    }
                    if (a01 == 4)//エ↓、向き左
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        e.Graphics.FillRectangle(brush3, F1_Kameko.ichi[i, 1] + 2, F1_Kameko.ichi[i, 6] - 7, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F1_Kameko.ichi[i, 1] + 2, F1_Kameko.ichi[i, 6] - 10);

                    }
                    // Trapezoid with the same point order as in radioButton1, so both views
                    // outline the shape along the same sides.
                    if (a01 == 5)//オ↓、右上がり
                    {
                        MyTrape[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyTrape[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyTrape[2] = new Point(F1_Kameko.ichi[i, 7], F1_Kameko.ichi[i, 8]);
                        MyTrape[3] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyTrape);

                        //文字列の表示位置ずらす。
                        e.Graphics.FillRectangle(brush3, F1_Kameko.ichi[i, 1] + 16, F1_Kameko.ichi[i, 2] - 16, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F1_Kameko.ichi[i, 1] + 16, F1_Kameko.ichi[i, 2] - 16);

                    }
                    if (a01 == 6)//カ↓、向き上
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        //文字列の表示背景灰色を置く。
                        e.Graphics.FillRectangle(brush3, F1_Kameko.ichi[i, 5] + 6, F1_Kameko.ichi[i, 6] - 10, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F1_Kameko.ichi[i, 5] + 6, F1_Kameko.ichi[i, 6] - 10);

                    }
                    if (a01 == 7)//キ↓、左上がり
                    {
                        MyTrape[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyTrape[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyTrape[2] = new Point(F1_Kameko.ichi[i, 7], F1_Kameko.ichi[i, 8]);
                        MyTrape[3] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyTrape);

                        //文字列の表示位置ずらす。
                        e.Graphics.FillRectangle(brush3, F1_Kameko.ichi[i, 1] + 16, F1_Kameko.ichi[i, 4] + 2, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F1_Kameko.ichi[i, 1] + 16, F1_Kameko.ichi[i, 4] + 2);

                    }
                    if (a01 == 8)//ク↓、
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        //文字列の表示背景灰色を置く。
                        e.Graphics.FillRectangle(brush3, F1_Kameko.ichi[i, 1] + 2, F1_Kameko.ichi[i, 6] - 10, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F1_Kameko.ichi[i, 1] + 2, F1_Kameko.ichi[i, 6] - 10);

                    }
                    if (a01 == 9)//ケ↓、
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        //文字列の表示位置ずらす。
                        //文字列の表示背景灰色を置く。
                        e.Graphics.FillRectangle(brush3, F1_Kameko.ichi[i, 1] + 16, F1_Kameko.ichi[i, 2] - 16, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F1_Kameko.ichi[i, 1] + 16, F1_Kameko.ichi[i, 2] - 16);

                    }
                    // The label height follows the same halfway rule between columns 8 and 6 as
                    // kind 10 under radioButton1.
                    if (a01 == 10)//コ↓、
                    {
                        MyTrape[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyTrape[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyTrape[2] = new Point(F1_Kameko.ichi[i, 7], F1_Kameko.ichi[i, 8]);
                        MyTrape[3] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyTrape);

                        e.Graphics.FillRectangle(brush3, F1_Kameko.ichi[i, 5] + 2, F1_Kameko.ichi[i, 8] - (F1_Kameko.ichi[i, 8] - F1_Kameko.ichi[i, 6]) / 2 - 10, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F1_Kameko.ichi[i, 5] + 2, F1_Kameko.ichi[i, 8] - (F1_Kameko.ichi[i, 8] - F1_Kameko.ichi[i, 6]) / 2 - 10);

                    }
                    if (a01 == 11)//サ↓、
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);

                        // Unlike kind 11 under radioButton1, this label uses the first vertex's
                        // own y plus 2, not the second vertex's.
                        e.Graphics.FillRectangle(brush3, F1_Kameko.ichi[i, 1] + 16, F1_Kameko.ichi[i, 2] + 2, 42, 12);//画面で番号をずらしました。
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F1_Kameko.ichi[i, 1] + 16, F1_Kameko.ichi[i, 2] + 2);//画面で番号をずらしました。

                    }
                    if (a01 == 12)//シ↓、
                    {
                        MyTrape[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyTrape[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyTrape[2] = new Point(F1_Kameko.ichi[i, 7], F1_Kameko.ichi[i, 8]);
                        MyTrape[3] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 10000;
                        e.Graphics.DrawPolygon(red_Pencil1, MyTrape);

                        e.Graphics.FillRectangle(brush3, F1_Kameko.ichi[i, 1] + 2, F1_Kameko.ichi[i, 8] - (F1_Kameko.ichi[i, 8] - F1_Kameko.ichi[i, 6]) / 2 - 10, 42, 12);
                        e.Graphics.DrawString("(" + i.ToString("#") + ")" + memsi.ToString("0.#0"), F1, brush2, F1_Kameko.ichi[i, 1] + 2, F1_Kameko.ichi[i, 8] - (F1_Kameko.ichi[i, 8] - F1_Kameko.ichi[i, 6]) / 2 - 10);

                    }
                }


                //三角･台形No（記号）、面積(㎡）
                e.Graphics.DrawString("三角･台形No", F, brush1, 72, 1044);
                e.Graphics.DrawString("面積(㎡）", F, brush1, 180, 1044);

                // Table rows for F1_Kameko, laid out exactly like the radioButton1 table: a number
                // at x = 126 and an area at 180, 20 pixels per row from y = 1064.
                for (int i = 1; i <= F1_Kameko.coun; i++)
                {
                    memsi = F1_Kameko.ichi[i, 9];
                    memsi /= 10000;
                    e.Graphics.DrawString("(" + i.ToString("#") + ")", F1, brush2, 126, 1044 + i * 20);
                    e.Graphics.DrawString(memsi.ToString("0.#0"), F1, brush2, 180, 1044 + i * 20);

                }//F1面積表示終わり
            }
            //条線入力ラジオ
            if (radioButton3.Checked == true)
            {
                //外周画定
                for (int i = 1; i <= F1_Kameko.coun; i++)
                {
                    // radioButton3 redraws the F1_Kameko outlines as a base for the markers and
                    // lines drawn after them. This branch draws no shape labels and no area table.
                    a01 = F1_Kameko.ichi[i, 11];

                    if (a01 == 1)//ア↓、向き上
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 100;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);
                    }
                    if (a01 == 2)//イ↓、向き下
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 100;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);
                    }
                    if (a01 == 3)//ウ↓、向き右
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 100;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);
                    }
                    if (a01 == 4)//エ↓、向き左
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 100;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);
                    }
                    // The trapezoid point order matches the other two branches, so these outlines
                    // line up with those views.
                    if (a01 == 5)//オ↓、右上がり
                    {
                        MyTrape[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyTrape[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyTrape[2] = new Point(F1_Kameko.ichi[i, 7], F1_Kameko.ichi[i, 8]);
                        MyTrape[3] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 100;
                        e.Graphics.DrawPolygon(red_Pencil1, MyTrape);
                    }
                    if (a01 == 6)//カ↓、向き上
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 100;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);
                    }
                    if (a01 == 7)//キ↓、左上がり
                    {
                        MyTrape[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyTrape[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyTrape[2] = new Point(F1_Kameko.ichi[i, 7], F1_Kameko.ichi[i, 8]);
                        MyTrape[3] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 100;
                        e.Graphics.DrawPolygon(red_Pencil1, MyTrape);
                    }
                    if (a01 == 8)//ク↓、
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F2_Kameko.ichi[i, 9];
                        memsi /= 100;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);
                    }
                    if (a01 == 9)//ケ↓、
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 100;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);
                    }
                    if (a01 == 10)//コ↓、
                    {
                        MyTrape[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyTrape[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyTrape[2] = new Point(F1_Kameko.ichi[i, 7], F1_Kameko.ichi[i, 8]);
                        MyTrape[3] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 100;
                        e.Graphics.DrawPolygon(red_Pencil1, MyTrape);
                    }
                    if (a01 == 11)//サ↓、
                    {
                        MyPolypt[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyPolypt[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyPolypt[2] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 100;
                        e.Graphics.DrawPolygon(red_Pencil1, MyPolypt);
                    }
                    if (a01 == 12)//シ↓、
                    {
                        MyTrape[0] = new Point(F1_Kameko.ichi[i, 1], F1_Kameko.ichi[i, 2]);
                        MyTrape[1] = new Point(F1_Kameko.ichi[i, 3], F1_Kameko.ichi[i, 4]);
                        MyTrape[2] = new Point(F1_Kameko.ichi[i, 7], F1_Kameko.ichi[i, 8]);
                        MyTrape[3] = new Point(F1_Kameko.ichi[i, 5], F1_Kameko.ichi[i, 6]);

                        memsi = F1_Kameko.ichi[i, 9];
                        memsi /= 100;
                        e.Graphics.DrawPolygon(red_Pencil1, MyTrape);
                    }

                }
                   
                
                    //F1要素=杭印
                    if (F1_Hashira.coun > 0)
                    {
                        // Each F1_Hashira row gives a centre point in columns 1 and 2. The guard
                        // above skips the loop when coun is zero.
                        for (int i = 1; i <= F1_Hashira.coun; i++)
                        {
                            x01 = F1_Hashira.ichi[i, 1];
                            y01 = F1_Hashira.ichi[i, 2];
                            // Fills a 13-pixel red disc whose bounding box starts 7 pixels up and
                            // to the left. For example, a point at (100, 200) fills the box from
                            // (93, 193) to (106, 206), so the disc is centred within half a pixel
                            // of the point.
                            e.Graphics.FillEllipse(brush4, x01 - 7, y01 - 7, 13, 13);
                        }
                    }

                    //タテハリを実際にプロットしてみる

                    int j = 0;
                    int a = 0;

                    // Str_a holds the letter for the current KisoHari row. Because it is declared
                    // outside the loop, a row whose column 5 is not 1 to 5 keeps the previous
                    // row's letter, or an empty string on the first row.
                    string Str_a = "";
                    int i1 = 0;

                    // Each KisoHari row supplies a start point (columns 1-2), an end point
                    // (columns 3-4), a letter code (column 5), the number shown in the tag (column
                    // 7) and the drawing kind (column 8).
                    for (int i = 1; i <= KisoHari.coun; i++)
                    {
                        x01 = KisoHari.c[i, 1];
                        y01 = KisoHari.c[i, 2];
                        x02 = KisoHari.c[i, 3];
                        y02 = KisoHari.c[i, 4];
                        j = KisoHari.c[i, 5];
                        a = KisoHari.c[i, 6];
                    i1 = KisoHari.c[i, 7];
                    a01 = KisoHari.c[i, 8];

                    // Maps codes 1 to 5 onto the letters A to E. There is no default case, which
                    // is why Str_a can carry over from an earlier row.
                    switch (j)
                        {
                            case 1:                              //配筋Ａ
                                Str_a = "A";
                                break;

                            case 2:        //配筋タテＢ
                                Str_a = "B";
                                break;

                            case 3:         //配筋タテC
                                Str_a = "C";
                                break;

                            case 4:           //標準配筋D
                                Str_a = "D";
                                break;

                            case 5:            //配筋Ｅ
                                Str_a = "E";
                                break;
                        }

                        if (a01 == 1)//ア↓、向き上
                        {
                            //スラッシュ表示線
                            e.Graphics.DrawLine(black_Pencil1, x01 + 6, y01 + 12, x02 - 6, y02 + 12);
                            // The first connector runs from the start point down to the shifted
                            // line's start. The next one joins (x02, y01) to the shifted line's
                            // end, using the start point's y.
                            e.Graphics.DrawLine(black_Pencil1, x01, y01, x01 + 6, y01 + 12);
                            e.Graphics.DrawLine(black_Pencil1, x02, y01, x02 - 6, y01 + 12);
                        //文字列の表示位置ずらす。
                        //文字列の表示背景灰色を置く。
                        e.Graphics.FillRectangle(brush3, x01 + 14, y01 + 14, 16, 16);
                            // Draws a tag such as "B3" for letter code 2 and number 3, placed 14
                            // pixels right of and 14 pixels below the start point on a 16 by 16
                            // grey patch.
                            e.Graphics.DrawString(Str_a + i1.ToString(), F1, brush2, x01 + 14, y01 + 14);
                        }
                        if (a01 == 2)//イ↓、向き下
                        {
                            //スラッシュ表示線
                            e.Graphics.DrawLine(black_Pencil1, x01 + 12, y01 - 6, x02 + 12, y02 + 6);
                            // These connectors run from the start point up-right and from the end
                            // point down-right to the shifted line's two ends.
                            e.Graphics.DrawLine(black_Pencil1, x01, y01, x01 + 12, y01 - 6);
                            e.Graphics.DrawLine(black_Pencil1, x02, y02, x02 + 12, y02 + 6);

                            //文字列の表示位置ずらす。
                            //文字列の表示背景灰色を置く。
                            e.Graphics.FillRectangle(brush3, x01 + 14, y01 - 24, 16, 16);
                            // Here the tag goes above and to the right of the start point, at y01
                            // - 24, instead of below it as in kind 1.
                            e.Graphics.DrawString(Str_a + i1.ToString(), F1, brush2, x01 + 14, y01 - 24);

                        }

                    }

            }

            // Releases these pens and brushes after the last drawing call. They are created again
            // on every paint, so each paint disposes of its own copies.
            red_Pencil1.Dispose();
            black_Pencil1.Dispose();
            brush2.Dispose();
            brush3.Dispose();
            brush4.Dispose();
        }
#endregion
    }
}
