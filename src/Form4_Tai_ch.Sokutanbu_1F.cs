namespace dranevel
{
    using System;
    using System.Windows.Forms;

    public partial class Form4_Tai_ch : Form
    {

        /// <summary>
        /// The ground-floor twin of Sokutanbu_2F, run for one- and two-storey buildings. Splits the
        /// outline of the ground-floor structural blocks (F1_Yane kinds 1 to 4) into N, S, W and E
        /// bands and builds each band's list of block segments. Column 5 of a segment is its zone:
        /// 1 (下屋) for a block with no upper floor over it, 3 (2階1F) for a block that an
        /// upper-floor block (F2_Yane kinds 1 and 2) overlaps in a two-storey building. All tables
        /// are 1-based with 40 rows (loops run to 0x29 = 41 exclusive).
        /// </summary>
        public void Sokutanbu_1F()
        {
            int ctr = 0;
            int ti = 0;
            int tamp = 0;
            // Number of ground-floor blocks taken from F1_Yane so far.
            int blk = 0;
            // Scratch row for swaps. Indices 1..5 match the five columns of a segment row.
            int[] ltamp = new int[6];
            if ((Flag.Kaisuu == 1) || (Flag.Kaisuu == 2))
            {
                for (ctr = 1; ctr < 6; ctr++)
                {
                    ltamp[ctr] = 0;
                }
                // Clears all 40 rows, all five columns, the outline edges and the counts, so a
                // second check in one session starts clean.
                for (ctr = 1; ctr < 0x29; ctr++)
                {
                    for (ti = 1; ti < 6; ti++)
                    {
                        Sokutan.O[ctr, ti] = 0;
                        Sokutan.N[ctr, ti] = 0;
                        Sokutan.S[ctr, ti] = 0;
                        Sokutan.W[ctr, ti] = 0;
                        Sokutan.E[ctr, ti] = 0;
                        Str_Sokutan.N[ctr, ti] = "0";
                        Str_Sokutan.S[ctr, ti] = "0";
                        Str_Sokutan.W[ctr, ti] = "0";
                        Str_Sokutan.E[ctr, ti] = "0";
                    }
                    for (ti = 1; ti < 5; ti++)
                    {
                        Outline.N[ctr, ti] = 0;
                        Outline.S[ctr, ti] = 0;
                        Outline.W[ctr, ti] = 0;
                        Outline.E[ctr, ti] = 0;
                    }
                }
                Sokutan.O_coun = 0;
                Sokutan.N_coun = 0;
                Sokutan.S_coun = 0;
                Sokutan.W_coun = 0;
                Sokutan.E_coun = 0;
                // Each block gives four edges, packed from row 1 so the sorts below see no gaps.
                // Columns 1 and 3 of F1_Yane.ichi are x, column 2 is the y of the north edge and
                // column 4 the y of the south edge. Kinds 5 and up (balcony, storage) are not
                // structural blocks and are skipped, as Yuka_ToBlock skips them.
                for (ctr = 1; ctr <= F1_Yane.coun; ctr++)
                {
                    if ((F1_Yane.ichi[ctr, 5] >= 1) && (F1_Yane.ichi[ctr, 5] <= 4))
                    {
                        blk++;
                        this.x01 = F1_Yane.ichi[ctr, 1];
                        this.y02 = F1_Yane.ichi[ctr, 2];
                        this.x02 = F1_Yane.ichi[ctr, 3];
                        this.y01 = F1_Yane.ichi[ctr, 4];
                        Outline.N[blk, 1] = this.x01;
                        Outline.N[blk, 2] = this.y02;
                        Outline.N[blk, 3] = this.x02;
                        Outline.N[blk, 4] = this.y02;
                        Outline.S[blk, 1] = this.x01;
                        Outline.S[blk, 2] = this.y01;
                        Outline.S[blk, 3] = this.x02;
                        Outline.S[blk, 4] = this.y01;
                        Outline.W[blk, 1] = this.x01;
                        Outline.W[blk, 2] = this.y01;
                        Outline.W[blk, 3] = this.x01;
                        Outline.W[blk, 4] = this.y02;
                        Outline.E[blk, 1] = this.x02;
                        Outline.E[blk, 2] = this.y01;
                        Outline.E[blk, 3] = this.x02;
                        Outline.E[blk, 4] = this.y02;
                    }
                }
                // N edges sorted by y, smallest first: row 1 is the northernmost edge.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Outline.N[ctr, 2] > Outline.N[ctr + 1, 2]) && (Outline.N[ctr + 1, 2] > 0))
                        {
                            for (tamp = 1; tamp < 5; tamp++)
                            {
                                ltamp[tamp] = Outline.N[ctr, tamp];
                                Outline.N[ctr, tamp] = Outline.N[ctr + 1, tamp];
                                Outline.N[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                // S edges sorted by y, largest first: row 1 is the southernmost edge.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Outline.S[ctr, 2] < Outline.S[ctr + 1, 2]) && (Outline.S[ctr, 2] > 0))
                        {
                            for (tamp = 1; tamp < 5; tamp++)
                            {
                                ltamp[tamp] = Outline.S[ctr, tamp];
                                Outline.S[ctr, tamp] = Outline.S[ctr + 1, tamp];
                                Outline.S[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                // W edges sorted by x, smallest first: row 1 is the westernmost x.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Outline.W[ctr, 1] > Outline.W[ctr + 1, 1]) && (Outline.W[ctr + 1, 1] > 0))
                        {
                            for (tamp = 1; tamp < 5; tamp++)
                            {
                                ltamp[tamp] = Outline.W[ctr, tamp];
                                Outline.W[ctr, tamp] = Outline.W[ctr + 1, tamp];
                                Outline.W[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                // E edges sorted by x, largest first: row 1 is the easternmost x.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Outline.E[ctr, 1] < Outline.E[ctr + 1, 1]) && (Outline.E[ctr, 1] > 0))
                        {
                            for (tamp = 1; tamp < 5; tamp++)
                            {
                                ltamp[tamp] = Outline.E[ctr, tamp];
                                Outline.E[ctr, tamp] = Outline.E[ctr + 1, tamp];
                                Outline.E[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                // Division lines (x1, y1, x2, y2) at a quarter and three quarters of the ground
                // floor's depth and width, worked out as in Sokutanbu_2F. Horizontal lines run 16
                // units past the outer W and E edges, vertical lines 16 units past the outer S and
                // N edges.
                for (ctr = 1; ctr < 5; ctr++)
                {
                    Bunkatsu.N[ctr] = 0;
                    Bunkatsu.S[ctr] = 0;
                    Bunkatsu.W[ctr] = 0;
                    Bunkatsu.E[ctr] = 0;
                }
                Bunkatsu.N[1] = Outline.W[1, 1] - 0x10;
                Bunkatsu.N[2] = ((int) Math.Floor((double) (((Outline.S[1, 2] - Outline.N[1, 2]) / 4) + 0.5))) + Outline.N[1, 2];
                Bunkatsu.N[3] = Outline.E[1, 1] + 0x10;
                Bunkatsu.N[4] = Bunkatsu.N[2];
                Bunkatsu.S[1] = Outline.W[1, 1] - 0x10;
                Bunkatsu.S[2] = ((int) Math.Floor((double) ((((Outline.S[1, 2] - Outline.N[1, 2]) * 3) / 4) + 0.5))) + Outline.N[1, 2];
                Bunkatsu.S[3] = Outline.E[1, 1] + 0x10;
                Bunkatsu.S[4] = Bunkatsu.S[2];
                Bunkatsu.W[1] = (int) Math.Floor((double) (((Outline.E[1, 1] - Outline.W[1, 1]) / 4) + 0.5));
                Bunkatsu.W[1] += Outline.W[1, 1];
                Bunkatsu.W[2] = Outline.S[1, 2] + 0x10;
                Bunkatsu.W[3] = Bunkatsu.W[1];
                Bunkatsu.W[4] = Outline.N[1, 2] - 0x10;
                Bunkatsu.E[1] = ((int) Math.Floor((double) ((((Outline.E[1, 1] - Outline.W[1, 1]) * 3) / 4) + 0.5))) + Outline.W[1, 1];
                Bunkatsu.E[2] = Outline.S[1, 2] + 0x10;
                Bunkatsu.E[3] = Bunkatsu.E[1];
                Bunkatsu.E[4] = Outline.N[1, 2] - 0x10;
                // One segment row per block, packed from row 1, with its zone code in column 5: 1
                // by default, 3 when an upper-floor block overlaps it by some area (a shared edge
                // is not an overlap).
                for (ctr = 1; ctr <= F1_Yane.coun; ctr++)
                {
                    if ((F1_Yane.ichi[ctr, 5] >= 1) && (F1_Yane.ichi[ctr, 5] <= 4))
                    {
                        Sokutan.O_coun++;
                        for (ti = 1; ti < 5; ti++)
                        {
                            Sokutan.O[Sokutan.O_coun, ti] = F1_Yane.ichi[ctr, ti];
                        }
                        Sokutan.O[Sokutan.O_coun, 5] = 1;
                        if (Flag.Kaisuu == 2)
                        {
                            for (ti = 1; ti <= F2_Yane.coun; ti++)
                            {
                                if (((F2_Yane.ichi[ti, 5] == 1) || (F2_Yane.ichi[ti, 5] == 2)) && (F2_Yane.ichi[ti, 1] < F1_Yane.ichi[ctr, 3]) && (F2_Yane.ichi[ti, 3] > F1_Yane.ichi[ctr, 1]) && (F2_Yane.ichi[ti, 2] < F1_Yane.ichi[ctr, 4]) && (F2_Yane.ichi[ti, 4] > F1_Yane.ichi[ctr, 2]))
                                {
                                    Sokutan.O[Sokutan.O_coun, 5] = 3;
                                }
                            }
                        }
                    }
                }
                // Each band starts from the same full segment list and is then trimmed to its own
                // band.
                for (ctr = 1; ctr < 0x29; ctr++)
                {
                    for (ti = 1; ti < 6; ti++)
                    {
                        Sokutan.N[ctr, ti] = Sokutan.O[ctr, ti];
                        Sokutan.S[ctr, ti] = Sokutan.O[ctr, ti];
                        Sokutan.W[ctr, ti] = Sokutan.O[ctr, ti];
                        Sokutan.E[ctr, ti] = Sokutan.O[ctr, ti];
                    }
                }
                // N band keeps what lies north of the north division line. A segment that crosses
                // the line has its south end clipped to the line; one wholly at or south of it is
                // cleared.
                for (ctr = 1; ctr < 0x29; ctr++)
                {
                    if ((Sokutan.N[ctr, 2] < Bunkatsu.N[2]) && (Sokutan.N[ctr, 4] > Bunkatsu.N[2]) && (Sokutan.N[ctr, 2] > 0))
                    {
                        Sokutan.N[ctr, 4] = Bunkatsu.N[2];
                    }
                    if (((Sokutan.N[ctr, 2] >= Bunkatsu.N[2]) && (Sokutan.N[ctr, 4] >= Bunkatsu.N[2])) && (Bunkatsu.N[2] > 0))
                    {
                        Sokutan.N[ctr, 1] = 0;
                        Sokutan.N[ctr, 2] = 0;
                        Sokutan.N[ctr, 3] = 0;
                        Sokutan.N[ctr, 4] = 0;
                        Sokutan.N[ctr, 5] = 0;
                    }
                }
                // Sorts the band by zone code, smallest first, then packs the filled rows.
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Sokutan.N[ctr, 5] > Sokutan.N[ctr + 1, 5]) && (Sokutan.N[ctr + 1, 5] > 0))
                        {
                            for (tamp = 1; tamp < 6; tamp++)
                            {
                                ltamp[tamp] = Sokutan.N[ctr, tamp];
                                Sokutan.N[ctr, tamp] = Sokutan.N[ctr + 1, tamp];
                                Sokutan.N[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                for (ctr = 1; ctr < 40; ctr++)
                {
                    for (ti = ctr + 1; ti < 0x29; ti++)
                    {
                        if ((Sokutan.N[ctr, 1] == 0) && (Sokutan.N[ti, 1] > 0))
                        {
                            Sokutan.N[ctr, 1] = Sokutan.N[ti, 1];
                            Sokutan.N[ctr, 2] = Sokutan.N[ti, 2];
                            Sokutan.N[ctr, 3] = Sokutan.N[ti, 3];
                            Sokutan.N[ctr, 4] = Sokutan.N[ti, 4];
                            Sokutan.N[ctr, 5] = Sokutan.N[ti, 5];
                            Sokutan.N[ti, 1] = 0;
                            Sokutan.N[ti, 2] = 0;
                            Sokutan.N[ti, 3] = 0;
                            Sokutan.N[ti, 4] = 0;
                            Sokutan.N[ti, 5] = 0;
                        }
                    }
                }
                // S band mirrors the N band: a segment that crosses the south division line has
                // its north end clipped to the line; one wholly at or north of it is cleared.
                for (ctr = 1; ctr < 0x29; ctr++)
                {
                    if ((Sokutan.S[ctr, 4] >= Bunkatsu.S[2]) && (Sokutan.S[ctr, 2] < Bunkatsu.S[2]) && (Sokutan.S[ctr, 2] > 0))
                    {
                        Sokutan.S[ctr, 2] = Bunkatsu.S[2];
                    }
                    if (((Sokutan.S[ctr, 2] <= Bunkatsu.S[2]) && (Sokutan.S[ctr, 4] <= Bunkatsu.S[2])) && (Bunkatsu.S[2] > 0))
                    {
                        Sokutan.S[ctr, 1] = 0;
                        Sokutan.S[ctr, 2] = 0;
                        Sokutan.S[ctr, 3] = 0;
                        Sokutan.S[ctr, 4] = 0;
                        Sokutan.S[ctr, 5] = 0;
                    }
                }
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Sokutan.S[ctr, 5] > Sokutan.S[ctr + 1, 5]) && (Sokutan.S[ctr + 1, 5] > 0))
                        {
                            for (tamp = 1; tamp < 6; tamp++)
                            {
                                ltamp[tamp] = Sokutan.S[ctr, tamp];
                                Sokutan.S[ctr, tamp] = Sokutan.S[ctr + 1, tamp];
                                Sokutan.S[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                for (ctr = 1; ctr < 40; ctr++)
                {
                    for (ti = ctr + 1; ti < 0x29; ti++)
                    {
                        if ((Sokutan.S[ctr, 1] == 0) && (Sokutan.S[ti, 1] > 0))
                        {
                            Sokutan.S[ctr, 1] = Sokutan.S[ti, 1];
                            Sokutan.S[ctr, 2] = Sokutan.S[ti, 2];
                            Sokutan.S[ctr, 3] = Sokutan.S[ti, 3];
                            Sokutan.S[ctr, 4] = Sokutan.S[ti, 4];
                            Sokutan.S[ctr, 5] = Sokutan.S[ti, 5];
                            Sokutan.S[ti, 1] = 0;
                            Sokutan.S[ti, 2] = 0;
                            Sokutan.S[ti, 3] = 0;
                            Sokutan.S[ti, 4] = 0;
                            Sokutan.S[ti, 5] = 0;
                        }
                    }
                }
                // W band works on x (columns 1 and 3): a segment that crosses the west division
                // line has its east end clipped to the line; one wholly at or east of it is
                // cleared.
                for (ctr = 1; ctr < 0x29; ctr++)
                {
                    if (((Sokutan.W[ctr, 1] < Bunkatsu.W[1]) && (Sokutan.W[ctr, 3] >= Bunkatsu.W[1])) && (Sokutan.W[ctr, 3] > 0))
                    {
                        Sokutan.W[ctr, 3] = Bunkatsu.W[1];
                    }
                    if (((Sokutan.W[ctr, 1] >= Bunkatsu.W[1]) && (Sokutan.W[ctr, 3] >= Bunkatsu.W[1])) && (Bunkatsu.W[1] > 0))
                    {
                        Sokutan.W[ctr, 1] = 0;
                        Sokutan.W[ctr, 2] = 0;
                        Sokutan.W[ctr, 3] = 0;
                        Sokutan.W[ctr, 4] = 0;
                        Sokutan.W[ctr, 5] = 0;
                    }
                }
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Sokutan.W[ctr, 5] > Sokutan.W[ctr + 1, 5]) && (Sokutan.W[ctr + 1, 5] > 0))
                        {
                            for (tamp = 1; tamp < 6; tamp++)
                            {
                                ltamp[tamp] = Sokutan.W[ctr, tamp];
                                Sokutan.W[ctr, tamp] = Sokutan.W[ctr + 1, tamp];
                                Sokutan.W[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                for (ctr = 1; ctr < 40; ctr++)
                {
                    for (ti = ctr + 1; ti < 0x29; ti++)
                    {
                        if ((Sokutan.W[ctr, 1] == 0) && (Sokutan.W[ti, 1] > 0))
                        {
                            Sokutan.W[ctr, 1] = Sokutan.W[ti, 1];
                            Sokutan.W[ctr, 2] = Sokutan.W[ti, 2];
                            Sokutan.W[ctr, 3] = Sokutan.W[ti, 3];
                            Sokutan.W[ctr, 4] = Sokutan.W[ti, 4];
                            Sokutan.W[ctr, 5] = Sokutan.W[ti, 5];
                            Sokutan.W[ti, 1] = 0;
                            Sokutan.W[ti, 2] = 0;
                            Sokutan.W[ti, 3] = 0;
                            Sokutan.W[ti, 4] = 0;
                            Sokutan.W[ti, 5] = 0;
                        }
                    }
                }
                // E band works on x: a segment that crosses the east division line has its west
                // end moved to the line; one wholly at or west of it is cleared.
                for (ctr = 1; ctr < 0x29; ctr++)
                {
                    if (((Sokutan.E[ctr, 3] > Bunkatsu.E[1]) && (Sokutan.E[ctr, 1] <= Bunkatsu.E[1])) && (Sokutan.E[ctr, 1] > 0))
                    {
                        Sokutan.E[ctr, 1] = Bunkatsu.E[1];
                    }
                    if (((Sokutan.E[ctr, 1] <= Bunkatsu.E[1]) && (Sokutan.E[ctr, 3] <= Bunkatsu.E[1])) && (Bunkatsu.E[1] > 0))
                    {
                        Sokutan.E[ctr, 1] = 0;
                        Sokutan.E[ctr, 2] = 0;
                        Sokutan.E[ctr, 3] = 0;
                        Sokutan.E[ctr, 4] = 0;
                        Sokutan.E[ctr, 5] = 0;
                    }
                }
                for (ti = 1; ti < 0x29; ti++)
                {
                    for (ctr = 1; ctr < 40; ctr++)
                    {
                        if ((Sokutan.E[ctr, 5] > Sokutan.E[ctr + 1, 5]) && (Sokutan.E[ctr + 1, 5] > 0))
                        {
                            for (tamp = 1; tamp < 6; tamp++)
                            {
                                ltamp[tamp] = Sokutan.E[ctr, tamp];
                                Sokutan.E[ctr, tamp] = Sokutan.E[ctr + 1, tamp];
                                Sokutan.E[ctr + 1, tamp] = ltamp[tamp];
                            }
                        }
                    }
                }
                for (ctr = 1; ctr < 40; ctr++)
                {
                    for (ti = ctr + 1; ti < 0x29; ti++)
                    {
                        if ((Sokutan.E[ctr, 1] == 0) && (Sokutan.E[ti, 1] > 0))
                        {
                            Sokutan.E[ctr, 1] = Sokutan.E[ti, 1];
                            Sokutan.E[ctr, 2] = Sokutan.E[ti, 2];
                            Sokutan.E[ctr, 3] = Sokutan.E[ti, 3];
                            Sokutan.E[ctr, 4] = Sokutan.E[ti, 4];
                            Sokutan.E[ctr, 5] = Sokutan.E[ti, 5];
                            Sokutan.E[ti, 1] = 0;
                            Sokutan.E[ti, 2] = 0;
                            Sokutan.E[ti, 3] = 0;
                            Sokutan.E[ti, 4] = 0;
                            Sokutan.E[ti, 5] = 0;
                        }
                    }
                }
            }
        }
    }
}
