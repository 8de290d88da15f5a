/*
 * Keeps the first-floor sill tables free of overlap when a sill is entered. X sills in
 * x1F_YukaBeam run from col 1 to col 3 along the line y = col 2. Y sills in y1F_YukaBeam run from
 * col 2 down to col 4 along the line x = col 1. For each direction, four passes cut, split or
 * delete the rows the new sill overlaps, and each of them shows a warning box and sets
 * Flag.D_check. A compaction pass then closes the gaps left by deleted rows, with the X table
 * handled completely before the Y table.
 */
namespace dranevel
{
    using System.Windows.Forms;

    public partial class Form5_Kiso_1 : Form
    {
        /// <summary>
        /// The sill (土台) twin of D_inputcheck_1F_OObiki: trims existing sills that overlap a new
        /// one from (x1,y1) to (x2,y2), only while radioButton21 is checked, with the same four
        /// cases in each direction and the same compaction of rows 1..50 (the tables hold 51 rows).
        /// </summary>
        private void D_inputcheck_1F_YukaBeam(int x1, int y1, int x2, int y2)
        {
            if (this.radioButton21.Checked)
            {
                int beam;
                for (beam = 1; beam <= x1F_YukaBeam.coun; beam++)
                {
                    // Case 1: the new sill starts strictly inside an existing one on the same line
                    // and ends before its end, so the row is split. For example, existing 100..400
                    // with new 200..300 becomes 100..200 plus an added row 300..400.
                    if ((((x1 > x1F_YukaBeam.ichi[beam, 1]) && (y1 == x1F_YukaBeam.ichi[beam, 2])) && (x1 < x1F_YukaBeam.ichi[beam, 3])) && ((x2 < x1F_YukaBeam.ichi[beam, 3]) && (x1 != x2)))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The far piece goes into row coun+1 with the same y and cols 4-6, and
                        // only then does coun grow.
                        x1F_YukaBeam.ichi[x1F_YukaBeam.coun + 1, 1] = x2;
                        x1F_YukaBeam.ichi[x1F_YukaBeam.coun + 1, 2] = x1F_YukaBeam.ichi[beam, 2];
                        x1F_YukaBeam.ichi[x1F_YukaBeam.coun + 1, 3] = x1F_YukaBeam.ichi[beam, 3];
                        x1F_YukaBeam.ichi[x1F_YukaBeam.coun + 1, 4] = x1F_YukaBeam.ichi[beam, 4];
                        x1F_YukaBeam.ichi[x1F_YukaBeam.coun + 1, 5] = x1F_YukaBeam.ichi[beam, 5];
                        x1F_YukaBeam.ichi[x1F_YukaBeam.coun + 1, 6] = x1F_YukaBeam.ichi[beam, 6];
                        x1F_YukaBeam.coun++;
                        // This is cut after the copy so the added row keeps the old end; with the
                        // end at x1, passes 2 to 4 no longer match this row.
                        x1F_YukaBeam.ichi[beam, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                for (beam = 1; beam <= x1F_YukaBeam.coun; beam++)
                {
                    // Case 2: the new sill starts inside and runs to or past the end, so the end
                    // is cut back. For example, 100..400 with new 300..500 gives 100..300.
                    if ((((x1 > x1F_YukaBeam.ichi[beam, 1]) && (y1 == x1F_YukaBeam.ichi[beam, 2])) && (x1 < x1F_YukaBeam.ichi[beam, 3])) && (x2 >= x1F_YukaBeam.ichi[beam, 3]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_YukaBeam.ichi[beam, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                for (beam = 1; beam <= x1F_YukaBeam.coun; beam++)
                {
                    // Case 3: the new sill starts at or before the start and ends inside, so the
                    // start moves to x2. For example, 100..400 with new 50..200 gives 200..400.
                    if (((((x1 <= x1F_YukaBeam.ichi[beam, 1]) && (x2 > x1F_YukaBeam.ichi[beam, 1])) && ((y1 == x1F_YukaBeam.ichi[beam, 2]) && (x2 < x1F_YukaBeam.ichi[beam, 3]))) && (y1 == x1F_YukaBeam.ichi[beam, 2])) && (x2 < x1F_YukaBeam.ichi[beam, 3]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_YukaBeam.ichi[beam, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                // Case 4: the new sill covers the whole row, which is zeroed in place. The scan
                // counts down so that lowering coun inside the loop does not end it early; the
                // zeroed row stays put until the compaction below.
                for (beam = x1F_YukaBeam.coun; beam >= 1; beam--)
                {
                    if (((x1 <= x1F_YukaBeam.ichi[beam, 1]) && (y1 == x1F_YukaBeam.ichi[beam, 2])) && (x2 >= x1F_YukaBeam.ichi[beam, 3]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_YukaBeam.ichi[beam, 1] = 0;
                        x1F_YukaBeam.ichi[beam, 2] = 0;
                        x1F_YukaBeam.ichi[beam, 3] = 0;
                        x1F_YukaBeam.ichi[beam, 4] = 0;
                        x1F_YukaBeam.ichi[beam, 5] = 0;
                        x1F_YukaBeam.ichi[beam, 6] = 0;
                        x1F_YukaBeam.coun--;
                        Flag.D_check = true;
                    }
                }
                // Any row whose col 1 is outside 72..756 or whose col 2 is outside 36..1008, a
                // zeroed row included, is overwritten by the row below, which is then zeroed. One
                // pass lifts a row one place, so 49 passes let it rise up to 49 places. For
                // example, rows A, 0, B become A, B, 0 in the first pass.
                for (beam = 1; beam <= 0x31; beam++)
                {
                    for (int i = 1; i <= 0x31; i++)
                    {
                        if (!(((x1F_YukaBeam.ichi[i, 1] >= 0x48) && (x1F_YukaBeam.ichi[i, 1] <= 0x2f4)) && ((x1F_YukaBeam.ichi[i, 2] >= 0x24) && (x1F_YukaBeam.ichi[i, 2] <= 0x3f0))))
                        {
                            x1F_YukaBeam.ichi[i, 1] = x1F_YukaBeam.ichi[i + 1, 1];
                            x1F_YukaBeam.ichi[i, 2] = x1F_YukaBeam.ichi[i + 1, 2];
                            x1F_YukaBeam.ichi[i, 3] = x1F_YukaBeam.ichi[i + 1, 3];
                            x1F_YukaBeam.ichi[i, 4] = x1F_YukaBeam.ichi[i + 1, 4];
                            x1F_YukaBeam.ichi[i, 5] = x1F_YukaBeam.ichi[i + 1, 5];
                            x1F_YukaBeam.ichi[i, 6] = x1F_YukaBeam.ichi[i + 1, 6];
                            x1F_YukaBeam.ichi[i + 1, 1] = 0;
                            x1F_YukaBeam.ichi[i + 1, 2] = 0;
                            x1F_YukaBeam.ichi[i + 1, 3] = 0;
                            x1F_YukaBeam.ichi[i + 1, 4] = 0;
                            x1F_YukaBeam.ichi[i + 1, 5] = 0;
                            x1F_YukaBeam.ichi[i + 1, 6] = 0;
                        }
                    }
                }
                // In Y the tests mirror X: y1 is compared with the upper end (col 2) and y2 with
                // the lower end (col 4). Case 1 splits the row: 600 down to 200 with new 500..300
                // keeps 600..500 and adds 300..200.
                for (beam = 1; beam <= y1F_YukaBeam.coun; beam++)
                {
                    if ((((x1 == y1F_YukaBeam.ichi[beam, 1]) && (y1 < y1F_YukaBeam.ichi[beam, 2])) && (y1 > y1F_YukaBeam.ichi[beam, 4])) && ((y2 > y1F_YukaBeam.ichi[beam, 4]) && (y1 != y2)))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_YukaBeam.ichi[y1F_YukaBeam.coun + 1, 1] = y1F_YukaBeam.ichi[beam, 1];
                        y1F_YukaBeam.ichi[y1F_YukaBeam.coun + 1, 2] = y2;
                        y1F_YukaBeam.ichi[y1F_YukaBeam.coun + 1, 3] = y1F_YukaBeam.ichi[beam, 3];
                        y1F_YukaBeam.ichi[y1F_YukaBeam.coun + 1, 4] = y1F_YukaBeam.ichi[beam, 4];
                        y1F_YukaBeam.ichi[y1F_YukaBeam.coun + 1, 5] = y1F_YukaBeam.ichi[beam, 5];
                        y1F_YukaBeam.ichi[y1F_YukaBeam.coun + 1, 6] = y1F_YukaBeam.ichi[beam, 6];
                        y1F_YukaBeam.coun++;
                        // This is cut after the copy, so the added row keeps the old lower end.
                        y1F_YukaBeam.ichi[beam, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                for (beam = 1; beam <= y1F_YukaBeam.coun; beam++)
                {
                    // Case 2: the new sill starts at or above the top and ends inside, so the top
                    // moves to y2. For example, 600..200 with new 700..400 gives 400..200.
                    if ((((x1 == y1F_YukaBeam.ichi[beam, 1]) && (y1 >= y1F_YukaBeam.ichi[beam, 2])) && (y2 < y1F_YukaBeam.ichi[beam, 2])) && (y2 > y1F_YukaBeam.ichi[beam, 4]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_YukaBeam.ichi[beam, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                for (beam = 1; beam <= y1F_YukaBeam.coun; beam++)
                {
                    // Case 3: the new sill starts inside and reaches the bottom or below, so the
                    // bottom moves up to y1. For example, 600..200 with new 500..100 gives
                    // 600..500.
                    if ((((x1 == y1F_YukaBeam.ichi[beam, 1]) && (y1 < y1F_YukaBeam.ichi[beam, 2])) && (y1 > y1F_YukaBeam.ichi[beam, 4])) && (y2 <= y1F_YukaBeam.ichi[beam, 4]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_YukaBeam.ichi[beam, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                for (beam = y1F_YukaBeam.coun; beam >= 1; beam--)
                {
                    // Case 4: as in X, the covered row is zeroed and left for the compaction.
                    if (((x1 == y1F_YukaBeam.ichi[beam, 1]) && (y1 >= y1F_YukaBeam.ichi[beam, 2])) && (y2 <= y1F_YukaBeam.ichi[beam, 4]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_YukaBeam.ichi[beam, 1] = 0;
                        y1F_YukaBeam.ichi[beam, 2] = 0;
                        y1F_YukaBeam.ichi[beam, 3] = 0;
                        y1F_YukaBeam.ichi[beam, 4] = 0;
                        y1F_YukaBeam.ichi[beam, 5] = 0;
                        y1F_YukaBeam.ichi[beam, 6] = 0;
                        y1F_YukaBeam.coun--;
                        Flag.D_check = true;
                    }
                }
                // This is the same compaction on the Y table, with the same range test on col 1
                // and col 2.
                for (beam = 1; beam <= 0x31; beam++)
                {
                    for (int j = 1; j <= 0x31; j++)
                    {
                        if (!(((y1F_YukaBeam.ichi[j, 1] >= 0x48) && (y1F_YukaBeam.ichi[j, 1] <= 0x2f4)) && ((y1F_YukaBeam.ichi[j, 2] >= 0x24) && (y1F_YukaBeam.ichi[j, 2] <= 0x3f0))))
                        {
                            y1F_YukaBeam.ichi[j, 1] = y1F_YukaBeam.ichi[j + 1, 1];
                            y1F_YukaBeam.ichi[j, 2] = y1F_YukaBeam.ichi[j + 1, 2];
                            y1F_YukaBeam.ichi[j, 3] = y1F_YukaBeam.ichi[j + 1, 3];
                            y1F_YukaBeam.ichi[j, 4] = y1F_YukaBeam.ichi[j + 1, 4];
                            y1F_YukaBeam.ichi[j, 5] = y1F_YukaBeam.ichi[j + 1, 5];
                            y1F_YukaBeam.ichi[j, 6] = y1F_YukaBeam.ichi[j + 1, 6];
                            y1F_YukaBeam.ichi[j + 1, 1] = 0;
                            y1F_YukaBeam.ichi[j + 1, 2] = 0;
                            y1F_YukaBeam.ichi[j + 1, 3] = 0;
                            y1F_YukaBeam.ichi[j + 1, 4] = 0;
                            y1F_YukaBeam.ichi[j + 1, 5] = 0;
                            y1F_YukaBeam.ichi[j + 1, 6] = 0;
                        }
                    }
                }
            }
        }
    }
}
