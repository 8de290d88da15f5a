/*
 * Copies two lists of segment rows, from xGL_Nuno and yGL_Nuno, into the working tables xBase_1
 * and yBase_1. It splits rows wherever an x row and a y row meet, then rewrites each row's
 * trailing columns as a pair of offset lines derived from its Shubetsu, Muki and Henshin codes.
 * Each row holds a start point in columns 1–2, an end point in columns 3–4 and codes in columns
 * 5–7; a split shortens the row in place and appends the remainder at row coun + 1. The steps run
 * in a fixed order: split x rows where y rows end on them, recount, split y rows where x rows end
 * on them, recount, split both at crossings, recount, then the offset pass. Values pass through
 * the form fields x01, y01, x02, y02, Shubetsu, Henshin, Muki and Zure_1, which still hold the
 * last processed row's values when the method returns.
 */
using System.Windows.Forms;

namespace dranevel
{
    #region Form5_Kiso_1
    public partial class Form5_Kiso_1 : Form
    {
        /// <summary>
        /// Each call clears and refills both working tables from the GL lists, so the result
        /// depends only on those lists, Flag.Hyouji_B and the current Zure_1. It returns nothing
        /// and works only through the form's shared tables and fields.
        /// </summary>
        public void Nuno_Henshin()
        {
            // Used only by the final recount of yBase_1.
            int nMax = 0;

            // Clears rows 1–100 and columns 1–22 of both tables, so rows past the copied count
            // read as zero. The recount steps below rely on this, because they treat any row with
            // a positive column 1 as filled.
            for (int i2 = 1; i2 <= 100; i2++)
            {
                for (int j2 = 1; j2 <= 22; j2++)
                {
                    xBase_1.ichi[i2, j2] = 0;
                    yBase_1.ichi[i2, j2] = 0;
                }
            }

            // Only columns 1–7 are copied. Columns 8–22 stay zero until the offset pass writes
            // columns 8–13.
            xBase_1.coun = xGL_Nuno.coun;
            for (int l2 = 1; l2 <= xGL_Nuno.coun; l2++)
            {
                x01 = xGL_Nuno.ichi[l2, 1];
                y01 = xGL_Nuno.ichi[l2, 2];
                x02 = xGL_Nuno.ichi[l2, 3];
                y02 = xGL_Nuno.ichi[l2, 4];
                Shubetsu = xGL_Nuno.ichi[l2, 5];
                Henshin = xGL_Nuno.ichi[l2, 6];
                Muki = xGL_Nuno.ichi[l2, 7];

                xBase_1.ichi[l2, 1] = x01;
                xBase_1.ichi[l2, 2] = y01;
                xBase_1.ichi[l2, 3] = x02;
                xBase_1.ichi[l2, 4] = y02;
                xBase_1.ichi[l2, 5] = Shubetsu;
                xBase_1.ichi[l2, 6] = Henshin;
                xBase_1.ichi[l2, 7] = Muki;
            }

            // Same copy for the y list; the two counts are set independently and may differ.
            yBase_1.coun = yGL_Nuno.coun;
            for (int l2 = 1; l2 <= yGL_Nuno.coun; l2++)
            {
                x01 = yGL_Nuno.ichi[l2, 1];
                y01 = yGL_Nuno.ichi[l2, 2];
                x02 = yGL_Nuno.ichi[l2, 3];
                y02 = yGL_Nuno.ichi[l2, 4];
                Shubetsu = yGL_Nuno.ichi[l2, 5];
                Henshin = yGL_Nuno.ichi[l2, 6];
                Muki = yGL_Nuno.ichi[l2, 7];

                yBase_1.ichi[l2, 1] = x01;
                yBase_1.ichi[l2, 2] = y01;
                yBase_1.ichi[l2, 3] = x02;
                yBase_1.ichi[l2, 4] = y02;
                yBase_1.ichi[l2, 5] = Shubetsu;
                yBase_1.ichi[l2, 6] = Henshin;
                yBase_1.ichi[l2, 7] = Muki;
            }

            #region Kousa_Jyouge
            // The outer bound is re-read on every pass, and xBase_1.coun grows inside the inner
            // loops. A remainder row appended here is therefore visited later and can be split
            // again by another y row. Example: an x row from 0 to 300 with y rows at 100 and 200
            // is cut to 0–100, with 100–300 appended. When the outer loop reaches that remainder,
            // it is cut to 100–200, with 200–300 appended.
            for (int i2 = 1; i2 <= xBase_1.coun; i2++)
            {
                for (int j2 = 1; j2 <= yBase_1.coun; j2++)
                {
                    // Matches a y row that starts on this x row. Both y values of the x row
                    // (columns 2 and 4) must equal the y row's start y. The y row's column 1 must
                    // lie past the x row's start x, and its column 3 must lie before the x row's
                    // end x. The comparisons are strict, so a y row meeting the x row exactly at
                    // an end point causes no split.
                    if (xBase_1.ichi[i2, 1] < yBase_1.ichi[j2, 1] &&
                        xBase_1.ichi[i2, 2] == yBase_1.ichi[j2, 2] &&
                        xBase_1.ichi[i2, 3] > yBase_1.ichi[j2, 3] &&
                        xBase_1.ichi[i2, 4] == yBase_1.ichi[j2, 2])
                    {
                        // Saves the old end x and cuts this row to end at the y row's x. It then
                        // appends a copy running from that x to the old end, with the same y
                        // values and codes, so the two pieces together cover the original span.
                        int n = xBase_1.ichi[i2, 3];
                        xBase_1.ichi[i2, 3] = yBase_1.ichi[j2, 1];

                        xBase_1.ichi[xBase_1.coun + 1, 1] = yBase_1.ichi[j2, 1];
                        xBase_1.ichi[xBase_1.coun + 1, 2] = xBase_1.ichi[i2, 2];
                        xBase_1.ichi[xBase_1.coun + 1, 3] = n;
                        xBase_1.ichi[xBase_1.coun + 1, 4] = xBase_1.ichi[i2, 4];
                        xBase_1.ichi[xBase_1.coun + 1, 5] = xBase_1.ichi[i2, 5];
                        xBase_1.ichi[xBase_1.coun + 1, 6] = xBase_1.ichi[i2, 6];
                        xBase_1.ichi[xBase_1.coun + 1, 7] = xBase_1.ichi[i2, 7];
                        xBase_1.coun++;
                    }
                }
                for (int j2 = 1; j2 <= yBase_1.coun; j2++)
                {
                    // Matches a y row that ends on this x row: the y row's end y (column 4) equals
                    // the x row's start y, and its start y is greater. Only column 2 of the x row
                    // is compared here, not column 4. The split is the same as in the first loop.
                    if (xBase_1.ichi[i2, 1] < yBase_1.ichi[j2, 1] &&
                        xBase_1.ichi[i2, 2] < yBase_1.ichi[j2, 2] &&
                        xBase_1.ichi[i2, 2] == yBase_1.ichi[j2, 4] &&
                        xBase_1.ichi[i2, 3] > yBase_1.ichi[j2, 3])
                    {
                        int n = xBase_1.ichi[i2, 3];
                        xBase_1.ichi[i2, 3] = yBase_1.ichi[j2, 1];

                        xBase_1.ichi[xBase_1.coun + 1, 1] = yBase_1.ichi[j2, 1];
                        xBase_1.ichi[xBase_1.coun + 1, 2] = xBase_1.ichi[i2, 2];
                        xBase_1.ichi[xBase_1.coun + 1, 3] = n;
                        xBase_1.ichi[xBase_1.coun + 1, 4] = xBase_1.ichi[i2, 4];
                        xBase_1.ichi[xBase_1.coun + 1, 5] = xBase_1.ichi[i2, 5];
                        xBase_1.ichi[xBase_1.coun + 1, 6] = xBase_1.ichi[i2, 6];
                        xBase_1.ichi[xBase_1.coun + 1, 7] = xBase_1.ichi[i2, 7];
                        xBase_1.coun++;
                    }
                }
            }
            #endregion

            #region Seiri_X
            // Resets xBase_1.coun to the number of rows among 1–100 whose column 1 is positive.
            // The loops that follow read rows 1 through coun, so this relies on filled rows being
            // packed from row 1 with a positive column 1. A filled row whose column 1 is zero or
            // below would not be counted.
            xBase_1.coun = 0;
            for (int i2 = 1; i2 <= (100); i2++)
            {
                if (xBase_1.ichi[i2, 1] > 0)
                {
                    xBase_1.coun++;
                }
            }
            #endregion

            #region Kousa_Y
            // Mirrors the x step. A y row is split where an x row's start x (first loop) or end x
            // (second loop) equals the y row's column 1, and the x row's start y lies strictly
            // between the y row's end y (column 4) and start y (column 2). The comparisons expect
            // each y row to run from the larger y in column 2 down to the smaller y in column 4.
            for (int i2 = 1; i2 <= yBase_1.coun; i2++)
            {
                for (int j2 = 1; j2 <= xBase_1.coun; j2++)
                {
                    if (yBase_1.ichi[i2, 1] == xBase_1.ichi[j2, 1] &&
                        yBase_1.ichi[i2, 2] > xBase_1.ichi[j2, 2] &&
                        yBase_1.ichi[i2, 4] < xBase_1.ichi[j2, 2])
                    {
                        // Cuts this y row to end at the x row's y and appends the rest, from that
                        // y down to the old end, keeping columns 1 and 3 and the codes. Appended
                        // rows are again visited later by the outer loop. Example: a y row from
                        // 300 down to 0 meeting x rows at 200 and 100 ends up as 300–200, 200–100
                        // and 100–0.
                        int n = yBase_1.ichi[i2, 4];
                        yBase_1.ichi[i2, 4] = xBase_1.ichi[j2, 2];

                        yBase_1.ichi[yBase_1.coun + 1, 1] = yBase_1.ichi[i2, 1];
                        yBase_1.ichi[yBase_1.coun + 1, 2] = xBase_1.ichi[j2, 2];
                        yBase_1.ichi[yBase_1.coun + 1, 3] = yBase_1.ichi[i2, 3];
                        yBase_1.ichi[yBase_1.coun + 1, 4] = n;
                        yBase_1.ichi[yBase_1.coun + 1, 5] = yBase_1.ichi[i2, 5];
                        yBase_1.ichi[yBase_1.coun + 1, 6] = yBase_1.ichi[i2, 6];
                        yBase_1.ichi[yBase_1.coun + 1, 7] = yBase_1.ichi[i2, 7];
                        yBase_1.coun++;
                    }
                }
                // Same split as above, matched on the x row's end x (column 3) instead of its
                // start x.
                for (int j2 = 1; j2 <= xBase_1.coun; j2++)
                {
                    if (yBase_1.ichi[i2, 1] == xBase_1.ichi[j2, 3] &&
                        yBase_1.ichi[i2, 2] > xBase_1.ichi[j2, 2] &&
                        yBase_1.ichi[i2, 4] < xBase_1.ichi[j2, 2])
                    {
                        int n = yBase_1.ichi[i2, 4];
                        yBase_1.ichi[i2, 4] = xBase_1.ichi[j2, 2];

                        yBase_1.ichi[yBase_1.coun + 1, 1] = yBase_1.ichi[i2, 1];
                        yBase_1.ichi[yBase_1.coun + 1, 2] = xBase_1.ichi[j2, 2];
                        yBase_1.ichi[yBase_1.coun + 1, 3] = yBase_1.ichi[i2, 3];
                        yBase_1.ichi[yBase_1.coun + 1, 4] = n;
                        yBase_1.ichi[yBase_1.coun + 1, 5] = yBase_1.ichi[i2, 5];
                        yBase_1.ichi[yBase_1.coun + 1, 6] = yBase_1.ichi[i2, 6];
                        yBase_1.ichi[yBase_1.coun + 1, 7] = yBase_1.ichi[i2, 7];
                        yBase_1.coun++;
                    }
                }
            }
            #endregion

            #region Seiri_Y
            // Recounts yBase_1 under the same positive-column-1 rule used for x rows.
            yBase_1.coun = 0;
            for (int i2 = 1; i2 <= (100); i2++)
            {
                if (yBase_1.ichi[i2, 1] > 0)
                {
                    yBase_1.coun++;
                }
            }
            #endregion

            #region Kousa_Kousa
            // Handles rows that cross rather than meet at an end; both rows are split at the
            // crossing point.
            for (int i2 = 1; i2 <= xBase_1.coun; i2++)
            {
                for (int j2 = 1; j2 <= yBase_1.coun; j2++)
                {
                    // The y row's column 1 must lie strictly after the x row's start x and its
                    // column 3 strictly before the x row's end x. The x row's start y must be
                    // below the y row's start y, and its end y above the y row's end y.
                    if (xBase_1.ichi[i2, 1] < yBase_1.ichi[j2, 1] &&
                        xBase_1.ichi[i2, 2] < yBase_1.ichi[j2, 2] &&
                        xBase_1.ichi[i2, 3] > yBase_1.ichi[j2, 3] &&
                        xBase_1.ichi[i2, 4] > yBase_1.ichi[j2, 4])
                    {
                        // The x row is cut at the y row's x exactly as in the first step. Because
                        // its end changes, later y rows in this inner loop are tested against the
                        // shortened span. The appended remainder is tested when the outer loop
                        // reaches it.
                        int n = xBase_1.ichi[i2, 3];
                        xBase_1.ichi[i2, 3] = yBase_1.ichi[j2, 1];

                        xBase_1.ichi[xBase_1.coun + 1, 1] = yBase_1.ichi[j2, 1];
                        xBase_1.ichi[xBase_1.coun + 1, 2] = xBase_1.ichi[i2, 2];
                        xBase_1.ichi[xBase_1.coun + 1, 3] = n;
                        xBase_1.ichi[xBase_1.coun + 1, 4] = xBase_1.ichi[i2, 4];
                        xBase_1.ichi[xBase_1.coun + 1, 5] = xBase_1.ichi[i2, 5];
                        xBase_1.ichi[xBase_1.coun + 1, 6] = xBase_1.ichi[i2, 6];
                        xBase_1.ichi[xBase_1.coun + 1, 7] = xBase_1.ichi[i2, 7];
                        xBase_1.coun++;

                        // The y row is cut at the x row's start y and its lower remainder is
                        // appended. yBase_1.coun grows here, so the inner loop also reaches that
                        // new row for this same x row. It does not match, because its start y
                        // equals the x row's y and the test requires strictly less.
                        int n1 = yBase_1.ichi[j2, 4];
                        yBase_1.ichi[j2, 4] = xBase_1.ichi[i2, 2];

                        yBase_1.ichi[yBase_1.coun + 1, 1] = yBase_1.ichi[j2, 1];
                        yBase_1.ichi[yBase_1.coun + 1, 2] = xBase_1.ichi[i2, 2];
                        yBase_1.ichi[yBase_1.coun + 1, 3] = yBase_1.ichi[j2, 3];
                        yBase_1.ichi[yBase_1.coun + 1, 4] = n1;
                        yBase_1.ichi[yBase_1.coun + 1, 5] = yBase_1.ichi[j2, 5];
                        yBase_1.ichi[yBase_1.coun + 1, 6] = yBase_1.ichi[j2, 6];
                        yBase_1.ichi[yBase_1.coun + 1, 7] = yBase_1.ichi[j2, 7];
                        yBase_1.coun++;
                    }
                }
            }
            #endregion

            #region Seiri_2
            // Final recount of both tables under the positive-column-1 rule, before the offset
            // pass reads rows 1 through coun.
            xBase_1.coun = 0;
            for (int i2 = 1; i2 <= (100); i2++)
            {
                if (xBase_1.ichi[i2, 1] > 0)
                {
                    xBase_1.coun++;
                }
            }

            yBase_1.coun = 0;
            for (int i2 = 1; i2 <= (100); i2++)
            {
                if (yBase_1.ichi[i2, 1] > 0)
                {
                    yBase_1.coun++;
                }
            }
            #endregion

            #region Hanten
            // Offset pass for x rows. Each row is read into the shared fields, two distances n1
            // and n2 are chosen, and columns 6–13 of the same row are rewritten. Afterward columns
            // 6 and 7 hold offset-line data, so Henshin and Muki are no longer in the table.
            for (int i2 = 1; i2 <= xBase_1.coun; i2++)
            {
                x01 = xBase_1.ichi[i2, 1];
                y01 = xBase_1.ichi[i2, 2];
                x02 = xBase_1.ichi[i2, 3];
                y02 = xBase_1.ichi[i2, 4];
                Shubetsu = xBase_1.ichi[i2, 5];
                Henshin = xBase_1.ichi[i2, 6];
                Muki = xBase_1.ichi[i2, 7];

                #region Yoyuu
                // n1 and n2 stay zero for any Shubetsu, Muki and Henshin combination not listed
                // below. Such a row gets both offset lines on its own line.
                int n1 = 0;
                int n2 = 0;
                // Zure_1 is forced to 36 only when Flag.Hyouji_B is 100. Otherwise it keeps
                // whatever value the form field already holds, and that value scales every
                // distance below.
                if (Flag.Hyouji_B == 100)
                {
                    Zure_1 = 36;
                }
                // For each Shubetsu, the two base numbers always add up to Shubetsu (for example
                // 565 + 335 = 900). Each is multiplied by Zure_1 and then integer-divided by 910.
                // Henshin 1 splits the width evenly. Other Henshin values give n1 the larger share
                // when Muki is 1; Muki 2 swaps the two numbers. Example with Zure_1 = 36, Shubetsu
                // 900, Muki 1, Henshin 250: n1 = 565 * 36 / 910 = 22 and n2 = 335 * 36 / 910 = 13.
                if (Shubetsu == 900)
                {
                    if (Muki == 1)
                    {
                        if (Henshin == 1)
                        {
                            // Each side is truncated separately, so the sum can fall short of the
                            // whole width. Here 450 * 36 / 910 = 17 per side gives 34, while 900 *
                            // 36 / 910 is 35.
                            n1 = 450 * Zure_1 / 910;
                            n2 = 450 * Zure_1 / 910;
                        }
                        if (Henshin == 250)
                        {
                            n1 = 565 * Zure_1 / 910;
                            n2 = 335 * Zure_1 / 910;
                        }
                        if (Henshin == 150)
                        {
                            n1 = 665 * Zure_1 / 910;
                            n2 = 235 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 765 * Zure_1 / 910;
                            n2 = 135 * Zure_1 / 910;
                        }
                    }
                    if (Muki == 2)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 450 * Zure_1 / 910;
                            n2 = 450 * Zure_1 / 910;
                        }
                        if (Henshin == 250)
                        {
                            n1 = 335 * Zure_1 / 910;
                            n2 = 565 * Zure_1 / 910;
                        }
                        if (Henshin == 150)
                        {
                            n1 = 235 * Zure_1 / 910;
                            n2 = 665 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 135 * Zure_1 / 910;
                            n2 = 765 * Zure_1 / 910;
                        }
                    }
                }
                // Shubetsu 800 handles only Henshin 1, 150 and 50; Henshin 250 leaves both
                // distances at zero.
                if (Shubetsu == 800)
                {
                    if (Muki == 1)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 400 * Zure_1 / 910;
                            n2 = 400 * Zure_1 / 910;
                        }
                        if (Henshin == 150)
                        {
                            n1 = 565 * Zure_1 / 910;
                            n2 = 235 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 665 * Zure_1 / 910;
                            n2 = 135 * Zure_1 / 910;
                        }
                    }
                    if (Muki == 2)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 400 * Zure_1 / 910;
                            n2 = 400 * Zure_1 / 910;
                        }
                        if (Henshin == 150)
                        {
                            n1 = 235 * Zure_1 / 910;
                            n2 = 565 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 135 * Zure_1 / 910;
                            n2 = 665 * Zure_1 / 910;
                        }
                    }
                }
                // Shubetsu 700 handles the same Henshin values as 800: 1, 150 and 50.
                if (Shubetsu == 700)
                {
                    if (Muki == 1)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 350 * Zure_1 / 910;
                            n2 = 350 * Zure_1 / 910;
                        }
                        if (Henshin == 150)
                        {
                            n1 = 465 * Zure_1 / 910;
                            n2 = 235 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 565 * Zure_1 / 910;
                            n2 = 135 * Zure_1 / 910;
                        }
                    }
                    if (Muki == 2)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 350 * Zure_1 / 910;
                            n2 = 350 * Zure_1 / 910;
                        }
                        if (Henshin == 150)
                        {
                            n1 = 235 * Zure_1 / 910;
                            n2 = 465 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 135 * Zure_1 / 910;
                            n2 = 565 * Zure_1 / 910;
                        }
                    }
                }
                // Shubetsu 600, and 500 below, handle only Henshin 1 and 50.
                if (Shubetsu == 600)
                {
                    if (Muki == 1)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 300 * Zure_1 / 910;
                            n2 = 300 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 465 * Zure_1 / 910;
                            n2 = 135 * Zure_1 / 910;
                        }
                    }
                    if (Muki == 2)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 300 * Zure_1 / 910;
                            n2 = 300 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 135 * Zure_1 / 910;
                            n2 = 465 * Zure_1 / 910;
                        }
                    }
                }
                if (Shubetsu == 500)
                {
                    if (Muki == 1)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 250 * Zure_1 / 910;
                            n2 = 250 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 365 * Zure_1 / 910;
                            n2 = 135 * Zure_1 / 910;
                        }
                    }
                    if (Muki == 2)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 250 * Zure_1 / 910;
                            n2 = 250 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 135 * Zure_1 / 910;
                            n2 = 365 * Zure_1 / 910;
                        }
                    }
                }
                // Shubetsu 360 handles only Henshin 1, and both Muki values give the same even
                // split.
                if (Shubetsu == 360)
                {
                    if (Muki == 1)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 180 * Zure_1 / 910;
                            n2 = 180 * Zure_1 / 910;
                        }
                    }
                    if (Muki == 2)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 180 * Zure_1 / 910;
                            n2 = 180 * Zure_1 / 910;
                        }
                    }
                }
                #endregion

                // Columns 1–5 are written back unchanged from the fields.
                xBase_1.ichi[i2, 1] = x01;
                xBase_1.ichi[i2, 2] = y01;
                xBase_1.ichi[i2, 3] = x02;
                xBase_1.ichi[i2, 4] = y02;
                xBase_1.ichi[i2, 5] = Shubetsu;
                // Builds two lines parallel to the row. Columns 6–8 give one at y01 + n2 spanning
                // x01 to x02, and columns 9–11 give one at y01 - n1 over the same x span; columns
                // 12 and 13 are zeroed. Only y01 enters the offsets, not y02. Example: y01 = 1000,
                // n1 = 22 and n2 = 13 give lines at 1013 and 978.
                xBase_1.ichi[i2, 6] = y01 + n2;
                xBase_1.ichi[i2, 7] = x01;
                xBase_1.ichi[i2, 8] = x02;
                xBase_1.ichi[i2, 9] = y01 - n1;
                xBase_1.ichi[i2, 10] = x01;
                xBase_1.ichi[i2, 11] = x02;
                xBase_1.ichi[i2, 12] = 0;
                xBase_1.ichi[i2, 13] = 0;
            }

            // Same offset pass for y rows, using the same distance table.
            for (int i2 = 1; i2 <= yBase_1.coun; i2++)
            {
                x01 = yBase_1.ichi[i2, 1];
                y01 = yBase_1.ichi[i2, 2];
                x02 = yBase_1.ichi[i2, 3];
                y02 = yBase_1.ichi[i2, 4];
                Shubetsu = yBase_1.ichi[i2, 5];
                Henshin = yBase_1.ichi[i2, 6];
                Muki = yBase_1.ichi[i2, 7];

                #region Yoyuu
                int n1 = 0;
                int n2 = 0;
                if (Flag.Hyouji_B == 100)
                {
                    Zure_1 = 36;
                }
                if (Shubetsu == 900)
                {
                    if (Muki == 1)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 450 * Zure_1 / 910;
                            n2 = 450 * Zure_1 / 910;
                        }
                        if (Henshin == 250)
                        {
                            n1 = 565 * Zure_1 / 910;
                            n2 = 335 * Zure_1 / 910;
                        }
                        if (Henshin == 150)
                        {
                            n1 = 665 * Zure_1 / 910;
                            n2 = 235 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 765 * Zure_1 / 910;
                            n2 = 135 * Zure_1 / 910;
                        }
                    }
                    if (Muki == 2)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 450 * Zure_1 / 910;
                            n2 = 450 * Zure_1 / 910;
                        }
                        if (Henshin == 250)
                        {
                            n1 = 335 * Zure_1 / 910;
                            n2 = 565 * Zure_1 / 910;
                        }
                        if (Henshin == 150)
                        {
                            n1 = 235 * Zure_1 / 910;
                            n2 = 665 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 135 * Zure_1 / 910;
                            n2 = 765 * Zure_1 / 910;
                        }
                    }
                }
                if (Shubetsu == 800)
                {
                    if (Muki == 1)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 400 * Zure_1 / 910;
                            n2 = 400 * Zure_1 / 910;
                        }
                        if (Henshin == 150)
                        {
                            n1 = 565 * Zure_1 / 910;
                            n2 = 235 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 665 * Zure_1 / 910;
                            n2 = 135 * Zure_1 / 910;
                        }
                    }
                    if (Muki == 2)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 400 * Zure_1 / 910;
                            n2 = 400 * Zure_1 / 910;
                        }
                        if (Henshin == 150)
                        {
                            n1 = 235 * Zure_1 / 910;
                            n2 = 565 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 135 * Zure_1 / 910;
                            n2 = 665 * Zure_1 / 910;
                        }
                    }
                }
                if (Shubetsu == 700)
                {
                    if (Muki == 1)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 350 * Zure_1 / 910;
                            n2 = 350 * Zure_1 / 910;
                        }
                        if (Henshin == 150)
                        {
                            n1 = 465 * Zure_1 / 910;
                            n2 = 235 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 565 * Zure_1 / 910;
                            n2 = 135 * Zure_1 / 910;
                        }
                    }
                    if (Muki == 2)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 350 * Zure_1 / 910;
                            n2 = 350 * Zure_1 / 910;
                        }
                        if (Henshin == 150)
                        {
                            n1 = 235 * Zure_1 / 910;
                            n2 = 465 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 135 * Zure_1 / 910;
                            n2 = 565 * Zure_1 / 910;
                        }
                    }
                }
                if (Shubetsu == 600)
                {
                    if (Muki == 1)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 300 * Zure_1 / 910;
                            n2 = 300 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 465 * Zure_1 / 910;
                            n2 = 135 * Zure_1 / 910;
                        }
                    }
                    if (Muki == 2)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 300 * Zure_1 / 910;
                            n2 = 300 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 135 * Zure_1 / 910;
                            n2 = 465 * Zure_1 / 910;
                        }
                    }
                }
                if (Shubetsu == 500)
                {
                    if (Muki == 1)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 250 * Zure_1 / 910;
                            n2 = 250 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 365 * Zure_1 / 910;
                            n2 = 135 * Zure_1 / 910;
                        }
                    }
                    if (Muki == 2)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 250 * Zure_1 / 910;
                            n2 = 250 * Zure_1 / 910;
                        }
                        if (Henshin == 50)
                        {
                            n1 = 135 * Zure_1 / 910;
                            n2 = 365 * Zure_1 / 910;
                        }
                    }
                }
                if (Shubetsu == 360)
                {
                    if (Muki == 1)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 180 * Zure_1 / 910;
                            n2 = 180 * Zure_1 / 910;
                        }
                    }
                    if (Muki == 2)
                    {
                        if (Henshin == 1)
                        {
                            n1 = 180 * Zure_1 / 910;
                            n2 = 180 * Zure_1 / 910;
                        }
                    }
                }
                #endregion

                yBase_1.ichi[i2, 1] = x01;
                yBase_1.ichi[i2, 2] = y01;
                yBase_1.ichi[i2, 3] = x02;
                yBase_1.ichi[i2, 4] = y02;
                yBase_1.ichi[i2, 5] = Shubetsu;
                // For y rows the offset is applied to x. Columns 6–8 give a line at x01 - n1
                // spanning y01 to y02, and columns 9–11 give one at x01 + n2. Example: x01 = 500,
                // n1 = 22 and n2 = 13 give 478 and 513.
                yBase_1.ichi[i2, 6] = x01 - n1;
                yBase_1.ichi[i2, 7] = y01;
                yBase_1.ichi[i2, 8] = y02;
                yBase_1.ichi[i2, 9] = x01 + n2;
                yBase_1.ichi[i2, 10] = y01;
                yBase_1.ichi[i2, 11] = y02;
                yBase_1.ichi[i2, 12] = 0;
                yBase_1.ichi[i2, 13] = 0;
            }
            #endregion

            #region Seiri_3
            // Recounts yBase_1 only; xBase_1.coun keeps its value from the earlier recount. This
            // loop starts at row 0, which the clearing loop at the top does not reset. A positive
            // column 1 in row 0 would therefore add one to the count.
            nMax = 0;
            for (int i2 = 0; i2 <= (100); i2++)
            {
                if (yBase_1.ichi[i2, 1] > 0)
                {
                    nMax = nMax + 1;
                }
            }
            yBase_1.coun = nMax;
            #endregion
        }
    }
    #endregion
}
