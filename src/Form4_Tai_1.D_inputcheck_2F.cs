/*
 * Trims newly entered straight segments against those already stored for the same kind of input,
 * then lays out the drawing form when it opens. Each trim method handles one kind, chosen by a
 * radio button: Br by radioButton3, Tsuchi by radioButton4 and Wall by radioButton2. Each checks
 * the new segment against a horizontal store (x2F_*) and a vertical store (y2F_*). Stored pieces
 * are split, shortened or cleared, and each change sets Flag.D_check. Afterwards, cleared rows are
 * squeezed out so that rows 1..coun stay contiguous, because the split step appends at coun+1. The
 * constructor and Load handler reset shared Flag state, pick default radio buttons and place
 * pictureBox1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form4_Tai_1 : Form
    {
        #region D_inputcheck_2F_Br
        /// <summary>
        /// Runs only when radioButton3 is selected. Horizontal rows of x2F_Br hold start x in
        /// column 1, y in column 2 and end x in column 3. Columns 4 to 6 are carried along
        /// unchanged. The comparisons assume x1 &lt; x2 for the new segment. Vertical rows of
        /// y2F_Br hold x in column 1 and the two y ends in columns 2 (larger) and 4 (smaller). The
        /// comparisons there assume y1 &gt; y2. Rows are 1-based.
        /// </summary>
        private void D_inputcheck_2F_Br(int x1, int y1, int x2, int y2)
        {
            // When another input kind is selected, both stores are left untouched and Flag.D_check
            // keeps whatever value it had.
            if (radioButton3.Checked)
            {
                // The bound is read again on every pass, so a row appended inside this loop is
                // visited too. It never matches again, because its start equals x2 and x1 > start
                // fails.
                for (int i = 1; i <= x2F_Br.coun; i++)
                {
                    // This is the case where the new segment lies strictly inside a stored one on
                    // the same y. For example, stored 100..400 with new input 200..300 keeps
                    // 100..200 in row i and appends 300..400 as a new row, so coun goes from 1 to
                    // 2. This case must run before the other three. Once it has run, neither piece
                    // meets their conditions.
                    if (x1 > x2F_Br.ichi[i, 1] && y1 == x2F_Br.ichi[i, 2] && x1 < x2F_Br.ichi[i, 3] && x2 < x2F_Br.ichi[i, 3] && x1 != x2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The copy is written to row coun+1. That relies on rows 1..coun being
                        // contiguous, which the compaction pass below maintains.
                        x2F_Br.ichi[x2F_Br.coun + 1, 1] = x2;
                        x2F_Br.ichi[x2F_Br.coun + 1, 2] = x2F_Br.ichi[i, 2];
                        x2F_Br.ichi[x2F_Br.coun + 1, 3] = x2F_Br.ichi[i, 3];
                        x2F_Br.ichi[x2F_Br.coun + 1, 4] = x2F_Br.ichi[i, 4];
                        x2F_Br.ichi[x2F_Br.coun + 1, 5] = x2F_Br.ichi[i, 5];
                        x2F_Br.ichi[x2F_Br.coun + 1, 6] = x2F_Br.ichi[i, 6];
                        x2F_Br.coun++;
                        // Row i is cut to end where the new segment starts, and only after its old
                        // end was copied to the appended row.
                        x2F_Br.ichi[i, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                //ａ２
                for (int i = 1; i <= x2F_Br.coun; i++)
                {
                    // The new segment starts inside a stored one and runs to or past its end. For
                    // example, stored 100..400 with input 300..500 becomes 100..300.
                    if (x1 > x2F_Br.ichi[i, 1] && y1 == x2F_Br.ichi[i, 2] && x1 < x2F_Br.ichi[i, 3] && x2 >= x2F_Br.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Br.ichi[i, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                //ｂ１
                for (int i = 1; i <= x2F_Br.coun; i++)
                {
                    // The new segment starts at or before a stored one and ends inside it. For
                    // example, stored 100..400 with input 50..200 becomes 200..400.
                    if (x1 <= x2F_Br.ichi[i, 1] && x2 > x2F_Br.ichi[i, 1] && y1 == x2F_Br.ichi[i, 2] && x2 < x2F_Br.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Br.ichi[i, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                //ｂ２
                for (int i = x2F_Br.coun; i >= 1; i--)
                {
                    // The new segment covers a stored one completely. For example, stored 100..400
                    // with input 50..500 is cleared. The loop starts at the old coun and runs
                    // downward, so lowering coun inside it does not cut the scan short.
                    if (x1 <= x2F_Br.ichi[i, 1] && y1 == x2F_Br.ichi[i, 2] && x2 >= x2F_Br.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The cleared row stays in place as all zeros until the compaction pass
                        // moves later rows over it.
                        x2F_Br.ichi[i, 1] = 0;
                        x2F_Br.ichi[i, 2] = 0;
                        x2F_Br.ichi[i, 3] = 0;
                        x2F_Br.ichi[i, 4] = 0;
                        x2F_Br.ichi[i, 5] = 0;
                        x2F_Br.ichi[i, 6] = 0;
                        x2F_Br.coun--;
                        Flag.D_check = true;
                    }
                }             
                // Compaction runs in 99 passes over rows 1..99. In each pass, any row whose column
                // 1 lies outside 72..756 or whose column 2 lies outside 36..1008 is overwritten by
                // the row after it. A zeroed row always fails this test. Example: rows A, zero, B
                // become A, B, zero. Each pass closes at least one slot of a gap, so 99 passes
                // close any gap. Row 100 is read, so ichi needs a first dimension of at least 101.
                // coun is not changed here.
                for (int i = 1; i <= 99; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (x2F_Br.ichi[j, 1] < 72 || x2F_Br.ichi[j, 1] > 756 || x2F_Br.ichi[j, 2] < 36 || x2F_Br.ichi[j, 2] > 1008)
                        {
                            x2F_Br.ichi[j, 1] = x2F_Br.ichi[j + 1, 1];
                            x2F_Br.ichi[j, 2] = x2F_Br.ichi[j + 1, 2];
                            x2F_Br.ichi[j, 3] = x2F_Br.ichi[j + 1, 3];
                            x2F_Br.ichi[j, 4] = x2F_Br.ichi[j + 1, 4];
                            x2F_Br.ichi[j, 5] = x2F_Br.ichi[j + 1, 5];
                            x2F_Br.ichi[j, 6] = x2F_Br.ichi[j + 1, 6];
                            // The row after is zeroed once it has been moved, so it is treated as
                            // empty on the next j.
                            x2F_Br.ichi[j + 1, 1] = 0;
                            x2F_Br.ichi[j + 1, 2] = 0;
                            x2F_Br.ichi[j + 1, 3] = 0;
                            x2F_Br.ichi[j + 1, 4] = 0;
                            x2F_Br.ichi[j + 1, 5] = 0;
                            x2F_Br.ichi[j + 1, 6] = 0;
                        }
                    }
                }

                //ｙ側
                //３－１
                for (int i = 1; i <= y2F_Br.coun; i++)
                {
                    // This is the vertical split case on the same x, with the new span strictly
                    // inside. For example, stored ends 600 (column 2) and 300 (column 4) with
                    // input y1=500, y2=400 keep 500..600 in row i and append 300..400.
                    if (x1 == y2F_Br.ichi[i, 1] && y1 < y2F_Br.ichi[i, 2] && y1 > y2F_Br.ichi[i, 4] && y2 > y2F_Br.ichi[i, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // The appended row keeps the old lower end in column 4 and takes y2 as its
                        // upper end.
                        y2F_Br.ichi[y2F_Br.coun + 1, 1] = y2F_Br.ichi[i, 1];
                        y2F_Br.ichi[y2F_Br.coun + 1, 2] = y2;
                        y2F_Br.ichi[y2F_Br.coun + 1, 3] = y2F_Br.ichi[i, 3];
                        y2F_Br.ichi[y2F_Br.coun + 1, 4] = y2F_Br.ichi[i, 4];
                        y2F_Br.ichi[y2F_Br.coun + 1, 5] = y2F_Br.ichi[i, 5];
                        y2F_Br.ichi[y2F_Br.coun + 1, 6] = y2F_Br.ichi[i, 6];
                        y2F_Br.coun++;
                        // Row i keeps its upper end, and its lower end moves up to y1.
                        y2F_Br.ichi[i, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                //３－２
                for (int i = 1; i <= y2F_Br.coun; i++)
                {
                    // The new span starts at or above the stored upper end and ends inside it. For
                    // example, stored 300..600 with y1=700, y2=400 becomes 300..400.
                    if (x1 == y2F_Br.ichi[i, 1] && y1 >= y2F_Br.ichi[i, 2] && y2 < y2F_Br.ichi[i, 2] && y2 > y2F_Br.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Br.ichi[i, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                //３－３
                for (int i = 1; i <= y2F_Br.coun; i++)
                {
                    // The new span starts inside and reaches to or below the stored lower end. For
                    // example, stored 300..600 with y1=500, y2=200 becomes 500..600.
                    if (x1 == y2F_Br.ichi[i, 1] && y1 < y2F_Br.ichi[i, 2] && y1 > y2F_Br.ichi[i, 4] && y2 <= y2F_Br.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Br.ichi[i, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                //３－４
                for (int i = y2F_Br.coun; i >= 1; i--)
                {
                    // The new span covers a stored vertical row completely, so the row is cleared.
                    // The scan runs downward for the same reason as the horizontal clear case.
                    if (x1 == y2F_Br.ichi[i, 1] && y1 >= y2F_Br.ichi[i, 2] && y2 <= y2F_Br.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Br.ichi[i, 1] = 0;
                        y2F_Br.ichi[i, 2] = 0;
                        y2F_Br.ichi[i, 3] = 0;
                        y2F_Br.ichi[i, 4] = 0;
                        y2F_Br.ichi[i, 5] = 0;
                        y2F_Br.ichi[i, 6] = 0;
                        y2F_Br.coun--;
                        Flag.D_check = true;
                    }
                }
                //表示外の０消去
                for (int i = 1; i <= 99; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        // This uses the same bounds and the same shifting as the horizontal
                        // compaction. For vertical rows, column 1 is x and column 2 is the upper y
                        // end.
                        if (y2F_Br.ichi[j, 1] < 72 || y2F_Br.ichi[j, 1] > 756 || y2F_Br.ichi[j, 2] < 36 || y2F_Br.ichi[j, 2] > 1008)
                        {
                            y2F_Br.ichi[j, 1] = y2F_Br.ichi[j + 1, 1];
                            y2F_Br.ichi[j, 2] = y2F_Br.ichi[j + 1, 2];
                            y2F_Br.ichi[j, 3] = y2F_Br.ichi[j + 1, 3];
                            y2F_Br.ichi[j, 4] = y2F_Br.ichi[j + 1, 4];
                            y2F_Br.ichi[j, 5] = y2F_Br.ichi[j + 1, 5];
                            y2F_Br.ichi[j, 6] = y2F_Br.ichi[j + 1, 6];;
                            y2F_Br.ichi[j + 1, 1] = 0;
                            y2F_Br.ichi[j + 1, 2] = 0;
                            y2F_Br.ichi[j + 1, 3] = 0;
                            y2F_Br.ichi[j + 1, 4] = 0;
                            y2F_Br.ichi[j + 1, 5] = 0;
                            y2F_Br.ichi[j + 1, 6] = 0;
                        }
                    }
                }
            }
        }
        #endregion
        #region D_inputcheck_2F_Tsuchi
        /// <summary>
        /// Tsuchi version of the trim, using x2F_Tsuchi and y2F_Tsuchi. It applies the same four
        /// horizontal cases, the same four vertical cases and the same compaction as the Br method,
        /// with identical bounds and column layout.
        /// </summary>
        private void D_inputcheck_2F_Tsuchi(int x1, int y1, int x2, int y2)
        {
            // Runs only while radioButton4 is selected. Load unchecks radioButton4, so Br is the
            // default instead.
            if (radioButton4.Checked)
            {
                // The split case runs first here as well, so the pieces it creates are not caught
                // by the trim or clear cases that follow.
                for (int i = 1; i <= x2F_Tsuchi.coun; i++)
                {
                    if (x1 > x2F_Tsuchi.ichi[i, 1] && y1 == x2F_Tsuchi.ichi[i, 2] && x1 < x2F_Tsuchi.ichi[i, 3] && x2 < x2F_Tsuchi.ichi[i, 3] && x1 != x2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Tsuchi.ichi[x2F_Tsuchi.coun + 1, 1] = x2;
                        x2F_Tsuchi.ichi[x2F_Tsuchi.coun + 1, 2] = x2F_Tsuchi.ichi[i, 2];
                        x2F_Tsuchi.ichi[x2F_Tsuchi.coun + 1, 3] = x2F_Tsuchi.ichi[i, 3];
                        x2F_Tsuchi.ichi[x2F_Tsuchi.coun + 1, 4] = x2F_Tsuchi.ichi[i, 4];
                        x2F_Tsuchi.ichi[x2F_Tsuchi.coun + 1, 5] = x2F_Tsuchi.ichi[i, 5];
                        x2F_Tsuchi.ichi[x2F_Tsuchi.coun + 1, 6] = x2F_Tsuchi.ichi[i, 6];
                        x2F_Tsuchi.coun++;
                        x2F_Tsuchi.ichi[i, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                //Ａ２
                for (int i = 1; i <= x2F_Tsuchi.coun; i++)
                {
                    if (x1 > x2F_Tsuchi.ichi[i, 1] && y1 == x2F_Tsuchi.ichi[i, 2] && x1 < x2F_Tsuchi.ichi[i, 3] && x2 >= x2F_Tsuchi.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Tsuchi.ichi[i, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                //Ｂ１
                for (int i = 1; i <= x2F_Tsuchi.coun; i++)
                {
                    if (x1 <= x2F_Tsuchi.ichi[i, 1] && x2 > x2F_Tsuchi.ichi[i, 1] && y1 == x2F_Tsuchi.ichi[i, 2] && x2 < x2F_Tsuchi.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Tsuchi.ichi[i, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                //Ｂ２
                for (int i = x2F_Tsuchi.coun; i >= 1; i--)
                {
                    if (x1 <= x2F_Tsuchi.ichi[i, 1] && y1 == x2F_Tsuchi.ichi[i, 2] && x2 >= x2F_Tsuchi.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Tsuchi.ichi[i, 1] = 0;
                        x2F_Tsuchi.ichi[i, 2] = 0;
                        x2F_Tsuchi.ichi[i, 3] = 0;
                        x2F_Tsuchi.ichi[i, 4] = 0;
                        x2F_Tsuchi.ichi[i, 5] = 0;
                        x2F_Tsuchi.ichi[i, 6] = 0;
                        x2F_Tsuchi.coun--;
                        Flag.D_check = true;
                    }
                }
                // Compacts x2F_Tsuchi so that coun+1 is again the first free row for the next
                // split.
                for (int i = 1; i <= 99; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (x2F_Tsuchi.ichi[j, 1] < 72 || x2F_Tsuchi.ichi[j, 1] > 756 || x2F_Tsuchi.ichi[j, 2] < 36 || x2F_Tsuchi.ichi[j, 2] > 1008)
                        {
                            x2F_Tsuchi.ichi[j, 1] = x2F_Tsuchi.ichi[j + 1, 1];
                            x2F_Tsuchi.ichi[j, 2] = x2F_Tsuchi.ichi[j + 1, 2];
                            x2F_Tsuchi.ichi[j, 3] = x2F_Tsuchi.ichi[j + 1, 3];
                            x2F_Tsuchi.ichi[j, 4] = x2F_Tsuchi.ichi[j + 1, 4];
                            x2F_Tsuchi.ichi[j, 5] = x2F_Tsuchi.ichi[j + 1, 5];
                            x2F_Tsuchi.ichi[j, 6] = x2F_Tsuchi.ichi[j + 1, 6];
                            x2F_Tsuchi.ichi[j + 1, 1] = 0;
                            x2F_Tsuchi.ichi[j + 1, 2] = 0;
                            x2F_Tsuchi.ichi[j + 1, 3] = 0;
                            x2F_Tsuchi.ichi[j + 1, 4] = 0;
                            x2F_Tsuchi.ichi[j + 1, 5] = 0;
                            x2F_Tsuchi.ichi[j + 1, 6] = 0;
                        }
                    }
                }

                //ｙ側
                for (int i = 1; i <= y2F_Tsuchi.coun; i++)
                {
                    // This is the vertical split. The appended row takes y2 as its upper end, and
                    // row i's lower end becomes y1.
                    if (x1 == y2F_Tsuchi.ichi[i, 1] && y1 < y2F_Tsuchi.ichi[i, 2] && y1 > y2F_Tsuchi.ichi[i, 4] && y2 > y2F_Tsuchi.ichi[i, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun + 1, 1] = y2F_Tsuchi.ichi[i, 1];
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun + 1, 2] = y2;
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun + 1, 3] = y2F_Tsuchi.ichi[i, 3];
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun + 1, 4] = y2F_Tsuchi.ichi[i, 4];
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun + 1, 5] = y2F_Tsuchi.ichi[i, 5];
                        y2F_Tsuchi.ichi[y2F_Tsuchi.coun + 1, 6] = y2F_Tsuchi.ichi[i, 6];
                        y2F_Tsuchi.coun++;
                        y2F_Tsuchi.ichi[i, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                //３－２
                for (int i = 1; i <= y2F_Tsuchi.coun; i++)
                {
                    if (x1 == y2F_Tsuchi.ichi[i, 1] && y1 >= y2F_Tsuchi.ichi[i, 2] && y2 < y2F_Tsuchi.ichi[i, 2] && y2 > y2F_Tsuchi.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Tsuchi.ichi[i, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                //３－３
                for (int i = 1; i <= y2F_Tsuchi.coun; i++)
                {
                    if (x1 == y2F_Tsuchi.ichi[i, 1] && y1 < y2F_Tsuchi.ichi[i, 2] && y1 > y2F_Tsuchi.ichi[i, 4] && y2 <= y2F_Tsuchi.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Tsuchi.ichi[i, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                //３－４
                for (int i = y2F_Tsuchi.coun; i >= 1; i--)
                {
                    if (x1 == y2F_Tsuchi.ichi[i, 1] && y1 >= y2F_Tsuchi.ichi[i, 2] && y2 <= y2F_Tsuchi.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Tsuchi.ichi[i, 1] = 0;
                        y2F_Tsuchi.ichi[i, 2] = 0;
                        y2F_Tsuchi.ichi[i, 3] = 0;
                        y2F_Tsuchi.ichi[i, 4] = 0;
                        y2F_Tsuchi.ichi[i, 5] = 0;
                        y2F_Tsuchi.ichi[i, 6] = 0;
                        y2F_Tsuchi.coun--;
                        Flag.D_check = true;
                    }
                }
                //表示外の０消去
                for (int i = 1; i <= 99; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (y2F_Tsuchi.ichi[j, 1] < 72 || y2F_Tsuchi.ichi[j, 1] > 756 || y2F_Tsuchi.ichi[j, 2] < 36 || y2F_Tsuchi.ichi[j, 2] > 1008)
                        {
                            y2F_Tsuchi.ichi[j, 1] = y2F_Tsuchi.ichi[j + 1, 1];
                            y2F_Tsuchi.ichi[j, 2] = y2F_Tsuchi.ichi[j + 1, 2];
                            y2F_Tsuchi.ichi[j, 3] = y2F_Tsuchi.ichi[j + 1, 3];
                            y2F_Tsuchi.ichi[j, 4] = y2F_Tsuchi.ichi[j + 1, 4];
                            y2F_Tsuchi.ichi[j, 5] = y2F_Tsuchi.ichi[j + 1, 5];
                            y2F_Tsuchi.ichi[j, 6] = y2F_Tsuchi.ichi[j + 1, 6];;
                            y2F_Tsuchi.ichi[j + 1, 1] = 0;
                            y2F_Tsuchi.ichi[j + 1, 2] = 0;
                            y2F_Tsuchi.ichi[j + 1, 3] = 0;
                            y2F_Tsuchi.ichi[j + 1, 4] = 0;
                            y2F_Tsuchi.ichi[j + 1, 5] = 0;
                            y2F_Tsuchi.ichi[j + 1, 6] = 0;
                        }
                    }
                }
            }
        }
        #endregion
        #region D_inputcheck_2F_Wall
        /// <summary>
        /// Wall version of the trim, using x2F_Wall and y2F_Wall with the same cases, columns and
        /// bounds as the Br method.
        /// </summary>
        private void D_inputcheck_2F_Wall(int x1, int y1, int x2, int y2)
        {
            // Selected by radioButton2. None of the three trims can match both Br and Tsuchi for a
            // single selection, because each one tests its own radio button.
            if (radioButton2.Checked)
            {
                for (int i = 1; i <= x2F_Wall.coun; i++)
                {
                    if (x1 > x2F_Wall.ichi[i, 1] && y1 == x2F_Wall.ichi[i, 2] && x1 < x2F_Wall.ichi[i, 3] && x2 < x2F_Wall.ichi[i, 3] && x1 != x2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Wall.ichi[x2F_Wall.coun + 1, 1] = x2;
                        x2F_Wall.ichi[x2F_Wall.coun + 1, 2] = x2F_Wall.ichi[i, 2];
                        x2F_Wall.ichi[x2F_Wall.coun + 1, 3] = x2F_Wall.ichi[i, 3];
                        x2F_Wall.ichi[x2F_Wall.coun + 1, 4] = x2F_Wall.ichi[i, 4];
                        x2F_Wall.ichi[x2F_Wall.coun + 1, 5] = x2F_Wall.ichi[i, 5];
                        x2F_Wall.ichi[x2F_Wall.coun + 1, 6] = x2F_Wall.ichi[i, 6];
                        x2F_Wall.coun++;
                        x2F_Wall.ichi[i, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                //Ｃ２
                for (int i = 1; i <= x2F_Wall.coun; i++)
                {
                    if (x1 > x2F_Wall.ichi[i, 1] && y1 == x2F_Wall.ichi[i, 2] && x1 < x2F_Wall.ichi[i, 3] && x2 >= x2F_Wall.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Wall.ichi[i, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                //Ｄ１
                for (int i = 1; i <= x2F_Wall.coun; i++)
                {
                    if (x1 <= x2F_Wall.ichi[i, 1] && x2 > x2F_Wall.ichi[i, 1] && y1 == x2F_Wall.ichi[i, 2] && x2 < x2F_Wall.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Wall.ichi[i, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                //Ｄ２
                for (int i = x2F_Wall.coun; i >= 1; i--)
                {
                    if (x1 <= x2F_Wall.ichi[i, 1] && y1 == x2F_Wall.ichi[i, 2] && x2 >= x2F_Wall.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Wall.ichi[i, 1] = 0;
                        x2F_Wall.ichi[i, 2] = 0;
                        x2F_Wall.ichi[i, 3] = 0;
                        x2F_Wall.ichi[i, 4] = 0;
                        x2F_Wall.ichi[i, 5] = 0;
                        x2F_Wall.ichi[i, 6] = 0;
                        x2F_Wall.coun--;
                        Flag.D_check = true;
                    }
                }
                // Compacts x2F_Wall over rows 1..99, reading up to row 100, just like the other
                // stores.
                for (int i = 1; i <= 99; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (x2F_Wall.ichi[j, 1] < 72 || x2F_Wall.ichi[j, 1] > 756 || x2F_Wall.ichi[j, 2] < 36 || x2F_Wall.ichi[j, 2] > 1008)
                        {
                            x2F_Wall.ichi[j, 1] = x2F_Wall.ichi[j + 1, 1];
                            x2F_Wall.ichi[j, 2] = x2F_Wall.ichi[j + 1, 2];
                            x2F_Wall.ichi[j, 3] = x2F_Wall.ichi[j + 1, 3];
                            x2F_Wall.ichi[j, 4] = x2F_Wall.ichi[j + 1, 4];
                            x2F_Wall.ichi[j, 5] = x2F_Wall.ichi[j + 1, 5];
                            x2F_Wall.ichi[j, 6] = x2F_Wall.ichi[j + 1, 6];;
                            x2F_Wall.ichi[j + 1, 1] = 0;
                            x2F_Wall.ichi[j + 1, 2] = 0;
                            x2F_Wall.ichi[j + 1, 3] = 0;
                            x2F_Wall.ichi[j + 1, 4] = 0;
                            x2F_Wall.ichi[j + 1, 5] = 0;
                            x2F_Wall.ichi[j + 1, 6] = 0;
                        }
                    }
                }

                // Vertical split for walls. The ordering and coun handling are the same as in the
                // other two methods.
                for (int i = 1; i <= y2F_Wall.coun; i++)
                {
                    if (x1 == y2F_Wall.ichi[i, 1] && y1 < y2F_Wall.ichi[i, 2] && y1 > y2F_Wall.ichi[i, 4] && y2 > y2F_Wall.ichi[i, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Wall.ichi[y2F_Wall.coun + 1, 1] = y2F_Wall.ichi[i, 1];
                        y2F_Wall.ichi[y2F_Wall.coun + 1, 2] = y2;
                        y2F_Wall.ichi[y2F_Wall.coun + 1, 3] = y2F_Wall.ichi[i, 3];
                        y2F_Wall.ichi[y2F_Wall.coun + 1, 4] = y2F_Wall.ichi[i, 4];
                        y2F_Wall.ichi[y2F_Wall.coun + 1, 5] = y2F_Wall.ichi[i, 5];
                        y2F_Wall.ichi[y2F_Wall.coun + 1, 6] = y2F_Wall.ichi[i, 6];
                        y2F_Wall.coun++;
                        y2F_Wall.ichi[i, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                //３－２
                for (int i = 1; i <= y2F_Wall.coun; i++)
                {
                    if (x1 == y2F_Wall.ichi[i, 1] && y1 >= y2F_Wall.ichi[i, 2] && y2 < y2F_Wall.ichi[i, 2] && y2 > y2F_Wall.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Wall.ichi[i, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                //３－３
                for (int i = 1; i <= y2F_Wall.coun; i++)
                {
                    if (x1 == y2F_Wall.ichi[i, 1] && y1 < y2F_Wall.ichi[i, 2] && y1 > y2F_Wall.ichi[i, 4] && y2 <= y2F_Wall.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Wall.ichi[i, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                //３－４
                for (int i = y2F_Wall.coun; i >= 1; i--)
                {
                    if (x1 == y2F_Wall.ichi[i, 1] && y1 >= y2F_Wall.ichi[i, 2] && y2 <= y2F_Wall.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Wall.ichi[i, 1] = 0;
                        y2F_Wall.ichi[i, 2] = 0;
                        y2F_Wall.ichi[i, 3] = 0;
                        y2F_Wall.ichi[i, 4] = 0;
                        y2F_Wall.ichi[i, 5] = 0;
                        y2F_Wall.ichi[i, 6] = 0;
                        y2F_Wall.coun--;
                        Flag.D_check = true;
                    }
                }
                //表示外のゼロ削除
                for (int i = 1; i <= 99; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (y2F_Wall.ichi[j, 1] < 72 || y2F_Wall.ichi[j, 1] > 756 || y2F_Wall.ichi[j, 2] < 36 || y2F_Wall.ichi[j, 2] > 1008)
                        {
                            y2F_Wall.ichi[j, 1] = y2F_Wall.ichi[j + 1, 1];
                            y2F_Wall.ichi[j, 2] = y2F_Wall.ichi[j + 1, 2];
                            y2F_Wall.ichi[j, 3] = y2F_Wall.ichi[j + 1, 3];
                            y2F_Wall.ichi[j, 4] = y2F_Wall.ichi[j + 1, 4];
                            y2F_Wall.ichi[j, 5] = y2F_Wall.ichi[j + 1, 5];
                            y2F_Wall.ichi[j, 6] = y2F_Wall.ichi[j + 1, 6];;
                            y2F_Wall.ichi[j + 1, 1] = 0;
                            y2F_Wall.ichi[j + 1, 2] = 0;
                            y2F_Wall.ichi[j + 1, 3] = 0;
                            y2F_Wall.ichi[j + 1, 4] = 0;
                            y2F_Wall.ichi[j + 1, 5] = 0;
                            y2F_Wall.ichi[j + 1, 6] = 0;
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Drawing state shared across the form's handlers. Every value starts at zero.
        /// </summary>
        int Draw_x = 0, Draw_y = 0, x01 = 0, y01 = 0, x02 = 0,y02 = 0, x03 = 0, y03 = 0,Muki=0,pitch = 0,Shubetsu =0, x4 = 0,y4 = 0;
        Boolean drawFlag = false;
        /// <summary>
        /// Fixed-size point buffers of three and four points. Code that fills them must stay within
        /// those lengths.
        /// </summary>
        Point[] pt_3 = new Point[3];
        Point[] pt_4 = new Point[4];
        /// <summary>
        /// One instance of snap_100 and one of snap_200 are created with the form and kept for its
        /// lifetime.
        /// </summary>
        snap_100 s100 = new snap_100();
        snap_200 s200 = new snap_200();
        /// <summary>
        /// Container for designer-created components. It starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, so that the controls and the event hookup below have
        /// something to attach to.
        /// </summary>
        public Form4_Tai_1()
        {
            InitializeComponent();
            // The wheel handler is attached in code rather than by the designer, so removing this
            // line stops Form4_MouseWheel from being called.
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form4_MouseWheel);
            // Resets shared Flag values each time the form is built. Hyouji_B becomes 100 and
            // Scroll becomes 0.
            Flag.Hyouji_B = 100;
            Flag.Scroll = 0;
            // D_check starts as true, the same value the trim methods set when they change a
            // store.
            Flag.D_check = true;
            // The five fields of p are zeroed so that no earlier values carry into this form.
            p.x1 = 0;
            p.y1 = 0;
            p.x2 = 0;
            p.y2 = 0;
            p.num = 0;
        }

        /// <summary>
        /// Sets the controls for a new or existing record, then positions pictureBox1. The two Flag
        /// tests are independent. If both Shinki and Kizon are true, both blocks run, and the Kizon
        /// block runs second.
        /// </summary>
        private void Form4_Tairyoku_Load(object sender, System.EventArgs e)
        {
            // For a new record, all six text boxes start at "0".
            if (Flag.Shinki == true)
            {
                textBox1.Text = "0";
                textBox2.Text = "0";
                textBox3.Text = "0";
                textBox4.Text = "0";
                textBox5.Text = "0";
                textBox6.Text = "0";

                // A selected option's background is set to white and the unselected ones to
                // SystemColors.Control, so the colour follows the selection.
                radioButton100.Checked = true;
                radioButton100.BackColor = Color.White;

                // radioButton3 is selected and radioButton4 cleared, so the Br trim is the active
                // one after loading.
                radioButton3.Checked = true;
                radioButton3.Checked = true; 
                radioButton4.Checked = false; 
                radioButton3.BackColor = Color.White;
                radioButton4.BackColor = SystemColors.Control;

                radioButton5.BackColor = SystemColors.Control;
                radioButton6.BackColor = SystemColors.Control;
                radioButton7.BackColor = SystemColors.Control;
                radioButton8.BackColor = SystemColors.Control;
                radioButton9.BackColor = SystemColors.Control;
                radioButton10.BackColor = SystemColors.Control;

                radioButton11.Checked = true;
                radioButton11.BackColor = Color.White;
            }
            // For an existing record, the text boxes are enabled before data is loaded into them.
            if (Flag.Kizon == true)
            {
                textBox1.Enabled = true;
                textBox2.Enabled = true;
                textBox3.Enabled = true;
                textBox4.Enabled = true;
                textBox5.Enabled = true;
                textBox6.Enabled = true;
                // Tai_Yomikomu runs before Text_ni_Henkan in this sequence.
                Tai_Yomikomu();
                Text_ni_Henkan();

                // The same default selections and colours are applied as for a new record.
                radioButton100.Checked = true;
                radioButton100.BackColor = Color.White;
                radioButton3.Checked = true;
                radioButton3.Checked = true; 
                radioButton4.Checked = false; 
                radioButton3.BackColor = Color.White;
                radioButton4.BackColor = SystemColors.Control;

                radioButton5.BackColor = SystemColors.Control;
                radioButton6.BackColor = SystemColors.Control;
                radioButton7.BackColor = SystemColors.Control;
                radioButton8.BackColor = SystemColors.Control;
                radioButton9.BackColor = SystemColors.Control;
                radioButton10.BackColor = SystemColors.Control;

                radioButton11.Checked = true;
                radioButton11.BackColor = Color.White;
            }


            // Both record paths reach this point.
            Yuka_ToBlock();
            Flag.Drawpage = 0;
            radioButton51.BackColor = Color.White;
            radioButton51.Checked = true;
            // Top is set to -612 and Left to 0, which places the picture box 612 pixels above the
            // top of its container, with a height of 1520.
            pictureBox1.Top = -612;
            pictureBox1.Left = 0;
            pictureBox1.Height = 1520;
            // 276 * 3 gives a width of 828.
            pictureBox1.Width = 276 * 3;
            // Refresh makes the picture box repaint at once with its new size and position.
            pictureBox1.Refresh();
        }
    }
}
