/*
 * Turns the F2_Kaju string rows into pixel line segments, clips them to the outlines in
 * F1_Kameko.ichi, and writes the clipped pieces into F2_Jokai. Rows of kind 1 to 12 are read: odd
 * kinds become horizontal segments in x2F_jokai_1 and even kinds become vertical segments in
 * y2F_jokai_1. For each outline, the parts of the segments that lie between its two slanted edges
 * are copied into x2F_jokai_2 or y2F_jokai_2, tagged with the outline's columns 12 and 11. Pieces
 * on one line from different outlines are then trimmed so the earlier row keeps any shared
 * stretch, and empty rows are moved to the end. Finally the horizontal and then the vertical
 * pieces go into F2_Jokai, and rows with the same tag pair are folded into one.
 */
using System;
using System.Windows.Forms;
namespace dranevel
{
  public partial class Form6_Check_ch : System.Windows.Forms.Form
  {
    /// <summary>
    /// Takes no arguments and returns nothing. Every input and result is a form field: it
    /// overwrites the four work tables, F2_Jokai, kk and the corner fields x01 to y04. Rows of
    /// F2_Jokai past the new F2_Jokai.coun are not cleared here.
    /// </summary>
    public void Jokai_F2()
    {
      // a and b later hold an outline's column 12 and 11 values. d is a running row counter that
      // each stage resets and reuses.
      int a = 0;
      int b = 0;
      double c = 0.0;
      int d = 0;
      // Clears rows 1 to 200, columns 1 to 11, of all four work tables so rows from an earlier
      // call cannot survive. Every later loop treats a row whose column 1 is 0 as empty.
      for (int i = 1; i <= 200; i++)
        for (int j = 1; j <= 11; j++)
        {
          x2F_jokai_1.c[i, j] = 0;
          x2F_jokai_2.c[i, j] = 0;
          y2F_jokai_1.c[i, j] = 0;
          y2F_jokai_2.c[i, j] = 0;
        }
      // Skips a row only when column 11 is exactly the string "0"; a text such as "0.0" is still
      // processed and parsed.
      for (int i = 1; i <= F2_Kaju.coun; i++)
      {
        if (F2_Kaju.c[i, 11] != "0")
        {
          // int.Parse throws on text that is not an integer. A kind outside 1 to 12 matches
          // neither branch, so no row is written and d does not advance.
          b = int.Parse(F2_Kaju.c[i, 6]);
          // Odd kinds describe a horizontal segment: column 1 is its height, and columns 2 and 3
          // are the two ends along the line.
          if (b == 1 || b == 3 || b == 5 || b == 7 || b == 9 || b == 11)
          {
            // d is shared by both branches, so x2F_jokai_1 and y2F_jokai_1 get interleaved row
            // numbers with gaps. For kinds 1, 2 and 3, horizontal rows 1 and 3 are filled and
            // vertical row 2 is filled.
            d = d + 1;
            double[] x = new double[4];
            double[] y = new double[4];
            // double.Parse uses the current culture's number format and throws on text it cannot
            // read.
            x[1] = double.Parse(F2_Kaju.c[i, 1]);
            x[2] = double.Parse(F2_Kaju.c[i, 2]);
            x[3] = double.Parse(F2_Kaju.c[i, 3]);
            // Maps a value v to pixels with 36 pixels per unit: x = 72 + 36v and y = 1008 - 36v,
            // so larger values sit higher on screen. For example, heights 3 and ends 0 and 5 give
            // y01 = y02 = 900, x01 = 72 and x02 = 252. The int cast truncates toward zero.
            x01 = (int)(72 + x[2] * 36);
            x02 = (int)(72 + x[3] * 36);
            y01 = (int)(1008 - x[1] * 36);
            y02 = (int)(1008 - x[1] * 36);
            // l is the segment length in pixels, 180 in the example above, whichever end comes
            // first.
            int l = System.Math.Abs(x02 - x01);
            // Column 11 is scaled per pixel of length. A column 11 of 2 over 180 pixels gives 2 *
            // 100000 / 180 = 1111.11.
            c = double.Parse(F2_Kaju.c[i, 11]) * 100000.0 / l;
            x2F_jokai_1.c[d, 1] = x01;
            x2F_jokai_1.c[d, 2] = y01;
            x2F_jokai_1.c[d, 3] = x02;
            x2F_jokai_1.c[d, 4] = y02;
            // Column 5 is set to 100 for every segment and is carried unchanged into the clipped
            // tables.
            x2F_jokai_1.c[d, 5] = 100;
            // Floor(c + 0.5) rounds to the nearest integer with halves going up: 1111.11 becomes
            // 1111 and 1111.5 becomes 1112.
            x2F_jokai_1.c[d, 9] = (int)System.Math.Floor(c + 0.5);
          }
          // Even kinds describe a vertical segment: column 1 is its x position, and columns 2 and
          // 3 are the two heights.
          if (b == 2 || b == 4 || b == 6 || b == 8 || b == 10 || b == 12)
          {
            d = d + 1;
            double[] y = new double[4];
            double[] x = new double[4];
            y[1] = double.Parse(F2_Kaju.c[i, 1]);
            x[2] = double.Parse(F2_Kaju.c[i, 2]);
            x[3] = double.Parse(F2_Kaju.c[i, 3]);
            // Both ends share x01 = x02. y01 comes from column 2 and y02 from column 3. A column 2
            // lower than column 3 therefore gives y01 > y02, which is the order the clipping cases
            // below work with.
            x01 = (int)(72 + y[1] * 36);
            y01 = (int)(1008 - x[2] * 36);
            x02 = (int)(72 + y[1] * 36);
            y02 = (int)(1008 - x[3] * 36);
            // Vertical length in pixels. For heights 2 and 4 it is |936 - 864| = 72.
            int l = System.Math.Abs(y01 - y02);
            c = double.Parse(F2_Kaju.c[i, 11]) * 100000.0 / l;
            y2F_jokai_1.c[d, 1] = x01;
            y2F_jokai_1.c[d, 2] = y01;
            y2F_jokai_1.c[d, 3] = x02;
            y2F_jokai_1.c[d, 4] = y02;
            y2F_jokai_1.c[d, 5] = 100;
            y2F_jokai_1.c[d, 9] = (int)System.Math.Floor(c + 0.5);
          }
        }
      }
      // Moves filled rows ahead of empty ones and keeps their order. For each empty row i, the
      // first filled row after it is swapped in through kk. Row i is then filled, so no later j
      // swaps into it. This packs the horizontal rows that d left spread out.
      for (int i = 1; i <= 199; i++)
        for (int j = i + 1; j <= 200; j++)
        {
          if (x2F_jokai_1.c[i, 1] == 0 && x2F_jokai_1.c[j, 1] > 0)
          {
            for (int k = 1; k <= 9; k++)
            {
              kk[k] = x2F_jokai_1.c[i, k];
              x2F_jokai_1.c[i, k] = x2F_jokai_1.c[j, k];
              x2F_jokai_1.c[j, k] = kk[k];
            }
          }
        }
      // Second stage. Each outline in F1_Kameko.ichi is paired with every horizontal segment, and
      // d now counts rows written to x2F_jokai_2.
      d = 0;
      for (int l = 1; l <= F1_Kameko.coun; l++)
      {
        // Columns 1 to 8 hold four corner points of the outline. Only some corners are read,
        // depending on the kind in b.
        x01 = F1_Kameko.ichi[l, 1];
        y01 = F1_Kameko.ichi[l, 2];
        x02 = F1_Kameko.ichi[l, 3];
        y02 = F1_Kameko.ichi[l, 4];
        x03 = F1_Kameko.ichi[l, 5];
        y03 = F1_Kameko.ichi[l, 6];
        x04 = F1_Kameko.ichi[l, 7];
        y04 = F1_Kameko.ichi[l, 8];
        // b, the outline's column 11, selects which edge rule applies. a, its column 12, is stored
        // in column 7 of each piece as the tag that the trimming and the final merge compare.
        b = F1_Kameko.ichi[l, 11];
        a = F1_Kameko.ichi[l, 12];
        // Only the first 100 packed horizontal segments are tested against each outline.
        for (int i = 1; i <= 100; i++)
        {
          // For kinds 1 and 9, a segment at pixel height h counts when y03 < h <= y01. At that
          // height the left edge is x01 + (y01 - h) and the right edge is x02 - (y01 - h), so the
          // span narrows by one pixel on each side per pixel of distance from y01. A segment
          // matches at most one of the four cases below, and one that lies wholly outside matches
          // none.
          if (b == 1 || b == 9)
          {
            // Case 1: the segment starts left of the left edge and ends between the edges, so its
            // start is moved to the left edge. With x01 = 100, x02 = 400, y01 = 500 and h = 480,
            // the edges are 120 and 380, and a segment from 80 to 300 becomes 120 to 300 with
            // length 180.
            if (x2F_jokai_1.c[i, 2] <= y01 && x2F_jokai_1.c[i, 2] > y03 && x2F_jokai_1.c[i, 1] < x01 + (y01 - x2F_jokai_1.c[i, 2]) && x2F_jokai_1.c[i, 3] > x01 + (y01 - x2F_jokai_1.c[i, 2]) && x2F_jokai_1.c[i, 3] < x02 - (y01 - x2F_jokai_1.c[i, 2]))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x01 + (y01 - x2F_jokai_1.c[i, 2]);
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x2F_jokai_1.c[i, 3];
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              // Column 6 is the piece's length and column 8 is the outline kind. Column 9 carries
              // the rounded value from the first stage unchanged; it is not rescaled to the
              // clipped length.
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
            // Case 2: the segment lies strictly between the edges and is copied whole.
            if (x2F_jokai_1.c[i, 2] <= y01 && x2F_jokai_1.c[i, 2] > y03 && x2F_jokai_1.c[i, 1] > x01 + (y01 - x2F_jokai_1.c[i, 2]) && x2F_jokai_1.c[i, 3] < x02 - (y01 - x2F_jokai_1.c[i, 2]))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x2F_jokai_1.c[i, 1];
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x2F_jokai_1.c[i, 3];
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
            // Case 3: the segment reaches past both edges and is cut to exactly the span between
            // them.
            if (x2F_jokai_1.c[i, 2] <= y01 && x2F_jokai_1.c[i, 2] > y03 && x2F_jokai_1.c[i, 1] <= x01 + (y01 - x2F_jokai_1.c[i, 2]) && x2F_jokai_1.c[i, 3] >= x02 - (y01 - x2F_jokai_1.c[i, 2]))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x01 + (y01 - x2F_jokai_1.c[i, 2]);
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x02 - (y01 - x2F_jokai_1.c[i, 2]);
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
            // Case 4: the segment starts between the edges and ends past the right edge, so its
            // end is moved to the right edge.
            if (x2F_jokai_1.c[i, 2] <= y01 && x2F_jokai_1.c[i, 2] > y03 && x2F_jokai_1.c[i, 1] > x01 + (y01 - x2F_jokai_1.c[i, 2]) && x2F_jokai_1.c[i, 1] < x02 - (y01 - x2F_jokai_1.c[i, 2]) && x2F_jokai_1.c[i, 3] > x02 - (y01 - x2F_jokai_1.c[i, 2]))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x2F_jokai_1.c[i, 1];
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x02 - (y01 - x2F_jokai_1.c[i, 2]);
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
          }
          // For kinds 3 and 11, the height range is y01 <= h < y03, and the inset is h - y02, so
          // the span narrows as h moves down from y02. The four cases mirror those for kinds 1 and
          // 9.
          if (b == 3 || b == 11)
          {
            if (x2F_jokai_1.c[i, 2] >= y01 && x2F_jokai_1.c[i, 2] < y03 && x2F_jokai_1.c[i, 1] < x01 + (x2F_jokai_1.c[i, 2] - y02) && x2F_jokai_1.c[i, 3] > x01 + (x2F_jokai_1.c[i, 2] - y02) && x2F_jokai_1.c[i, 3] < x02 - (x2F_jokai_1.c[i, 2] - y02))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x01 + (x2F_jokai_1.c[i, 2] - y02);
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x2F_jokai_1.c[i, 3];
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
            if (x2F_jokai_1.c[i, 2] >= y01 && x2F_jokai_1.c[i, 2] < y03 && x2F_jokai_1.c[i, 1] > x01 + (x2F_jokai_1.c[i, 2] - y02) && x2F_jokai_1.c[i, 3] < x02 - (x2F_jokai_1.c[i, 2] - y02))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x2F_jokai_1.c[i, 1];
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x2F_jokai_1.c[i, 3];
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
            if (x2F_jokai_1.c[i, 2] >= y01 && x2F_jokai_1.c[i, 2] < y03 && x2F_jokai_1.c[i, 1] <= x01 + (x2F_jokai_1.c[i, 2] - y02) && x2F_jokai_1.c[i, 3] >= x02 - (x2F_jokai_1.c[i, 2] - y02))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x01 + (x2F_jokai_1.c[i, 2] - y02);
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x02 - (x2F_jokai_1.c[i, 2] - y02);
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
            if (x2F_jokai_1.c[i, 2] >= y01 && x2F_jokai_1.c[i, 2] < y03 && x2F_jokai_1.c[i, 1] > x01 + (x2F_jokai_1.c[i, 2] - y02) && x2F_jokai_1.c[i, 1] < x02 - (x2F_jokai_1.c[i, 2] - y02) && x2F_jokai_1.c[i, 3] > x02 - (x2F_jokai_1.c[i, 2] - y02))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x2F_jokai_1.c[i, 1];
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x02 - (x2F_jokai_1.c[i, 2] - y02);
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
          }
          // Kind 5 uses the same range and edge rule as kinds 1 and 9.
          if (b == 5)
          {
            if (x2F_jokai_1.c[i, 2] <= y01 && x2F_jokai_1.c[i, 2] > y03 && x2F_jokai_1.c[i, 1] < x01 + (y01 - x2F_jokai_1.c[i, 2]) && x2F_jokai_1.c[i, 3] > x01 + (y01 - x2F_jokai_1.c[i, 2]) && x2F_jokai_1.c[i, 3] < x02 - (y01 - x2F_jokai_1.c[i, 2]))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x01 + (y01 - x2F_jokai_1.c[i, 2]);
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x2F_jokai_1.c[i, 3];
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
            if (x2F_jokai_1.c[i, 2] <= y01 && x2F_jokai_1.c[i, 2] > y03 && x2F_jokai_1.c[i, 1] > x01 + (y01 - x2F_jokai_1.c[i, 2]) && x2F_jokai_1.c[i, 3] < x02 - (y01 - x2F_jokai_1.c[i, 2]))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x2F_jokai_1.c[i, 1];
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x2F_jokai_1.c[i, 3];
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
            if (x2F_jokai_1.c[i, 2] <= y01 && x2F_jokai_1.c[i, 2] > y03 && x2F_jokai_1.c[i, 1] <= x01 + (y01 - x2F_jokai_1.c[i, 2]) && x2F_jokai_1.c[i, 3] >= x02 - (y01 - x2F_jokai_1.c[i, 2]))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x01 + (y01 - x2F_jokai_1.c[i, 2]);
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x02 - (y01 - x2F_jokai_1.c[i, 2]);
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
            if (x2F_jokai_1.c[i, 2] <= y01 && x2F_jokai_1.c[i, 2] > y03 && x2F_jokai_1.c[i, 1] > x01 + (y01 - x2F_jokai_1.c[i, 2]) && x2F_jokai_1.c[i, 1] < x02 - (y01 - x2F_jokai_1.c[i, 2]) && x2F_jokai_1.c[i, 3] > x02 - (y01 - x2F_jokai_1.c[i, 2]))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x2F_jokai_1.c[i, 1];
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x02 - (y01 - x2F_jokai_1.c[i, 2]);
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
          }
          // Kind 7 uses the same range and edge rule as kinds 3 and 11.
          if (b == 7)
          {
            if (x2F_jokai_1.c[i, 2] >= y01 && x2F_jokai_1.c[i, 2] < y03 && x2F_jokai_1.c[i, 1] < x01 + (x2F_jokai_1.c[i, 2] - y02) && x2F_jokai_1.c[i, 3] > x01 + (x2F_jokai_1.c[i, 2] - y02) && x2F_jokai_1.c[i, 3] < x02 - (x2F_jokai_1.c[i, 2] - y02))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x01 + (x2F_jokai_1.c[i, 2] - y02);
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x2F_jokai_1.c[i, 3];
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
            if (x2F_jokai_1.c[i, 2] >= y01 && x2F_jokai_1.c[i, 2] < y03 && x2F_jokai_1.c[i, 1] > x01 + (x2F_jokai_1.c[i, 2] - y02) && x2F_jokai_1.c[i, 3] < x02 - (x2F_jokai_1.c[i, 2] - y02))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x2F_jokai_1.c[i, 1];
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x2F_jokai_1.c[i, 3];
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
            if (x2F_jokai_1.c[i, 2] >= y01 && x2F_jokai_1.c[i, 2] < y03 && x2F_jokai_1.c[i, 1] <= x01 + (x2F_jokai_1.c[i, 2] - y02) && x2F_jokai_1.c[i, 3] >= x02 - (x2F_jokai_1.c[i, 2] - y02))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x01 + (x2F_jokai_1.c[i, 2] - y02);
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x02 - (x2F_jokai_1.c[i, 2] - y02);
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
            if (x2F_jokai_1.c[i, 2] >= y01 && x2F_jokai_1.c[i, 2] < y03 && x2F_jokai_1.c[i, 1] > x01 + (x2F_jokai_1.c[i, 2] - y02) && x2F_jokai_1.c[i, 1] < x02 - (x2F_jokai_1.c[i, 2] - y02) && x2F_jokai_1.c[i, 3] > x02 - (x2F_jokai_1.c[i, 2] - y02))
            {
              d = d + 1;
              x2F_jokai_2.c[d, 1] = x2F_jokai_1.c[i, 1];
              x2F_jokai_2.c[d, 2] = x2F_jokai_1.c[i, 2];
              x2F_jokai_2.c[d, 3] = x02 - (x2F_jokai_1.c[i, 2] - y02);
              x2F_jokai_2.c[d, 4] = x2F_jokai_1.c[i, 4];
              x2F_jokai_2.c[d, 5] = x2F_jokai_1.c[i, 5];
              x2F_jokai_2.c[d, 6] = x2F_jokai_2.c[d, 3] - x2F_jokai_2.c[d, 1];
              x2F_jokai_2.c[d, 7] = a;
              x2F_jokai_2.c[d, 8] = b;
              x2F_jokai_2.c[d, 9] = x2F_jokai_1.c[i, 9];
            }
          }
        }
      }
      // Counts the filled rows. Stage two wrote them consecutively from row 1, so this equals the
      // number of pieces written, as long as no piece starts at x = 0.
      x2F_jokai_2.coun = 0;
      for (int j = 1; j <= 200; j++)
        if (x2F_jokai_2.c[j, 1] > 0)
          x2F_jokai_2.coun = x2F_jokai_2.coun + 1;
      // Compares each pair of pieces with i before j. The upper bound is read again on every pass,
      // so rows appended by a split are also visited. Only pieces at the same height from outlines
      // with different column 7 tags interact, and the earlier row i always keeps its extent while
      // j is cut back.
      for (int i = 1; i <= x2F_jokai_2.coun - 1; i++)
        for (int j = i + 1; j <= x2F_jokai_2.coun; j++)
        {
          // Row i covers the start of j and ends inside j, so j now starts where i ends. The
          // checks that follow see j's updated start.
          if (x2F_jokai_2.c[i, 2] > 0 && x2F_jokai_2.c[i, 7] != x2F_jokai_2.c[j, 7] && x2F_jokai_2.c[i, 2] == x2F_jokai_2.c[j, 2] && x2F_jokai_2.c[i, 1] <= x2F_jokai_2.c[j, 1] && x2F_jokai_2.c[i, 3] > x2F_jokai_2.c[j, 1] && x2F_jokai_2.c[i, 3] < x2F_jokai_2.c[j, 3])
            x2F_jokai_2.c[j, 1] = x2F_jokai_2.c[i, 3];
          // Row i starts inside j and reaches or passes j's end, so j now ends where i starts.
          if (x2F_jokai_2.c[i, 2] > 0 && x2F_jokai_2.c[i, 7] != x2F_jokai_2.c[j, 7] && x2F_jokai_2.c[i, 2] == x2F_jokai_2.c[j, 2] && x2F_jokai_2.c[i, 1] > x2F_jokai_2.c[j, 1] && x2F_jokai_2.c[i, 1] < x2F_jokai_2.c[j, 3] && x2F_jokai_2.c[i, 3] >= x2F_jokai_2.c[j, 3])
            x2F_jokai_2.c[j, 3] = x2F_jokai_2.c[i, 1];
          // Row i covers all of j, so j is cleared to an empty row. The i.col2 > 0 guard keeps
          // cleared rows from trimming others.
          if (x2F_jokai_2.c[i, 2] > 0 && x2F_jokai_2.c[i, 7] != x2F_jokai_2.c[j, 7] && x2F_jokai_2.c[i, 2] == x2F_jokai_2.c[j, 2] && x2F_jokai_2.c[i, 1] <= x2F_jokai_2.c[j, 1] && x2F_jokai_2.c[i, 3] >= x2F_jokai_2.c[j, 3])
          {
            for (int k = 1; k <= 9; k++)
              x2F_jokai_2.c[j, k] = 0;
          }
          // Row i lies strictly inside j, so j is split around it. With i from 200 to 300 and j
          // from 100 to 400, a new row from 300 to 400 is appended after the current count, and j
          // becomes 100 to 200.
          if (x2F_jokai_2.c[i, 2] > 0 && x2F_jokai_2.c[i, 7] != x2F_jokai_2.c[j, 7] && x2F_jokai_2.c[i, 2] == x2F_jokai_2.c[j, 2] && x2F_jokai_2.c[i, 1] > x2F_jokai_2.c[j, 1] && x2F_jokai_2.c[i, 3] < x2F_jokai_2.c[j, 3])
          {
            // The appended row copies j's tags and value. Its column 6 still holds j's old length
            // until the pass below recomputes it.
            x2F_jokai_2.c[x2F_jokai_2.coun + 1, 1] = x2F_jokai_2.c[i, 3];
            x2F_jokai_2.c[x2F_jokai_2.coun + 1, 2] = x2F_jokai_2.c[j, 2];
            x2F_jokai_2.c[x2F_jokai_2.coun + 1, 3] = x2F_jokai_2.c[j, 3];
            x2F_jokai_2.c[x2F_jokai_2.coun + 1, 4] = x2F_jokai_2.c[j, 4];
            x2F_jokai_2.c[x2F_jokai_2.coun + 1, 5] = x2F_jokai_2.c[j, 5];
            x2F_jokai_2.c[x2F_jokai_2.coun + 1, 6] = x2F_jokai_2.c[j, 6];
            x2F_jokai_2.c[x2F_jokai_2.coun + 1, 7] = x2F_jokai_2.c[j, 7];
            x2F_jokai_2.c[x2F_jokai_2.coun + 1, 8] = x2F_jokai_2.c[j, 8];
            x2F_jokai_2.c[x2F_jokai_2.coun + 1, 9] = x2F_jokai_2.c[j, 9];
            // j is shortened only after the copy, because the copy reads j's original end in
            // column 3.
            x2F_jokai_2.c[j, 3] = x2F_jokai_2.c[i, 1];
            x2F_jokai_2.coun = x2F_jokai_2.coun + 1;
          }
        }
      // Removes pieces that the trimming reduced to zero length; the others take their trimmed
      // length in column 6.
      for (int i = 1; i <= x2F_jokai_2.coun; i++)
      {
        x2F_jokai_2.c[i, 6] = x2F_jokai_2.c[i, 3] - x2F_jokai_2.c[i, 1];
        // The column 2 check stops an already cleared row from being counted as zero length again.
        if (x2F_jokai_2.c[i, 1] > 0 && x2F_jokai_2.c[i, 2] > 0 && x2F_jokai_2.c[i, 1] == x2F_jokai_2.c[i, 3])
        {
          for (int j = 1; j <= 9; j++)
            x2F_jokai_2.c[i, j] = 0;
        }
      }
      // Packs x2F_jokai_2 the same way as the first packing loop, so the rows cleared by trimming
      // move to the end.
      for (int i = 1; i <= 199; i++)
        for (int j = i + 1; j <= 200; j++)
        {
          if (x2F_jokai_2.c[i, 1] == 0 && x2F_jokai_2.c[j, 1] > 0)
          {
            for (int k = 1; k <= 9; k++)
            {
              kk[k] = x2F_jokai_2.c[i, k];
              x2F_jokai_2.c[i, k] = x2F_jokai_2.c[j, k];
              x2F_jokai_2.c[j, k] = kk[k];
            }
          }
        }
      for (int i = 1; i <= 199; i++)
        for (int j = i + 1; j <= 200; j++)
        {
          if (y2F_jokai_2.c[i, 1] == 0 && y2F_jokai_2.c[j, 1] > 0)
          {
            for (int k = 1; k <= 9; k++)
            {
              kk[k] = y2F_jokai_2.c[i, k];
              y2F_jokai_2.c[i, k] = y2F_jokai_2.c[j, k];
              y2F_jokai_2.c[j, k] = kk[k];
            }
          }
        }
      // Third stage, the vertical counterpart of stage two. d now counts rows written to
      // y2F_jokai_2.
      d = 0;
      for (int l = 1; l <= F1_Kameko.coun; l++)
      {
        x01 = F1_Kameko.ichi[l, 1];
        y01 = F1_Kameko.ichi[l, 2];
        x02 = F1_Kameko.ichi[l, 3];
        y02 = F1_Kameko.ichi[l, 4];
        x03 = F1_Kameko.ichi[l, 5];
        y03 = F1_Kameko.ichi[l, 6];
        x04 = F1_Kameko.ichi[l, 7];
        y04 = F1_Kameko.ichi[l, 8];
        b = F1_Kameko.ichi[l, 11];
        a = F1_Kameko.ichi[l, 12];
        // Rows 1 to 199 of y2F_jokai_1 are scanned in their interleaved order. That table is never
        // packed, so its rows keep the gaps left by the shared counter.
        for (int i = 1; i <= 199; i++)
        {
          // For kinds 2 and 6, a segment at pixel x position s counts when x03 < s <= x01. With
          // inset x01 - s, the top edge is y01 - inset and the bottom edge is y02 + inset. The
          // cases treat column 2 as the larger pixel y and column 4 as the smaller, and a segment
          // matches at most one of them.
          if (b == 2 || b == 6)
          {
            // Case 1: the segment runs past the top edge and ends between the edges, so column 2
            // is moved to the top edge. With y01 = 900, y02 = 600, x01 = 300 and s = 280, the
            // edges are 880 and 620, and 950 to 700 becomes 880 to 700.
            if (y2F_jokai_1.c[i, 1] <= x01 && y2F_jokai_1.c[i, 1] > x03 && y2F_jokai_1.c[i, 2] > y01 - (x01 - y2F_jokai_1.c[i, 1]) && y2F_jokai_1.c[i, 4] > y02 + (x01 - y2F_jokai_1.c[i, 1]) && y2F_jokai_1.c[i, 4] < y01 - (x01 - y2F_jokai_1.c[i, 1]))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y01 - (x01 - y2F_jokai_1.c[i, 1]);
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y2F_jokai_1.c[i, 4];
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              // Column 6 is the absolute height difference, so it is the length whichever end is
              // larger.
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
            // Case 2: both ends lie strictly between the edges, so the segment is copied whole.
            if (y2F_jokai_1.c[i, 1] <= x01 && y2F_jokai_1.c[i, 1] > x03 && y2F_jokai_1.c[i, 2] < y01 - (x01 - y2F_jokai_1.c[i, 1]) && y2F_jokai_1.c[i, 4] > y02 + (x01 - y2F_jokai_1.c[i, 1]))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y2F_jokai_1.c[i, 2];
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y2F_jokai_1.c[i, 4];
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
            // Case 3: the segment reaches both edges, so it is cut to exactly the span between
            // them.
            if (y2F_jokai_1.c[i, 1] <= x01 && y2F_jokai_1.c[i, 1] > x03 && y2F_jokai_1.c[i, 2] >= y01 - (x01 - y2F_jokai_1.c[i, 1]) && y2F_jokai_1.c[i, 4] <= y02 + (x01 - y2F_jokai_1.c[i, 1]))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y01 - (x01 - y2F_jokai_1.c[i, 1]);
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y02 + (x01 - y2F_jokai_1.c[i, 1]);
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
            // Case 4: the segment starts between the edges and runs past the bottom edge, so
            // column 4 is moved to the bottom edge.
            if (y2F_jokai_1.c[i, 1] <= x01 && y2F_jokai_1.c[i, 1] > x03 && y2F_jokai_1.c[i, 2] > y02 + (x01 - y2F_jokai_1.c[i, 1]) && y2F_jokai_1.c[i, 2] < y01 - (x01 - y2F_jokai_1.c[i, 1]) && y2F_jokai_1.c[i, 4] < y02 + (x01 - y2F_jokai_1.c[i, 1]))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y2F_jokai_1.c[i, 2];
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y02 + (x01 - y2F_jokai_1.c[i, 1]);
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
          }
          // For kinds 4 and 8, the range is x01 <= s < x03 and the inset is s - x02, mirroring
          // kinds 2 and 6 from the other side.
          if (b == 4 || b == 8)
          {
            if (y2F_jokai_1.c[i, 1] >= x01 && y2F_jokai_1.c[i, 1] < x03 && y2F_jokai_1.c[i, 2] > y01 - (y2F_jokai_1.c[i, 1] - x02) && y2F_jokai_1.c[i, 4] > y02 + (y2F_jokai_1.c[i, 1] - x02) && y2F_jokai_1.c[i, 4] < y01 - (y2F_jokai_1.c[i, 1] - x02))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y01 - (y2F_jokai_1.c[i, 1] - x02);
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y2F_jokai_1.c[i, 4];
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
            if (y2F_jokai_1.c[i, 1] >= x01 && y2F_jokai_1.c[i, 1] < x03 && y2F_jokai_1.c[i, 2] < y01 - (y2F_jokai_1.c[i, 1] - x02) && y2F_jokai_1.c[i, 4] > y02 + (y2F_jokai_1.c[i, 1] - x02))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y2F_jokai_1.c[i, 2];
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y2F_jokai_1.c[i, 4];
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
            if (y2F_jokai_1.c[i, 1] >= x01 && y2F_jokai_1.c[i, 1] < x03 && y2F_jokai_1.c[i, 2] >= y01 - (y2F_jokai_1.c[i, 1] - x02) && y2F_jokai_1.c[i, 4] <= y02 + (y2F_jokai_1.c[i, 1] - x02))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y01 - (y2F_jokai_1.c[i, 1] - x02);
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y02 + (y2F_jokai_1.c[i, 1] - x02);
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
            if (y2F_jokai_1.c[i, 1] >= x01 && y2F_jokai_1.c[i, 1] < x03 && y2F_jokai_1.c[i, 2] > y02 + (y2F_jokai_1.c[i, 1] - x02) && y2F_jokai_1.c[i, 2] < y01 - (y2F_jokai_1.c[i, 1] - x02) && y2F_jokai_1.c[i, 4] < y02 + (y2F_jokai_1.c[i, 1] - x02))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y2F_jokai_1.c[i, 2];
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y02 + (y2F_jokai_1.c[i, 1] - x02);
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
          }
          // Kind 10 bounds s by x04 instead of x03, and its last two cases use different
          // comparisons. A segment past both edges must be strictly beyond each one. A segment
          // that starts at or below the top edge and reaches the bottom edge is cut at the bottom
          // only.
          if (b == 10)
          {
            if (y2F_jokai_1.c[i, 1] <= x01 && y2F_jokai_1.c[i, 1] > x04 && y2F_jokai_1.c[i, 2] > y01 - (x01 - y2F_jokai_1.c[i, 1]) && y2F_jokai_1.c[i, 4] > y02 + (x01 - y2F_jokai_1.c[i, 1]) && y2F_jokai_1.c[i, 4] < y01 - (x01 - y2F_jokai_1.c[i, 1]))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y01 - (x01 - y2F_jokai_1.c[i, 1]);
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y2F_jokai_1.c[i, 4];
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
            if (y2F_jokai_1.c[i, 1] <= x01 && y2F_jokai_1.c[i, 1] > x04 && y2F_jokai_1.c[i, 2] < y01 - (x01 - y2F_jokai_1.c[i, 1]) && y2F_jokai_1.c[i, 4] > y02 + (x01 - y2F_jokai_1.c[i, 1]))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y2F_jokai_1.c[i, 2];
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y2F_jokai_1.c[i, 4];
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
            if (y2F_jokai_1.c[i, 1] <= x01 && y2F_jokai_1.c[i, 1] > x04 && y2F_jokai_1.c[i, 2] > y01 - (x01 - y2F_jokai_1.c[i, 1]) && y2F_jokai_1.c[i, 4] < y02 + (x01 - y2F_jokai_1.c[i, 1]))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y01 - (x01 - y2F_jokai_1.c[i, 1]);
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y02 + (x01 - y2F_jokai_1.c[i, 1]);
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
            if (y2F_jokai_1.c[i, 1] <= x01 && y2F_jokai_1.c[i, 1] > x04 && y2F_jokai_1.c[i, 2] > y02 + (x01 - y2F_jokai_1.c[i, 1]) && y2F_jokai_1.c[i, 2] <= y01 - (x01 - y2F_jokai_1.c[i, 1]) && y2F_jokai_1.c[i, 4] <= y02 + (x01 - y2F_jokai_1.c[i, 1]))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y2F_jokai_1.c[i, 2];
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y02 + (x01 - y2F_jokai_1.c[i, 1]);
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
          }
          // Kind 12 uses the same range and cases as kinds 4 and 8.
          if (b == 12)
          {
            if (y2F_jokai_1.c[i, 1] >= x01 && y2F_jokai_1.c[i, 1] < x03 && y2F_jokai_1.c[i, 2] > y01 - (y2F_jokai_1.c[i, 1] - x02) && y2F_jokai_1.c[i, 4] > y02 + (y2F_jokai_1.c[i, 1] - x02) && y2F_jokai_1.c[i, 4] < y01 - (y2F_jokai_1.c[i, 1] - x02))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y01 - (y2F_jokai_1.c[i, 1] - x02);
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y2F_jokai_1.c[i, 4];
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
            if (y2F_jokai_1.c[i, 1] >= x01 && y2F_jokai_1.c[i, 1] < x03 && y2F_jokai_1.c[i, 2] < y01 - (y2F_jokai_1.c[i, 1] - x02) && y2F_jokai_1.c[i, 4] > y02 + (y2F_jokai_1.c[i, 1] - x02))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y2F_jokai_1.c[i, 2];
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y2F_jokai_1.c[i, 4];
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
            if (y2F_jokai_1.c[i, 1] >= x01 && y2F_jokai_1.c[i, 1] < x03 && y2F_jokai_1.c[i, 2] >= y01 - (y2F_jokai_1.c[i, 1] - x02) && y2F_jokai_1.c[i, 4] <= y02 + (y2F_jokai_1.c[i, 1] - x02))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y01 - (y2F_jokai_1.c[i, 1] - x02);
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y02 + (y2F_jokai_1.c[i, 1] - x02);
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
            if (y2F_jokai_1.c[i, 1] >= x01 && y2F_jokai_1.c[i, 1] < x03 && y2F_jokai_1.c[i, 2] > y02 + (y2F_jokai_1.c[i, 1] - x02) && y2F_jokai_1.c[i, 2] < y01 - (y2F_jokai_1.c[i, 1] - x02) && y2F_jokai_1.c[i, 4] < y02 + (y2F_jokai_1.c[i, 1] - x02))
            {
              d = d + 1;
              y2F_jokai_2.c[d, 1] = y2F_jokai_1.c[i, 1];
              y2F_jokai_2.c[d, 2] = y2F_jokai_1.c[i, 2];
              y2F_jokai_2.c[d, 3] = y2F_jokai_1.c[i, 3];
              y2F_jokai_2.c[d, 4] = y02 + (y2F_jokai_1.c[i, 1] - x02);
              y2F_jokai_2.c[d, 5] = y2F_jokai_1.c[i, 5];
              y2F_jokai_2.c[d, 6] = System.Math.Abs(y2F_jokai_2.c[d, 2] - y2F_jokai_2.c[d, 4]);
              y2F_jokai_2.c[d, 7] = a;
              y2F_jokai_2.c[d, 8] = b;
              y2F_jokai_2.c[d, 9] = y2F_jokai_1.c[i, 9];
            }
          }
        }
      }
      // This count scans rows 1 to 199 only. Stage three writes consecutively from row 1, so the
      // count is the number of pieces written there.
      y2F_jokai_2.coun = 0;
      for (int j = 1; j <= 199; j++)
        if (y2F_jokai_2.c[j, 1] > 0)
          y2F_jokai_2.coun = y2F_jokai_2.coun + 1;
      // Vertical version of the trimming above. Pieces at the same x with different column 7 tags
      // are compared, and the earlier row i keeps its extent. Heights compare with column 2 as the
      // upper end and column 4 as the lower end.
      for (int i = 1; i <= y2F_jokai_2.coun - 1; i++)
        for (int j = i + 1; j <= y2F_jokai_2.coun; j++)
        {
          // Row i covers j's lower part up to a point inside j, so j's lower end is raised to i's
          // upper end.
          if (y2F_jokai_2.c[i, 1] > 0 && y2F_jokai_2.c[i, 7] != y2F_jokai_2.c[j, 7] && y2F_jokai_2.c[i, 1] == y2F_jokai_2.c[j, 1] && y2F_jokai_2.c[i, 2] < y2F_jokai_2.c[j, 2] && y2F_jokai_2.c[i, 2] > y2F_jokai_2.c[j, 4] && y2F_jokai_2.c[i, 4] <= y2F_jokai_2.c[j, 4])
            y2F_jokai_2.c[j, 4] = y2F_jokai_2.c[i, 2];
          // Row i covers j's upper part down to a point inside j, so j's upper end is lowered to
          // i's lower end.
          if (y2F_jokai_2.c[i, 1] > 0 && y2F_jokai_2.c[i, 7] != y2F_jokai_2.c[j, 7] && y2F_jokai_2.c[i, 1] == y2F_jokai_2.c[j, 1] && y2F_jokai_2.c[i, 2] >= y2F_jokai_2.c[j, 2] && y2F_jokai_2.c[i, 4] < y2F_jokai_2.c[j, 2] && y2F_jokai_2.c[i, 4] > y2F_jokai_2.c[j, 4])
            y2F_jokai_2.c[j, 2] = y2F_jokai_2.c[i, 4];
          // Row i spans all of j, so j is cleared.
          if (y2F_jokai_2.c[i, 1] > 0 && y2F_jokai_2.c[i, 7] != y2F_jokai_2.c[j, 7] && y2F_jokai_2.c[i, 1] == y2F_jokai_2.c[j, 1] && y2F_jokai_2.c[i, 2] >= y2F_jokai_2.c[j, 2] && y2F_jokai_2.c[i, 4] <= y2F_jokai_2.c[j, 4])
          {
            for (int k = 1; k <= 9; k++)
              y2F_jokai_2.c[j, k] = 0;
          }
          // Row i sits inside j, so j is split around it. With j from 800 to 500 and i from 700 to
          // 600, the appended row runs 600 to 500 and j becomes 800 to 700. If i and j share the
          // upper end, j is left at zero length and cleared below. The last check skips pieces
          // that are already zero length.
          if (y2F_jokai_2.c[i, 1] > 0 && y2F_jokai_2.c[i, 7] != y2F_jokai_2.c[j, 7] && y2F_jokai_2.c[i, 1] == y2F_jokai_2.c[j, 1] && y2F_jokai_2.c[i, 2] <= y2F_jokai_2.c[j, 2] && y2F_jokai_2.c[i, 4] > y2F_jokai_2.c[j, 4] && y2F_jokai_2.c[j, 2] != y2F_jokai_2.c[j, 4])
          {
            y2F_jokai_2.c[y2F_jokai_2.coun + 1, 1] = y2F_jokai_2.c[j, 1];
            y2F_jokai_2.c[y2F_jokai_2.coun + 1, 2] = y2F_jokai_2.c[i, 4];
            y2F_jokai_2.c[y2F_jokai_2.coun + 1, 3] = y2F_jokai_2.c[j, 3];
            y2F_jokai_2.c[y2F_jokai_2.coun + 1, 4] = y2F_jokai_2.c[j, 4];
            y2F_jokai_2.c[y2F_jokai_2.coun + 1, 5] = y2F_jokai_2.c[j, 5];
            y2F_jokai_2.c[y2F_jokai_2.coun + 1, 6] = y2F_jokai_2.c[j, 6];
            y2F_jokai_2.c[y2F_jokai_2.coun + 1, 7] = y2F_jokai_2.c[j, 7];
            y2F_jokai_2.c[y2F_jokai_2.coun + 1, 8] = y2F_jokai_2.c[j, 8];
            y2F_jokai_2.c[y2F_jokai_2.coun + 1, 9] = y2F_jokai_2.c[j, 9];
            // j is shortened after the copy, because the appended row needs j's original lower
            // end.
            y2F_jokai_2.c[j, 4] = y2F_jokai_2.c[i, 2];
            y2F_jokai_2.coun = y2F_jokai_2.coun + 1;
          }
        }
      // Removes vertical pieces reduced to zero length; the others take their trimmed length.
      for (int i = 1; i <= y2F_jokai_2.coun; i++)
      {
        y2F_jokai_2.c[i, 6] = System.Math.Abs(y2F_jokai_2.c[i, 2] - y2F_jokai_2.c[i, 4]);
        if (y2F_jokai_2.c[i, 1] > 0 && y2F_jokai_2.c[i, 2] > 0 && y2F_jokai_2.c[i, 2] == y2F_jokai_2.c[i, 4])
        {
          for (int j = 1; j <= 9; j++)
            y2F_jokai_2.c[i, j] = 0;
        }
      }
      // Packs y2F_jokai_2 so the rows cleared by trimming move to the end.
      for (int i = 1; i <= 199; i++)
        for (int j = i + 1; j <= 200; j++)
        {
          if (y2F_jokai_2.c[i, 1] == 0 && y2F_jokai_2.c[j, 1] > 0)
          {
            for (int k = 1; k <= 9; k++)
            {
              kk[k] = y2F_jokai_2.c[i, k];
              y2F_jokai_2.c[i, k] = y2F_jokai_2.c[j, k];
              y2F_jokai_2.c[j, k] = kk[k];
            }
          }
        }
      // Recounts both tables over all 200 rows after trimming and packing. F2_Jokai is built from
      // these counts, since splits and clearing changed them.
      x2F_jokai_2.coun = 0;
      for (int i = 1; i <= 200; i++)
        if (x2F_jokai_2.c[i, 1] > 0)
          x2F_jokai_2.coun = x2F_jokai_2.coun + 1;
      y2F_jokai_2.coun = 0;
      for (int i = 1; i <= 200; i++)
        if (y2F_jokai_2.c[i, 1] > 0)
          y2F_jokai_2.coun = y2F_jokai_2.coun + 1;
      // F2_Jokai holds the horizontal pieces in rows 1 to x2F_jokai_2.coun, followed by the
      // vertical pieces. Columns 1 to 10 are copied; column 10 is never set in this method and
      // stays 0 from the initial clear.
      F2_Jokai.coun = x2F_jokai_2.coun + y2F_jokai_2.coun;
      for (int i = 1; i <= x2F_jokai_2.coun; i++)
      {
        for (int j = 1; j <= 10; j++)
        {
          F2_Jokai.c[i, j] = x2F_jokai_2.c[i, j];
        }
      }
      d = 0;
      // d walks the packed vertical rows from 1 while i continues after the last horizontal row.
      for (int i = x2F_jokai_2.coun + 1; i <= F2_Jokai.coun; i++)
      {
        d = d + 1;
        for (int j = 1; j <= 10; j++)
        {
          F2_Jokai.c[i, j] = y2F_jokai_2.c[d, j];
        }
      }
      // Folds together rows with the same outline tag (column 7) and outline kind (column 8). The
      // earlier row keeps its own coordinates and gains the later row's column 9, and the later
      // row is zeroed in place, so gaps stay in the table and F2_Jokai.coun is unchanged.
      // Horizontal pieces carry odd outline kinds and vertical pieces even ones, so the two groups
      // never fold together.
      for (int i = 1; i <= F2_Jokai.coun - 1; i++)
        for (int j = i + 1; j <= F2_Jokai.coun; j++)
          if (F2_Jokai.c[i, 7] == F2_Jokai.c[j, 7] && F2_Jokai.c[i, 8] == F2_Jokai.c[j, 8])
          {
            // For example, two pieces of one outline with values 1111 and 500 leave a single row
            // holding 1611.
            F2_Jokai.c[i, 9] =  F2_Jokai.c[i, 9] + F2_Jokai.c[j, 9];
            for (int k = 1; k <= 10; k++)
              F2_Jokai.c[j, k] = 0;
          }
    }
  }
}
