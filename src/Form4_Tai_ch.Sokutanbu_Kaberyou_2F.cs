/*
 * Splits the rectangles listed in F2_Yane.ichi into north, south, west and east bands, and totals
 * indexed values on each side of the bands. Sokutanbu_2F turns each rectangle into four edge
 * segments. It sorts them so that row 1 of each edge table holds the extreme edge, derives the
 * four division lines in Bunkatsu from those extremes, then copies the rectangles into four band
 * tables and clips or clears each row against its line. Kaberyou_NS_2F and Kaberyou_WE_2F build
 * weighted totals from Lx_kei_2F and Ly_kei_2F and give each slot a position. They drop slots on
 * the far side of the Bunkatsu lines and sum the rest into a final slot. All three work only on
 * shared arrays and act only when Flag.Kaisuu is 2.
 */
namespace dranevel
{
    using System;
    using System.Windows.Forms;

    public partial class Form4_Tai_ch : Form
    {

        /// <summary>
        /// Rebuilds the edge tables, the division lines and the band tables. Every loop covers rows
        /// 1 to 40 and never touches index 0. Empty rows are marked by a zero in the sort or test
        /// column, so every sort and compaction below relies on filled rows having positive
        /// coordinates.
        /// </summary>
        public void Sokutanbu_2F()
        {
            int ctr = 0;
            int ti = 0;
            int tamp = 0;
            // Holds one row while two rows are swapped. Slots 1 to 5 fit the widest rows, those of
            // the band tables with five columns.
            int[] ltamp = new int[6];
            // In any other case the method leaves every shared table untouched.
            if (Flag.Kaisuu == 2)
            {
                for (ctr = 1; ctr < 6; ctr++)
                {
                    ltamp[ctr] = 0;
                }
                // Clears all 40 rows, the outline edges too, so no rows from an earlier run
                // survive the sorts and compactions below.
                for (ctr = 1; ctr < 0x29; ctr++)
                {
                    for (ti = 1; ti < 5; ti++)
                    {
                        Outline.N_2F[ctr, ti] = 0;
                        Outline.S_2F[ctr, ti] = 0;
                        Outline.W_2F[ctr, ti] = 0;
                        Outline.E_2F[ctr, ti] = 0;
                        Sokutan.O_2F[ctr, ti] = 0;
                        Sokutan.N_2F[ctr, ti] = 0;
                        Sokutan.S_2F[ctr, ti] = 0;
                        Sokutan.W_2F[ctr, ti] = 0;
                        Sokutan.E_2F[ctr, ti] = 0;
                        Str_Sokutan.N_2F[ctr, ti] = "0";
                        Str_Sokutan.S_2F[ctr, ti] = "0";
                        Str_Sokutan.W_2F[ctr, ti] = "0";
                        Str_Sokutan.E_2F[ctr, ti] = "0";
                    }
                }
                // Each rectangle becomes four segments stored as x start, y start, x end, y end. N
                // and S are horizontal at the column-2 and column-4 y values, and W and E are
                // vertical at the column-1 and column-3 x values. Row numbers match F2_Yane.ichi,
                // and this.x01, y01, x02 and y02 keep the last rectangle's values after the loop.
                for (ctr = 1; ctr <= F2_Yane.coun; ctr++)
                {
                    this.x01 = F2_Yane.ichi[ctr, 1];
                    this.y02 = F2_Yane.ichi[ctr, 2];
                    this.x02 = F2_Yane.ichi[ctr, 3];
                    this.y01 = F2_Yane.ichi[ctr, 4];
                    Outline.N_2F[ctr, 1] = this.x01;
                    Outline.N_2F[ctr, 2] = this.y02;
                    Outline.N_2F[ctr, 3] = this.x02;
                    Outline.N_2F[ctr, 4] = this.y02;
                    Outline.S_2F[ctr, 1] = this.x01;
                    Outline.S_2F[ctr, 2] = this.y01;
                    Outline.S_2F[ctr, 3] = this.x02;
                    Outline.S_2F[ctr, 4] = this.y01;
                    Outline.W_2F[ctr, 1] = this.x01;
                    Outline.W_2F[ctr, 2] = this.y01;
                    Outline.W_2F[ctr, 3] = this.x01;
                    Outline.W_2F[ctr, 4] = this.y02;
                    Outline.E_2F[ctr, 1] = this.x02;
                    Outline.E_2F[ctr, 2] = this.y01;
                    Outline.E_2F[ctr, 3] = this.x02;
                    Outline.E_2F[ctr, 4] = this.y02;
                }
                // Bubble sort of the N table by y, ascending. A swap needs a positive y in the
                // lower row, so zero rows never move here. Forty passes of 39 neighbour
                // comparisons are enough to order 40 rows. Afterwards row 1 holds the smallest
                // column-2 y, which the division lines use.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Outline.N_2F[ctr, 2] > Outline.N_2F[ctr + 1, 2]) && (Outline.N_2F[ctr + 1, 2] > 0))
                        {
                            for (tamp = 1; tamp < 5; tamp++)
                            {
                                ltamp[tamp] = Outline.N_2F[ctr, tamp];
                                Outline.N_2F[ctr, tamp] = Outline.N_2F[ctr + 1, tamp];
                                Outline.N_2F[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                // Moves a row with a zero y one step down whenever a filled row follows it, so
                // after 40 passes every filled row sits above every empty one.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Outline.N_2F[ctr, 2] == 0) && (Outline.N_2F[ctr + 1, 2] > 0))
                        {
                            for (tamp = 1; tamp < 5; tamp++)
                            {
                                ltamp[tamp] = Outline.N_2F[ctr, tamp];
                                Outline.N_2F[ctr, tamp] = Outline.N_2F[ctr + 1, tamp];
                                Outline.N_2F[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                // Same pair of passes for S, but ordered by y descending. The swap fires when the
                // upper row is positive and smaller, so row 1 ends up with the largest y.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Outline.S_2F[ctr, 2] < Outline.S_2F[ctr + 1, 2]) && (Outline.S_2F[ctr, 2] > 0))
                        {
                            for (tamp = 1; tamp < 5; tamp++)
                            {
                                ltamp[tamp] = Outline.S_2F[ctr, tamp];
                                Outline.S_2F[ctr, tamp] = Outline.S_2F[ctr + 1, tamp];
                                Outline.S_2F[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Outline.S_2F[ctr, 2] == 0) && (Outline.S_2F[ctr + 1, 2] > 0))
                        {
                            for (tamp = 1; tamp < 5; tamp++)
                            {
                                ltamp[tamp] = Outline.S_2F[ctr, tamp];
                                Outline.S_2F[ctr, tamp] = Outline.S_2F[ctr + 1, tamp];
                                Outline.S_2F[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                // W is ordered by x ascending, leaving the smallest start x in row 1.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Outline.W_2F[ctr, 1] > Outline.W_2F[ctr + 1, 1]) && (Outline.W_2F[ctr + 1, 1] > 0))
                        {
                            for (tamp = 1; tamp < 5; tamp++)
                            {
                                ltamp[tamp] = Outline.W_2F[ctr, tamp];
                                Outline.W_2F[ctr, tamp] = Outline.W_2F[ctr + 1, tamp];
                                Outline.W_2F[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Outline.W_2F[ctr, 1] == 0) && (Outline.W_2F[ctr + 1, 1] > 0))
                        {
                            for (tamp = 1; tamp < 5; tamp++)
                            {
                                ltamp[tamp] = Outline.W_2F[ctr, tamp];
                                Outline.W_2F[ctr, tamp] = Outline.W_2F[ctr + 1, tamp];
                                Outline.W_2F[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                // E is ordered by x descending, leaving the largest x in row 1.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Outline.E_2F[ctr, 1] < Outline.E_2F[ctr + 1, 1]) && (Outline.E_2F[ctr, 1] > 0))
                        {
                            for (tamp = 1; tamp < 5; tamp++)
                            {
                                ltamp[tamp] = Outline.E_2F[ctr, tamp];
                                Outline.E_2F[ctr, tamp] = Outline.E_2F[ctr + 1, tamp];
                                Outline.E_2F[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Outline.E_2F[ctr, 1] == 0) && (Outline.E_2F[ctr + 1, 1] > 0))
                        {
                            for (tamp = 1; tamp < 5; tamp++)
                            {
                                ltamp[tamp] = Outline.E_2F[ctr, tamp];
                                Outline.E_2F[ctr, tamp] = Outline.E_2F[ctr + 1, tamp];
                                Outline.E_2F[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                // Each division line is stored as x start, y start, x end, y end in slots 1 to 4.
                for (ctr = 1; ctr < 5; ctr++)
                {
                    Bunkatsu.N_2F[ctr] = 0;
                    Bunkatsu.S_2F[ctr] = 0;
                    Bunkatsu.W_2F[ctr] = 0;
                    Bunkatsu.E_2F[ctr] = 0;
                }
                // The N line is horizontal and reaches 16 units past the extreme W and E x values
                // at both ends.
                Bunkatsu.N_2F[1] = Outline.W_2F[1, 1] - 0x10;
                // The difference is divided as integers before 0.5 is added, so the floor returns
                // the truncated quarter. N y 100 and S y 250 give 150 / 4 = 37, 37.5 floors to 37,
                // and the line lies at y 137.
                Bunkatsu.N_2F[2] = ((int) Math.Floor((double) (((Outline.S_2F[1, 2] - Outline.N_2F[1, 2]) / 4) + 0.5))) + Outline.N_2F[1, 2];
                Bunkatsu.N_2F[3] = Outline.E_2F[1, 1] + 0x10;
                Bunkatsu.N_2F[4] = Bunkatsu.N_2F[2];
                Bunkatsu.S_2F[1] = Outline.W_2F[1, 1] - 0x10;
                // With the same values, 150 * 3 = 450 and 450 / 4 = 112, so the S line lies at y
                // 212, three quarters of the way from the N edge.
                Bunkatsu.S_2F[2] = ((int) Math.Floor((double) ((((Outline.S_2F[1, 2] - Outline.N_2F[1, 2]) * 3) / 4) + 0.5))) + Outline.N_2F[1, 2];
                Bunkatsu.S_2F[3] = Outline.E_2F[1, 1] + 0x10;
                Bunkatsu.S_2F[4] = Bunkatsu.S_2F[2];
                // The W line is vertical at a quarter of the width from the W edge: W x 60 and E x
                // 300 give 240 / 4 = 60, so the line is at x 120.
                Bunkatsu.W_2F[1] = (int) Math.Floor((double) (((Outline.E_2F[1, 1] - Outline.W_2F[1, 1]) / 4) + 0.5));
                Bunkatsu.W_2F[1] += Outline.W_2F[1, 1];
                // Its start y lies 16 beyond the S edge and its end y 16 before the N edge.
                Bunkatsu.W_2F[2] = Outline.S_2F[1, 2] + 0x10;
                Bunkatsu.W_2F[3] = Bunkatsu.W_2F[1];
                Bunkatsu.W_2F[4] = Outline.N_2F[1, 2] - 0x10;
                // The E line sits at three quarters of the width: 240 * 3 / 4 = 180, so x 240 with
                // the same values.
                Bunkatsu.E_2F[1] = ((int) Math.Floor((double) ((((Outline.E_2F[1, 1] - Outline.W_2F[1, 1]) * 3) / 4) + 0.5))) + Outline.W_2F[1, 1];
                Bunkatsu.E_2F[2] = Outline.S_2F[1, 2] + 0x10;
                Bunkatsu.E_2F[3] = Bunkatsu.E_2F[1];
                Bunkatsu.E_2F[4] = Outline.N_2F[1, 2] - 0x10;
                // Unlike the edge tables, the band source keeps column 5 of each rectangle, which
                // the filter and the later sorts use.
                for (ctr = 1; ctr <= F2_Yane.coun; ctr++)
                {
                    for (ti = 1; ti < 6; ti++)
                    {
                        Sokutan.O_2F[ctr, ti] = F2_Yane.ichi[ctr, ti];
                    }
                }
                // Rows whose column 5 exceeds 2 are blanked in all five columns.
                for (ctr = 1; ctr <= F2_Yane.coun; ctr++)
                {
                    if (Sokutan.O_2F[ctr, 5] > 2)
                    {
                        for (ti = 1; ti < 6; ti++)
                        {
                            Sokutan.O_2F[ctr, ti] = 0;
                        }
                    }
                }
                // Counts the rows whose column 5 is 1 or 2. Rows holding 0 or a negative value are
                // not counted but are not cleared either.
                Sokutan.O_2F_coun = 0;
                for (ctr = 1; ctr <= F2_Yane.coun; ctr++)
                {
                    if ((Sokutan.O_2F[ctr, 5] == 1) || (Sokutan.O_2F[ctr, 5] == 2))
                    {
                        Sokutan.O_2F_coun++;
                    }
                }
                // Rewrites rows 1 to O_2F_coun with the first O_2F_coun rectangles of
                // F2_Yane.ichi, taking columns 1 to 4 as they are and setting column 5 to 2 for
                // each.
                for (ctr = 1; ctr <= Sokutan.O_2F_coun; ctr++)
                {
                    for (ti = 1; ti < 5; ti++)
                    {
                        Sokutan.O_2F[ctr, ti] = F2_Yane.ichi[ctr, ti];
                        Sokutan.O_2F[ctr, 5] = 2;
                    }
                }
                // Fills each empty row, judged by a zero x start, with the first filled row below
                // it and blanks the source row. Once a row is filled, the later tests on it fail,
                // so each gap takes at most one row and filled rows keep their relative order.
                for (ctr = 1; ctr < 40; ctr++)
                {
                    for (ti = ctr + 1; ti < 0x29; ti++)
                    {
                        if ((Sokutan.O_2F[ctr, 1] == 0) && (Sokutan.O_2F[ti, 1] > 0))
                        {
                            Sokutan.O_2F[ctr, 1] = Sokutan.O_2F[ti, 1];
                            Sokutan.O_2F[ctr, 2] = Sokutan.O_2F[ti, 2];
                            Sokutan.O_2F[ctr, 3] = Sokutan.O_2F[ti, 3];
                            Sokutan.O_2F[ctr, 4] = Sokutan.O_2F[ti, 4];
                            Sokutan.O_2F[ctr, 5] = Sokutan.O_2F[ti, 5];
                            Sokutan.O_2F[ti, 1] = 0;
                            Sokutan.O_2F[ti, 2] = 0;
                            Sokutan.O_2F[ti, 3] = 0;
                            Sokutan.O_2F[ti, 4] = 0;
                            Sokutan.O_2F[ti, 5] = 0;
                        }
                    }
                }
                // All four band tables start from the same compacted rows. Each is then clipped
                // against its own line independently.
                for (ctr = 1; ctr < 0x29; ctr++)
                {
                    for (ti = 1; ti < 6; ti++)
                    {
                        Sokutan.N_2F[ctr, ti] = Sokutan.O_2F[ctr, ti];
                        Sokutan.S_2F[ctr, ti] = Sokutan.O_2F[ctr, ti];
                        Sokutan.W_2F[ctr, ti] = Sokutan.O_2F[ctr, ti];
                        Sokutan.E_2F[ctr, ti] = Sokutan.O_2F[ctr, ti];
                    }
                }
                // N band keeps only what lies north of the north division line. A segment that
                // crosses the line has its end y clipped to the line. Order matters here: the
                // removal test runs on the already clipped row. A segment lying wholly at or south
                // of the line is cleared.
                for (ctr = 1; ctr < 0x29; ctr++)
                {
                    if ((Sokutan.N_2F[ctr, 2] < Bunkatsu.N_2F[2]) && (Sokutan.N_2F[ctr, 4] > Bunkatsu.N_2F[2]) && (Sokutan.N_2F[ctr, 2] > 0))
                    {
                        Sokutan.N_2F[ctr, 4] = Bunkatsu.N_2F[2];
                    }
                    if (((Sokutan.N_2F[ctr, 2] >= Bunkatsu.N_2F[2]) && (Sokutan.N_2F[ctr, 4] >= Bunkatsu.N_2F[2])) && (Bunkatsu.N_2F[2] > 0))
                    {
                        Sokutan.N_2F[ctr, 1] = 0;
                        Sokutan.N_2F[ctr, 2] = 0;
                        Sokutan.N_2F[ctr, 3] = 0;
                        Sokutan.N_2F[ctr, 4] = 0;
                        Sokutan.N_2F[ctr, 5] = 0;
                    }
                }
                // Orders the N band by column 5, ascending. A zero column 5 in the next row blocks
                // the swap, so cleared rows split the table into runs that are ordered separately.
                // The compaction below then closes the gaps.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Sokutan.N_2F[ctr, 5] > Sokutan.N_2F[ctr + 1, 5]) && (Sokutan.N_2F[ctr + 1, 5] > 0))
                        {
                            for (tamp = 1; tamp < 6; tamp++)
                            {
                                ltamp[tamp] = Sokutan.N_2F[ctr, tamp];
                                Sokutan.N_2F[ctr, tamp] = Sokutan.N_2F[ctr + 1, tamp];
                                Sokutan.N_2F[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                // Same gap-filling as for O_2F, keeping the order the sort produced.
                for (ctr = 1; ctr < 40; ctr++)
                {
                    for (ti = ctr + 1; ti < 0x29; ti++)
                    {
                        if ((Sokutan.N_2F[ctr, 1] == 0) && (Sokutan.N_2F[ti, 1] > 0))
                        {
                            Sokutan.N_2F[ctr, 1] = Sokutan.N_2F[ti, 1];
                            Sokutan.N_2F[ctr, 2] = Sokutan.N_2F[ti, 2];
                            Sokutan.N_2F[ctr, 3] = Sokutan.N_2F[ti, 3];
                            Sokutan.N_2F[ctr, 4] = Sokutan.N_2F[ti, 4];
                            Sokutan.N_2F[ctr, 5] = Sokutan.N_2F[ti, 5];
                            Sokutan.N_2F[ti, 1] = 0;
                            Sokutan.N_2F[ti, 2] = 0;
                            Sokutan.N_2F[ti, 3] = 0;
                            Sokutan.N_2F[ti, 4] = 0;
                            Sokutan.N_2F[ti, 5] = 0;
                        }
                    }
                }
                // S band mirrors the N band. A segment crossing the south division line has its
                // start y clipped to the line. A segment wholly at or north of the line is
                // cleared. A segment whose clipped end lies exactly on the line is therefore also
                // removed.
                for (ctr = 1; ctr < 0x29; ctr++)
                {
                    if ((Sokutan.S_2F[ctr, 4] >= Bunkatsu.S_2F[2]) && (Sokutan.S_2F[ctr, 2] < Bunkatsu.S_2F[2]) && (Sokutan.S_2F[ctr, 2] > 0))
                    {
                        Sokutan.S_2F[ctr, 2] = Bunkatsu.S_2F[2];
                    }
                    if (((Sokutan.S_2F[ctr, 2] <= Bunkatsu.S_2F[2]) && (Sokutan.S_2F[ctr, 4] <= Bunkatsu.S_2F[2])) && (Bunkatsu.S_2F[2] > 0))
                    {
                        Sokutan.S_2F[ctr, 1] = 0;
                        Sokutan.S_2F[ctr, 2] = 0;
                        Sokutan.S_2F[ctr, 3] = 0;
                        Sokutan.S_2F[ctr, 4] = 0;
                        Sokutan.S_2F[ctr, 5] = 0;
                    }
                }
                // Same ordering by column 5 and gap-filling as in the N band, now for S.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Sokutan.S_2F[ctr, 5] > Sokutan.S_2F[ctr + 1, 5]) && (Sokutan.S_2F[ctr + 1, 5] > 0))
                        {
                            for (tamp = 1; tamp < 6; tamp++)
                            {
                                ltamp[tamp] = Sokutan.S_2F[ctr, tamp];
                                Sokutan.S_2F[ctr, tamp] = Sokutan.S_2F[ctr + 1, tamp];
                                Sokutan.S_2F[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                for (ctr = 1; ctr < 40; ctr++)
                {
                    for (ti = ctr + 1; ti < 0x29; ti++)
                    {
                        if ((Sokutan.S_2F[ctr, 1] == 0) && (Sokutan.S_2F[ti, 1] > 0))
                        {
                            Sokutan.S_2F[ctr, 1] = Sokutan.S_2F[ti, 1];
                            Sokutan.S_2F[ctr, 2] = Sokutan.S_2F[ti, 2];
                            Sokutan.S_2F[ctr, 3] = Sokutan.S_2F[ti, 3];
                            Sokutan.S_2F[ctr, 4] = Sokutan.S_2F[ti, 4];
                            Sokutan.S_2F[ctr, 5] = Sokutan.S_2F[ti, 5];
                            Sokutan.S_2F[ti, 1] = 0;
                            Sokutan.S_2F[ti, 2] = 0;
                            Sokutan.S_2F[ti, 3] = 0;
                            Sokutan.S_2F[ti, 4] = 0;
                            Sokutan.S_2F[ti, 5] = 0;
                        }
                    }
                }
                // The W band keeps what lies west of the W line. A segment that crosses the line
                // has its end x clipped to it, and the removal test then runs on the clipped row.
                // With the line at 120, x 80 to 200 becomes 80 to 120 and stays, while x 120 to
                // 200 starts on the line and is cleared.
                for (ctr = 1; ctr < 0x29; ctr++)
                {
                    if (((Sokutan.W_2F[ctr, 1] < Bunkatsu.W_2F[1]) && (Sokutan.W_2F[ctr, 3] >= Bunkatsu.W_2F[1])) && (Sokutan.W_2F[ctr, 3] > 0))
                    {
                        Sokutan.W_2F[ctr, 3] = Bunkatsu.W_2F[1];
                    }
                    if (((Sokutan.W_2F[ctr, 1] >= Bunkatsu.W_2F[1]) && (Sokutan.W_2F[ctr, 3] >= Bunkatsu.W_2F[1])) && (Bunkatsu.W_2F[1] > 0))
                    {
                        Sokutan.W_2F[ctr, 1] = 0;
                        Sokutan.W_2F[ctr, 2] = 0;
                        Sokutan.W_2F[ctr, 3] = 0;
                        Sokutan.W_2F[ctr, 4] = 0;
                        Sokutan.W_2F[ctr, 5] = 0;
                    }
                }
                // Column-5 ordering and gap-filling again, for W.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Sokutan.W_2F[ctr, 5] > Sokutan.W_2F[ctr + 1, 5]) && (Sokutan.W_2F[ctr + 1, 5] > 0))
                        {
                            for (tamp = 1; tamp < 6; tamp++)
                            {
                                ltamp[tamp] = Sokutan.W_2F[ctr, tamp];
                                Sokutan.W_2F[ctr, tamp] = Sokutan.W_2F[ctr + 1, tamp];
                                Sokutan.W_2F[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                for (ctr = 1; ctr < 40; ctr++)
                {
                    for (ti = ctr + 1; ti < 0x29; ti++)
                    {
                        if ((Sokutan.W_2F[ctr, 1] == 0) && (Sokutan.W_2F[ti, 1] > 0))
                        {
                            Sokutan.W_2F[ctr, 1] = Sokutan.W_2F[ti, 1];
                            Sokutan.W_2F[ctr, 2] = Sokutan.W_2F[ti, 2];
                            Sokutan.W_2F[ctr, 3] = Sokutan.W_2F[ti, 3];
                            Sokutan.W_2F[ctr, 4] = Sokutan.W_2F[ti, 4];
                            Sokutan.W_2F[ctr, 5] = Sokutan.W_2F[ti, 5];
                            Sokutan.W_2F[ti, 1] = 0;
                            Sokutan.W_2F[ti, 2] = 0;
                            Sokutan.W_2F[ti, 3] = 0;
                            Sokutan.W_2F[ti, 4] = 0;
                            Sokutan.W_2F[ti, 5] = 0;
                        }
                    }
                }
                // The E band keeps what lies east of the E line, clipping the start x of a
                // crossing segment. With the line at 240, x 200 to 300 becomes 240 to 300 and
                // stays, since its end lies past the line. A segment from x 100 to 240 ends on the
                // line and is cleared. Empty rows also pass the removal test, which only rewrites
                // their zeros.
                for (ctr = 1; ctr < 0x29; ctr++)
                {
                    if (((Sokutan.E_2F[ctr, 3] > Bunkatsu.E_2F[1]) && (Sokutan.E_2F[ctr, 1] <= Bunkatsu.E_2F[1])) && (Sokutan.E_2F[ctr, 1] > 0))
                    {
                        Sokutan.E_2F[ctr, 1] = Bunkatsu.E_2F[1];
                    }
                    if (((Sokutan.E_2F[ctr, 1] <= Bunkatsu.E_2F[1]) && (Sokutan.E_2F[ctr, 3] <= Bunkatsu.E_2F[1])) && (Bunkatsu.E_2F[1] > 0))
                    {
                        Sokutan.E_2F[ctr, 1] = 0;
                        Sokutan.E_2F[ctr, 2] = 0;
                        Sokutan.E_2F[ctr, 3] = 0;
                        Sokutan.E_2F[ctr, 4] = 0;
                        Sokutan.E_2F[ctr, 5] = 0;
                    }
                }
                // Column-5 ordering and gap-filling for E, the last band.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Sokutan.E_2F[ctr, 5] > Sokutan.E_2F[ctr + 1, 5]) && (Sokutan.E_2F[ctr + 1, 5] > 0))
                        {
                            for (tamp = 1; tamp < 6; tamp++)
                            {
                                ltamp[tamp] = Sokutan.E_2F[ctr, tamp];
                                Sokutan.E_2F[ctr, tamp] = Sokutan.E_2F[ctr + 1, tamp];
                                Sokutan.E_2F[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                for (ctr = 1; ctr < 40; ctr++)
                {
                    for (ti = ctr + 1; ti < 0x29; ti++)
                    {
                        if ((Sokutan.E_2F[ctr, 1] == 0) && (Sokutan.E_2F[ti, 1] > 0))
                        {
                            Sokutan.E_2F[ctr, 1] = Sokutan.E_2F[ti, 1];
                            Sokutan.E_2F[ctr, 2] = Sokutan.E_2F[ti, 2];
                            Sokutan.E_2F[ctr, 3] = Sokutan.E_2F[ti, 3];
                            Sokutan.E_2F[ctr, 4] = Sokutan.E_2F[ti, 4];
                            Sokutan.E_2F[ctr, 5] = Sokutan.E_2F[ti, 5];
                            Sokutan.E_2F[ti, 1] = 0;
                            Sokutan.E_2F[ti, 2] = 0;
                            Sokutan.E_2F[ti, 3] = 0;
                            Sokutan.E_2F[ti, 4] = 0;
                            Sokutan.E_2F[ti, 5] = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds N and S totals from the weighted entries in Lx_kei_2F. Each of the first 112
        /// slots gets a value and a position. Slots on the far side of the division lines that
        /// Sokutanbu_2F stored in Bunkatsu are dropped, and slot 112 collects the sum of what
        /// remains.
        /// </summary>
        public void Kaberyou_NS_2F()
        {
            int kei = 0;
            int index = 0;
            if (Flag.Kaisuu == 2)
            {
                // Resets slots 1 to 110, because the sum below adds onto them.
                for (index = 1; index < 0x6f; index++)
                {
                    Lx_Goukei_2F.c[index] = 0.0;
                }
                // Each slot sums ten rows of Lx_kei_2F, with each entry multiplied by column 112
                // of its row.
                for (index = 1; index < 0x6f; index++)
                {
                    for (kei = 1; kei < 11; kei++)
                    {
                        Lx_Goukei_2F.c[index] += Lx_kei_2F.c[kei, index] * Lx_kei_2F.c[kei, 0x70];
                        // The running sum is rounded to two decimals after every addition by
                        // formatting it and parsing it back. Both calls use the current culture,
                        // so the text converts back. Rounding applies per term: a first term of
                        // 1.234 is stored as 1.23 before the second term is added.
                        Lx_Goukei_2F.c[index] = double.Parse(Lx_Goukei_2F.c[index].ToString("0.00"));
                    }
                }
                for (index = 1; index < 0x71; index++)
                {
                    Lx_Goukei.N_2F[index, 1] = 0.0;
                    Lx_Goukei.N_2F[index, 2] = 0.0;
                }
                // Slot positions step by 9 from 36: slot 1 is at 36, slot 12 at 135 and slot 13 at
                // 144. Column 1 takes the slot's rounded total.
                for (index = 1; index < 0x71; index++)
                {
                    Lx_Goukei.N_2F[index, 1] = Lx_Goukei_2F.c[index];
                    Lx_Goukei.N_2F[index, 2] = 0x1b + (9 * index);
                }
                // Drops the slots that lie beyond the N line. With the line at 137, slots 1 to 12
                // stay and slot 13 onward is cleared. Slot 112, the total slot, is not tested.
                for (index = 1; index < 0x70; index++)
                {
                    if (Lx_Goukei.N_2F[index, 2] > Bunkatsu.N_2F[2])
                    {
                        Lx_Goukei.N_2F[index, 1] = 0.0;
                        Lx_Goukei.N_2F[index, 2] = 0.0;
                    }
                }
                // Slot 112 is reset and then receives the sum of all positive values in slots 1 to
                // 111. Zero and negative values are left out.
                Lx_Goukei.N_2F[0x70, 1] = 0.0;
                for (index = 1; index < 0x70; index++)
                {
                    if (Lx_Goukei.N_2F[index, 1] > 0.0)
                    {
                        Lx_Goukei.N_2F[0x70, 1] += Lx_Goukei.N_2F[index, 1];
                    }
                }
                for (index = 1; index < 0x71; index++)
                {
                    Lx_Goukei.S_2F[index, 1] = 0.0;
                    Lx_Goukei.S_2F[index, 2] = 0.0;
                }
                // The S side uses the same values and positions.
                for (index = 1; index < 0x71; index++)
                {
                    Lx_Goukei.S_2F[index, 1] = Lx_Goukei_2F.c[index];
                    Lx_Goukei.S_2F[index, 2] = 0x1b + (9 * index);
                }
                // Drops the slots before the S line, and slot 112 is included in the test. With
                // the line at 212, slot 20 at 207 is cleared and slot 21 at 216 is the first one
                // kept.
                for (index = 1; index < 0x71; index++)
                {
                    if (Lx_Goukei.S_2F[index, 2] < Bunkatsu.S_2F[2])
                    {
                        Lx_Goukei.S_2F[index, 1] = 0.0;
                        Lx_Goukei.S_2F[index, 2] = 0.0;
                    }
                }
                // Slots 110 and 111 are zeroed along with the total slot, so they never add to the
                // S total even when they lie past the line.
                Lx_Goukei.S_2F[110, 1] = 0.0;
                Lx_Goukei.S_2F[0x6f, 1] = 0.0;
                Lx_Goukei.S_2F[0x70, 1] = 0.0;
                for (index = 1; index < 0x70; index++)
                {
                    if (Lx_Goukei.S_2F[index, 1] > 0.0)
                    {
                        Lx_Goukei.S_2F[0x70, 1] += Lx_Goukei.S_2F[index, 1];
                    }
                }
            }
        }

        /// <summary>
        /// Builds W and E totals the same way from Ly_kei_2F, with 80 slots, the total in slot 80,
        /// and positions measured against the W and E lines.
        /// </summary>
        public void Kaberyou_WE_2F()
        {
            int kei = 0;
            int index = 0;
            if (Flag.Kaisuu == 2)
            {
                // Each of slots 1 to 78 sums ten rows of Ly_kei_2F, each entry times column 80 of
                // its row, rounding to two decimals after every addition as in Kaberyou_NS_2F.
                for (index = 1; index < 0x4f; index++)
                {
                    for (kei = 1; kei < 11; kei++)
                    {
                        Ly_Goukei_2F.c[index] += Ly_kei_2F.c[kei, index] * Ly_kei_2F.c[kei, 80];
                        Ly_Goukei_2F.c[index] = double.Parse(Ly_Goukei_2F.c[index].ToString("0.00"));
                    }
                }
                for (index = 1; index < 0x51; index++)
                {
                    Ly_Goukei.W_2F[index, 1] = 0.0;
                    Ly_Goukei.W_2F[index, 2] = 0.0;
                }
                // Positions step by 9 from 72: slot 1 is at 72, slot 6 at 117 and slot 7 at 126.
                for (index = 1; index < 0x51; index++)
                {
                    Ly_Goukei.W_2F[index, 1] = Ly_Goukei_2F.c[index];
                    Ly_Goukei.W_2F[index, 2] = 0x3f + (9 * index);
                }
                // Drops the slots beyond the W line. With the line at 120, slots 1 to 6 stay and
                // slot 7 onward is cleared.
                for (index = 1; index < 0x51; index++)
                {
                    if (Ly_Goukei.W_2F[index, 2] > Bunkatsu.W_2F[1])
                    {
                        Ly_Goukei.W_2F[index, 1] = 0.0;
                        Ly_Goukei.W_2F[index, 2] = 0.0;
                    }
                }
                // Slot 80 is reset and takes the sum of the positive values in slots 1 to 79.
                Ly_Goukei.W_2F[0x50, 1] = 0.0;
                for (index = 1; index < 80; index++)
                {
                    if (Ly_Goukei.W_2F[index, 1] > 0.0)
                    {
                        Ly_Goukei.W_2F[0x50, 1] += Ly_Goukei.W_2F[index, 1];
                    }
                }
                for (index = 1; index < 0x51; index++)
                {
                    Ly_Goukei.E_2F[index, 1] = 0.0;
                    Ly_Goukei.E_2F[index, 2] = 0.0;
                }
                for (index = 1; index < 0x51; index++)
                {
                    Ly_Goukei.E_2F[index, 1] = Ly_Goukei_2F.c[index];
                    Ly_Goukei.E_2F[index, 2] = 0x3f + (9 * index);
                }
                // Drops the slots before the E line. With the line at 240, slot 19 at 234 is
                // cleared and slot 20 at 243 is the first one kept.
                for (index = 1; index < 0x51; index++)
                {
                    if (Ly_Goukei.E_2F[index, 2] < Bunkatsu.E_2F[1])
                    {
                        Ly_Goukei.E_2F[index, 1] = 0.0;
                        Ly_Goukei.E_2F[index, 2] = 0.0;
                    }
                }
                // Slots 78 and 79 are zeroed along with the total slot, so they never add to the E
                // total.
                Ly_Goukei.E_2F[0x4e, 1] = 0.0;
                Ly_Goukei.E_2F[0x4f, 1] = 0.0;
                Ly_Goukei.E_2F[0x50, 1] = 0.0;
                for (index = 1; index < 0x50; index++)
                {
                    if (Ly_Goukei.E_2F[index, 1] > 0.0)
                    {
                        Ly_Goukei.E_2F[0x50, 1] += Ly_Goukei.E_2F[index, 1];
                    }
                }
            }
        }
    }
}
