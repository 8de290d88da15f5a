/*
 * Two PrintPage handlers of the form each draw one page of a multi-page printout. Each page has a
 * header, a dotted grid with X and Y labels, rectangles read from F1_Yane or FB_Yane and scaled
 * onto that grid, and a two-entry legend. The handlers share the page counter P_1: a page is drawn
 * only when P_1 equals its own number (7 or 8) and its checkbox is ticked, and every call advances
 * the counter afterwards. They also reuse the class fields x001 to y02 as scratch coordinates, so
 * nothing else should rely on those fields' values after a print.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace dranevel
{
    public partial class Form14_Prn : Form
    {

        /// <summary>
        /// Prints page 7, the first-floor roof layout. When P_1 is 7 and checkBox7 is unticked, the
        /// first check moves P_1 on to 8 so the drawing block is skipped, and the closing increment
        /// advances it once more.
        /// </summary>
        private void printDocument7_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (P_1 == 7 && checkBox7.Checked == false) P_1++;

            if (P_1 == 7 && checkBox7.Checked == true)
            {
                // Dotted one-pixel pen for the grid; the 3-pixel pens outline rectangles by
                // category.
                Pen p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                Pen p01 = new Pen(Color.Navy, 3);
                Pen p02 = new Pen(Color.Olive, 3);
                Pen p03 = new Pen(Color.Navy, 3);
                Pen p04 = new Pen(Color.Purple, 3);
                Pen p05 = new Pen(Color.DimGray, 3);
                // Size 9 is used for titles and size 7 for grid labels, rectangle numbers and
                // legend text.
                Font f_MSP = new Font("MS Pゴシック", 9);
                Font f_MSP1 = new Font("MS Pゴシック", 7);
                Font f01 = new Font("MS Pゴシック", 11);
                Font f02 = new Font("MS Pゴシック", 6);
                SolidBrush sr1 = new SolidBrush(Color.Black);
                SolidBrush sr3 = new SolidBrush(Color.Black);
                SolidBrush sr4 = new SolidBrush(Color.Silver);
                SolidBrush sr5 = new SolidBrush(Color.White);

                int ml = 18;
                int setu = 40;

                int figure = 0;

                // Header row at y 0: program name, plan name from F1.Ippan[3], and the current
                // date and time at print.
                e.Graphics.DrawString("dranevel", f_MSP1, sr3, 40, 0);
                e.Graphics.DrawString("計画名:" + F1.Ippan[3], f_MSP1, sr3, 100, 0);
                DateTime dt = DateTime.Now;
                e.Graphics.DrawString(dt.ToString(), f_MSP1, sr3, 240, 0);

                e.Graphics.DrawString("1階屋根矩形", f_MSP, sr3, 100, ml * 2);
                e.Graphics.DrawString("（計画名\u3000\u3000" + F1.Ippan[3] + "\u3000\u3000\u3000）", f_MSP, sr3, 230, ml * 2);
                // setu * 17 places this page tag at x 680, and ml * 2 places the title row at y
                // 36.
                e.Graphics.DrawString("（ \u30005-2\u3000 )", f_MSP, sr3, setu * 17, ml * 2);

                #region 感覚格子線
                // 28 horizontal lines, iy 0 to 27, at y 96, 120 ... 744, spanning x 92 to 552 so
                // they overhang the outer vertical lines by 4 pixels.
                for (int iy = 0; iy <= 27; iy++)
                {
                    e.Graphics.DrawLine(p, 92, 96 + iy * 24, 552, 96 + iy * 24);
                }
                // 20 vertical lines at x 96, 120 ... 552, spanning y 92 to 744, which closes the
                // grid with the horizontal lines.
                for (int ix = 0; ix <= 19; ix++)
                {
                    e.Graphics.DrawLine(p, 96 + ix * 24, 92, 96 + ix * 24, 744);
                }
                for (int ix = 0; ix <= 19; ix++)
                {
                    // X labels sit above the grid at y 80, offset 6 pixels left of each line.
                    e.Graphics.DrawString("X" + ix.ToString(), f_MSP1, sr3, 90 + ix * 24, 80);
                }
                for (int iy = 0; iy <= 27; iy++)
                {
                    // Y labels count upward from the bottom: Y0 is drawn at y 738 near the line at
                    // 744, and Y27 at y 90 near the line at 96.
                    e.Graphics.DrawString("Y" + iy.ToString(), f_MSP1, sr3, 68, 738 - iy * 24);
                }
                #endregion

                #region 屋根矩形表示凡例
                figure = 0;
                // Rows run from 1 to coun inclusive, so row coun must exist in ichi. Columns 1 to
                // 4 hold two opposite corners and column 5 holds the category number.
                for (int ip = 1; ip <= F1_Yane.coun; ip++)
                {
                    x001 = F1_Yane.ichi[ip, 1];
                    y001 = F1_Yane.ichi[ip, 2];
                    x002 = F1_Yane.ichi[ip, 3];
                    y002 = F1_Yane.ichi[ip, 4];
                    figure = F1_Yane.ichi[ip, 5];

                    // Source units map to page pixels at 0.667 with rounding half up, anchored so
                    // source x 72 lands on the left grid line at 96. Example: x001 = 108 gives
                    // floor(36 * 0.667 + 0.5) = 24, so x01 = 120, one cell right, meaning 36
                    // source units make one 24-pixel cell.
                    x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                    // Source y 1008 is anchored to the bottom grid line at 744. Example: y001 =
                    // 972 gives 744 - floor(36 * 0.667 + 0.5) = 720, one cell higher.
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
                    Rectangle wr = new Rectangle();
                    // The four branches pick the top-left corner whichever way round the two
                    // corners were stored. When x01 equals x02 or y01 equals y02, no branch
                    // matches and X and Y keep the Rectangle default of 0.
                    if (x01 < x02 && y01 > y02)
                    { wr.X = x01; wr.Y = y02; }
                    if (x01 > x02 && y01 < y02)
                    { wr.X = x02; wr.Y = y01; }
                    if (x01 < x02 && y01 < y02)
                    { wr.X = x01; wr.Y = y01; }
                    if (x01 > x02 && y01 > y02)
                    { wr.X = x02; wr.Y = y02; }
                    // Width and height come from absolute differences, so they are non-negative
                    // regardless of corner order.
                    wr.Width = (int)Math.Abs(x01 - (double)x02);
                    wr.Height = (int)Math.Abs(y01 - (double)y02);
                    // The category number is written 2 pixels inside the top-left corner.
                    Point pnt2 = new Point(wr.X + 2, wr.Y + 2);
                    // Categories 1 to 5 are filled silver and outlined olive. Other values are
                    // skipped here, and 6 or 7 are drawn in the next pass.
                    if (1 <= figure && figure <= 5)
                    {
                        e.Graphics.FillRectangle(sr4, wr.X, wr.Y, wr.Width, wr.Height);
                        e.Graphics.DrawRectangle(p02, wr.X, wr.Y, wr.Width, wr.Height);
                        e.Graphics.DrawString(figure.ToString(), f_MSP1, sr3, pnt2);
                    }
                }
                #endregion

                #region 矩形表示小屋裏上
                figure = 0;
                // Second pass over the same rows. Running it after the first pass paints
                // categories 6 and 7 on top of any overlapping 1 to 5 rectangles.
                for (int ip = 1; ip <= F1_Yane.coun; ip++)
                {
                    x001 = F1_Yane.ichi[ip, 1];
                    y001 = F1_Yane.ichi[ip, 2];
                    x002 = F1_Yane.ichi[ip, 3];
                    y002 = F1_Yane.ichi[ip, 4];
                    figure = F1_Yane.ichi[ip, 5];

                    x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
                    Rectangle wr = new Rectangle();
                    if (x01 < x02 && y01 > y02)
                    { wr.X = x01; wr.Y = y02; }
                    if (x01 > x02 && y01 < y02)
                    { wr.X = x02; wr.Y = y01; }
                    if (x01 < x02 && y01 < y02)
                    { wr.X = x01; wr.Y = y01; }
                    if (x01 > x02 && y01 > y02)
                    { wr.X = x02; wr.Y = y02; }
                    wr.Width = (int)Math.Abs(x01 - (double)x02);
                    wr.Height = (int)Math.Abs(y01 - (double)y02);
                    Point pnt2 = new Point(wr.X + 2, wr.Y + 2);
                    // Categories 6 and 7 get a white fill with a dim gray outline, which visually
                    // blanks out anything beneath them.
                    if (figure == 6 || figure == 7)
                    {
                        e.Graphics.FillRectangle(sr5, wr.X, wr.Y, wr.Width, wr.Height);
                        e.Graphics.DrawRectangle(p05, wr.X, wr.Y, wr.Width, wr.Height);
                        e.Graphics.DrawString(figure.ToString(), f_MSP1, sr3, pnt2);
                    }
                }
                #endregion

                // Legend heading at y 792, 48 pixels below the grid bottom.
                e.Graphics.DrawString("凡例", f_MSP1, sr3, 96, 744 + 48);

                // Fixed sample corners give a 36 by 18 box at (96, 816). The same corner-ordering
                // branches as the data loop are reused, and the second branch taken is top-left.
                x01 = 96;
                y01 = 816;
                x02 = 132;
                y02 = 834;
                Rectangle wr1 = new Rectangle();
                if (x01 < x02 && y01 > y02)
                { wr1.X = x01; wr1.Y = y02; }
                if (x01 > x02 && y01 < y02)
                { wr1.X = x02; wr1.Y = y01; }
                if (x01 < x02 && y01 < y02)
                { wr1.X = x01; wr1.Y = y01; }
                if (x01 > x02 && y01 > y02)
                { wr1.X = x02; wr1.Y = y02; }
                wr1.Width = Math.Abs(x01 - x02);
                wr1.Height = Math.Abs(y01 - y02);
                Point pnt2_1 = new Point(wr1.X + 2, wr1.Y + 2);
                // figure is set to 1 so the sample takes the same branch and style as a category 1
                // to 5 rectangle, and its legend text starts at x 156, right of the box.
                figure = 1;
                if (1 <= figure && figure <= 5)
                {
                    e.Graphics.FillRectangle(sr4, wr1.X, wr1.Y, wr1.Width, wr1.Height);
                    e.Graphics.DrawRectangle(p02, wr1.X, wr1.Y, wr1.Width, wr1.Height);
                    e.Graphics.DrawString(figure.ToString(), f_MSP1, sr3, pnt2_1);
                    e.Graphics.DrawString("1階屋根矩形を示す。矩形内数字は仕様番号", f_MSP1, sr3, 156, 816);
                }

                // Second legend box, 24 pixels below the first, same 36 by 18 size.
                x01 = 96;
                y01 = 840;
                x02 = 132;
                y02 = 858;
                Rectangle wr2 = new Rectangle();
                if (x01 < x02 && y01 > y02)
                { wr2.X = x01; wr2.Y = y02; }
                if (x01 > x02 && y01 < y02)
                { wr2.X = x02; wr2.Y = y01; }
                if (x01 < x02 && y01 < y02)
                { wr2.X = x01; wr2.Y = y01; }
                if (x01 > x02 && y01 > y02)
                { wr2.X = x02; wr2.Y = y02; }
                wr2.Width = Math.Abs(x01 - x02);
                wr2.Height = Math.Abs(y01 - y02);
                Point pnt2_2 = new Point(wr2.X + 2, wr2.Y + 2);
                // figure is set to 6 so the sample gets the white fill and dim gray outline of
                // categories 6 and 7.
                figure = 6;
                if (figure == 6 || figure == 7)
                {
                    e.Graphics.FillRectangle(sr5, wr2.X, wr2.Y, wr2.Width, wr2.Height);
                    e.Graphics.DrawRectangle(p05, wr2.X, wr2.Y, wr2.Width, wr2.Height);
                    e.Graphics.DrawString(figure.ToString(), f_MSP1, sr3, pnt2_2);
                    e.Graphics.DrawString("1階小屋裏・2階床下収納矩形を示す。", f_MSP1, sr3, 156, 840);
                }
            }
            // Runs whether or not the page was drawn. From P_1 7 after drawing, it becomes 8, and
            // HasMorePages is cleared for that case.
            P_1++;
            if (P_1 == 8) e.HasMorePages = false;
        }

        /// <summary>
        /// Prints page 8, the first-floor floor layout, with the same flow as page 7. It expects
        /// P_1 to be 8 and uses checkBox8, and rectangles come from FB_Yane instead of F1_Yane.
        /// </summary>
        private void printDocument8_PrintPage(object sender, PrintPageEventArgs e)
        {
            // If the page is unticked, P_1 moves to 9 here and the closing increment moves it to
            // 10.
            if (P_1 == 8 && checkBox8.Checked == false) P_1++;

            if (P_1 == 8 && checkBox8.Checked == true)
            {
                Pen p = new Pen(Color.Black, 1);
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                Pen p01 = new Pen(Color.Navy, 3);
                Pen p02 = new Pen(Color.Olive, 3);
                Pen p03 = new Pen(Color.Navy, 3);
                Pen p04 = new Pen(Color.Purple, 3);
                Pen p05 = new Pen(Color.DimGray, 3);
                Font f_MSP = new Font("MS Pゴシック", 9);
                Font f_MSP1 = new Font("MS Pゴシック", 7);
                Font f01 = new Font("MS Pゴシック", 11);
                Font f02 = new Font("MS Pゴシック", 6);
                SolidBrush sr1 = new SolidBrush(Color.Black);
                SolidBrush sr3 = new SolidBrush(Color.Black);
                SolidBrush sr4 = new SolidBrush(Color.Silver);
                SolidBrush sr5 = new SolidBrush(Color.White);

                int ml = 18;
                int setu = 40;

                int figure = 0;

                e.Graphics.DrawString("dranevel", f_MSP1, sr3, 40, 0);
                e.Graphics.DrawString("計画名:" + F1.Ippan[3], f_MSP1, sr3, 100, 0);
                DateTime dt = DateTime.Now;
                e.Graphics.DrawString(dt.ToString(), f_MSP1, sr3, 240, 0);

                // Same header layout as page 7, with this page's title and page tag.
                e.Graphics.DrawString("1階床矩形", f_MSP, sr3, 100, ml * 2);
                e.Graphics.DrawString("（計画名\u3000\u3000" + F1.Ippan[3] + "\u3000\u3000\u3000）", f_MSP, sr3, 230, ml * 2);
                e.Graphics.DrawString("（ \u30005-3\u3000 )", f_MSP, sr3, setu * 17, ml * 2);

                #region 感覚格子線
                // Grid geometry is identical to page 7, so both pages share one coordinate system
                // for the same source units.
                for (int iy = 0; iy <= 27; iy++)
                {
                    e.Graphics.DrawLine(p, 92, 96 + iy * 24, 552, 96 + iy * 24);
                }
                for (int ix = 0; ix <= 19; ix++)
                {
                    e.Graphics.DrawLine(p, 96 + ix * 24, 92, 96 + ix * 24, 744);
                }
                for (int ix = 0; ix <= 19; ix++)
                {
                    e.Graphics.DrawString("X" + ix.ToString(), f_MSP1, sr3, 90 + ix * 24, 80);
                }
                for (int iy = 0; iy <= 27; iy++)
                {
                    e.Graphics.DrawString("Y" + iy.ToString(), f_MSP1, sr3, 68, 738 - iy * 24);
                }
                #endregion

                #region 床矩形表示凡例
                figure = 0;
                // Same ichi layout as F1_Yane: corners in columns 1 to 4 and category in column 5,
                // for rows 1 to coun.
                for (int ip = 1; ip <= FB_Yane.coun; ip++)
                {
                    x001 = FB_Yane.ichi[ip, 1];
                    y001 = FB_Yane.ichi[ip, 2];
                    x002 = FB_Yane.ichi[ip, 3];
                    y002 = FB_Yane.ichi[ip, 4];
                    figure = FB_Yane.ichi[ip, 5];

                    // Same scale and anchors as page 7: source (72, 1008) maps to page (96, 744),
                    // and 36 source units equal one grid cell.
                    x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
                    Rectangle wr = new Rectangle();
                    // Top-left corner selection; equal x or equal y leaves X and Y at 0, as on
                    // page 7.
                    if (x01 < x02 && y01 > y02)
                    { wr.X = x01; wr.Y = y02; }
                    if (x01 > x02 && y01 < y02)
                    { wr.X = x02; wr.Y = y01; }
                    if (x01 < x02 && y01 < y02)
                    { wr.X = x01; wr.Y = y01; }
                    if (x01 > x02 && y01 > y02)
                    { wr.X = x02; wr.Y = y02; }
                    wr.Width = (int)Math.Abs(x01 - (double)x02);
                    wr.Height = (int)Math.Abs(y01 - (double)y02);
                    Point pnt2 = new Point(wr.X + 2, wr.Y + 2);
                    // On this page categories 1 to 4 are silver with a purple outline. The range
                    // stops at 4 because 5 has its own style in the next pass.
                    if (1 <= figure && figure <= 4)
                    {
                        e.Graphics.FillRectangle(sr4, wr.X, wr.Y, wr.Width, wr.Height);
                        e.Graphics.DrawRectangle(p04, wr.X, wr.Y, wr.Width, wr.Height);
                        e.Graphics.DrawString(figure.ToString(), f_MSP1, sr3, pnt2);
                    }
                }
                #endregion

                #region 矩形表示小屋裏下
                figure = 0;
                // Second pass draws category 5 after the first pass so it sits on top of
                // overlapping 1 to 4 rectangles.
                for (int ip = 1; ip <= FB_Yane.coun; ip++)
                {
                    x001 = FB_Yane.ichi[ip, 1];
                    y001 = FB_Yane.ichi[ip, 2];
                    x002 = FB_Yane.ichi[ip, 3];
                    y002 = FB_Yane.ichi[ip, 4];
                    figure = FB_Yane.ichi[ip, 5];

                    x01 = (int)Math.Floor((x001 - 72) * 0.667 + 0.5) + 96;
                    y01 = 744 - (int)Math.Floor((1008 - y001) * 0.667 + 0.5);
                    x02 = (int)Math.Floor((x002 - 72) * 0.667 + 0.5) + 96;
                    y02 = 744 - (int)Math.Floor((1008 - y002) * 0.667 + 0.5);
                    Rectangle wr = new Rectangle();
                    if (x01 < x02 && y01 > y02)
                    { wr.X = x01; wr.Y = y02; }
                    if (x01 > x02 && y01 < y02)
                    { wr.X = x02; wr.Y = y01; }
                    if (x01 < x02 && y01 < y02)
                    { wr.X = x01; wr.Y = y01; }
                    if (x01 > x02 && y01 > y02)
                    { wr.X = x02; wr.Y = y02; }
                    wr.Width = (int)Math.Abs(x01 - (double)x02);
                    wr.Height = (int)Math.Abs(y01 - (double)y02);
                    Point pnt2 = new Point(wr.X + 2, wr.Y + 2);
                    // Only category 5 is drawn here, white with a dim gray outline. Categories 6
                    // and above are not drawn on this page.
                    if (figure == 5)
                    {
                        e.Graphics.FillRectangle(sr5, wr.X, wr.Y, wr.Width, wr.Height);
                        e.Graphics.DrawRectangle(p05, wr.X, wr.Y, wr.Width, wr.Height);
                        e.Graphics.DrawString(figure.ToString(), f_MSP1, sr3, pnt2);
                    }
                }
                #endregion

                e.Graphics.DrawString("凡例", f_MSP1, sr3, 96, 744 + 48);

                // First legend sample: the same 36 by 18 box at (96, 816) as page 7, styled like
                // categories 1 to 4.
                x01 = 96;
                y01 = 816;
                x02 = 132;
                y02 = 834;
                Rectangle wr1 = new Rectangle();
                if (x01 < x02 && y01 > y02)
                { wr1.X = x01; wr1.Y = y02; }
                if (x01 > x02 && y01 < y02)
                { wr1.X = x02; wr1.Y = y01; }
                if (x01 < x02 && y01 < y02)
                { wr1.X = x01; wr1.Y = y01; }
                if (x01 > x02 && y01 > y02)
                { wr1.X = x02; wr1.Y = y02; }
                wr1.Width = Math.Abs(x01 - x02);
                wr1.Height = Math.Abs(y01 - y02);
                Point pnt2_1 = new Point(wr1.X + 2, wr1.Y + 2);
                // figure = 1 routes the sample through the 1 to 4 branch, giving the purple
                // outline.
                figure = 1;
                if (1 <= figure && figure <= 4)
                {
                    e.Graphics.FillRectangle(sr4, wr1.X, wr1.Y, wr1.Width, wr1.Height);
                    e.Graphics.DrawRectangle(p04, wr1.X, wr1.Y, wr1.Width, wr1.Height);
                    e.Graphics.DrawString(figure.ToString(), f_MSP1, sr3, pnt2_1);
                    e.Graphics.DrawString("1階床矩形を示す。矩形内数字は仕様番号", f_MSP1, sr3, 156, 816);
                }

                // Second legend sample at (96, 840), styled like category 5.
                x01 = 96;
                y01 = 840;
                x02 = 132;
                y02 = 858;
                Rectangle wr2 = new Rectangle();
                if (x01 < x02 && y01 > y02)
                { wr2.X = x01; wr2.Y = y02; }
                if (x01 > x02 && y01 < y02)
                { wr2.X = x02; wr2.Y = y01; }
                if (x01 < x02 && y01 < y02)
                { wr2.X = x01; wr2.Y = y01; }
                if (x01 > x02 && y01 > y02)
                { wr2.X = x02; wr2.Y = y02; }
                wr2.Width = Math.Abs(x01 - x02);
                wr2.Height = Math.Abs(y01 - y02);
                Point pnt2_2 = new Point(wr2.X + 2, wr2.Y + 2);
                // figure = 5 selects the white fill with dim gray outline.
                figure = 5;
                if (figure == 5)
                {
                    e.Graphics.FillRectangle(sr5, wr2.X, wr2.Y, wr2.Width, wr2.Height);
                    e.Graphics.DrawRectangle(p05, wr2.X, wr2.Y, wr2.Width, wr2.Height);
                    e.Graphics.DrawString(figure.ToString(), f_MSP1, sr3, pnt2_2);
                    e.Graphics.DrawString("1階床下収納矩形を示す。", f_MSP1, sr3, 156, 840);
                }
            }
            // Advances past this page whether it was drawn or skipped.
            P_1++;

            // HasMorePages is cleared only when the counter lands exactly on 9, which happens when
            // this page starts with P_1 at 8 and is drawn.
            if (P_1 == 9) e.HasMorePages = false;
        }

    }

}
