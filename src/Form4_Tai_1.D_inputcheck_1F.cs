/*
 * Moves six multiplier values between the form's text boxes, the shared Flag.Menzai array and the
 * string slots 125 to 130 of F1.Ippan and Class_Files.item, trims stored line segments wherever a
 * newly entered segment overlaps them, and copies qualifying rows of two Yane tables into Block
 * tables. Text_ni_Henkan writes Menzai into the boxes, Tai_Hozon reads the boxes back and saves
 * them, and Tai_Yomikomu restores Menzai from Class_Files.item. The three D_inputcheck_1F methods
 * run one algorithm line for line. They differ only in the radio button that must be checked and
 * the pair of horizontal and vertical tables they edit. Each table keeps rows from index 1 with a
 * live count in coun, and each cut sets Flag.D_check and shows a message.
 */
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form4_Tai_1 : Form
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を返します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true. The base call runs in both
            // cases, so the form's own window resources are still released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Saves the six multiplier boxes. Each box is parsed through Bairitsu, and its value goes
        /// into Flag.Menzai only if it is positive. All six values are then written as text into
        /// F1.Ippan and Class_Files.item. Example: textBox3 holding 2 sets Menzai[3] to 2 and slot
        /// 127 of both arrays to "2". An empty textBox3 leaves Menzai[3] as it was and writes that
        /// old value again.
        /// </summary>
        public void Tai_Hozon()
        {
            // Only values above zero replace the stored ones, so a box holding 0, a negative
            // number or text that is not a number keeps the previous value.
            if (Bairitsu(textBox1, 1) > 0) Flag.Menzai[1] = Bairitsu(textBox1, 1);
            if (Bairitsu(textBox2, 2) > 0) Flag.Menzai[2] = Bairitsu(textBox2, 2);
            if (Bairitsu(textBox3, 3) > 0) Flag.Menzai[3] = Bairitsu(textBox3, 3);
            if (Bairitsu(textBox4, 4) > 0) Flag.Menzai[4] = Bairitsu(textBox4, 4);
            if (Bairitsu(textBox5, 5) > 0) Flag.Menzai[5] = Bairitsu(textBox5, 5);
            if (Bairitsu(textBox6, 6) > 0) Flag.Menzai[6] = Bairitsu(textBox6, 6);


            // Slots 125..130 hold Menzai[1]..[6], so slot = index + 124. Tai_Yomikomu reads
            // Class_Files.item back through the same mapping, so both ranges must change together.
            F1.Ippan[125] = Flag.Menzai[1].ToString();
            F1.Ippan[126] = Flag.Menzai[2].ToString();
            F1.Ippan[127] = Flag.Menzai[3].ToString();
            F1.Ippan[128] = Flag.Menzai[4].ToString();
            F1.Ippan[129] = Flag.Menzai[5].ToString();
            F1.Ippan[130] = Flag.Menzai[6].ToString();
            // Class_Files.item receives the same six strings as F1.Ippan, so after a save both
            // arrays hold identical text in slots 125 to 130.
            int index = 1;
            for (int i = 125; i <= 130; i++)
            {
                Class_Files.item[i] = Flag.Menzai[index].ToString();
                index++;
            }
        }
        // The number in multiplier box t; text that is not a number gives the stored Menzai[k].
        private double Bairitsu(TextBox t, int k)
        {
            double v;
            // TryParse uses the current culture and accepts a sign, so "-3" comes back as -3 and
            // is rejected by Tai_Hozon's positive check. The fallback to Menzai[k] means an
            // unparsable entry compares against, and rewrites, the value already stored.
            if (double.TryParse(t.Text, out v)) return v;
            return Flag.Menzai[k];
        }
        /// <summary>
        /// Restores Menzai[1..6] from Class_Files.item[125..130], the reverse of the loop in
        /// Tai_Hozon. double.Parse throws if a slot is null or is not a number in the current
        /// culture, so those six entries must hold numeric text before this runs. Unlike in
        /// Tai_Hozon, zero or negative values are taken as they are.
        /// </summary>
        public void Tai_Yomikomu()
        {
            int index = 1;
            for (int i = 125; i <= 130; i++)
            {
                Flag.Menzai[index] = double.Parse(Class_Files.item[i]);
                index++;
            }
        }
        /// <summary>
        /// Copies Menzai[1..6] into textBox1..textBox6 in that order, the same pairing Bairitsu and
        /// Tai_Hozon use when reading the boxes back.
        /// </summary>
        public void Text_ni_Henkan()
        {
            // ToString here and the parse in Bairitsu both use the current culture, so the shown
            // text can be parsed back there.
            textBox1.Text = Flag.Menzai[1].ToString();
            textBox2.Text = Flag.Menzai[2].ToString();
            textBox3.Text = Flag.Menzai[3].ToString();
            textBox4.Text = Flag.Menzai[4].ToString();
            textBox5.Text = Flag.Menzai[5].ToString();
            textBox6.Text = Flag.Menzai[6].ToString();
        }

        /// <summary>
        /// When radioButton3 is checked, compares the new segment from (x1,y1) to (x2,y2) with
        /// every stored row of x1F_Br and y1F_Br and cuts those rows so they no longer cover it.
        /// Horizontal rows match on equal y in column 2 and span column 1 to column 3. Vertical
        /// rows match on equal x in column 1, and the checks treat column 2 as the larger y and
        /// column 4 as the smaller. Each table gets four passes (middle cut, end trim, start trim,
        /// full cover) and is then compacted.
        /// </summary>
        private void D_inputcheck_1F_Br(int x1, int y1, int x2, int y2)
        {
            if (radioButton3.Checked == true)
            {
                // New segment lies strictly inside a stored row, so the row is split in two.
                // Example: stored 100..500 at y 200 and new 200..300 give the old row 100..200 and
                // a new row at coun+1 running 300..500, with columns 2, 4, 5 and 6 copied. coun
                // grows inside this loop, so the appended row is visited too. With x1 < x2 it does
                // not match again, because x1 is not greater than its start x2.
                for (int i = 1; i <= x1F_Br.coun; i++)//横幅
                {
                    if (x1 > x1F_Br.ichi[i, 1] && y1 == x1F_Br.ichi[i, 2] && x1 < x1F_Br.ichi[i, 3] && x2 < x1F_Br.ichi[i, 3] && x1 != x2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Br.ichi[x1F_Br.coun + 1, 1] = x2;
                        x1F_Br.ichi[x1F_Br.coun + 1, 2] = x1F_Br.ichi[i, 2];
                        x1F_Br.ichi[x1F_Br.coun + 1, 3] = x1F_Br.ichi[i, 3];
                        x1F_Br.ichi[x1F_Br.coun + 1, 4] = x1F_Br.ichi[i, 4];
                        x1F_Br.ichi[x1F_Br.coun + 1, 5] = x1F_Br.ichi[i, 5];
                        x1F_Br.ichi[x1F_Br.coun + 1, 6] = x1F_Br.ichi[i, 6];
                        x1F_Br.coun++;

                        // The end is shortened only after it has been copied into the new row.
                        // Reversing these steps would give the new row an end of x1 instead of the
                        // old end.
                        x1F_Br.ichi[i, 3] = x1;

                        Flag.D_check = true;
                    }
                }
                // New segment starts inside a stored row and reaches or passes its end, so the
                // row's end is cut back to x1. Example: stored 100..500 and new 300..600 give
                // 100..300. A row already split above now ends at x1 and fails x1 < column 3, so
                // it is not cut twice.
                for (int i = 1; i <= x1F_Br.coun; i++)
                {
                    if (x1 > x1F_Br.ichi[i, 1] && y1 == x1F_Br.ichi[i, 2] && x1 < x1F_Br.ichi[i, 3] && x2 >= x1F_Br.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Br.ichi[i, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                // New segment starts at or before a stored row's start and ends inside it, so the
                // row's start moves to x2. Example: stored 100..500 and new 50..200 give 200..500.
                for (int i = 1; i <= x1F_Br.coun; i++)//横向き一部重複
                {
                    if (x1 <= x1F_Br.ichi[i, 1] && x2 > x1F_Br.ichi[i, 1] && y1 == x1F_Br.ichi[i, 2] && x2 < x1F_Br.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Br.ichi[i, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                // New segment covers a stored row from start to end, so the row is zeroed and coun
                // drops by one. This leaves a hole that the compaction below fills. n holds the
                // count on entry, so decrementing coun does not end the scan before later rows are
                // checked.
                for (int i = 1, n = x1F_Br.coun; i <= n; i++)//横向き重複
                {
                    if (x1 <= x1F_Br.ichi[i, 1] && y1 == x1F_Br.ichi[i, 2] && x2 >= x1F_Br.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Br.ichi[i, 1] = 0;
                        x1F_Br.ichi[i, 2] = 0;
                        x1F_Br.ichi[i, 3] = 0;
                        x1F_Br.ichi[i, 4] = 0;
                        x1F_Br.ichi[i, 5] = 0;
                        x1F_Br.ichi[i, 6] = 0;
                        x1F_Br.coun--;
                        Flag.D_check = true;
                    }
                }
                // Compacts x1F_Br. Any row whose column 1 is outside 72..756 or whose column 2 is
                // outside 36..1008 takes the next row's values, and the next row is zeroed. This
                // covers every zeroed row, and a stored row with coordinates outside those bounds
                // is dropped the same way. A run of holes shrinks by one per pass: rows valid,
                // zero, zero, valid end, after pass one, as valid, zero, valid, and after pass
                // two, as valid, valid. Ninety-nine passes clear up to 99 holes. coun is not
                // changed here.
                for (int j = 1; j <= 99; j++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (!(x1F_Br.ichi[i, 1] >= 72 && x1F_Br.ichi[i, 1] <= 756 && x1F_Br.ichi[i, 2] >= 36 && x1F_Br.ichi[i, 2] <= 1008))
                        {
                            // i+1 reaches 100, so the table needs a first dimension of at least
                            // 101 rows.
                            x1F_Br.ichi[i, 1] = x1F_Br.ichi[i + 1, 1];
                            x1F_Br.ichi[i, 2] = x1F_Br.ichi[i + 1, 2];
                            x1F_Br.ichi[i, 3] = x1F_Br.ichi[i + 1, 3];
                            x1F_Br.ichi[i, 4] = x1F_Br.ichi[i + 1, 4];
                            x1F_Br.ichi[i, 5] = x1F_Br.ichi[i + 1, 5];
                            x1F_Br.ichi[i, 6] = x1F_Br.ichi[i + 1, 6];
                            x1F_Br.ichi[i + 1, 1] = 0;
                            x1F_Br.ichi[i + 1, 2] = 0;
                            x1F_Br.ichi[i + 1, 3] = 0;
                            x1F_Br.ichi[i + 1, 4] = 0;
                            x1F_Br.ichi[i + 1, 5] = 0;
                            x1F_Br.ichi[i + 1, 6] = 0;
                        }
                    }
                }
                // Same four cases for vertical rows at x equal to x1, starting with the split. The
                // new segment from y1 to y2 lies inside a stored row, so the row keeps column 2
                // down to y1, and a new row at coun+1 runs from y2 down to the old column 4.
                // Example: stored 500 down to 100 at x 300 and new 400 to 200 give 500..400 and
                // 200..100.
                for (int i = 1; i <= y1F_Br.coun; i++)//縦幅
                {
                    if (x1 == y1F_Br.ichi[i, 1] && y1 < y1F_Br.ichi[i, 2] && y1 > y1F_Br.ichi[i, 4] && y2 > y1F_Br.ichi[i, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Br.ichi[y1F_Br.coun + 1, 1] = y1F_Br.ichi[i, 1];
                        y1F_Br.ichi[y1F_Br.coun + 1, 2] = y2;
                        y1F_Br.ichi[y1F_Br.coun + 1, 3] = y1F_Br.ichi[i, 3];
                        y1F_Br.ichi[y1F_Br.coun + 1, 4] = y1F_Br.ichi[i, 4];
                        y1F_Br.ichi[y1F_Br.coun + 1, 5] = y1F_Br.ichi[i, 5];
                        y1F_Br.ichi[y1F_Br.coun + 1, 6] = y1F_Br.ichi[i, 6];
                        y1F_Br.coun++;

                        // As in the horizontal split, this must come after the copy so the new row
                        // keeps the old lower end.
                        y1F_Br.ichi[i, 4] = y1;

                        Flag.D_check = true;
                    }
                }
                // New segment starts at or above the row's top and ends inside it, so the top
                // moves down to y2. Example: stored 500..100 and new 600..300 give 300..100.
                for (int i = 1; i <= y1F_Br.coun; i++)
                {
                    if (x1 == y1F_Br.ichi[i, 1] && y1 >= y1F_Br.ichi[i, 2] && y2 < y1F_Br.ichi[i, 2] && y2 > y1F_Br.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Br.ichi[i, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                // New segment starts inside the row and ends at or below its bottom, so the bottom
                // moves up to y1. Example: stored 500..100 and new 300..50 give 500..300.
                for (int i = 1; i <= y1F_Br.coun; i++)
                {
                    if (x1 == y1F_Br.ichi[i, 1] && y1 < y1F_Br.ichi[i, 2] && y1 > y1F_Br.ichi[i, 4] && y2 <= y1F_Br.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Br.ichi[i, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                // Full cover of a vertical row. The row is zeroed and counted out, with n fixed
                // for the same reason as in the horizontal pass.
                for (int i = 1, n = y1F_Br.coun; i <= n; i++)
                {
                    if (x1 == y1F_Br.ichi[i, 1] && y1 >= y1F_Br.ichi[i, 2] && y2 <= y1F_Br.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Br.ichi[i, 1] = 0;
                        y1F_Br.ichi[i, 2] = 0;
                        y1F_Br.ichi[i, 3] = 0;
                        y1F_Br.ichi[i, 4] = 0;
                        y1F_Br.ichi[i, 5] = 0;
                        y1F_Br.ichi[i, 6] = 0;
                        y1F_Br.coun--;
                        Flag.D_check = true;
                    }
                }
                // Compacts the vertical table the same way. It tests column 1 against 72..756 and
                // column 2 against 36..1008, so a vertical row is kept or dropped by its x and its
                // column 2 y. This loop also reads row 100.
                for (int j = 1; j <= 99; j++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (!(y1F_Br.ichi[i, 1] >= 72 && y1F_Br.ichi[i, 1] <= 756 && y1F_Br.ichi[i, 2] >= 36 && y1F_Br.ichi[i, 2] <= 1008))
                        {
                            y1F_Br.ichi[i, 1] = y1F_Br.ichi[i + 1, 1];
                            y1F_Br.ichi[i, 2] = y1F_Br.ichi[i + 1, 2];
                            y1F_Br.ichi[i, 3] = y1F_Br.ichi[i + 1, 3];
                            y1F_Br.ichi[i, 4] = y1F_Br.ichi[i + 1, 4];
                            y1F_Br.ichi[i, 5] = y1F_Br.ichi[i + 1, 5];
                            y1F_Br.ichi[i, 6] = y1F_Br.ichi[i + 1, 6];
                            y1F_Br.ichi[i + 1, 1] = 0;
                            y1F_Br.ichi[i + 1, 2] = 0;
                            y1F_Br.ichi[i + 1, 3] = 0;
                            y1F_Br.ichi[i + 1, 4] = 0;
                            y1F_Br.ichi[i + 1, 5] = 0;
                            y1F_Br.ichi[i + 1, 6] = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same overlap cutting as D_inputcheck_1F_Br, gated on radioButton4 and applied to
        /// x1F_Tsuchi and y1F_Tsuchi. Its cases, order and bounds match those of the other two
        /// methods line for line.
        /// </summary>
        private void D_inputcheck_1F_Tsuchi(int x1, int y1, int x2, int y2)
        {
            if (radioButton4.Checked == true)
            {
                // Middle cut. The right-hand part goes to a new row at coun+1 and the original row
                // ends at x1, in that order.
                for (int i = 1; i <= x1F_Tsuchi.coun; i++)//横幅
                {
                    if (x1 > x1F_Tsuchi.ichi[i, 1] && y1 == x1F_Tsuchi.ichi[i, 2] && x1 < x1F_Tsuchi.ichi[i, 3] && x2 < x1F_Tsuchi.ichi[i, 3] && x1 != x2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Tsuchi.ichi[x1F_Tsuchi.coun + 1, 1] = x2;
                        x1F_Tsuchi.ichi[x1F_Tsuchi.coun + 1, 2] = x1F_Tsuchi.ichi[i, 2];
                        x1F_Tsuchi.ichi[x1F_Tsuchi.coun + 1, 3] = x1F_Tsuchi.ichi[i, 3];
                        x1F_Tsuchi.ichi[x1F_Tsuchi.coun + 1, 4] = x1F_Tsuchi.ichi[i, 4];
                        x1F_Tsuchi.ichi[x1F_Tsuchi.coun + 1, 5] = x1F_Tsuchi.ichi[i, 5];
                        x1F_Tsuchi.ichi[x1F_Tsuchi.coun + 1, 6] = x1F_Tsuchi.ichi[i, 6];
                        x1F_Tsuchi.coun++;

                        x1F_Tsuchi.ichi[i, 3] = x1;

                        Flag.D_check = true;
                    }
                }
                // New segment reaches or passes the row's end, so the end is trimmed back to x1.
                for (int i = 1; i <= x1F_Tsuchi.coun; i++)
                {
                    if (x1 > x1F_Tsuchi.ichi[i, 1] && y1 == x1F_Tsuchi.ichi[i, 2] && x1 < x1F_Tsuchi.ichi[i, 3] && x2 >= x1F_Tsuchi.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Tsuchi.ichi[i, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                // New segment starts at or before the row's start and ends inside it, so the start
                // moves to x2.
                for (int i = 1; i <= x1F_Tsuchi.coun; i++)//横向き一部重複
                {
                    if (x1 <= x1F_Tsuchi.ichi[i, 1] && x2 > x1F_Tsuchi.ichi[i, 1] && y1 == x1F_Tsuchi.ichi[i, 2] && x2 < x1F_Tsuchi.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Tsuchi.ichi[i, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                // Full cover. The row is zeroed and coun decremented, and n keeps the scan over
                // every row present on entry.
                for (int i = 1, n = x1F_Tsuchi.coun; i <= n; i++)//横向き重複
                {
                    if (x1 <= x1F_Tsuchi.ichi[i, 1] && y1 == x1F_Tsuchi.ichi[i, 2] && x2 >= x1F_Tsuchi.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Tsuchi.ichi[i, 1] = 0;
                        x1F_Tsuchi.ichi[i, 2] = 0;
                        x1F_Tsuchi.ichi[i, 3] = 0;
                        x1F_Tsuchi.ichi[i, 4] = 0;
                        x1F_Tsuchi.ichi[i, 5] = 0;
                        x1F_Tsuchi.ichi[i, 6] = 0;
                        x1F_Tsuchi.coun--;
                        Flag.D_check = true;
                    }
                }
                // Pushes zeroed or out-of-bounds rows to the tail. Each pass shrinks a run of
                // holes by one, and reading row i+1 needs index 100 to exist.
                for (int j = 1; j <= 99; j++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (!(x1F_Tsuchi.ichi[i, 1] >= 72 && x1F_Tsuchi.ichi[i, 1] <= 756 && x1F_Tsuchi.ichi[i, 2] >= 36 && x1F_Tsuchi.ichi[i, 2] <= 1008))
                        {
                            x1F_Tsuchi.ichi[i, 1] = x1F_Tsuchi.ichi[i + 1, 1];
                            x1F_Tsuchi.ichi[i, 2] = x1F_Tsuchi.ichi[i + 1, 2];
                            x1F_Tsuchi.ichi[i, 3] = x1F_Tsuchi.ichi[i + 1, 3];
                            x1F_Tsuchi.ichi[i, 4] = x1F_Tsuchi.ichi[i + 1, 4];
                            x1F_Tsuchi.ichi[i, 5] = x1F_Tsuchi.ichi[i + 1, 5];
                            x1F_Tsuchi.ichi[i, 6] = x1F_Tsuchi.ichi[i + 1, 6];
                            x1F_Tsuchi.ichi[i + 1, 1] = 0;
                            x1F_Tsuchi.ichi[i + 1, 2] = 0;
                            x1F_Tsuchi.ichi[i + 1, 3] = 0;
                            x1F_Tsuchi.ichi[i + 1, 4] = 0;
                            x1F_Tsuchi.ichi[i + 1, 5] = 0;
                            x1F_Tsuchi.ichi[i + 1, 6] = 0;
                        }
                    }
                }
                // Vertical middle cut. The lower part, y2 down to the old column 4, goes to a new
                // row and the original keeps column 2 down to y1.
                for (int i = 1; i <= y1F_Tsuchi.coun; i++)//縦幅
                {
                    if (x1 == y1F_Tsuchi.ichi[i, 1] && y1 < y1F_Tsuchi.ichi[i, 2] && y1 > y1F_Tsuchi.ichi[i, 4] && y2 > y1F_Tsuchi.ichi[i, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Tsuchi.ichi[y1F_Tsuchi.coun + 1, 1] = y1F_Tsuchi.ichi[i, 1];
                        y1F_Tsuchi.ichi[y1F_Tsuchi.coun + 1, 2] = y2;
                        y1F_Tsuchi.ichi[y1F_Tsuchi.coun + 1, 3] = y1F_Tsuchi.ichi[i, 3];
                        y1F_Tsuchi.ichi[y1F_Tsuchi.coun + 1, 4] = y1F_Tsuchi.ichi[i, 4];
                        y1F_Tsuchi.ichi[y1F_Tsuchi.coun + 1, 5] = y1F_Tsuchi.ichi[i, 5];
                        y1F_Tsuchi.ichi[y1F_Tsuchi.coun + 1, 6] = y1F_Tsuchi.ichi[i, 6];
                        y1F_Tsuchi.coun++;

                        y1F_Tsuchi.ichi[i, 4] = y1;

                        Flag.D_check = true;
                    }
                }
                // New segment starts at or above the top and ends inside, so the top moves to y2.
                for (int i = 1; i <= y1F_Tsuchi.coun; i++)
                {
                    if (x1 == y1F_Tsuchi.ichi[i, 1] && y1 >= y1F_Tsuchi.ichi[i, 2] && y2 < y1F_Tsuchi.ichi[i, 2] && y2 > y1F_Tsuchi.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Tsuchi.ichi[i, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                // New segment starts inside and ends at or below the bottom, so the bottom moves
                // to y1.
                for (int i = 1; i <= y1F_Tsuchi.coun; i++)
                {
                    if (x1 == y1F_Tsuchi.ichi[i, 1] && y1 < y1F_Tsuchi.ichi[i, 2] && y1 > y1F_Tsuchi.ichi[i, 4] && y2 <= y1F_Tsuchi.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Tsuchi.ichi[i, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                // Vertical full cover. The row is cleared and counted out.
                for (int i = 1, n = y1F_Tsuchi.coun; i <= n; i++)
                {
                    if (x1 == y1F_Tsuchi.ichi[i, 1] && y1 >= y1F_Tsuchi.ichi[i, 2] && y2 <= y1F_Tsuchi.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Tsuchi.ichi[i, 1] = 0;
                        y1F_Tsuchi.ichi[i, 2] = 0;
                        y1F_Tsuchi.ichi[i, 3] = 0;
                        y1F_Tsuchi.ichi[i, 4] = 0;
                        y1F_Tsuchi.ichi[i, 5] = 0;
                        y1F_Tsuchi.ichi[i, 6] = 0;
                        y1F_Tsuchi.coun--;
                        Flag.D_check = true;
                    }
                }
                // Vertical compaction with the same bounds as the horizontal table.
                for (int j = 1; j <= 99; j++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (!(y1F_Tsuchi.ichi[i, 1] >= 72 && y1F_Tsuchi.ichi[i, 1] <= 756 && y1F_Tsuchi.ichi[i, 2] >= 36 && y1F_Tsuchi.ichi[i, 2] <= 1008))
                        {
                            y1F_Tsuchi.ichi[i, 1] = y1F_Tsuchi.ichi[i + 1, 1];
                            y1F_Tsuchi.ichi[i, 2] = y1F_Tsuchi.ichi[i + 1, 2];
                            y1F_Tsuchi.ichi[i, 3] = y1F_Tsuchi.ichi[i + 1, 3];
                            y1F_Tsuchi.ichi[i, 4] = y1F_Tsuchi.ichi[i + 1, 4];
                            y1F_Tsuchi.ichi[i, 5] = y1F_Tsuchi.ichi[i + 1, 5];
                            y1F_Tsuchi.ichi[i, 6] = y1F_Tsuchi.ichi[i + 1, 6];
                            y1F_Tsuchi.ichi[i + 1, 1] = 0;
                            y1F_Tsuchi.ichi[i + 1, 2] = 0;
                            y1F_Tsuchi.ichi[i + 1, 3] = 0;
                            y1F_Tsuchi.ichi[i + 1, 4] = 0;
                            y1F_Tsuchi.ichi[i + 1, 5] = 0;
                            y1F_Tsuchi.ichi[i + 1, 6] = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same overlap cutting again, gated on radioButton2 and applied to x1F_Wall and y1F_Wall.
        /// Each method tests only its own radio button, so a caller may invoke all three and only
        /// the checked one edits its tables.
        /// </summary>
        private void D_inputcheck_1F_Wall(int x1, int y1, int x2, int y2)
        {
            if (radioButton2.Checked == true)
            {
                // Middle cut of a horizontal wall row. The copy at coun+1 keeps x2 to the old end
                // before the original is shortened to x1.
                for (int i = 1; i <= x1F_Wall.coun; i++)//横幅
                {
                    if (x1 > x1F_Wall.ichi[i, 1] && y1 == x1F_Wall.ichi[i, 2] && x1 < x1F_Wall.ichi[i, 3] && x2 < x1F_Wall.ichi[i, 3] && x1 != x2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Wall.ichi[x1F_Wall.coun + 1, 1] = x2;
                        x1F_Wall.ichi[x1F_Wall.coun + 1, 2] = x1F_Wall.ichi[i, 2];
                        x1F_Wall.ichi[x1F_Wall.coun + 1, 3] = x1F_Wall.ichi[i, 3];
                        x1F_Wall.ichi[x1F_Wall.coun + 1, 4] = x1F_Wall.ichi[i, 4];
                        x1F_Wall.ichi[x1F_Wall.coun + 1, 5] = x1F_Wall.ichi[i, 5];
                        x1F_Wall.ichi[x1F_Wall.coun + 1, 6] = x1F_Wall.ichi[i, 6];
                        x1F_Wall.coun++;

                        x1F_Wall.ichi[i, 3] = x1;

                        Flag.D_check = true;
                    }
                }
                // End trim of a horizontal wall row to x1.
                for (int i = 1; i <= x1F_Wall.coun; i++)
                {
                    if (x1 > x1F_Wall.ichi[i, 1] && y1 == x1F_Wall.ichi[i, 2] && x1 < x1F_Wall.ichi[i, 3] && x2 >= x1F_Wall.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Wall.ichi[i, 3] = x1;
                        Flag.D_check = true;
                    }
                }
                // Start trim of a horizontal wall row to x2.
                for (int i = 1; i <= x1F_Wall.coun; i++)//横向き一部重複
                {
                    if (x1 <= x1F_Wall.ichi[i, 1] && x2 > x1F_Wall.ichi[i, 1] && y1 == x1F_Wall.ichi[i, 2] && x2 < x1F_Wall.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Wall.ichi[i, 1] = x2;
                        Flag.D_check = true;
                    }
                }
                // Full cover of a horizontal wall row. The row is zeroed and coun decremented,
                // with the bound fixed in n.
                for (int i = 1, n = x1F_Wall.coun; i <= n; i++)//横向き重複
                {
                    if (x1 <= x1F_Wall.ichi[i, 1] && y1 == x1F_Wall.ichi[i, 2] && x2 >= x1F_Wall.ichi[i, 3])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x1F_Wall.ichi[i, 1] = 0;
                        x1F_Wall.ichi[i, 2] = 0;
                        x1F_Wall.ichi[i, 3] = 0;
                        x1F_Wall.ichi[i, 4] = 0;
                        x1F_Wall.ichi[i, 5] = 0;
                        x1F_Wall.ichi[i, 6] = 0;
                        x1F_Wall.coun--;
                        Flag.D_check = true;
                    }
                }
                // Compaction of x1F_Wall. Holes and rows outside 72..756 by 36..1008 drift to the
                // tail over the 99 passes.
                for (int j = 1; j <= 99; j++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (!(x1F_Wall.ichi[i, 1] >= 72 && x1F_Wall.ichi[i, 1] <= 756 && x1F_Wall.ichi[i, 2] >= 36 && x1F_Wall.ichi[i, 2] <= 1008))
                        {
                            x1F_Wall.ichi[i, 1] = x1F_Wall.ichi[i + 1, 1];
                            x1F_Wall.ichi[i, 2] = x1F_Wall.ichi[i + 1, 2];
                            x1F_Wall.ichi[i, 3] = x1F_Wall.ichi[i + 1, 3];
                            x1F_Wall.ichi[i, 4] = x1F_Wall.ichi[i + 1, 4];
                            x1F_Wall.ichi[i, 5] = x1F_Wall.ichi[i + 1, 5];
                            x1F_Wall.ichi[i, 6] = x1F_Wall.ichi[i + 1, 6];
                            x1F_Wall.ichi[i + 1, 1] = 0;
                            x1F_Wall.ichi[i + 1, 2] = 0;
                            x1F_Wall.ichi[i + 1, 3] = 0;
                            x1F_Wall.ichi[i + 1, 4] = 0;
                            x1F_Wall.ichi[i + 1, 5] = 0;
                            x1F_Wall.ichi[i + 1, 6] = 0;
                        }
                    }
                }
                // Vertical middle cut for walls. A new row takes y2 down to the old bottom, and
                // the original then ends at y1.
                for (int i = 1; i <= y1F_Wall.coun; i++)//縦幅
                {
                    if (x1 == y1F_Wall.ichi[i, 1] && y1 < y1F_Wall.ichi[i, 2] && y1 > y1F_Wall.ichi[i, 4] && y2 > y1F_Wall.ichi[i, 4] && y1 != y2)
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Wall.ichi[y1F_Wall.coun + 1, 1] = y1F_Wall.ichi[i, 1];
                        y1F_Wall.ichi[y1F_Wall.coun + 1, 2] = y2;
                        y1F_Wall.ichi[y1F_Wall.coun + 1, 3] = y1F_Wall.ichi[i, 3];
                        y1F_Wall.ichi[y1F_Wall.coun + 1, 4] = y1F_Wall.ichi[i, 4];
                        y1F_Wall.ichi[y1F_Wall.coun + 1, 5] = y1F_Wall.ichi[i, 5];
                        y1F_Wall.ichi[y1F_Wall.coun + 1, 6] = y1F_Wall.ichi[i, 6];
                        y1F_Wall.coun++;

                        y1F_Wall.ichi[i, 4] = y1;

                        Flag.D_check = true;
                    }
                }
                // Vertical top trim to y2.
                for (int i = 1; i <= y1F_Wall.coun; i++)
                {
                    if (x1 == y1F_Wall.ichi[i, 1] && y1 >= y1F_Wall.ichi[i, 2] && y2 < y1F_Wall.ichi[i, 2] && y2 > y1F_Wall.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Wall.ichi[i, 2] = y2;
                        Flag.D_check = true;
                    }
                }
                // Vertical bottom trim to y1.
                for (int i = 1; i <= y1F_Wall.coun; i++)
                {
                    if (x1 == y1F_Wall.ichi[i, 1] && y1 < y1F_Wall.ichi[i, 2] && y1 > y1F_Wall.ichi[i, 4] && y2 <= y1F_Wall.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Wall.ichi[i, 4] = y1;
                        Flag.D_check = true;
                    }
                }
                // Vertical full cover. The row is cleared and coun drops.
                for (int i = 1, n = y1F_Wall.coun; i <= n; i++)
                {
                    if (x1 == y1F_Wall.ichi[i, 1] && y1 >= y1F_Wall.ichi[i, 2] && y2 <= y1F_Wall.ichi[i, 4])
                    {
                        MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y1F_Wall.ichi[i, 1] = 0;
                        y1F_Wall.ichi[i, 2] = 0;
                        y1F_Wall.ichi[i, 3] = 0;
                        y1F_Wall.ichi[i, 4] = 0;
                        y1F_Wall.ichi[i, 5] = 0;
                        y1F_Wall.ichi[i, 6] = 0;
                        y1F_Wall.coun--;
                        Flag.D_check = true;
                    }
                }
                // Compaction of y1F_Wall, the last step of the method.
                for (int j = 1; j <= 99; j++)
                {
                    for (int i = 1; i <= 99; i++)
                    {
                        if (!(y1F_Wall.ichi[i, 1] >= 72 && y1F_Wall.ichi[i, 1] <= 756 && y1F_Wall.ichi[i, 2] >= 36 && y1F_Wall.ichi[i, 2] <= 1008))
                        {
                            y1F_Wall.ichi[i, 1] = y1F_Wall.ichi[i + 1, 1];
                            y1F_Wall.ichi[i, 2] = y1F_Wall.ichi[i + 1, 2];
                            y1F_Wall.ichi[i, 3] = y1F_Wall.ichi[i + 1, 3];
                            y1F_Wall.ichi[i, 4] = y1F_Wall.ichi[i + 1, 4];
                            y1F_Wall.ichi[i, 5] = y1F_Wall.ichi[i + 1, 5];
                            y1F_Wall.ichi[i, 6] = y1F_Wall.ichi[i + 1, 6];
                            y1F_Wall.ichi[i + 1, 1] = 0;
                            y1F_Wall.ichi[i + 1, 2] = 0;
                            y1F_Wall.ichi[i + 1, 3] = 0;
                            y1F_Wall.ichi[i + 1, 4] = 0;
                            y1F_Wall.ichi[i + 1, 5] = 0;
                            y1F_Wall.ichi[i + 1, 6] = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds F2_Block and F1_Block from F2_Yane and F1_Yane. Each source row whose column 5
        /// matches is copied, in order, into the next block row, columns 1 to 5 only. Both counts
        /// are reset to 0 first, so repeated calls rebuild the tables instead of appending to them.
        /// Example: F2_Yane rows with column 5 equal to 1, 3 and 2 give two F2_Block rows, copies
        /// of the first and third source rows.
        /// </summary>
        public void Yuka_ToBlock()
        {
            F2_Block.coun = 0;
            // count rises together with F2_Block.coun from 0, so it always equals the block row
            // being filled.
            int count = 0;
            for (int i = 1; i <= F2_Yane.coun; i++)
            {
                // Only column 5 values 1 and 2 qualify here.
                if (F2_Yane.ichi[i, 5] == 1 || F2_Yane.ichi[i, 5] == 2)
                {
                    count++;
                    F2_Block.ichi[count, 1] = F2_Yane.ichi[i, 1];
                    F2_Block.ichi[count, 2] = F2_Yane.ichi[i, 2];
                    F2_Block.ichi[count, 3] = F2_Yane.ichi[i, 3];
                    F2_Block.ichi[count, 4] = F2_Yane.ichi[i, 4];
                    F2_Block.ichi[count, 5] = F2_Yane.ichi[i, 5];
                    // After this increment, count and F2_Block.coun still agree.
                    F2_Block.coun ++;
                }
            }
            // F1_Block is rebuilt independently of F2_Block, so the two copies do not affect each
            // other.
            F1_Block.coun = 0;
            // Unlike the F2 copy, column 5 values 1 to 4 qualify. Rows are packed from row 1 in
            // order, so F1_Block.coun is also the highest row used.
            for (int i = 1; i <= F1_Yane.coun; i++)
            {
                if (F1_Yane.ichi[i, 5] == 1 || F1_Yane.ichi[i, 5] == 2 || F1_Yane.ichi[i, 5] == 3 || F1_Yane.ichi[i, 5] == 4)
                {
                    F1_Block.ichi[F1_Block.coun + 1, 1] = F1_Yane.ichi[i, 1];
                    F1_Block.ichi[F1_Block.coun + 1, 2] = F1_Yane.ichi[i, 2];
                    F1_Block.ichi[F1_Block.coun + 1, 3] = F1_Yane.ichi[i, 3];
                    F1_Block.ichi[F1_Block.coun + 1, 4] = F1_Yane.ichi[i, 4];
                    F1_Block.ichi[F1_Block.coun + 1, 5] = F1_Yane.ichi[i, 5];
                    // coun is incremented only after the five columns are written, so coun + 1
                    // names the same row for every column of one copy.
                    F1_Block.coun ++;
                }
            }
        }
    }
}
