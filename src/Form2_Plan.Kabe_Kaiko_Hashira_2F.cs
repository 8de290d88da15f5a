/*
 * Edits the second-floor plan data, which is held in fixed-size arrays indexed from 1. It removes
 * walls, openings, columns and room names at a clicked point, and it trims or splits stored
 * openings that a newly entered opening overlaps. Each method acts only while its radio button is
 * checked, so one click affects one kind of element. A removal zeroes a row, or nulls it for room
 * names, and decrements coun; repeated bubble sweeps then move the cleared rows to the end so live
 * rows stay packed from index 1. The overlap check reports through Flag.D_check, which ends false
 * whenever a stored entry was changed.
 */
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form2_Plan : Form
    {
        #region 「壁」入力修正メソッド
        /// <summary>
        /// Removes every horizontal and vertical wall that the point (x1, y1) lies on, then repacks
        /// both arrays. A horizontal wall matches when y1 equals its column 2 and x1 lies between
        /// columns 1 and 3 inclusive. A vertical wall matches when x1 equals column 1 and y1 lies
        /// between column 4 and column 2 inclusive, so vertical walls are kept with column 2 at
        /// least column 4. Example: a horizontal wall (100, 200, 300, 200) is removed by a click at
        /// (150, 200) or (300, 200), but not at (150, 210).
        /// </summary>
        private void Teisei_2F_Kabe(int x1, int y1)
        {
            #region 変数の初期化
            // These are fields, not locals, so the values from the last row read stay in them
            // after the method returns.
            x01 = 0;
            y01 = 0;
            x02 = 0;
            y02 = 0;
            #endregion

            if (radioButton3.Checked == true)
            {
                #region x方向の壁配列の修正
                // Scans all 100 rows rather than 1..coun. Every matching row has all seven columns
                // zeroed and decrements coun once.
                for (int c01 = 1; c01 <= 100; c01++)
                {
                    x01 = x2F_Kabe.ichi[c01, 1];
                    y01 = x2F_Kabe.ichi[c01, 2];
                    x02 = x2F_Kabe.ichi[c01, 3];
                    y02 = x2F_Kabe.ichi[c01, 4];

                    if (y1 == y01 && x1 >= x01 && x1 <= x02)
                    {
                        x2F_Kabe.ichi[c01, 1] = 0;
                        x2F_Kabe.ichi[c01, 2] = 0;
                        x2F_Kabe.ichi[c01, 3] = 0;
                        x2F_Kabe.ichi[c01, 4] = 0;
                        x2F_Kabe.ichi[c01, 5] = 0;
                        x2F_Kabe.ichi[c01, 6] = 0;
                        x2F_Kabe.ichi[c01, 7] = 0;
                        x2F_Kabe.coun--;
                    }
                }
                #region 配列の整理
                // Compaction: a row counts as empty when column 1 is outside 72–756 or column 3 is
                // outside 36–1008, which a zeroed row always is since 0 < 72. An empty row takes
                // the next row's values and the next row is zeroed, so 99 sweeps move every empty
                // row behind the live ones. Example: rows A, 0, B become A, B, 0 in the first
                // sweep. Since c03 + 1 reaches 100, ichi needs at least 101 rows.
                for (int c02 = 1; c02 <= 99; c02++)
                {
                    for (int c03 = 1; c03 <= 99; c03++)
                    {
                        if ((x2F_Kabe.ichi[c03, 1] < 72 || x2F_Kabe.ichi[c03, 1] > 756 || x2F_Kabe.ichi[c03, 3] < 36) || x2F_Kabe.ichi[c03, 3] > 1008)
                        {
                            x2F_Kabe.ichi[c03, 1] = x2F_Kabe.ichi[c03 + 1, 1];
                            x2F_Kabe.ichi[c03, 2] = x2F_Kabe.ichi[c03 + 1, 2];
                            x2F_Kabe.ichi[c03, 3] = x2F_Kabe.ichi[c03 + 1, 3];
                            x2F_Kabe.ichi[c03, 4] = x2F_Kabe.ichi[c03 + 1, 4];
                            x2F_Kabe.ichi[c03, 5] = x2F_Kabe.ichi[c03 + 1, 5];
                            x2F_Kabe.ichi[c03, 6] = x2F_Kabe.ichi[c03 + 1, 6];
                            x2F_Kabe.ichi[c03, 7] = x2F_Kabe.ichi[c03 + 1, 7];

                            x2F_Kabe.ichi[c03 + 1, 1] = 0;
                            x2F_Kabe.ichi[c03 + 1, 2] = 0;
                            x2F_Kabe.ichi[c03 + 1, 3] = 0;
                            x2F_Kabe.ichi[c03 + 1, 4] = 0;
                            x2F_Kabe.ichi[c03 + 1, 5] = 0;
                            x2F_Kabe.ichi[c03 + 1, 6] = 0;
                            x2F_Kabe.ichi[c03 + 1, 7] = 0;
                        }
                    }
                }
                #endregion
                #endregion
                #region y方向の壁配列の修正
                // Vertical walls are matched by an equal x and a y1 inside the closed range from
                // column 4 up to column 2.
                for (int c01 = 1; c01 <= 100; c01++)
                {
                    x01 = y2F_Kabe.ichi[c01, 1];
                    y01 = y2F_Kabe.ichi[c01, 2];
                    x02 = y2F_Kabe.ichi[c01, 3];
                    y02 = y2F_Kabe.ichi[c01, 4];

                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y2F_Kabe.ichi[c01, 1] = 0;
                        y2F_Kabe.ichi[c01, 2] = 0;
                        y2F_Kabe.ichi[c01, 3] = 0;
                        y2F_Kabe.ichi[c01, 4] = 0;
                        y2F_Kabe.ichi[c01, 5] = 0;
                        y2F_Kabe.ichi[c01, 6] = 0;
                        y2F_Kabe.ichi[c01, 7] = 0;
                        y2F_Kabe.coun--;
                    }
                }
                #region 配列の整理
                // Same compaction and the same bounds as for the horizontal array.
                for (int c02 = 1; c02 <= 99; c02++)
                {
                    for (int c03 = 1; c03 <= 99; c03++)
                    {
                        if ((y2F_Kabe.ichi[c03, 1] < 72 || y2F_Kabe.ichi[c03, 1] > 756 || y2F_Kabe.ichi[c03, 3] < 36) || y2F_Kabe.ichi[c03, 3] > 1008)
                        {
                            y2F_Kabe.ichi[c03, 1] = y2F_Kabe.ichi[c03 + 1, 1];
                            y2F_Kabe.ichi[c03, 2] = y2F_Kabe.ichi[c03 + 1, 2];
                            y2F_Kabe.ichi[c03, 3] = y2F_Kabe.ichi[c03 + 1, 3];
                            y2F_Kabe.ichi[c03, 4] = y2F_Kabe.ichi[c03 + 1, 4];
                            y2F_Kabe.ichi[c03, 5] = y2F_Kabe.ichi[c03 + 1, 5];
                            y2F_Kabe.ichi[c03, 6] = y2F_Kabe.ichi[c03 + 1, 6];
                            y2F_Kabe.ichi[c03, 7] = y2F_Kabe.ichi[c03 + 1, 7];

                            y2F_Kabe.ichi[c03 + 1, 1] = 0;
                            y2F_Kabe.ichi[c03 + 1, 2] = 0;
                            y2F_Kabe.ichi[c03 + 1, 3] = 0;
                            y2F_Kabe.ichi[c03 + 1, 4] = 0;
                            y2F_Kabe.ichi[c03 + 1, 5] = 0;
                            y2F_Kabe.ichi[c03 + 1, 6] = 0;
                            y2F_Kabe.ichi[c03 + 1, 7] = 0;
                        }
                    }
                }
                #endregion
                #endregion
                // Redraws the plan so the removed walls disappear.
                pictureBox2.Refresh();
            }
        }
        #endregion

        #region 「開口部」入力修正メソッド
        /// <summary>
        /// Reconciles a newly entered opening from (x1, y1) to (x2, y2) with the stored openings on
        /// the same line by changing the stored ones, never the new input. Horizontal openings are
        /// compared on the row whose column 2 equals y1, and vertical ones on the column whose
        /// column 1 equals x1. The cases are written for x1 &lt; x2 on a horizontal line and y1
        /// &gt; y2 on a vertical one, the same order in which the arrays keep their ends. Each case
        /// that fires shows a message and clears Flag.D_check.
        /// </summary>
        private void D_inputcheck_2F_Kaiko(int x1, int y1, int x2, int y2)
        {
            if (radioButton2.Checked == true)
            {
                // Set before any test, so it stays true only when no stored opening was altered
                // below.
                Flag.D_check = true;
                #region 配列の内部チェックしとる
                // Split case: the new span lies strictly inside a stored one. A copy of the stored
                // row is appended at coun + 1 starting at x2, and the original is cut to end at
                // x1. Example: stored 100–300 and new 150–200 give 100–150 and 200–300. The loop
                // bound rereads coun, so the appended row is visited too, but its start x2 is not
                // below x1, so it cannot split again.
                for (int c01 = 1; c01 <= x2F_Kaiko.coun; c01++)
                {
                    // The x1 != x2 test keeps an input whose two x ends are equal from splitting
                    // any horizontal opening.
                    if (x1 > x2F_Kaiko.ichi[c01, 1] && y1 == x2F_Kaiko.ichi[c01, 2] && x1 < x2F_Kaiko.ichi[c01, 3] && x2 < x2F_Kaiko.ichi[c01, 3] && x1 != x2)//重なりの検出
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Kaiko.ichi[x2F_Kaiko.coun + 1, 1] = x2;
                        x2F_Kaiko.ichi[x2F_Kaiko.coun + 1, 2] = x2F_Kaiko.ichi[c01, 2];
                        x2F_Kaiko.ichi[x2F_Kaiko.coun + 1, 3] = x2F_Kaiko.ichi[c01, 3];
                        x2F_Kaiko.ichi[x2F_Kaiko.coun + 1, 4] = x2F_Kaiko.ichi[c01, 4];
                        x2F_Kaiko.ichi[x2F_Kaiko.coun + 1, 5] = x2F_Kaiko.ichi[c01, 5];
                        x2F_Kaiko.ichi[x2F_Kaiko.coun + 1, 6] = x2F_Kaiko.ichi[c01, 6];
                        x2F_Kaiko.ichi[x2F_Kaiko.coun + 1, 7] = x2F_Kaiko.ichi[c01, 7];
                        x2F_Kaiko.coun++;
                        x2F_Kaiko.ichi[c01, 3] = x1;
                        Flag.D_check = false;
                    }
                }
                #region 配列の再チェック
                // The new span starts inside a stored one and reaches or passes its end, so the
                // stored end is cut back to x1. Example: stored 100–300 and new 200–400 give
                // 100–200.
                for (int c02 = 1; c02 <= x2F_Kaiko.coun; c02++)
                {
                    if (x1 > x2F_Kaiko.ichi[c02, 1] && y1 == x2F_Kaiko.ichi[c02, 2] && x1 < x2F_Kaiko.ichi[c02, 3] && x2 >= x2F_Kaiko.ichi[c02, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Kaiko.ichi[c02, 3] = x1;
                        Flag.D_check = false;
                    }
                }
                // The new span starts at or before a stored start and ends inside it, so the
                // stored start moves to x2. Example: stored 100–300 and new 50–200 give 200–300.
                for (int c03 = 1; c03 <= x2F_Kaiko.coun; c03++)
                {
                    if (x1 <= x2F_Kaiko.ichi[c03, 1] && x2 > x2F_Kaiko.ichi[c03, 1] && y1 == x2F_Kaiko.ichi[c03, 2] && x2 < x2F_Kaiko.ichi[c03, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Kaiko.ichi[c03, 1] = x2;
                        Flag.D_check = false;
                    }
                }
                // The new span covers a stored one entirely, so that row is zeroed and coun
                // decremented. n04 captures coun before the loop, so rows near the end are still
                // visited while coun falls. The zeroed rows stay in place until the compaction
                // below.
                for (int c04 = 1, n04 = x2F_Kaiko.coun; c04 <= n04; c04++)
                {
                    if (x1 <= x2F_Kaiko.ichi[c04, 1] && y1 == x2F_Kaiko.ichi[c04, 2] && x2 >= x2F_Kaiko.ichi[c04, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Kaiko.ichi[c04, 1] = 0;
                        x2F_Kaiko.ichi[c04, 2] = 0;
                        x2F_Kaiko.ichi[c04, 3] = 0;
                        x2F_Kaiko.ichi[c04, 4] = 0;
                        x2F_Kaiko.ichi[c04, 5] = 0;
                        x2F_Kaiko.ichi[c04, 6] = 0;
                        x2F_Kaiko.ichi[c04, 7] = 0;
                        x2F_Kaiko.coun--;
                        Flag.D_check = false;
                    }
                }
                #region 配列の整理
                // Compaction with the same emptiness bounds as the wall arrays, packing live
                // openings from index 1.
                for (int c05 = 1; c05 <= 99; c05++)
                {
                    for (int c06 = 1; c06 <= 99; c06++)
                    {
                        if ((x2F_Kaiko.ichi[c06, 1] < 72 || x2F_Kaiko.ichi[c06, 1] > 756 || x2F_Kaiko.ichi[c06, 3] < 36) || x2F_Kaiko.ichi[c06, 3] > 1008)
                        {
                            x2F_Kaiko.ichi[c06, 1] = x2F_Kaiko.ichi[c06 + 1, 1];
                            x2F_Kaiko.ichi[c06, 2] = x2F_Kaiko.ichi[c06 + 1, 2];
                            x2F_Kaiko.ichi[c06, 3] = x2F_Kaiko.ichi[c06 + 1, 3];
                            x2F_Kaiko.ichi[c06, 4] = x2F_Kaiko.ichi[c06 + 1, 4];
                            x2F_Kaiko.ichi[c06, 5] = x2F_Kaiko.ichi[c06 + 1, 5];
                            x2F_Kaiko.ichi[c06, 6] = x2F_Kaiko.ichi[c06 + 1, 6];
                            x2F_Kaiko.ichi[c06, 7] = x2F_Kaiko.ichi[c06 + 1, 7];

                            x2F_Kaiko.ichi[c06 + 1, 1] = 0;
                            x2F_Kaiko.ichi[c06 + 1, 2] = 0;
                            x2F_Kaiko.ichi[c06 + 1, 3] = 0;
                            x2F_Kaiko.ichi[c06 + 1, 4] = 0;
                            x2F_Kaiko.ichi[c06 + 1, 5] = 0;
                            x2F_Kaiko.ichi[c06 + 1, 6] = 0;
                            x2F_Kaiko.ichi[c06 + 1, 7] = 0;
                        }
                    }
                }
                #endregion
                #endregion
                #endregion
                #region y方向の入力におけるチェック
                // Vertical split: the new span lies inside a stored one on the same x. The
                // appended copy gets column 2 set to y2 and keeps the part below the new span,
                // while the original gets column 4 set to y1 and keeps the part above it. Example:
                // stored 300 down to 100 and new 250 down to 150 give 300–250 and 150–100.
                for (int c01 = 1; c01 <= y2F_Kaiko.coun; c01++)
                {
                    if (x1 == y2F_Kaiko.ichi[c01, 1] && y1 < y2F_Kaiko.ichi[c01, 2] && y1 > y2F_Kaiko.ichi[c01, 4] && y2 > y2F_Kaiko.ichi[c01, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Kaiko.ichi[y2F_Kaiko.coun + 1, 1] = y2F_Kaiko.ichi[c01, 1];
                        y2F_Kaiko.ichi[y2F_Kaiko.coun + 1, 2] = y2;
                        y2F_Kaiko.ichi[y2F_Kaiko.coun + 1, 3] = y2F_Kaiko.ichi[c01, 3];
                        y2F_Kaiko.ichi[y2F_Kaiko.coun + 1, 4] = y2F_Kaiko.ichi[c01, 4];
                        y2F_Kaiko.ichi[y2F_Kaiko.coun + 1, 5] = y2F_Kaiko.ichi[c01, 5];
                        y2F_Kaiko.ichi[y2F_Kaiko.coun + 1, 6] = y2F_Kaiko.ichi[c01, 6];
                        y2F_Kaiko.ichi[y2F_Kaiko.coun + 1, 7] = y2F_Kaiko.ichi[c01, 7];

                        y2F_Kaiko.coun++;

                        y2F_Kaiko.ichi[c01, 4] = y1;
                        Flag.D_check = false;
                    }
                }
                #region 配列の再チェック
                for (int c02 = 1; c02 <= y2F_Kaiko.coun; c02++)
                {
                    // The new span starts at or above a stored top and ends inside it, so the
                    // stored top moves down to y2. Example: stored 300–100 and new 350–200 give
                    // 200–100.
                    if (x1 == y2F_Kaiko.ichi[c02, 1] && y1 >= y2F_Kaiko.ichi[c02, 2] && y2 < y2F_Kaiko.ichi[c02, 2] && y2 > y2F_Kaiko.ichi[c02, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Kaiko.ichi[c02, 2] = y2;
                        Flag.D_check = false;
                    }
                }

                for (int c03 = 1; c03 <= y2F_Kaiko.coun; c03++)
                {
                    // The new span starts inside a stored one and reaches or passes its bottom, so
                    // the stored bottom moves up to y1. Example: stored 300–100 and new 200–50
                    // give 300–200.
                    if (x1 == y2F_Kaiko.ichi[c03, 1] && y1 < y2F_Kaiko.ichi[c03, 2] && y1 > y2F_Kaiko.ichi[c03, 4] && y2 <= y2F_Kaiko.ichi[c03, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Kaiko.ichi[c03, 4] = y1;
                        Flag.D_check = false;
                    }
                }
                // Full cover on the same x: the stored row is cleared and coun decremented, with
                // n04 fixing the loop bound as in the horizontal case.
                for (int c04 = 1, n04 = y2F_Kaiko.coun; c04 <= n04; c04++)
                {
                    if (x1 == y2F_Kaiko.ichi[c04, 1] && y1 >= y2F_Kaiko.ichi[c04, 2] && y2 <= y2F_Kaiko.ichi[c04, 4])
                    {
                        MessageBox.Show("入力が重複しています！\n既入力部分をカットします！");
                        y2F_Kaiko.ichi[c04, 1] = 0;
                        y2F_Kaiko.ichi[c04, 2] = 0;
                        y2F_Kaiko.ichi[c04, 3] = 0;
                        y2F_Kaiko.ichi[c04, 4] = 0;
                        y2F_Kaiko.ichi[c04, 5] = 0;
                        y2F_Kaiko.ichi[c04, 6] = 0;
                        y2F_Kaiko.coun--;
                        Flag.D_check = false;
                    }
                }
                #region 配列の整理
                // Same compaction as for the horizontal openings.
                for (int c05 = 1; c05 <= 99; c05++)
                {
                    for (int c06 = 1; c06 <= 99; c06++)
                    {
                        if ((y2F_Kaiko.ichi[c06, 1] < 72 || y2F_Kaiko.ichi[c06, 1] > 756 || y2F_Kaiko.ichi[c06, 3] < 36) || y2F_Kaiko.ichi[c06, 3] > 1008)
                        {
                            y2F_Kaiko.ichi[c06, 1] = y2F_Kaiko.ichi[c06 + 1, 1];
                            y2F_Kaiko.ichi[c06, 2] = y2F_Kaiko.ichi[c06 + 1, 2];
                            y2F_Kaiko.ichi[c06, 3] = y2F_Kaiko.ichi[c06 + 1, 3];
                            y2F_Kaiko.ichi[c06, 4] = y2F_Kaiko.ichi[c06 + 1, 4];
                            y2F_Kaiko.ichi[c06, 5] = y2F_Kaiko.ichi[c06 + 1, 5];
                            y2F_Kaiko.ichi[c06, 6] = y2F_Kaiko.ichi[c06 + 1, 6];
                            y2F_Kaiko.ichi[c06, 7] = y2F_Kaiko.ichi[c06 + 1, 7];

                            y2F_Kaiko.ichi[c06 + 1, 1] = 0;
                            y2F_Kaiko.ichi[c06 + 1, 2] = 0;
                            y2F_Kaiko.ichi[c06 + 1, 3] = 0;
                            y2F_Kaiko.ichi[c06 + 1, 4] = 0;
                            y2F_Kaiko.ichi[c06 + 1, 5] = 0;
                            y2F_Kaiko.ichi[c06 + 1, 6] = 0;
                            y2F_Kaiko.ichi[c06 + 1, 7] = 0;
                        }
                    }
                }
                #endregion
                #endregion
                #endregion
            }
        }
        #endregion
        #region 「開口部」の修正メソッド
        /// <summary>
        /// Removes every stored opening that the point (x1, y1) lies on, then repacks both opening
        /// arrays. It uses the same matching rules and repacking as the wall removal, but acts only
        /// while radioButton2 is checked.
        /// </summary>
        private void Teisei_2F_Kaiko(int x1, int y1)
        {
            #region 変数の初期化
            x01 = 0;
            y01 = 0;
            x02 = 0;
            y02 = 0;
            #endregion

            if (radioButton2.Checked == true)
            {
                #region x方向の開口部配列の修正
                // All 100 rows are scanned, and each hit zeroes its seven columns and decrements
                // coun.
                for (int c01 = 1; c01 <= 100; c01++)
                {
                    x01 = x2F_Kaiko.ichi[c01, 1];
                    y01 = x2F_Kaiko.ichi[c01, 2];
                    x02 = x2F_Kaiko.ichi[c01, 3];
                    y02 = x2F_Kaiko.ichi[c01, 4];

                    if (y1 == y01 && x1 >= x01 && x1 <= x02)
                    {
                        x2F_Kaiko.ichi[c01, 1] = 0;
                        x2F_Kaiko.ichi[c01, 2] = 0;
                        x2F_Kaiko.ichi[c01, 3] = 0;
                        x2F_Kaiko.ichi[c01, 4] = 0;
                        x2F_Kaiko.ichi[c01, 5] = 0;
                        x2F_Kaiko.ichi[c01, 6] = 0;
                        x2F_Kaiko.ichi[c01, 7] = 0;
                        x2F_Kaiko.coun--;
                    }
                }
                #region 配列の整理
                // Rows with column 1 outside 72–756 or column 3 outside 36–1008 are treated as
                // empty and bubbled to the end over 99 sweeps.
                for (int c02 = 1; c02 <= 99; c02++)
                {
                    for (int c03 = 1; c03 <= 99; c03++)
                    {
                        if ((x2F_Kaiko.ichi[c03, 1] < 72 || x2F_Kaiko.ichi[c03, 1] > 756 || x2F_Kaiko.ichi[c03, 3] < 36) || x2F_Kaiko.ichi[c03, 3] > 1008)
                        {
                            x2F_Kaiko.ichi[c03, 1] = x2F_Kaiko.ichi[c03 + 1, 1];
                            x2F_Kaiko.ichi[c03, 2] = x2F_Kaiko.ichi[c03 + 1, 2];
                            x2F_Kaiko.ichi[c03, 3] = x2F_Kaiko.ichi[c03 + 1, 3];
                            x2F_Kaiko.ichi[c03, 4] = x2F_Kaiko.ichi[c03 + 1, 4];
                            x2F_Kaiko.ichi[c03, 5] = x2F_Kaiko.ichi[c03 + 1, 5];
                            x2F_Kaiko.ichi[c03, 6] = x2F_Kaiko.ichi[c03 + 1, 6];
                            x2F_Kaiko.ichi[c03, 7] = x2F_Kaiko.ichi[c03 + 1, 7];

                            x2F_Kaiko.ichi[c03 + 1, 1] = 0;
                            x2F_Kaiko.ichi[c03 + 1, 2] = 0;
                            x2F_Kaiko.ichi[c03 + 1, 3] = 0;
                            x2F_Kaiko.ichi[c03 + 1, 4] = 0;
                            x2F_Kaiko.ichi[c03 + 1, 5] = 0;
                            x2F_Kaiko.ichi[c03 + 1, 6] = 0;
                            x2F_Kaiko.ichi[c03 + 1, 7] = 0;
                        }
                    }
                }
                #endregion
                #endregion
                #region y方向の開口部配列の修正
                // Vertical openings match on an equal x and a y1 between column 4 and column 2
                // inclusive.
                for (int c01 = 1; c01 <= 100; c01++)
                {
                    x01 = y2F_Kaiko.ichi[c01, 1];
                    y01 = y2F_Kaiko.ichi[c01, 2];
                    x02 = y2F_Kaiko.ichi[c01, 3];
                    y02 = y2F_Kaiko.ichi[c01, 4];

                    if (x1 == x01 && y1 <= y01 && y1 >= y02)
                    {
                        y2F_Kaiko.ichi[c01, 1] = 0;
                        y2F_Kaiko.ichi[c01, 2] = 0;
                        y2F_Kaiko.ichi[c01, 3] = 0;
                        y2F_Kaiko.ichi[c01, 4] = 0;
                        y2F_Kaiko.ichi[c01, 5] = 0;
                        y2F_Kaiko.ichi[c01, 6] = 0;
                        y2F_Kaiko.ichi[c01, 7] = 0;
                        y2F_Kaiko.coun--;
                    }
                }
                #region 配列の整理
                // Same compaction as for the horizontal openings.
                for (int c02 = 1; c02 <= 99; c02++)
                {
                    for (int c03 = 1; c03 <= 99; c03++)
                    {
                        if ((y2F_Kaiko.ichi[c03, 1] < 72 || y2F_Kaiko.ichi[c03, 1] > 756 || y2F_Kaiko.ichi[c03, 3] < 36) || y2F_Kaiko.ichi[c03, 3] > 1008)
                        {
                            y2F_Kaiko.ichi[c03, 1] = y2F_Kaiko.ichi[c03 + 1, 1];
                            y2F_Kaiko.ichi[c03, 2] = y2F_Kaiko.ichi[c03 + 1, 2];
                            y2F_Kaiko.ichi[c03, 3] = y2F_Kaiko.ichi[c03 + 1, 3];
                            y2F_Kaiko.ichi[c03, 4] = y2F_Kaiko.ichi[c03 + 1, 4];
                            y2F_Kaiko.ichi[c03, 5] = y2F_Kaiko.ichi[c03 + 1, 5];
                            y2F_Kaiko.ichi[c03, 6] = y2F_Kaiko.ichi[c03 + 1, 6];
                            y2F_Kaiko.ichi[c03, 7] = y2F_Kaiko.ichi[c03 + 1, 7];

                            y2F_Kaiko.ichi[c03 + 1, 1] = 0;
                            y2F_Kaiko.ichi[c03 + 1, 2] = 0;
                            y2F_Kaiko.ichi[c03 + 1, 3] = 0;
                            y2F_Kaiko.ichi[c03 + 1, 4] = 0;
                            y2F_Kaiko.ichi[c03 + 1, 5] = 0;
                            y2F_Kaiko.ichi[c03 + 1, 6] = 0;
                            y2F_Kaiko.ichi[c03 + 1, 7] = 0;
                        }
                    }
                }
                #endregion
                #endregion
                // Redraws the plan so the removed openings disappear.
                pictureBox2.Refresh();
            }
        }
        #endregion
        #region 「2F柱」入力修正メソッド
        /// <summary>
        /// If a column already stands exactly at (x1, y1), overwrites its type with the one
        /// selected in listBox1 and sets Flag.D_check to false. The flag is set to true before the
        /// radio button test, so it reads true whenever radioButton1 is not checked or no position
        /// matched.
        /// </summary>
        private void D_inputcheck_F2_Hashira(int x1, int y1)//入力を修正でするか、そのままにするかチェックするメソッド
        {
            // These locals hide the x01 and y01 used by the wall and opening methods, so those are
            // left untouched here.
            int x01 = 0;
            int y01 = 0;
            int i = 0;

            #region 変数の初期化
            Flag.D_check = true;
            #endregion

            if (radioButton1.Checked == true)
            {
                for (int c01 = 1; c01 <= F2_Hashira.coun; c01++)//配列の内容をチェックしている
                {
                    x01 = F2_Hashira.ichi[c01, 1];
                    y01 = F2_Hashira.ichi[c01, 2];

                    if (x1 == x01 && y1 == y01)
                    {
                        MessageBox.Show("入力が重複しています。\n上書きします！");
                        Flag.D_check = false;

                        // Selection index 0 stores type 1 and index 1 stores type 2. Any other
                        // index leaves i unchanged, which is 0 unless an earlier match in this
                        // loop set it.
                        switch (listBox1.SelectedIndex)
                        {
                            case 0:
                                i = 1;
                                break;
                            case 1:
                                i = 2;
                                break;
                        }
                        F2_Hashira.ichi[c01, 3] = i;
                        // Redraws pictureBox1 after each overwrite.
                        pictureBox1.Refresh();
                    }
                }
            }
        }
        #endregion
        #region 「2F柱」の修正メソッド
        /// <summary>
        /// Removes any column stored exactly at (x1, y1) and repacks the array. Only rows 1..coun
        /// are scanned, so columns must stay packed from index 1, which the compaction below keeps
        /// true.
        /// </summary>
        private void Teisei_F2_Hashira(int x1, int y1)
        {
            #region 変数の定義

            int x01 = 0;
            int y01 = 0;
            #endregion

            if (radioButton1.Checked == true)
            {
                for (int c01 = 1; c01 <= F2_Hashira.coun; c01++)
                {
                    x01 = F2_Hashira.ichi[c01, 1];
                    y01 = F2_Hashira.ichi[c01, 2];

                    if (x1 == x01 && y1 == y01)
                    {
                        F2_Hashira.ichi[c01, 1] = 0;
                        F2_Hashira.ichi[c01, 2] = 0;
                        F2_Hashira.ichi[c01, 3] = 0;
                        F2_Hashira.coun--;
                    }
                }
                // Compaction over three-column rows: a row is empty when its x in column 1 is
                // outside 72–756 or its y in column 2 is outside 36–1008. Ninety-nine sweeps shift
                // every empty row to the end, and c02 + 1 reaches 100.
                for (int c01 = 1; c01 <= 99; c01++)
                {
                    for (int c02 = 1; c02 <= 99; c02++)
                    {
                        if ((F2_Hashira.ichi[c02, 1] < 72 || F2_Hashira.ichi[c02, 1] > 756 || F2_Hashira.ichi[c02, 2] < 36) || F2_Hashira.ichi[c02, 2] > 1008)
                        {
                            F2_Hashira.ichi[c02, 1] = F2_Hashira.ichi[c02 + 1, 1];
                            F2_Hashira.ichi[c02, 2] = F2_Hashira.ichi[c02 + 1, 2];
                            F2_Hashira.ichi[c02, 3] = F2_Hashira.ichi[c02 + 1, 3];
                            F2_Hashira.ichi[c02 + 1, 1] = 0;
                            F2_Hashira.ichi[c02 + 1, 2] = 0;
                            F2_Hashira.ichi[c02 + 1, 3] = 0;
                        }
                    }
                }

                // Redraws the plan so the removed column disappears.
                pictureBox2.Refresh();
            }
        }
        #endregion

        #region 「2F座敷名」の修正メソッド
        /// <summary>
        /// Removes room names whose stored point lies within 12 units of the click on both axes, a
        /// 25 by 25 square including its edges, then repacks the string array. Coordinates are kept
        /// as text and read with int.Parse, which throws on text that is not a whole number.
        /// Example: a click at (200, 300) removes a name stored at (210, 292), since the
        /// differences 10 and 8 are both at most 12.
        /// </summary>
        private void Teisei_F2_Room_name(int x1, int y1)
        {
            #region 変数の宣言

            int x01 = 0;
            int y01 = 0;
            #endregion

            if (radioButton7.Checked == true)
            {
                for (int c01 = 1; c01 <= F2_Room.coun; c01++)
                {
                    if (F2_Room.ichi[c01, 1] != null)
                    {
                        x01 = int.Parse(F2_Room.ichi[c01, 1]);
                    }
                    if (F2_Room.ichi[c01, 1] != null)
                    {
                        y01 = int.Parse(F2_Room.ichi[c01, 2]);
                    }

                    if (x01 <= x1 + 12 && x01 >= x1 - 12)
                    {
                        if (y01 <= y1 + 12 && y01 >= y1 - 12)
                        {
                            // Removed rows are set to null rather than zero, since null is what
                            // the compaction below treats as empty.
                            F2_Room.ichi[c01, 1] = null;
                            F2_Room.ichi[c01, 2] = null;
                            F2_Room.ichi[c01, 3] = null;
                            F2_Room.coun--;
                        }
                    }
                }
                // Forty-nine sweeps over rows 1 to 49 pull each non-null row up into a null slot
                // just above it, packing names from index 1. Since c02 + 1 reaches 50, the array
                // needs at least 51 rows.
                for (int c01 = 1; c01 <= 49; c01++)
                {
                    for (int c02 = 1; c02 <= 49; c02++)
                    {
                        if (F2_Room.ichi[c02, 1] == null && F2_Room.ichi[c02 + 1, 1] != null)
                        {
                            F2_Room.ichi[c02, 1] = F2_Room.ichi[c02 + 1, 1];
                            F2_Room.ichi[c02, 2] = F2_Room.ichi[c02 + 1, 2];
                            F2_Room.ichi[c02, 3] = F2_Room.ichi[c02 + 1, 3];
                            F2_Room.ichi[c02 + 1, 1] = null;
                            F2_Room.ichi[c02 + 1, 2] = null;
                            F2_Room.ichi[c02 + 1, 3] = null;
                        }
                    }
                }

                // Redraws the plan so the removed names disappear.
                pictureBox2.Refresh();
            }
        }
        #endregion
    }
}
