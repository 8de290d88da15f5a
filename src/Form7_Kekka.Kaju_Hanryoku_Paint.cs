using System;

namespace dranevel
{
    partial class Form7_Kekka
    {
        /// <summary>
        /// Paint handler for pictureBox2. The grid is drawn when radioButton5, 6 or 7 is checked.
        /// radioButton5 adds F2_Kaju and F2_Kameko data, radioButton6 adds F1_Kaju and F1_Kameko,
        /// and radioButton7 adds F1_Kameko outlines with Kisohan values in the form picked by
        /// Flag.Kisokeishiki. With none checked the box stays blank.
        /// </summary>
        private void pictureBox2_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {


            System.Drawing.Pen pen0 = new System.Drawing.Pen(System.Drawing.Color.Blue);
            System.Drawing.Pen pen1 = new System.Drawing.Pen(System.Drawing.Color.Olive, 4);
            System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
            System.Drawing.Pen pen3 = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
            pen3.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            System.Drawing.Pen pen4 = new System.Drawing.Pen(System.Drawing.Color.Black, 5);

            System.Drawing.Font drawFont1 = new System.Drawing.Font("MS Pゴシック", 8);
            System.Drawing.Font drawFont2 = new System.Drawing.Font("MS Pゴシック", 9);
            System.Drawing.Font drawFont3 = new System.Drawing.Font("MS Pゴシック", 10);
            System.Drawing.Font drawFont4 = new System.Drawing.Font("MS Pゴシック", 8);
            System.Drawing.SolidBrush drawBrush1 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.SolidBrush drawBrush2 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.SolidBrush drawBrush3 = new System.Drawing.SolidBrush(System.Drawing.Color.Gainsboro);
            System.Drawing.SolidBrush drawBrush4 = new System.Drawing.SolidBrush(System.Drawing.Color.Olive);

            // The grid goes down first, so every shape, line and label drawn later lies on top of
            // it.
            if (radioButton5.Checked == true || radioButton6.Checked == true || radioButton7.Checked == true)
            {
                for (int yi = 0; yi <= 27; yi++)
                {
                    e.Graphics.DrawLine(pen0, 72, 36 + 36 * yi, 756, 36 + 36 * yi);
                }
                for (int yi = 0; yi <= 19; yi++)
                {
                    e.Graphics.DrawLine(pen0, 72 + 36 * yi, 36, 72 + 36 * yi, 1008);
                }
                // The using block releases this label font once the labels and ticks are done.
                using (System.Drawing.Font font = new System.Drawing.Font("MS　ゴシック", 12, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Pixel))
                {
                    for (int gg = 0; gg <= 19; gg++)
                    {
                        // The label row sits at 624 - Draw_y and the label column at 771 - Draw_x,
                        // so those fields move the labels without moving the grid.
                        System.Drawing.Point point = new System.Drawing.Point(60 + 36 * gg, 624 - Draw_y);
                        // X labels start 12 px left of each vertical line, so "X0" sits under x =
                        // 72.
                        System.Windows.Forms.TextRenderer.DrawText(e.Graphics, "X" + gg.ToString(), font, point, System.Drawing.Color.Blue);
                    }
                    for (int gg = 0; gg <= 27; gg++)
                    {
                        System.Drawing.Point point = new System.Drawing.Point(771 - Draw_x, 996 - 36 * gg);
                        // Y labels count up from the bottom: "Y0" is at 996, just above the line
                        // at 1008, and "Y27" is at the top.
                        System.Windows.Forms.TextRenderer.DrawText(e.Graphics, "Y" + gg.ToString(), font, point, System.Drawing.Color.Blue);
                    }
                    for (int yi = 0; yi <= 19; yi++)
                    {
                        // These are short ticks from each vertical line up to y 27, above the top
                        // line.
                        e.Graphics.DrawLine(pen0, 72 + 36 * yi, 36, 72 + 36 * yi, 27);
                    }
                    for (int yi = 0; yi <= 27; yi++)
                    {
                        // These are short ticks from each horizontal line out to x 768, right of
                        // the grid.
                        e.Graphics.DrawLine(pen0, 756, 36 + 36 * yi, 768, 36 + 36 * yi);
                    }
                }

            }

            /// もろもろ
            if (radioButton5.Checked == true)
            {
                // The height is a fixed 1152 plus 20 px per table row, e.g. coun = 10 gives 1352.
                // Repeat paints set the same size, so it only changes when the count changes. It
                // must stay a function of the count alone, or each paint could resize the box
                // again.
                pictureBox2.Height = 1152 + F2_Kaju.coun * 20;
                pictureBox2.Width = 828;
                e.Graphics.DrawString("三角･台形No", drawFont1, drawBrush1, 72, 1044);
                e.Graphics.DrawString("部位", drawFont1, drawBrush1, 180, 1044);
                e.Graphics.DrawString("単荷重", drawFont1, drawBrush1, 288, 1044);
                e.Graphics.DrawString("長さ･巾", drawFont1, drawBrush1, 342, 1044);
                e.Graphics.DrawString("面積", drawFont1, drawBrush1, 396, 1044);
                e.Graphics.DrawString("部位荷", drawFont1, drawBrush1, 450, 1044);
                e.Graphics.DrawString("荷重計", drawFont1, drawBrush1, 504, 1044);
                // Rows are 1-based, so index 0 of F2_Kaju.c is never read. The header is at y 1044
                // and row kk at 1044 + 20*kk, so row 1 is at 1064.
                for (int kk = 1; kk <= F2_Kaju.coun; kk++)
                {
                    e.Graphics.DrawString("(" + F2_Kaju.c[kk, 5] + ")", drawFont1, drawBrush1, 126, 1044 + (kk * 20));
                    // Each part code is tested separately. A code outside 1 to 6 leaves the part
                    // column empty but still fills the other columns.
                    if (F2_Kaju.c[kk, 4] == "1")
                    {
                        e.Graphics.DrawString("2F屋根", drawFont1, drawBrush1, 180, 1044 + (kk * 20));
                    }
                    if (F2_Kaju.c[kk, 4] == "2")
                    {
                        e.Graphics.DrawString("2F軒", drawFont1, drawBrush1, 180, 1044 + (kk * 20));
                    }
                    if (F2_Kaju.c[kk, 4] == "3")
                    {
                        e.Graphics.DrawString("2F小屋裏収納", drawFont1, drawBrush1, 180, 1044 + (kk * 20));
                    }
                    if (F2_Kaju.c[kk, 4] == "4")
                    {
                        e.Graphics.DrawString("2F妻壁等", drawFont1, drawBrush1, 180, 1044 + (kk * 20));
                    }
                    if (F2_Kaju.c[kk, 4] == "5")
                    {
                        e.Graphics.DrawString("2F外壁", drawFont1, drawBrush1, 180, 1044 + (kk * 20));
                    }
                    if (F2_Kaju.c[kk, 4] == "6")
                    {
                        e.Graphics.DrawString("2F内壁", drawFont1, drawBrush1, 180, 1044 + (kk * 20));
                    }
                    // Zero values are left blank, and the test is on text. Only "0" and "0.00" are
                    // suppressed, so any other zero spelling is printed.
                    if (F2_Kaju.c[kk, 7] != "0" && F2_Kaju.c[kk, 7] != "0.00")
                    {
                        e.Graphics.DrawString(F2_Kaju.c[kk, 7], drawFont1, drawBrush1, 288, 1044 + (kk * 20));
                    }
                    if (F2_Kaju.c[kk, 8] != "0" && F2_Kaju.c[kk, 8] != "0.00")
                    {
                        e.Graphics.DrawString(F2_Kaju.c[kk, 8], drawFont1, drawBrush1, 342, 1044 + (kk * 20));
                    }
                    if (F2_Kaju.c[kk, 9] != "0" && F2_Kaju.c[kk, 9] != "0.00")
                    {
                        e.Graphics.DrawString(F2_Kaju.c[kk, 9], drawFont1, drawBrush1, 396, 1044 + (kk * 20));
                    }
                    if (F2_Kaju.c[kk, 10] != "0" && F2_Kaju.c[kk, 10] != "0.00")
                    {
                        e.Graphics.DrawString(F2_Kaju.c[kk, 10], drawFont1, drawBrush1, 450, 1044 + (kk * 20));
                    }
                    // Only the exact text "0" is suppressed in this column, so "0.00" is printed
                    // here.
                    if (F2_Kaju.c[kk, 11] != "0")
                    {
                        e.Graphics.DrawString(F2_Kaju.c[kk, 11], drawFont1, drawBrush1, 504, 1044 + (kk * 20));
                    }
                }

                // One point array is reused for every shape. DrawPolygon draws at the time of the
                // call, so overwriting the array for the next shape does not change shapes already
                // drawn.
                System.Drawing.Point[] gg4 = new System.Drawing.Point[4];
                System.Drawing.Point[] gg3 = new System.Drawing.Point[3];
                double dai = 0;
                int ke = 0;
                for (int hh = 1; hh <= F2_Kameko.coun; hh++)
                {
                    // Column 11 holds the shape kind. Kinds 1 to 12 are drawn, and any other value
                    // draws nothing for that row.
                    ke = F2_Kameko.ichi[hh, 11];
                    if (ke == 1)
                    {
                        gg3[0] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 1], (int)F2_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 3], (int)F2_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 5], (int)F2_Kameko.ichi[hh, 6]);
                        // Column 13 is stored in hundredths, and "0.#0" always shows two decimals.
                        // For example, 1234 becomes "(3)12.34" for shape 3, and 1230 becomes
                        // "12.30".
                        dai = F2_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        // The Gainsboro box is filled before the text so the text stays on top and
                        // hides the grid and outline under it. Each kind anchors its label on a
                        // different corner, so the offsets differ between kinds.
                        e.Graphics.FillRectangle(drawBrush3, F2_Kameko.ichi[hh, 1] + 16, F2_Kameko.ichi[hh, 2] - 16, 44, 12);
                        // hh starts at 1, so "#" always yields at least one digit.
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, (F2_Kameko.ichi[hh, 1] + 16), F2_Kameko.ichi[hh, 2] - 16);
                    }
                    if (ke == 2)
                    {
                        gg3[0] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 1], (int)F2_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 3], (int)F2_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 5], (int)F2_Kameko.ichi[hh, 6]);
                        dai = F2_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F2_Kameko.ichi[hh, 5] + 8, F2_Kameko.ichi[hh, 6] - 7, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F2_Kameko.ichi[hh, 5] + 7, F2_Kameko.ichi[hh, 6] - 10);
                    }
                    if (ke == 3)
                    {
                        gg3[0] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 1], (int)F2_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 3], (int)F2_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 5], (int)F2_Kameko.ichi[hh, 6]);
                        dai = F2_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F2_Kameko.ichi[hh, 1] + 16, F2_Kameko.ichi[hh, 4] + 2, 44, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F2_Kameko.ichi[hh, 1] + 16, F2_Kameko.ichi[hh, 4]);
                    }
                    if (ke == 4)
                    {
                        gg3[0] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 1], (int)F2_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 3], (int)F2_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 5], (int)F2_Kameko.ichi[hh, 6]);
                        dai = F2_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F2_Kameko.ichi[hh, 1] + 2, F2_Kameko.ichi[hh, 6] - 7, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F2_Kameko.ichi[hh, 1] + 2, F2_Kameko.ichi[hh, 6] - 10);
                    }
                    if (ke == 5)
                    {
                        gg4[0] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 1], (int)F2_Kameko.ichi[hh, 2]);
                        gg4[1] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 3], (int)F2_Kameko.ichi[hh, 4]);
                        // DrawPolygon joins points in array order and closes back to the first
                        // one. Corner (7,8) is placed between (3,4) and (5,6), and that order
                        // decides the outline of the four-sided shapes (kinds 5, 7, 10 and 12).
                        gg4[2] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 7], (int)F2_Kameko.ichi[hh, 8]);
                        gg4[3] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 5], (int)F2_Kameko.ichi[hh, 6]);
                        dai = F2_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg4);
                        e.Graphics.FillRectangle(drawBrush3, F2_Kameko.ichi[hh, 1] + 16, F2_Kameko.ichi[hh, 2] - 16, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F2_Kameko.ichi[hh, 1] + 16, F2_Kameko.ichi[hh, 2] - 16);
                    }
                    if (ke == 6)
                    {
                        gg3[0] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 1], (int)F2_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 3], (int)F2_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 5], (int)F2_Kameko.ichi[hh, 6]);
                        dai = F2_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F2_Kameko.ichi[hh, 5] + 6, F2_Kameko.ichi[hh, 6] - 8, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F2_Kameko.ichi[hh, 5] + 6, F2_Kameko.ichi[hh, 6] - 10);
                    }
                    if (ke == 7)
                    {
                        gg4[0] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 1], (int)F2_Kameko.ichi[hh, 2]);
                        gg4[1] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 3], (int)F2_Kameko.ichi[hh, 4]);
                        gg4[2] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 7], (int)F2_Kameko.ichi[hh, 8]);
                        gg4[3] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 5], (int)F2_Kameko.ichi[hh, 6]);
                        dai = F2_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg4);
                        e.Graphics.FillRectangle(drawBrush3, F2_Kameko.ichi[hh, 1] + 16, F2_Kameko.ichi[hh, 4] + 2, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F2_Kameko.ichi[hh, 1] + 16, F2_Kameko.ichi[hh, 4]);
                    }
                    if (ke == 8)
                    {
                        gg3[0] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 1], (int)F2_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 3], (int)F2_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 5], (int)F2_Kameko.ichi[hh, 6]);
                        dai = F2_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F2_Kameko.ichi[hh, 1] + 2, F2_Kameko.ichi[hh, 6] - 8, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F2_Kameko.ichi[hh, 1] + 2, F2_Kameko.ichi[hh, 6] - 10);
                    }
                    if (ke == 9)
                    {
                        gg3[0] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 1], (int)F2_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 3], (int)F2_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 5], (int)F2_Kameko.ichi[hh, 6]);
                        dai = F2_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F2_Kameko.ichi[hh, 1] + 16, F2_Kameko.ichi[hh, 2] - 16, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F2_Kameko.ichi[hh, 1] + 16, F2_Kameko.ichi[hh, 2] - 16);
                    }
                    if (ke == 10)
                    {
                        gg4[0] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 1], (int)F2_Kameko.ichi[hh, 2]);
                        gg4[1] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 3], (int)F2_Kameko.ichi[hh, 4]);
                        gg4[2] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 7], (int)F2_Kameko.ichi[hh, 8]);
                        gg4[3] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 5], (int)F2_Kameko.ichi[hh, 6]);
                        dai = F2_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg4);
                        // For kinds 10 and 12 the label sits 10 px above the midpoint of y8 and
                        // y6. The halving is integer division: y8 = 501 and y6 = 400 give 501 - 50
                        // - 10 = 441.
                        e.Graphics.FillRectangle(drawBrush3, F2_Kameko.ichi[hh, 5] + 2, F2_Kameko.ichi[hh, 8] - (F2_Kameko.ichi[hh, 8] - F2_Kameko.ichi[hh, 6]) / 2 - 10, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F2_Kameko.ichi[hh, 5] + 2, F2_Kameko.ichi[hh, 8] - (F2_Kameko.ichi[hh, 8] - F2_Kameko.ichi[hh, 6]) / 2 - 10);
                    }
                    if (ke == 11)
                    {
                        gg3[0] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 1], (int)F2_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 3], (int)F2_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 5], (int)F2_Kameko.ichi[hh, 6]);
                        dai = F2_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F2_Kameko.ichi[hh, 1] + 16, F2_Kameko.ichi[hh, 4] + 2, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F2_Kameko.ichi[hh, 1] + 16, F2_Kameko.ichi[hh, 4]);
                    }
                    if (ke == 12)
                    {
                        gg4[0] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 1], (int)F2_Kameko.ichi[hh, 2]);
                        gg4[1] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 3], (int)F2_Kameko.ichi[hh, 4]);
                        gg4[2] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 7], (int)F2_Kameko.ichi[hh, 8]);
                        gg4[3] = new System.Drawing.Point((int)F2_Kameko.ichi[hh, 5], (int)F2_Kameko.ichi[hh, 6]);
                        dai = F2_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg4);
                        e.Graphics.FillRectangle(drawBrush3, F2_Kameko.ichi[hh, 1] + 2, F2_Kameko.ichi[hh, 8] - (F2_Kameko.ichi[hh, 8] - F2_Kameko.ichi[hh, 6]) / 2 - 10, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F2_Kameko.ichi[hh, 1] + 2, F2_Kameko.ichi[hh, 8] - (F2_Kameko.ichi[hh, 8] - F2_Kameko.ichi[hh, 6]) / 2 - 10);
                    }
                }
            }
            if (radioButton6.Checked == true)
            {
                // This branch uses the same layout as radioButton5, but its rows and shapes come
                // from F1_Kaju and F1_Kameko.
                pictureBox2.Height = 1152 + F1_Kaju.coun * 20;
                pictureBox2.Width = 828;
                e.Graphics.DrawString("三角･台形No", drawFont1, drawBrush1, 72, 1044);
                e.Graphics.DrawString("部位", drawFont1, drawBrush1, 180, 1044);
                e.Graphics.DrawString("単荷重", drawFont1, drawBrush1, 288, 1044);
                e.Graphics.DrawString("長さ･巾", drawFont1, drawBrush1, 342, 1044);
                e.Graphics.DrawString("面積", drawFont1, drawBrush1, 396, 1044);
                e.Graphics.DrawString("部位荷", drawFont1, drawBrush1, 450, 1044);
                e.Graphics.DrawString("荷重計", drawFont1, drawBrush1, 504, 1044);
                for (int ff = 1; ff <= F1_Kaju.coun; ff++)
                {
                    e.Graphics.DrawString("(" + F1_Kaju.c[ff, 5] + ")", drawFont1, drawBrush1, 126, 1044 + (ff * 20));
                    // Code "100" is its own part label, separate from the 1 to 16 range.
                    if (F1_Kaju.c[ff, 4] == "100")
                    {
                        e.Graphics.DrawString("上階", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 4] == "1")
                    {
                        e.Graphics.DrawString("1F屋根", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 4] == "2")
                    {
                        e.Graphics.DrawString("2F床", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 4] == "3")
                    {
                        e.Graphics.DrawString("1F軒", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 4] == "4")
                    {
                        e.Graphics.DrawString("小屋･2F床下収", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 4] == "5")
                    {
                        e.Graphics.DrawString("1F妻壁等", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 4] == "6")
                    {
                        e.Graphics.DrawString("1F外壁", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 4] == "7")
                    {
                        e.Graphics.DrawString("1F内壁", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 4] == "8")
                    {
                        e.Graphics.DrawString("1F居室床", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    // Codes 9, 10 and 11 get a part label only when Flag.Kisokeishiki is 1. With
                    // any other value those rows show an empty part column.
                    if (Flag.Kisokeishiki == 1)
                    {
                        if (F1_Kaju.c[ff, 4] == "9")
                        {
                            e.Graphics.DrawString("土間床", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                        }
                        if (F1_Kaju.c[ff, 4] == "10")
                        {
                            e.Graphics.DrawString("ガレージ床", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                        }
                        if (F1_Kaju.c[ff, 4] == "11")
                        {
                            e.Graphics.DrawString("1階床下収納", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                        }
                    }
                    if (F1_Kaju.c[ff, 4] == "12")
                    {
                        e.Graphics.DrawString("基礎立上りＡ", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 4] == "13")
                    {
                        e.Graphics.DrawString("基礎立上りＢ", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 4] == "14")
                    {
                        e.Graphics.DrawString("基礎立上りＣ", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 4] == "15")
                    {
                        e.Graphics.DrawString("基礎立上りＤ", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 4] == "16")
                    {
                        e.Graphics.DrawString("基礎立上りＥ", drawFont1, drawBrush1, 180, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 7] != "0" && F1_Kaju.c[ff, 7] != "0.00")
                    {
                        e.Graphics.DrawString(F1_Kaju.c[ff, 7], drawFont1, drawBrush1, 288, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 8] != "0" && F1_Kaju.c[ff, 8] != "0.00")
                    {
                        e.Graphics.DrawString(F1_Kaju.c[ff, 8], drawFont1, drawBrush1, 342, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 9] != "0" && F1_Kaju.c[ff, 9] != "0.00")
                    {
                        e.Graphics.DrawString(F1_Kaju.c[ff, 9], drawFont1, drawBrush1, 396, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 10] != "0" && F1_Kaju.c[ff, 10] != "0.00")
                    {
                        e.Graphics.DrawString(F1_Kaju.c[ff, 10], drawFont1, drawBrush1, 450, 1044 + (ff * 20));
                    }
                    if (F1_Kaju.c[ff, 11] != "0")
                    {
                        e.Graphics.DrawString(F1_Kaju.c[ff, 11], drawFont1, drawBrush1, 504, 1044 + (ff * 20));
                    }
                }

                System.Drawing.Point[] gg4 = new System.Drawing.Point[4];
                System.Drawing.Point[] gg3 = new System.Drawing.Point[3];
                double dai = 0;
                int ke = 0;
                for (int hh = 1; hh <= F1_Kameko.coun; hh++)
                {
                    ke = F1_Kameko.ichi[hh, 11];
                    if (ke == 1)
                    {
                        gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                        dai = F1_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F1_Kameko.ichi[hh, 1] + 16, F1_Kameko.ichi[hh, 2] - 16, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, (F1_Kameko.ichi[hh, 1] + 16), F1_Kameko.ichi[hh, 2] - 16);
                    }
                    if (ke == 2)
                    {
                        gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                        dai = F1_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F1_Kameko.ichi[hh, 5] + 8, F1_Kameko.ichi[hh, 6] - 7, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F1_Kameko.ichi[hh, 5] + 7, F1_Kameko.ichi[hh, 6] - 10);
                    }
                    if (ke == 3)
                    {
                        gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                        dai = F1_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F1_Kameko.ichi[hh, 1] + 16, F1_Kameko.ichi[hh, 4] + 2, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F1_Kameko.ichi[hh, 1] + 16, F1_Kameko.ichi[hh, 4]);
                    }
                    if (ke == 4)
                    {
                        gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                        dai = F1_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F1_Kameko.ichi[hh, 1] + 2, F1_Kameko.ichi[hh, 6] - 7, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F1_Kameko.ichi[hh, 1] + 2, F1_Kameko.ichi[hh, 6] - 10);
                    }
                    if (ke == 5)
                    {
                        gg4[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                        gg4[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                        gg4[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 7], (int)F1_Kameko.ichi[hh, 8]);
                        gg4[3] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                        dai = F1_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg4);
                        e.Graphics.FillRectangle(drawBrush3, F1_Kameko.ichi[hh, 1] + 16, F1_Kameko.ichi[hh, 2] - 16, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F1_Kameko.ichi[hh, 1] + 16, F1_Kameko.ichi[hh, 2] - 16);
                    }
                    if (ke == 6)
                    {
                        gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                        dai = F1_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F1_Kameko.ichi[hh, 5] + 6, F1_Kameko.ichi[hh, 6] - 8, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F1_Kameko.ichi[hh, 5] + 6, F1_Kameko.ichi[hh, 6] - 10);
                    }
                    if (ke == 7)
                    {
                        gg4[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                        gg4[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                        gg4[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 7], (int)F1_Kameko.ichi[hh, 8]);
                        gg4[3] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                        dai = F1_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg4);
                        e.Graphics.FillRectangle(drawBrush3, F1_Kameko.ichi[hh, 1] + 16, F1_Kameko.ichi[hh, 4] + 2, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F1_Kameko.ichi[hh, 1] + 16, F1_Kameko.ichi[hh, 4]);
                    }
                    if (ke == 8)
                    {
                        gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                        dai = F1_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F1_Kameko.ichi[hh, 1] + 2, F1_Kameko.ichi[hh, 6] - 8, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F1_Kameko.ichi[hh, 1] + 2, F1_Kameko.ichi[hh, 6] - 10);
                    }
                    if (ke == 9)
                    {
                        gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                        dai = F1_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F1_Kameko.ichi[hh, 1] + 16, F1_Kameko.ichi[hh, 2] - 16, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F1_Kameko.ichi[hh, 1] + 16, F1_Kameko.ichi[hh, 2] - 16);
                    }
                    if (ke == 10)
                    {
                        gg4[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                        gg4[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                        gg4[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 7], (int)F1_Kameko.ichi[hh, 8]);
                        gg4[3] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                        dai = F1_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg4);
                        e.Graphics.FillRectangle(drawBrush3, F1_Kameko.ichi[hh, 5] + 2, F1_Kameko.ichi[hh, 8] - (F1_Kameko.ichi[hh, 8] - F1_Kameko.ichi[hh, 6]) / 2 - 10, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F1_Kameko.ichi[hh, 5] + 2, F1_Kameko.ichi[hh, 8] - (F1_Kameko.ichi[hh, 8] - F1_Kameko.ichi[hh, 6]) / 2 - 10);
                    }
                    if (ke == 11)
                    {
                        gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                        gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                        gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                        dai = F1_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg3);
                        e.Graphics.FillRectangle(drawBrush3, F1_Kameko.ichi[hh, 1] + 16, F1_Kameko.ichi[hh, 4] + 2, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F1_Kameko.ichi[hh, 1] + 16, F1_Kameko.ichi[hh, 4]);
                    }
                    if (ke == 12)
                    {
                        gg4[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                        gg4[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                        gg4[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 7], (int)F1_Kameko.ichi[hh, 8]);
                        gg4[3] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                        dai = F1_Kameko.ichi[hh, 13] / 100.0;
                        e.Graphics.DrawPolygon(pen1, gg4);
                        e.Graphics.FillRectangle(drawBrush3, F1_Kameko.ichi[hh, 1] + 2, F1_Kameko.ichi[hh, 8] - (F1_Kameko.ichi[hh, 8] - F1_Kameko.ichi[hh, 6]) / 2 - 10, 42, 12);
                        e.Graphics.DrawString("(" + hh.ToString("#") + ")" + dai.ToString("0.#0"), drawFont2, drawBrush2, F1_Kameko.ichi[hh, 1] + 2, F1_Kameko.ichi[hh, 8] - (F1_Kameko.ichi[hh, 8] - F1_Kameko.ichi[hh, 6]) / 2 - 10);
                    }
                }
            }
            // Only Flag.Kisokeishiki values 1 and 2 draw anything here. Any other value leaves
            // just the grid.
            if (radioButton7.Checked == true)
            {
                if (Flag.Kisokeishiki == 1)
                {
                    System.Drawing.Point[] gg4 = new System.Drawing.Point[4];
                    System.Drawing.Point[] gg3 = new System.Drawing.Point[3];
                    double NWF = 0;
                    double NL = 0;
                    double NP = 0;
                    int ke = 0;

                    // The table here grows with Kisohan.coun, at 20 px per row from the same 1152
                    // base.
                    pictureBox2.Height = 1152 + Kisohan.coun * 20;
                    pictureBox2.Width = 828;

                    // In this view the F1_Kameko shapes are drawn as outlines only. Their number
                    // labels are left out so the slab values stay readable.
                    for (int hh = 1; hh <= F1_Kameko.coun; hh++)
                    {
                        ke = F1_Kameko.ichi[hh, 11];


                        if (ke == 1)
                        {
                            gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                            gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                            gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                            e.Graphics.DrawPolygon(pen1, gg3);
                        }
                        if (ke == 2)
                        {
                            gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                            gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                            gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                            e.Graphics.DrawPolygon(pen1, gg3);
                        }
                        if (ke == 3)
                        {
                            gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                            gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                            gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                            e.Graphics.DrawPolygon(pen1, gg3);
                        }
                        if (ke == 4)
                        {
                            gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                            gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                            gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                            e.Graphics.DrawPolygon(pen1, gg3);
                        }
                        if (ke == 5)
                        {
                            gg4[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                            gg4[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                            gg4[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 7], (int)F1_Kameko.ichi[hh, 8]);
                            gg4[3] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                            e.Graphics.DrawPolygon(pen1, gg4);
                        }
                        if (ke == 6)
                        {
                            gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                            gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                            gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                            e.Graphics.DrawPolygon(pen1, gg3);
                        }
                        if (ke == 7)
                        {
                            gg4[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                            gg4[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                            gg4[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 7], (int)F1_Kameko.ichi[hh, 8]);
                            gg4[3] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                            e.Graphics.DrawPolygon(pen1, gg4);
                        }
                        if (ke == 8)
                        {
                            gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                            gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                            gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                            e.Graphics.DrawPolygon(pen1, gg3);
                        }
                        if (ke == 9)
                        {
                            gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                            gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                            gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                            e.Graphics.DrawPolygon(pen1, gg3);
                        }
                        if (ke == 10)
                        {
                            gg4[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                            gg4[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                            gg4[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 7], (int)F1_Kameko.ichi[hh, 8]);
                            gg4[3] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                            e.Graphics.DrawPolygon(pen1, gg4);
                        }
                        if (ke == 11)
                        {
                            gg3[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                            gg3[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                            gg3[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                            e.Graphics.DrawPolygon(pen1, gg3);
                        }
                        if (ke == 12)
                        {
                            gg4[0] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 1], (int)F1_Kameko.ichi[hh, 2]);
                            gg4[1] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 3], (int)F1_Kameko.ichi[hh, 4]);
                            gg4[2] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 7], (int)F1_Kameko.ichi[hh, 8]);
                            gg4[3] = new System.Drawing.Point((int)F1_Kameko.ichi[hh, 5], (int)F1_Kameko.ichi[hh, 6]);
                            e.Graphics.DrawPolygon(pen1, gg4);
                        }
                    }


                    int pan = 1;
                    // panyo counts slabs for the "Fs" names, while pan tracks the first Kisohan
                    // row of the current slab.
                    int panyo = 1;

                    // Integer division drops leftover rows. With Kisohan.coun = 10 the loop runs
                    // twice and rows 9 and 10 get no slab. Below 4 rows it never runs, so the slab
                    // header at 633 is not drawn either.
                    for (int fff = 1; fff <= Kisohan.coun / 4; fff++)
                    {

                        // A slab's x comes from its first row. Its top and bottom y come from
                        // columns 2 and 4 of its second row. The loop bound keeps pan + 1 within
                        // Kisohan.coun.
                        x01 = (int)Kisohan.c[pan, 1];
                        y01 = (int)Kisohan.c[pan + 1, 1 + 1];
                        y02 = (int)Kisohan.c[pan + 1, 3 + 1];
                        int DY = y01 - (y01 - y02) / 2;
                        // Columns 12 and 14 are in hundredths: 1525 becomes 15.25, shown as
                        // "15.25" by "0.#0".
                        double FA = Kisohan.c[pan, 12] / 100.0;
                        double WO = Kisohan.c[pan, 13] / 10000.0;
                        double LO = Kisohan.c[pan, 14] / 100.0;

                        // Each slab takes four rows of Kisohan, so the loop runs once a slab.
                        if (FA > 0)
                        {
                            // Boxes are filled before each text so the slab labels cover the
                            // outlines under them.
                            e.Graphics.FillRectangle(drawBrush3, (int)Kisohan.c[pan, 1] + 6, (int)Kisohan.c[pan + 1, 2] - 15, 24, 10);
                            e.Graphics.DrawString("Fs" + panyo.ToString(), drawFont1, drawBrush1, (int)Kisohan.c[pan, 1] + 6, (int)Kisohan.c[pan + 1, 2] - 15);
                            // The value boxes are centred on the second row's y span. FA sits 15
                            // px above the midpoint and LO starts at it. Example: y 720 and 540
                            // give a midpoint of 720 - 90 = 630, so FA goes at 615 and LO at 630.
                            e.Graphics.FillRectangle(drawBrush3, (int)Kisohan.c[pan, 1] + 2, (int)Kisohan.c[pan + 1, 2] - ((int)Kisohan.c[pan + 1, 2] - (int)Kisohan.c[pan + 1, 4]) / 2 - 15, 44, 17);
                            e.Graphics.DrawString(FA.ToString("0.#0"), drawFont2, drawBrush2, (int)Kisohan.c[pan, 1] + 2, (int)Kisohan.c[pan + 1, 2] - ((int)Kisohan.c[pan + 1, 2] - (int)Kisohan.c[pan + 1, 4]) / 2 - 15);
                            e.Graphics.FillRectangle(drawBrush3, (int)Kisohan.c[pan, 1] + 2, (int)Kisohan.c[pan + 1, 2] - ((int)Kisohan.c[pan + 1, 2] - (int)Kisohan.c[pan + 1, 4]) / 2, 44, 17);
                            e.Graphics.DrawString("(" + LO.ToString("0.#0") + ")", drawFont2, drawBrush2, (int)Kisohan.c[pan, 1] + 2, (int)Kisohan.c[pan + 1, 2] - ((int)Kisohan.c[pan + 1, 2] - (int)Kisohan.c[pan + 1, 4]) / 2);
                        }

                        // The slab table uses columns 430 to 592 and shares the rows below 1100
                        // with the segment table on the left. Slab rows are placed by fff, segment
                        // rows by wow.
                        e.Graphics.DrawString("底盤記号", drawFont1, drawBrush1, 430, 1100);
                        e.Graphics.DrawString("基礎反力(kN)", drawFont1, drawBrush1, 502, 1100);
                        e.Graphics.DrawString("Wo(kN / ㎡)", drawFont1, drawBrush1, 592, 1100);
                        // Slabs with FA not above zero get neither a plan label nor a table entry.
                        if (FA > 0)
                        {
                            e.Graphics.DrawString("Fs" + panyo.ToString(), drawFont1, drawBrush1, 430 + 12, 1100 + (fff * 20));
                            e.Graphics.DrawString(FA.ToString("0.#0"), drawFont2, drawBrush2, 508, 1100 + (fff * 20));
                            e.Graphics.DrawString("(" + LO.ToString("0.#0") + ")", drawFont2, drawBrush2, 592, 1100 + (fff * 20));
                        }
                        // Slab rows start at 1, 5, 9, …: after slab fff the next start is 4*fff +
                        // 1, so fff = 2 moves pan from 5 to 9.
                        pan = fff * 3 + fff * 1 + 1;
                        // panyo goes up even when FA is not positive, so "Fs" numbers follow slab
                        // position. If slab 2 has FA = 0, the table shows Fs1 and Fs3, with an
                        // empty row between them because rows are placed by fff.
                        panyo = panyo + 1;
                    }

                    // The note explains the bare and bracketed numbers used in the slab labels, so
                    // it has to match the formats at 628 and 630.
                    e.Graphics.DrawString("ベタ基礎反力図", drawFont3, drawBrush1, 90, 1044);
                    e.Graphics.DrawString("注：(　) なし数字は、基礎反力(ｋN)。　(　)内数字は、Wo(ｋN / ㎡)を示す。", drawFont1, drawBrush1, 234, 1044);

                    // The segment table's header is at y 1100 and its rows at 1100 + 20*wow, so it
                    // shares rows with the slab table.
                    e.Graphics.DrawString("三角･台形No", drawFont1, drawBrush1, 72, 1100);
                    e.Graphics.DrawString("通り", drawFont1, drawBrush1, 162, 1100);
                    e.Graphics.DrawString("荷重(kN)", drawFont1, drawBrush1, 216, 1100);
                    e.Graphics.DrawString("長さ(m)", drawFont1, drawBrush1, 270, 1100);
                    e.Graphics.DrawString("WF(kN / m)", drawFont1, drawBrush1, 324, 1100);



                    double T1 = 0;

                    for (int wow = 1; wow <= Kisohan.coun; wow++)
                    {
                        // Column 5 is printed in brackets as the shape number for the row.
                        e.Graphics.DrawString("(" + Kisohan.c[wow, 5].ToString() + ")", drawFont1, drawBrush1, 108, 1100 + (wow * 20));
                        //■水平
                        if (Kisohan.c[wow, 2] == Kisohan.c[wow, 4])
                        {
                            // A coordinate of 0 marks a row with no line on the grid, so it gets
                            // no line name.
                            if (Kisohan.c[wow, 2] > 0)
                            {
                                // The y value becomes a Y index counted up from the bottom line: y
                                // = 720 gives Y8. Off-grid values give fractions, e.g. 702 gives
                                // Y8.5.
                                T1 = (((1008) - Kisohan.c[wow, 2]) / 36.0);

                                e.Graphics.DrawString("Y" + T1.ToString(), drawFont1, drawBrush1, 162, 1100 + (wow * 20));
                            }
                        }
                        //■垂直
                        if (Kisohan.c[wow, 1] == Kisohan.c[wow, 3])
                        {
                            if (Kisohan.c[wow, 1] > 0)
                            {
                                // x = 252 gives X5, counting 36 px steps from x = 72.
                                T1 = (Kisohan.c[wow, 1] - 72) / 36.0;

                                e.Graphics.DrawString("X" + T1.ToString(), drawFont1, drawBrush1, 162, 1100 + (wow * 20));
                            }
                        }
                        //■荷重
                        if (Kisohan.c[wow, 7] > 0)
                        {
                            // The load is in hundredths and printed with the default format, so
                            // 1250 shows as "12.5". WF below always shows two decimals.
                            NL = Kisohan.c[wow, 7] / 100.0;
                            e.Graphics.DrawString(NL.ToString(), drawFont1, drawBrush1, 216, 1100 + (wow * 20));
                        }
                        //■長さ
                        if (Kisohan.c[wow, 8] > 0)
                        {
                            NP = Kisohan.c[wow, 8] / 100.0;
                            e.Graphics.DrawString(NP.ToString(), drawFont1, drawBrush1, 270, 1100 + (wow * 20));
                        }
                        //■WF
                        if (Kisohan.c[wow, 11] > 0)
                        {
                            NWF = Kisohan.c[wow, 11] / 100.0;
                            e.Graphics.DrawString(NWF.ToString("0.#0"), drawFont1, drawBrush1, 324, 1100 + (wow * 20));
                        }
                    }
                }
                // This is the strip-footing view. Every Kisohan row is one line segment, drawn and
                // listed by itself rather than grouped four to a slab.
                if (Flag.Kisokeishiki == 2)
                {
                    System.Drawing.Point[] gg4 = new System.Drawing.Point[4];
                    System.Drawing.Point[] gg3 = new System.Drawing.Point[3];
                    double NWF = 0;
                    double NL = 0;




                    // As in the slab view, the height grows 20 px per Kisohan row.
                    pictureBox2.Height = 1152 + Kisohan.coun * 20;
                    pictureBox2.Width = 828;
                    e.Graphics.DrawString("布基礎反力図", drawFont3, drawBrush1, 90, 1044);
                    e.Graphics.DrawString("注：区画が小さいとき数値が重なります。下のリストも参照のこと。", drawFont1, drawBrush1, 198, 1044);

                    // All segments are drawn before any label, so the Gainsboro boxes laid down
                    // later cover the lines under the numbers. Merging the two loops would let
                    // later lines cut through earlier labels.
                    for (int pp = 1; pp <= Kisohan.coun; pp++)
                    {
                        x01 = (int)Kisohan.c[pp, 1];
                        y01 = (int)Kisohan.c[pp, 2];
                        x02 = (int)Kisohan.c[pp, 3];
                        y02 = (int)Kisohan.c[pp, 4];
                        e.Graphics.DrawLine(pen1, x01, y01, x02, y02);
                    }
                    int panpan = 0;
                    int pan = 0;
                    int panpan2 = 0;
                    int pan2 = 0;

                    //数値
                    for (int pp = 1; pp <= Kisohan.coun; pp++)
                    {

                        x01 = (int)Kisohan.c[pp, 1];
                        y01 = (int)Kisohan.c[pp, 2];
                        x02 = (int)Kisohan.c[pp, 3];
                        y02 = (int)Kisohan.c[pp, 4];
                        int DX = x01 + System.Math.Abs(x02 - x01) / 2;
                        // This is the midpoint only when y01 is the lower end (y01 >= y02).
                        // Example: 540 and 360 give 450. If the ends are stored the other way
                        // round, the value lands above the top end.
                        int DY = y01 - System.Math.Abs(y01 - y02) / 2;
                        //■水平
                        if (y01 == (int)y02)
                        {
                            // A y of 0 marks an empty row, so it gets no label and no list entry.
                            if (y01 > 0)
                            {
                                pan = pan + 1;
                                // Horizontal labels alternate, odd above the line (y - 16) and
                                // even below it (y + 3), so neighbouring segments on one Y line do
                                // not overprint. Only drawn horizontal segments advance pan. For
                                // example, the third one is odd and goes above.
                                panpan = pan % 2;
                                if (panpan == 1)
                                {
                                    if (Kisohan.c[pp, 7] > 0)
                                    {
                                        NL = Kisohan.c[pp, 7] / 100.0;
                                        // Each box is filled before its text so the number covers
                                        // the line it sits on.
                                        e.Graphics.FillRectangle(drawBrush3, x01 + 3, y01 - 16, 32, 12);
                                        e.Graphics.DrawString(NL.ToString(), drawFont1, drawBrush1, x01 + 3, y01 - 16);
                                    }
                                    if (Kisohan.c[pp, 11] > 0)
                                    {
                                        NWF = Kisohan.c[pp, 11] / 100.0;
                                        e.Graphics.FillRectangle(drawBrush3, x01 + 36, y01 - 16, 32, 12);
                                        e.Graphics.DrawString("(" + NWF.ToString("0.#0") + ")", drawFont1, drawBrush1, x01 + 36, y01 - 16);
                                    }
                                }
                                if (panpan == 0)
                                {
                                    if (Kisohan.c[pp, 7] > 0)
                                    {
                                        NL = Kisohan.c[pp, 7] / 100.0;
                                        e.Graphics.FillRectangle(drawBrush3, x01 + 3, y01 + 3, 32, 12);
                                        e.Graphics.DrawString(NL.ToString(), drawFont1, drawBrush1, x01 + 3, y01 + 3);
                                    }
                                    if (Kisohan.c[pp, 11] > 0)
                                    {
                                        NWF = Kisohan.c[pp, 11] / 100.0;
                                        e.Graphics.FillRectangle(drawBrush3, x01 + 36, y01 + 3, 32, 12);
                                        e.Graphics.DrawString("(" + NWF.ToString("0.#0") + ")", drawFont1, drawBrush1, x01 + 36, y01 + 3);
                                    }
                                }
                                // The list header is drawn only from horizontal segments. If there
                                // are only vertical segments, the list rows appear without a
                                // header.
                                e.Graphics.DrawString("通", drawFont1, drawBrush1, 90, 1092);
                                e.Graphics.DrawString("区間", drawFont1, drawBrush1, 162, 1092);
                                e.Graphics.DrawString("荷重(kN)", drawFont1, drawBrush1, 234, 1092);
                                e.Graphics.DrawString("WF(kN / m)", drawFont1, drawBrush1, 306, 1092);
                                // Pixel positions are turned back into grid indexes: y01 = 720
                                // gives Y8, and x 108 and 324 give "X1--7". "#0.##" drops trailing
                                // zeros, so 8.5 shows as "8.5".
                                double bmk1 = (1008 - y01) / 36.0;
                                double bmk2 = (x01 - 72) / 36.0;
                                double bmk3 = (x02 - 72) / 36.0;
                                // The list row is 1092 + 20*pp, tied to the Kisohan row, so rows
                                // skipped above leave gaps. If a row passes both the horizontal
                                // and vertical tests, the vertical text is written over it.
                                e.Graphics.DrawString("Y" + bmk1.ToString("#0.##") + "通り", drawFont1, drawBrush1, 90, 108 + (pp * 20) + 984);
                                e.Graphics.DrawString("X" + bmk2.ToString("#0.##") + "--" + bmk3.ToString("#0.##"), drawFont1, drawBrush1, 162, 108 + (pp * 20) + 984);
                                if (Kisohan.c[pp, 7] > 0)
                                {
                                    NL = Kisohan.c[pp, 7] / 100.0;
                                    e.Graphics.DrawString(NL.ToString(), drawFont1, drawBrush1, 234, 108 + (pp * 20) + 984);
                                }
                                if (Kisohan.c[pp, 11] > 0)
                                {
                                    NWF = Kisohan.c[pp, 11] / 100.0;
                                    e.Graphics.DrawString("(" + NWF.ToString("0.#0") + ")", drawFont1, drawBrush1, 306, 108 + (pp * 20) + 984);
                                }
                            }
                        }
                        //■垂直
                        if (x01 == (int)x02)
                        {
                            if (x01 > 0)
                            {
                                pan2 = pan2 + 1;
                                // Vertical segments keep their own counter. Odd labels go 39 px
                                // left of the line and even ones 3 px right of it, so labels at
                                // the same height on nearby X lines are spread apart.
                                panpan2 = pan2 % 2;
                                if (panpan2 == 1)
                                {
                                    if (Kisohan.c[pp, 7] > 0)
                                    {
                                        NL = Kisohan.c[pp, 7] / 100.0;
                                        // The left box is 32 px wide at x - 39, leaving a 7 px gap
                                        // before the line.
                                        e.Graphics.FillRectangle(drawBrush3, x01 - 39, DY - 30, 32, 12);
                                        e.Graphics.DrawString(NL.ToString(), drawFont1, drawBrush1, x01 - 39, DY - 30);
                                    }
                                    if (Kisohan.c[pp, 11] > 0)
                                    {
                                        NWF = Kisohan.c[pp, 11] / 100.0;
                                        e.Graphics.FillRectangle(drawBrush3, x01 - 39, DY - 18, 32, 12);
                                        e.Graphics.DrawString("(" + NWF.ToString("0.#0") + ")", drawFont1, drawBrush1, x01 - 39, DY - 18);
                                    }
                                }
                                if (panpan2 == 0)
                                {
                                    if (Kisohan.c[pp, 7] > 0)
                                    {
                                        NL = Kisohan.c[pp, 7] / 100.0;
                                        e.Graphics.FillRectangle(drawBrush3, x01 + 3, DY, 32, 12);
                                        e.Graphics.DrawString(NL.ToString(), drawFont1, drawBrush1, x01 + 3, DY);
                                    }
                                    if (Kisohan.c[pp, 11] > 0)
                                    {
                                        NWF = Kisohan.c[pp, 11] / 100.0;
                                        e.Graphics.FillRectangle(drawBrush3, x01 + 3, DY + 12, 32, 12);
                                        e.Graphics.DrawString("(" + NWF.ToString("0.#0") + ")", drawFont1, drawBrush1, x01 + 3, DY + 12);
                                    }
                                }
                                // For vertical segments the X index names the line, and the two Y
                                // indexes give the span, counted up from the bottom line.
                                double bmk1 = (x01 - 72) / 36.0;
                                double bmk2 = (1008 - y01) / 36.0;
                                double bmk3 = (1008 - y02) / 36.0;
                                e.Graphics.DrawString("X" + bmk1.ToString("#0.##") + "通り", drawFont1, drawBrush1, 90, 108 + (pp * 20) + 984);
                                e.Graphics.DrawString("Y" + bmk2.ToString("#0.##") + "--" + bmk3.ToString("#0.##"), drawFont1, drawBrush1, 162, 108 + (pp * 20) + 984);
                                if (Kisohan.c[pp, 7] > 0)
                                {
                                    NL = Kisohan.c[pp, 7] / 100.0;
                                    e.Graphics.DrawString(NL.ToString(), drawFont1, drawBrush1, 234, 108 + (pp * 20) + 984);
                                }
                                if (Kisohan.c[pp, 11] > 0)
                                {
                                    NWF = Kisohan.c[pp, 11] / 100.0;
                                    e.Graphics.DrawString("(" + NWF.ToString("0.#0") + ")", drawFont1, drawBrush1, 306, 108 + (pp * 20) + 984);
                                }
                            }
                        }
                    }
                }
            }

            // New pens and brushes are made on every paint, so they are released here rather than
            // left to build up over repaints.
            pen0.Dispose();
            pen1.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            drawBrush1.Dispose();
            drawBrush2.Dispose();
            drawBrush3.Dispose();
            drawBrush4.Dispose();
        }
    }
}
