/*
 * Checks a newly entered second-floor gable-wall segment from (x1, y1) to (x2, y2) against the
 * walls already stored in x2F_Tsuma (horizontal, keyed by y) and y2F_Tsuma (vertical, keyed by x),
 * and cuts the stored walls so they no longer overlap the new one. Each table is a 1-based ichi
 * array of seven columns per wall with a running count in coun. A stored wall may be split in two,
 * trimmed at one end, or zeroed. After each table is processed, a compaction pass shifts
 * out-of-range rows, zeroed ones included, toward the end. Flag.D_check reports whether any cut
 * happened.
 */
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form2_Plan : Form
    {
        // 二階妻壁入力重複チェック
        private void D_inputcheck_2F_Tsuma(int x1, int y1, int x2, int y2)
        {

            // Nothing runs unless radioButton8 is checked, so in that case both tables and
            // Flag.D_check keep their previous values.
            if (radioButton8.Checked)
            {
                // D_check starts true and every branch that cuts a stored wall sets it false, so
                // true afterwards means no overlap was found.
                Flag.D_check = true;
                // Split case: the new segment lies strictly inside a stored wall on the same y.
                // For example, stored 100..400 and new 200..300 leave the stored wall as 100..200
                // and append 300..400. The bound re-reads coun, so an appended row is also visited
                // by this loop.
                for (int a = 1; a <= x2F_Tsuma.coun; a++)
                {
                    if ((x1 - x2F_Tsuma.ichi[a, 1] > 0) && (y1 - x2F_Tsuma.ichi[a, 2] == 0) && (x1 < x2F_Tsuma.ichi[a, 3]) && (x2 < x2F_Tsuma.ichi[a, 3]) && (x1 - x2 != 0))
                    {
                        MessageBox.Show("入力が重複しています。\n" + @"重複部分をカットします！");
                        // The appended row goes at index coun + 1 and copies the y and columns 3–7
                        // from the wall being split.
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 1] = x2;
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 2] = x2F_Tsuma.ichi[a, 2];
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 3] = x2F_Tsuma.ichi[a, 3];
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 4] = x2F_Tsuma.ichi[a, 4];
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 5] = x2F_Tsuma.ichi[a, 5];
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 6] = x2F_Tsuma.ichi[a, 6];
                        x2F_Tsuma.ichi[x2F_Tsuma.coun + 1, 7] = x2F_Tsuma.ichi[a, 7];

                        x2F_Tsuma.coun = x2F_Tsuma.coun + 1;
                        x2F_Tsuma.ichi[a, 3] = x1;
                        Flag.D_check = false;

                        

                    }
                }

                // Right overlap: the new segment starts inside a stored wall and reaches or passes
                // its end, so the end is cut back to x1. Stored 100..400 with new 300..500 gives
                // 100..300.
                for (int a = 1; a <= x2F_Tsuma.coun; a++)
                {
                    if ((x1 - x2F_Tsuma.ichi[a, 1] > 0) && (y1 - x2F_Tsuma.ichi[a, 2] == 0) && (x1 < x2F_Tsuma.ichi[a, 3]) && (x2 - x2F_Tsuma.ichi[a, 3] >= 0))
                    {
                        MessageBox.Show("入力が重複しています。\n" + @"重複部分をカットします！");
                        x2F_Tsuma.ichi[a, 3] = x1;
                        Flag.D_check = false;
                    }
                }


                // Left overlap: the new segment starts at or before a stored start and ends inside
                // the wall, so the start moves to x2. Stored 100..400 with new 50..200 gives
                // 200..400.
                for (int a = 1; a <= x2F_Tsuma.coun; a++)
                {
                    if ((x1 - x2F_Tsuma.ichi[a, 1] <= 0) && (x2 - x2F_Tsuma.ichi[a, 1] > 0) && (y1 - x2F_Tsuma.ichi[a, 2] == 0) && (x2 < x2F_Tsuma.ichi[a, 3]))
                    {
                        MessageBox.Show("入力が重複しています。\n" + @"重複部分をカットします！");
                        x2F_Tsuma.ichi[a, 1] = x2;
                        Flag.D_check = false;

                    }
                }

                // n holds the count from before any removal, so every original row is still
                // visited while coun shrinks inside the loop.
                for (int a = 1, n = x2F_Tsuma.coun; a <= n; a++)
                {
                    if ((x1 - x2F_Tsuma.ichi[a, 1] <= 0) && (y1 - x2F_Tsuma.ichi[a, 2] == 0) && (x2 - x2F_Tsuma.ichi[a, 3] >= 0))
                    {
                        MessageBox.Show("入力が重複しています。\n" + @"重複部分をカットします！");
                        // A fully covered wall is zeroed in place, leaving a hole. A start of 0
                        // falls below 72, so the compaction pass below treats the hole as out of
                        // range.
                        x2F_Tsuma.ichi[a, 1] = 0;
                        x2F_Tsuma.ichi[a, 2] = 0;
                        x2F_Tsuma.ichi[a, 3] = 0;
                        x2F_Tsuma.ichi[a, 4] = 0;
                        x2F_Tsuma.ichi[a, 5] = 0;
                        x2F_Tsuma.ichi[a, 6] = 0;
                        x2F_Tsuma.ichi[a, 7] = 0;
                        x2F_Tsuma.coun = x2F_Tsuma.coun - 1;
                        Flag.D_check = false;
                    }
                }

                // Compaction: each row whose column 1 is outside 72..756 or whose column 3 is
                // outside 36..1008 is overwritten by the next row, and that next row is zeroed.
                // Nineteen passes let a hole travel down past up to nineteen rows. Row index 20 is
                // read, so the array needs at least 21 rows.
                for (int A = 1; A <= 19; A++)
                {
                    for (int B = 1; B <= 19; B++)
                    {
                        if ((x2F_Tsuma.ichi[B, 1] < 72) || (x2F_Tsuma.ichi[B, 1] > 756) || (x2F_Tsuma.ichi[B, 3] < 36) || (x2F_Tsuma.ichi[B, 3] > 1008))
                        {


                            x2F_Tsuma.ichi[B, 1] = x2F_Tsuma.ichi[B + 1, 1];
                            x2F_Tsuma.ichi[B, 2] = x2F_Tsuma.ichi[B + 1, 2];
                            x2F_Tsuma.ichi[B, 3] = x2F_Tsuma.ichi[B + 1, 3];
                            x2F_Tsuma.ichi[B, 4] = x2F_Tsuma.ichi[B + 1, 4];
                            x2F_Tsuma.ichi[B, 5] = x2F_Tsuma.ichi[B + 1, 5];
                            x2F_Tsuma.ichi[B, 6] = x2F_Tsuma.ichi[B + 1, 6];
                            x2F_Tsuma.ichi[B, 7] = x2F_Tsuma.ichi[B + 1, 7];

                            x2F_Tsuma.ichi[B + 1, 1] = 0;
                            x2F_Tsuma.ichi[B + 1, 2] = 0;
                            x2F_Tsuma.ichi[B + 1, 3] = 0;
                            x2F_Tsuma.ichi[B + 1, 4] = 0;
                            x2F_Tsuma.ichi[B + 1, 5] = 0;
                            x2F_Tsuma.ichi[B + 1, 6] = 0;
                            x2F_Tsuma.ichi[B + 1, 7] = 0;

                        }
                    }
                }

                // Vertical split: stored walls here run from column 2 down to column 4, and the
                // new input runs from y1 down to y2 on the same x. Stored 400..100 with new
                // 300..200 keeps 400..300 and appends 200..100.
                for (int a = 1; a <= y2F_Tsuma.coun; a++)
                {
                    if ((x1 - y2F_Tsuma.ichi[a, 1] == 0) && (y1 - y2F_Tsuma.ichi[a, 2] < 0) && (y1 - y2F_Tsuma.ichi[a, 4] > 0) && (y2 - y2F_Tsuma.ichi[a, 4] > 0) && (y1 - y2 != 0))
                    {
                        MessageBox.Show("入力が重複しています。\n" + @"重複部分をカットします！");
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 1] = y2F_Tsuma.ichi[a, 1];
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 2] = y2;
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 3] = y2F_Tsuma.ichi[a, 3];
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 4] = y2F_Tsuma.ichi[a, 4];
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 5] = y2F_Tsuma.ichi[a, 5];
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 6] = y2F_Tsuma.ichi[a, 6];
                        y2F_Tsuma.ichi[y2F_Tsuma.coun + 1, 7] = y2F_Tsuma.ichi[a, 7];

                        y2F_Tsuma.coun = y2F_Tsuma.coun + 1;
                        y2F_Tsuma.ichi[a, 4] = y1;
                        Flag.D_check = false;

                    }
                }

                // The new segment covers the top of a stored wall and ends inside it, so the top
                // moves to y2. Stored 400..100 with new 500..300 gives 300..100.
                for (int a = 1; a <= y2F_Tsuma.coun; a++)
                {
                    if ((x1 - y2F_Tsuma.ichi[a, 1] == 0) && (y1 - y2F_Tsuma.ichi[a, 2] >= 0) && (y2 - y2F_Tsuma.ichi[a, 2] < 0) && (y2 - y2F_Tsuma.ichi[a, 4] > 0))
                    {
                        MessageBox.Show("入力が重複しています。\n" + @"重複部分をカットします！");
                        y2F_Tsuma.ichi[a, 2] = y2;
                        Flag.D_check = false;
                    }
                }


                // The new segment starts inside a stored wall and reaches or passes its bottom, so
                // the bottom moves up to y1. Stored 400..100 with new 200..50 gives 400..200.
                for (int a = 1; a <= y2F_Tsuma.coun; a++)
                {
                    if ((x1 - y2F_Tsuma.ichi[a, 1] == 0) && (y1 - y2F_Tsuma.ichi[a, 2] < 0) && (y1 - y2F_Tsuma.ichi[a, 4] > 0) && (y2 - y2F_Tsuma.ichi[a, 4] <= 0))
                    {
                        MessageBox.Show("入力が重複しています。\n" + @"重複部分をカットします！");
                        y2F_Tsuma.ichi[a, 4] = y1;
                        Flag.D_check = false;
                    }
                }

                // The new segment covers the whole stored wall, so that row is zeroed and coun
                // decremented, with the bound fixed at the starting count as in the horizontal
                // pass.
                for (int a = 1, n = y2F_Tsuma.coun; a <= n; a++)
                {
                    if ((x1 - y2F_Tsuma.ichi[a, 1] == 0) && (y1 - y2F_Tsuma.ichi[a, 2] >= 0) && (y2 - y2F_Tsuma.ichi[a, 4] <= 0))
                    {
                        MessageBox.Show("入力が重複しています！\n" + @"既入力部分をカットします！");
                        y2F_Tsuma.ichi[a, 1] = 0;
                        y2F_Tsuma.ichi[a, 2] = 0;
                        y2F_Tsuma.ichi[a, 3] = 0;
                        y2F_Tsuma.ichi[a, 4] = 0;
                        y2F_Tsuma.ichi[a, 5] = 0;
                        y2F_Tsuma.ichi[a, 6] = 0;
                        y2F_Tsuma.ichi[a, 7] = 0;
                        y2F_Tsuma.coun = y2F_Tsuma.coun - 1;
                        Flag.D_check = false;
                    }
                }

                // Uses the same compaction as the horizontal table, with the same column 1 and
                // column 3 bounds applied to the vertical rows.
                for (int A = 1; A <= 19; A++)
                {
                    for (int B = 1; B <= 19; B++)
                    {

                        if ((y2F_Tsuma.ichi[B, 1] < 72) || (y2F_Tsuma.ichi[B, 1] > 756) || (y2F_Tsuma.ichi[B, 3] < 36) || (y2F_Tsuma.ichi[B, 3] > 1008))
                        {
                            {

                                y2F_Tsuma.ichi[B, 1] = y2F_Tsuma.ichi[B + 1, 1];
                                y2F_Tsuma.ichi[B, 2] = y2F_Tsuma.ichi[B + 1, 2];
                                y2F_Tsuma.ichi[B, 3] = y2F_Tsuma.ichi[B + 1, 3];
                                y2F_Tsuma.ichi[B, 4] = y2F_Tsuma.ichi[B + 1, 4];
                                y2F_Tsuma.ichi[B, 5] = y2F_Tsuma.ichi[B + 1, 5];
                                y2F_Tsuma.ichi[B, 6] = y2F_Tsuma.ichi[B + 1, 6];
                                y2F_Tsuma.ichi[B, 7] = y2F_Tsuma.ichi[B + 1, 7];

                                y2F_Tsuma.ichi[B + 1, 1] = 0;
                                y2F_Tsuma.ichi[B + 1, 2] = 0;
                                y2F_Tsuma.ichi[B + 1, 3] = 0;
                                y2F_Tsuma.ichi[B + 1, 4] = 0;
                                y2F_Tsuma.ichi[B + 1, 5] = 0;
                                y2F_Tsuma.ichi[B + 1, 6] = 0;
                                y2F_Tsuma.ichi[B + 1, 7] = 0;
                            }


                        }
                    }
                }
            }
        }
    }
}
