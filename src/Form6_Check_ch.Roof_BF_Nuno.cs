/*
 * Builds the FB_RoofN table from the rows of F1_Gai and F1_Nai. For each row it copies a value
 * from column 7 of a matching FB_Roof row. It then fills two derived integer columns for rows
 * whose coordinates meet either of two equality tests. All tables are shared static objects read
 * through 1-based indexes and a coun row count, so F1_Gai, F1_Nai, FB_Roof, Tani_Kaju and
 * Flag.Grid_1 must be filled before this runs.
 */
using System;
using System.Windows.Forms;


namespace dranevel
{
    public partial class Form6_Check_ch : Form
    {
        /// <summary>
        /// Results go into FB_RoofN columns 1 to 11 and its coun. Nothing is returned, and nothing
        /// is cleared beyond resetting coun.
        /// </summary>
        public void Roof_BF_Nuno()
        {
            // A is declared outside the loops. A qualifying row whose column 9 is neither 1 nor 2
            // therefore reuses the A of the previous qualifying row, or 0 if there was none.
            double A = 0;

            FB_RoofN.coun = 0;

            // Each kept row is written at the same index i it had in F1_Gai. Only rows with a
            // positive column 1 are copied and counted.
            for (int i = 1; i <= F1_Gai.coun; i++)
            {
                if (F1_Gai.c[i, 1] > 0)
                {
                    FB_RoofN.c[i, 1] = F1_Gai.c[i, 1]; // 標準外周フラグ
                    FB_RoofN.c[i, 2] = F1_Gai.c[i, 2]; // X1
                    FB_RoofN.c[i, 3] = F1_Gai.c[i, 3]; // X2
                    FB_RoofN.c[i, 4] = F1_Gai.c[i, 4]; // Y
                    // Column 5 records the source, 1 for F1_Gai and 2 for F1_Nai, and later picks
                    // the multiplier for column 11.
                    FB_RoofN.c[i, 5] = 1; // グリッド
                    FB_RoofN.c[i, 6] = F1_Gai.c[i, 6]; // グリッド寸法
                    FB_RoofN.c[i, 7] = F1_Gai.c[i, 7]; // X2 - X1
                    FB_RoofN.c[i, 8] = F1_Gai.c[i, 8]; // Y２ - Y1
                    FB_RoofN.coun++;
                }
            }
            int I2 = 0;
            for (int i = 1; i <= F1_Nai.coun; i++)
            {
                // F1_Nai rows are appended after the current count. With coun 3, i = 1 goes to row
                // 4.
                I2 = FB_RoofN.coun + i;
                FB_RoofN.c[I2, 1] = F1_Nai.c[i, 1];
                FB_RoofN.c[I2, 2] = F1_Nai.c[i, 2];
                FB_RoofN.c[I2, 3] = F1_Nai.c[i, 3];
                FB_RoofN.c[I2, 4] = F1_Nai.c[i, 4];
                FB_RoofN.c[I2, 5] = 2;
                FB_RoofN.c[I2, 6] = F1_Nai.c[i, 6];
                FB_RoofN.c[I2, 7] = F1_Nai.c[i, 7];
                FB_RoofN.c[I2, 8] = F1_Nai.c[i, 8];
            }
            // When F1_Nai is empty, I2 stays 0 and coun keeps the value counted in the first loop.
            if (I2 > 0)
            {
                FB_RoofN.coun = I2;
            }
            // A row matches FB_Roof on columns 1 to 4 and on its columns 7 and 8 against FB_Roof
            // columns 5 and 6. With several matches the last one wins, and a row with no match
            // keeps whatever column 9 already held.
            for (int i = 1; i <= FB_RoofN.coun; i++)
            {
                for (int j = 1; j <= FB_Roof.coun; j++)
                {
                    if (FB_RoofN.c[i, 1] == FB_Roof.c[j, 1] && FB_RoofN.c[i, 2] == FB_Roof.c[j, 2] &&
                        FB_RoofN.c[i, 3] == FB_Roof.c[j, 3] && FB_RoofN.c[i, 4] == FB_Roof.c[j, 4] &&
                        FB_RoofN.c[i, 7] == FB_Roof.c[j, 5] && FB_RoofN.c[i, 8] == FB_Roof.c[j, 6])
                    {
                        FB_RoofN.c[i, 9] = FB_Roof.c[j, 7];
                    }
                }
            }
            for (int i = 1; i <= FB_RoofN.coun; i++)
            {
                if (FB_RoofN.c[i, 2] == FB_RoofN.c[i, 4] && FB_RoofN.c[i, 2] > 0) // 左右長
                {
                    // Column 9 holds the value copied from FB_Roof and selects which Tani_Kaju
                    // entry feeds A.
                    int FB_TaniF = FB_RoofN.c[i, 9];
                    if (FB_TaniF == 1)
                    {
                        // With Tani_Kaju.c[3] = 700, A = (700 + 1300) / 1000.0 = 2.0.
                        A = (Tani_Kaju.c[3] + 1300) / 1000.0;
                    }
                    if (FB_TaniF == 2)
                    {
                        A = (Tani_Kaju.c[4] + 1300) / 1000.0;
                    }
                    // LA is an int, but dividing by 36.0 keeps the result fractional.
                    int LA = FB_RoofN.c[i, 6];
                    double C = 0;
                    // The factor is Grid_1 / 1000 for the four listed values. Any other Grid_1
                    // leaves C at 0, so columns 10 and 11 become 0.
                    if (Flag.Grid_1 == 910)
                    {
                        C = LA / 36.0 * 0.91;
                    } 
                    if (Flag.Grid_1 == 940)
                    {
                        C = LA / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985)
                    {
                        C = LA / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000)
                    {
                        C = LA / 36.0 * 1.0;
                    }

                    double B = 0;
                    double D = 0;
                    // B is 100 × C rounded half up. With LA = 72 and Grid_1 = 910, C = 1.82 and B
                    // = 182.
                    B = Math.Floor(100 * C + 0.5);
                    FB_RoofN.c[i, 10] = (int)B; // 1000mm

                    // Source 1 rows use half the grid factor. With A = 2.0 and B = 182 at grid
                    // 910, D = 165.62, so column 11 becomes 166.
                    if (FB_RoofN.c[i, 5] == 1) // 105mm
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            D = A * B * 0.455;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            D = A * B * 0.47;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            D = A * B * 0.4925;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            D = A * B * 0.5;
                        }
                        FB_RoofN.c[i, 11] = (int)Math.Floor(D + 0.5);
                    }
                    // Source 2 rows use the full grid factor. With the same inputs, D = 331.24, so
                    // column 11 becomes 331.
                    if (FB_RoofN.c[i, 5] == 2) // 95mm
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            D = A * B * 0.91;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            D = A * B * 0.94;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            D = A * B * 0.985;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            D = A * B * 1.0;
                        }
                        FB_RoofN.c[i, 11] = (int)Math.Floor(D + 0.5);
                    }

                }
                // This block repeats the same calculation under a second test. A row meeting both
                // tests is computed twice with the same result.
                if (FB_RoofN.c[i, 1] == FB_RoofN.c[i, 3] && FB_RoofN.c[i, 1] > 0) // 前後長
                {
                    int FB_TaniF = FB_RoofN.c[i, 9];
                    if (FB_TaniF == 1)
                    {
                        A = (Tani_Kaju.c[3] + 1300) / 1000.0;
                    }
                    if (FB_TaniF == 2)
                    {
                        A = (Tani_Kaju.c[4] + 1300) / 1000.0;
                    }
                    int LA = FB_RoofN.c[i, 6];
                    double C = 0;
                    if (Flag.Grid_1 == 910)
                    {
                        C = LA / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940)
                    {
                        C = LA / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985)
                    {
                        C = LA / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000)
                    {
                        C = LA / 36.0 * 1.0;
                    }

                    double B = 0;
                    double D = 0;
                    B = Math.Floor(100 * C + 0.5);
                    FB_RoofN.c[i, 10] = (int)B; // 1000mm

                    if (FB_RoofN.c[i, 5] == 1) // 105mm
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            D = A * B * 0.455;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            D = A * B * 0.47;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            D = A * B * 0.4925;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            D = A * B * 0.5;
                        }
                        FB_RoofN.c[i, 11] = (int)Math.Floor(D + 0.5);
                    }
                    if (FB_RoofN.c[i, 5] == 2) // 95mm
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            D = A * B * 0.91;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            D = A * B * 0.94;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            D = A * B * 0.985;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            D = A * B * 1.0;
                        }
                        FB_RoofN.c[i, 11] = (int)Math.Floor(D + 0.5);
                    }

                }
            }
        }

    }
}
