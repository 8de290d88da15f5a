namespace dranevel
{
    using System.Windows.Forms;


    /// <summary>
    /// 基礎伏図 検討
    /// </summary>
    public partial class Form5_Kiso_1 : Form
    {
        public void Nuno_Houraku()
        {
            // 布の放落ち(ほーらく)チェック
            int[] dummy1 = new int[23];

            // Each x row and y row whose endpoints coincide swap their column 6 and column 9
            // values into each other's slots 7/10 (start end) or 8/11 (far end); which of 6 or 9
            // goes where depends on which ends meet. This pass runs on the lists as they stand,
            // before they are sorted below.
            for (int xb = 1; xb <= 100; xb++)
            {
                for (int yb = 1; yb <= 100; yb++)
                {
                    if ((xBase_1.ichi[xb, 1] == yBase_1.ichi[yb, 1])
                        && (xBase_1.ichi[xb, 2] == yBase_1.ichi[yb, 2]))
                    {
                        yBase_1.ichi[yb, 7] = xBase_1.ichi[xb, 6];
                        yBase_1.ichi[yb, 10] = xBase_1.ichi[xb, 9];

                        xBase_1.ichi[xb, 7] = yBase_1.ichi[yb, 6];
                        xBase_1.ichi[xb, 10] = yBase_1.ichi[yb, 9];
                    }

                    if ((xBase_1.ichi[xb, 3] == yBase_1.ichi[yb, 1])
                        && (xBase_1.ichi[xb, 4] == yBase_1.ichi[yb, 2]))
                    {
                        yBase_1.ichi[yb, 7] = xBase_1.ichi[xb, 9];
                        yBase_1.ichi[yb, 10] = xBase_1.ichi[xb, 6];

                        xBase_1.ichi[xb, 8] = yBase_1.ichi[yb, 9];
                        xBase_1.ichi[xb, 11] = yBase_1.ichi[yb, 6];
                    }

                    if ((xBase_1.ichi[xb, 1] == yBase_1.ichi[yb, 1])
                        && (xBase_1.ichi[xb, 2] == yBase_1.ichi[yb, 4]))
                    {
                        yBase_1.ichi[yb, 8] = xBase_1.ichi[xb, 9];
                        yBase_1.ichi[yb, 11] = xBase_1.ichi[xb, 6];

                        xBase_1.ichi[xb, 7] = yBase_1.ichi[yb, 9];
                        xBase_1.ichi[xb, 10] = yBase_1.ichi[yb, 6];
                    }

                    if ((xBase_1.ichi[xb, 3] == yBase_1.ichi[yb, 3])
                        && (xBase_1.ichi[xb, 4] == yBase_1.ichi[yb, 4]))
                    {
                        yBase_1.ichi[yb, 8] = xBase_1.ichi[xb, 6];
                        yBase_1.ichi[yb, 11] = xBase_1.ichi[xb, 9];

                        xBase_1.ichi[xb, 8] = yBase_1.ichi[yb, 6];
                        xBase_1.ichi[xb, 11] = yBase_1.ichi[yb, 9];
                    }
                }
            }

            // Bubble sort of the x rows by column 2, ascending. 100 passes of 99 neighbour
            // comparisons are enough to fully order 100 rows. A row with 0 in column 2 is never
            // moved past its neighbour, so the sort relies on empty rows already sitting at the
            // end of the list.
            for (int i = 1; i <= 100; i++)
            {
                for (int j = 1; j <= 99; j++)
                {
                    if (xBase_1.ichi[j, 2] > xBase_1.ichi[(j + 1), 2] && xBase_1.ichi[(j + 1), 2] > 0)
                    {
                        for (int k = 1; k <= 22; k++)
                        {
                            // dummy1 has 23 slots so indices 1 to 22 fit. Column 0 is not swapped
                            // and stays with the slot.
                            dummy1[k] = xBase_1.ichi[j, k];
                            xBase_1.ichi[j, k] = xBase_1.ichi[(j + 1), k];
                            xBase_1.ichi[(j + 1), k] = dummy1[k];
                        }
                    }
                }
            }

            // Second sort by column 1, swapping only rows with equal column 2. Bubble sort keeps
            // the earlier column 2 order, so x rows end up ordered by column 2 and then by column
            // 1, and segments on the same line become consecutive rows.
            for (int l = 1; l <= 100; l++)
            {
                for (int m = 1; m <= 99; m++)
                {
                    if (xBase_1.ichi[m, 1] > xBase_1.ichi[(m + 1), 1]
                        && xBase_1.ichi[(m + 1), 1] > 0
                        && xBase_1.ichi[m, 2] == xBase_1.ichi[(m + 1), 2]
                        && xBase_1.ichi[(m + 1), 2] > 0)
                    {
                        for (int n = 1; n <= 22; n++)
                        {
                            dummy1[n] = xBase_1.ichi[m, n];
                            xBase_1.ichi[m, n] = xBase_1.ichi[(m + 1), n];
                            xBase_1.ichi[(m + 1), n] = dummy1[n];
                        }
                    }
                }
            }

            // The y rows are sorted by column 1 ascending, then by column 2 descending within
            // equal column 1, with the same zero-row rule as the x sort.
            for (int pass = 1; pass <= 100; pass++)
            {
                for (int yb = 1; yb <= 99; yb++)
                {
                    if (yBase_1.ichi[yb, 1] > yBase_1.ichi[(yb + 1), 1] && yBase_1.ichi[(yb + 1), 1] > 0)
                    {
                        for (int col = 1; col <= 22; col++)
                        {
                            dummy1[col] = yBase_1.ichi[yb, col];
                            yBase_1.ichi[yb, col] = yBase_1.ichi[(yb + 1), col];
                            yBase_1.ichi[(yb + 1), col] = dummy1[col];
                        }
                    }
                }
            }

            for (int pass = 1; pass <= 100; pass++)
            {
                for (int yb = 1; yb <= 99; yb++)
                {
                    if (yBase_1.ichi[yb, 2] < yBase_1.ichi[(yb + 1), 2]
                        && yBase_1.ichi[(yb + 1), 2] > 0
                        && yBase_1.ichi[yb, 1] == yBase_1.ichi[(yb + 1), 1]
                        && yBase_1.ichi[(yb + 1), 1] > 0)
                    {
                        for (int col = 1; col <= 22; col++)
                        {
                            dummy1[col] = yBase_1.ichi[yb, col];
                            yBase_1.ichi[yb, col] = yBase_1.ichi[(yb + 1), col];
                            yBase_1.ichi[(yb + 1), col] = dummy1[col];
                        }
                    }
                }
            }

            // Relies on the sort above, because only consecutive rows xb and xb+1 are compared.
            // This is the case where xb's far end and xb+1's start meet at the far end of a y row.
            // xb stops at 99 because xb+1 is read.
            for (int xb = 1; xb <= 99; xb++)
            {
                for (int yb = 1; yb <= 99; yb++)
                {
                    if (xBase_1.ichi[xb, 1] > 0 &&
                        xBase_1.ichi[xb, 3] == yBase_1.ichi[yb, 3] &&
                        xBase_1.ichi[xb, 4] == yBase_1.ichi[yb, 4] &&
                        xBase_1.ichi[xb + 1, 1] > 0 &&
                        xBase_1.ichi[xb + 1, 1] == yBase_1.ichi[yb, 3] &&
                        xBase_1.ichi[xb + 1, 2] == yBase_1.ichi[yb, 4])
                    {
                        xBase_1.ichi[xb, 8] = yBase_1.ichi[yb, 6];
                        xBase_1.ichi[xb + 1, 7] = yBase_1.ichi[yb, 9];

                        yBase_1.ichi[yb, 8] = xBase_1.ichi[xb, 6];
                        yBase_1.ichi[yb, 11] = xBase_1.ichi[xb + 1, 6];
                    }

                    if (xBase_1.ichi[xb, 1] > 0 &&
                        xBase_1.ichi[xb, 3] == yBase_1.ichi[yb, 1] &&
                        xBase_1.ichi[xb, 4] == yBase_1.ichi[yb, 2] &&
                        xBase_1.ichi[xb + 1, 1] > 0 &&
                        xBase_1.ichi[xb + 1, 1] == yBase_1.ichi[yb, 1] &&
                        xBase_1.ichi[xb + 1, 2] == yBase_1.ichi[yb, 2])
                    {
                        xBase_1.ichi[xb, 11] = yBase_1.ichi[yb, 6];
                        xBase_1.ichi[xb + 1, 10] = yBase_1.ichi[yb, 9];

                        yBase_1.ichi[yb, 7] = xBase_1.ichi[xb, 9];
                        yBase_1.ichi[yb, 10] = xBase_1.ichi[xb + 1, 9];
                    }
                }
            }

            // Mirror of the previous loop: two consecutive y rows whose far end and start meet at
            // an end of one x row.
            for (int yb = 1; yb <= 99; yb++)
            {
                for (int xb = 1; xb <= 100; xb++)
                {
                    if (yBase_1.ichi[yb, 1] > 0 &&
                        yBase_1.ichi[yb, 3] == xBase_1.ichi[xb, 1] &&
                        yBase_1.ichi[yb, 4] == xBase_1.ichi[xb, 2] &&
                        yBase_1.ichi[yb + 1, 1] > 0 &&
                        yBase_1.ichi[yb + 1, 1] == xBase_1.ichi[xb, 1] &&
                        yBase_1.ichi[yb + 1, 2] == xBase_1.ichi[xb, 2])
                    {
                        xBase_1.ichi[xb, 7] = yBase_1.ichi[yb, 9];
                        xBase_1.ichi[xb, 10] = yBase_1.ichi[yb + 1, 9];

                        yBase_1.ichi[yb, 11] = xBase_1.ichi[xb, 6];
                        yBase_1.ichi[yb + 1, 10] = xBase_1.ichi[xb, 9];
                    }

                    if (yBase_1.ichi[yb, 1] > 0 &&
                        yBase_1.ichi[yb, 3] == xBase_1.ichi[xb, 3] &&
                        yBase_1.ichi[yb, 4] == xBase_1.ichi[xb, 4] &&
                        yBase_1.ichi[yb + 1, 1] > 0 &&
                        yBase_1.ichi[yb + 1, 1] == xBase_1.ichi[xb, 3] &&
                        yBase_1.ichi[yb + 1, 2] == xBase_1.ichi[xb, 4])
                    {
                        xBase_1.ichi[xb, 8] = yBase_1.ichi[yb, 6];
                        xBase_1.ichi[xb, 11] = yBase_1.ichi[yb + 1, 6];

                        yBase_1.ichi[yb, 8] = xBase_1.ichi[xb, 6];
                        yBase_1.ichi[yb + 1, 7] = xBase_1.ichi[xb, 9];
                    }
                }
            }

            // The case where four rows meet at one point: the far end of xb, the start of xb+1,
            // the far end of yb and the start of yb+1 all coincide.
            for (int xb = 1; xb <= 99; xb++)
            {
                for (int yb = 1; yb <= 100; yb++)
                {
                    // yb runs to 100 here, so yb + 1 reaches 101 and yBase_1.ichi must have at
                    // least 102 rows.
                    if (yBase_1.ichi[yb, 1] > 0 &&
                        xBase_1.ichi[xb + 1, 1] == yBase_1.ichi[yb + 1, 1] &&
                        xBase_1.ichi[xb + 1, 2] == yBase_1.ichi[yb + 1, 2] &&
                        xBase_1.ichi[xb, 3] == yBase_1.ichi[yb + 1, 1] &&
                        xBase_1.ichi[xb, 4] == yBase_1.ichi[yb + 1, 2] &&
                        xBase_1.ichi[xb + 1, 1] == yBase_1.ichi[yb, 3] &&
                        xBase_1.ichi[xb + 1, 2] == yBase_1.ichi[yb, 4] &&
                        xBase_1.ichi[xb, 3] == yBase_1.ichi[yb, 3] &&
                        xBase_1.ichi[xb, 4] == yBase_1.ichi[yb, 4])
                    {
                        xBase_1.ichi[xb, 8] = yBase_1.ichi[yb, 6];
                        xBase_1.ichi[xb, 11] = yBase_1.ichi[yb + 1, 6];
                        xBase_1.ichi[xb + 1, 7] = yBase_1.ichi[yb, 9];
                        xBase_1.ichi[xb + 1, 10] = yBase_1.ichi[yb + 1, 9];

                        yBase_1.ichi[yb, 8] = xBase_1.ichi[xb, 6];
                        yBase_1.ichi[yb, 11] = xBase_1.ichi[xb + 1, 6];
                        yBase_1.ichi[yb + 1, 7] = xBase_1.ichi[xb, 9];
                        yBase_1.ichi[yb + 1, 10] = xBase_1.ichi[xb + 1, 9];
                    }
                }
            }
        }

        /// <summary>
        /// GL_Betaの入力時の重複チェック処理
        /// </summary>
        /// <param name="x1">e.Xの値1</param>
        /// <param name="y1">e.Yの値1</param>
        /// <param name="x2">e.Xの値2</param>
        /// <param name="y2">e.Yの値2</param>
        private void D_inputcheck_GL_Beta(int x1, int y1, int x2, int y2)
        {
            // 基礎(ベタ)の入力の重複チェック
            if (this.radioButton5.Checked)
            {
                // ダブルチェックフラグ
                Flag.D_check = true;

                // 順方向に比較
                for (int i = 1; i <= GL_Beta.coun; i++)
                {
                    // Strict comparisons, so a corner lying exactly on an existing rectangle's
                    // edge is not treated as overlap. The four checks test the four corners of the
                    // rectangle spanned by the two points. More than one check can trigger for the
                    // same row, and each one shows its own message.
                    if ((x1 > GL_Beta.ichi[i, 1])
                        && (y1 > GL_Beta.ichi[i, 2])
                        && (x1 < GL_Beta.ichi[i, 3])
                        && (y1 < GL_Beta.ichi[i, 4]))
                    {
                        // 警告発出
                        MessageBox.Show("入力が重複しています。\n取りやめます！");

                        // ダブルチェックフラグを解除
                        Flag.D_check = false;
                    }

                    if ((x2 > GL_Beta.ichi[i, 1])
                        && (y2 > GL_Beta.ichi[i, 2])
                        && (x2 < GL_Beta.ichi[i, 3])
                        && (y2 < GL_Beta.ichi[i, 4]))
                    {
                        // 警告発出
                        MessageBox.Show("入力が重複しています。\n取りやめます！");

                        // ダブルチェックフラグを解除
                        Flag.D_check = false;
                    }

                    if ((x1 > GL_Beta.ichi[i, 1])
                        && (y2 > GL_Beta.ichi[i, 2])
                        && (x1 < GL_Beta.ichi[i, 3])
                        && (y2 < GL_Beta.ichi[i, 4]))
                    {
                        // 警告発出
                        MessageBox.Show("入力が重複しています。\n取りやめます！");

                        // ダブルチェックフラグを解除
                        Flag.D_check = false;
                    }

                    if ((x2 > GL_Beta.ichi[i, 1])
                        && (y1 > GL_Beta.ichi[i, 2])
                        && (x2 < GL_Beta.ichi[i, 3])
                        && (y1 < GL_Beta.ichi[i, 4]))
                    {
                        // 警告発出
                        MessageBox.Show("入力が重複しています。\n取りやめます！");

                        // ダブルチェックフラグを解除
                        Flag.D_check = false;
                    }
                }
            }
        }

        /// <summary>
        /// GL_Nunoの入力時の重複チェック処理
        /// </summary>
        /// <param name="x1">e.Xの値1</param>
        /// <param name="y1">e.Yの値1</param>
        /// <param name="x2">e.Xの値2</param>
        /// <param name="y2">e.Yの値2</param>
        private void D_inputcheck_GL_Nuno(int x1, int y1, int x2, int y2)
        {
            // 基礎(布)の入力の重複チェック
            if (this.radioButton4.Checked)
            {
                // 条件 6
                for (int i = 1; i <= xGL_Nuno.coun; i++)
                {
                    // The input lies strictly inside an existing x row on the same y, so the row
                    // is split in two. For example, an existing row 100–300 and an input 150–250
                    // give a new row 250–300 at index coun+1 and the old row cut to 100–150.
                    if ((x1 > xGL_Nuno.ichi[i, 1])
                        && (y1 == xGL_Nuno.ichi[i, 2])
                        && (x1 < xGL_Nuno.ichi[i, 3])
                        && (x2 < xGL_Nuno.ichi[i, 3])
                        && (x1 != x2))
                    { 
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        xGL_Nuno.ichi[xGL_Nuno.coun + 1, 1] = x2;
                        xGL_Nuno.ichi[xGL_Nuno.coun + 1, 2] = xGL_Nuno.ichi[i, 2];
                        xGL_Nuno.ichi[xGL_Nuno.coun + 1, 3] = xGL_Nuno.ichi[i, 3];
                        xGL_Nuno.ichi[xGL_Nuno.coun + 1, 4] = xGL_Nuno.ichi[i, 4];
                        xGL_Nuno.ichi[xGL_Nuno.coun + 1, 5] = xGL_Nuno.ichi[i, 5];
                        xGL_Nuno.ichi[xGL_Nuno.coun + 1, 6] = xGL_Nuno.ichi[i, 6];
                        xGL_Nuno.ichi[xGL_Nuno.coun + 1, 7] = xGL_Nuno.ichi[i, 7];
                        xGL_Nuno.coun++;

                        xGL_Nuno.ichi[i, 3] = x1;

                        // Flag.D_check is only set to true in this method and is never cleared, so
                        // when nothing overlaps it keeps the value it had before the call.
                        Flag.D_check = true;
                    }
                }

                // 条件 3
                for (int i = 1; i <= xGL_Nuno.coun; i++)
                {
                    // This runs after the split, so a row already cut to end at x1 no longer
                    // satisfies x1 < column 3 and is not cut twice. The input starts inside the
                    // row and runs past its end, so the row's end is pulled back to x1.
                    if ((x1 > xGL_Nuno.ichi[i, 1])
                        && (y1 == xGL_Nuno.ichi[i, 2])
                        && (x1 < xGL_Nuno.ichi[i, 3])
                        && (x2 >= xGL_Nuno.ichi[i, 3]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        xGL_Nuno.ichi[i, 3] = x1;

                        Flag.D_check = true;
                    }
                }

                // 条件 10
                for (int i = 1; i <= xGL_Nuno.coun; i++)
                {
                    // The input starts at or before the row's start and ends inside it, so the
                    // row's start is moved forward to x2.
                    if ((x1 <= xGL_Nuno.ichi[i, 1])
                        && (x2 > xGL_Nuno.ichi[i, 1])
                        && (y1 == xGL_Nuno.ichi[i, 2])
                        && (x2 < xGL_Nuno.ichi[i, 3]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        xGL_Nuno.ichi[i, 1] = x2;

                        Flag.D_check = true;
                    }
                }

                // 条件 9
                int xNunoCount = xGL_Nuno.coun;
                // The count is fixed before the loop because coun is decremented inside it. A
                // cleared row stays in place as zeros until the compaction below.
                for (int i = 1; i <= xNunoCount; i++)
                {
                    // The input covers the whole row, so the row is cleared and the count drops by
                    // one.
                    if ((x1 <= xGL_Nuno.ichi[i, 1])
                        && (y1 == xGL_Nuno.ichi[i, 2])
                        && (x2 >= xGL_Nuno.ichi[i, 3]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        xGL_Nuno.ichi[i, 1] = 0;
                        xGL_Nuno.ichi[i, 2] = 0;
                        xGL_Nuno.ichi[i, 3] = 0;
                        xGL_Nuno.ichi[i, 4] = 0;
                        xGL_Nuno.ichi[i, 5] = 0;
                        xGL_Nuno.ichi[i, 6] = 0;
                        xGL_Nuno.ichi[i, 7] = 0;
                        xGL_Nuno.coun--;

                        Flag.D_check = true;
                    }
                }

                // Compaction. A row fails the test if column 1 is outside 0x48..0x2f4 or column 2
                // is below 0x24, or if column 2 is above 0x3f0. Such a row takes a copy of the
                // next row, and the next row is zeroed. Rows zeroed above fail the test because 0
                // < 0x48. Forty-nine passes over slots 1 to 50 carry every such gap past slot 50.
                // Only columns 1 to 7 move here, and column 0 stays with the slot.
                for (int pass = 1; pass <= 49; pass++)
                {
                    for (int xn = 1; xn <= 49; xn++)
                    {
                        if (!(xGL_Nuno.ichi[xn, 1] >= 0x48 &&
                              xGL_Nuno.ichi[xn, 1] <= 0x2f4 &&
                              xGL_Nuno.ichi[xn, 2] >= 0x24) ||
                            xGL_Nuno.ichi[xn, 2] > 0x3f0)
                        {
                            xGL_Nuno.ichi[xn, 1] = xGL_Nuno.ichi[xn + 1, 1];
                            xGL_Nuno.ichi[xn, 2] = xGL_Nuno.ichi[xn + 1, 2];
                            xGL_Nuno.ichi[xn, 3] = xGL_Nuno.ichi[xn + 1, 3];
                            xGL_Nuno.ichi[xn, 4] = xGL_Nuno.ichi[xn + 1, 4];
                            xGL_Nuno.ichi[xn, 5] = xGL_Nuno.ichi[xn + 1, 5];
                            xGL_Nuno.ichi[xn, 6] = xGL_Nuno.ichi[xn + 1, 6];
                            xGL_Nuno.ichi[xn, 7] = xGL_Nuno.ichi[xn + 1, 7];

                            xGL_Nuno.ichi[xn + 1, 1] = 0;
                            xGL_Nuno.ichi[xn + 1, 2] = 0;
                            xGL_Nuno.ichi[xn + 1, 3] = 0;
                            xGL_Nuno.ichi[xn + 1, 4] = 0;
                            xGL_Nuno.ichi[xn + 1, 5] = 0;
                            xGL_Nuno.ichi[xn + 1, 6] = 0;
                            xGL_Nuno.ichi[xn + 1, 7] = 0;
                        }
                    }
                }

                // 条件 6
                for (int i = 1; i <= yGL_Nuno.coun; i++)
                {
                    // In the y checks, column 2 is the larger y and column 4 the smaller, and the
                    // input runs from y1 down to y2. For example, an existing row 400→100 at x =
                    // 300 and an input 300→200 give a new row 200→100 and the old row cut to
                    // 400→300.
                    if ((x1 == yGL_Nuno.ichi[i, 1])
                        && (y1 < yGL_Nuno.ichi[i, 2])
                        && (y1 > yGL_Nuno.ichi[i, 4])
                        && (y2 > yGL_Nuno.ichi[i, 4])
                        && (y1 != y2))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        yGL_Nuno.ichi[yGL_Nuno.coun + 1, 1] = yGL_Nuno.ichi[i, 1];
                        yGL_Nuno.ichi[yGL_Nuno.coun + 1, 2] = y2;
                        yGL_Nuno.ichi[yGL_Nuno.coun + 1, 3] = yGL_Nuno.ichi[i, 3];
                        yGL_Nuno.ichi[yGL_Nuno.coun + 1, 4] = yGL_Nuno.ichi[i, 4];
                        yGL_Nuno.ichi[yGL_Nuno.coun + 1, 5] = yGL_Nuno.ichi[i, 5];
                        yGL_Nuno.ichi[yGL_Nuno.coun + 1, 6] = yGL_Nuno.ichi[i, 6];
                        yGL_Nuno.ichi[yGL_Nuno.coun + 1, 7] = yGL_Nuno.ichi[i, 7];
                        yGL_Nuno.coun++;

                        yGL_Nuno.ichi[i, 4] = y1;

                        Flag.D_check = true;
                    }
                }

                // 条件 3
                for (int i = 1; i <= yGL_Nuno.coun; i++)
                {
                    // The input starts at or above the row's top and ends inside it, so the top is
                    // lowered to y2.
                    if ((x1 == yGL_Nuno.ichi[i, 1])
                        && (y1 >= yGL_Nuno.ichi[i, 2])
                        && (y2 < yGL_Nuno.ichi[i, 2])
                        && (y2 > yGL_Nuno.ichi[i, 4]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        yGL_Nuno.ichi[i, 2] = y2;

                        Flag.D_check = true;
                    }
                }

                // 条件 9
                for (int i = 1; i <= yGL_Nuno.coun; i++)
                {
                    // The input starts inside the row and reaches or passes its bottom, so the
                    // bottom is raised to y1.
                    if ((x1 == yGL_Nuno.ichi[i, 1])
                        && (y1 < yGL_Nuno.ichi[i, 2])
                        && (y1 > yGL_Nuno.ichi[i, 4])
                        && (y2 <= yGL_Nuno.ichi[i, 4]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        yGL_Nuno.ichi[i, 4] = y1;

                        Flag.D_check = true;
                    }
                }

                // 条件 10
                int yNunoCount = yGL_Nuno.coun;
                for (int i = 1; i <= yNunoCount; i++)
                {
                    if ((x1 == yGL_Nuno.ichi[i, 1])
                        && (y1 >= yGL_Nuno.ichi[i, 2])
                        && (y2 <= yGL_Nuno.ichi[i, 4]))
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

                        yGL_Nuno.ichi[i, 1] = 0;
                        yGL_Nuno.ichi[i, 2] = 0;
                        yGL_Nuno.ichi[i, 3] = 0;
                        yGL_Nuno.ichi[i, 4] = 0;
                        yGL_Nuno.ichi[i, 5] = 0;
                        yGL_Nuno.ichi[i, 6] = 0;
                        yGL_Nuno.ichi[i, 7] = 0;
                        yGL_Nuno.coun--;

                        Flag.D_check = true;
                    }
                }

                for (int i = 1; i <= 49; i++)
                {
                    for (int j = 1; j <= 49; j++)
                    {
                        if (!(yGL_Nuno.ichi[j, 1] >= 0x48 &&
                              yGL_Nuno.ichi[j, 1] <= 0x2f4 &&
                              yGL_Nuno.ichi[j, 2] >= 0x24) ||
                            yGL_Nuno.ichi[j, 2] > 0x3f0)
                        {
                            yGL_Nuno.ichi[j, 1] = yGL_Nuno.ichi[j + 1, 1];
                            yGL_Nuno.ichi[j, 2] = yGL_Nuno.ichi[j + 1, 2];
                            yGL_Nuno.ichi[j, 3] = yGL_Nuno.ichi[j + 1, 3];
                            yGL_Nuno.ichi[j, 4] = yGL_Nuno.ichi[j + 1, 4];
                            yGL_Nuno.ichi[j, 5] = yGL_Nuno.ichi[j + 1, 5];
                            yGL_Nuno.ichi[j, 6] = yGL_Nuno.ichi[j + 1, 6];
                            yGL_Nuno.ichi[j, 7] = yGL_Nuno.ichi[j + 1, 7];

                            yGL_Nuno.ichi[j + 1, 1] = 0;
                            yGL_Nuno.ichi[j + 1, 2] = 0;
                            yGL_Nuno.ichi[j + 1, 3] = 0;
                            yGL_Nuno.ichi[j + 1, 4] = 0;
                            yGL_Nuno.ichi[j + 1, 5] = 0;
                            yGL_Nuno.ichi[j + 1, 6] = 0;
                            yGL_Nuno.ichi[j + 1, 7] = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 指定位置の入力を取り消し
        /// </summary>
        /// <param name="x1">e.Xの値1</param>
        /// <param name="y1">e.Yの値1</param>
        private void Teisei_GL_Beta(int x1, int y1)
        {
            if (this.radioButton5.Checked)
            {
                for (int i = 1; i <= GL_Beta.coun; i++)
                {
                    // 登録範囲を取得
                    this.x01 = GL_Beta.ichi[i, 1];
                    // These fields keep the bounds of the last row examined after the method
                    // returns.
                    this.y01 = GL_Beta.ichi[i, 2];
                    this.x02 = GL_Beta.ichi[i, 3];
                    this.y02 = GL_Beta.ichi[i, 4];

                    // Inclusive bounds, so a click exactly on a rectangle's border removes it,
                    // unlike the strict overlap test used on input.
                    if ((x1 >= x01)
                        && (x1 <= x02)
                        && (y1 >= y01)
                        && (y1 <= y02))
                    {
                        GL_Beta.ichi[i, 0] = 0;
                        GL_Beta.ichi[i, 1] = 0;
                        GL_Beta.ichi[i, 2] = 0;
                        GL_Beta.ichi[i, 3] = 0;
                        GL_Beta.ichi[i, 4] = 0;
                        GL_Beta.ichi[i, 5] = 0;
                        GL_Beta.ichi[i, 6] = 0;
                        GL_Beta.ichi[i, 7] = 0;
                        GL_Beta.coun--;
                    }
                }

                // Same compaction as for the Nuno lists, but over slots 1 to 20, and column 0 is
                // moved together with the other columns.
                for (int i = 1; i <= 19; i++)
                {
                    for (int j = 1; j <= 19; j++)
                    {
                        if (!(GL_Beta.ichi[j, 1] >= 0x48 &&
                              GL_Beta.ichi[j, 1] <= 0x2f4 &&
                              GL_Beta.ichi[j, 2] >= 0x24) ||
                            GL_Beta.ichi[j, 2] > 0x3f0)
                        {
                            GL_Beta.ichi[j, 0] = GL_Beta.ichi[j + 1, 0];
                            GL_Beta.ichi[j, 1] = GL_Beta.ichi[j + 1, 1];
                            GL_Beta.ichi[j, 2] = GL_Beta.ichi[j + 1, 2];
                            GL_Beta.ichi[j, 3] = GL_Beta.ichi[j + 1, 3];
                            GL_Beta.ichi[j, 4] = GL_Beta.ichi[j + 1, 4];
                            GL_Beta.ichi[j, 5] = GL_Beta.ichi[j + 1, 5];
                            GL_Beta.ichi[j, 6] = GL_Beta.ichi[j + 1, 6];
                            GL_Beta.ichi[j, 7] = GL_Beta.ichi[j + 1, 7];

                            GL_Beta.ichi[j + 1, 0] = 0;
                            GL_Beta.ichi[j + 1, 1] = 0;
                            GL_Beta.ichi[j + 1, 2] = 0;
                            GL_Beta.ichi[j + 1, 3] = 0;
                            GL_Beta.ichi[j + 1, 4] = 0;
                            GL_Beta.ichi[j + 1, 5] = 0;
                            GL_Beta.ichi[j + 1, 6] = 0;
                            GL_Beta.ichi[j + 1, 7] = 0;
                        }
                    }
                }

                this.pictureBox1.Refresh();
            }
        }
        
        /// <summary>
        /// 指定位置の入力を取り消し
        /// </summary>
        /// <param name="x1">e.Xの値1</param>
        /// <param name="y1">e.Yの値1</param>
        private void Teisei_GL_Nuno(int x1, int y1)
        {
            if (this.radioButton4.Checked)
            {
                // Walking down from coun means that decrementing coun inside the loop does not
                // change which rows are visited.
                for (int i = xGL_Nuno.coun; i >= 1; i--)
                {
                    // 登録範囲を取得
                    this.x01 = xGL_Nuno.ichi[i, 1];
                    this.y01 = xGL_Nuno.ichi[i, 2];
                    this.x02 = xGL_Nuno.ichi[i, 3];
                    this.y02 = xGL_Nuno.ichi[i, 4];

                    // An x row is hit when x1 lies within its span, ends included, and y1 equals
                    // its column 4.
                    if ((x1 >= x01) && (x1 <= x02) && (y1 == y02))
                    {
                        xGL_Nuno.ichi[i, 0] = 0;
                        xGL_Nuno.ichi[i, 1] = 0;
                        xGL_Nuno.ichi[i, 2] = 0;
                        xGL_Nuno.ichi[i, 3] = 0;
                        xGL_Nuno.ichi[i, 4] = 0;
                        xGL_Nuno.ichi[i, 5] = 0;
                        xGL_Nuno.ichi[i, 6] = 0;
                        xGL_Nuno.ichi[i, 7] = 0;
                        xGL_Nuno.coun--;
                    }
                }

                for (int pass = 1; pass <= 49; pass++)
                {
                    for (int xn = 1; xn <= 49; xn++)
                    {
                        if (!(xGL_Nuno.ichi[xn, 1] >= 0x48 &&
                              xGL_Nuno.ichi[xn, 1] <= 0x2f4 &&
                              xGL_Nuno.ichi[xn, 2] >= 0x24) ||
                            xGL_Nuno.ichi[xn, 2] > 0x3f0)
                        {
                            xGL_Nuno.ichi[xn, 0] = xGL_Nuno.ichi[xn + 1, 0];
                            xGL_Nuno.ichi[xn, 1] = xGL_Nuno.ichi[xn + 1, 1];
                            xGL_Nuno.ichi[xn, 2] = xGL_Nuno.ichi[xn + 1, 2];
                            xGL_Nuno.ichi[xn, 3] = xGL_Nuno.ichi[xn + 1, 3];
                            xGL_Nuno.ichi[xn, 4] = xGL_Nuno.ichi[xn + 1, 4];
                            xGL_Nuno.ichi[xn, 5] = xGL_Nuno.ichi[xn + 1, 5];
                            xGL_Nuno.ichi[xn, 6] = xGL_Nuno.ichi[xn + 1, 6];
                            xGL_Nuno.ichi[xn, 7] = xGL_Nuno.ichi[xn + 1, 7];

                            xGL_Nuno.ichi[xn + 1, 0] = 0;
                            xGL_Nuno.ichi[xn + 1, 1] = 0;
                            xGL_Nuno.ichi[xn + 1, 2] = 0;
                            xGL_Nuno.ichi[xn + 1, 3] = 0;
                            xGL_Nuno.ichi[xn + 1, 4] = 0;
                            xGL_Nuno.ichi[xn + 1, 5] = 0;
                            xGL_Nuno.ichi[xn + 1, 6] = 0;
                            xGL_Nuno.ichi[xn + 1, 7] = 0;
                        }
                    }
                }

                for (int i = yGL_Nuno.coun; i >= 1; i--)
                {
                    // 登録範囲を取得
                    this.x01 = yGL_Nuno.ichi[i, 1];
                    this.y01 = yGL_Nuno.ichi[i, 2];
                    this.x02 = yGL_Nuno.ichi[i, 3];
                    this.y02 = yGL_Nuno.ichi[i, 4];

                    // A y row is hit when x1 equals its column 1 and y1 lies between column 4 and
                    // column 2, ends included.
                    if ((x1 == x01) && (y1 <= y01) && (y1 >= y02))
                    {
                        yGL_Nuno.ichi[i, 0] = 0;
                        yGL_Nuno.ichi[i, 1] = 0;
                        yGL_Nuno.ichi[i, 2] = 0;
                        yGL_Nuno.ichi[i, 3] = 0;
                        yGL_Nuno.ichi[i, 4] = 0;
                        yGL_Nuno.ichi[i, 5] = 0;
                        yGL_Nuno.ichi[i, 6] = 0;
                        yGL_Nuno.ichi[i, 7] = 0;
                        yGL_Nuno.coun--;
                    }
                }

                for (int pass = 1; pass <= 49; pass++)
                {
                    for (int yn = 1; yn <= 49; yn++)
                    {
                        if (!(yGL_Nuno.ichi[yn, 1] >= 0x48 &&
                              yGL_Nuno.ichi[yn, 1] <= 0x2f4 &&
                              yGL_Nuno.ichi[yn, 2] >= 0x24) ||
                            yGL_Nuno.ichi[yn, 2] > 0x3f0)
                        {
                            yGL_Nuno.ichi[yn, 0] = yGL_Nuno.ichi[yn + 1, 0];
                            yGL_Nuno.ichi[yn, 1] = yGL_Nuno.ichi[yn + 1, 1];
                            yGL_Nuno.ichi[yn, 2] = yGL_Nuno.ichi[yn + 1, 2];
                            yGL_Nuno.ichi[yn, 3] = yGL_Nuno.ichi[yn + 1, 3];
                            yGL_Nuno.ichi[yn, 4] = yGL_Nuno.ichi[yn + 1, 4];
                            yGL_Nuno.ichi[yn, 5] = yGL_Nuno.ichi[yn + 1, 5];
                            yGL_Nuno.ichi[yn, 6] = yGL_Nuno.ichi[yn + 1, 6];
                            yGL_Nuno.ichi[yn, 7] = yGL_Nuno.ichi[yn + 1, 7];

                            yGL_Nuno.ichi[yn + 1, 0] = 0;
                            yGL_Nuno.ichi[yn + 1, 1] = 0;
                            yGL_Nuno.ichi[yn + 1, 2] = 0;
                            yGL_Nuno.ichi[yn + 1, 3] = 0;
                            yGL_Nuno.ichi[yn + 1, 4] = 0;
                            yGL_Nuno.ichi[yn + 1, 5] = 0;
                            yGL_Nuno.ichi[yn + 1, 6] = 0;
                            yGL_Nuno.ichi[yn + 1, 7] = 0;
                        }
                    }
                }

                Nuno_Henshin();

                // The endpoint links are rebuilt from the compacted lists after Nuno_Henshin has
                // run.
                Nuno_Houraku();

                // The refresh runs last so that the repaint uses the updated lists.
                this.pictureBox1.Refresh();
            }
        }
    }
}
