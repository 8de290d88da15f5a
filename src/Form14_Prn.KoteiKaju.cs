/*
 * Draws the second printed page of a fixed-load (固定荷重) summary each time the print document raises
 * PrintPage, using the page counter P_1 to decide whether this call renders anything. When P_1 is
 * 2 and checkBox2 is ticked, the page is filled with fixed labels and with string values read by
 * index from F1.Ippan. Dead loads per building part go on the left, and foundation self-weights
 * and foundation materials go on the right. The counter advances on every call, so the sequence of
 * PrintPage calls decides which page is produced, and a count of 3 ends the job.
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
        /// Handles one PrintPage event. The only state it reads and changes is the form field P_1.
        /// For any P_1 other than 2, nothing is drawn here and the counter only advances by one.
        /// </summary>
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Bumping P_1 from 2 to 3 here makes the next test false, so the drawing block is
            // bypassed for this call. The shared increment below still runs afterwards.
            if (P_1 == 2 && checkBox2.Checked == false)  //「以下参照の答えの印刷」にチェックがなければ２ページめは飛ばす
            {
                P_1++;
            }

            // Because the skip above runs first, this block is reached only with P_1 still at 2
            // and the box ticked. Both tests read checkBox2 at print time, so the state of the box
            // when printing starts is what counts.
            if (P_1 == 2 && checkBox2.Checked == true)   //「以下参照の表記」にチェックがあれば２ページめを印刷
            {
                // Only the black brush and the fonts f, f1 and f2 are used for drawing below.
                // Every string on the page is drawn in black.
                Pen p = new Pen(Color.Black, 2);
                Font f = new Font("MS Pゴシック", 9);
                Font f1 = new Font("MS Pゴシック", 7);
                Font f2 = new Font("MS Pゴシック", 11);
                Font f3 = new Font("MS Pゴシック", 6);
                SolidBrush blackBrush = new SolidBrush(Color.Black);
                SolidBrush redBrush = new SolidBrush(Color.Black);
                SolidBrush grayBr = new SolidBrush(SystemColors.ButtonFace);
                SolidBrush pinkBrush = new SolidBrush(Color.MistyRose);


                // Each table row sits at 108 + n*dy. For example, row 2 is at 108+36=144 and row
                // 52 is at 108+936=1044, in the Graphics units of the print page.
                int dy = 18;  //１行の高さ
                // Column positions are multiples of x: 1*x=40, 2.5*x=100, 4.25*x=170, 6*x=240,
                // 11*x=440 and 17*x=680. Some text instead uses fixed offsets added to 11*x.
                int x = 40;  //横位置調整用

                // The header line at y=0 uses the 7-point font f1. It holds the fixed program
                // label, the plan name from Ippan[3] and a timestamp.
                e.Graphics.DrawString("dranevel", f1, blackBrush, 1 * x, 0);
                e.Graphics.DrawString("計画名:" + F1.Ippan[3], f1, blackBrush, 2.5f * x, 0);
                DateTime now = DateTime.Now;
                // DateTime.Now is read while the page is drawn, so the stamp records the print
                // time. ToString() with no format uses the current culture's date and time
                // pattern.
                e.Graphics.DrawString(now.ToString(), f1, blackBrush, 6 * x, 0);

                // The title row sits at 2*dy=36, above the 108 offset used by the table body. The
                // plan name in brackets starts at 230, and the page marker "(2)" is at 17*x=680.
                e.Graphics.DrawString("固定荷重", f2, blackBrush, 2.5f * x, 2 * dy);
                e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", f, blackBrush, 230, 2 * dy);
                e.Graphics.DrawString("（ 　2　 )", f, blackBrush, 17 * x, 2 * dy);
                // The section heading for the left table takes row 1. Each part group's name is at
                // 2.5*x=100, and its component names are at 4.25*x=170.
                e.Graphics.DrawString("■部位別固定荷重(N/㎡)", f, blackBrush, 2.5f * x, 108 + 1 * dy);
                // The two roof groups take five rows each (rows 2 to 6 and rows 8 to 12), because
                // they also carry a horizontal-plane row. The later groups take three rows each,
                // with a blank row between groups.
                e.Graphics.DrawString("屋根(1)", f, blackBrush, 2.5f * x, 108 + 2 * dy);
                e.Graphics.DrawString("屋根葺材", f, blackBrush, 4.25f * x, 108 + 2 * dy);
                e.Graphics.DrawString("母屋", f, blackBrush, 4.25f * x, 108 + 3 * dy);
                e.Graphics.DrawString("屋根水平面", f, blackBrush, 4.25f * x, 108 + 4 * dy);
                e.Graphics.DrawString("梁桁", f, blackBrush, 4.25f * x, 108 + 5 * dy);
                e.Graphics.DrawString("天井", f, blackBrush, 4.25f * x, 108 + 6 * dy);
                e.Graphics.DrawString("屋根(2)", f, blackBrush, 2.5f * x, 108 + 8 * dy);
                e.Graphics.DrawString("屋根葺材", f, blackBrush, 4.25f * x, 108 + 8 * dy);
                e.Graphics.DrawString("母屋", f, blackBrush, 4.25f * x, 108 + 9 * dy);
                e.Graphics.DrawString("屋根水平面", f, blackBrush, 4.25f * x, 108 + 10 * dy);
                e.Graphics.DrawString("梁桁", f, blackBrush, 4.25f * x, 108 + 11 * dy);
                e.Graphics.DrawString("天井", f, blackBrush, 4.25f * x, 108 + 12 * dy);
                // From floor (1) on, each group starts four rows after the one before: 14, 18, 22,
                // 26, 30, 34, 38, 42, 46 and 50. The last row in use is therefore 52.
                e.Graphics.DrawString("床(1)", f, blackBrush, 2.5f * x, 108 + 14 * dy);
                e.Graphics.DrawString("仕上", f, blackBrush, 4.25f * x, 108 + 14 * dy);
                e.Graphics.DrawString("床組", f, blackBrush, 4.25f * x, 108 + 15 * dy);
                e.Graphics.DrawString("天井", f, blackBrush, 4.25f * x, 108 + 16 * dy);
                e.Graphics.DrawString("床(2)", f, blackBrush, 2.5f * x, 108 + 18 * dy);
                e.Graphics.DrawString("仕上", f, blackBrush, 4.25f * x, 108 + 18 * dy);
                e.Graphics.DrawString("床組", f, blackBrush, 4.25f * x, 108 + 19 * dy);
                e.Graphics.DrawString("天井", f, blackBrush, 4.25f * x, 108 + 20 * dy);
                e.Graphics.DrawString("ﾊﾞﾙｺﾆ床", f, blackBrush, 2.5f * x, 108 + 22 * dy);
                e.Graphics.DrawString("仕上", f, blackBrush, 4.25f * x, 108 + 22 * dy);
                e.Graphics.DrawString("床組", f, blackBrush, 4.25f * x, 108 + 23 * dy);
                e.Graphics.DrawString("天井", f, blackBrush, 4.25f * x, 108 + 24 * dy);
                e.Graphics.DrawString("小屋裏床", f, blackBrush, 2.5f * x, 108 + 26 * dy);
                e.Graphics.DrawString("仕上", f, blackBrush, 4.25f * x, 108 + 26 * dy);
                e.Graphics.DrawString("床組", f, blackBrush, 4.25f * x, 108 + 27 * dy);
                e.Graphics.DrawString("天井", f, blackBrush, 4.25f * x, 108 + 28 * dy);
                e.Graphics.DrawString("ｶﾞﾚｰｼﾞ床", f, blackBrush, 2.5f * x, 108 + 30 * dy);
                e.Graphics.DrawString("仕上", f, blackBrush, 4.25f * x, 108 + 30 * dy);
                e.Graphics.DrawString("モルタル", f, blackBrush, 4.25f * x, 108 + 31 * dy);
                e.Graphics.DrawString("土間コン", f, blackBrush, 4.25f * x, 108 + 32 * dy);
                e.Graphics.DrawString("土間床", f, blackBrush, 2.5f * x, 108 + 34 * dy);
                e.Graphics.DrawString("仕上", f, blackBrush, 4.25f * x, 108 + 34 * dy);
                e.Graphics.DrawString("モルタル", f, blackBrush, 4.25f * x, 108 + 35 * dy);
                e.Graphics.DrawString("土間コン", f, blackBrush, 4.25f * x, 108 + 36 * dy);
                e.Graphics.DrawString("外周壁(1)", f, blackBrush, 2.5f * x, 108 + 38 * dy);
                e.Graphics.DrawString("外装仕上", f, blackBrush, 4.25f * x, 108 + 38 * dy);
                e.Graphics.DrawString("軸組", f, blackBrush, 4.25f * x, 108 + 39 * dy);
                e.Graphics.DrawString("内装", f, blackBrush, 4.25f * x, 108 + 40 * dy);
                e.Graphics.DrawString("外周壁(2)", f, blackBrush, 2.5f * x, 108 + 42 * dy);
                e.Graphics.DrawString("外装仕上", f, blackBrush, 4.25f * x, 108 + 42 * dy);
                e.Graphics.DrawString("軸組", f, blackBrush, 4.25f * x, 108 + 43 * dy);
                e.Graphics.DrawString("内装", f, blackBrush, 4.25f * x, 108 + 44 * dy);
                e.Graphics.DrawString("間仕切(1)", f, blackBrush, 2.5f * x, 108 + 46 * dy);
                e.Graphics.DrawString("内装(1)", f, blackBrush, 4.25f * x, 108 + 46 * dy);
                e.Graphics.DrawString("軸組", f, blackBrush, 4.25f * x, 108 + 47 * dy);
                e.Graphics.DrawString("内装(2)", f, blackBrush, 4.25f * x, 108 + 48 * dy);
                e.Graphics.DrawString("間仕切(2)", f, blackBrush, 2.5f * x, 108 + 50 * dy);
                e.Graphics.DrawString("内装(1)", f, blackBrush, 4.25f * x, 108 + 50 * dy);
                e.Graphics.DrawString("軸組", f, blackBrush, 4.25f * x, 108 + 51 * dy);
                e.Graphics.DrawString("内装(2)", f, blackBrush, 4.25f * x, 108 + 52 * dy);

                // The value column sits at x=250, and each value uses the same row as its label
                // above. For roof (1), the indexes are 46, 47, 105, 48 and 49. Index 105 is the
                // one that falls on the horizontal-plane (屋根水平面) row.
                e.Graphics.DrawString(F1.Ippan[46], f, blackBrush, 250, 108 + 2 * dy);
                e.Graphics.DrawString(F1.Ippan[47], f, blackBrush, 250, 108 + 3 * dy);
                e.Graphics.DrawString(F1.Ippan[105], f, blackBrush, 250, 108 + 4 * dy);
                e.Graphics.DrawString(F1.Ippan[48], f, blackBrush, 250, 108 + 5 * dy);
                e.Graphics.DrawString(F1.Ippan[49], f, blackBrush, 250, 108 + 6 * dy);
                // Roof (2) follows the same pattern as roof (1), using indexes 50, 51, 107, 52 and
                // 53. Here 107 falls on the horizontal-plane row.
                e.Graphics.DrawString(F1.Ippan[50], f, blackBrush, 250, 108 + 8 * dy);
                e.Graphics.DrawString(F1.Ippan[51], f, blackBrush, 250, 108 + 9 * dy);
                e.Graphics.DrawString(F1.Ippan[107], f, blackBrush, 250, 108 + 10 * dy);
                e.Graphics.DrawString(F1.Ippan[52], f, blackBrush, 250, 108 + 11 * dy);
                e.Graphics.DrawString(F1.Ippan[53], f, blackBrush, 250, 108 + 12 * dy);
                // From floor (1) to partition (2), the indexes run in order from 54 to 83, three
                // per group, one for each component row.
                e.Graphics.DrawString(F1.Ippan[54], f, blackBrush, 250, 108 + 14 * dy);
                e.Graphics.DrawString(F1.Ippan[55], f, blackBrush, 250, 108 + 15 * dy);
                e.Graphics.DrawString(F1.Ippan[56], f, blackBrush, 250, 108 + 16 * dy);
                e.Graphics.DrawString(F1.Ippan[57], f, blackBrush, 250, 108 + 18 * dy);
                e.Graphics.DrawString(F1.Ippan[58], f, blackBrush, 250, 108 + 19 * dy);
                e.Graphics.DrawString(F1.Ippan[59], f, blackBrush, 250, 108 + 20 * dy);
                e.Graphics.DrawString(F1.Ippan[60], f, blackBrush, 250, 108 + 22 * dy);
                e.Graphics.DrawString(F1.Ippan[61], f, blackBrush, 250, 108 + 23 * dy);
                e.Graphics.DrawString(F1.Ippan[62], f, blackBrush, 250, 108 + 24 * dy);
                e.Graphics.DrawString(F1.Ippan[63], f, blackBrush, 250, 108 + 26 * dy);
                e.Graphics.DrawString(F1.Ippan[64], f, blackBrush, 250, 108 + 27 * dy);
                e.Graphics.DrawString(F1.Ippan[65], f, blackBrush, 250, 108 + 28 * dy);
                e.Graphics.DrawString(F1.Ippan[66], f, blackBrush, 250, 108 + 30 * dy);
                e.Graphics.DrawString(F1.Ippan[67], f, blackBrush, 250, 108 + 31 * dy);
                e.Graphics.DrawString(F1.Ippan[68], f, blackBrush, 250, 108 + 32 * dy);
                e.Graphics.DrawString(F1.Ippan[69], f, blackBrush, 250, 108 + 34 * dy);
                e.Graphics.DrawString(F1.Ippan[70], f, blackBrush, 250, 108 + 35 * dy);
                e.Graphics.DrawString(F1.Ippan[71], f, blackBrush, 250, 108 + 36 * dy);
                e.Graphics.DrawString(F1.Ippan[72], f, blackBrush, 250, 108 + 38 * dy);
                e.Graphics.DrawString(F1.Ippan[73], f, blackBrush, 250, 108 + 39 * dy);
                e.Graphics.DrawString(F1.Ippan[74], f, blackBrush, 250, 108 + 40 * dy);
                e.Graphics.DrawString(F1.Ippan[75], f, blackBrush, 250, 108 + 42 * dy);
                e.Graphics.DrawString(F1.Ippan[76], f, blackBrush, 250, 108 + 43 * dy);
                e.Graphics.DrawString(F1.Ippan[77], f, blackBrush, 250, 108 + 44 * dy);
                e.Graphics.DrawString(F1.Ippan[78], f, blackBrush, 250, 108 + 46 * dy);
                e.Graphics.DrawString(F1.Ippan[79], f, blackBrush, 250, 108 + 47 * dy);
                e.Graphics.DrawString(F1.Ippan[80], f, blackBrush, 250, 108 + 48 * dy);
                e.Graphics.DrawString(F1.Ippan[81], f, blackBrush, 250, 108 + 50 * dy);
                e.Graphics.DrawString(F1.Ippan[82], f, blackBrush, 250, 108 + 51 * dy);
                e.Graphics.DrawString(F1.Ippan[83], f, blackBrush, 250, 108 + 52 * dy);

                // The second label column sits at 290. For each roof group, it labels the
                // roof-surface sum on the group's second row, the slope in degrees on its third
                // row, and the group total on its last row.
                e.Graphics.DrawString("屋根面計", f, blackBrush, 290, 108 + 3 * dy);
                e.Graphics.DrawString("勾配(度)", f, blackBrush, 290, 108 + 4 * dy);
                e.Graphics.DrawString("合計(1)", f, blackBrush, 290, 108 + 6 * dy);
                e.Graphics.DrawString("屋根面計", f, blackBrush, 290, 108 + 9 * dy);
                e.Graphics.DrawString("勾配(度)", f, blackBrush, 290, 108 + 10 * dy);
                e.Graphics.DrawString("合計(2)", f, blackBrush, 290, 108 + 12 * dy);
                // Totals (3) to (12) each sit on the last row of their group. For example, total
                // (3) is on row 16, the ceiling row of floor (1).
                e.Graphics.DrawString("合計(3)", f, blackBrush, 290, 108 + 16 * dy);
                e.Graphics.DrawString("合計(4)", f, blackBrush, 290, 108 + 20 * dy);
                e.Graphics.DrawString("合計(5)", f, blackBrush, 290, 108 + 24 * dy);
                e.Graphics.DrawString("合計(6)", f, blackBrush, 290, 108 + 28 * dy);
                e.Graphics.DrawString("合計(7)", f, blackBrush, 290, 108 + 32 * dy);
                e.Graphics.DrawString("合計(8)", f, blackBrush, 290, 108 + 36 * dy);
                e.Graphics.DrawString("合計(9)", f, blackBrush, 290, 108 + 40 * dy);
                e.Graphics.DrawString("合計(10)", f, blackBrush, 290, 108 + 44 * dy);
                e.Graphics.DrawString("合計(11)", f, blackBrush, 290, 108 + 48 * dy);
                e.Graphics.DrawString("合計(12)", f, blackBrush, 290, 108 + 52 * dy);

                // Roof figures go in the column at 350. For roof (1), Ippan[104] is the surface
                // sum, Ippan[84] is the slope and Ippan[108] is the total. For roof (2),
                // Ippan[106], Ippan[85] and Ippan[109] fill the same rows.
                e.Graphics.DrawString(F1.Ippan[104], f, blackBrush, 350, 108 + 3 * dy);
                e.Graphics.DrawString(F1.Ippan[84], f, blackBrush, 350, 108 + 4 * dy);
                e.Graphics.DrawString(F1.Ippan[108], f, blackBrush, 350, 108 + 6 * dy);
                e.Graphics.DrawString(F1.Ippan[106], f, blackBrush, 350, 108 + 9 * dy);
                e.Graphics.DrawString(F1.Ippan[85], f, blackBrush, 350, 108 + 10 * dy);
                e.Graphics.DrawString(F1.Ippan[109], f, blackBrush, 350, 108 + 12 * dy);

                // Indexes 110 to 119 line up with totals (3) to (12) in order, one group further
                // on every fourth row.
                e.Graphics.DrawString(F1.Ippan[110], f, blackBrush, 350, 108 + 16 * dy);
                e.Graphics.DrawString(F1.Ippan[111], f, blackBrush, 350, 108 + 20 * dy);
                e.Graphics.DrawString(F1.Ippan[112], f, blackBrush, 350, 108 + 24 * dy);
                e.Graphics.DrawString(F1.Ippan[113], f, blackBrush, 350, 108 + 28 * dy);
                e.Graphics.DrawString(F1.Ippan[114], f, blackBrush, 350, 108 + 32 * dy);
                e.Graphics.DrawString(F1.Ippan[115], f, blackBrush, 350, 108 + 36 * dy);
                e.Graphics.DrawString(F1.Ippan[116], f, blackBrush, 350, 108 + 40 * dy);
                e.Graphics.DrawString(F1.Ippan[117], f, blackBrush, 350, 108 + 44 * dy);
                e.Graphics.DrawString(F1.Ippan[118], f, blackBrush, 350, 108 + 48 * dy);
                e.Graphics.DrawString(F1.Ippan[119], f, blackBrush, 350, 108 + 52 * dy);

                // The right block starts at 11*x=440. These two rows, 2 and 3, hold the gable and
                // purlin raised walls. The text that goes with each row is chosen below from
                // Ippan[43] and Ippan[44].
                e.Graphics.DrawString("2階妻・母屋上り壁--", f, blackBrush, 11 * x, 108 + 2 * dy);
                e.Graphics.DrawString("1階妻・母屋上り壁--", f, blackBrush, 11 * x, 108 + 3 * dy);

                // Foundation types A to E each take three rows: width, height and embedment depth.
                // The type name is at 440, and the sub-labels are at 100+440=540.
                e.Graphics.DrawString("■基礎梁・立上り自重(kN/m)", f, blackBrush, 11 * x, 108 + 5 * dy);
                e.Graphics.DrawString("Ａ・標準基礎", f, blackBrush, 11 * x, 108 + 6 * dy);
                e.Graphics.DrawString("立上り巾", f, blackBrush, 100 + 11 * x, 108 + 6 * dy);
                e.Graphics.DrawString("基礎高さ", f, blackBrush, 100 + 11 * x, 108 + 7 * dy);
                e.Graphics.DrawString("根入深さ", f, blackBrush, 100 + 11 * x, 108 + 8 * dy);

                e.Graphics.DrawString("Ｂ・玄関框用", f, blackBrush, 11 * x, 108 + 10 * dy);
                e.Graphics.DrawString("立上り巾", f, blackBrush, 100 + 11 * x, 108 + 10 * dy);
                e.Graphics.DrawString("基礎高さ", f, blackBrush, 100 + 11 * x, 108 + 11 * dy);
                e.Graphics.DrawString("根入深さ", f, blackBrush, 100 + 11 * x, 108 + 12 * dy);

                e.Graphics.DrawString("Ｃ・床下換気用", f, blackBrush, 11 * x, 108 + 14 * dy);
                e.Graphics.DrawString("立上り巾", f, blackBrush, 100 + 11 * x, 108 + 14 * dy);
                e.Graphics.DrawString("基礎高さ", f, blackBrush, 100 + 11 * x, 108 + 15 * dy);
                e.Graphics.DrawString("根入深さ", f, blackBrush, 100 + 11 * x, 108 + 16 * dy);

                e.Graphics.DrawString("Ｄ・ポーチ基礎", f, blackBrush, 11 * x, 108 + 18 * dy);
                e.Graphics.DrawString("立上り巾", f, blackBrush, 100 + 11 * x, 108 + 18 * dy);
                e.Graphics.DrawString("基礎高さ", f, blackBrush, 100 + 11 * x, 108 + 19 * dy);
                e.Graphics.DrawString("根入深さ", f, blackBrush, 100 + 11 * x, 108 + 20 * dy);

                e.Graphics.DrawString("Ｅ・人通口車庫", f, blackBrush, 11 * x, 108 + 22 * dy);
                e.Graphics.DrawString("立上り巾", f, blackBrush, 100 + 11 * x, 108 + 22 * dy);
                e.Graphics.DrawString("基礎高さ", f, blackBrush, 100 + 11 * x, 108 + 23 * dy);
                e.Graphics.DrawString("根入深さ", f, blackBrush, 100 + 11 * x, 108 + 24 * dy);

                // The materials list runs from row 27 to row 35. Its text is fixed, so it prints
                // the same for every plan. The values are at 120+440=560.
                e.Graphics.DrawString("■基礎部分の使用材料", f, blackBrush, 11 * x, 108 + 27 * dy);
                e.Graphics.DrawString("使用鉄筋", f, blackBrush, 11 * x, 108 + 28 * dy);
                e.Graphics.DrawString("SD295A", f, blackBrush, 120 + 11 * x, 108 + 28 * dy);
                e.Graphics.DrawString("べた基礎主筋", f, blackBrush, 11 * x, 108 + 29 * dy);
                e.Graphics.DrawString("D13（本数は個別設定）", f, blackBrush, 120 + 11 * x, 108 + 29 * dy);
                e.Graphics.DrawString("べた基礎肋筋", f, blackBrush, 11 * x, 108 + 30 * dy);
                e.Graphics.DrawString("D10（間隔は個別設定）", f, blackBrush, 120 + 11 * x, 108 + 30 * dy);
                e.Graphics.DrawString("べた基礎ベース筋", f, blackBrush, 11 * x, 108 + 31 * dy);
                e.Graphics.DrawString("D10,D13（間隔は個別設定）", f, blackBrush, 120 + 11 * x, 108 + 31 * dy);
                e.Graphics.DrawString("布基礎主筋", f, blackBrush, 11 * x, 108 + 32 * dy);
                e.Graphics.DrawString("D13（本数は個別設定）", f, blackBrush, 120 + 11 * x, 108 + 32 * dy);
                e.Graphics.DrawString("布基礎肋筋", f, blackBrush, 11 * x, 108 + 33 * dy);
                e.Graphics.DrawString("D10（間隔は個別設定）", f, blackBrush, 120 + 11 * x, 108 + 33 * dy);
                e.Graphics.DrawString("布基礎ベース筋", f, blackBrush, 11 * x, 108 + 34 * dy);
                e.Graphics.DrawString("D10,D13（間隔は個別設定）", f, blackBrush, 120 + 11 * x, 108 + 34 * dy);
                e.Graphics.DrawString("使用コンクリート", f, blackBrush, 11 * x, 108 + 35 * dy);
                e.Graphics.DrawString("Fc21", f, blackBrush, 120 + 11 * x, 108 + 35 * dy);

                // Ippan[43] is compared as a string. "0" prints the text for exterior wall (1),
                // and "1" prints the text for exterior wall (2). Any other value, including an
                // empty string, leaves row 2 blank at 564.
                if (F1.Ippan[43] == "0")
                {
                    e.Graphics.DrawString("外周壁(1)に同じ", f, blackBrush, 124 + 11 * x, 108 + 2 * dy);
                }
                if (F1.Ippan[43] == "1")
                {
                    e.Graphics.DrawString("外周壁(2)に同じ", f, blackBrush, 124 + 11 * x, 108 + 2 * dy);
                }
                // Ippan[44] controls row 3 by the same rule that Ippan[43] applies to row 2.
                if (F1.Ippan[44] == "0")
                {
                    e.Graphics.DrawString("外周壁(1)に同じ", f, blackBrush, 124 + 11 * x, 108 + 3 * dy);
                }
                if (F1.Ippan[44] == "1")
                {
                    e.Graphics.DrawString("外周壁(2)に同じ", f, blackBrush, 124 + 11 * x, 108 + 3 * dy);
                }
                // Foundation values sit at 160+440=600, using indexes 89 to 103 in order. Three
                // values go to each of types A to E, on the same rows as their width, height and
                // depth labels.
                e.Graphics.DrawString(F1.Ippan[89], f, blackBrush, 160 + 11 * x, 108 + 6 * dy);
                e.Graphics.DrawString(F1.Ippan[90], f, blackBrush, 160 + 11 * x, 108 + 7 * dy);
                e.Graphics.DrawString(F1.Ippan[91], f, blackBrush, 160 + 11 * x, 108 + 8 * dy);

                e.Graphics.DrawString(F1.Ippan[92], f, blackBrush, 160 + 11 * x, 108 + 10 * dy);
                e.Graphics.DrawString(F1.Ippan[93], f, blackBrush, 160 + 11 * x, 108 + 11 * dy);
                e.Graphics.DrawString(F1.Ippan[94], f, blackBrush, 160 + 11 * x, 108 + 12 * dy);

                e.Graphics.DrawString(F1.Ippan[95], f, blackBrush, 160 + 11 * x, 108 + 14 * dy);
                e.Graphics.DrawString(F1.Ippan[96], f, blackBrush, 160 + 11 * x, 108 + 15 * dy);
                e.Graphics.DrawString(F1.Ippan[97], f, blackBrush, 160 + 11 * x, 108 + 16 * dy);

                e.Graphics.DrawString(F1.Ippan[98], f, blackBrush, 160 + 11 * x, 108 + 18 * dy);
                e.Graphics.DrawString(F1.Ippan[99], f, blackBrush, 160 + 11 * x, 108 + 19 * dy);
                e.Graphics.DrawString(F1.Ippan[100], f, blackBrush, 160 + 11 * x, 108 + 20 * dy);

                e.Graphics.DrawString(F1.Ippan[101], f, blackBrush, 160 + 11 * x, 108 + 22 * dy);
                e.Graphics.DrawString(F1.Ippan[102], f, blackBrush, 160 + 11 * x, 108 + 23 * dy);
                e.Graphics.DrawString(F1.Ippan[103], f, blackBrush, 160 + 11 * x, 108 + 24 * dy);
                // The per-metre weight label is at 200+440=640, on the third row of each
                // foundation type: rows 8, 12, 16, 20 and 24.
                e.Graphics.DrawString("m当り自重", f, blackBrush, 200 + 11 * x, 108 + 8 * dy);
                e.Graphics.DrawString("m当り自重", f, blackBrush, 200 + 11 * x, 108 + 12 * dy);
                e.Graphics.DrawString("m当り自重", f, blackBrush, 200 + 11 * x, 108 + 16 * dy);
                e.Graphics.DrawString("m当り自重", f, blackBrush, 200 + 11 * x, 108 + 20 * dy);
                e.Graphics.DrawString("m当り自重", f, blackBrush, 200 + 11 * x, 108 + 24 * dy);

                // Ippan[120] to Ippan[124] give the per-metre self-weight of types A to E. They
                // are drawn at 270+440=710, beside the labels above.
                e.Graphics.DrawString(F1.Ippan[120], f, blackBrush, 270 + 11 * x, 108 + 8 * dy);
                e.Graphics.DrawString(F1.Ippan[121], f, blackBrush, 270 + 11 * x, 108 + 12 * dy);
                e.Graphics.DrawString(F1.Ippan[122], f, blackBrush, 270 + 11 * x, 108 + 16 * dy);
                e.Graphics.DrawString(F1.Ippan[123], f, blackBrush, 270 + 11 * x, 108 + 20 * dy);
                e.Graphics.DrawString(F1.Ippan[124], f, blackBrush, 270 + 11 * x, 108 + 24 * dy);

            }
            // This increment runs on every call, whether or not the page was drawn. Each PrintPage
            // event therefore moves the counter forward by exactly one after the skip step above.
            P_1++;

            // After a drawn second page, P_1 goes from 2 to 3 here. That value marks the end of
            // the print job.
            if (P_1 == 3)
            {
                // Setting HasMorePages to false tells the print document that no further PrintPage
                // events should follow for this job.
                e.HasMorePages = false;
            }
        }
    }
}
