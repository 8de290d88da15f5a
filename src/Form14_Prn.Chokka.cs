/*
 * Compares upper-floor and lower-floor wall and column data for a two-storey case (Flag.Kaisuu
 * equal to 2) and measures how much of the upper floor lines up with the lower floor. Kabe_Cho_y
 * puts wall and opening segments for each floor into sorted tables. It joins touching lower-floor
 * segments, keeps the upper-floor segments that overlap a lower one, and totals lengths per line
 * position into Chokka_Ly and k2. Col_Chokka counts upper-floor columns that have a lower-floor
 * column at the same coordinates, filling Chokka_Col, k2 and k3. Both methods share the k1 swap
 * buffer and the k2 field, so whichever runs last decides k2. InitializeComponent lays out eight
 * check boxes, five buttons and eight print documents, each with its own print dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form14_Prn : System.Windows.Forms.Form
	{
        /// <summary>
        /// Builds the wall tables and totals, per line position, the upper-floor wall length and
        /// the part of it that overlaps a lower-floor segment, leaving the results in Chokka_Ly and
        /// k2. It overwrites Ckabe_y2F, Ckabe_y1F, D_Wall_y, their counters, and the shared fields
        /// x01, y01, y02, k1 and k2.
        /// </summary>
        public void Kabe_Cho_y()
        {
            // With any other floor count, every table and k2 are left as they were before the
            // call.
            if (Flag.Kaisuu == 2)
            {
                
                // Rows and columns are used from index 1; index 0 is never read or written here.
                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 4; j++)
                    {
                        Ckabe_y2F[i, j] = 0;
                    }
                }

                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 4; j++)
                    {
                        D_Wall_y[i, j] = 0;
                    }
                }

                // Each filled row keeps the position (ichi column 1) and two coordinates along it
                // (ichi columns 2 and 4; column 3 is skipped), and table column 4 starts as a 0
                // flag. Records with a non-positive position leave their row empty.
                for (int i = 1; i <= y2F_Kabe.coun; i++)
                {
                    if (y2F_Kabe.ichi[i, 1] > 0)
                    {
                        Ckabe_y2F[i, 1] = y2F_Kabe.ichi[i, 1];
                        Ckabe_y2F[i, 2] = y2F_Kabe.ichi[i, 2];
                        Ckabe_y2F[i, 3] = y2F_Kabe.ichi[i, 4];
                        Ckabe_y2F[i, 4] = 0;
                    }
                }

                // Openings are stored in the rows after the walls, at offset y2F_Kabe.coun, so
                // from here on walls and openings are handled alike.
                for (int i = 1; i <= y2F_Kaiko.coun; i++)
                {
                    int k = y2F_Kabe.coun + i;
                    if (y2F_Kaiko.ichi[i, 1] > 0)
                    {
                        Ckabe_y2F[k, 1] = y2F_Kaiko.ichi[i, 1];
                        Ckabe_y2F[k, 2] = y2F_Kaiko.ichi[i, 2];
                        Ckabe_y2F[k, 3] = y2F_Kaiko.ichi[i, 4];
                        Ckabe_y2F[k, 4] = 0;
                    }
                }

                // Bubble sort by column 1 ascending, 100 passes over rows 1..100. A row only moves
                // past a neighbour with a positive position, so empty rows stay put and only runs
                // of filled rows are ordered. Example: 90, 45, 0, 54 becomes 45, 90, 0, 54.
                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (Ckabe_y2F[j + 1, 1] > 0 && Ckabe_y2F[j,1] > Ckabe_y2F[j+1,1])
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                // Columns 1 to 4 are swapped together through k1, so each record
                                // stays intact.
                                k1[k] = Ckabe_y2F[j, k];
                                Ckabe_y2F[j, k] = Ckabe_y2F[j + 1, k];
                                Ckabe_y2F[j + 1, k] = k1[k];
                            }
                        }
                    }
                }

                // Orders rows that share a position by column 2 ascending; e.g. (45, 30, …)
                // followed by (45, 10, …) swap so the 10 row comes first.
                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (Ckabe_y2F[j, 1] == Ckabe_y2F[j+1,1] && Ckabe_y2F[j,1] > 0)
                        {
                            if (Ckabe_y2F[j,2] > Ckabe_y2F[j+1,2])
                            {
                                for (int k = 1; k <= 4; k++)
                                {
                                    k1[k] = Ckabe_y2F[j, k];
                                    Ckabe_y2F[j, k] = Ckabe_y2F[j + 1, k];
                                    Ckabe_y2F[j + 1, k] = k1[k];
                                }
                            }
                        }
                    }
                }

                // Counts filled rows anywhere in 1..100, whether or not they are contiguous.
                Ckabe_y2F_coun = 0;
                for (int i = 1; i <= 100; i++)
                { 
                    if(Ckabe_y2F[i,1]>0){ Ckabe_y2F_coun++; }
                }

                //直下率　1階ｙ軸壁と開口カウンター
                for (int i = 1; i <= 100; i++)
                { for (int j = 1; j <= 4; j++) { Ckabe_y1F[i, j] = 0; } }

                // The lower-floor table is built the same way from the y1F lists.
                for (int i = 1; i <= y1F_Kabe.coun; i++)
                {
                    if (y1F_Kabe.ichi[i, 1] > 0)
                    {
                        Ckabe_y1F[i, 1] = y1F_Kabe.ichi[i, 1];
                        Ckabe_y1F[i, 2] = y1F_Kabe.ichi[i, 2];
                        Ckabe_y1F[i, 3] = y1F_Kabe.ichi[i, 4];
                        Ckabe_y1F[i, 4] = 0;
                    }
                }

                for (int i = 1; i <= y1F_Kaiko.coun; i++)
                {
                    int k = y1F_Kabe.coun + i;
                    // Lower-floor openings are taken only when ichi column 5 is also positive; the
                    // upper-floor openings have no such test.
                    if (y1F_Kaiko.ichi[i, 1] > 0 && y1F_Kaiko.ichi[i,5] >0)
                    {
                        Ckabe_y1F[k, 1] = y1F_Kaiko.ichi[i, 1];
                        Ckabe_y1F[k, 2] = y1F_Kaiko.ichi[i, 2];
                        Ckabe_y1F[k, 3] = y1F_Kaiko.ichi[i, 4];
                        Ckabe_y1F[k, 4] = 0;
                    }
                }

                // Same two-key ordering as the upper floor: position first, then column 2.
                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (Ckabe_y1F[j + 1, 1] > 0 && Ckabe_y1F[j, 1] > Ckabe_y1F[j + 1, 1])
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                k1[k] = Ckabe_y1F[j, k];
                                Ckabe_y1F[j, k] = Ckabe_y1F[j + 1, k];
                                Ckabe_y1F[j + 1, k] = k1[k];
                            }
                        }
                    }
                }

                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (Ckabe_y1F[j, 1] == Ckabe_y1F[j + 1, 1] && Ckabe_y1F[j, 1] > 0)
                        {
                            if (Ckabe_y1F[j, 2] > Ckabe_y1F[j + 1, 2])
                            {
                                for (int k = 1; k <= 4; k++)
                                {
                                    k1[k] = Ckabe_y1F[j, k];
                                    Ckabe_y1F[j, k] = Ckabe_y1F[j + 1, k];
                                    Ckabe_y1F[j + 1, k] = k1[k];
                                }
                            }
                        }
                    }
                }
                // ここから
                for (int j = 1; j <= 107; j++)
                {
                    // Joins segments on one position for every pair j<k up to row 108. When row
                    // j's column 3 equals row k's column 2 and row k's column 3 is larger, row j
                    // takes k's column 3 and row k is cleared. Example: (45, 10, 20) and (45, 20,
                    // 30) become (45, 10, 30) and an empty row. Since j's column 3 grows inside
                    // the k loop, later rows can chain onto it.
                    for (int k = 1 + j; k <= 108; k++)
                    {
                        if (Ckabe_y1F[j, 1] == Ckabe_y1F[k, 1] && Ckabe_y1F[k, 1] > 0)
                        {
                            if (Ckabe_y1F[j, 3] == Ckabe_y1F[k, 2] && Ckabe_y1F[k, 2] > 0)
                            {
                                if (Ckabe_y1F[j, 3] < Ckabe_y1F[k, 3] && Ckabe_y1F[k, 3] > 0)
                                {
                                    Ckabe_y1F[j, 3] = Ckabe_y1F[k, 3];
                                    for (int l = 1; l <= 4; l++)
                                    {
                                        Ckabe_y1F[k, l] = 0;
                                    }
                                }
                            }
                        }
                    }
                }

                // Moves a filled row up into an empty row just before it, over 100 passes, so
                // cleared rows drift toward the end. The empty row must have zero in both column 1
                // and column 3, and the next row must be positive in both.
                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (Ckabe_y1F[j, 1] == 0 && Ckabe_y1F[j + 1, 1] > 0)
                        {
                            if (Ckabe_y1F[j, 3] == 0 && Ckabe_y1F[j + 1, 3] > 0)
                            {
                                for (int k = 1; k <= 4; k++)
                                {
                                    Ckabe_y1F[j, k] = Ckabe_y1F[j + 1, k];
                                    Ckabe_y1F[j + 1, k] = 0;
                                }
                            }
                        }
                    }
                }

                // The overlap loop below reads only rows 1..Ckabe_y1F_coun, so this count sets how
                // far it looks.
                Ckabe_y1F_coun = 0;
                for (int i = 1; i <= 100; i++)
                {
                    if (Ckabe_y1F[i, 1] > 0) { Ckabe_y1F_coun++; }
                }

                Ckabe_y1F_coun = (Ckabe_y1F_coun);
                // ここまで S-LSJの2階床用

                // ここから下面を　Ckabe_y2F[j, 3]から　　D_Wall_y[j, 3]に変える。
                for (int i = 1; i <= y2F_Kabe.coun; i++)
                {
                    // D_Wall_y starts as the same upper-floor rows as Ckabe_y2F. D_Wall_y is the
                    // copy that gets filtered down to overlapping rows, and Ckabe_y2F keeps every
                    // row for the full-length total.
                    if (y2F_Kabe.ichi[i, 1] > 0)
                     {
                        D_Wall_y[i, 1] = y2F_Kabe.ichi[i, 1];
                        D_Wall_y[i, 2] = y2F_Kabe.ichi[i, 2];
                        D_Wall_y[i, 3] = y2F_Kabe.ichi[i, 4];
                        D_Wall_y[i, 4] = 0;
                    }
                }

                for (int i = 1; i <= y2F_Kaiko.coun; i++)
                {
                    int k = y2F_Kabe.coun + i;
                    if (y2F_Kaiko.ichi[i, 1] > 0 )
                     {
                        D_Wall_y[k, 1] = y2F_Kaiko.ichi[i, 1];
                        D_Wall_y[k, 2] = y2F_Kaiko.ichi[i, 2];
                        D_Wall_y[k, 3] = y2F_Kaiko.ichi[i, 4];
                        D_Wall_y[k, 4] = 0;
                    }
                }

                // Same ordering as Ckabe_y2F, so both tables begin row for row identical.
                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (D_Wall_y[j + 1, 1] > 0 && D_Wall_y[j, 1] > D_Wall_y[j + 1, 1])
                        {
                            for (int k = 1; k <= 4; k++)
                            {
                                k1[k] = D_Wall_y[j, k];
                                D_Wall_y[j, k] = D_Wall_y[j + 1, k];
                                D_Wall_y[j + 1, k] = k1[k];
                            }
                        }
                    }
                }

                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (D_Wall_y[j, 1] == D_Wall_y[j + 1, 1] && D_Wall_y[j, 1] > 0)
                        {
                            if (D_Wall_y[j, 2] > D_Wall_y[j + 1, 2])
                            {
                                for (int k = 1; k <= 4; k++)
                                {
                                    k1[k] = D_Wall_y[j, k];
                                    D_Wall_y[j, k] = D_Wall_y[j + 1, k];
                                    D_Wall_y[j + 1, k] = k1[k];
                                }
                            }
                        }
                    }
                }

                D_Wall_y_coun = 0;
                for (int i = 1; i <= 100; i++)
                { if (D_Wall_y[i, 1] > 0) { D_Wall_y_coun++; } }

                // Takes each lower-floor segment as x01 (position), y01 (column 2) and y02 (column
                // 3). It tests every upper-floor row on the same position against six overlap
                // patterns, and any match sets column 4 to 1. Flags only go from 0 to 1, so a row
                // hit by several lower segments is simply flagged once.
                for (int i = 1; i <= Ckabe_y1F_coun; i++)
                {
                    x01 = Ckabe_y1F[i, 1];
                    y01 = Ckabe_y1F[i, 2];
                    y02 = Ckabe_y1F[i, 3];

                    for (int j = 1; j <= D_Wall_y_coun; j++)
                    {
                        // Example: upper row (45, 30, 10) and lower (45, 5, 20) give 5 < 30, 20 >
                        // 10 and 5 != 20, so the upper row is flagged.
                        if (x01 == D_Wall_y[j,1] && y01 < D_Wall_y[j,2] && y02 > D_Wall_y[j, 3] && y01 != y02)
                        {
                            D_Wall_y[j, 4] = 1;
                        }
                    }

                    for (int j = 1; j <= D_Wall_y_coun; j++)
                    {
                        // Lower column 2 lies strictly between the upper row's column 2 and column
                        // 3, and lower column 3 is below the upper column 3.
                        if (x01 == D_Wall_y[j, 1] && y01 < D_Wall_y[j, 2] && y01 > D_Wall_y[j, 3] && y02 < D_Wall_y[j, 3])
                        {
                            D_Wall_y[j, 4] = 1;
                        }
                    }

                    for (int j = 1; j <= D_Wall_y_coun; j++)
                    {
                        // As the pattern before, but lower column 3 equals the upper column 3.
                        if (x01 == D_Wall_y[j, 1] && y01 < D_Wall_y[j, 2] && y01 > D_Wall_y[j, 3] && y02 == D_Wall_y[j, 3])
                        {
                            D_Wall_y[j, 4] = 1;
                        }
                    }

                    for (int j = 1; j <= D_Wall_y_coun; j++)
                    {
                        // Lower column 2 is below the upper column 2 and lower column 3 is above
                        // both upper values.
                        if (x01 == D_Wall_y[j, 1] && y01 < D_Wall_y[j,2] && y02 > D_Wall_y[j,2] && y02 > D_Wall_y[j,3]) 
                        {
                            D_Wall_y[j, 4] = 1;
                        }
                    }

                    for (int j = 1; j <= D_Wall_y_coun; j++)
                    {
                        // Lower column 2 equals the upper column 2 and lower column 3 lies
                        // strictly between the upper values.
                        if (x01 == D_Wall_y[j, 1] && y01 == D_Wall_y[j,2] && y02 < D_Wall_y[j,2] && y02 > D_Wall_y[j,3])
                        {
                            D_Wall_y[j, 4] = 1;
                        }
                    }

                    for (int j = 1; j <= D_Wall_y_coun; j++)
                    {
                        // Lower segment spans the upper one: e.g. lower (45, 40, 5) against upper
                        // (45, 30, 10) gives 40 >= 30 and 5 <= 10, so it is flagged.
                        if (x01 == D_Wall_y[j, 1] && y01 >= D_Wall_y[j,2] && y02 <= D_Wall_y[j,3])
                        {
                            D_Wall_y[j, 4] = 1;
                        }
                    }
                }

                // Upper-floor rows with no overlap are cleared, so D_Wall_y keeps only flagged
                // rows before being compacted and recounted.
                for (int i = 1; i <= 100; i++)
                {
                    if (D_Wall_y[i, 1] > 0 && D_Wall_y[i, 4] == 0)
                    {
                        for (int j = 1; j <= 4; j++)
                        {
                            D_Wall_y[i, j] = 0;
                        }
                    }
                }

                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (D_Wall_y[j, 1] == 0 && D_Wall_y[j + 1, 1] > 0)
                        {
                            if (D_Wall_y[j, 3] == 0 && D_Wall_y[j + 1, 3] > 0)
                            {
                                for (int k = 1; k <= 4; k++)
                                {
                                    D_Wall_y[j, k] = D_Wall_y[j + 1, k];
                                    D_Wall_y[j + 1, k] = 0;
                                }
                            }
                        }
                    }
                }

                D_Wall_y_coun = 0;
                for (int i = 1; i <= 100; i++)
                {
                    if (D_Wall_y[i, 1] > 0) { D_Wall_y_coun++; }
                }

                // 1-King壁との比較 ここも直下率プログラムと同じ、演算値が違うだけです。
                for (int i = 1; i <= 80; i++)
                {
                    // Rows 1..80 get positions 36 + 9*i (45, 54, …, 756) and columns 2..13 are
                    // zeroed; column 1 is rewritten on each j pass with the same value. Row 77's
                    // columns 10 and 11 hold the totals below, so this reset must come before they
                    // accumulate.
                    for (int j = 2; j <= 13; j++)
                    {
                        Chokka_Ly[i, 1] = 36 + 9 * i;
                        Chokka_Ly[i, j] = 0;
                    }
                }

                // For each of the 76 positions, adds column 2 minus column 3 of every matching
                // upper-floor row into column 2, and of every flagged row into column 4 (setting
                // column 5 to 1). Example: at 45 with upper rows (30, 10) and (60, 50), column 2
                // gets 20 + 10 = 30. If only the first is flagged, column 4 gets 20.
                for (int i = 1; i <= 76; i++)
                {
                    for (int j = 1; j <= 100; j++)
                    {
                        if (Chokka_Ly[i, 1] == Ckabe_y2F[j, 1] && Ckabe_y2F[j, 1] > 0)
                        {
                            if (Ckabe_y2F[i, 4] == 0)
                            {
                                Chokka_Ly[i, 2] = Chokka_Ly[i, 2] + Ckabe_y2F[j, 2] - Ckabe_y2F[j, 3];
                                Chokka_Ly[i, 3] = Ckabe_y2F[j, 4];
                            }
                        }

                        if (Chokka_Ly[i, 1] == D_Wall_y[j, 1] && D_Wall_y[j, 1] > 0)
                        {
                            if (D_Wall_y[j, 4] == 1)
                            {
                                Chokka_Ly[i, 4] = Chokka_Ly[i, 4] + D_Wall_y[j, 2] - D_Wall_y[j, 3];
                                Chokka_Ly[i, 5] = D_Wall_y[j, 4];
                            }
                        }
                    }
                }

                // Column 5 is set whenever column 4 is added to, and column 10 was zeroed, so
                // column 10 ends equal to the overlap length of that position.
                for (int i = 1; i <= 76; i++)
                {
                    if (Chokka_Ly[i, 4] > 0)
                    {
                        if (Chokka_Ly[i, 5] == 1)
                        {
                            Chokka_Ly[i, 10] = Chokka_Ly[i, 10] + Chokka_Ly[i, 4];
                        }
                    }
                }

                // Row 77 column 10 totals the overlap length over all 76 positions and is copied
                // to k2.
                for (int i = 1; i <= 76; i++)
                {
                    Chokka_Ly[77, 10] = Chokka_Ly[77, 10] + Chokka_Ly[i, 10];
                }

                k2 = Chokka_Ly[77, 10];

                // Column 11 copies each position's full upper-floor length, since column 1 is
                // positive after the reset. Row 77 column 11 totals it alongside k2.
                for (int i = 1; i <= 76; i++)
                {
                    if (Chokka_Ly[i, 1] > 0) { Chokka_Ly[i, 11] = Chokka_Ly[i, 2]; }
                }
                for (int i = 1; i <= 76; i++)
                {
                    Chokka_Ly[77, 11] = Chokka_Ly[77, 11] + Chokka_Ly[i, 11];
                }

            }
        }

        /// <summary>
        /// Counts upper-floor columns that stand at the same coordinates as a lower-floor column,
        /// and upper-floor columns in all, per position. Totals go to Chokka_Col row 109, k2
        /// (matched) and k3 (all). It overwrites C_Col, Chokka_Col, k1, k2 and k3.
        /// </summary>
        public void Col_Chokka()
        {
            if (Flag.Kaisuu == 2)
            {
                // C_Col takes both coordinates of each of the 100 F2_Hashira entries; column 3 is
                // a match flag starting at 0.
                for (int i = 1; i <= 100; i++)
                {
                    C_Col[i, 1] = F2_Hashira.ichi[i, 1];
                    C_Col[i, 2] = F2_Hashira.ichi[i, 2];
                    C_Col[i, 3] = 0;
                }

                for (int i = 1; i <= 102; i++)
                {
                    for (int j = 1; j <= 6; j++)
                    { Chokka_Col[i, j] = 0; }
                }

                // Flags only an exact match of both coordinates with a lower-floor entry whose
                // coordinates are positive. E.g. upper (90, 45) with a lower (90, 45) gets 1,
                // while upper (135, 45) with no lower twin stays 0.
                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 100; j++)
                    {
                        if (C_Col[i, 1] == F1_Hashira.ichi[j, 1] && F1_Hashira.ichi[j, 1] > 0 &&
                            C_Col[i, 2] == F1_Hashira.ichi[j, 2] && F1_Hashira.ichi[j, 2] > 0)
                        {
                            C_Col[i, 3] = 1;
                        }
                    }
                }

                // Sorts by column 2 with the same positive-neighbour guard as the wall tables. All
                // three columns move, so the flag stays with its column.
                for (int i = 1; i <= 100; i++)
                {
                    for (int j = 1; j <= 99; j++)
                    {
                        if (C_Col[j + 1, 2] > 0 && C_Col[j, 2] > C_Col[j + 1, 2])
                        {
                            for (int k = 1; k <= 3; k++) //SCP-PSミス修正
                            {
                                k1[k] = C_Col[j, k];
                                C_Col[j, k] = C_Col[j + 1, k];
                                C_Col[j + 1, k] = k1[k];
                            }
                        }
                    }
                }

                // Columns sharing column 2 are then ordered by column 1.
                for (int j = 1; j <= 100; j++)
                {
                    for (int k = 1; k <= 99; k++)
                    {
                        if (C_Col[k, 2] == C_Col[k + 1, 2] && C_Col[k, 2] > 0)
                        {
                            if (C_Col[k, 1] > C_Col[k + 1, 1])
                            {
                                for (int l = 1; l <= 3; l++) //SCP-PSミス修正
                                {
                                    k1[l] = C_Col[k, l];
                                    C_Col[k, l] = C_Col[k + 1, l];
                                    C_Col[k + 1, l] = k1[l];
                                }
                            }
                        }
                    }
                }

                // Rows 1..110 get positions 36 + 9*i (45 … 1026) and columns 2..13 are zeroed.
                // This also clears rows 103..110, which the earlier reset didn't reach, including
                // total row 109.
                for (int i = 1; i <= 110; i++)
                {
                    for (int j = 2; j <= 13; j++)
                    {
                        Chokka_Col[i, 1] = 36 + 9 * i;
                        Chokka_Col[i, j] = 0;
                    }
                }

                // For each of 108 positions, column 5 counts upper-floor columns whose column 2
                // equals the position, whose column 1 is positive and whose match flag is 1.
                for (int i = 1; i <= 108; i++)
                {
                    for (int j = 1; j <= 100; j++)
                    {
                        if (Chokka_Col[i, 1] == C_Col[j, 2] && C_Col[j, 2] > 0)
                        {
                            if (C_Col[j, 1] > 0)
                            {
                                if (C_Col[j, 3] == 1)
                                {
                                    Chokka_Col[i, 5] = Chokka_Col[i, 5] + 1;
                                }
                            }

                        }
                    }
                }

                for (int i = 1; i <= 108; i++)
                {
                    Chokka_Col[109, 5] = Chokka_Col[109, 5] + Chokka_Col[i, 5];
                }

                // Column 6 counts the same columns without the match test, so on each row column 5
                // never exceeds column 6.
                for (int i = 1; i <= 108; i++)
                {
                    for (int j = 1; j <= 100; j++)
                    {
                        if (Chokka_Col[i, 1] == C_Col[j, 2] && C_Col[j, 2] > 0)
                        {
                            if (C_Col[j, 1] > 0)
                            {
                                Chokka_Col[i, 6] = Chokka_Col[i, 6] + 1;
                            }
                        }
                    }
                }

                for (int i = 1; i <= 108; i++)
                {
                    Chokka_Col[109, 6] = Chokka_Col[109, 6] + Chokka_Col[i, 6];
                }

                // With the two columns in the example above, both at 45, row 1 gets column 5 = 1
                // and column 6 = 2, so k2 = 1 and k3 = 2.
                k2 = Chokka_Col[109, 5];
                k3 = Chokka_Col[109, 6];

            }
        }

		/// <summary>
		/// Disposes the components container only on an explicit Dispose call. base.Dispose runs on
		/// both that path and the finalizer path.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.printDocument1 = new PrnDocument();
            this.printDocument2 = new PrnDocument();
            this.printDocument3 = new PrnDocument();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.printDocument4 = new PrnDocument();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.printDocument5 = new PrnDocument();
            this.printDocument6 = new PrnDocument();
            this.printDocument7 = new PrnDocument();
            this.printDocument8 = new PrnDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDialog2 = new System.Windows.Forms.PrintDialog();
            this.printDialog3 = new System.Windows.Forms.PrintDialog();
            this.printDialog4 = new System.Windows.Forms.PrintDialog();
            this.printDialog5 = new System.Windows.Forms.PrintDialog();
            this.printDialog6 = new System.Windows.Forms.PrintDialog();
            this.printDialog7 = new System.Windows.Forms.PrintDialog();
            this.printDialog8 = new System.Windows.Forms.PrintDialog();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(235, 179);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(118, 27);
            this.button1.TabIndex = 1;
            this.button1.Text = "印　刷";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(235, 212);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(118, 27);
            this.button2.TabIndex = 2;
            this.button2.Text = "印刷終了";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(245, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 26);
            this.label1.TabIndex = 3;
            this.label1.Text = "注）レ印のある項目\r\n　　を印刷します。";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // printDocument3
            // 
            this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument3_PrintPage);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(235, 27);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(118, 27);
            this.button3.TabIndex = 5;
            this.button3.Text = "全CheckOn";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(235, 60);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(118, 27);
            this.button4.TabIndex = 4;
            this.button4.Text = "全CheckOff";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(235, 93);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(118, 27);
            this.button5.TabIndex = 6;
            this.button5.Text = "On/Off反転";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // printDocument4
            // 
            this.printDocument4.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument4_PrintPage);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(48, 184);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(78, 16);
            this.checkBox8.TabIndex = 52;
            this.checkBox8.Text = "1階床矩形";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(48, 160);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(90, 16);
            this.checkBox7.TabIndex = 50;
            this.checkBox7.Text = "1階屋根矩形";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(48, 138);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(90, 16);
            this.checkBox6.TabIndex = 49;
            this.checkBox6.Text = "2階屋根矩形";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(48, 94);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(90, 16);
            this.checkBox4.TabIndex = 48;
            this.checkBox4.Text = "1階略平面図";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(48, 116);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(90, 16);
            this.checkBox5.TabIndex = 47;
            this.checkBox5.Text = "2階略平面図";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(48, 71);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(72, 16);
            this.checkBox3.TabIndex = 46;
            this.checkBox3.Text = "設計荷重";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(48, 49);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(72, 16);
            this.checkBox2.TabIndex = 45;
            this.checkBox2.Text = "固定荷重";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(48, 27);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 44;
            this.checkBox1.Text = "建物概要";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // printDocument5
            // 
            this.printDocument5.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument5_PrintPage);
            // 
            // printDocument6
            // 
            this.printDocument6.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument6_PrintPage);
            // 
            // printDocument7
            // 
            this.printDocument7.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument7_PrintPage);
            // 
            // printDocument8
            // 
            this.printDocument8.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument8_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDialog2
            // 
            this.printDialog2.Document = this.printDocument2;
            this.printDialog2.UseEXDialog = true;
            // 
            // printDialog3
            // 
            this.printDialog3.Document = this.printDocument3;
            this.printDialog3.UseEXDialog = true;
            // 
            // printDialog4
            // 
            this.printDialog4.Document = this.printDocument4;
            this.printDialog4.UseEXDialog = true;
            // 
            // printDialog5
            // 
            this.printDialog5.Document = this.printDocument5;
            this.printDialog5.UseEXDialog = true;
            // 
            // printDialog6
            // 
            this.printDialog6.Document = this.printDocument6;
            this.printDialog6.UseEXDialog = true;
            // 
            // printDialog7
            // 
            this.printDialog7.Document = this.printDocument7;
            this.printDialog7.UseEXDialog = true;
            // 
            // printDialog8
            // 
            this.printDialog8.Document = this.printDocument8;
            this.printDialog8.UseEXDialog = true;
            // 
            // Form14_Prn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 272);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form14_Prn";
            this.Text = "　印 刷-建物概要・略平面";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
