/*
 * Paints the second-floor plan onto pictureBox3 at one of two scales chosen by Flag.Hyouji_B: 100
 * draws at base size, and 200 doubles every stored coordinate and roughly doubles the grid. It
 * first sizes the picture box and draws the blue reference grid, the dot marks and the X/Y axis
 * labels. It then draws the stored plan elements from the x2F_/y2F_/F2_ tables in a fixed order:
 * openings, walls, column squares, two passes of roof rectangles, then gable shapes along x and
 * along y. Each element is drawn over the ones before it, so the white-filled gables end up on
 * top. The coordinate holders x01, y01, x02, y02, x03, y03, Shubetsu and Muki are not locals, so
 * this handler writes to form-level state on every repaint and leaves the last element's values in
 * them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form2_Plan : Form
    {

        /// <summary>
        /// Paint handler for pictureBox3. It reads the element tables and Flag.Hyouji_B but changes
        /// no table. It also resizes the box it paints, so the box's size follows the current scale
        /// as soon as it repaints.
        /// </summary>
        private void pictureBox3_Paint(object sender, PaintEventArgs e)
        {
            // One shared loop counter, reset to 0 before each grid and label loop.
            int i;
          Pen gridPen = new Pen(Color.Blue);
          Pen blackPen = new Pen(Color.Black);
          // noteFont and noteBrush are used only by the footnote that the 100 scale draws.
          Font noteFont = new Font("MS Pゴシック", 9f);
          SolidBrush noteBrush = new SolidBrush(Color.Black);

          // Scale 100: 36 px per grid cell. If Hyouji_B is neither 100 nor 200, no grid is drawn
          // and the box keeps its current size.
          if (Flag.Hyouji_B == 100)
            {
                // 828 x 1152 leaves room past the grid, which ends at x 756 and y 1008, for the
                // right-hand Y labels and the footnote at y 1080.
                pictureBox3.Height = 1152;
                pictureBox3.Width = 828;
              i = 0;
              // 28 horizontal lines (i = 0..27) from y 36 to 36 + 36*27 = 1008, each spanning x
              // 72..756.
              while (i <= 27)
              {
                e.Graphics.DrawLine(gridPen, 72, 36 + 36 * i, 756, 36 + 36 * i);
                checked { ++i; }
              }
              i = 0;
              // 20 vertical lines (i = 0..19) from x 72 to 72 + 36*19 = 756, each spanning y
              // 36..1008, so the grid is 19 x 27 cells.
              while (i <= 19)
              {
                e.Graphics.DrawLine(gridPen, 72 + 36 * i, 36, 72 + 36 * i, 1008);
                checked { ++i; }
              }
              i = 0;
              // Small "+" marks every 9 px, a quarter of a grid cell: 81 columns at x = 36..756 by
              // 113 rows at y = 9*4 = 36 .. 9*116 = 1044. For example, i = 4 and j = 8 gives a
              // mark at (72, 72), on a grid intersection.
              while (i <= 80)
              {
                int j = 4;
                while (j <= 116)
                {
                  // Each mark is two 2-px strokes, one horizontal and one vertical, both centred
                  // on the point.
                  e.Graphics.DrawLine(gridPen, 36 + 9 * i - 1, 9 * j, 36 + 9 * i + 1, 9 * j);
                  e.Graphics.DrawLine(gridPen, 36 + 9 * i, 9 * j - 1, 36 + 9 * i, 9 * j + 1);
                  checked { ++j; }
                }
                checked { ++i; }
              }

              // Size is given in pixels, not points, so the 12 px labels stay the same height
              // whatever the screen DPI.
              using (Font font = new Font("MS　ゴシック", 12f, FontStyle.Bold, GraphicsUnit.Pixel))
              {
                i = 0;
                while (i <= 19)
                {
                  // X0..X19 are spaced 36 px apart. Each sits 12 px left of its grid line (60 vs
                  // 72) so the text centres on it. The row is at y 624, moved up by the form's
                  // Draw_y.
                  Point pt = new Point(60 + 36 * i, 624 - Draw_y);
                  TextRenderer.DrawText(e.Graphics, "X" + i.ToString(), font, pt, Color.Blue);
                  checked { ++i; }
                }
                i = 0;
                while (i <= 27)
                {
                  // Y labels run upward: Y0 is at y 996, just above the bottom line at 1008, and
                  // Y27 is at 996 - 972 = 24. All of them sit at x 771, moved left by Draw_x.
                  Point pt = new Point(771 - Draw_x, 996 - 36 * i);
                  TextRenderer.DrawText(e.Graphics, "Y" + i.ToString(), font, pt, Color.Blue);
                  checked { ++i; }
                }
                i = 0;
                // Short 9-px ticks above the top grid line (y 36 up to 27) mark each X column.
                while (i <= 19)
                {
                  e.Graphics.DrawLine(gridPen, 72 + 36 * i, 36, 72 + 36 * i, 27);
                  checked { ++i; }
                }
                i = 0;
                // 12-px ticks to the right of the grid (x 756 to 768) mark each Y row, next to the
                // Y labels.
                while (i <= 27)
                {
                  e.Graphics.DrawLine(gridPen, 756, 36 + 36 * i, 768, 36 + 36 * i);
                  checked { ++i; }
                }

                // The footnote is drawn only at scale 100, at y 1080, under the grid.
                e.Graphics.DrawString("注）小屋裏収納は構造ブロックごとに分解して入力。", noteFont, noteBrush, 72f, 1080f);
              }
            }
          // Scale 200 uses 72 px per cell. Only these two values of Flag.Hyouji_B produce drawing
          // anywhere in this handler.
          if (Flag.Hyouji_B == 200)
            {
                // 1980 x 2304 gives room around a grid spanning x 144..1512 and y 72..2016.
                pictureBox3.Height = 2304;
                pictureBox3.Width = 1980;
              i = 0;
              while (i <= 27)
              {
                e.Graphics.DrawLine(gridPen, 144, 72 + 72 * i, 1512, 72 + 72 * i);
                checked { ++i; }
              }
              i = 0;
              while (i <= 19)
              {
                e.Graphics.DrawLine(gridPen, 144 + 72 * i, 72, 144 + 72 * i, 2016);
                checked { ++i; }
              }
              i = 0;
              // Same 81 x 113 mark pattern at 18-px spacing, from (72, 72) to (72 + 18*80, 18*116)
              // = (1512, 2088).
              while (i <= 80)
              {
                int j = 4;
                while (j <= 116)
                {
                  e.Graphics.DrawLine(gridPen, 72 + 18 * i - 1, 18 * j, 72 + 18 * i + 1, 18 * j);
                  e.Graphics.DrawLine(gridPen, 72 + 18 * i, 18 * j - 1, 72 + 18 * i, 18 * j + 1);
                  checked { ++j; }
                }
                checked { ++i; }
              }

              using (Font font = new Font("MS　ゴシック", 12f, FontStyle.Bold, GraphicsUnit.Pixel))
              {
                i = 0;
                while (i <= 19)
                {
                  // X labels sit 12 px left of each line (132 vs 144), with the row at y 1602 less
                  // Draw_y. That is not twice the scale-100 offset, so check each scale on its own
                  // when moving labels.
                  Point pt = new Point(132 + 72 * i, 1602 - Draw_y);
                  TextRenderer.DrawText(e.Graphics, "X" + i.ToString(), font, pt, Color.Blue);
                  checked { ++i; }
                }
                i = 0;
                while (i <= 27)
                {
                  // Y0 is at y 2008, near the bottom line at 2016, and each step up is 72 px. The
                  // column sits at x 768 less Draw_x, a smaller value than twice the scale-100
                  // one.
                  Point pt = new Point(768 - Draw_x, 2008 - 72 * i);
                  TextRenderer.DrawText(e.Graphics, "Y" + i.ToString(), font, pt, Color.Blue);
                  checked { ++i; }
                }
                i = 0;
                while (i <= 19)
                {
                  // Tick lengths (9 px above, 12 px to the right) are the same as at scale 100;
                  // only their positions are doubled.
                  e.Graphics.DrawLine(gridPen, 144 + 72 * i, 72, 144 + 72 * i, 63);
                  checked { ++i; }
                }
                i = 0;
                while (i <= 27)
                {
                  e.Graphics.DrawLine(gridPen, 1512, 72 + 72 * i, 1524, 72 + 72 * i);
                  checked { ++i; }
                }
              }
            }
          // The grid pen is released here, before the element passes; none of the later code uses
          // it.
          gridPen.Dispose();
          // Clear the shared coordinate holders before the element loops refill them from each
          // table row.
          x01 = 0;
          x02 = 0;
          y01 = 0;
          y02 = 0;
          Pen KaabePen = new Pen(Color.Gray, 2f);
          int xKaiko = 1;
          // The element tables are 1-based: row k holds x1, y1, x2, y2 in columns 1..4, and rows
          // 1..coun are drawn. A coun of 0 draws nothing.
          while (xKaiko <= x2F_Kaiko.coun)
          {
            x01 = x2F_Kaiko.ichi[xKaiko, 1];
            y01 = x2F_Kaiko.ichi[xKaiko, 2];
            x02 = x2F_Kaiko.ichi[xKaiko, 3];
            y02 = x2F_Kaiko.ichi[xKaiko, 4];
              // At scale 100, the segment's start moves 3 px right and its end 3 px left. When x01
              // < x02 this trims 3 px off each end, so the line stops short of the crossing
              // members.
              if (Flag.Hyouji_B == 100)
                e.Graphics.DrawLine(KaabePen, x01 + 3, y01, x02 - 3, y02);
              if (Flag.Hyouji_B == 200)
              {
                // Stored coordinates are in scale-100 pixels, so scale 200 doubles them first and
                // then trims 5 px at each end instead of 3.
                x01 *= 2;
                y01 *= 2;
                x02 *= 2;
                y02 *= 2;
                e.Graphics.DrawLine(KaabePen, x01 + 5, y01, x02 - 5, y02);
              }
            checked { ++xKaiko; }
          }
          int yKaiko = 1;
          // Openings along y use the same row layout; the trim is applied to y instead.
          while (yKaiko <= y2F_Kaiko.coun)
          {
            x01 = y2F_Kaiko.ichi[yKaiko, 1];
            y01 = y2F_Kaiko.ichi[yKaiko, 2];
            x02 = y2F_Kaiko.ichi[yKaiko, 3];
            y02 = y2F_Kaiko.ichi[yKaiko, 4];
              // y01 - 3 and y02 + 3 shorten the segment when y01 > y02, that is, when it was
              // stored bottom-to-top on screen.
              if (Flag.Hyouji_B == 100)
                e.Graphics.DrawLine(KaabePen, x01, y01 - 3, x02, y02 + 3);
              if (Flag.Hyouji_B == 200)
              {
                x01 *= 2;
                y01 *= 2;
                x02 *= 2;
                y02 *= 2;
                e.Graphics.DrawLine(KaabePen, x01, y01 - 5, x02, y02 + 5);
              }
            checked { ++yKaiko; }
          }
          KaabePen.Dispose();

          // Walls use a 4-px gray pen, twice the opening pen. They are drawn after the openings,
          // so where a wall and an opening overlap the wall stays visible.
          Pen KaabePen1 = new Pen(Color.Gray, 4f);
          int xKabe = 1;
          while (xKabe <= x2F_Kabe.coun)
          {
            x01 = x2F_Kabe.ichi[xKabe, 1];
            y01 = x2F_Kabe.ichi[xKabe, 2];
            x02 = x2F_Kabe.ichi[xKabe, 3];
            y02 = x2F_Kabe.ichi[xKabe, 4];
              if (Flag.Hyouji_B == 100)
                e.Graphics.DrawLine(KaabePen1, x01 + 3, y01, x02 - 3, y02);
              if (Flag.Hyouji_B == 200)
              {
                x01 *= 2;
                y01 *= 2;
                x02 *= 2;
                y02 *= 2;
                e.Graphics.DrawLine(KaabePen1, x01 + 5, y01, x02 - 5, y02);
              }
            checked { ++xKabe; }
          }
          int yKabe = 1;
          while (yKabe <= y2F_Kabe.coun)
          {
            x01 = y2F_Kabe.ichi[yKabe, 1];
            y01 = y2F_Kabe.ichi[yKabe, 2];
            x02 = y2F_Kabe.ichi[yKabe, 3];
            y02 = y2F_Kabe.ichi[yKabe, 4];
              if (Flag.Hyouji_B == 100)
                e.Graphics.DrawLine(KaabePen1, x01, y01 - 3, x02, y02 + 3);
              if (Flag.Hyouji_B == 200)
              {
                x01 *= 2;
                y01 *= 2;
                x02 *= 2;
                y02 *= 2;
                e.Graphics.DrawLine(KaabePen1, x01, y01 - 5, x02, y02 + 5);
              }
            checked { ++yKabe; }
          }
          KaabePen1.Dispose();

          Pen hashiraPen = new Pen(Color.Gray, 2f);
            // Columns take one point per row (columns 1 and 2). Each is drawn as a small square
            // outline.
            if (F2_Hashira.coun > 0)
            {
                int hashira = 1;
                while (hashira <= F2_Hashira.coun)
                {
                    x01 = F2_Hashira.ichi[hashira, 1];
                    y01 = F2_Hashira.ichi[hashira, 2];
                    // At scale 100 the square is 7 x 7 from (x-3, y-3), roughly centred on the
                    // point. At scale 200 the point is doubled and the square is 8 x 8 from (x-4,
                    // y-4).
                    if (Flag.Hyouji_B == 100)
                        e.Graphics.DrawRectangle(hashiraPen, x01 - 3, y01 - 3, 7, 7);
                    if (Flag.Hyouji_B == 200)
                    {
                        x01 *= 2;
                        y01 *= 2;
                        e.Graphics.DrawRectangle(hashiraPen, x01 - 4, y01 - 4, 8, 8);
                    }
                    checked { ++hashira; }
                }
            }
          hashiraPen.Dispose();
            // Shubetsu holds column 5 of each roof row, a type number that selects the pass and is
            // also printed inside the rectangle.
            Shubetsu = 0;
            Pen yanePen = new Pen(Color.Navy, 3f);
          Pen yaneGrayPen = new Pen(Color.Gray, 3f);
          int yane = 1;
          // First roof pass: only types 1 and 2 are drawn. Type 3 gets its own pass below, so that
          // type 3 always paints over types 1 and 2 wherever they overlap.
          while (yane <= F2_Yane.coun)
          {
            x01 = F2_Yane.ichi[yane, 1];
            y01 = F2_Yane.ichi[yane, 2];
            x02 = F2_Yane.ichi[yane, 3];
            y02 = F2_Yane.ichi[yane, 4];
            Shubetsu = F2_Yane.ichi[yane, 5];
                // A new font is made and disposed for every roof row, including rows the type
                // check then skips.
                using (Font font = new Font("MS　ゴシック", 12f, FontStyle.Bold, GraphicsUnit.Pixel))
                {
              if (Flag.Hyouji_B == 100)
                {
                  Rectangle rectangle = default(Rectangle);
                  // These four branches put the rectangle's top-left at the smaller x and smaller
                  // y, whichever corner the row stored first. For example (100, 200)-(40, 50) has
                  // x01 > x02 and y01 > y02, so X = 40 and Y = 50. If x01 == x02 or y01 == y02, no
                  // branch matches and X and Y keep their default 0.
                  if (x01 < x02 & y01 > y02)
                  {
                    rectangle.X = x01;
                    rectangle.Y = y02;
                  }
                  if (x01 > x02 & y01 < y02)
                  {
                    rectangle.X = x02;
                    rectangle.Y = y01;
                  }
                  if (x01 < x02 & y01 < y02)
                  {
                    rectangle.X = x01;
                    rectangle.Y = y01;
                  }
                  if (x01 > x02 & y01 > y02)
                  {
                    rectangle.X = x02;
                    rectangle.Y = y02;
                  }
                  // Width and height come from absolute differences and so are never negative. In
                  // the example above they are 60 and 150. The type number is drawn 4 px in from
                  // the top-left corner.
                  rectangle.Width = Math.Abs(x01 - x02);
                  rectangle.Height = Math.Abs(y01 - y02);
                  Point pt = new Point(rectangle.X + 4, rectangle.Y + 4);
                  // Types 1 and 2 get a ButtonFace fill under a 3-px navy outline. Filling before
                  // drawing the outline keeps the outline visible.
                  if (Shubetsu >= 1 & Shubetsu <= 2)
                  {
                    e.Graphics.FillRectangle(SystemBrushes.ButtonFace, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                    e.Graphics.DrawRectangle(yanePen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                    TextRenderer.DrawText(e.Graphics, Shubetsu.ToString(), font, pt, Color.Black);
                  }
                }
              if (Flag.Hyouji_B == 200)
              {
                // At scale 200 the corners are doubled before normalising, so the 4-px label inset
                // is not doubled.
                x01 *= 2;
                y01 *= 2;
                x02 *= 2;
                y02 *= 2;
                Rectangle rectangle = default(Rectangle);
                if (x01 < x02 & y01 > y02)
                {
                  rectangle.X = x01;
                  rectangle.Y = y02;
                }
                if (x01 > x02 & y01 < y02)
                {
                  rectangle.X = x02;
                  rectangle.Y = y01;
                }
                if (x01 < x02 & y01 < y02)
                {
                  rectangle.X = x01;
                  rectangle.Y = y01;
                }
                if (x01 > x02 & y01 > y02)
                {
                  rectangle.X = x02;
                  rectangle.Y = y02;
                }
                rectangle.Width = Math.Abs(x01 - x02);
                rectangle.Height = Math.Abs(y01 - y02);
                Point pt = new Point(rectangle.X + 4, rectangle.Y + 4);
                if (Shubetsu >= 1 & Shubetsu <= 2)
                {
                  e.Graphics.FillRectangle(SystemBrushes.ButtonFace, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                  e.Graphics.DrawRectangle(yanePen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                  TextRenderer.DrawText(e.Graphics, Shubetsu.ToString(), font, pt, Color.Black);
                }
              }
                }
              checked { ++yane; }
          }
          int yaneGray = 1;
          // Second roof pass over the same rows, keeping only type 3. It runs after the first pass
          // so these rectangles end up on top.
          while (yaneGray <= F2_Yane.coun)
          {
            x01 = F2_Yane.ichi[yaneGray, 1];
            y01 = F2_Yane.ichi[yaneGray, 2];
            x02 = F2_Yane.ichi[yaneGray, 3];
            y02 = F2_Yane.ichi[yaneGray, 4];
            Shubetsu = F2_Yane.ichi[yaneGray, 5];
                using (Font font = new Font("MS　ゴシック", 12f, FontStyle.Bold, GraphicsUnit.Pixel))
                {
              if (Flag.Hyouji_B == 100)
                {
                  Rectangle rectangle = default(Rectangle);
                  if (x01 < x02 & y01 > y02)
                  {
                    rectangle.X = x01;
                    rectangle.Y = y02;
                  }
                  if (x01 > x02 & y01 < y02)
                  {
                    rectangle.X = x02;
                    rectangle.Y = y01;
                  }
                  if (x01 < x02 & y01 < y02)
                  {
                    rectangle.X = x01;
                    rectangle.Y = y01;
                  }
                  if (x01 > x02 & y01 > y02)
                  {
                    rectangle.X = x02;
                    rectangle.Y = y02;
                  }
                  rectangle.Width = Math.Abs(x01 - x02);
                  rectangle.Height = Math.Abs(y01 - y02);
                  Point pt = new Point(rectangle.X + 4, rectangle.Y + 4);
                  // Type 3 gets a ScrollBar-coloured fill and a gray outline, which sets it apart
                  // from the navy type 1/2 roofs.
                  if (Shubetsu == 3)
                  {
                    e.Graphics.FillRectangle(SystemBrushes.ScrollBar, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                    e.Graphics.DrawRectangle(yaneGrayPen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                    TextRenderer.DrawText(e.Graphics, Shubetsu.ToString(), font, pt, Color.Black);
                  }
                }
              if (Flag.Hyouji_B == 200)
              {
                x01 *= 2;
                y01 *= 2;
                x02 *= 2;
                y02 *= 2;
                Rectangle rectangle = default(Rectangle);
                if (x01 < x02 & y01 > y02)
                {
                  rectangle.X = x01;
                  rectangle.Y = y02;
                }
                if (x01 > x02 & y01 < y02)
                {
                  rectangle.X = x02;
                  rectangle.Y = y01;
                }
                if (x01 < x02 & y01 < y02)
                {
                  rectangle.X = x01;
                  rectangle.Y = y01;
                }
                if (x01 > x02 & y01 > y02)
                {
                  rectangle.X = x02;
                  rectangle.Y = y02;
                }
                rectangle.Width = Math.Abs(x01 - x02);
                rectangle.Height = Math.Abs(y01 - y02);
                Point pt = new Point(rectangle.X + 4, rectangle.Y + 4);
                if (Shubetsu == 3)
                {
                  e.Graphics.FillRectangle(SystemBrushes.ScrollBar, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                  e.Graphics.DrawRectangle(yaneGrayPen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
                  TextRenderer.DrawText(e.Graphics, Shubetsu.ToString(), font, pt, Color.Black);
                }
              }
                }
              checked { ++yaneGray; }
          }
            // Reset the shared holders, including x03 and y03, before the gable passes. Those two
            // hold a computed apex position.
            x01 = 0;
            x02 = 0;
            y01 = 0;
            y02 = 0;
            x03 = 0;
            y03 = 0;
            Shubetsu = 0;
            Pen tsumaPen = new Pen(Color.Navy, 3f);
          Pen purplePen = new Pen(Color.Purple, 3f);
          Pen navyPenBold = new Pen(Color.Navy, 5f);
          Pen purplePenBold = new Pen(Color.Purple, 5f);
          Pen navyPenMid = new Pen(Color.Navy, 4f);
          Font smallFont = new Font("MS Pゴシック", 7f);
          SolidBrush whiteBrush = new SolidBrush(Color.White);
          SolidBrush grayBrush = new SolidBrush(Color.Gainsboro);

          // Gables along x. Each row adds column 5 (Shubetsu, the shape) and column 6 (Muki, the
          // side) to the two end points. Every shape rises 18 px above the base line and is filled
          // white, which covers whatever was drawn underneath.
          int xTsuma = 1;
          while (xTsuma <= x2F_Tsuma.coun)
          {
            x01 = x2F_Tsuma.ichi[xTsuma, 1];
            y01 = x2F_Tsuma.ichi[xTsuma, 2];
            x02 = x2F_Tsuma.ichi[xTsuma, 3];
            y02 = x2F_Tsuma.ichi[xTsuma, 4];
            Shubetsu = x2F_Tsuma.ichi[xTsuma, 5];
            Muki = x2F_Tsuma.ichi[xTsuma, 6];
              if (Flag.Hyouji_B == 100)
              {
                if (Shubetsu == 1)
                {
                  // x03 is the midpoint of the base, whichever end is larger. For example, x01 =
                  // 100 and x02 = 200 gives 100 + 50 = 150, and the reversed order gives the same
                  // result. Integer division drops a half pixel on odd spans.
                  if (x02 > x01)
                  {
                    x03 = x01 + (x02 - x01) / 2;
                  }
                  else
                  {
                    x03 = x02 + (x01 - x02) / 2;
                  }
                  // Shape 1 is an isosceles triangle: base from (x01, y01) to (x02, y02), apex at
                  // (x03, y02 - 18). It is filled first, then its three edges are drawn.
                  Point[] points = new Point[3];
                  points[0] = new Point(x01, y01);
                  points[1] = new Point(x03, y02 - 18);
                  points[2] = new Point(x02, y02);
                  e.Graphics.FillPolygon(whiteBrush, points);
                  e.Graphics.DrawLine(tsumaPen, x01, y01, x03, y02 - 18);
                  e.Graphics.DrawLine(tsumaPen, x03, y02 - 18, x02, y02);
                  e.Graphics.DrawLine(tsumaPen, x01, y01, x02, y02);
                }
                // Shape 2 is a right triangle with its vertical edge at the x02 end for Muki 1 and
                // at the x01 end for Muki 2. Any other Muki value draws nothing.
                if (Shubetsu == 2)
                {
                  if (Muki == 1)
                  {
                    Point[] points = new Point[3];
                    points[0] = new Point(x01, y01);
                    points[1] = new Point(x02, y02 - 18);
                    points[2] = new Point(x02, y02);
                    e.Graphics.FillPolygon(whiteBrush, points);
                    e.Graphics.DrawLine(tsumaPen, x01, y01, x02, y02 - 18);
                    e.Graphics.DrawLine(tsumaPen, x02, y02 - 18, x02, y01);
                    e.Graphics.DrawLine(tsumaPen, x01, y01, x02, y02);
                  }
                  if (Muki == 2)
                  {
                    Point[] points = new Point[3];
                    points[0] = new Point(x01, y01);
                    points[1] = new Point(x01, y02 - 18);
                    points[2] = new Point(x02, y02);
                    e.Graphics.FillPolygon(whiteBrush, points);
                    e.Graphics.DrawLine(tsumaPen, x01, y01, x01, y02 - 18);
                    e.Graphics.DrawLine(tsumaPen, x01, y02 - 18, x02, y02);
                    e.Graphics.DrawLine(tsumaPen, x01, y01, x02, y02);
                  }
                }
                // Shapes 3 and 4 are drawn the same way: an 18-px band above y01 from x01 to x02.
                // Its width is x02 - x01, so rows are expected to store x01 < x02.
                if (Shubetsu == 3)
                {
                  e.Graphics.FillRectangle(whiteBrush, x01, y01 - 18, x02 - x01, 18);
                  e.Graphics.DrawRectangle(tsumaPen, x01, y01 - 18, x02 - x01, 18);
                }
                if (Shubetsu == 4)
                {
                  e.Graphics.FillRectangle(whiteBrush, x01, y01 - 18, x02 - x01, 18);
                  e.Graphics.DrawRectangle(tsumaPen, x01, y01 - 18, x02 - x01, 18);
                }
              }
              if (Flag.Hyouji_B == 200)
              {
                // Only the coordinates are doubled at scale 200. The 18-px rise and band height
                // stay the same, so gables look flatter relative to the grid.
                x01 *= 2;
                y01 *= 2;
                x02 *= 2;
                y02 *= 2;
                if (Shubetsu == 1)
                {
                  if (x02 > x01)
                  {
                    x03 = x01 + (x02 - x01) / 2;
                  }
                  else
                  {
                    x03 = x02 + (x01 - x02) / 2;
                  }
                  Point[] points = new Point[3];
                  points[0] = new Point(x01, y01);
                  points[1] = new Point(x03, y02 - 18);
                  points[2] = new Point(x02, y02);
                  e.Graphics.FillPolygon(whiteBrush, points);
                  e.Graphics.DrawLine(tsumaPen, x01, y01, x03, y02 - 18);
                  e.Graphics.DrawLine(tsumaPen, x03, y02 - 18, x02, y02);
                  e.Graphics.DrawLine(tsumaPen, x01, y01, x02, y02);
                }
                if (Shubetsu == 2)
                {
                  if (Muki == 1)
                  {
                    Point[] points = new Point[3];
                    points[0] = new Point(x01, y01);
                    points[1] = new Point(x02, y02 - 18);
                    points[2] = new Point(x02, y02);
                    e.Graphics.FillPolygon(whiteBrush, points);
                    e.Graphics.DrawLine(tsumaPen, x01, y01, x02, y02 - 18);
                    e.Graphics.DrawLine(tsumaPen, x02, y02 - 18, x02, y01);
                    e.Graphics.DrawLine(tsumaPen, x01, y01, x02, y02);
                  }
                  if (Muki == 2)
                  {
                    Point[] points = new Point[3];
                    points[0] = new Point(x01, y01);
                    points[1] = new Point(x01, y02 - 18);
                    points[2] = new Point(x02, y02);
                    e.Graphics.FillPolygon(whiteBrush, points);
                    e.Graphics.DrawLine(tsumaPen, x01, y01, x01, y02 - 18);
                    e.Graphics.DrawLine(tsumaPen, x01, y02 - 18, x02, y02);
                    e.Graphics.DrawLine(tsumaPen, x01, y01, x02, y02);
                  }
                }
                if (Shubetsu == 3)
                {
                  e.Graphics.FillRectangle(whiteBrush, x01, y01 - 18, x02 - x01, 18);
                  e.Graphics.DrawRectangle(tsumaPen, x01, y01 - 18, x02 - x01, 18);
                }
                if (Shubetsu == 4)
                {
                  e.Graphics.FillRectangle(whiteBrush, x01, y01 - 18, x02 - x01, 18);
                  e.Graphics.DrawRectangle(tsumaPen, x01, y01 - 18, x02 - x01, 18);
                }
              }
              checked { ++xTsuma; }
          }
          // Reset the holders and Muki again before the y-direction gables read their own rows.
          x01 = 0;
          x02 = 0;
          y01 = 0;
          y02 = 0;
          x03 = 0;
          y03 = 0;
          Shubetsu = 0;
          Muki = 0;
          int yTsuma = 1;
          // Gables along y mirror the x case: the shapes stick out 18 px to the left of x01
          // instead of upward, and the base runs vertically between y01 and y02.
          while (yTsuma <= y2F_Tsuma.coun)
          {
            x01 = y2F_Tsuma.ichi[yTsuma, 1];
            y01 = y2F_Tsuma.ichi[yTsuma, 2];
            x02 = y2F_Tsuma.ichi[yTsuma, 3];
            y02 = y2F_Tsuma.ichi[yTsuma, 4];
            Shubetsu = y2F_Tsuma.ichi[yTsuma, 5];
            Muki = y2F_Tsuma.ichi[yTsuma, 6];
              if (Flag.Hyouji_B == 100)
              {
                if (Shubetsu == 1)
                {
                  // y03 is the vertical midpoint. For example, y01 = 100 and y02 = 200 gives 100 -
                  // (-100)/2 = 150; y01 = 200 and y02 = 100 gives 200 + (-100)/2 = 150.
                  if (y02 > y01)
                  {
                    y03 = y01 - (y01 - y02) / 2;
                  }
                  else
                  {
                    y03 = y01 + (y02 - y01) / 2;
                  }
                  Point[] points = new Point[3];
                  points[0] = new Point(x01, y01);
                  points[1] = new Point(x01 - 18, y03);
                  points[2] = new Point(x02, y02);
                  e.Graphics.FillPolygon(whiteBrush, points);
                  e.Graphics.DrawLine(tsumaPen, x01, y01, x01 - 18, y03);
                  e.Graphics.DrawLine(tsumaPen, x01 - 18, y03, x02, y02);
                  e.Graphics.DrawLine(tsumaPen, x01, y01, x02, y02);
                }
                // For Muki 1, the tip at x01 - 18 lines up with y02; for Muki 2, it lines up with
                // y01. The triangle keeps the same size but faces the other way.
                if (Shubetsu == 2)
                {
                  if (Muki == 1)
                  {
                    Point[] points = new Point[3];
                    points[0] = new Point(x01, y01);
                    points[1] = new Point(x01 - 18, y02);
                    points[2] = new Point(x02, y02);
                    e.Graphics.FillPolygon(whiteBrush, points);
                    e.Graphics.DrawLine(tsumaPen, x01, y01, x01 - 18, y02);
                    e.Graphics.DrawLine(tsumaPen, x01 - 18, y02, x02, y02);
                    e.Graphics.DrawLine(tsumaPen, x01, y01, x02, y02);
                  }
                  if (Muki == 2)
                  {
                    Point[] points = new Point[3];
                    points[0] = new Point(x02, y02);
                    points[1] = new Point(x01 - 18, y01);
                    points[2] = new Point(x01, y01);
                    e.Graphics.FillPolygon(whiteBrush, points);
                    e.Graphics.DrawLine(tsumaPen, x02, y02, x01 - 18, y01);
                    e.Graphics.DrawLine(tsumaPen, x01 - 18, y01, x01, y01);
                    e.Graphics.DrawLine(tsumaPen, x02, y02, x01, y01);
                  }
                }
                // The band is 18 px wide, left of x01, from y02 down to y01. Its height y01 - y02
                // is positive only when y01 is below y02 on screen.
                if (Shubetsu == 3)
                {
                  e.Graphics.FillRectangle(whiteBrush, x01 - 18, y02, 18, y01 - y02);
                  e.Graphics.DrawRectangle(tsumaPen, x01 - 18, y02, 18, y01 - y02);
                }
                if (Shubetsu == 4)
                {
                  e.Graphics.FillRectangle(whiteBrush, x01 - 18, y02, 18, y01 - y02);
                  e.Graphics.DrawRectangle(tsumaPen, x01 - 18, y02, 18, y01 - y02);
                }
              }
              if (Flag.Hyouji_B == 200)
              {
                x01 *= 2;
                y01 *= 2;
                x02 *= 2;
                y02 *= 2;
                if (Shubetsu == 1)
                {
                  if (y02 > y01)
                  {
                    y03 = y01 - (y01 - y02) / 2;
                  }
                  else
                  {
                    y03 = y01 + (y02 - y01) / 2;
                  }
                  Point[] points = new Point[3];
                  points[0] = new Point(x01, y01);
                  points[1] = new Point(x01 - 18, y03);
                  points[2] = new Point(x02, y02);
                  e.Graphics.FillPolygon(whiteBrush, points);
                  e.Graphics.DrawLine(tsumaPen, x01, y01, x01 - 18, y03);
                  e.Graphics.DrawLine(tsumaPen, x01 - 18, y03, x02, y02);
                  e.Graphics.DrawLine(tsumaPen, x01, y01, x02, y02);
                }
                if (Shubetsu == 2)
                {
                  if (Muki == 1)
                  {
                    Point[] points = new Point[3];
                    points[0] = new Point(x01, y01);
                    points[1] = new Point(x01 - 18, y02);
                    points[2] = new Point(x02, y02);
                    e.Graphics.FillPolygon(whiteBrush, points);
                    e.Graphics.DrawLine(tsumaPen, x01, y01, x01 - 18, y02);
                    e.Graphics.DrawLine(tsumaPen, x01 - 18, y02, x02, y02);
                    e.Graphics.DrawLine(tsumaPen, x01, y01, x02, y02);
                  }
                  if (Muki == 2)
                  {
                    Point[] points = new Point[3];
                    points[0] = new Point(x02, y02);
                    points[1] = new Point(x01 - 18, y01);
                    points[2] = new Point(x01, y01);
                    e.Graphics.FillPolygon(whiteBrush, points);
                    e.Graphics.DrawLine(tsumaPen, x02, y02, x01 - 18, y01);
                    e.Graphics.DrawLine(tsumaPen, x01 - 18, y01, x01, y01);
                    e.Graphics.DrawLine(tsumaPen, x02, y02, x01, y01);
                  }
                }
                if (Shubetsu == 3)
                {
                  e.Graphics.FillRectangle(whiteBrush, x01 - 18, y02, 18, y01 - y02);
                  e.Graphics.DrawRectangle(tsumaPen, x01 - 18, y02, 18, y01 - y02);
                }
                if (Shubetsu == 4)
                {
                  e.Graphics.FillRectangle(whiteBrush, x01 - 18, y02, 18, y01 - y02);
                  e.Graphics.DrawRectangle(tsumaPen, x01 - 18, y02, 18, y01 - y02);
                }
              }
            checked { ++yTsuma; }
          }
          // Release the pens and brushes created for the element passes once every table has been
          // drawn.
          yanePen.Dispose();
          yaneGrayPen.Dispose();
          tsumaPen.Dispose();
          purplePen.Dispose();
          navyPenBold.Dispose();
          purplePenBold.Dispose();
          navyPenMid.Dispose();
          whiteBrush.Dispose();
          grayBrush.Dispose();

        }
    }
}
