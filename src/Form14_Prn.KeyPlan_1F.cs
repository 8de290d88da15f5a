//
// Source file F34_Khon.cs (parent namespace: dranevel)
// 杢基礎v137
// Assemblies: mscorlib, System.Windows.Forms, System, System.Drawing
//

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Microsoft.Win32;

namespace dranevel {
/// <summary>
/// Class Form14_Prn
/// </summary>
public partial class Form14_Prn : System.Windows.Forms.Form {

    /// <summary>
    /// Method printDocument4_PrintPage (signature: void printDocument4_PrintPage(System.Object, System.Drawing.Printing.PrintPageEventArgs))
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void printDocument4_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e) {
        // Called once per printed page, this handler uses the form field P_1 as a page counter
        // that persists across calls. It draws the first-floor key plan only when P_1 is 4 and
        // checkBox4 is ticked. With the box cleared, P_1 is advanced past 4 here, so the drawing
        // block below is skipped and this page is left blank.
        if (P_1 == 4 && !checkBox4.Checked) {
            P_1++;
        }

        // The whole plan is drawn inside this block. Every figure below uses e.Graphics from this
        // single PrintPageEventArgs, so all of it lands on the same physical page.
        if (P_1 == 4 && checkBox4.Checked) {
            // Pens keep their colour and width per role. The dotted pen draws the grid, navy pens
            // draw outer-wall items and purple pens draw partition items. The 5-wide pens are for
            // walls and the thinner ones for openings.
            System.Drawing.Pen penkaiko1 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            penkaiko1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            System.Drawing.Pen pen_souto = new System.Drawing.Pen(System.Drawing.Color.Navy, 3);
            System.Drawing.Pen penmado_2 = new System.Drawing.Pen(System.Drawing.Color.Purple, 2);
            System.Drawing.Pen pengaiheki = new System.Drawing.Pen(System.Drawing.Color.Navy, 5);
            System.Drawing.Pen pennaiheki = new System.Drawing.Pen(System.Drawing.Color.Purple, 5);
            // All four fonts share one face and differ only in point size: 9 for the title text, 7
            // for labels, 11 for the heading and 6 for the small wall and room tags.
            System.Drawing.Font gu = new System.Drawing.Font("MS Pゴシック", 9);
            System.Drawing.Font gu1 = new System.Drawing.Font("MS Pゴシック", 7);
            System.Drawing.Font gu2 = new System.Drawing.Font("MS Pゴシック", 11);
            System.Drawing.Font gu3 = new System.Drawing.Font("MS Pゴシック", 6);
            System.Drawing.SolidBrush kuro = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.SolidBrush aka = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.SolidBrush shiro = new System.Drawing.SolidBrush(System.Drawing.Color.White);
            System.Drawing.SolidBrush shiro1 = new System.Drawing.SolidBrush(System.Drawing.Color.White);
            // An and Bn are layout spacings for the header row. The heading sits at y = 2 * 18 =
            // 36, and the page tag sits at x = 17 * 40 = 680.
            int An = 18;
            int Bn = 40;
            int mado_z = 0;
            var zaito_x = 0;
            // The top line shows the plan name from F1.Ippan[3] and the current local time.
            // DateTime.ToString uses the current culture, so the time format follows the machine
            // that prints.
            e.Graphics.DrawString("dranevel", gu1, kuro, 40, 0);
            e.Graphics.DrawString("計画名:" + F1.Ippan[3], gu1, kuro, 100, 0);
            var no = DateTime.Now;
            e.Graphics.DrawString(no.ToString(), gu1, kuro, 240, 0);
            e.Graphics.DrawString("1階キープラン", gu2, kuro, 100, 2 * An);
            e.Graphics.DrawString("（計画名　　" + F1.Ippan[3] + "　　　）", gu, kuro, 230, 2 * An);
            e.Graphics.DrawString("（ 　4-1　 )", gu, kuro, 17 * Bn, 2 * An);
            // Draws 28 horizontal dotted lines at y = 96 + 24*A, from y 96 to 744. These are the
            // grid rows that the coordinate mapping below lands on.
            for (int A = 0; A <= 27; A++) {
                e.Graphics.DrawLine(penkaiko1, 92, 96 + 24 * A, 552, 96 + 24 * A);
            }

            // Draws 20 vertical dotted lines at x = 96 + 24*A, from x 96 to 552, spanning the full
            // grid height of 92 to 744.
            for (int A = 0; A <= 19; A++) {
                e.Graphics.DrawLine(penkaiko1, 96 + 24 * A, 92, 96 + 24 * A, 744);
            }

            // Column labels X0 to X19 go along the top. Each one is offset 6 units left of its
            // grid line.
            for (int A = 0; A <= 19; A++) {
                e.Graphics.DrawString("X" + A.ToString(), gu1, kuro, 90 + 24 * A, 80);
            }

            // Row labels count upward from the bottom. Y0 is at y 738, just above the bottom line
            // at 744, and Y27 is at 738 - 27*24 = 90.
            for (int A = 0; A <= 27; A++) {
                e.Graphics.DrawString("Y" + A.ToString(), gu1, kuro, 68, 738 - A * 24);
            }

            // Openings along the X direction, drawn as horizontal segments. Rows 1 to coun of ichi
            // are read, so ichi must have at least coun + 1 rows. Columns 1 to 4 are the two end
            // points and column 5 is the opening kind.
            for (int A = 1; A <= x1F_Kaiko.coun; A++) {
                x001 = x1F_Kaiko.ichi[A, 1];
                y001 = x1F_Kaiko.ichi[A, 2];
                x002 = x1F_Kaiko.ichi[A, 3];
                y002 = x1F_Kaiko.ichi[A, 4];
                mado_z = x1F_Kaiko.ichi[A, 5];
                // Maps source coordinates to page coordinates by scaling about 2/3 and rounding
                // half up. X is measured from 72 and shifted to 96, and Y is measured from 1008
                // and flipped under 744. For example, x001 = 108 gives floor(36*0.667 + 0.5) + 96
                // = 120, which is one grid step. y001 = 972 gives 744 - 24 = 720.
                x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 96;
                y01 = 744 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));
                x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 96;
                y02 = 744 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));
                // Kinds 1 to 4 draw the segment, shortened by 3 at each end, plus tick marks
                // across its midpoint. Kind 1 gets two ticks, at x03 - 2 and x03 + 3, each
                // reaching 4 units above and below the line. Any kind outside 1 to 6 draws
                // nothing.
                if (mado_z == 1) {
                    e.Graphics.DrawLine(pen_souto, x01 + 3, y01, x02 - 3, y02);
                    // Both branches give the integer midpoint of x01 and x02 and differ only in
                    // which end the truncation favours. For example, x01 = 96 and x02 = 145 give
                    // x03 = 120.
                    if (x02 > x01) {
                        x03 = x01 + (x02 - x01) / 2;
                    }
                    else {
                        x03 = x02 + (x01 - x02) / 2;
                    }

                    e.Graphics.DrawLine(pen_souto, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                    e.Graphics.DrawLine(pen_souto, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                }

                // Kind 2 is the navy segment with a single centre tick instead of two.
                if (mado_z == 2) {
                    e.Graphics.DrawLine(pen_souto, x01 + 3, y01, x02 - 3, y02);
                    if (x02 > x01) {
                        x03 = x01 + (x02 - x01) / 2;
                    }
                    else {
                        x03 = x02 + (x01 - x02) / 2;
                    }

                    e.Graphics.DrawLine(pen_souto, x03, y01 + 4, x03, y02 - 4);
                }

                // Kinds 3 and 4 repeat kinds 1 and 2 with the purple 2-wide pen in place of the
                // navy 3-wide one.
                if (mado_z == 3) {
                    e.Graphics.DrawLine(penmado_2, x01 + 3, y01, x02 - 3, y02);
                    if (x02 > x01) {
                        x03 = x01 + (x02 - x01) / 2;
                    }
                    else {
                        x03 = x02 + (x01 - x02) / 2;
                    }

                    e.Graphics.DrawLine(penmado_2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
                    e.Graphics.DrawLine(penmado_2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
                }

                if (mado_z == 4) {
                    e.Graphics.DrawLine(penmado_2, x01 + 3, y01, x02 - 3, y02);
                    if (x02 > x01) {
                        x03 = x01 + (x02 - x01) / 2;
                    }
                    else {
                        x03 = x02 + (x01 - x02) / 2;
                    }

                    e.Graphics.DrawLine(penmado_2, x03, y01 + 4, x03, y02 - 4);
                }

                // Kinds 5 and 6 draw only the shortened segment, with no tick, in navy and purple
                // respectively.
                if (mado_z == 5) {
                    e.Graphics.DrawLine(pen_souto, x01 + 3, y01, x02 - 3, y02);
                }

                if (mado_z == 6) {
                    e.Graphics.DrawLine(penmado_2, x01 + 3, y01, x02 - 3, y02);
                }
            }

            // Openings along the Y direction use the same table layout and kind codes as the X
            // pass. Here the segment is vertical, so it is shortened by 3 at the top and bottom,
            // and the ticks are short horizontal strokes 8 wide.
            for (int A = 1; A <= y1F_Kaiko.coun; A++) {
                x001 = y1F_Kaiko.ichi[A, 1];
                y001 = y1F_Kaiko.ichi[A, 2];
                x002 = y1F_Kaiko.ichi[A, 3];
                y002 = y1F_Kaiko.ichi[A, 4];
                mado_z = y1F_Kaiko.ichi[A, 5];
                x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 96;
                y01 = 744 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));
                x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 96;
                y02 = 744 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));
                if (mado_z == 1) {
                    e.Graphics.DrawLine(pen_souto, x01, y01 - 3, x02, y02 + 3);
                    // The test compares x values, but either branch still yields the midpoint of
                    // y01 and y02. This is the height at which the horizontal ticks are placed.
                    if (x02 > x01) {
                        y03 = y01 + (y02 - y01) / 2;
                    }
                    else {
                        y03 = y02 + (y01 - y02) / 2;
                    }

                    // The two ticks sit at y03 - 2 and y03 + 3, mirroring the vertical tick
                    // spacing of the X pass.
                    e.Graphics.DrawLine(pen_souto, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                    e.Graphics.DrawLine(pen_souto, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                }

                if (mado_z == 2) {
                    e.Graphics.DrawLine(pen_souto, x01, y01 - 3, x02, y02 + 3);
                    if (x02 > x01) {
                        y03 = y01 + (y02 - y01) / 2;
                    }
                    else {
                        y03 = y02 + (y01 - y02) / 2;
                    }

                    e.Graphics.DrawLine(pen_souto, x01 - 4, y03, x01 + 4, y03);
                }

                if (mado_z == 3) {
                    e.Graphics.DrawLine(penmado_2, x01, y01 - 3, x02, y02 + 3);
                    if (x02 > x01) {
                        y03 = y01 + (y02 - y01) / 2;
                    }
                    else {
                        y03 = y02 + (y01 - y02) / 2;
                    }

                    e.Graphics.DrawLine(penmado_2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
                    e.Graphics.DrawLine(penmado_2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
                }

                if (mado_z == 4) {
                    e.Graphics.DrawLine(penmado_2, x01, y01 - 3, x02, y02 + 3);
                    if (x02 > x01) {
                        y03 = y01 + (y02 - y01) / 2;
                    }
                    else {
                        y03 = y02 + (y01 - y02) / 2;
                    }

                    e.Graphics.DrawLine(penmado_2, x01 - 4, y03, x01 + 4, y03);
                }

                if (mado_z == 5) {
                    e.Graphics.DrawLine(pen_souto, x01, y01 - 3, x02, y02 + 3);
                }

                if (mado_z == 6) {
                    e.Graphics.DrawLine(penmado_2, x01, y01 - 3, x02, y02 + 3);
                }
            }

            // Walls along the X direction. Column 5 holds a specification number. Numbers 1 and 2
            // use the 5-wide navy pen and 3 and 4 the 5-wide purple pen, and any other value draws
            // nothing for that row.
            for (int A = 1; A <= x1F_Kabe.coun; A++) {
                x001 = x1F_Kabe.ichi[A, 1];
                y001 = x1F_Kabe.ichi[A, 2];
                x002 = x1F_Kabe.ichi[A, 3];
                y002 = x1F_Kabe.ichi[A, 4];
                zaito_x = x1F_Kabe.ichi[A, 5];
                x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 96;
                y01 = 744 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));
                x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 96;
                y02 = 744 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));
                if (zaito_x == 1 || zaito_x == 2) {
                    e.Graphics.DrawLine(pengaiheki, x01 + 3, y01, x02 - 3, y02);
                    // A 12×12 white square is filled just below the wall start so that the "(n)"
                    // tag drawn over it stays legible against the grid and wall lines. The fill
                    // must precede the string or it would cover the tag.
                    e.Graphics.FillRectangle(shiro, x01 + 8, y01 + 4, 12, 12);
                    e.Graphics.DrawString("(" + zaito_x.ToString() + ")", gu3, kuro, x01 + 6, y01 + 2);
                }

                if (zaito_x == 3 || zaito_x == 4) {
                    e.Graphics.DrawLine(pennaiheki, x01 + 3, y01, x02 - 3, y02);
                    e.Graphics.FillRectangle(shiro, x01 + 8, y01 + 4, 12, 12);
                    e.Graphics.DrawString("(" + zaito_x.ToString() + ")", gu3, kuro, x01 + 6, y01 + 2);
                }
            }

            // Walls along the Y direction use the same codes as the X pass. The tag backing is
            // placed 18 units above the start point instead of below it.
            for (int A = 1; A <= y1F_Kabe.coun; A++) {
                x001 = y1F_Kabe.ichi[A, 1];
                y001 = y1F_Kabe.ichi[A, 2];
                x002 = y1F_Kabe.ichi[A, 3];
                y002 = y1F_Kabe.ichi[A, 4];
                zaito_x = y1F_Kabe.ichi[A, 5];
                x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 96;
                y01 = 744 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));
                x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 96;
                y02 = 744 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));
                if (zaito_x == 1 || zaito_x == 2) {
                    e.Graphics.DrawLine(pengaiheki, x01, y01 - 3, x02, y02 + 3);
                    // For specification numbers 1 and 2 the text is drawn at y01 - 18, flush with
                    // the square. For 3 and 4 it is drawn at y01 - 16, two units lower.
                    e.Graphics.FillRectangle(shiro, x01 + 2, y01 - 18, 12, 12);
                    e.Graphics.DrawString("(" + zaito_x.ToString() + ")", gu3, kuro, x01 + 2, y01 - 18);
                }

                if (zaito_x == 3 || zaito_x == 4) {
                    e.Graphics.DrawLine(pennaiheki, x01, y01 - 3, x02, y02 + 3);
                    e.Graphics.FillRectangle(shiro, x01 + 2, y01 - 18, 12, 12);
                    e.Graphics.DrawString("(" + zaito_x.ToString() + ")", gu3, kuro, x01 + 2, y01 - 16);
                }
            }

            // Columns use the magenta pen. Column 3 of each row is a kind code: 1 draws a 7×7
            // square centred on the point, and 2 adds an 18-wide circle around that square. Other
            // codes draw nothing.
            var Kai = 0;
            var penhasira = new System.Drawing.Pen(System.Drawing.Color.Magenta, 2);
            if (F1_Hashira.coun > 0) {
                for (int A = 1; A <= F1_Hashira.coun; A++) {
                    x001 = F1_Hashira.ichi[A, 1];
                    y001 = F1_Hashira.ichi[A, 2];
                    Kai = F1_Hashira.ichi[A, 3];
                    // Only x01 and y01 are used for a column mark. x02 and y02 come from x002 and
                    // y002 left over from the previous wall pass and are not drawn with.
                    x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 96;
                    y01 = 744 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));
                    x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 96;
                    y02 = 744 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));
                    if (Kai == 1) {
                        e.Graphics.DrawRectangle(penhasira, x01 - 3, y01 - 3, 7, 7);
                    }

                    if (Kai == 2) {
                        e.Graphics.DrawRectangle(penhasira, x01 - 3, y01 - 3, 7, 7);
                        e.Graphics.DrawEllipse(penhasira, x01 - 9, y01 - 9, 18, 18);
                    }
                }
            }

            // Room labels are stored as strings, and int.Parse throws FormatException on a
            // coordinate that is not an integer, which aborts the page. The label text in column 3
            // is drawn with its top-left corner at the mapped point.
            var han = "";
            for (int A = 1; A <= F1_Room.coun; A++) {
                x001 = int.Parse(F1_Room.ichi[A, 1]);
                y001 = int.Parse(F1_Room.ichi[A, 2]);
                han = F1_Room.ichi[A, 3];
                x01 = (int)(Math.Floor((x001 - 72) * 0.667 + 0.5)) + 96;
                y01 = 744 - (int)(Math.Floor((1008 - y001) * 0.667 + 0.5));
                x02 = (int)(Math.Floor((x002 - 72) * 0.667 + 0.5)) + 96;
                y02 = 744 - (int)(Math.Floor((1008 - y002) * 0.667 + 0.5));
                e.Graphics.DrawString(han, gu3, kuro, x01, y01);
            }

            // The legend block starts at y 792, below the grid, with one row every 24 units. Each
            // row draws a sample stroke from x 96 to 132 and its caption at x 156. The captions
            // are 8 units above the stroke so that the text centres beside it.
            e.Graphics.DrawString("凡例", gu1, kuro, 96, 792);
            // The first two rows show the outer and partition wall pens with sample specification
            // tags (1) and (3), matching the tag style of the wall passes.
            e.Graphics.DrawLine(pengaiheki, 96, 816, 132, 816);
            e.Graphics.DrawString("(1)", gu3, kuro, 108, 818);
            e.Graphics.DrawString("外周壁を示す。（）内数字は仕様番号", gu1, kuro, 156, 808);
            e.Graphics.DrawLine(pennaiheki, 96, 840, 132, 840);
            e.Graphics.DrawString("(3)", gu3, kuro, 108, 842);
            e.Graphics.DrawString("間仕切壁を示す。（）内数字は仕様番号", gu1, kuro, 156, 832);
            // The next rows rebuild each opening kind with the same midpoint-and-tick steps as the
            // plan loops. In order they show kinds 1, 2 and 5 in navy, then 3, 4 and 6 in purple.
            x01 = 96;
            x02 = 132;
            y01 = 864;
            y02 = 864;
            e.Graphics.DrawLine(pen_souto, x01, y01, x02, y02);
            if (x02 > x01) {
                x03 = x01 + (x02 - x01) / 2;
            }
            else {
                x03 = x02 + (x01 - x02) / 2;
            }

            e.Graphics.DrawLine(pen_souto, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
            e.Graphics.DrawLine(pen_souto, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
            e.Graphics.DrawString("掃出し開口を示す。（外壁）", gu1, kuro, 156, 856);
            x01 = 96;
            x02 = 132;
            y01 = 888;
            y02 = 888;
            e.Graphics.DrawLine(pen_souto, x01, y01, x02, y02);
            if (x02 > x01) {
                x03 = x01 + (x02 - x01) / 2;
            }
            else {
                x03 = x02 + (x01 - x02) / 2;
            }

            e.Graphics.DrawLine(pen_souto, x03, y01 + 4, x03, y02 - 4);
            e.Graphics.DrawString("マド型開口を示す。（外壁）", gu1, kuro, 156, 880);
            x01 = 96;
            x02 = 132;
            y01 = 912;
            y02 = 912;
            e.Graphics.DrawLine(pen_souto, x01, y01, x02, y02);
            if (x02 > x01) {
                x03 = x01 + (x02 - x01) / 2;
            }
            else {
                x03 = x02 + (x01 - x02) / 2;
            }

            // This row and the one at y 984 draw only the line after computing the midpoint,
            // matching kinds 5 and 6, which have no ticks.
            e.Graphics.DrawString("全開口を示す。（外壁）", gu1, kuro, 156, 904);
            x01 = 96;
            x02 = 132;
            y01 = 936;
            y02 = 936;
            e.Graphics.DrawLine(penmado_2, x01, y01, x02, y02);
            if (x02 > x01) {
                x03 = x01 + (x02 - x01) / 2;
            }
            else {
                x03 = x02 + (x01 - x02) / 2;
            }

            e.Graphics.DrawLine(penmado_2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
            e.Graphics.DrawLine(penmado_2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
            e.Graphics.DrawString("掃出し開口を示す。（内壁）", gu1, kuro, 156, 928);
            x01 = 96;
            x02 = 132;
            y01 = 960;
            y02 = 960;
            e.Graphics.DrawLine(penmado_2, x01, y01, x02, y02);
            if (x02 > x01) {
                x03 = x01 + (x02 - x01) / 2;
            }
            else {
                x03 = x02 + (x01 - x02) / 2;
            }

            e.Graphics.DrawLine(penmado_2, x03, y01 + 4, x03, y02 - 4);
            e.Graphics.DrawString("マド型開口を示す。（内壁）", gu1, kuro, 156, 952);
            x01 = 96;
            x02 = 132;
            y01 = 984;
            y02 = 984;
            e.Graphics.DrawLine(penmado_2, x01, y01, x02, y02);
            if (x02 > x01) {
                x03 = x01 + (x02 - x01) / 2;
            }
            else {
                x03 = x02 + (x01 - x02) / 2;
            }

            e.Graphics.DrawString("全開口を示す。（内壁）", gu1, kuro, 156, 976);
            x01 = 108;
            x02 = 132;
            y01 = 1008;
            y02 = 1008;
            // The last two rows show the column marks for kinds 1 and 2. The legend circle is 17
            // wide with its corner at -8, so it is one unit smaller than the 18-wide circle in the
            // plan.
            e.Graphics.DrawRectangle(penhasira, x01 - 3, y01 - 3, 7, 7);
            e.Graphics.DrawString("管柱を示す。", gu1, kuro, 156, 1000);
            x01 = 108;
            x02 = 132;
            y01 = 1032;
            y02 = 1032;
            e.Graphics.DrawRectangle(penhasira, x01 - 3, y01 - 3, 7, 7);
            e.Graphics.DrawEllipse(penhasira, x01 - 8, y01 - 8, 17, 17);
            e.Graphics.DrawString("通柱を示す。", gu1, kuro, 156, 1024);
        }

        // P_1 advances after every call, drawn or not, so the next PrintPage call sees the
        // following page number.
        P_1++;
        // Printing stops after the call that moves P_1 from 4 to 5. In every other case
        // HasMorePages keeps whatever value it already has for this page.
        if (P_1 == 5) {
            e.HasMorePages = false;
        }
    }

}

} // End of namespace dranevel
