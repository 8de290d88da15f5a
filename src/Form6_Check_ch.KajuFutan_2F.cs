/*
 * Fills the shared string table F2_Kaju.c with one row per member taken, in order, from six source
 * tables (roof, eave, koya, gable, outer and inner). A source row is used only when its type code
 * is 1 to 12, and odd and even codes convert the coordinates in mirrored ways. Row values come
 * from the source table plus F1.Ippan, Tani_Kaju.c and Flag.Grid_1, are rounded, and are stored as
 * text. The rows are then counted, ordered by column 5 and then column 4, and each column-5
 * group's total of column 10 is left in column 11 of the group's last row.
 */
using System;

using System.Windows.Forms;

namespace dranevel
{
    public partial class Form6_Check_ch : Form
    {
        /// <summary>
        /// Reads the global tables F2_Roof, F2_Noki, F2_Koya, F2_Gable, F2_Gai and F2_Nai together
        /// with their coun values, and writes only F2_Kaju. Those tables and settings must be
        /// filled before it is called. F1.Ippan entries 11, 13 and 26 are parsed for the roof and
        /// eave rows, and entry 86 for the eave rows. A non-numeric entry makes double.Parse throw
        /// partway through the fill, which leaves F2_Kaju partly written.
        /// </summary>
        public void KajuFutan_2F()
        {
            double luukuro;
            double rukuro;
            double zukuro;
            int tatesun;
            int syurui;

            // torikei, syou and koku start at 0 because the if-chains below can leave them
            // unassigned for a row. When that happens, the row reuses the value left by the
            // previous row, or 0 for the very first row.
            double torikei = 0;
            double minori;
            double syou = 0;
            double koku = 0;
            double nokiketa;
            double pharase;
            double menori;
            double menoriWin = 0;
            double menoriLOSS = 0;
            // myuritu only changes when minori is at least 100. minori is read from the same
            // setting for every row, so myuritu is either 0 for all rows or the same computed
            // value for all of them.
            double myuritu = 0;

            // row is one running counter shared by all six loops. Rows are therefore written
            // contiguously, source after source, in the order of the loops below, before any
            // sorting.
            int row = 0;

            // Every cell in rows 1 to 400, columns 1 to 11, is reset to "0" first. The row count
            // further down depends on unused rows having column 5 equal to 0, and the later
            // int.Parse and double.Parse calls need every cell to hold a number.
            for (int i = 1; i <= 400; i++)
            {
                for (int j = 1; j <= 11; j++) F2_Kaju.c[i, j] = "0";
            }

            for (int ia = 1; ia <= F2_Roof.coun; ia++)
            {
                // The type code decides which branch runs. Odd codes 1 to 11 use the first branch
                // and even codes 2 to 12 use the second. Any other value, including 0 or 13,
                // produces no row.
                syurui = F2_Roof.c[ia, 6];
                if ((syurui == 1) || (syurui == 3) || (syurui == 5) || (syurui == 7) || (syurui == 9) || (syurui == 11))
                {
                    row++;

                    // luukuro divides integers: the table elements assign to an int, so 1008 minus
                    // the column value is divided by the int 36 and the fraction is dropped. For
                    // example, 1008 - 990 = 18 gives 18 / 36 = 0. rukuro and zukuro divide by 36d
                    // and keep the fraction.
                    luukuro = (1008 - F2_Roof.c[ia, 2]) / 36;
                    // Odd codes measure columns 1 and 3 from an offset of 72, and column 2 as a
                    // distance back from 1008. For example, a column 1 value of 144 gives (144 -
                    // 72) / 36 = 2.
                    rukuro = (F2_Roof.c[ia, 1] - 72) / 36d;
                    zukuro = (F2_Roof.c[ia, 3] - 72) / 36d;
                    tatesun = F2_Roof.c[ia, 5];
                    syurui = F2_Roof.c[ia, 6];

                    // Column 7 selects one of two unit values from Tani_Kaju.c, divided by 1000
                    // (600 becomes 0.6). Any code other than 1 or 2 leaves torikei holding the
                    // previous row's value.
                    if (F2_Roof.c[ia, 7] == 1)
                        torikei = Tani_Kaju.c[1] / 1000d;
                    if (F2_Roof.c[ia, 7] == 2)
                        torikei = Tani_Kaju.c[2] / 1000d;
                    pharase = 30;

                    minori = double.Parse(F1.Ippan[26]);



                    // Angles of 60 or more are treated as 0. Because both menori and menoriWin are
                    // below 60, 1.5 times either one stays below 90 degrees, so the cosine below
                    // stays positive for non-negative input.
                    menori = double.Parse(F1.Ippan[11]);
                    if (menori >= 60) menori = 0;

                    menoriWin = double.Parse(F1.Ippan[13]);
                    if (menoriWin >= 60) menoriWin = 0;

                    // The larger of the two angles is used, converted from degrees to radians
                    // after being scaled by 1.5. For 30 degrees: 1.5 × 30 = 45 degrees, cos 45° ≈
                    // 0.7071, and the square root ≈ 0.8409.
                    if (menori >= menoriWin)
                    {
                        menoriLOSS = Math.Sqrt(Math.Cos(1.5 * menori * 3.141592653589793 / 180));
                    }
                    if (menori < menoriWin)
                        menoriLOSS = Math.Sqrt(Math.Cos(1.5 * menoriWin * 3.141592653589793 / 180));
                    // Formatting with "0.00" and parsing back rounds menoriLOSS to two decimals,
                    // so 0.8409 becomes 0.84. Both steps use the current culture, so the text
                    // parses back consistently.
                    menoriLOSS = double.Parse(menoriLOSS.ToString("0.00"));

                    // Worked example: minori = 100 and menoriLOSS = 0.84 give 0.7 × 100 × 30 ×
                    // 0.84 / 1000 = 1.764. Added to a base of 0.6, that makes torikei 2.364.
                    if (minori >= 100) myuritu = 0.7 * minori * pharase * menoriLOSS / 1000;

                    torikei = torikei + myuritu;

                    // Flag.Grid_1 chooses a scale factor: 910 gives 0.91, 940 gives 0.94, 985
                    // gives 0.985 and 1000 gives 1. Column 8 is divided by 36 first, so 72 with
                    // grid 910 gives 2 × 0.91 = 1.82. Any other grid value leaves koku unchanged
                    // from the previous row.
                    if (Flag.Grid_1 == 910)
                        koku = (F2_Roof.c[ia, 8] / 36d) * 0.91;
                    if (Flag.Grid_1 == 940)
                        koku = (F2_Roof.c[ia, 8] / 36d) * 0.94;
                    if (Flag.Grid_1 == 985)
                        koku = (F2_Roof.c[ia, 8] / 36d) * 0.985;
                    if (Flag.Grid_1 == 1000)
                        koku = (F2_Roof.c[ia, 8] / 36d) * 1;

                    // For roof rows, syou is column 9 divided by 10000, so 12500 gives 1.25.
                    syou = F2_Roof.c[ia, 9] / 10000d;

                    // Math.Floor(x × 1000 + 0.5) / 1000 rounds half up to three decimals, so
                    // 2.3646 gives floor(2365.1) / 1000 = 2.365. koku and syou use the same rule
                    // with 100, which gives two decimals.
                    torikei = Math.Floor(torikei * 1000 + 0.5) / 1000;
                    koku = Math.Floor(koku * 100 + 0.5) / 100;
                    syou = Math.Floor(syou * 100 + 0.5) / 100;

                    // Row layout: columns 1 to 3 hold the converted coordinates, column 4 the
                    // source number, column 5 tatesun, column 6 the type code, column 7 torikei,
                    // column 8 koku, column 9 syou, and column 10 torikei × syou. Column 11 stays
                    // "0" until the subtotal pass.
                    F2_Kaju.c[row, 1] = luukuro.ToString();
                    F2_Kaju.c[row, 2] = rukuro.ToString();
                    F2_Kaju.c[row, 3] = zukuro.ToString();
                    // The source number is 1 for roof rows. The second sort uses it to order rows
                    // that share the same column 5 value.
                    F2_Kaju.c[row, 4] = "1";
                    F2_Kaju.c[row, 5] = tatesun.ToString("0");
                    F2_Kaju.c[row, 6] = syurui.ToString("0");
                    // The format has three decimal placeholders, so torikei is written rounded to
                    // three decimals.
                    F2_Kaju.c[row, 7] = torikei.ToString("0.#00");
                    F2_Kaju.c[row, 8] = koku.ToString();
                    F2_Kaju.c[row, 9] = syou.ToString("0.#0");
                    // The product uses the already rounded torikei and syou. For example, 2.364 ×
                    // 1.25 = 2.955, written with two decimals as 2.96 or 2.95, depending on the
                    // binary value of the product.
                    F2_Kaju.c[row, 10] = (torikei * syou).ToString("0.00");
                }

                // syurui is re-read from the same column inside the odd branch, so it has not
                // changed. At most one of the two branches can run for a given source row.
                if ((syurui == 2) || (syurui == 4) || (syurui == 6) || (syurui == 8) || (syurui == 10) || (syurui == 12))
                {
                    row++;

                    // Even codes mirror the odd case. Column 1 is offset by 72 and divided as
                    // integers, while columns 2 and 4, rather than 3, are measured back from 1008.
                    luukuro = (F2_Roof.c[ia, 1] - 72) / 36;
                    rukuro = (1008 - F2_Roof.c[ia, 2]) / 36d;
                    zukuro = (1008 - F2_Roof.c[ia, 4]) / 36d;
                    tatesun = F2_Roof.c[ia, 5];
                    syurui = F2_Roof.c[ia, 6];

                    if (F2_Roof.c[ia, 7] == 1)
                        torikei = Tani_Kaju.c[1] / 1000d;
                    if (F2_Roof.c[ia, 7] == 2)
                        torikei = Tani_Kaju.c[2] / 1000d;
                    pharase = 30;

                    minori = double.Parse(F1.Ippan[26]);

                    menori = double.Parse(F1.Ippan[11]);
                    if (menori >= 60) menori = 0;

                    menoriWin = double.Parse(F1.Ippan[13]);
                    if (menoriWin >= 60) menoriWin = 0;

                    if (menori >= menoriWin)
                    {
                        menoriLOSS = Math.Sqrt(Math.Cos(1.5 * menori * 3.141592653589793 / 180));
                    }
                    if (menori < menoriWin)
                        menoriLOSS = Math.Sqrt(Math.Cos(1.5 * menoriWin * 3.141592653589793 / 180));
                    menoriLOSS = double.Parse(menoriLOSS.ToString("0.00"));

                    if (minori >= 100) myuritu = 0.7 * minori * pharase * menoriLOSS / 1000;

                    torikei = torikei + myuritu;

                    if (Flag.Grid_1 == 910)
                        koku = (F2_Roof.c[ia, 8] / 36d) * 0.91;
                    if (Flag.Grid_1 == 940)
                        koku = (F2_Roof.c[ia, 8] / 36d) * 0.94;
                    if (Flag.Grid_1 == 985)
                        koku = (F2_Roof.c[ia, 8] / 36d) * 0.985;
                    if (Flag.Grid_1 == 1000)
                        koku = (F2_Roof.c[ia, 8] / 36d) * 1;

                    syou = F2_Roof.c[ia, 9] / 10000d;

                    torikei = Math.Floor(torikei * 1000 + 0.5) / 1000;
                    koku = Math.Floor(koku * 100 + 0.5) / 100;
                    syou = Math.Floor(syou * 100 + 0.5) / 100;

                    F2_Kaju.c[row, 1] = luukuro.ToString();
                    F2_Kaju.c[row, 2] = rukuro.ToString();
                    F2_Kaju.c[row, 3] = zukuro.ToString();
                    F2_Kaju.c[row, 4] = "1";
                    F2_Kaju.c[row, 5] = tatesun.ToString("0");
                    F2_Kaju.c[row, 6] = syurui.ToString("0");
                    F2_Kaju.c[row, 7] = torikei.ToString("0.#00");
                    F2_Kaju.c[row, 8] = koku.ToString();
                    F2_Kaju.c[row, 9] = syou.ToString("0.#0");
                    F2_Kaju.c[row, 10] = (torikei * syou).ToString("0.#0");
                }
            }


            //軒桁数量一覧
            for (int ib = 1; ib <= F2_Noki.coun; ib++)
            {
                // The eave loop follows the roof scheme, including the myuritu addition to
                // torikei, but writes source number 2. Its syou comes from a global setting
                // instead of a table column.
                syurui = F2_Noki.c[ib, 6];
                if ((syurui == 1) || (syurui == 3) || (syurui == 5) || (syurui == 7) || (syurui == 9) || (syurui == 11))
                {
                    row++;

                    luukuro = (1008 - F2_Noki.c[ib, 2]) / 36;
                    rukuro = (F2_Noki.c[ib, 1] - 72) / 36d;
                    zukuro = (F2_Noki.c[ib, 3] - 72) / 36d;
                    tatesun = F2_Noki.c[ib, 5];
                    syurui = F2_Noki.c[ib, 6];

                    if (F2_Noki.c[ib, 7] == 1)
                        torikei = Tani_Kaju.c[1] / 1000d;
                    if (F2_Noki.c[ib, 7] == 2)
                        torikei = Tani_Kaju.c[2] / 1000d;
                    pharase = 30;

                    minori = double.Parse(F1.Ippan[26]);

                    menori = double.Parse(F1.Ippan[11]);
                    if (menori >= 60) menori = 0;

                    menoriWin = double.Parse(F1.Ippan[13]);
                    if (menoriWin >= 60) menoriWin = 0;

                    if (menori >= menoriWin)
                    {
                        menoriLOSS = Math.Sqrt(Math.Cos(1.5 * menori * 3.141592653589793 / 180));
                    }
                    if (menori < menoriWin)
                        menoriLOSS = Math.Sqrt(Math.Cos(1.5 * menoriWin * 3.141592653589793 / 180));
                    menoriLOSS = double.Parse(menoriLOSS.ToString("0.00"));

                    if (minori >= 100) myuritu = 0.7 * minori * pharase * menoriLOSS / 1000;

                    torikei = torikei + myuritu;

                    // nokiketa is F1.Ippan[86] in thousandths and is the same for every eave row.
                    // For example, 455 becomes 0.455, which the rounding below turns into 0.46.
                    nokiketa = double.Parse(F1.Ippan[86]) / 1000;

                    if (Flag.Grid_1 == 910)
                        koku = (F2_Noki.c[ib, 8] / 36d) * 0.91;
                    if (Flag.Grid_1 == 940)
                        koku = (F2_Noki.c[ib, 8] / 36d) * 0.94;
                    if (Flag.Grid_1 == 985)
                        koku = (F2_Noki.c[ib, 8] / 36d) * 0.985;
                    if (Flag.Grid_1 == 1000)
                        koku = (F2_Noki.c[ib, 8] / 36d) * 1;

                    nokiketa = Math.Floor(nokiketa * 100 + 0.5) / 100;
                    koku = Math.Floor(koku * 100 + 0.5) / 100;

                    // Eave syou is the product of two already rounded values. For example, 0.46 ×
                    // 1.82 = 0.8372, which rounds to 0.84.
                    syou = nokiketa * koku;
                    syou = Math.Floor(syou * 100 + 0.5) / 100;

                    F2_Kaju.c[row, 1] = luukuro.ToString();
                    F2_Kaju.c[row, 2] = rukuro.ToString();
                    F2_Kaju.c[row, 3] = zukuro.ToString();
                    F2_Kaju.c[row, 4] = "2";
                    F2_Kaju.c[row, 5] = tatesun.ToString("0");
                    F2_Kaju.c[row, 6] = syurui.ToString("0");
                    F2_Kaju.c[row, 7] = torikei.ToString("0.#00");
                    // For eave rows, column 8 holds nokiketa instead of koku.
                    F2_Kaju.c[row, 8] = nokiketa.ToString("0.#0");
                    F2_Kaju.c[row, 9] = syou.ToString("0.#0");
                    F2_Kaju.c[row, 10] = (torikei * syou).ToString("0.#0");
                }

                // The even eave branch uses the even coordinate conversion and writes source
                // number 2, like the odd eave branch.
                if ((syurui == 2) || (syurui == 4) || (syurui == 6) || (syurui == 8) || (syurui == 10) || (syurui == 12))
                {
                    row++;

                    luukuro = (F2_Noki.c[ib, 1] - 72) / 36;
                    rukuro = (1008 - F2_Noki.c[ib, 2]) / 36d;
                    zukuro = (1008 - F2_Noki.c[ib, 4]) / 36d;
                    tatesun = F2_Noki.c[ib, 5];
                    syurui = F2_Noki.c[ib, 6];

                    if (F2_Noki.c[ib, 7] == 1)
                        torikei = Tani_Kaju.c[1] / 1000d;
                    if (F2_Noki.c[ib, 7] == 2)
                        torikei = Tani_Kaju.c[2] / 1000d;
                    pharase = 30;

                    minori = double.Parse(F1.Ippan[26]);

                    menori = double.Parse(F1.Ippan[11]);
                    if (menori >= 60) menori = 0;

                    menoriWin = double.Parse(F1.Ippan[13]);
                    if (menoriWin >= 60) menoriWin = 0;

                    if (menori >= menoriWin)
                    {
                        menoriLOSS = Math.Sqrt(Math.Cos(1.5 * menori * 3.141592653589793 / 180));
                    }
                    if (menori < menoriWin)
                        menoriLOSS = Math.Sqrt(Math.Cos(1.5 * menoriWin * 3.141592653589793 / 180));
                    menoriLOSS = double.Parse(menoriLOSS.ToString("0.00"));

                    if (minori >= 100) myuritu = 0.7 * minori * pharase * menoriLOSS / 1000;

                    torikei = torikei + myuritu;
                    nokiketa = double.Parse(F1.Ippan[86]) / 1000;


                    if (Flag.Grid_1 == 910)
                        koku = (F2_Noki.c[ib, 8] / 36d) * 0.91;
                    if (Flag.Grid_1 == 940)
                        koku = (F2_Noki.c[ib, 8] / 36d) * 0.94;
                    if (Flag.Grid_1 == 985)
                        koku = (F2_Noki.c[ib, 8] / 36d) * 0.985;
                    if (Flag.Grid_1 == 1000)
                        koku = (F2_Noki.c[ib, 8] / 36d) * 1;

                    nokiketa = Math.Floor(nokiketa * 100 + 0.5) / 100;
                    koku = Math.Floor(koku * 100 + 0.5) / 100;

                    syou = nokiketa * koku;
                    syou = Math.Floor(syou * 100 + 0.5) / 100;

                    F2_Kaju.c[row, 1] = luukuro.ToString();
                    F2_Kaju.c[row, 2] = rukuro.ToString();
                    F2_Kaju.c[row, 3] = zukuro.ToString();
                    F2_Kaju.c[row, 4] = "2";
                    F2_Kaju.c[row, 5] = tatesun.ToString("0");
                    F2_Kaju.c[row, 6] = syurui.ToString("0");
                    F2_Kaju.c[row, 7] = torikei.ToString("0.#00");
                    F2_Kaju.c[row, 8] = nokiketa.ToString("0.#0");
                    F2_Kaju.c[row, 9] = syou.ToString("0.#0");
                    F2_Kaju.c[row, 10] = (torikei * syou).ToString("0.#0");
                }
            }


            //小屋数量一覧
            for (int ic = 1; ic <= F2_Koya.coun; ic++)
            {
                // Koya rows use the table directly for torikei, with no myuritu added. They write
                // source number 3.
                syurui = F2_Koya.c[ic, 6];
                if ((syurui == 1) || (syurui == 3) || (syurui == 5) || (syurui == 7) || (syurui == 9) || (syurui == 11))
                {
                    row++;

                    luukuro = (1008 - F2_Koya.c[ic, 2]) / 36;
                    rukuro = (F2_Koya.c[ic, 1] - 72) / 36d;
                    zukuro = (F2_Koya.c[ic, 3] - 72) / 36d;
                    tatesun = F2_Koya.c[ic, 5];
                    syurui = F2_Koya.c[ic, 6];
                    torikei = F2_Koya.c[ic, 7] / 1000d;

                    if (Flag.Grid_1 == 910) koku = (F2_Roof.c[ic, 8] / 36d) * 0.91;
                    if (Flag.Grid_1 == 940) koku = (F2_Roof.c[ic, 8] / 36d) * 0.94;
                    if (Flag.Grid_1 == 985) koku = (F2_Roof.c[ic, 8] / 36d) * 0.985;
                    if (Flag.Grid_1 == 1000) koku = (F2_Roof.c[ic, 8] / 36d) * 1;

                    // For koya rows, syou is column 9 divided by 100, not by 10000 as for roof
                    // rows, so 125 gives 1.25.
                    syou = F2_Koya.c[ic, 9] / 100d;

                    torikei = Math.Floor(torikei * 1000 + 0.5) / 1000;
                    koku = Math.Floor(koku * 100 + 0.5) / 100;
                    syou = Math.Floor(syou * 100 + 0.5) / 100;

                    F2_Kaju.c[row, 1] = luukuro.ToString();
                    F2_Kaju.c[row, 2] = rukuro.ToString();
                    F2_Kaju.c[row, 3] = zukuro.ToString();
                    F2_Kaju.c[row, 4] = "3";
                    F2_Kaju.c[row, 5] = tatesun.ToString("0");
                    F2_Kaju.c[row, 6] = syurui.ToString("0");
                    F2_Kaju.c[row, 7] = torikei.ToString("0.#00");
                    // Column 8 is fixed at "0" for koya rows.
                    F2_Kaju.c[row, 8] = "0";
                    F2_Kaju.c[row, 9] = syou.ToString("0.#0");
                    F2_Kaju.c[row, 10] = (torikei * syou).ToString("0.#0");
                }

                if ((syurui == 2) || (syurui == 4) || (syurui == 6) || (syurui == 8) || (syurui == 10) || (syurui == 12))
                {
                    row++;

                    luukuro = (F2_Koya.c[ic, 1] - 72) / 36;
                    rukuro = (1008 - F2_Koya.c[ic, 2]) / 36d;
                    zukuro = (1008 - F2_Koya.c[ic, 4]) / 36d;
                    tatesun = F2_Koya.c[ic, 5];
                    syurui = F2_Koya.c[ic, 6];
                    torikei = F2_Koya.c[ic, 7] / 1000d;
                    if (Flag.Grid_1 == 910) koku = (F2_Roof.c[ic, 8] / 36d) * 0.91;
                    if (Flag.Grid_1 == 940) koku = (F2_Roof.c[ic, 8] / 36d) * 0.94;
                    if (Flag.Grid_1 == 985) koku = (F2_Roof.c[ic, 8] / 36d) * 0.985;
                    if (Flag.Grid_1 == 1000) koku = (F2_Roof.c[ic, 8] / 36d) * 1;

                    syou = F2_Koya.c[ic, 9] / 100d;

                    torikei = Math.Floor(torikei * 1000 + 0.5) / 1000;
                    koku = Math.Floor(koku * 100 + 0.5) / 100;
                    syou = Math.Floor(syou * 100 + 0.5) / 100;

                    F2_Kaju.c[row, 1] = luukuro.ToString();
                    F2_Kaju.c[row, 2] = rukuro.ToString();
                    F2_Kaju.c[row, 3] = zukuro.ToString();
                    F2_Kaju.c[row, 4] = "3";
                    F2_Kaju.c[row, 5] = tatesun.ToString("0");
                    F2_Kaju.c[row, 6] = syurui.ToString("0");
                    F2_Kaju.c[row, 7] = torikei.ToString("0.#00");
                    F2_Kaju.c[row, 8] = "0";
                    F2_Kaju.c[row, 9] = syou.ToString("0.#0");
                    F2_Kaju.c[row, 10] = (torikei * syou).ToString("0.#0");
                }
            }


            //切妻数量
            for (int ie = 1; ie <= F2_Gable.coun; ie++)
            {
                // Gable rows keep the type code in column 8 and tatesun in column 7, not columns 6
                // and 5. They write source number 4.
                syurui = F2_Gable.c[ie, 8];
                if ((syurui == 1) || (syurui == 3) || (syurui == 5) || (syurui == 7) || (syurui == 9) || (syurui == 11))
                {
                    row++;

                    luukuro = (1008 - F2_Gable.c[ie, 2]) / 36;
                    rukuro = (F2_Gable.c[ie, 1] - 72) / 36d;
                    zukuro = (F2_Gable.c[ie, 3] - 72) / 36d;
                    tatesun = F2_Gable.c[ie, 7];
                    syurui = F2_Gable.c[ie, 8];
                    torikei = F2_Gable.c[ie, 9] / 1000d;

                    // Column 11 feeds both koku, as column 11 / 36 × the grid factor, and syou, as
                    // column 11 / 100.
                    if (Flag.Grid_1 == 910) koku = (F2_Gable.c[ie, 11] / 36d) * 0.91;
                    if (Flag.Grid_1 == 940) koku = (F2_Gable.c[ie, 11] / 36d) * 0.94;
                    if (Flag.Grid_1 == 985) koku = (F2_Gable.c[ie, 11] / 36d) * 0.985;
                    if (Flag.Grid_1 == 1000) koku = (F2_Gable.c[ie, 11] / 36d) * 1;

                    syou = F2_Gable.c[ie, 11] / 100d;

                    torikei = Math.Floor(torikei * 1000 + 0.5) / 1000;
                    koku = Math.Floor(koku * 100 + 0.5) / 100;
                    syou = Math.Floor(syou * 100 + 0.5) / 100;

                    F2_Kaju.c[row, 1] = luukuro.ToString();
                    F2_Kaju.c[row, 2] = rukuro.ToString();
                    F2_Kaju.c[row, 3] = zukuro.ToString();
                    F2_Kaju.c[row, 4] = "4";
                    F2_Kaju.c[row, 5] = tatesun.ToString("0");
                    F2_Kaju.c[row, 6] = syurui.ToString("0");
                    F2_Kaju.c[row, 7] = torikei.ToString("0.#00");
                    F2_Kaju.c[row, 8] = koku.ToString("0.#0");
                    F2_Kaju.c[row, 9] = syou.ToString("0.#0");
                    F2_Kaju.c[row, 10] = (torikei * syou).ToString("0.#0");
                }

                if ((syurui == 2) || (syurui == 4) || (syurui == 6) || (syurui == 8) || (syurui == 10) || (syurui == 12))
                {
                    row++;

                    luukuro = (F2_Gable.c[ie, 1] - 72) / 36;
                    rukuro = (1008 - F2_Gable.c[ie, 2]) / 36d;
                    zukuro = (1008 - F2_Gable.c[ie, 4]) / 36d;
                    tatesun = F2_Gable.c[ie, 7];
                    syurui = F2_Gable.c[ie, 8];
                    torikei = F2_Gable.c[ie, 9] / 1000d;

                    if (Flag.Grid_1 == 910) koku = (F2_Gable.c[ie, 11] / 36d) * 0.91;
                    if (Flag.Grid_1 == 940) koku = (F2_Gable.c[ie, 11] / 36d) * 0.94;
                    if (Flag.Grid_1 == 985) koku = (F2_Gable.c[ie, 11] / 36d) * 0.985;
                    if (Flag.Grid_1 == 1000) koku = (F2_Gable.c[ie, 11] / 36d) * 1;

                    syou = F2_Gable.c[ie, 11] / 100d;

                    torikei = Math.Floor(torikei * 1000 + 0.5) / 1000;
                    koku = Math.Floor(koku * 100 + 0.5) / 100;
                    syou = Math.Floor(syou * 100 + 0.5) / 100;

                    F2_Kaju.c[row, 1] = luukuro.ToString();
                    F2_Kaju.c[row, 2] = rukuro.ToString();
                    F2_Kaju.c[row, 3] = zukuro.ToString();
                    F2_Kaju.c[row, 4] = "4";
                    F2_Kaju.c[row, 5] = tatesun.ToString("0");
                    F2_Kaju.c[row, 6] = syurui.ToString("0");
                    F2_Kaju.c[row, 7] = torikei.ToString("0.#00");
                    F2_Kaju.c[row, 8] = koku.ToString("0.#0");
                    F2_Kaju.c[row, 9] = syou.ToString("0.#0");
                    F2_Kaju.c[row, 10] = (torikei * syou).ToString("0.#0");
                }
            }



            //外周数量
            for (int ig = 1; ig <= F2_Gai.coun; ig++)
            {
                // Outer rows keep the type code in column 8 and write source number 5. koku comes
                // from column 6.
                syurui = F2_Gai.c[ig, 8];
                if ((syurui == 1) || (syurui == 3) || (syurui == 5) || (syurui == 7) || (syurui == 9) || (syurui == 11))
                {
                    row++;

                    luukuro = (1008 - F2_Gai.c[ig, 2]) / 36;
                    rukuro = (F2_Gai.c[ig, 1] - 72) / 36d;
                    zukuro = (F2_Gai.c[ig, 3] - 72) / 36d;

                    if (Flag.Grid_1 == 910) koku = (F2_Gai.c[ig, 6] / 36d) * 0.91;
                    if (Flag.Grid_1 == 940) koku = (F2_Gai.c[ig, 6] / 36d) * 0.94;
                    if (Flag.Grid_1 == 985) koku = (F2_Gai.c[ig, 6] / 36d) * 0.985;
                    if (Flag.Grid_1 == 1000) koku = (F2_Gai.c[ig, 6] / 36d) * 1;

                    tatesun = F2_Gai.c[ig, 7];
                    syurui = F2_Gai.c[ig, 8];
                    torikei = F2_Gai.c[ig, 9] / 1000d;

                    // Outer syou is column 11 divided by 1000, then by 36, then scaled by the grid
                    // factor. For example, 72000 with grid 910 gives 72 / 36 × 0.91 = 1.82.
                    if (Flag.Grid_1 == 910) syou = (F2_Gai.c[ig, 11] / 1000d) / 36d * 0.91;
                    if (Flag.Grid_1 == 940) syou = (F2_Gai.c[ig, 11] / 1000d) / 36d * 0.94;
                    if (Flag.Grid_1 == 985) syou = (F2_Gai.c[ig, 11] / 1000d) / 36d * 0.985;
                    if (Flag.Grid_1 == 1000) syou = (F2_Gai.c[ig, 11] / 1000d) / 36d * 1;

                    torikei = Math.Floor(torikei * 1000 + 0.5) / 1000;
                    koku = Math.Floor(koku * 100 + 0.5) / 100;
                    syou = Math.Floor(syou * 100 + 0.5) / 100;

                    F2_Kaju.c[row, 1] = luukuro.ToString();
                    F2_Kaju.c[row, 2] = rukuro.ToString();
                    F2_Kaju.c[row, 3] = zukuro.ToString();
                    F2_Kaju.c[row, 4] = "5";
                    F2_Kaju.c[row, 5] = tatesun.ToString("0");
                    F2_Kaju.c[row, 6] = syurui.ToString("0");
                    F2_Kaju.c[row, 7] = torikei.ToString("0.#00");
                    F2_Kaju.c[row, 8] = koku.ToString("0.#0");
                    F2_Kaju.c[row, 9] = syou.ToString("0.#0");
                    F2_Kaju.c[row, 10] = (torikei * syou).ToString("0.#0");
                }

                // The even outer branch uses the even coordinate conversion with the same column
                // sources as the odd outer branch.
                if ((syurui == 2) || (syurui == 4) || (syurui == 6) || (syurui == 8) || (syurui == 10) || (syurui == 12))
                {
                    row++;

                    luukuro = (F2_Gai.c[ig, 1] - 72) / 36;
                    rukuro = (1008 - F2_Gai.c[ig, 2]) / 36d;
                    zukuro = (1008 - F2_Gai.c[ig, 4]) / 36d;

                    if (Flag.Grid_1 == 910) koku = (F2_Gai.c[ig, 6] / 36d) * 0.91;
                    if (Flag.Grid_1 == 940) koku = (F2_Gai.c[ig, 6] / 36d) * 0.94;
                    if (Flag.Grid_1 == 985) koku = (F2_Gai.c[ig, 6] / 36d) * 0.985;
                    if (Flag.Grid_1 == 1000) koku = (F2_Gai.c[ig, 6] / 36d) * 1;

                    tatesun = F2_Gai.c[ig, 7];                  
                    syurui = F2_Gai.c[ig, 8];
                    torikei = F2_Gai.c[ig, 9] / 1000d;

                    if (Flag.Grid_1 == 910) syou = (F2_Gai.c[ig, 11] / 1000d) / 36d * 0.91;
                    if (Flag.Grid_1 == 940) syou = (F2_Gai.c[ig, 11] / 1000d) / 36d * 0.94;
                    if (Flag.Grid_1 == 985) syou = (F2_Gai.c[ig, 11] / 1000d) / 36d * 0.985;
                    if (Flag.Grid_1 == 1000) syou = (F2_Gai.c[ig, 11] / 1000d) / 36d * 1;

                    torikei = Math.Floor(torikei * 1000 + 0.5) / 1000;
                    koku = Math.Floor(koku * 100 + 0.5) / 100;
                    syou = Math.Floor(syou * 100 + 0.5) / 100;

                    F2_Kaju.c[row, 1] = luukuro.ToString();
                    F2_Kaju.c[row, 2] = rukuro.ToString();
                    F2_Kaju.c[row, 3] = zukuro.ToString();
                    F2_Kaju.c[row, 4] = "5";
                    F2_Kaju.c[row, 5] = tatesun.ToString("0");
                    F2_Kaju.c[row, 6] = syurui.ToString("0");
                    F2_Kaju.c[row, 7] = torikei.ToString("0.#00");
                    F2_Kaju.c[row, 8] = koku.ToString("0.#0");
                    F2_Kaju.c[row, 9] = syou.ToString("0.#0");
                    F2_Kaju.c[row, 10] = (torikei * syou).ToString("0.#0");
                }
            }


            //内周数量
            for (int ih = 1; ih <= F2_Nai.coun; ih++)
            {
                // Inner rows use the same column layout and formulas as outer rows, but write
                // source number 6.
                syurui = F2_Nai.c[ih, 8];
                if ((syurui == 1) || (syurui == 3) || (syurui == 5) || (syurui == 7) || (syurui == 9) || (syurui == 11))
                {
                    row++;

                    luukuro = (1008 - F2_Nai.c[ih, 2]) / 36;
                    rukuro = (F2_Nai.c[ih, 1] - 72) / 36d;
                    zukuro = (F2_Nai.c[ih, 3] - 72) / 36d;
                    if (Flag.Grid_1 == 910) koku = (F2_Nai.c[ih, 6] / 36d) * 0.91;
                    if (Flag.Grid_1 == 940) koku = (F2_Nai.c[ih, 6] / 36d) * 0.94;
                    if (Flag.Grid_1 == 985) koku = (F2_Nai.c[ih, 6] / 36d) * 0.985;
                    if (Flag.Grid_1 == 1000) koku = (F2_Nai.c[ih, 6] / 36d) * 1;
                    tatesun = F2_Nai.c[ih, 7];
                    syurui = F2_Nai.c[ih, 8];
                    torikei = F2_Nai.c[ih, 9] / 1000d;

                    if (Flag.Grid_1 == 910) syou = (F2_Nai.c[ih, 11] / 1000d) / 36d * 0.91;
                    if (Flag.Grid_1 == 940) syou = (F2_Nai.c[ih, 11] / 1000d) / 36d * 0.94;
                    if (Flag.Grid_1 == 985) syou = (F2_Nai.c[ih, 11] / 1000d) / 36d * 0.985;
                    if (Flag.Grid_1 == 1000) syou = (F2_Nai.c[ih, 11] / 1000d) / 36d * 1;

                    torikei = Math.Floor(torikei * 1000 + 0.5) / 1000;
                    koku = Math.Floor(koku * 100 + 0.5) / 100;
                    syou = Math.Floor(syou * 100 + 0.5) / 100;

                    F2_Kaju.c[row, 1] = luukuro.ToString();
                    F2_Kaju.c[row, 2] = rukuro.ToString();
                    F2_Kaju.c[row, 3] = zukuro.ToString();
                    F2_Kaju.c[row, 4] = "6";
                    F2_Kaju.c[row, 5] = tatesun.ToString("0");
                    F2_Kaju.c[row, 6] = syurui.ToString("0");
                    F2_Kaju.c[row, 7] = torikei.ToString("0.#00");
                    F2_Kaju.c[row, 8] = koku.ToString("0.#0");
                    F2_Kaju.c[row, 9] = syou.ToString("0.#0");
                    F2_Kaju.c[row, 10] = (torikei * syou).ToString("0.#0");
                }

                // The even inner branch uses the even coordinate conversion, like the other even
                // branches.
                if ((syurui == 2) || (syurui == 4) || (syurui == 6) || (syurui == 8) || (syurui == 10) || (syurui == 12))
                {
                    row++;

                    luukuro = (F2_Nai.c[ih, 1] - 72) / 36;
                    rukuro = (1008 - F2_Nai.c[ih, 2]) / 36d;
                    zukuro = (1008 - F2_Nai.c[ih, 4]) / 36d;
                    if (Flag.Grid_1 == 910) koku = (F2_Nai.c[ih, 6] / 36d) * 0.91;
                    if (Flag.Grid_1 == 940) koku = (F2_Nai.c[ih, 6] / 36d) * 0.94;
                    if (Flag.Grid_1 == 985) koku = (F2_Nai.c[ih, 6] / 36d) * 0.985;
                    if (Flag.Grid_1 == 1000) koku = (F2_Nai.c[ih, 6] / 36d) * 1;
                    tatesun = F2_Nai.c[ih, 7];
                    syurui = F2_Nai.c[ih, 8];
                    torikei = F2_Nai.c[ih, 9] / 1000d;

                    if (Flag.Grid_1 == 910) syou = (F2_Nai.c[ih, 11] / 1000d) / 36d * 0.91;
                    if (Flag.Grid_1 == 940) syou = (F2_Nai.c[ih, 11] / 1000d) / 36d * 0.94;
                    if (Flag.Grid_1 == 985) syou = (F2_Nai.c[ih, 11] / 1000d) / 36d * 0.985;
                    if (Flag.Grid_1 == 1000) syou = (F2_Nai.c[ih, 11] / 1000d) / 36d * 1;

                    torikei = Math.Floor(torikei * 1000 + 0.5) / 1000;
                    koku = Math.Floor(koku * 100 + 0.5) / 100;
                    syou = Math.Floor(syou * 100 + 0.5) / 100;

                    F2_Kaju.c[row, 1] = luukuro.ToString();
                    F2_Kaju.c[row, 2] = rukuro.ToString();
                    F2_Kaju.c[row, 3] = zukuro.ToString();
                    F2_Kaju.c[row, 4] = "6";
                    F2_Kaju.c[row, 5] = tatesun.ToString("0");
                    F2_Kaju.c[row, 6] = syurui.ToString("0");
                    F2_Kaju.c[row, 7] = torikei.ToString("0.#00");
                    F2_Kaju.c[row, 8] = koku.ToString("0.#0");
                    F2_Kaju.c[row, 9] = syou.ToString("0.#0");
                    F2_Kaju.c[row, 10] = (torikei * syou).ToString("0.#0");
                }
            }


            // coun counts the rows among 1 to 400 whose column 5 is above 0. The loops below treat
            // rows 1 to coun as the filled rows.
            F2_Kaju.coun = 0;
            for (int j = 1; j <= 400; j++)
            {
                if (double.Parse(F2_Kaju.c[j, 5]) > 0)
                    F2_Kaju.coun++;
            }


            // An exchange sort orders rows 1 to coun by column 5, ascending. It is not stable, so
            // rows with equal values may end up in any order. The next pass fixes their order.
            for (int d = 1; d <= F2_Kaju.coun - 1; d++)
            {
                for (int e = d + 1; e <= F2_Kaju.coun; e++)
                {
                    if (int.Parse(F2_Kaju.c[d, 5]) > int.Parse(F2_Kaju.c[e, 5]))
                    {
                        for (int k = 1; k <= 11; k++)
                        {
                            // All 11 columns are swapped through the form's str array, which is
                            // used only as a temporary buffer here.
                            str[k] = F2_Kaju.c[d, k];
                            F2_Kaju.c[d, k] = F2_Kaju.c[e, k];
                            F2_Kaju.c[e, k] = str[k];
                        }
                    }
                }
            }

            // After the first sort, rows with equal column 5 sit next to each other. Swapping only
            // pairs with equal column 5 therefore orders each group by source number without
            // disturbing the column-5 order.
            for (int d = 1; d <= F2_Kaju.coun - 1; d++)
            {
                for (int e = d + 1; e <= F2_Kaju.coun; e++)
                {
                    if (int.Parse(F2_Kaju.c[d, 4]) > int.Parse(F2_Kaju.c[e, 4]))
                    { 
                        if (int.Parse(F2_Kaju.c[d, 5]) == int.Parse(F2_Kaju.c[e, 5]))
                        {
                            for (int k = 1; k <= 11; k++)
                            {
                                str[k] = F2_Kaju.c[d, k];
                                F2_Kaju.c[d, k] = F2_Kaju.c[e, k];
                                F2_Kaju.c[e, k] = str[k];
                            }
                        }
                    }
                }
            }



            // Column 11 starts as a copy of column 10 so that the pass below can accumulate
            // subtotals.
            for (int x = 1; x <= F2_Kaju.coun; x++)
                F2_Kaju.c[x, 11] = F2_Kaju.c[x, 10];

            double s = 0, t = 0, u = 0;


            // Adjacent rows with the same column 5 carry a running sum downward, and each earlier
            // row is zeroed. For three rows of group 5 with column 10 values 1.20, 0.50 and 0.30,
            // column 11 becomes 0, 0 and 2.00. Only the last row of each group keeps the total.
            for (int x = 1; x <= F2_Kaju.coun - 1; x++)
            {
                int y = x + 1;
                if (int.Parse(F2_Kaju.c[x, 5]) == int.Parse(F2_Kaju.c[y, 5]))
                {
                    t = double.Parse(F2_Kaju.c[x, 11]);
                    // Each addend is rounded to two decimals before adding, so the total is the
                    // sum of rounded values.
                    t = Math.Floor(t * 100 + 0.5) / 100;
                    u = double.Parse(F2_Kaju.c[y, 11]);
                    u = Math.Floor(u * 100 + 0.5) / 100;
                    s = t + u;
                    F2_Kaju.c[y, 11] = s.ToString("0.#0");
                    // The earlier row is set to "0" after its value has moved down, so each group
                    // total appears exactly once.
                    F2_Kaju.c[x, 11] = "0";
                }


            }

        }
                
    }
}
