/*
 * Computes second-floor slab rectangles for the four quarter sides and builds two display tables
 * from them: one pairs north with south, the other pairs west with east. Each method runs only
 * when Flag.Kaisuu is 2. It reads grid positions from the shared Sokutan arrays and writes
 * two-decimal strings for depth, width, area and running total into Str_Sokutan. It then fills the
 * matching Grid_Sokutan table. Row counts kept in Sokutan fields decide how many rows the first
 * side takes and where the second side starts below it.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form4_Tai_ch : Form 
    {



        //2Fスラブ
        public void Sokuhitsu_NS_2F()
        {
            // Source rows run from 1 to 40 in each side array. Column 5 of a Sokutan row is its
            // kind: any value above zero marks the row as in use, and 2 marks it as part of the
            // group whose areas are labelled and totalled.
            int l = 0, m = 0;

            double tate = 0;
            double yoko = 0;
            double menseki = 0;


            /*2F部合計*/
            if (Flag.Kaisuu == 2)
            {

                // The count is reset before the scan because it goes up once per row in use. It
                // later sets how many north rows are copied into the table and where the south
                // rows begin.
                Sokutan.N_2F_coun = 0;

                for (l = 1; l <= 40; l++)
                {
                    // Only kind 2 rows get their label here. Rows of another positive kind are
                    // still measured below, but their label and total cells keep whatever
                    // Str_Sokutan already held.
                    if (Sokutan.N_2F[l, 5] == 2)
                    {
                        Str_Sokutan.N_2F[l, 1] = "2F部";

                    }

                    if (Sokutan.N_2F[l, 5] > 0)
                    {

                        if (Flag.Grid_1 == 910)
                        {
                            // Converts a grid-position difference into metres using the chosen
                            // module: difference × module in metres / 36. For example, a
                            // difference of 72 on the 910 grid gives 72 × 0.91 / 36 = 1.82 m.
                            // Math.Abs makes the order of the two positions irrelevant. If Grid_1
                            // is none of the four values, tate keeps whatever it held before.
                            tate = Math.Abs(Sokutan.N_2F[l, 2] - Sokutan.N_2F[l, 4]) * 0.91 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            tate = Math.Abs(Sokutan.N_2F[l, 2] - Sokutan.N_2F[l, 4]) * 0.94 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            tate = Math.Abs(Sokutan.N_2F[l, 2] - Sokutan.N_2F[l, 4]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            tate = Math.Abs(Sokutan.N_2F[l, 2] - Sokutan.N_2F[l, 4]) * 1 / 36;
                        }

                        // Rounding goes through a two-decimal string and back, so the area below
                        // is built from the displayed depth and width rather than from the raw
                        // quotients.
                        tate = double.Parse(tate.ToString("0.00"));
                        Str_Sokutan.N_2F[l, 2] = tate.ToString("0.00");

                        // Width is the difference between columns 3 and 1, converted with the same
                        // module rule as depth; an unmatched Grid_1 again leaves the previous
                        // value in place.
                        if (Flag.Grid_1 == 910)
                        {
                            yoko = Math.Abs(Sokutan.N_2F[l, 3] - Sokutan.N_2F[l, 1]) * 0.91 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            yoko = Math.Abs(Sokutan.N_2F[l, 3] - Sokutan.N_2F[l, 1]) * 0.94 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            yoko = Math.Abs(Sokutan.N_2F[l, 3] - Sokutan.N_2F[l, 1]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            yoko = Math.Abs(Sokutan.N_2F[l, 3] - Sokutan.N_2F[l, 1]) * 1 / 36;
                        }

                        yoko = double.Parse(yoko.ToString("0.00"));
                        Str_Sokutan.N_2F[l, 3] = yoko.ToString("0.00");

                        // Because both factors are already rounded, the product matches what a
                        // reader would get from the shown values. For example, differences of 72
                        // and 108 on the 910 grid give 1.82 and 2.73, and 1.82 × 2.73 = 4.9686 is
                        // stored as 4.97.
                        menseki = tate * yoko;
                        menseki = double.Parse(menseki.ToString("0.00"));

                        Str_Sokutan.N_2F[l, 4] = menseki.ToString("0.00");
                        // The count includes rows of every positive kind, not just kind 2, so the
                        // table copy below covers all measured rows.
                        Sokutan.N_2F_coun++;


                    }
                }


                double sum = 0.0;
                // Column 5 of each kind 2 row starts as a copy of its area string, so the next
                // loop can accumulate totals in place.
                for (l = 1; l <= 40; l++)
                {
                    if (Sokutan.N_2F[l, 5] == 2)
                    {
                        Str_Sokutan.N_2F[l, 5] = Str_Sokutan.N_2F[l, 4];

                    }

                }

                // The loop stops at 39 because it reads row l + 1. Adding each row's value into
                // the following kind 2 row makes column 5 a running total along each unbroken run
                // of kind 2 rows, and a row of another kind restarts it. For example, areas 1.50,
                // 2.00 and 0.75 in rows 1 to 3 become 1.50, 3.50 and 4.25.
                for (l = 1; l <= 39; l++)
                {
                    if (Sokutan.N_2F[l, 5] == 2)
                    {
                        if (Sokutan.N_2F[l + 1, 5] == 2)
                        {
                            // Totals are parsed from, and written back as, two-decimal strings, so
                            // each step of the running total is rounded again before the next
                            // addition.
                            sum = double.Parse(Str_Sokutan.N_2F[l, 5]) + double.Parse(Str_Sokutan.N_2F[l + 1, 5]);
                            Str_Sokutan.N_2F[l + 1, 5] = sum.ToString("0.00");
                        }

                    }


                }
                //●南1/4 2F

                Sokutan.S_2F_coun = 0;

                // The south side repeats the north steps on S_2F with its own count. It reuses
                // tate, yoko and menseki, which each row in use overwrites when Grid_1 matches one
                // of the four modules.
                for (l = 1; l <= 40; l++)
                {
                    if (Sokutan.S_2F[l, 5] == 2)
                    {
                        Str_Sokutan.S_2F[l, 1] = "2F部";

                    }

                    if (Sokutan.S_2F[l, 5] > 0)
                    {



                        if (Flag.Grid_1 == 910)
                        {
                            tate = Math.Abs(Sokutan.S_2F[l, 2] - Sokutan.S_2F[l, 4]) * 0.91 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            tate = Math.Abs(Sokutan.S_2F[l, 2] - Sokutan.S_2F[l, 4]) * 0.94 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            tate = Math.Abs(Sokutan.S_2F[l, 2] - Sokutan.S_2F[l, 4]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            tate = Math.Abs(Sokutan.S_2F[l, 2] - Sokutan.S_2F[l, 4]) * 1 / 36;
                        }
                        // Same two-decimal round trip as for the north rows; the south area is
                        // computed from the rounded depth and width.
                        tate = double.Parse(tate.ToString("0.00"));
                        Str_Sokutan.S_2F[l, 2] = tate.ToString("0.00");


                        if (Flag.Grid_1 == 910)
                        {
                            yoko = Math.Abs(Sokutan.S_2F[l, 3] - Sokutan.S_2F[l, 1]) * 0.91 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            yoko = Math.Abs(Sokutan.S_2F[l, 3] - Sokutan.S_2F[l, 1]) * 0.94 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            yoko = Math.Abs(Sokutan.S_2F[l, 3] - Sokutan.S_2F[l, 1]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            yoko = Math.Abs(Sokutan.S_2F[l, 3] - Sokutan.S_2F[l, 1]) * 1 / 36;
                        }

                        yoko = double.Parse(yoko.ToString("0.00"));
                        Str_Sokutan.S_2F[l, 3] = yoko.ToString("0.00");

                        menseki = tate * yoko;
                        menseki = double.Parse(menseki.ToString("0.00"));

                        Str_Sokutan.S_2F[l, 4] = menseki.ToString("0.00");
                        // Counts every south row in use; the table places this many rows directly
                        // after the north rows.
                        Sokutan.S_2F_coun++;

                    }
                }


                sum = 0.0;
                // The south running totals follow the same two passes as the north ones: first
                // copy each kind 2 area into column 5, then accumulate along runs.
                for (l = 1; l <= 40; l++)
                {
                    if (Sokutan.S_2F[l, 5] == 2)
                    {
                        Str_Sokutan.S_2F[l, 5] = Str_Sokutan.S_2F[l, 4];

                    }

                }

                // As on the north side, the upper bound of 39 keeps the read of row l + 1 within
                // row 40.
                for (l = 1; l <= 39; l++)
                {
                    if (Sokutan.S_2F[l, 5] == 2)
                    {
                        if (Sokutan.S_2F[l + 1, 5] == 2)
                        {
                            sum = double.Parse(Str_Sokutan.S_2F[l, 5]) + double.Parse(Str_Sokutan.S_2F[l + 1, 5]);
                            Str_Sokutan.S_2F[l + 1, 5] = sum.ToString("0.00");
                        }

                    }


                }

                // Grid_Sokutan.NS_2F is indexed as [column, row]. All six columns of rows 0 to 40
                // are blanked first, so rows from an earlier, longer result do not stay visible
                // and total cells inside a run stay empty.
                for (l = 0; l <= 40; l++)
                {
                    Grid_Sokutan.NS_2F[0, l] = "";
                    Grid_Sokutan.NS_2F[1, l] = "";
                    Grid_Sokutan.NS_2F[2, l] = "";
                    Grid_Sokutan.NS_2F[3, l] = "";
                    Grid_Sokutan.NS_2F[4, l] = "";
                    Grid_Sokutan.NS_2F[5, l] = "";

                }

                // Row 0 holds the six column headings: side, category, depth, width, area and
                // total.
                Grid_Sokutan.NS_2F[0, 0] = "側端";
                Grid_Sokutan.NS_2F[1, 0] = "区分";
                Grid_Sokutan.NS_2F[2, 0] = "　縦";
                Grid_Sokutan.NS_2F[3, 0] = "　横";
                Grid_Sokutan.NS_2F[4, 0] = "面積";
                Grid_Sokutan.NS_2F[5, 0] = "　計";

                // North rows fill table rows 1 to N_2F_coun from source rows in the same order.
                // The copied rows line up with the measured ones when the rows in use occupy the
                // first slots of N_2F.
                for (l = 1; l <= Sokutan.N_2F_coun; l++)
                {

                    Grid_Sokutan.NS_2F[0, l] = "北1/4";
                    Grid_Sokutan.NS_2F[1, l] = Str_Sokutan.N_2F[l, 1];
                    Grid_Sokutan.NS_2F[2, l] = Str_Sokutan.N_2F[l, 2];
                    Grid_Sokutan.NS_2F[3, l] = Str_Sokutan.N_2F[l, 3];
                    Grid_Sokutan.NS_2F[4, l] = Str_Sokutan.N_2F[l, 4];
                    // The total is shown only on the last row of a run, where the next source
                    // row's label differs. Combined with the running sum, this puts one grand
                    // total per run of kind 2 rows in the table.
                    if (Str_Sokutan.N_2F[l, 1] != Str_Sokutan.N_2F[l + 1, 1])
                    {
                        Grid_Sokutan.NS_2F[5, l] = Str_Sokutan.N_2F[l, 5];
                    }


                }
                for (l = 1; l <= Sokutan.S_2F_coun; l++)
                {
                    // South rows go directly below the north rows. For example, with 3 north rows,
                    // south row 1 lands in table row 4 and south row 2 in row 5.
                    m = l + Sokutan.N_2F_coun;
                    Grid_Sokutan.NS_2F[0, m] = "南1/4";
                    Grid_Sokutan.NS_2F[1, m] = Str_Sokutan.S_2F[l, 1];
                    Grid_Sokutan.NS_2F[2, m] = Str_Sokutan.S_2F[l, 2];
                    Grid_Sokutan.NS_2F[3, m] = Str_Sokutan.S_2F[l, 3];
                    Grid_Sokutan.NS_2F[4, m] = Str_Sokutan.S_2F[l, 4];
                    // Same last-row-of-a-run rule as for north, applied to the south labels.
                    if (Str_Sokutan.S_2F[l, 1] != Str_Sokutan.S_2F[l + 1, 1])
                    {
                        Grid_Sokutan.NS_2F[5, m] = Str_Sokutan.S_2F[l, 5];
                    }
                }


            }
        }


        public void Sokuhitsu_WE_2F()

        {

            // Mirrors the north–south method for the west and east arrays, writing into
            // Grid_Sokutan.WE_2F with west rows first and east rows after them.
            int l = 0, m = 0;

            double tate = 0;
            double yoko = 0;
            double menseki = 0;


            /*2F部合計*/
            if (Flag.Kaisuu == 2)
            {

                // Reset before the scan because it goes up once per west row in use; it later sets
                // where the east rows start in the table.
                Sokutan.W_2F_coun = 0;

                for (l = 1; l <= 40; l++)
                {
                    // Only kind 2 rows are labelled; other positive kinds are measured but keep
                    // their existing label and total cells.
                    if (Sokutan.W_2F[l, 5] == 2)
                    {
                        Str_Sokutan.W_2F[l, 1] = "2F部";

                    }

                    if (Sokutan.W_2F[l, 5] > 0)
                    {

                        // Grid difference × module / 36 gives metres. For example, 36 on the 985
                        // grid gives 0.985 m. An unmatched Grid_1 leaves tate as it was.
                        if (Flag.Grid_1 == 910)
                        {
                            tate = Math.Abs(Sokutan.W_2F[l, 2] - Sokutan.W_2F[l, 4]) * 0.91 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            tate = Math.Abs(Sokutan.W_2F[l, 2] - Sokutan.W_2F[l, 4]) * 0.94 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            tate = Math.Abs(Sokutan.W_2F[l, 2] - Sokutan.W_2F[l, 4]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            tate = Math.Abs(Sokutan.W_2F[l, 2] - Sokutan.W_2F[l, 4]) * 1 / 36;
                        }
                        // Depth is rounded through a two-decimal string so the area uses the shown
                        // value.
                        tate = double.Parse(tate.ToString("0.00"));
                        Str_Sokutan.W_2F[l, 2] = tate.ToString("0.00");


                        if (Flag.Grid_1 == 910)
                        {
                            yoko = Math.Abs(Sokutan.W_2F[l, 3] - Sokutan.W_2F[l, 1]) * 0.91 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            yoko = Math.Abs(Sokutan.W_2F[l, 3] - Sokutan.W_2F[l, 1]) * 0.94 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            yoko = Math.Abs(Sokutan.W_2F[l, 3] - Sokutan.W_2F[l, 1]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            yoko = Math.Abs(Sokutan.W_2F[l, 3] - Sokutan.W_2F[l, 1]) * 1 / 36;
                        }

                        yoko = double.Parse(yoko.ToString("0.00"));
                        Str_Sokutan.W_2F[l, 3] = yoko.ToString("0.00");

                        // For example, differences of 36 and 72 on the 1000 grid give 1.00 and
                        // 2.00, so the area string is 2.00.
                        menseki = tate * yoko;
                        menseki = double.Parse(menseki.ToString("0.00"));

                        Str_Sokutan.W_2F[l, 4] = menseki.ToString("0.00");
                        Sokutan.W_2F_coun++;


                    }
                }


                double sum = 0.0;
                // Seeds column 5 with each kind 2 area, ready for the running total that follows.
                for (l = 1; l <= 40; l++)
                {
                    if (Sokutan.W_2F[l, 5] == 2)
                    {
                        Str_Sokutan.W_2F[l, 5] = Str_Sokutan.W_2F[l, 4];

                    }

                }

                // Accumulates into row l + 1 while both rows are kind 2, giving a running total
                // per run. For example, west areas 2.00 and 1.25 become 2.00 and 3.25.
                for (l = 1; l <= 39; l++)
                {
                    if (Sokutan.W_2F[l, 5] == 2)
                    {
                        if (Sokutan.W_2F[l + 1, 5] == 2)
                        {
                            sum = double.Parse(Str_Sokutan.W_2F[l, 5]) + double.Parse(Str_Sokutan.W_2F[l + 1, 5]);
                            Str_Sokutan.W_2F[l + 1, 5] = sum.ToString("0.00");
                        }

                    }


                }
                //●東1/4 2F

                Sokutan.E_2F_coun = 0;

                // The east side repeats the west steps on E_2F with its own count.
                for (l = 1; l <= 40; l++)
                {
                    if (Sokutan.E_2F[l, 5] == 2)
                    {
                        Str_Sokutan.E_2F[l, 1] = "2F部";

                    }

                    if (Sokutan.E_2F[l, 5] > 0)
                    {



                        if (Flag.Grid_1 == 910)
                        {
                            tate = Math.Abs(Sokutan.E_2F[l, 2] - Sokutan.E_2F[l, 4]) * 0.91 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            tate = Math.Abs(Sokutan.E_2F[l, 2] - Sokutan.E_2F[l, 4]) * 0.94 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            tate = Math.Abs(Sokutan.E_2F[l, 2] - Sokutan.E_2F[l, 4]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            tate = Math.Abs(Sokutan.E_2F[l, 2] - Sokutan.E_2F[l, 4]) * 1 / 36;
                        }
                        tate = double.Parse(tate.ToString("0.00"));
                        Str_Sokutan.E_2F[l, 2] = tate.ToString("0.00");


                        if (Flag.Grid_1 == 910)
                        {
                            yoko = Math.Abs(Sokutan.E_2F[l, 3] - Sokutan.E_2F[l, 1]) * 0.91 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            yoko = Math.Abs(Sokutan.E_2F[l, 3] - Sokutan.E_2F[l, 1]) * 0.94 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            yoko = Math.Abs(Sokutan.E_2F[l, 3] - Sokutan.E_2F[l, 1]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            yoko = Math.Abs(Sokutan.E_2F[l, 3] - Sokutan.E_2F[l, 1]) * 1 / 36;
                        }

                        yoko = double.Parse(yoko.ToString("0.00"));
                        Str_Sokutan.E_2F[l, 3] = yoko.ToString("0.00");

                        menseki = tate * yoko;
                        menseki = double.Parse(menseki.ToString("0.00"));

                        Str_Sokutan.E_2F[l, 4] = menseki.ToString("0.00");
                        Sokutan.E_2F_coun++;

                    }
                }


                // Same copy-then-accumulate passes as on the west side, applied to the east rows.
                sum = 0.0;
                for (l = 1; l <= 40; l++)
                {
                    if (Sokutan.E_2F[l, 5] == 2)
                    {
                        Str_Sokutan.E_2F[l, 5] = Str_Sokutan.E_2F[l, 4];

                    }

                }

                for (l = 1; l <= 39; l++)
                {
                    if (Sokutan.E_2F[l, 5] == 2)
                    {
                        if (Sokutan.E_2F[l + 1, 5] == 2)
                        {
                            sum = double.Parse(Str_Sokutan.E_2F[l, 5]) + double.Parse(Str_Sokutan.E_2F[l + 1, 5]);
                            Str_Sokutan.E_2F[l + 1, 5] = sum.ToString("0.00");
                        }

                    }


                }

                // Clears every cell of rows 0 to 40 in all six columns of the [column, row] table
                // before it is refilled.
                for (l = 0; l <= 40; l++)
                {
                    Grid_Sokutan.WE_2F[0, l] = "";
                    Grid_Sokutan.WE_2F[1, l] = "";
                    Grid_Sokutan.WE_2F[2, l] = "";
                    Grid_Sokutan.WE_2F[3, l] = "";
                    Grid_Sokutan.WE_2F[4, l] = "";
                    Grid_Sokutan.WE_2F[5, l] = "";

                }

                Grid_Sokutan.WE_2F[0, 0] = "側端";
                Grid_Sokutan.WE_2F[1, 0] = "区分";
                Grid_Sokutan.WE_2F[2, 0] = "　縦";
                Grid_Sokutan.WE_2F[3, 0] = "　横";
                Grid_Sokutan.WE_2F[4, 0] = "面積";
                Grid_Sokutan.WE_2F[5, 0] = "　計";

                // West rows take table rows 1 to W_2F_coun in source order.
                for (l = 1; l <= Sokutan.W_2F_coun; l++)
                {

                    Grid_Sokutan.WE_2F[0, l] = "西1/4";
                    Grid_Sokutan.WE_2F[1, l] = Str_Sokutan.W_2F[l, 1];
                    Grid_Sokutan.WE_2F[2, l] = Str_Sokutan.W_2F[l, 2];
                    Grid_Sokutan.WE_2F[3, l] = Str_Sokutan.W_2F[l, 3];
                    Grid_Sokutan.WE_2F[4, l] = Str_Sokutan.W_2F[l, 4];
                    // A total is written only where the next west row's label differs, so each run
                    // shows its final running sum once.
                    if (Str_Sokutan.W_2F[l, 1] != Str_Sokutan.W_2F[l + 1, 1])
                    {
                        Grid_Sokutan.WE_2F[5, l] = Str_Sokutan.W_2F[l, 5];
                    }


                }
                for (l = 1; l <= Sokutan.E_2F_coun; l++)
                {
                    // East rows start right after the west rows. For example, with 2 west rows,
                    // east row 1 becomes table row 3.
                    m = l + Sokutan.W_2F_coun;
                    Grid_Sokutan.WE_2F[0, m] = "東1/4";
                    Grid_Sokutan.WE_2F[1, m] = Str_Sokutan.E_2F[l, 1];
                    Grid_Sokutan.WE_2F[2, m] = Str_Sokutan.E_2F[l, 2];
                    Grid_Sokutan.WE_2F[3, m] = Str_Sokutan.E_2F[l, 3];
                    Grid_Sokutan.WE_2F[4, m] = Str_Sokutan.E_2F[l, 4];
                    // Same last-row-of-a-run rule as for west, applied to the east labels.
                    if (Str_Sokutan.E_2F[l, 1] != Str_Sokutan.E_2F[l + 1, 1])
                    {
                        Grid_Sokutan.WE_2F[5, m] = Str_Sokutan.E_2F[l, 5];
                    }
                }


            }

        }
    }
}
