/*
 * Fills shared static tables from other shared tables, using 1-based row indexes and a count field
 * "coun" that bounds each loop. Kajushukei expands rows of F1_Kameko into fourteen numbered
 * F1_Kaju rows and picks a value from Tani_Kaju for some of them. Kajukei_2F matches F2_Kameko
 * rows to F2_Kaju rows by a key and stores a parsed decimal as a whole number of hundredths.
 * Yuka_ToBlock copies selected Yane rows into the Block tables.
 */
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form6_Check_ch : Form
    {
        public void Kajushukei ()
        {
            // When Kaisuu is 2 nothing is filled, and only the value 1 does any work.
            if (Flag.Kaisuu == 2)
            {
            }

            if (Flag.Kaisuu == 1)
            {
                for (int i = 1; i <= F1_Kameko.coun; i++)
                {
                    // k restarts at zero for each source row, so each qualifying row writes
                    // F1_Kaju rows 1 to 14 again, replacing what an earlier row put there.
                    int k = 0;
                    // Types 1 and 3 produce identical rows; any other type gives k = 0, so the
                    // loop below does nothing.
                    if (F1_Kameko.ichi[i, 10] == 1)
                    {
                        for (int w = 1; w <= 14; w++)
                        {
                            k++;
                            F1_Kaju.c[k, 1] = F1_Kameko.ichi[i, 2].ToString();
                            F1_Kaju.c[k, 2] = F1_Kameko.ichi[i, 1].ToString();
                            F1_Kaju.c[k, 3] = F1_Kameko.ichi[i, 3].ToString();
                            F1_Kaju.c[k, 4] = w.ToString();
                        }
                    }

                    if (F1_Kameko.ichi[i, 10] == 3)
                    {
                        for (int w = 1; w <= 14; w++)
                        {
                            k++;
                            F1_Kaju.c[k, 1] = F1_Kameko.ichi[i, 2].ToString();
                            F1_Kaju.c[k, 2] = F1_Kameko.ichi[i, 1].ToString();
                            F1_Kaju.c[k, 3] = F1_Kameko.ichi[i, 3].ToString();
                            F1_Kaju.c[k, 4] = w.ToString();
                        }
                    }
                    for (int j = 1; j <= k; j++)
                    {
                        // Only numbers 1 to 5 get a column 5 value: 1 and 2 take Tani_Kaju.c[1], 3
                        // takes c[6], and 4 and 5 take c[7]; rows 6 to 14 keep whatever column 5
                        // already held.
                        if (F1_Kaju.c[j, 4] == "1")
                            F1_Kaju.c[j, 5] = Tani_Kaju.c[1].ToString();
                        if (F1_Kaju.c[j, 4] == "2")
                            F1_Kaju.c[j, 5] = Tani_Kaju.c[1].ToString();
                        if (F1_Kaju.c[j, 4] == "3")
                            F1_Kaju.c[j, 5] = Tani_Kaju.c[6].ToString();
                        if (F1_Kaju.c[j, 4] == "4")
                            F1_Kaju.c[j, 5] = Tani_Kaju.c[7].ToString();
                        if (F1_Kaju.c[j, 4] == "5")
                            F1_Kaju.c[j, 5] = Tani_Kaju.c[7].ToString();
                    }
                }
            }
        }
        public void Kajukei_2F()
        {
            double sizai = 0.0d;
            double sizai1 = 0.0d;
            int sizai2 = 0;

            for (int i = 1; i <= F2_Kameko.coun; i++)
            {
                for (int j = 1; j <= F2_Kaju.coun; j++)
                {
                    // Every matching F2_Kaju row overwrites column 13, so the last match wins;
                    // int.Parse throws if column 5 is not an integer string.
                    if (F2_Kameko.ichi[i, 12] == int.Parse(F2_Kaju.c[j, 5]))
                    {
                            sizai = double.Parse(F2_Kaju.c[j, 11]);
                            sizai1 = sizai * 100;
                            // Adding 0.1 before truncating absorbs binary error: "0.29" gives
                            // 28.999999999999996, then 29.0999…, then 29, where plain truncation
                            // would give 28.
                            sizai2 = (int)(sizai1 + 0.1);
                            F2_Kameko.ichi[i, 13] = sizai2;
                    }
                }
            }
        }
        public void Yuka_ToBlock ()
        {
            // Resetting the count and compacting from row 1 keeps coun equal to the last row
            // written.
            F2_Block.coun = 0;
            int un = 0;
            for (int i = 1; i <= F2_Yane.coun; i++)
            {
                // The second floor keeps only column 5 values 1 and 2, while the first floor below
                // keeps every value below 6.
                if (F2_Yane.ichi[i,5] == 1 || F2_Yane.ichi[i,5] == 2)
                {
                    un = un + 1;
                    F2_Block.ichi[un, 1] = F2_Yane.ichi[ i,1];
                    F2_Block.ichi[un, 2] = F2_Yane.ichi[ i,2];
                    F2_Block.ichi[un, 3] = F2_Yane.ichi[ i,3];
                    F2_Block.ichi[un, 4] = F2_Yane.ichi[ i,4];
                    F2_Block.ichi[un, 5] = F2_Yane.ichi[i, 5];
                    F2_Block.coun = F2_Block.coun + 1;
                }
            }
            F1_Block.coun = 0;
            un = 0;
            for (int i = 1; i <= F1_Yane.coun; i++)
            {
                if (F1_Yane.ichi[i, 5] < 6)
                {
                    un = un + 1;
                    F1_Block.ichi[un, 1] = F1_Yane.ichi[i, 1];
                    F1_Block.ichi[un, 2] = F1_Yane.ichi[i, 2];
                    F1_Block.ichi[un, 3] = F1_Yane.ichi[i, 3];
                    F1_Block.ichi[un, 4] = F1_Yane.ichi[i, 4];
                    F1_Block.ichi[un, 5] = F1_Yane.ichi[i, 5];
                    F1_Block.coun = F1_Block.coun + 1;
                }
            }
        }
    }
}
