/*
 * Paints a plan sheet into pictureBox4 at one of two scales chosen by Flag.Hyouji_B: 100 uses
 * 36-pixel grid cells and 200 uses 72-pixel cells, and any other value draws nothing. The handler
 * first sizes the picture box and draws the numbered grid. It then draws layers in a fixed order:
 * x- and y-direction segments from x1F_Kaiko/y1F_Kaiko and x1F_Kabe/y1F_Kabe, point boxes from
 * F1_Hashira, rectangles from F1_Yane in two passes, and shapes from x1F_Tsuma/y1F_Tsuma. Every
 * list is read from index 1 through coun of its ichi array, in base-scale pixels that are doubled
 * at scale 200. Later layers paint over earlier ones.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form2_Plan : Form
    {
        private Point pt_1;
        private Point pt_2;

        /// <summary>
        /// Controls placed on the form. Of these, this handler only uses pictureBox4, which it
        /// resizes and paints.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage2;
        private TabPage tabPage1;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Panel panel2;
        private PictureBox pictureBox2;
        private GroupBox groupBox1;
        private RadioButton radioButton200;
        private RadioButton radioButton100;
        private ListBox listBox1;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private ListBox listBox3;
        private ListBox listBox2;
        private RadioButton radioButton7;
        private TabPage tabPage3;
        private ListBox listBox4;
        private Panel panel3;
        private PictureBox pictureBox3;
        private TabPage tabPage4;
        private Panel panel4;
        private PictureBox pictureBox4;
        private RadioButton radioButton5;
        private ListBox listBox5;
        private ListBox listBox6;
        private RadioButton radioButton6;
        private TabPage tabPage5;
        private Panel panel5;
        private PictureBox pictureBox5;
        private ListBox listBox7;
        private RadioButton radioButton4;
        private RadioButton radioButton8;
        private RadioButton radioButton201;
        private RadioButton radioButton101;

        /// <summary>
        /// Paint handler for pictureBox4. It runs from top to bottom with no early exit, and the
        /// drawing order sets which layer ends up on top. It reads the shared lists and
        /// Flag.Hyouji_B, and writes the members x03, y03 and Muki.
        /// </summary>
        private void pictureBox4_Paint(object sender, PaintEventArgs e)
        {
            // Blue pen for grid lines, the dot grid and the edge stubs at both scales. It is
            // disposed as soon as the grid is finished.
            Pen myPen = new Pen(Color.Blue);

            Pen myPen1 = new Pen(Color.Black);

            // Font and brush used only for the note text that is drawn below the grid at scale
            // 100.
            Font myFont = new Font("MS Pゴシック", 9);

            SolidBrush myBrush = new SolidBrush(Color.Black);
            // 格子を描く
            if (Flag.Hyouji_B == 100)
            {
                // Sizes the box to 27 cell rows plus 5 cells of margin and 19 cell columns plus 4
                // cells of margin: 972+180 = 1152 high and 684+144 = 828 wide.
                pictureBox4.Height = 27 * 36 + 36 * 5;
                pictureBox4.Width = 19 * 36 + 36 * 4;

                // 28 horizontal lines at y = 36, 72, ... 1008, each running from x = 72 to x =
                // 756.
                for (int k = 0; k <= 27; k++)
                {
                    e.Graphics.DrawLine(myPen, 36 * 2, 36 + 36 * k, 36 * 21, 36 + 36 * k);
                }

                // 20 vertical lines at x = 72, 108, ... 756, each running from y = 36 to y = 1008,
                // so the grid spans 19 by 27 cells.
                for (int i = 0; i <= 19; i++)
                {
                    e.Graphics.DrawLine(myPen, 36 * 2 + 36 * i, 36, 36 * 2 + 36 * i, 36 + 36 * 27);
                }

                // Fine dot grid at a 9-pixel pitch, a quarter of a cell. Each dot is a 3-pixel
                // plus sign made of two short lines. The dots cover x from 36 to 756 and y from 36
                // to 1044, so they begin one cell left of the first vertical grid line.
                for (int k = 0; k <= 80; k++)
                {
                    for (int i = 4; i <= 116; i++)
                    {
                        e.Graphics.DrawLine(myPen, 36 + 9 * k - 1, 9 * i, 36 + 9 * k + 1, 9 * i);
                        e.Graphics.DrawLine(myPen, 36 + 9 * k, 9 * i - 1, 36 + 9 * k, 9 * i + 1);
                    }
                }
                using (Font f = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    // X番号
                    for (int i = 0; i <= 19; i++)
                    {

                        // Each X label sits 12 px left of its grid line, so X0 is at x = 60. Its
                        // row is y = 624 minus Draw_y, so the labels move up as Draw_y grows.
                        Point p = new Point((2 * 36) - 12 + 36 * i, 36 * 17 + 12 - Draw_y);
                        TextRenderer.DrawText(e.Graphics, "X" + i.ToString(), f, p,
                              Color.Blue);
                    }

                    // Y番号
                    for (int k = 0; k <= 27; k++)
                    {

                        // k = 0 gives y = 996, just above the bottom grid line at 1008, and k = 27
                        // gives y = 24. Y numbers therefore rise from the bottom of the grid. The
                        // column is x = 771 minus Draw_x.
                        Point p = new Point(36 * 21 + 15 - Draw_x, 36 * 27 + 24 - 36 * k);
                        TextRenderer.DrawText(e.Graphics, "Y" + k.ToString(), f, p,
                              Color.Blue);
                    }

                    for (int i = 0; i <= 19; i++)
                    {
                        // 9-pixel stubs reaching up from the top grid edge (y = 36) to y = 27, one
                        // for each vertical line.
                        e.Graphics.DrawLine(myPen, 36 * 2 + 36 * i, 36, 36 * 2 + 36 * i, 27);
                    }

                    for (int k = 0; k <= 27; k++)
                    {
                        // 12-pixel stubs reaching out from the right grid edge (x = 756) to x =
                        // 768, one for each horizontal line.
                        e.Graphics.DrawLine(myPen, 36 + 36 * 20, 36 + 36 * k, 36 * 21 + 12, 36 + 36 * k);
                    }
                }
                // 注、主要な方形から入力しましょう。
                e.Graphics.DrawString("注）主要な床矩形から入力します。", myFont, myBrush, 36 * 2, 36 * 30);
            }

            if (Flag.Hyouji_B == 200)
            {
                // At double scale the box becomes 1944+360 = 2304 high and 1368+612 = 1980 wide.
                pictureBox4.Height = 27 * 72 + 72 * 5;
                pictureBox4.Width = 19 * 72 + 36 * 17;

                for (int k = 0; k <= 27; k++)
                {
                    // 28 horizontal lines at y = 72 + 72k, each running from x = 144 to x = 1512.
                    e.Graphics.DrawLine(myPen, 36 * 4, 36 * 2 + 36 * 2 * k, 36 * 42, 36 * 2 + 36 * 2 * k);
                }

                for (int i = 0; i <= 19; i++)
                {
                    // 20 vertical lines at x = 144 + 72i, each running from y = 72 to y = 2016.
                    e.Graphics.DrawLine(myPen, 36 * 4 + 36 * 2 * i, 36 * 2, 36 * 4 + 36 * 2 * i, 36 * 56);
                }

                for (int k = 0; k <= 80; k++)
                {
                    for (int i = 4; i <= 116; i++)
                    {
                        // The same 81 by 113 dot pattern at an 18-pixel pitch. It covers x from 72
                        // to 1512 and y from 72 to 2088.
                        e.Graphics.DrawLine(myPen, 36 * 2 + 9 * 2 * k - 1, 9 * 2 * i, 36 * 2 + 9 * 2 * k + 1, 9 * 2 * i);
                        e.Graphics.DrawLine(myPen, 36 * 2 + 9 * 2 * k, 9 * 2 * i - 1, 36 * 2 + 9 * 2 * k, 9 * 2 * i + 1);
                    }
                }
                using (Font f = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    // X番号
                    for (int i = 0; i <= 19; i++)
                    {

                        // X labels sit 12 px left of each line, at y = 1602 minus Draw_y.
                        Point p = new Point((4 * 36) - 12 + 36 * 2 * i, 36 * 44 + 18 - Draw_y);
                        TextRenderer.DrawText(e.Graphics, "X" + i.ToString(), f, p,
                              Color.Blue);
                    }

                    // Y番号
                    for (int k = 0; k <= 27; k++)
                    {

                        // Y labels run from y = 2008 for Y0 up to y = 64 for Y27, 72 px apart.
                        // Their column, 768 minus Draw_x, uses the same base-scale numbers as the
                        // scale-100 branch and is not doubled.
                        Point p = new Point(36 * 21 + 12 - Draw_x, 36 * 2 * 27 + 64 - 36 * 2 * k);
                        TextRenderer.DrawText(e.Graphics, "Y" + k.ToString(), f, p,
                              Color.Blue);
                    }

                    for (int i = 0; i <= 19; i++)
                    {
                        // Stubs from the top edge at y = 72 up to y = 63, the same 9-pixel length
                        // as at scale 100.
                        e.Graphics.DrawLine(myPen, 36 * 4 + 36 * 2 * i, 36 * 2, 36 * 4 + 36 * 2 * i, 36 + 27);
                    }

                    for (int k = 0; k <= 27; k++)
                    {
                        e.Graphics.DrawLine(myPen, 36 * 42, 36 * 2 + 36 * 2 * k, 36 * 42 + 12, 36 * 2 + 36 * 2 * k);
                    }
                }
            }

            myPen.Dispose();

            // Scratch coordinates that every layer below reuses. Each record overwrites them
            // before they are read.
            int x1 = 0;
            int y1 = 0;
            int x2 = 0;
            int y2 = 0;

            //基礎を描く

            Pen myPen2 = new Pen(Color.Gray, 2);

            // Each record holds a segment as ichi[i,1..4] = x1, y1, x2, y2, with index 0 unused.
            // When coun is 0 the loop does not run.
            for (int i = 1; i <= x1F_Kaiko.coun; i++)
            {
                x1 = x1F_Kaiko.ichi[i, 1];
                y1 = x1F_Kaiko.ichi[i, 2];
                x2 = x1F_Kaiko.ichi[i, 3];
                y2 = x1F_Kaiko.ichi[i, 4];
                if (Flag.Hyouji_B == 100)
                {
                    // 36/12 is 3 in integer division. Each end moves inward by 3 px when x1 < x2,
                    // so a segment from 72 to 216 is drawn from 75 to 213.
                    e.Graphics.DrawLine(myPen2, x1 + 36 / 12, y1, x2 - 36 / 12, y2);
                }
                if (Flag.Hyouji_B == 200)
                {
                    // Coordinates are doubled to reach scale 200, but the inward trim is 5 px, not
                    // twice the base-scale 3 px.
                    x1 = x1 * 2;
                    y1 = y1 * 2;
                    x2 = x2 * 2;
                    y2 = y2 * 2;
                    e.Graphics.DrawLine(myPen2, x1 + 5, y1, x2 - 5, y2);
                }
            }

            for (int i = 1; i <= y1F_Kaiko.coun; i++)
            {
                x1 = y1F_Kaiko.ichi[i, 1];
                y1 = y1F_Kaiko.ichi[i, 2];
                x2 = y1F_Kaiko.ichi[i, 3];
                y2 = y1F_Kaiko.ichi[i, 4];
                if (Flag.Hyouji_B == 100)
                {
                    // y1 moves up 3 px and y2 moves down 3 px. This trims the segment when y1 lies
                    // below y2: y1 = 300 and y2 = 100 draw from 297 to 103.
                    e.Graphics.DrawLine(myPen2, x1, y1 - 36 / 12, x2, y2 + 36 / 12);
                }
                if (Flag.Hyouji_B == 200)
                {
                    x1 = x1 * 2;
                    y1 = y1 * 2;
                    x2 = x2 * 2;
                    y2 = y2 * 2;
                    e.Graphics.DrawLine(myPen2, x1, y1 - 5, x2, y2 + 5);
                }
            }

            myPen2.Dispose();

            // 壁を描く
            Pen myPen3 = new Pen(Color.Gray, 4);
            // Same geometry and trims as the segments above, but with a 4-pixel pen, and drawn
            // after them so these lines cover the thinner ones.
            for (int i = 1; i <= x1F_Kabe.coun; i++)
            {
                x1 = x1F_Kabe.ichi[i, 1];
                y1 = x1F_Kabe.ichi[i, 2];
                x2 = x1F_Kabe.ichi[i, 3];
                y2 = x1F_Kabe.ichi[i, 4];
                if (Flag.Hyouji_B == 100)
                {
                    e.Graphics.DrawLine(myPen3, x1 + 36 / 12, y1, x2 - 36 / 12, y2);
                }
                if (Flag.Hyouji_B == 200)
                {
                    x1 = x1 * 2;
                    y1 = y1 * 2;
                    x2 = x2 * 2;
                    y2 = y2 * 2;
                    e.Graphics.DrawLine(myPen3, x1 + 5, y1, x2 - 5, y2);
                }
            }

            for (int i = 1; i <= y1F_Kabe.coun; i++)
            {
                x1 = y1F_Kabe.ichi[i, 1];
                y1 = y1F_Kabe.ichi[i, 2];
                x2 = y1F_Kabe.ichi[i, 3];
                y2 = y1F_Kabe.ichi[i, 4];
                if (Flag.Hyouji_B == 100)
                {
                    e.Graphics.DrawLine(myPen3, x1, y1 - 36 / 12, x2, y2 + 36 / 12);
                }
                if (Flag.Hyouji_B == 200)
                {
                    x1 = x1 * 2;
                    y1 = y1 * 2;
                    x2 = x2 * 2;
                    y2 = y2 * 2;
                    e.Graphics.DrawLine(myPen3, x1, y1 - 5, x2, y2 + 5);
                }
            }
            myPen3.Dispose();

            //柱を描く        
            //-3～+3で7
            Pen myPen4 = new Pen(Color.Gray, 2);
            if (F1_Hashira.coun > 0)
            {
                for (int i = 1; i <= F1_Hashira.coun; i++)
                {
                    x1 = F1_Hashira.ichi[i, 1];
                    y1 = F1_Hashira.ichi[i, 2];
                    if (Flag.Hyouji_B == 100)
                    {
                        // A 7-pixel square outline starting 3 px up and left of the stored point.
                        // Only ichi[i,1] and ichi[i,2] are read for this list.
                        e.Graphics.DrawRectangle(myPen4, x1 - 36 / 12, y1 - 36 / 12, 7,
                            7);
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        x1 = x1 * 2;
                        y1 = y1 * 2;
                        // At scale 200 the point is doubled and the square grows to 8 px, starting
                        // 4 px up and left.
                        e.Graphics.DrawRectangle(myPen4, x1 - 4, y1 - 4, 8,
                            8);
                    }
                }
            }
            myPen4.Dispose();

            //床を描く        

            int ptype = 0;

            // Olive outline for rectangle types 1 to 5 and gray outline for types 6 and 7.
            Pen myPen5 = new Pen(Color.Olive, 3);
            Pen myPen6 = new Pen(Color.Gray, 3);
            // First pass over F1_Yane: it draws only records whose type code ichi[i,5] is 1 to 5.
            for (int i = 1; i <= F1_Yane.coun; i++)
            {
                x1 = F1_Yane.ichi[i, 1];
                y1 = F1_Yane.ichi[i, 2];
                x2 = F1_Yane.ichi[i, 3];
                y2 = F1_Yane.ichi[i, 4];

                ptype = F1_Yane.ichi[i, 5];

                // A new font is created and released for every record, in both passes.
                using (Font f = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    if (Flag.Hyouji_B == 100)
                    {
                        Rectangle rect = new Rectangle();
                        // These four tests take the top-left corner from any two opposite corners.
                        // For example, (100,200) and (300,50) give X = 100, Y = 50, width 200 and
                        // height 150, and the type number is drawn at (104,54). If the corners
                        // share an x or a y, no test matches and X and Y stay at 0.
                        if (x1 < x2 && y1 > y2)
                        {
                            rect.X = x1;
                            rect.Y = y2;
                        }
                        if (x1 > x2 && y1 < y2)
                        {
                            rect.X = x2;
                            rect.Y = y1;
                        }
                        if (x1 < x2 && y1 < y2)
                        {
                            rect.X = x1;
                            rect.Y = y1;
                        }
                        if (x1 > x2 && y1 > y2)
                        {
                            rect.X = x2;
                            rect.Y = y2;
                        }
                        rect.Width = Math.Abs(x1 - x2);
                        rect.Height = Math.Abs(y1 - y2);
                        Point p = new Point(rect.X + 4, rect.Y + 4);
                        // Type codes outside 1 to 5 are skipped in this pass. The fill goes down
                        // first so the outline and the number show on top of it.
                        if (ptype >= 1 && ptype <= 5)
                        {
                            e.Graphics.FillRectangle(SystemBrushes.ButtonFace, rect.X, rect.Y, rect.Width, rect.Height);
                            e.Graphics.DrawRectangle(myPen5, rect.X, rect.Y, rect.Width, rect.Height);
                            TextRenderer.DrawText(e.Graphics, ptype.ToString(), f, p, Color.Black);
                        }
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        // Corners are doubled before the top-left corner is chosen, so the
                        // position and the size both double. The 4-pixel label inset does not
                        // double.
                        x1 = x1 * 2;
                        y1 = y1 * 2;
                        x2 = x2 * 2;
                        y2 = y2 * 2;
                        Rectangle rect = new Rectangle();
                        if (x1 < x2 && y1 > y2)
                        {
                            rect.X = x1;
                            rect.Y = y2;
                        }
                        if (x1 > x2 && y1 < y2)
                        {
                            rect.X = x2;
                            rect.Y = y1;
                        }
                        if (x1 < x2 && y1 < y2)
                        {
                            rect.X = x1;
                            rect.Y = y1;
                        }
                        if (x1 > x2 && y1 > y2)
                        {
                            rect.X = x2;
                            rect.Y = y2;
                        }
                        rect.Width = Math.Abs(x1 - x2);
                        rect.Height = Math.Abs(y1 - y2);
                        Point p = new Point(rect.X + 4, rect.Y + 4);

                        if (ptype >= 1 && ptype <= 5)
                        {
                            e.Graphics.FillRectangle(SystemBrushes.ButtonFace, rect.X, rect.Y, rect.Width, rect.Height);
                            e.Graphics.DrawRectangle(myPen5, rect.X, rect.Y, rect.Width, rect.Height);
                            TextRenderer.DrawText(e.Graphics, ptype.ToString(), f, p, Color.Black);
                        }
                    }
                }
            }

            // Second pass over the same records for types 6 and 7. Because it runs after the first
            // pass, these rectangles cover overlapping type 1 to 5 rectangles no matter where they
            // sit in the list.
            for (int i = 1; i <= F1_Yane.coun; i++)
            {
                x1 = F1_Yane.ichi[i, 1];
                y1 = F1_Yane.ichi[i, 2];
                x2 = F1_Yane.ichi[i, 3];
                y2 = F1_Yane.ichi[i, 4];

                ptype = F1_Yane.ichi[i, 5];

                using (Font f = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel))
                {
                    if (Flag.Hyouji_B == 100)
                    {
                        Rectangle rect = new Rectangle();
                        if (x1 < x2 && y1 > y2)
                        {
                            rect.X = x1;
                            rect.Y = y2;
                        }
                        if (x1 > x2 && y1 < y2)
                        {
                            rect.X = x2;
                            rect.Y = y1;
                        }
                        if (x1 < x2 && y1 < y2)
                        {
                            rect.X = x1;
                            rect.Y = y1;
                        }
                        if (x1 > x2 && y1 > y2)
                        {
                            rect.X = x2;
                            rect.Y = y2;
                        }
                        rect.Width = Math.Abs(x1 - x2);
                        rect.Height = Math.Abs(y1 - y2);
                        Point p = new Point(rect.X + 4, rect.Y + 4);
                        if (ptype >= 6 && ptype <= 7)
                        {
                            // Types 6 and 7 use the ScrollBar system color with a gray outline,
                            // which tells them apart from the ButtonFace fill of the first pass.
                            // Codes outside 1 to 7 are never drawn in either pass.
                            e.Graphics.FillRectangle(SystemBrushes.ScrollBar, rect.X, rect.Y, rect.Width, rect.Height);
                            e.Graphics.DrawRectangle(myPen6, rect.X, rect.Y, rect.Width, rect.Height);
                            TextRenderer.DrawText(e.Graphics, ptype.ToString(), f, p, Color.Black);
                        }
                    }

                    if (Flag.Hyouji_B == 200)
                    {
                        x1 = x1 * 2;
                        y1 = y1 * 2;
                        x2 = x2 * 2;
                        y2 = y2 * 2;
                        Rectangle rect = new Rectangle();
                        if (x1 < x2 && y1 > y2)
                        {
                            rect.X = x1;
                            rect.Y = y2;
                        }
                        if (x1 > x2 && y1 < y2)
                        {
                            rect.X = x2;
                            rect.Y = y1;
                        }
                        if (x1 < x2 && y1 < y2)
                        {
                            rect.X = x1;
                            rect.Y = y1;
                        }
                        if (x1 > x2 && y1 > y2)
                        {
                            rect.X = x2;
                            rect.Y = y2;
                        }
                        rect.Width = Math.Abs(x1 - x2);
                        rect.Height = Math.Abs(y1 - y2);
                        Point p = new Point(rect.X + 4, rect.Y + 4);
                        if (ptype >= 6 && ptype <= 7)
                        {
                            e.Graphics.FillRectangle(SystemBrushes.ScrollBar, rect.X, rect.Y, rect.Width, rect.Height);
                            e.Graphics.DrawRectangle(myPen6, rect.X, rect.Y, rect.Width, rect.Height);
                            TextRenderer.DrawText(e.Graphics, ptype.ToString(), f, p, Color.Black);
                        }
                    }
                }
            }

            // 妻を描く
            x1 = 0;
            y1 = 0;
            x2 = 0;
            y2 = 0;

            // x03 and y03 hold the apex of the triangle shapes. They, together with Muki, are
            // members that keep their last values after painting ends.
            x03 = 0;
            y03 = 0;

            ptype = 0;

            Pen myPen7 = new Pen(Color.Olive, 3);

            Font font = new Font("MS Pゴシック", 7);

            // White fill, so each shape hides whatever lies under it before its olive outline is
            // drawn.
            SolidBrush myBrush3 = new SolidBrush(Color.White);

            // In the x-direction list, ichi[i,5] selects the shape and ichi[i,6] (Muki) selects
            // which end gets the vertical edge for shape 2.
            for (int i = 1; i <= x1F_Tsuma.coun; i++)
            {
                x1 = x1F_Tsuma.ichi[i, 1];
                y1 = x1F_Tsuma.ichi[i, 2];
                x2 = x1F_Tsuma.ichi[i, 3];
                y2 = x1F_Tsuma.ichi[i, 4];

                ptype = x1F_Tsuma.ichi[i, 5];

                Muki = x1F_Tsuma.ichi[i, 6];

                if (Flag.Hyouji_B == 100)
                {
                    if (ptype == 1)
                    {
                        // Both branches give the integer midpoint of x1 and x2. For example, 72
                        // and 216 give 144 in either order.
                        if (x2 > x1)
                        {
                            x03 = x1 + (x2 - x1) / 2;
                        }
                        else
                        {
                            x03 = x2 + (x1 - x2) / 2;
                        }
                        // Shape 1 is a triangle on the base line from (x1,y1) to (x2,y2), with its
                        // apex 18 px above y2 at the midpoint.
                        Point[] pt = new Point[3];
                        pt[0] = new Point(x1, y1);
                        pt[1] = new Point(x03, y2 - 18);
                        pt[2] = new Point(x2, y2);
                        e.Graphics.FillPolygon(myBrush3, pt);
                        e.Graphics.DrawLine(myPen7, x1, y1, x03, y2 - 18);
                        e.Graphics.DrawLine(myPen7, x03, y2 - 18, x2, y2);
                        e.Graphics.DrawLine(myPen7, x1, y1, x2, y2);
                    }
                    if (ptype == 2)
                    {
                        // For Muki 1 the vertical edge is at x2 and rises 18 px. Its outline line
                        // ends at y1, while the fill ends at y2, so the two match only when y1
                        // equals y2.
                        if (Muki == 1)
                        {
                            Point[] pt = new Point[3];
                            pt[0] = new Point(x1, y1);
                            pt[1] = new Point(x2, y2 - 18);
                            pt[2] = new Point(x2, y2);
                            e.Graphics.FillPolygon(myBrush3, pt);
                            e.Graphics.DrawLine(myPen7, x1, y1, x2, y2 - 18);
                            e.Graphics.DrawLine(myPen7, x2, y2 - 18, x2, y1);
                            e.Graphics.DrawLine(myPen7, x1, y1, x2, y2);
                        }
                        // For Muki 2 the vertical edge is at x1 instead, rising from y1 to y2 -
                        // 18.
                        if (Muki == 2)
                        {
                            Point[] pt = new Point[3];
                            pt[0] = new Point(x1, y1);
                            pt[1] = new Point(x1, y2 - 18);
                            pt[2] = new Point(x2, y2);
                            e.Graphics.FillPolygon(myBrush3, pt);
                            e.Graphics.DrawLine(myPen7, x1, y1, x1, y2 - 18);
                            e.Graphics.DrawLine(myPen7, x1, y2 - 18, x2, y2);  // 縦横が入力時と異なった 心しましょう。
                            e.Graphics.DrawLine(myPen7, x1, y1, x2, y2);
                        }
                    }
                    if (ptype == 3) // 右斜め
                    {
                        // Shapes 3 and 4 draw the same thing: an 18-pixel-high strip above y1,
                        // starting at x1 and spanning x2 - x1.
                        e.Graphics.FillRectangle(myBrush3, x1, y1 - 18, x2 - x1, 18);
                        e.Graphics.DrawRectangle(myPen7, x1, y1 - 18, x2 - x1, 18);
                    }
                    if (ptype == 4) // 左斜め
                    {
                        e.Graphics.FillRectangle(myBrush3, x1, y1 - 18, x2 - x1, 18);
                        e.Graphics.DrawRectangle(myPen7, x1, y1 - 18, x2 - x1, 18);
                    }
                }

                if (Flag.Hyouji_B == 200)
                {
                    // Only the stored coordinates are doubled. The 18-pixel height of each shape
                    // stays the same at scale 200.
                    x1 = x1 * 2;
                    y1 = y1 * 2;
                    x2 = x2 * 2;
                    y2 = y2 * 2;

                    if (ptype == 1)
                    {
                        if (x2 > x1)
                        {
                            x03 = x1 + (x2 - x1) / 2;
                        }
                        else
                        {
                            x03 = x2 + (x1 - x2) / 2;
                        }
                        Point[] pt = new Point[3];
                        pt[0] = new Point(x1, y1);
                        pt[1] = new Point(x03, y2 - 18);
                        pt[2] = new Point(x2, y2);
                        e.Graphics.FillPolygon(myBrush3, pt);
                        e.Graphics.DrawLine(myPen7, x1, y1, x03, y2 - 18);
                        e.Graphics.DrawLine(myPen7, x03, y2 - 18, x2, y2);
                        e.Graphics.DrawLine(myPen7, x1, y1, x2, y2);
                    }
                    if (ptype == 2)
                    {
                        if (Muki == 1)
                        {
                            Point[] pt = new Point[3];
                            pt[0] = new Point(x1, y1);
                            pt[1] = new Point(x2, y2 - 18);
                            pt[2] = new Point(x2, y2);
                            e.Graphics.FillPolygon(myBrush3, pt);
                            e.Graphics.DrawLine(myPen7, x1, y1, x2, y2 - 18);
                            e.Graphics.DrawLine(myPen7, x2, y2 - 18, x2, y1);
                            e.Graphics.DrawLine(myPen7, x1, y1, x2, y2);
                        }
                        if (Muki == 2)
                        {
                            Point[] pt = new Point[3];
                            pt[0] = new Point(x1, y1);
                            pt[1] = new Point(x1, y2 - 18);
                            pt[2] = new Point(x2, y2);
                            e.Graphics.FillPolygon(myBrush3, pt);
                            e.Graphics.DrawLine(myPen7, x1, y1, x1, y2 - 18);
                            e.Graphics.DrawLine(myPen7, x1, y2 - 18, x2, y2);  // 縦横が入力時と異なった 心しましょう。
                            e.Graphics.DrawLine(myPen7, x1, y1, x2, y2);
                        }
                    }
                    if (ptype == 3) // 右斜め
                    {
                        e.Graphics.FillRectangle(myBrush3, x1, y1 - 18, x2 - x1, 18);
                        e.Graphics.DrawRectangle(myPen7, x1, y1 - 18, x2 - x1, 18);
                    }
                    if (ptype == 4) // 左斜め
                    {
                        e.Graphics.FillRectangle(myBrush3, x1, y1 - 18, x2 - x1, 18);
                        e.Graphics.DrawRectangle(myPen7, x1, y1 - 18, x2 - x1, 18);
                    }
                }
            }


            x1 = 0;
            y1 = 0;
            x2 = 0;
            y2 = 0;

            x03 = 0;
            y03 = 0;

            ptype = 0;

            Muki = 0;

            // The y-direction list is read with the same layout. Its shapes extend 18 px to the
            // left of x1 instead of upward.
            for (int i = 1; i <= y1F_Tsuma.coun; i++)
            {
                x1 = y1F_Tsuma.ichi[i, 1];
                y1 = y1F_Tsuma.ichi[i, 2];
                x2 = y1F_Tsuma.ichi[i, 3];
                y2 = y1F_Tsuma.ichi[i, 4];

                ptype = y1F_Tsuma.ichi[i, 5];

                Muki = y1F_Tsuma.ichi[i, 6];

                if (Flag.Hyouji_B == 100)
                {
                    if (ptype == 1)
                    {
                        // Both branches equal y1 + (y2 - y1)/2, because integer division truncates
                        // toward zero. For example, y1 = 300 and y2 = 100 give 200 either way.
                        if (y2 > y1)
                        {
                            y03 = y1 - (y1 - y2) / 2;
                        }
                        else
                        {
                            y03 = y1 + (y2 - y1) / 2;
                        }
                        Point[] pt = new Point[3];
                        pt[0] = new Point(x1, y1);
                        pt[1] = new Point(x1 - 18, y03);
                        pt[2] = new Point(x2, y2);
                        e.Graphics.FillPolygon(myBrush3, pt);
                        e.Graphics.DrawLine(myPen7, x1, y1, x1 - 18, y03);
                        e.Graphics.DrawLine(myPen7, x1 - 18, y03, x2, y2);
                        e.Graphics.DrawLine(myPen7, x1, y1, x2, y2);
                    }
                    if (ptype == 2)
                    {
                        // For Muki 1 the right angle is at (x1 - 18, y2), so the 18-pixel
                        // horizontal edge lies on the y2 end.
                        if (Muki == 1)
                        {
                            Point[] pt = new Point[3];
                            pt[0] = new Point(x1, y1);
                            pt[1] = new Point(x1 - 18, y2);
                            pt[2] = new Point(x2, y2);
                            e.Graphics.FillPolygon(myBrush3, pt);
                            e.Graphics.DrawLine(myPen7, x1, y1, x1 - 18, y2);
                            e.Graphics.DrawLine(myPen7, x1 - 18, y2, x2, y2);

                            e.Graphics.DrawLine(myPen7, x1, y1, x2, y2);
                        }
                        // For Muki 2 the points are listed from the y2 end, and the 18-pixel
                        // horizontal edge lies on the y1 end.
                        if (Muki == 2)
                        {
                            Point[] pt = new Point[3];
                            pt[0] = new Point(x2, y2);
                            pt[1] = new Point(x1 - 18, y1);
                            pt[2] = new Point(x1, y1);
                            e.Graphics.FillPolygon(myBrush3, pt);
                            e.Graphics.DrawLine(myPen7, x2, y2, x1 - 18, y1);
                            e.Graphics.DrawLine(myPen7, x1 - 18, y1, x1, y1);  // 縦横が入力時と異なった 心しましょう。
                            e.Graphics.DrawLine(myPen7, x2, y2, x1, y1);
                        }
                    }
                    if (ptype == 3) // 右斜め
                    {
                        // An 18-pixel-wide strip left of x1, running from y2 down to y1. Its
                        // height y1 - y2 is positive only when y1 lies below y2, which is the same
                        // order the segment trims assume.
                        e.Graphics.FillRectangle(myBrush3, x1 - 18, y2, 18, y1 - y2);
                        e.Graphics.DrawRectangle(myPen7, x1 - 18, y2, 18, y1 - y2);
                    }
                    if (ptype == 4) // 左斜め
                    {
                        e.Graphics.FillRectangle(myBrush3, x1 - 18, y2, 18, y1 - y2);
                        e.Graphics.DrawRectangle(myPen7, x1 - 18, y2, 18, y1 - y2);
                    }
                }

                if (Flag.Hyouji_B == 200)
                {
                    // As in the x-direction list, the coordinates are doubled here while the
                    // 18-pixel offsets stay fixed.
                    x1 = x1 * 2;
                    y1 = y1 * 2;
                    x2 = x2 * 2;
                    y2 = y2 * 2;

                    if (ptype == 1)
                    {
                        if (y2 > y1)
                        {
                            y03 = y1 - (y1 - y2) / 2;
                        }
                        else
                        {
                            y03 = y1 + (y2 - y1) / 2;
                        }
                        Point[] pt = new Point[3];
                        pt[0] = new Point(x1, y1);
                        pt[1] = new Point(x1 - 18, y03);
                        pt[2] = new Point(x2, y2);
                        e.Graphics.FillPolygon(myBrush3, pt);
                        e.Graphics.DrawLine(myPen7, x1, y1, x1 - 18, y03);
                        e.Graphics.DrawLine(myPen7, x1 - 18, y03, x2, y2);
                        e.Graphics.DrawLine(myPen7, x1, y1, x2, y2);
                    }
                    if (ptype == 2)
                    {
                        if (Muki == 1)
                        {
                            Point[] pt = new Point[3];
                            pt[0] = new Point(x1, y1);
                            pt[1] = new Point(x1 - 18, y2);
                            pt[2] = new Point(x2, y2);
                            e.Graphics.FillPolygon(myBrush3, pt);
                            e.Graphics.DrawLine(myPen7, x1, y1, x1 - 18, y2);
                            e.Graphics.DrawLine(myPen7, x1 - 18, y2, x2, y2);

                            e.Graphics.DrawLine(myPen7, x1, y1, x2, y2);
                        }
                        if (Muki == 2)
                        {
                            Point[] pt = new Point[3];
                            pt[0] = new Point(x2, y2);
                            pt[1] = new Point(x1 - 18, y1);
                            pt[2] = new Point(x1, y1);
                            e.Graphics.FillPolygon(myBrush3, pt);
                            e.Graphics.DrawLine(myPen7, x2, y2, x1 - 18, y1);
                            e.Graphics.DrawLine(myPen7, x1 - 18, y1, x1, y1);  // 縦横が入力時と異なった 心しましょう。
                            e.Graphics.DrawLine(myPen7, x2, y2, x1, y1);
                        }
                    }
                    if (ptype == 3) // 右斜め
                    {
                        e.Graphics.FillRectangle(myBrush3, x1 - 18, y2, 18, y1 - y2);
                        e.Graphics.DrawRectangle(myPen7, x1 - 18, y2, 18, y1 - y2);
                    }
                    if (ptype == 4) // 左斜め
                    {
                        e.Graphics.FillRectangle(myBrush3, x1 - 18, y2, 18, y1 - y2);
                        e.Graphics.DrawRectangle(myPen7, x1 - 18, y2, 18, y1 - y2);
                    }
                }
            }

            // These pens and the brush are released only here, after every layer, because the two
            // rectangle passes and both shape lists share them.
            myPen5.Dispose();

            myPen6.Dispose();
            myPen7.Dispose();

            myBrush3.Dispose();
        }
    }
}
