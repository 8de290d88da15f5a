/*
 * Handles mouse movement over pictureBox1 in one of two ways, chosen by drawFlag. When no line is
 * being drawn, in the mode selected by radioButton52 and radioButton1, it tests the cursor
 * position against the stored horizontal and vertical beams in xGL_YukaBeam and yGL_YukaBeam,
 * copies a hit beam's data into HariData and refreshes the picture box. While drawing, it redraws
 * a rubber line or rubber rectangle from pt_1 to the cursor, keeping the last end point in pt_2.
 * Flag.Hyouji_B chooses the s100 or s200 coordinate conversion in both paths.
 */
using System.Windows.Forms;

namespace dranevel {
    public partial class Form5_Kiso_1 : Form {

        /// <summary>
        /// マウスボタンを動かす
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ////////////////////////////////////////////////////////
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e) {

            if (!drawFlag) {   // 線を引いていない時
                // Reset on every move, so HariData.onof stays 1 only if this move lands on a beam.
                HariData.onof = 0;

                if (radioButton52.Checked) {  // 一括表示
                    if (radioButton1.Checked) {
                        // Refreshes once before scanning, then again after each hit so the redraw
                        // can use the HariData just stored.
                        pictureBox1.Refresh();    // PictureBoxのクリア

                        // Entries run from index 1 to coun inclusive. Columns 1 to 4 hold the end
                        // points, and columns 6 and 7 are copied on a hit.
                        for (int j = 1; j <= xGL_YukaBeam.coun; j++) {
                            x01 = xGL_YukaBeam.ichi[j, 1];
                            y01 = xGL_YukaBeam.ichi[j, 2];
                            x02 = xGL_YukaBeam.ichi[j, 3];
                            y02 = xGL_YukaBeam.ichi[j, 4];

                            if (Flag.Hyouji_B == 100) {
                                p.x1 = s100.x(e.X);  // 座標変換
                                p.y1 = s100.y(e.Y);  // 座標変換
                                // Y must equal the beam's row exactly, and x01 to x02 is
                                // inclusive. A segment stored with x01 greater than x02 can never
                                // match.
                                if (p.x1 >= x01 && p.x1 <= x02 && p.y1 == y01) {  // 図面範囲内で
                                    HariData.onof = 1;
                                    HariData.x = x01;
                                    HariData.y = y01;
                                    HariData.Tekkin = xGL_YukaBeam.ichi[j, 6];
                                    HariData.Strap = xGL_YukaBeam.ichi[j, 7];
                                    pictureBox1.Refresh();    // PictureBoxのクリア
                                }
                            }

                            if (Flag.Hyouji_B == 200) {
                                p.x1 = s200.x(e.X);
                                p.y1 = s200.y(e.Y);
                                // At scale 200 the stored coordinates are doubled before the test.
                                // For example, a beam from 10 to 30 at y 5 becomes 20 to 60 at y
                                // 10, and these doubled values go into HariData.
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                x02 = x02 * 2;
                                y02 = y02 * 2;
                                if (p.x1 >= x01 && p.x1 <= x02 && p.y1 == y01) {
                                    HariData.onof = 1;
                                    HariData.x = x01;
                                    HariData.y = y01;
                                    HariData.Tekkin = xGL_YukaBeam.ichi[j, 6];
                                    HariData.Strap = xGL_YukaBeam.ichi[j, 7];
                                    pictureBox1.Refresh();    // PictureBoxのクリア
                                }
                            }

                        }


                        // For vertical beams the test needs y01 at or above y02 and an exact match
                        // on x. HariData.y takes y02, the lower end, unlike the horizontal case,
                        // which stores y01.
                        for (int j = 1; j <= yGL_YukaBeam.coun; j++) {
                            x01 = yGL_YukaBeam.ichi[j, 1];
                            y01 = yGL_YukaBeam.ichi[j, 2];
                            x02 = yGL_YukaBeam.ichi[j, 3];
                            y02 = yGL_YukaBeam.ichi[j, 4];

                            if (Flag.Hyouji_B == 100) {
                                p.x1 = s100.x(e.X);  // 座標変換
                                p.y1 = s100.y(e.Y);  // 座標変換
                                if (p.y1 <= y01 && p.y1 >= y02 && p.x1 == x01) {  // 図面範囲内で
                                    HariData.onof = 1;
                                    HariData.x = x01;
                                    HariData.y = y02;
                                    HariData.Tekkin = yGL_YukaBeam.ichi[j, 6];
                                    HariData.Strap = yGL_YukaBeam.ichi[j, 7];
                                    pictureBox1.Refresh();    // PictureBoxのクリア
                                }
                            }
                            if (Flag.Hyouji_B == 200) {
                                // The stored values are doubled here before the cursor conversion
                                // rather than after it. The two steps are independent, so the
                                // result is the same as in the horizontal loop.
                                x01 = x01 * 2;
                                y01 = y01 * 2;
                                x02 = x02 * 2;
                                y02 = y02 * 2;
                                p.x1 = s200.x(e.X);
                                p.y1 = s200.y(e.Y);
                                if (p.y1 <= y01 && p.y1 >= y02 && p.x1 == x01) {
                                    HariData.onof = 1;
                                    HariData.x = x01;
                                    HariData.y = y02;
                                    HariData.Tekkin = yGL_YukaBeam.ichi[j, 6];
                                    HariData.Strap = yGL_YukaBeam.ichi[j, 7];
                                    pictureBox1.Refresh();
                                }
                            }
                        }

                    }
                }

            } else {    // 線を引く時　－－－－－－－－－－－－－

                if (radioButton21.Checked || radioButton22.Checked || radioButton1.Checked) {

                    // A pt_2.X of -1 means no end point has been drawn yet, so the erase call is
                    // skipped on the first move.
                    if (pt_2.X != -1) {
                        DrawRubberLine_1(pt_1, pt_2);             // ラバーラインの消去 
                    }
                    // If Hyouji_B is neither 100 nor 200, pt_2 keeps its old value and the line is
                    // drawn at the same points again.
                    if (Flag.Hyouji_B == 100) {
                        pt_2.X = s100.x(e.X);
                        pt_2.Y = s100.y(e.Y);
                    }
                    if (Flag.Hyouji_B == 200) {
                        pt_2.X = s200.x(e.X);
                        pt_2.Y = s200.y(e.Y);
                    }
                    DrawRubberLine_1(pt_1, pt_2);             // ラバーラインの描画

                }

                // Repeats the same erase, convert and draw steps for the radioButton4 mode.
                if (radioButton4.Checked) {  // ラインを引く　一点鎖線
                    if (pt_2.X != -1) {
                        DrawRubberLine_1(pt_1, pt_2);             // ラバーラインの消去 
                    }
                    if (Flag.Hyouji_B == 100) {
                        pt_2.X = s100.x(e.X);
                        pt_2.Y = s100.y(e.Y);
                    }
                    if (Flag.Hyouji_B == 200) {
                        pt_2.X = s200.x(e.X);
                        pt_2.Y = s200.y(e.Y);
                    }
                    DrawRubberLine_1(pt_1, pt_2);             // ラバーラインの描画

                }

                // Same sequence, but with DrawRubberRect_1, so pt_1 and pt_2 act as opposite
                // corners of a rectangle.
                if (radioButton5.Checked) {  // 敷地の描画
                    if (pt_2.X != -1) {
                        DrawRubberRect_1(pt_1, pt_2);             // ラバーラインの消去 
                    }
                    if (Flag.Hyouji_B == 100) {
                        pt_2.X = s100.x(e.X);
                        pt_2.Y = s100.y(e.Y);
                    }
                    if (Flag.Hyouji_B == 200) {
                        pt_2.X = s200.x(e.X);
                        pt_2.Y = s200.y(e.Y);
                    }

                    // Leaves pt_2 at the drawn point, so the next move can call DrawRubberRect_1
                    // with it first.
                    DrawRubberRect_1(pt_1, pt_2);             // ラバーラインの描画

                }

            }
        }


    }
}
