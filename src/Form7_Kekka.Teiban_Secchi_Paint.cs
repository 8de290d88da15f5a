/*
 * Paints two result views, pictureBox4 for the footing slab check and pictureBox5 for the ground
 * pressure check, each picked by a pair of radio buttons per footing kind. Each handler draws the
 * grid through Kekka_Koushi, then the plan (outlined rectangles for mat slabs, Kekka_Fugou marks
 * for strip footings), then, for the second button of a pair, a table starting at y 1064 with one
 * 20 px row per result. Rows 1 to coun of each result array are read by column, and many values
 * are held scaled by 100 and divided back for display. Setting Height inside Paint repaints the
 * box, so each view sets it only once per paint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace dranevel
{
    public partial class Form7_Kekka : Form
    {
#region pictureBox4
        /// <summary>
        /// 底盤検定. radioButton11 and 12 show the mat (べた) slabs of Slab_B, named Fs1, Fs2 … in
        /// row order as pictureBox2 names them; radioButton13 and 14 the strip (布) footings of
        /// Slab_N, marked like the beams. The second button of each pair adds the table under
        /// the plan.
        /// </summary>
        private void pictureBox4_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Made on every paint and disposed at the end; the width-4 olive pen outlines the
            // slabs and Gainsboro fills the grey box under each Fs label.
            Pen olive_Pencil = new Pen(Color.Olive, 4);
            Font F1 = new Font("MS Pゴシック", 8);
            Font F2 = new Font("MS Pゴシック", 10);
            SolidBrush brush1 = new SolidBrush(Color.Black);
            SolidBrush brush3 = new SolidBrush(Color.Gainsboro);

            // Only the strip footing plan uses ng; the mat slabs are judged from their flag
            // column.
            bool ng = false;
            int x01 = 0;
            int y01 = 0;

            // With none of the four buttons checked nothing is drawn and the box keeps its last
            // size.
            if (radioButton11.Checked | radioButton12.Checked | radioButton13.Checked | radioButton14.Checked)
            {
                // The height is set once for each view, as in pictureBox3.
                if (radioButton11.Checked | radioButton13.Checked)
                {
                    // Plan-only views take the bare 1152 px; the table views grow it further
                    // below, e.g. 7 rows give 1152 + 7 × 20 = 1292.
                    pictureBox4.Height = 1152;
                }
                pictureBox4.Width = 828;
                Kekka_Koushi(e.Graphics);
            }
            //べた基礎伏図
            if (radioButton11.Checked | radioButton12.Checked)
            {
                // Only rows 1 to coun are drawn: the check leaves junk past the count.
                for (int i = 1; i <= Slab_B.coun; i++)
                {
                    // Columns 1 and 2 are one corner and columns 3 and 4 the opposite one, so the
                    // size is their difference: 108,144 to 324,288 outlines a 216 by 144
                    // rectangle.
                    x01 = Slab_B.c[i, 1];
                    y01 = Slab_B.c[i, 2];
                    e.Graphics.DrawRectangle(olive_Pencil, x01, y01, Slab_B.c[i, 3] - x01, Slab_B.c[i, 4] - y01);
                    // The 24 by 12 grey box sits 6 px inside the corner; the label is the row
                    // number, so row 3 reads Fs3, matching the table's 記号 column.
                    e.Graphics.FillRectangle(brush3, x01 + 6, y01 + 6, 24, 12);
                    e.Graphics.DrawString("Fs" + i.ToString(), F1, brush1, x01 + 6, y01 + 6);
                    // Column 20 is 1 when both ratios pass and -1 when either fails.
                    if (Slab_B.c[i, 20] == -1)
                    {
                        // The NG box goes at x01 + 32, just right of the 24 px label box, and
                        // starts 2 px above it so its 16 px height covers the label's line.
                        Kekka_Hantei(e.Graphics, true, x01 + 32, y01 + 4);
                    }
                }
            }
            // Shares the plan drawn above with radioButton11 and adds the table under it.
            if (radioButton12.Checked == true)
            {
                // One 20 px row per slab past the 1152 px plan, so the last row at 1064 + coun ×
                // 20 stays inside the box.
                pictureBox4.Height = 1152 + Slab_B.coun * 20;
                e.Graphics.DrawString("べた基礎底盤検定", F2, brush1, 72, 1044);
                e.Graphics.DrawString("単位　lx・ly・t・d：mm　at：mm²/m　Wo：kN/㎡　M・Ma：kN･m/m", F1, brush1, 342, 1048);
                // Header cells sit 54 px apart from x 72 to 720, the same pitch the row cells use
                // below.
                e.Graphics.DrawString("記号", F1, brush1, 72, 1064);
                e.Graphics.DrawString("lx", F1, brush1, 126, 1064);
                e.Graphics.DrawString("ly", F1, brush1, 180, 1064);
                e.Graphics.DrawString("t", F1, brush1, 234, 1064);
                e.Graphics.DrawString("d", F1, brush1, 288, 1064);
                e.Graphics.DrawString("at", F1, brush1, 342, 1064);
                e.Graphics.DrawString("Wo", F1, brush1, 396, 1064);
                e.Graphics.DrawString("端部M", F1, brush1, 450, 1064);
                e.Graphics.DrawString("中央M", F1, brush1, 504, 1064);
                e.Graphics.DrawString("Ma", F1, brush1, 558, 1064);
                e.Graphics.DrawString("端部比(%)", F1, brush1, 612, 1064);
                e.Graphics.DrawString("中央比(%)", F1, brush1, 666, 1064);
                e.Graphics.DrawString("判定", F1, brush1, 720, 1064);
                for (int i = 1; i <= Slab_B.coun; i++)
                {
                    // Row 1 lands at 1084, one step under the header line.
                    y01 = 1064 + i * 20;
                    // Column 6 holds d here: Slab_Beta overwrites the bar type with it. Wo,
                    // moments and Ma are held at 100 times their value.
                    e.Graphics.DrawString("Fs" + i.ToString(), F1, brush1, 72, y01);
                    // lx, ly and t are printed as stored, in mm, with no scaling.
                    e.Graphics.DrawString(Slab_B.c[i, 8].ToString(), F1, brush1, 126, y01);
                    e.Graphics.DrawString(Slab_B.c[i, 9].ToString(), F1, brush1, 180, y01);
                    e.Graphics.DrawString(Slab_B.c[i, 5].ToString(), F1, brush1, 234, y01);
                    e.Graphics.DrawString(Slab_B.c[i, 6].ToString(), F1, brush1, 288, y01);
                    e.Graphics.DrawString(Slab_B.c[i, 7].ToString(), F1, brush1, 342, y01);
                    // Scaled columns are divided by 100.0 to get a double, so a stored 1250 prints
                    // as "12.50".
                    e.Graphics.DrawString((Slab_B.c[i, 12] / 100.0).ToString("0.00"), F1, brush1, 396, y01);
                    e.Graphics.DrawString((Slab_B.c[i, 14] / 100.0).ToString("0.00"), F1, brush1, 450, y01);
                    e.Graphics.DrawString((Slab_B.c[i, 15] / 100.0).ToString("0.00"), F1, brush1, 504, y01);
                    e.Graphics.DrawString((Slab_B.c[i, 16] / 100.0).ToString("0.00"), F1, brush1, 558, y01);
                    // The two ratios are already percentages and are printed as stored integers.
                    e.Graphics.DrawString(Slab_B.c[i, 18].ToString(), F1, brush1, 612, y01);
                    e.Graphics.DrawString(Slab_B.c[i, 19].ToString(), F1, brush1, 666, y01);
                    // The table judges from the same flag as the plan mark, so both show NG for
                    // the same rows.
                    Kekka_Hantei(e.Graphics, Slab_B.c[i, 20] == -1, 720, y01);
                }
            }
            //布基礎伏図
            if (radioButton13.Checked | radioButton14.Checked)
            {
                // Kekka_Fugou picks the X or Y drawing from which end coordinates match, so a
                // footing with both x and y differing gets only its olive line.
                for (int i = 1; i <= Slab_N.coun; i++)
                {
                    // A ratio of exactly 100 passes; 101 in either column makes the row NG.
                    ng = Slab_N.c[i, 20] > 100 | Slab_N.c[i, 24] > 100;
                    // Column 0 is the beam's number and column 11 its type, copied from KisoHari.
                    Kekka_Fugou(e.Graphics, Slab_N.c[i, 1], Slab_N.c[i, 2], Slab_N.c[i, 3], Slab_N.c[i, 4], Kekka_Kigou(Slab_N.c[i, 11]) + Slab_N.c[i, 0].ToString(), ng);
                }
            }
            // Shares the strip plan with radioButton13 and adds its table.
            if (radioButton14.Checked == true)
            {
                // Same growth rule as the mat table, counted on Slab_N rows.
                pictureBox4.Height = 1152 + Slab_N.coun * 20;
                e.Graphics.DrawString("布基礎底盤検定", F2, brush1, 72, 1044);
                e.Graphics.DrawString("単位　B・b・張出：mm　σ：kN/㎡　M・Ma：kN･m/m　Q・Qa：kN/m", F1, brush1, 342, 1048);
                e.Graphics.DrawString("符号", F1, brush1, 72, 1064);
                e.Graphics.DrawString("B", F1, brush1, 126, 1064);
                e.Graphics.DrawString("b", F1, brush1, 180, 1064);
                e.Graphics.DrawString("張出", F1, brush1, 234, 1064);
                e.Graphics.DrawString("σ", F1, brush1, 288, 1064);
                e.Graphics.DrawString("M", F1, brush1, 342, 1064);
                e.Graphics.DrawString("Ma", F1, brush1, 396, 1064);
                e.Graphics.DrawString("M/Ma(%)", F1, brush1, 450, 1064);
                e.Graphics.DrawString("Q", F1, brush1, 504, 1064);
                e.Graphics.DrawString("Qa", F1, brush1, 558, 1064);
                e.Graphics.DrawString("Q/Qa(%)", F1, brush1, 612, 1064);
                e.Graphics.DrawString("判定", F1, brush1, 666, 1064);
                for (int i = 1; i <= Slab_N.coun; i++)
                {
                    // Same row pitch as the mat slab table.
                    y01 = 1064 + i * 20;
                    // σ, moments and shears are held at 100 times their value.
                    e.Graphics.DrawString(Kekka_Kigou(Slab_N.c[i, 11]) + Slab_N.c[i, 0].ToString(), F1, brush1, 72, y01);
                    // B, b and the overhang are printed as stored, in mm.
                    e.Graphics.DrawString(Slab_N.c[i, 5].ToString(), F1, brush1, 126, y01);
                    e.Graphics.DrawString(Slab_N.c[i, 12].ToString(), F1, brush1, 180, y01);
                    e.Graphics.DrawString(Slab_N.c[i, 13].ToString(), F1, brush1, 234, y01);
                    e.Graphics.DrawString((Slab_N.c[i, 15] / 100.0).ToString("0.00"), F1, brush1, 288, y01);
                    e.Graphics.DrawString((Slab_N.c[i, 18] / 100.0).ToString("0.00"), F1, brush1, 342, y01);
                    e.Graphics.DrawString((Slab_N.c[i, 19] / 100.0).ToString("0.00"), F1, brush1, 396, y01);
                    // M/Ma is a stored percentage, printed without scaling.
                    e.Graphics.DrawString(Slab_N.c[i, 20].ToString(), F1, brush1, 450, y01);
                    e.Graphics.DrawString((Slab_N.c[i, 21] / 100.0).ToString("0.00"), F1, brush1, 504, y01);
                    e.Graphics.DrawString((Slab_N.c[i, 23] / 100.0).ToString("0.00"), F1, brush1, 558, y01);
                    e.Graphics.DrawString(Slab_N.c[i, 24].ToString(), F1, brush1, 612, y01);
                    // Same test as ng in the plan loop, so a footing flagged on the plan is NG
                    // here too.
                    Kekka_Hantei(e.Graphics, Slab_N.c[i, 20] > 100 | Slab_N.c[i, 24] > 100, 666, y01);
                }
            }

            // Kekka_Hantei and Kekka_Fugou make and dispose their own tools, so only these five
            // are released here.
            olive_Pencil.Dispose();
            F1.Dispose();
            F2.Dispose();
            brush1.Dispose();
            brush3.Dispose();
        }
#endregion

#region pictureBox5
        /// <summary>
        /// 接地圧検定. radioButton15 and 16 show the mat slabs of Secch_BC, radioButton17 and 18
        /// the strip footings of Secch_NC; the second button of each pair adds the table. A row
        /// whose flag is -1 (ratio 100 % or more) is NG.
        /// </summary>
        private void pictureBox5_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Same drawing tools as pictureBox4, made and disposed within one paint.
            Pen olive_Pencil = new Pen(Color.Olive, 4);
            Font F1 = new Font("MS Pゴシック", 8);
            Font F2 = new Font("MS Pゴシック", 10);
            SolidBrush brush1 = new SolidBrush(Color.Black);
            SolidBrush brush3 = new SolidBrush(Color.Gainsboro);

            int x01 = 0;
            int y01 = 0;

            // Any of the four buttons sets the width and draws the grid; the plan and table parts
            // below each test their own buttons.
            if (radioButton15.Checked | radioButton16.Checked | radioButton17.Checked | radioButton18.Checked)
            {
                if (radioButton15.Checked | radioButton17.Checked)
                {
                    // Plan-only views take 1152 px, as in pictureBox4.
                    pictureBox5.Height = 1152;
                }
                pictureBox5.Width = 828;
                Kekka_Koushi(e.Graphics);
            }
            //べた基礎伏図
            if (radioButton15.Checked | radioButton16.Checked)
            {
                // Only rows 1 to coun are drawn: the check leaves junk past the count.
                for (int i = 1; i <= Secch_BC.coun; i++)
                {
                    x01 = Secch_BC.c[i, 1];
                    y01 = Secch_BC.c[i, 2];
                    // Outlined from corner columns 1 to 4 as the Slab_B rectangles are, so the Fs
                    // numbers follow Secch_BC row order.
                    e.Graphics.DrawRectangle(olive_Pencil, x01, y01, Secch_BC.c[i, 3] - x01, Secch_BC.c[i, 4] - y01);
                    e.Graphics.FillRectangle(brush3, x01 + 6, y01 + 6, 24, 12);
                    e.Graphics.DrawString("Fs" + i.ToString(), F1, brush1, x01 + 6, y01 + 6);
                    // Column 10 is the pass flag here; -1 puts the NG box beside the label.
                    if (Secch_BC.c[i, 10] == -1)
                    {
                        Kekka_Hantei(e.Graphics, true, x01 + 32, y01 + 4);
                    }
                }
            }
            // Adds the ground pressure table under the mat plan.
            if (radioButton16.Checked == true)
            {
                // One 20 px row per Secch_BC slab below the 1152 px plan.
                pictureBox5.Height = 1152 + Secch_BC.coun * 20;
                e.Graphics.DrawString("べた基礎接地圧検定", F2, brush1, 72, 1044);
                e.Graphics.DrawString("単位　fe・fe'・Wo：kN/㎡　t：mm", F1, brush1, 342, 1048);
                e.Graphics.DrawString("記号", F1, brush1, 72, 1064);
                e.Graphics.DrawString("fe", F1, brush1, 126, 1064);
                e.Graphics.DrawString("t", F1, brush1, 180, 1064);
                e.Graphics.DrawString("fe'", F1, brush1, 234, 1064);
                e.Graphics.DrawString("Wo", F1, brush1, 288, 1064);
                e.Graphics.DrawString("Wo/fe'(%)", F1, brush1, 342, 1064);
                e.Graphics.DrawString("判定", F1, brush1, 396, 1064);
                for (int i = 1; i <= Secch_BC.coun; i++)
                {
                    // Row i sits at 1064 + 20 × i, as in the other tables.
                    y01 = 1064 + i * 20;
                    // fe, fe' and Wo are held at 100 times their value.
                    e.Graphics.DrawString("Fs" + i.ToString(), F1, brush1, 72, y01);
                    // A stored 12000 prints as "120.00".
                    e.Graphics.DrawString((Secch_BC.c[i, 5] / 100.0).ToString("0.00"), F1, brush1, 126, y01);
                    // t is printed as stored, in mm.
                    e.Graphics.DrawString(Secch_BC.c[i, 6].ToString(), F1, brush1, 180, y01);
                    e.Graphics.DrawString((Secch_BC.c[i, 7] / 100.0).ToString("0.00"), F1, brush1, 234, y01);
                    e.Graphics.DrawString((Secch_BC.c[i, 8] / 100.0).ToString("0.00"), F1, brush1, 288, y01);
                    // Wo/fe' is a stored percentage, printed as it is.
                    e.Graphics.DrawString(Secch_BC.c[i, 9].ToString(), F1, brush1, 342, y01);
                    // The same -1 flag drives both the plan mark and this cell.
                    Kekka_Hantei(e.Graphics, Secch_BC.c[i, 10] == -1, 396, y01);
                }
            }
            //布基礎伏図
            if (radioButton17.Checked | radioButton18.Checked)
            {
                // The NG state comes straight from the flag in column 13, with no percentage test
                // here.
                for (int i = 1; i <= Secch_NC.coun; i++)
                {
                    // Column 0 is the beam's number and column 9 its type, copied from Slab_N.
                    Kekka_Fugou(e.Graphics, Secch_NC.c[i, 1], Secch_NC.c[i, 2], Secch_NC.c[i, 3], Secch_NC.c[i, 4], Kekka_Kigou(Secch_NC.c[i, 9]) + Secch_NC.c[i, 0].ToString(), Secch_NC.c[i, 13] == -1);
                }
            }
            // Adds the strip footing pressure table under the plan.
            if (radioButton18.Checked == true)
            {
                // One 20 px row per Secch_NC footing below the plan.
                pictureBox5.Height = 1152 + Secch_NC.coun * 20;
                e.Graphics.DrawString("布基礎接地圧検定", F2, brush1, 72, 1044);
                e.Graphics.DrawString("単位　B・Df：mm　WF：kN/m　σ・fe・fe'：kN/㎡", F1, brush1, 342, 1048);
                e.Graphics.DrawString("符号", F1, brush1, 72, 1064);
                e.Graphics.DrawString("B", F1, brush1, 126, 1064);
                e.Graphics.DrawString("WF", F1, brush1, 180, 1064);
                e.Graphics.DrawString("σ", F1, brush1, 234, 1064);
                e.Graphics.DrawString("fe", F1, brush1, 288, 1064);
                e.Graphics.DrawString("Df", F1, brush1, 342, 1064);
                e.Graphics.DrawString("fe'", F1, brush1, 396, 1064);
                e.Graphics.DrawString("σ/fe'(%)", F1, brush1, 450, 1064);
                e.Graphics.DrawString("判定", F1, brush1, 504, 1064);
                for (int i = 1; i <= Secch_NC.coun; i++)
                {
                    // Row pitch is 20 px, starting under the header at 1064.
                    y01 = 1064 + i * 20;
                    // WF, σ, fe and fe' are held at 100 times their value.
                    e.Graphics.DrawString(Kekka_Kigou(Secch_NC.c[i, 9]) + Secch_NC.c[i, 0].ToString(), F1, brush1, 72, y01);
                    // B and Df (col 6) are printed as stored, in mm.
                    e.Graphics.DrawString(Secch_NC.c[i, 10].ToString(), F1, brush1, 126, y01);
                    e.Graphics.DrawString((Secch_NC.c[i, 11] / 100.0).ToString("0.00"), F1, brush1, 180, y01);
                    e.Graphics.DrawString((Secch_NC.c[i, 8] / 100.0).ToString("0.00"), F1, brush1, 234, y01);
                    e.Graphics.DrawString((Secch_NC.c[i, 5] / 100.0).ToString("0.00"), F1, brush1, 288, y01);
                    e.Graphics.DrawString(Secch_NC.c[i, 6].ToString(), F1, brush1, 342, y01);
                    e.Graphics.DrawString((Secch_NC.c[i, 7] / 100.0).ToString("0.00"), F1, brush1, 396, y01);
                    // σ/fe' is a stored percentage, printed without scaling.
                    e.Graphics.DrawString(Secch_NC.c[i, 12].ToString(), F1, brush1, 450, y01);
                    // Judged from the same column 13 flag as the plan mark.
                    Kekka_Hantei(e.Graphics, Secch_NC.c[i, 13] == -1, 504, y01);
                }
            }

            // Releases only the tools made at the top of this handler.
            olive_Pencil.Dispose();
            F1.Dispose();
            F2.Dispose();
            brush1.Dispose();
            brush3.Dispose();
        }
#endregion
    }
}
