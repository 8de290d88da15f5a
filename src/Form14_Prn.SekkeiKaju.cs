/*
 * Draws the design-load page of a printout: a header line, a title, and three tables of roof and
 * floor loads. The table values are strings taken as they are from p.yane_2F, p.yane_1F and
 * p.yuka. Each cell's position comes from a fixed base offset plus a multiple of the row pitch dy
 * and the column pitch dx, so every table shares one grid. P_1 is a page counter field held
 * outside this method. The table is drawn only when P_1 is 3 on entry and checkBox3 is checked;
 * the method then advances the counter and ends the job once it reaches 4.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form14_Prn : Form
    {
        /// <summary>
        /// PrintPage handler for printDocument3. The value of P_1 on entry decides what this call
        /// prints, and this method only draws anything for the value 3.
        /// </summary>
        private void printDocument3_PrintPage(object sender, PrintPageEventArgs e)
        {
            // When checkBox3 is unchecked, this moves the counter off 3, so the drawing block
            // below is skipped for this call. The increment at the end of the method then advances
            // the counter again.
            if (P_1 == 3 && !checkBox3.Checked)
            {
                P_1++;
            }

            // After the block above, P_1 can still be 3 here only when checkBox3 is checked. The
            // checkbox test is kept anyway, so each block states its own case.
            if (P_1 == 3 && checkBox3.Checked)
            {
                // Everything drawn below uses Brush1 (black). f1 (9 pt) is for table text, f2 (7
                // pt) for the header line, and f3 (11 pt) for the title.
                Pen blackPen = new Pen(Color.Black, 2);
                Font f1 = new Font("MS Pゴシック", 9);
                Font f2 = new Font("MS Pゴシック", 7);
                Font f3 = new Font("MS Pゴシック", 11);
                Font f4 = new Font("MS Pゴシック", 6);
                SolidBrush Brush1 = new SolidBrush(Color.Black);
                SolidBrush Brush2 = new SolidBrush(Color.Black);
                SolidBrush Brush3 = new SolidBrush(SystemColors.ButtonFace);
                SolidBrush Brush4 = new SolidBrush(Color.MistyRose);
                // dy is the row pitch: row n of the tables sits at y = 108 + n*dy, so row 3 is at
                // 108 + 54 = 162. dx is the column pitch: x = base + k*dx, so 100 + 3*40 = 220.
                int dy = 18;
                int dx = 40;

                // Header line at y = 0: the program name at x = 40, the plan name from F1.Ippan[3]
                // at x = 100, and the print time at x = 240.
                e.Graphics.DrawString("dranevel", f2, Brush1, 40, 0);
                e.Graphics.DrawString("計画名:" + F1.Ippan[3], f2, Brush1, 100, 0);
                // The timestamp is read when the page is drawn, not when the job starts, and is
                // formatted by DateTime.ToString with the current culture.
                DateTime date = DateTime.Now;
                e.Graphics.DrawString(date.ToString(), f2, Brush1, 240, 0);
                // The title row at y = 2*dy = 36 uses the larger f3 font. The plan name is
                // repeated in f1 at x = 230 on the same line.
                e.Graphics.DrawString("設計荷重", f3, Brush1, 100, 2 * dy);
                e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", f1, Brush1, 230, 2 * dy);
                // A fixed page label at x = 17*dx = 680. It does not come from P_1, so it has to
                // be edited by hand if the page order changes.
                e.Graphics.DrawString("（ 　3　 )", f1, Brush1, 17 * dx, 2 * dy);

                // Section heading at y = 108 + 18 = 126. Every table row below is offset from this
                // same base of 108.
                e.Graphics.DrawString("■設計荷重", f1, Brush1, 100, 108 + dy);
                // Header row of the second-floor roof table at y = 108 + 2*18 = 144. Its columns
                // are dead load (horizontal), snow depth, snow unit weight, slope, μb, coefficient
                // and total. They sit at x = 220, 300, 380, 460, 520, 580 and 640. The μb and
                // total columns use a base of 120 instead of 100, so they sit 20 right of the
                // plain 40-step grid.
                e.Graphics.DrawString("2階屋根", f1, Brush1, 100, 108 + 2 * dy);
                e.Graphics.DrawString("固定（水平）", f1, Brush1, 100 + 3 * dx, 108 + 2 * dy);
                e.Graphics.DrawString("積雪深", f1, Brush1, 100 + 5 * dx, 108 + 2 * dy);
                e.Graphics.DrawString("雪単位", f1, Brush1, 100 + 7 * dx, 108 + 2 * dy);
                e.Graphics.DrawString("勾配", f1, Brush1, 100 + 9 * dx, 108 + 2 * dy);
                e.Graphics.DrawString("μb", f1, Brush1, 120 + 10 * dx, 108 + 2 * dy);
                e.Graphics.DrawString("係数", f1, Brush1, 100 + 12 * dx, 108 + 2 * dy);
                e.Graphics.DrawString("計(kN/㎡)", f1, Brush1, 120 + 13 * dx, 108 + 2 * dy);

                // Roof (1) block: the label is at x = 100 and y = 162. Its long-term and
                // short-term sub-rows carry their labels at x = 120 + dx = 160.
                e.Graphics.DrawString("屋根(1)", f1, Brush1, 100, 108 + 3 * dy);
                e.Graphics.DrawString("長期", f1, Brush1, 120 + dx, 108 + 3 * dy);
                // p.yane_2F is indexed [column, row]. The first index, 1 to 7, follows the header
                // columns in order. The second index, 1 to 4, is: 1 roof (1) long-term, 2 roof (1)
                // short-term, 3 roof (2) long-term, 4 roof (2) short-term. Index 0 in either
                // dimension is never printed.
                e.Graphics.DrawString(p.yane_2F[1,1], f1, Brush1, 100 + 3 * dx, 108 + 3 * dy);
                e.Graphics.DrawString(p.yane_2F[2,1], f1, Brush1, 100 + 5 * dx, 108 + 3 * dy);
                e.Graphics.DrawString(p.yane_2F[3,1], f1, Brush1, 100 + 7 * dx, 108 + 3 * dy);
                e.Graphics.DrawString(p.yane_2F[4,1], f1, Brush1, 100 + 9 * dx, 108 + 3 * dy);
                e.Graphics.DrawString(p.yane_2F[5,1], f1, Brush1, 120 + 10 * dx, 108 + 3 * dy);
                e.Graphics.DrawString(p.yane_2F[6,1], f1, Brush1, 100 + 12 * dx, 108 + 3 * dy);
                e.Graphics.DrawString(p.yane_2F[7,1], f1, Brush1, 120 + 13 * dx, 108 + 3 * dy);

                // Short-term row of roof (1) at y = 108 + 4*18 = 180, using the second index 2
                // with the same column positions as the long-term row above.
                e.Graphics.DrawString("短期", f1, Brush1, 120 + dx, 108 + 4 * dy);
                e.Graphics.DrawString(p.yane_2F[1,2], f1, Brush1, 100 + 3 * dx, 108 + 4 * dy);
                e.Graphics.DrawString(p.yane_2F[2,2], f1, Brush1, 100 + 5 * dx, 108 + 4 * dy);
                e.Graphics.DrawString(p.yane_2F[3,2], f1, Brush1, 100 + 7 * dx, 108 + 4 * dy);
                e.Graphics.DrawString(p.yane_2F[4,2], f1, Brush1, 100 + 9 * dx, 108 + 4 * dy);
                e.Graphics.DrawString(p.yane_2F[5,2], f1, Brush1, 120 + 10 * dx, 108 + 4 * dy);
                e.Graphics.DrawString(p.yane_2F[6,2], f1, Brush1, 100 + 12 * dx, 108 + 4 * dy);
                e.Graphics.DrawString(p.yane_2F[7,2], f1, Brush1, 120 + 13 * dx, 108 + 4 * dy);

                // Roof (2) occupies rows 5 and 6 (y = 198 and 216) and reads second indices 3 and
                // 4.
                e.Graphics.DrawString("屋根(2)", f1, Brush1, 100, 108 + 5 * dy);
                e.Graphics.DrawString("長期", f1, Brush1, 120 + dx, 108 + 5 * dy);
                e.Graphics.DrawString(p.yane_2F[1,3], f1, Brush1, 100 + 3 * dx, 108 + 5 * dy);
                e.Graphics.DrawString(p.yane_2F[2,3], f1, Brush1, 100 + 5 * dx, 108 + 5 * dy);
                e.Graphics.DrawString(p.yane_2F[3,3], f1, Brush1, 100 + 7 * dx, 108 + 5 * dy);
                e.Graphics.DrawString(p.yane_2F[4,3], f1, Brush1, 100 + 9 * dx, 108 + 5 * dy);
                e.Graphics.DrawString(p.yane_2F[5,3], f1, Brush1, 120 + 10 * dx, 108 + 5 * dy);
                e.Graphics.DrawString(p.yane_2F[6,3], f1, Brush1, 100 + 12 * dx, 108 + 5 * dy);
                e.Graphics.DrawString(p.yane_2F[7,3], f1, Brush1, 120 + 13 * dx, 108 + 5 * dy);

                // Roof (2) short-term values come from second index 4, the last row of p.yane_2F
                // that is printed.
                e.Graphics.DrawString("短期", f1, Brush1, 120 + dx, 108 + 6 * dy);
                e.Graphics.DrawString(p.yane_2F[1,4], f1, Brush1, 100 + 3 * dx, 108 + 6 * dy);
                e.Graphics.DrawString(p.yane_2F[2,4], f1, Brush1, 100 + 5 * dx, 108 + 6 * dy);
                e.Graphics.DrawString(p.yane_2F[3,4], f1, Brush1, 100 + 7 * dx, 108 + 6 * dy);
                e.Graphics.DrawString(p.yane_2F[4,4], f1, Brush1, 100 + 9 * dx, 108 + 6 * dy);
                e.Graphics.DrawString(p.yane_2F[5,4], f1, Brush1, 120 + 10 * dx, 108 + 6 * dy);
                e.Graphics.DrawString(p.yane_2F[6,4], f1, Brush1, 100 + 12 * dx, 108 + 6 * dy);
                e.Graphics.DrawString(p.yane_2F[7,4], f1, Brush1, 120 + 13 * dx, 108 + 6 * dy);

                // The first-floor roof table starts at row 9 (y = 270), leaving rows 7 and 8 empty
                // as a gap. Its header uses the same x positions as the second-floor table, so the
                // two tables' columns line up.
                e.Graphics.DrawString("1階屋根", f1, Brush1, 100, 108 + 9 * dy);
                e.Graphics.DrawString("固定（水平）", f1, Brush1, 100 + 3 * dx, 108 + 9 * dy);
                e.Graphics.DrawString("積雪深", f1, Brush1, 100 + 5 * dx, 108 + 9 * dy);
                e.Graphics.DrawString("雪単位", f1, Brush1, 100 + 7 * dx, 108 + 9 * dy);
                e.Graphics.DrawString("勾配", f1, Brush1, 100 + 9 * dx, 108 + 9 * dy);
                e.Graphics.DrawString("μb", f1, Brush1, 120 + 10 * dx, 108 + 9 * dy);
                e.Graphics.DrawString("係数", f1, Brush1, 100 + 12 * dx, 108 + 9 * dy);
                e.Graphics.DrawString("計(kN/㎡)", f1, Brush1, 120 + 13 * dx, 108 + 9 * dy);

                // Roof (1) of the first-floor table sits on rows 10 and 11 (y = 288 and 306).
                e.Graphics.DrawString("屋根(1)", f1, Brush1, 100, 108 + 10 * dy);
                e.Graphics.DrawString("長期", f1, Brush1, 120 + dx, 108 + 10 * dy);
                // p.yane_1F uses the same [column, row] layout as p.yane_2F: columns 1 to 7, and
                // rows 1 to 4 for roof (1) and roof (2), long-term then short-term.
                e.Graphics.DrawString(p.yane_1F[1,1], f1, Brush1, 100 + 3 * dx, 108 + 10 * dy);
                e.Graphics.DrawString(p.yane_1F[2,1], f1, Brush1, 100 + 5 * dx, 108 + 10 * dy);
                e.Graphics.DrawString(p.yane_1F[3,1], f1, Brush1, 100 + 7 * dx, 108 + 10 * dy);
                e.Graphics.DrawString(p.yane_1F[4,1], f1, Brush1, 100 + 9 * dx, 108 + 10 * dy);
                e.Graphics.DrawString(p.yane_1F[5,1], f1, Brush1, 120 + 10 * dx, 108 + 10 * dy);
                e.Graphics.DrawString(p.yane_1F[6,1], f1, Brush1, 100 + 12 * dx, 108 + 10 * dy);
                e.Graphics.DrawString(p.yane_1F[7,1], f1, Brush1, 120 + 13 * dx, 108 + 10 * dy);

                e.Graphics.DrawString("短期", f1, Brush1, 120 + dx, 108 + 11 * dy);
                e.Graphics.DrawString(p.yane_1F[1,2], f1, Brush1, 100 + 3 * dx, 108 + 11 * dy);
                e.Graphics.DrawString(p.yane_1F[2,2], f1, Brush1, 100 + 5 * dx, 108 + 11 * dy);
                e.Graphics.DrawString(p.yane_1F[3,2], f1, Brush1, 100 + 7 * dx, 108 + 11 * dy);
                e.Graphics.DrawString(p.yane_1F[4,2], f1, Brush1, 100 + 9 * dx, 108 + 11 * dy);
                e.Graphics.DrawString(p.yane_1F[5,2], f1, Brush1, 120 + 10 * dx, 108 + 11 * dy);
                e.Graphics.DrawString(p.yane_1F[6,2], f1, Brush1, 100 + 12 * dx, 108 + 11 * dy);
                e.Graphics.DrawString(p.yane_1F[7,2], f1, Brush1, 120 + 13 * dx, 108 + 11 * dy);

                // Roof (2) of the first-floor table sits on rows 12 and 13 (y = 324 and 342),
                // reading second indices 3 and 4.
                e.Graphics.DrawString("屋根(2)", f1, Brush1, 100, 108 + 12 * dy);
                e.Graphics.DrawString("長期", f1, Brush1, 120 + dx, 108 + 12 * dy);
                e.Graphics.DrawString(p.yane_1F[1,3], f1, Brush1, 100 + 3 * dx, 108 + 12 * dy);
                e.Graphics.DrawString(p.yane_1F[2,3], f1, Brush1, 100 + 5 * dx, 108 + 12 * dy);
                e.Graphics.DrawString(p.yane_1F[3,3], f1, Brush1, 100 + 7 * dx, 108 + 12 * dy);
                e.Graphics.DrawString(p.yane_1F[4,3], f1, Brush1, 100 + 9 * dx, 108 + 12 * dy);
                e.Graphics.DrawString(p.yane_1F[5,3], f1, Brush1, 120 + 10 * dx, 108 + 12 * dy);
                e.Graphics.DrawString(p.yane_1F[6,3], f1, Brush1, 100 + 12 * dx, 108 + 12 * dy);
                e.Graphics.DrawString(p.yane_1F[7,3], f1, Brush1, 120 + 13 * dx, 108 + 12 * dy);

                e.Graphics.DrawString("短期", f1, Brush1, 120 + dx, 108 + 13 * dy);
                e.Graphics.DrawString(p.yane_1F[1,4], f1, Brush1, 100 + 3 * dx, 108 + 13 * dy);
                e.Graphics.DrawString(p.yane_1F[2,4], f1, Brush1, 100 + 5 * dx, 108 + 13 * dy);
                e.Graphics.DrawString(p.yane_1F[3,4], f1, Brush1, 100 + 7 * dx, 108 + 13 * dy);
                e.Graphics.DrawString(p.yane_1F[4,4], f1, Brush1, 100 + 9 * dx, 108 + 13 * dy);
                e.Graphics.DrawString(p.yane_1F[5,4], f1, Brush1, 120 + 10 * dx, 108 + 13 * dy);
                e.Graphics.DrawString(p.yane_1F[6,4], f1, Brush1, 100 + 12 * dx, 108 + 13 * dy);
                e.Graphics.DrawString(p.yane_1F[7,4], f1, Brush1, 120 + 13 * dx, 108 + 13 * dy);

                // The floor table header is at row 16 (y = 396). It has eight columns, because it
                // adds a live-load column, so its x positions differ from the roof tables. The
                // headers are at 220, 285, 350, 420, 470, 520, 580 and 640.
                e.Graphics.DrawString("床", f1, Brush1, 100, 108 + 16 * dy);
                e.Graphics.DrawString("固定", f1, Brush1, 100 + 3 * dx, 108 + 16 * dy);
                // The snow-depth and snow-unit headers are at 285 and 350. Their values below are
                // at 290 and 360, offset 5 and 10 to the right of these headers.
                e.Graphics.DrawString("積雪深", f1, Brush1, 125 + 4 * dx, 108 + 16 * dy);
                e.Graphics.DrawString("雪単位", f1, Brush1, 110 + 6 * dx, 108 + 16 * dy);
                e.Graphics.DrawString("勾配", f1, Brush1, 100 + 8 * dx, 108 + 16 * dy);
                e.Graphics.DrawString("μb", f1, Brush1, 110 + 9 * dx, 108 + 16 * dy);
                e.Graphics.DrawString("係数", f1, Brush1, 120 + 10 * dx, 108 + 16 * dy);
                e.Graphics.DrawString("積載", f1, Brush1, 100 + 12 * dx, 108 + 16 * dy);
                e.Graphics.DrawString("計(kN/㎡)", f1, Brush1, 120 + 13 * dx, 108 + 16 * dy);

                // The second index of p.yuka runs from 1 to 12 in long-term / short-term pairs.
                // The pairs are 1-2 floor (1), 3-4 floor (2), 5-6 balcony, 7-8 attic, 9-10 garage
                // floor and 11-12 earthen floor. The row for second index j is at y = 108 + (16 +
                // j)*dy, so j = 1 gives 414.
                e.Graphics.DrawString("床(1)", f1, Brush1, 100, 108 + 17 * dy);
                e.Graphics.DrawString("長期", f1, Brush1, 120 + dx, 108 + 17 * dy);
                // The first index of p.yuka, 1 to 8, picks the column in header order. The values
                // are drawn at x = 220, 290, 360, 420, 470, 520, 580 and 640.
                e.Graphics.DrawString(p.yuka[1,1], f1, Brush1, 100 + 3 * dx, 108 + 17 * dy);
                e.Graphics.DrawString(p.yuka[2,1], f1, Brush1, 130 + 4 * dx, 108 + 17 * dy);
                e.Graphics.DrawString(p.yuka[3,1], f1, Brush1, 120 + 6 * dx, 108 + 17 * dy);
                e.Graphics.DrawString(p.yuka[4,1], f1, Brush1, 100 + 8 * dx, 108 + 17 * dy);
                e.Graphics.DrawString(p.yuka[5,1], f1, Brush1, 110 + 9 * dx, 108 + 17 * dy);
                e.Graphics.DrawString(p.yuka[6,1], f1, Brush1, 120 + 10 * dx, 108 + 17 * dy);
                e.Graphics.DrawString(p.yuka[7,1], f1, Brush1, 100 + 12 * dx, 108 + 17 * dy);
                e.Graphics.DrawString(p.yuka[8,1], f1, Brush1, 120 + 13 * dx, 108 + 17 * dy);


                // Short-term values of floor (1) come from second index 2, at y = 108 + 18*18 =
                // 432.
                e.Graphics.DrawString("短期", f1, Brush1, 120 + dx, 108 + 18 * dy);
                e.Graphics.DrawString(p.yuka[1,2], f1, Brush1, 100 + 3 * dx, 108 + 18 * dy);
                e.Graphics.DrawString(p.yuka[2,2], f1, Brush1, 130 + 4 * dx, 108 + 18 * dy);
                e.Graphics.DrawString(p.yuka[3,2], f1, Brush1, 120 + 6 * dx, 108 + 18 * dy);
                e.Graphics.DrawString(p.yuka[4,2], f1, Brush1, 100 + 8 * dx, 108 + 18 * dy);
                e.Graphics.DrawString(p.yuka[5,2], f1, Brush1, 110 + 9 * dx, 108 + 18 * dy);
                e.Graphics.DrawString(p.yuka[6,2], f1, Brush1, 120 + 10 * dx, 108 + 18 * dy);
                e.Graphics.DrawString(p.yuka[7,2], f1, Brush1, 100 + 12 * dx, 108 + 18 * dy);
                e.Graphics.DrawString(p.yuka[8,2], f1, Brush1, 120 + 13 * dx, 108 + 18 * dy);

                // Floor (2) uses second indices 3 and 4 on rows 19 and 20 (y = 450 and 468).
                e.Graphics.DrawString("床(2)", f1, Brush1, 100, 108 + 19 * dy);
                e.Graphics.DrawString("長期", f1, Brush1, 120 + dx, 108 + 19 * dy);
                e.Graphics.DrawString(p.yuka[1,3], f1, Brush1, 100 + 3 * dx, 108 + 19 * dy);
                e.Graphics.DrawString(p.yuka[2,3], f1, Brush1, 130 + 4 * dx, 108 + 19 * dy);
                e.Graphics.DrawString(p.yuka[3,3], f1, Brush1, 120 + 6 * dx, 108 + 19 * dy);
                e.Graphics.DrawString(p.yuka[4,3], f1, Brush1, 100 + 8 * dx, 108 + 19 * dy);
                e.Graphics.DrawString(p.yuka[5,3], f1, Brush1, 110 + 9 * dx, 108 + 19 * dy);
                e.Graphics.DrawString(p.yuka[6,3], f1, Brush1, 120 + 10 * dx, 108 + 19 * dy);
                e.Graphics.DrawString(p.yuka[7,3], f1, Brush1, 100 + 12 * dx, 108 + 19 * dy);
                e.Graphics.DrawString(p.yuka[8,3], f1, Brush1, 120 + 13 * dx, 108 + 19 * dy);

                e.Graphics.DrawString("短期", f1, Brush1, 120 + dx, 108 + 20 * dy);
                e.Graphics.DrawString(p.yuka[1,4], f1, Brush1, 100 + 3 * dx, 108 + 20 * dy);
                e.Graphics.DrawString(p.yuka[2,4], f1, Brush1, 130 + 4 * dx, 108 + 20 * dy);
                e.Graphics.DrawString(p.yuka[3,4], f1, Brush1, 120 + 6 * dx, 108 + 20 * dy);
                e.Graphics.DrawString(p.yuka[4,4], f1, Brush1, 100 + 8 * dx, 108 + 20 * dy);
                e.Graphics.DrawString(p.yuka[5,4], f1, Brush1, 110 + 9 * dx, 108 + 20 * dy);
                e.Graphics.DrawString(p.yuka[6,4], f1, Brush1, 120 + 10 * dx, 108 + 20 * dy);
                e.Graphics.DrawString(p.yuka[7,4], f1, Brush1, 100 + 12 * dx, 108 + 20 * dy);
                e.Graphics.DrawString(p.yuka[8,4], f1, Brush1, 120 + 13 * dx, 108 + 20 * dy);

                // The balcony label is written in half-width katakana. Its rows use second indices
                // 5 and 6 at y = 486 and 504.
                e.Graphics.DrawString("ﾊﾞﾙｺﾆｰ", f1, Brush1, 100, 108 + 21 * dy);
                e.Graphics.DrawString("長期", f1, Brush1, 120 + dx, 108 + 21 * dy);
                e.Graphics.DrawString(p.yuka[1,5], f1, Brush1, 100 + 3 * dx, 108 + 21 * dy);
                e.Graphics.DrawString(p.yuka[2,5], f1, Brush1, 130 + 4 * dx, 108 + 21 * dy);
                e.Graphics.DrawString(p.yuka[3,5], f1, Brush1, 120 + 6 * dx, 108 + 21 * dy);
                e.Graphics.DrawString(p.yuka[4,5], f1, Brush1, 100 + 8 * dx, 108 + 21 * dy);
                e.Graphics.DrawString(p.yuka[5,5], f1, Brush1, 110 + 9 * dx, 108 + 21 * dy);
                e.Graphics.DrawString(p.yuka[6,5], f1, Brush1, 120 + 10 * dx, 108 + 21 * dy);
                e.Graphics.DrawString(p.yuka[7,5], f1, Brush1, 100 + 12 * dx, 108 + 21 * dy);
                e.Graphics.DrawString(p.yuka[8,5], f1, Brush1, 120 + 13 * dx, 108 + 21 * dy);

                e.Graphics.DrawString("短期", f1, Brush1, 120 + dx, 108 + 22 * dy);
                e.Graphics.DrawString(p.yuka[1,6], f1, Brush1, 100 + 3 * dx, 108 + 22 * dy);
                e.Graphics.DrawString(p.yuka[2,6], f1, Brush1, 130 + 4 * dx, 108 + 22 * dy);
                e.Graphics.DrawString(p.yuka[3,6], f1, Brush1, 120 + 6 * dx, 108 + 22 * dy);
                e.Graphics.DrawString(p.yuka[4,6], f1, Brush1, 100 + 8 * dx, 108 + 22 * dy);
                e.Graphics.DrawString(p.yuka[5,6], f1, Brush1, 110 + 9 * dx, 108 + 22 * dy);
                e.Graphics.DrawString(p.yuka[6,6], f1, Brush1, 120 + 10 * dx, 108 + 22 * dy);
                e.Graphics.DrawString(p.yuka[7,6], f1, Brush1, 100 + 12 * dx, 108 + 22 * dy);
                e.Graphics.DrawString(p.yuka[8,6], f1, Brush1, 120 + 13 * dx, 108 + 22 * dy);

                // The attic rows use second indices 7 and 8 at y = 522 and 540.
                e.Graphics.DrawString("小屋裏", f1, Brush1, 100, 108 + 23 * dy);
                e.Graphics.DrawString("長期", f1, Brush1, 120 + dx, 108 + 23 * dy);
                e.Graphics.DrawString(p.yuka[1,7], f1, Brush1, 100 + 3 * dx, 108 + 23 * dy);
                e.Graphics.DrawString(p.yuka[2,7], f1, Brush1, 130 + 4 * dx, 108 + 23 * dy);
                e.Graphics.DrawString(p.yuka[3,7], f1, Brush1, 120 + 6 * dx, 108 + 23 * dy);
                e.Graphics.DrawString(p.yuka[4,7], f1, Brush1, 100 + 8 * dx, 108 + 23 * dy);
                e.Graphics.DrawString(p.yuka[5,7], f1, Brush1, 110 + 9 * dx, 108 + 23 * dy);
                e.Graphics.DrawString(p.yuka[6,7], f1, Brush1, 120 + 10 * dx, 108 + 23 * dy);
                e.Graphics.DrawString(p.yuka[7,7], f1, Brush1, 100 + 12 * dx, 108 + 23 * dy);
                e.Graphics.DrawString(p.yuka[8,7], f1, Brush1, 120 + 13 * dx, 108 + 23 * dy);

                e.Graphics.DrawString("短期", f1, Brush1, 120 + dx, 108 + 24 * dy);
                e.Graphics.DrawString(p.yuka[1,8], f1, Brush1, 100 + 3 * dx, 108 + 24 * dy);
                e.Graphics.DrawString(p.yuka[2,8], f1, Brush1, 130 + 4 * dx, 108 + 24 * dy);
                e.Graphics.DrawString(p.yuka[3,8], f1, Brush1, 120 + 6 * dx, 108 + 24 * dy);
                e.Graphics.DrawString(p.yuka[4,8], f1, Brush1, 100 + 8 * dx, 108 + 24 * dy);
                e.Graphics.DrawString(p.yuka[5,8], f1, Brush1, 110 + 9 * dx, 108 + 24 * dy);
                e.Graphics.DrawString(p.yuka[6,8], f1, Brush1, 120 + 10 * dx, 108 + 24 * dy);
                e.Graphics.DrawString(p.yuka[7,8], f1, Brush1, 100 + 12 * dx, 108 + 24 * dy);
                e.Graphics.DrawString(p.yuka[8,8], f1, Brush1, 120 + 13 * dx, 108 + 24 * dy);

                // The garage-floor rows use second indices 9 and 10 at y = 558 and 576.
                e.Graphics.DrawString("車庫床", f1, Brush1, 100, 108 + 25 * dy);
                e.Graphics.DrawString("長期", f1, Brush1, 120 + dx, 108 + 25 * dy);
                e.Graphics.DrawString(p.yuka[1,9], f1, Brush1, 100 + 3 * dx, 108 + 25 * dy);
                e.Graphics.DrawString(p.yuka[2,9], f1, Brush1, 130 + 4 * dx, 108 + 25 * dy);
                e.Graphics.DrawString(p.yuka[3,9], f1, Brush1, 120 + 6 * dx, 108 + 25 * dy);
                e.Graphics.DrawString(p.yuka[4,9], f1, Brush1, 100 + 8 * dx, 108 + 25 * dy);
                e.Graphics.DrawString(p.yuka[5,9], f1, Brush1, 110 + 9 * dx, 108 + 25 * dy);
                e.Graphics.DrawString(p.yuka[6,9], f1, Brush1, 120 + 10 * dx, 108 + 25 * dy);
                e.Graphics.DrawString(p.yuka[7,9], f1, Brush1, 100 + 12 * dx, 108 + 25 * dy);
                e.Graphics.DrawString(p.yuka[8,9], f1, Brush1, 120 + 13 * dx, 108 + 25 * dy);

                e.Graphics.DrawString("短期", f1, Brush1, 120 + dx, 108 + 26 * dy);
                e.Graphics.DrawString(p.yuka[1,10], f1, Brush1, 100 + 3 * dx, 108 + 26 * dy);
                e.Graphics.DrawString(p.yuka[2,10], f1, Brush1, 130 + 4 * dx, 108 + 26 * dy);
                e.Graphics.DrawString(p.yuka[3,10], f1, Brush1, 120 + 6 * dx, 108 + 26 * dy);
                e.Graphics.DrawString(p.yuka[4,10], f1, Brush1, 100 + 8 * dx, 108 + 26 * dy);
                e.Graphics.DrawString(p.yuka[5,10], f1, Brush1, 110 + 9 * dx, 108 + 26 * dy);
                e.Graphics.DrawString(p.yuka[6,10], f1, Brush1, 120 + 10 * dx, 108 + 26 * dy);
                e.Graphics.DrawString(p.yuka[7,10], f1, Brush1, 100 + 12 * dx, 108 + 26 * dy);
                e.Graphics.DrawString(p.yuka[8,10], f1, Brush1, 120 + 13 * dx, 108 + 26 * dy);

                // The earthen-floor rows use second indices 11 and 12 at y = 594 and 612.
                e.Graphics.DrawString("土間床", f1, Brush1, 100, 108 + 27 * dy);
                e.Graphics.DrawString("長期", f1, Brush1, 120 + dx, 108 + 27 * dy);
                e.Graphics.DrawString(p.yuka[1,11], f1, Brush1, 100 + 3 * dx, 108 + 27 * dy);
                e.Graphics.DrawString(p.yuka[2,11], f1, Brush1, 130 + 4 * dx, 108 + 27 * dy);
                e.Graphics.DrawString(p.yuka[3,11], f1, Brush1, 120 + 6 * dx, 108 + 27 * dy);
                e.Graphics.DrawString(p.yuka[4,11], f1, Brush1, 100 + 8 * dx, 108 + 27 * dy);
                e.Graphics.DrawString(p.yuka[5,11], f1, Brush1, 110 + 9 * dx, 108 + 27 * dy);
                e.Graphics.DrawString(p.yuka[6,11], f1, Brush1, 120 + 10 * dx, 108 + 27 * dy);
                e.Graphics.DrawString(p.yuka[7,11], f1, Brush1, 100 + 12 * dx, 108 + 27 * dy);
                e.Graphics.DrawString(p.yuka[8,11], f1, Brush1, 120 + 13 * dx, 108 + 27 * dy);

                // Last row of the page, at y = 108 + 28*18 = 612, the lowest point drawn by this
                // method. Any row added below it must move further down by dy per row.
                e.Graphics.DrawString("短期", f1, Brush1, 120 + dx, 108 + 28 * dy);
                e.Graphics.DrawString(p.yuka[1,12], f1, Brush1, 100 + 3 * dx, 108 + 28 * dy);
                e.Graphics.DrawString(p.yuka[2,12], f1, Brush1, 130 + 4 * dx, 108 + 28 * dy);
                e.Graphics.DrawString(p.yuka[3,12], f1, Brush1, 120 + 6 * dx, 108 + 28 * dy);
                e.Graphics.DrawString(p.yuka[4,12], f1, Brush1, 100 + 8 * dx, 108 + 28 * dy);
                e.Graphics.DrawString(p.yuka[5,12], f1, Brush1, 110 + 9 * dx, 108 + 28 * dy);
                e.Graphics.DrawString(p.yuka[6,12], f1, Brush1, 120 + 10 * dx, 108 + 28 * dy);
                e.Graphics.DrawString(p.yuka[7,12], f1, Brush1, 100 + 12 * dx, 108 + 28 * dy);
                e.Graphics.DrawString(p.yuka[8,12], f1, Brush1, 120 + 13 * dx, 108 + 28 * dy);
            }

            // This runs on every call, whether or not the table was drawn, so the next PrintPage
            // call sees the next counter value.
            P_1++;

            // This is reached with P_1 equal to 4 when the call entered at 3 with checkBox3
            // checked (3 → 4); the job is then marked as having no further pages. For any other
            // value, HasMorePages is left as it is.
            if (P_1 == 4)
                e.HasMorePages = false;
        }
    }
}
