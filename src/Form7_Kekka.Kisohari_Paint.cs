using System;
using System.Windows.Forms;
using System.Drawing;

namespace dranevel
{
    public partial class Form7_Kekka : Form
    {
        //2F荷重
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked == true)
            {
                radioButton5.BackColor = Color.White;
                pictureBox2.Refresh();
            }
            if (radioButton5.Checked == false)
            {
                radioButton5.BackColor = SystemColors.Control;
                pictureBox2.Refresh();
            }
            if (radioButton6.Checked == false)
            {
                radioButton6.BackColor = SystemColors.Control;
                pictureBox2.Refresh();
            }
            if (radioButton7.Checked == false)
            {
                radioButton7.BackColor = SystemColors.Control;
                pictureBox2.Refresh();
            }
        }

        //1F荷重
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked == false)
            {
                radioButton5.BackColor = SystemColors.Control;
                pictureBox2.Refresh();
            }
            if (radioButton6.Checked == true)
            {
                radioButton6.BackColor = Color.White;
                pictureBox2.Refresh();
            }
            if (radioButton6.Checked == false)
            {
                radioButton6.BackColor = SystemColors.Control;
                pictureBox2.Refresh();
            }
            if (radioButton7.Checked == false)
            {
                radioButton7.BackColor = SystemColors.Control;
                pictureBox2.Refresh();
            }
        }

        //基礎反力
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked == false)
            {
                radioButton5.BackColor = SystemColors.Control;
                pictureBox2.Refresh();
            }
            if (radioButton6.Checked == false)
            {
                radioButton6.BackColor = SystemColors.Control;
                pictureBox2.Refresh();
            }
            if (radioButton7.Checked == true)
            {
                radioButton7.BackColor = Color.White;
                pictureBox2.Refresh();
            }
            if (radioButton7.Checked == false)
            {
                radioButton7.BackColor = SystemColors.Control;
                pictureBox2.Refresh();
            }
        }

        /// <summary>
        /// The plan grid of tabs 3 to 5, drawn as pictureBox1 and pictureBox2 draw theirs: 28
        /// horizontal and 20 vertical Blue lines 36 px apart over x 72-756 and y 36-1008, the X
        /// labels at 624 - Draw_y and the Y labels at 771 - Draw_x.
        /// </summary>
        private void Kekka_Koushi(Graphics g)
        {
            Pen blue_Pencil = new Pen(Color.Blue);
            //横線
            for (int i = 0; i <= 27; i++)
            {
                g.DrawLine(blue_Pencil, 72, 36 + 36 * i, 756, 36 + 36 * i);
            }
            //縦線
            for (int i = 0; i <= 19; i++)
            {
                g.DrawLine(blue_Pencil, 72 + 36 * i, 36, 72 + 36 * i, 1008);
            }
            using (Font font1 = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                //下
                for (int i = 0; i <= 19; i++)
                {
                    Point point1 = new Point(60 + 36 * i, 624 - Draw_y);
                    TextRenderer.DrawText(g, "X" + i, font1, point1, Color.Blue);
                }
                //左
                for (int i = 0; i <= 27; i++)
                {
                    Point point1 = new Point(771 - Draw_x, 996 - 36 * i);
                    TextRenderer.DrawText(g, "Y" + i, font1, point1, Color.Blue);
                }
                //縦線
                for (int i = 0; i <= 19; i++)
                {
                    g.DrawLine(blue_Pencil, 72 + 36 * i, 36, 72 + 36 * i, 27);
                }
                //横線
                for (int i = 0; i <= 27; i++)
                {
                    g.DrawLine(blue_Pencil, 756, 36 + 36 * i, 768, 36 + 36 * i);
                }
            }
            blue_Pencil.Dispose();
        }

        /// <summary>
        /// Group code 1 to 5 of a foundation type as its letter A to E, as radioButton3 shows it.
        /// Any other code gives an empty string.
        /// </summary>
        private string Kekka_Kigou(int j)
        {
            string Str_a = "";
            switch (j)
            {
                case 1:
                    Str_a = "A";
                    break;
                case 2:
                    Str_a = "B";
                    break;
                case 3:
                    Str_a = "C";
                    break;
                case 4:
                    Str_a = "D";
                    break;
                case 5:
                    Str_a = "E";
                    break;
            }
            return Str_a;
        }

        /// <summary>
        /// The judgement cell: "OK", or "NG" over a 24 by 16 MistyRose box as Form12_Ryou_1 draws
        /// NG.
        /// </summary>
        private void Kekka_Hantei(Graphics g, bool ng, int x, int y)
        {
            Font F1 = new Font("MS Pゴシック", 8);
            SolidBrush brush1 = new SolidBrush(Color.Black);
            SolidBrush brush4 = new SolidBrush(Color.MistyRose);
            if (ng == false)
            {
                g.DrawString("OK", F1, brush1, x, y);
            }
            if (ng == true)
            {
                g.FillRectangle(brush4, x, y, 24, 16);
                g.DrawString("NG", F1, brush1, x, y);
            }
            F1.Dispose();
            brush1.Dispose();
            brush4.Dispose();
        }

        /// <summary>
        /// One foundation member on the plan: its line, and its mark as radioButton3 draws the beam
        /// marks (slash lines below an X member or right of a Y member, the mark on a grey box). A
        /// member that fails its check gets the NG box after its mark.
        /// </summary>
        private void Kekka_Fugou(Graphics g, int x01, int y01, int x02, int y02, string Str_a, bool ng)
        {
            Pen olive_Pencil = new Pen(Color.Olive, 4);
            Pen black_Pencil1 = new Pen(Color.Black, 2);
            Font F1 = new Font("MS Pゴシック", 8);
            SolidBrush brush2 = new SolidBrush(Color.Black);
            SolidBrush brush3 = new SolidBrush(Color.Gainsboro);

            g.DrawLine(olive_Pencil, x01, y01, x02, y02);
            // A member with equal y at both ends runs along X, one with equal x along Y.
            if (y01 == y02)//X方向
            {
                //スラッシュ表示線
                g.DrawLine(black_Pencil1, x01 + 6, y01 + 12, x02 - 6, y02 + 12);
                g.DrawLine(black_Pencil1, x01, y01, x01 + 6, y01 + 12);
                g.DrawLine(black_Pencil1, x02, y01, x02 - 6, y01 + 12);
                //文字列の表示背景灰色を置く。
                g.FillRectangle(brush3, x01 + 14, y01 + 14, 16, 16);
                g.DrawString(Str_a, F1, brush2, x01 + 14, y01 + 14);
                if (ng == true)
                {
                    Kekka_Hantei(g, ng, x01 + 32, y01 + 14);
                }
            }
            if (x01 == x02 && y01 != y02)//Y方向
            {
                //スラッシュ表示線
                g.DrawLine(black_Pencil1, x01 + 12, y01 - 6, x02 + 12, y02 + 6);
                g.DrawLine(black_Pencil1, x01, y01, x01 + 12, y01 - 6);
                g.DrawLine(black_Pencil1, x02, y02, x02 + 12, y02 + 6);
                //文字列の表示背景灰色を置く。
                g.FillRectangle(brush3, x01 + 14, y01 - 24, 16, 16);
                g.DrawString(Str_a, F1, brush2, x01 + 14, y01 - 24);
                if (ng == true)
                {
                    Kekka_Hantei(g, ng, x01 + 32, y01 - 24);
                }
            }
            olive_Pencil.Dispose();
            black_Pencil1.Dispose();
            F1.Dispose();
            brush2.Dispose();
            brush3.Dispose();
        }

#region pictureBox3
        /// <summary>
        /// 基礎梁検定. Every view draws the grid and the KisoHari beams with their marks (X beams
        /// first, then Y, as Kisoharitokutei stores them). radioButton9 adds the bending and shear
        /// table and radioButton10 the stirrup and torsion table, one row every 20 px under the
        /// plan, so the picture grows by 20 px a row as pictureBox2 does.
        /// </summary>
        private void pictureBox3_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Font F1 = new Font("MS Pゴシック", 8);
            Font F2 = new Font("MS Pゴシック", 10);
            SolidBrush brush1 = new SolidBrush(Color.Black);

            bool ng = false;
            int y01 = 0;

            if (radioButton8.Checked | radioButton9.Checked | radioButton10.Checked)
            {
                // The height is set once for each view: setting it twice in one paint would
                // resize the box back and forth and paint it again without end.
                if (radioButton8.Checked == true)
                {
                    pictureBox3.Height = 1152;
                }
                pictureBox3.Width = 828;
                Kekka_Koushi(e.Graphics);

                // Only rows 1 to coun are drawn: the check leaves junk past the count.
                for (int i = 1; i <= KisoHari.coun; i++)
                {
                    // NG when a ratio (percent) is over 100 or the stirrup pitch flag (col 28) is
                    // not 1.
                    ng = KisoHari.c[i, 20] > 100 | KisoHari.c[i, 24] > 100 | KisoHari.c[i, 28] != 1 | KisoHari.c[i, 34] > 100;
                    Kekka_Fugou(e.Graphics, KisoHari.c[i, 1], KisoHari.c[i, 2], KisoHari.c[i, 3], KisoHari.c[i, 4], Kekka_Kigou(KisoHari.c[i, 5]) + KisoHari.c[i, 7].ToString(), ng);
                }
            }
            //曲げ・せん断
            if (radioButton9.Checked == true)
            {
                pictureBox3.Height = 1152 + KisoHari.coun * 20;
                e.Graphics.DrawString("基礎梁検定（曲げ・せん断）", F2, brush1, 72, 1044);
                e.Graphics.DrawString("単位　b・D・L：mm　at：mm²　w：kN/m　M・Ma：kN･m　Q・Qa：kN", F1, brush1, 342, 1048);
                e.Graphics.DrawString("符号", F1, brush1, 72, 1064);
                e.Graphics.DrawString("b", F1, brush1, 126, 1064);
                e.Graphics.DrawString("D", F1, brush1, 180, 1064);
                e.Graphics.DrawString("at", F1, brush1, 234, 1064);
                e.Graphics.DrawString("L", F1, brush1, 288, 1064);
                e.Graphics.DrawString("w", F1, brush1, 342, 1064);
                e.Graphics.DrawString("M", F1, brush1, 396, 1064);
                e.Graphics.DrawString("Ma", F1, brush1, 450, 1064);
                e.Graphics.DrawString("M/Ma(%)", F1, brush1, 504, 1064);
                e.Graphics.DrawString("Q", F1, brush1, 558, 1064);
                e.Graphics.DrawString("Qa", F1, brush1, 612, 1064);
                e.Graphics.DrawString("Q/Qa(%)", F1, brush1, 666, 1064);
                e.Graphics.DrawString("判定", F1, brush1, 720, 1064);
                for (int i = 1; i <= KisoHari.coun; i++)
                {
                    y01 = 1064 + i * 20;
                    // Loads, moments and shears are held at 100 times their value.
                    e.Graphics.DrawString(Kekka_Kigou(KisoHari.c[i, 5]) + KisoHari.c[i, 7].ToString(), F1, brush1, 72, y01);
                    e.Graphics.DrawString(KisoHari.c[i, 9].ToString(), F1, brush1, 126, y01);
                    e.Graphics.DrawString(KisoHari.c[i, 10].ToString(), F1, brush1, 180, y01);
                    e.Graphics.DrawString(KisoHari.c[i, 6].ToString(), F1, brush1, 234, y01);
                    e.Graphics.DrawString(KisoHari.c[i, 17].ToString(), F1, brush1, 288, y01);
                    e.Graphics.DrawString((KisoHari.c[i, 16] / 100.0).ToString("0.00"), F1, brush1, 342, y01);
                    e.Graphics.DrawString((KisoHari.c[i, 18] / 100.0).ToString("0.00"), F1, brush1, 396, y01);
                    e.Graphics.DrawString((KisoHari.c[i, 19] / 100.0).ToString("0.00"), F1, brush1, 450, y01);
                    e.Graphics.DrawString(KisoHari.c[i, 20].ToString(), F1, brush1, 504, y01);
                    e.Graphics.DrawString((KisoHari.c[i, 21] / 100.0).ToString("0.00"), F1, brush1, 558, y01);
                    e.Graphics.DrawString((KisoHari.c[i, 23] / 100.0).ToString("0.00"), F1, brush1, 612, y01);
                    e.Graphics.DrawString(KisoHari.c[i, 24].ToString(), F1, brush1, 666, y01);
                    Kekka_Hantei(e.Graphics, KisoHari.c[i, 20] > 100 | KisoHari.c[i, 24] > 100, 720, y01);
                }
            }
            //あばら筋・ねじれ
            if (radioButton10.Checked == true)
            {
                pictureBox3.Height = 1152 + KisoHari.coun * 20;
                e.Graphics.DrawString("基礎梁検定（あばら筋・ねじれ）", F2, brush1, 72, 1044);
                e.Graphics.DrawString("単位　b・D・間隔・限度：mm　T・Ta：kN･m", F1, brush1, 342, 1048);
                e.Graphics.DrawString("符号", F1, brush1, 72, 1064);
                e.Graphics.DrawString("b", F1, brush1, 126, 1064);
                e.Graphics.DrawString("D", F1, brush1, 180, 1064);
                e.Graphics.DrawString("間隔", F1, brush1, 234, 1064);
                e.Graphics.DrawString("D/2", F1, brush1, 288, 1064);
                e.Graphics.DrawString("限度", F1, brush1, 342, 1064);
                e.Graphics.DrawString("判定", F1, brush1, 396, 1064);
                e.Graphics.DrawString("T", F1, brush1, 450, 1064);
                e.Graphics.DrawString("Ta", F1, brush1, 504, 1064);
                e.Graphics.DrawString("Q/Qa(%)", F1, brush1, 558, 1064);
                e.Graphics.DrawString("組合せ(%)", F1, brush1, 612, 1064);
                e.Graphics.DrawString("判定", F1, brush1, 666, 1064);
                for (int i = 1; i <= KisoHari.coun; i++)
                {
                    y01 = 1064 + i * 20;
                    e.Graphics.DrawString(Kekka_Kigou(KisoHari.c[i, 5]) + KisoHari.c[i, 7].ToString(), F1, brush1, 72, y01);
                    e.Graphics.DrawString(KisoHari.c[i, 9].ToString(), F1, brush1, 126, y01);
                    e.Graphics.DrawString(KisoHari.c[i, 10].ToString(), F1, brush1, 180, y01);
                    e.Graphics.DrawString(KisoHari.c[i, 27].ToString(), F1, brush1, 234, y01);
                    e.Graphics.DrawString(KisoHari.c[i, 25].ToString(), F1, brush1, 288, y01);
                    e.Graphics.DrawString(KisoHari.c[i, 26].ToString(), F1, brush1, 342, y01);
                    Kekka_Hantei(e.Graphics, KisoHari.c[i, 28] != 1, 396, y01);
                    // T (col 32) is held at 10000 times and Ta (col 33) at 100 times, so that
                    // Kiso_Nejiri's col 32 / col 33 is a percentage.
                    e.Graphics.DrawString((KisoHari.c[i, 32] / 10000.0).ToString("0.00"), F1, brush1, 450, y01);
                    e.Graphics.DrawString((KisoHari.c[i, 33] / 100.0).ToString("0.00"), F1, brush1, 504, y01);
                    e.Graphics.DrawString(KisoHari.c[i, 24].ToString(), F1, brush1, 558, y01);
                    e.Graphics.DrawString(KisoHari.c[i, 34].ToString(), F1, brush1, 612, y01);
                    Kekka_Hantei(e.Graphics, KisoHari.c[i, 34] > 100, 666, y01);
                }
            }

            F1.Dispose();
            F2.Dispose();
            brush1.Dispose();
        }
#endregion
    }
}
