/*
 * Fills the string table F1_Kaju.c with one row per qualifying entry of F2_Jokai, F1_Roof,
 * F1_Noki, F1_Koya, F1_Gable, F1_Gai and F1_Nai, then FB_RoofN or FB_Roof as Flag.Kisokeishiki
 * selects, then FB_Tachi, appending in that order through one shared cursor. Each row holds three
 * grid positions (columns 1–3), a type code (4), a key (5), an odd/even code (6), a rate (7), one
 * or two quantities (8, 9) and a product (10), all as strings. Rows with a positive key are then
 * counted into F1_Kaju.coun and sorted by key, then by type code. Column 11 is built last as a
 * running sum that leaves each key group's total on the group's last row.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
    /// <summary> 
    /// Form6_Check_ch の概要の説明です。
    /// </summary>
    public partial class Form6_Check_ch : System.Windows.Forms.Form
    {
	/// <summary>
	/// Reads Flag.Grid_1, Flag.Kisokeishiki, Tani_Kaju.c and F1.Ippan without changing them, and
	/// rewrites rows 1–400 of F1_Kaju.c plus F1_Kaju.coun. F1.Ippan entries 12, 14, 26 and 87 are
	/// parsed with double.Parse whenever an F1_Roof or F1_Noki row reaches the steps that use them.
	/// A non-numeric entry then throws FormatException and leaves F1_Kaju.c partly rebuilt.
	/// </summary>
	public void KajuFutan_1F()
        {
            // Several of these locals are reused with different meanings per section. mai_mu is a
            // per-row multiplier for F2_Jokai, a fixed 30 in the slope term, and a grid-converted
            // quantity for F1_Gai, F1_Nai and FB_Tachi.
            double zwari = 0, zwari_mu = 0, zwari_ue = 0, yane_kizai_h = 0, ita_mu = 0;
            // yane starts at 0 and is assigned only when the parsed F1.Ippan[26] height is at
            // least 100. Every assignment reads that same entry, so a height below 100 leaves yane
            // at 0 for the whole call and adds nothing to tani.
            double ita_ue = 0, mai_mu = 0, mai_ue = 0, yane = 0, mai_tol = 0, mai_1 = 0, tani = 0;
            // Tatefudan and warisita are used only by the final running-sum pass. wari is shared:
            // FB_RoofN rows use it for their column-10 value, and the running-sum pass uses it
            // again after it is reset.
            double Tatefudan = 0, wari = 0, warisita = 0, nokizai_mai = 0;
            int count, kaisu_num = 0, roofbuka = 0;
	     // l is the one row cursor for every section. It starts at 0 and each emitted row
	     // pre-increments it, so rows fill F1_Kaju.c from row 1 without gaps, in the order the
	     // sections run.
	     int i=0, j=0, k=0,l=0;

            // Every cell of rows 1–400, columns 1–11, is reset to "0". Cells a section does not
            // write (for example 7–9 on F2_Jokai rows) therefore parse as zero later, and rows
            // left over from an earlier call are not counted again.
            for (i = 1; i <= 400; i++)
            {
                for (j = 1; j <= 11; j++)
                {
                    F1_Kaju.c[i, j] = "0";

                }
            }

            ///// 柱
            count = F2_Jokai.coun;
            // Source tables are read from row 1 to their coun, matching the 1-based rows of
            // F1_Kaju.c.
            for (i = 1; i <= count; i++)
            {
                kaisu_num = F2_Jokai.c[i,  8];
                // Codes 1, 3, …, 11 take the first branch and 2, 4, …, 12 take the mirrored second
                // branch. Any other code, including 0 or a value above 12, emits no row. Both
                // tests read the same cell, and the reassignment inside the first branch rereads
                // it, so at most one branch runs per source row.
                if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                {
                    l++;
                    // For odd codes the position index comes from column 2, measured down from
                    // 1008. The two offsets come from columns 1 and 3, measured up from 72, all in
                    // steps of 36. The cells assign to int without a cast, so the index uses
                    // integer division: (1008 − 910) / 36 gives 2, not 2.72. The offsets divide by
                    // 36.0 and keep fractions, e.g. (126 − 72) / 36.0 = 1.5.
                    zwari = (1008 - F2_Jokai.c[i,  2]) / 36;
                    zwari_mu = (F2_Jokai.c[i,  1] - 72) / 36.0;
                    zwari_ue = (F2_Jokai.c[i,  3] - 72) / 36.0;
                    // Column 6 is used here as a multiplier. Column 7 becomes the key in column 5,
                    // which drives the later counting, sorting and summing.
                    mai_mu = F2_Jokai.c[i,  6];
                    roofbuka = F2_Jokai.c[i,  7];
                    kaisu_num = F2_Jokai.c[i,  8];
                    // Column 9 times column 6 is integer-valued, so Floor(product + 5) is just
                    // product + 5. Dividing by 100000 scales the result: 250 × 400 = 100000 gives
                    // 1.00005, which the two-decimal pattern writes as 1.00.
                    mai_1 = F2_Jokai.c[i,  9] * mai_mu;
                    mai_1 = Math.Floor(mai_1 + 5) / 100000d;
                        // These rows fill only columns 1–6 and 10; columns 7–9 keep the cleared
                        // "0". Type code 100 is the largest code written anywhere in this method,
                        // so after the type sort these rows come last within their key group.
                        F1_Kaju.c[l,1] = zwari.ToString();
                        F1_Kaju.c[l,2] = zwari_mu.ToString();
                        F1_Kaju.c[l,3] = zwari_ue.ToString();
                        F1_Kaju.c[l,4] = "100";
                        F1_Kaju.c[l,5] = roofbuka.ToString("0");
                        F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                        F1_Kaju.c[l,10] = mai_1.ToString("0.#0");
                }
                // Even codes mirror the odd branch. The index comes from column 1, measured up
                // from 72, and the offsets come from columns 2 and 4, measured down from 1008, so
                // column 4 takes the place of column 3. Example: column 1 = 216 gives index (216 −
                // 72) / 36 = 4, and column 2 = 936 gives offset (1008 − 936) / 36.0 = 2.0.
                if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                {
                    l++;
                    zwari = (F2_Jokai.c[i,  1] - 72) / 36;
                    zwari_mu = (1008 - F2_Jokai.c[i,  2]) / 36.0;
                    zwari_ue = (1008 - F2_Jokai.c[i,  4]) / 36.0;
                    mai_mu = F2_Jokai.c[i,  6];
                    roofbuka = F2_Jokai.c[i,  7];
                    kaisu_num = F2_Jokai.c[i,  8];
                    mai_1 = F2_Jokai.c[i,  9] * mai_mu;
                    mai_1 = Math.Floor(mai_1 + 5) / 100000d;
                        F1_Kaju.c[l,1] = zwari.ToString();
                        F1_Kaju.c[l,2] = zwari_mu.ToString();
                        F1_Kaju.c[l,3] = zwari_ue.ToString();
                       F1_Kaju.c[l,4] = "100";
                        F1_Kaju.c[l,5] = roofbuka.ToString("0");
                        F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                        F1_Kaju.c[l,10] = mai_1.ToString("0.#0");
                }
            }
            ///// 屋根
            count = F1_Roof.coun;
            // F1_Roof rows are walked once and split by the code in column 7 into two blocks.
            // Codes up to 2 go through the block below and codes 3 to 5 through the block further
            // down. The guards do not overlap, so each source row emits at most one row.
            for (i = 1; i <= count; i++)
            {
                // Any code of 2 or less enters here, including 0 or negative values, since only an
                // upper bound is tested.
                if (F1_Roof.c[i,  7] <= 2)
                {
                    kaisu_num = F1_Roof.c[i,  6];
                    if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                    {
                        l++;
                        // Same geometry as the F2_Jokai odd branch: integer index from column 2
                        // and fractional offsets from columns 1 and 3.
                        zwari = (1008 - F1_Roof.c[i,  2]) / 36;
                        zwari_mu = (F1_Roof.c[i,  1] - 72) / 36.0;
                        zwari_ue = (F1_Roof.c[i,  3] - 72) / 36.0;
                        // In F1_Roof the key sits in column 5 and the odd/even code in column 6,
                        // one column to the left of where F2_Jokai keeps them.
                        roofbuka = F1_Roof.c[i,  5];
                        kaisu_num = F1_Roof.c[i,  6];
                        // The guard admits codes of 2 or less, so of these five lookups only the
                        // first two can match here. The rate is the table value per 1000, e.g. 650
                        // gives 0.65.
                        if (F1_Roof.c[i,  7] == 1) tani = Tani_Kaju.c[1] / 1000.0;
                        if (F1_Roof.c[i,  7] == 2) tani = Tani_Kaju.c[2] / 1000.0;
                        if (F1_Roof.c[i,  7] == 3) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                        if (F1_Roof.c[i,  7] == 4) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;
                        if (F1_Roof.c[i,  7] == 5) tani = (Tani_Kaju.c[5] + 1300.0) / 1000.0;

                        // mai_mu is set to a fixed 30 that feeds only the slope term below; the
                        // table's own columns are not read into it here.
                        mai_mu = 30;
                        yane_kizai_h = double.Parse(F1.Ippan[26]);  // 母屋せい
                        ita_ue = double.Parse(F1.Ippan[12]);		// タル木勾配
                        ita_mu = double.Parse(F1.Ippan[14]);		// 母屋勾配

                        // Each slope at or above 60 is replaced by 0 before use. The factor takes
                        // cos of 1.5 × slope degrees, which reaches 0 at a slope of 60 (90°) and
                        // goes negative beyond it, where the square root would give 0 or NaN. A
                        // slope of 0 gives cos 0 = 1 and a factor of 1.
                        if (ita_ue >= 60)
                        {
                            ita_ue = 0;
                        }

                        if (ita_mu >= 60)
                        {
                            ita_mu = 0;
                        }

                        // The larger of the two remaining slopes drives the factor; on a tie both
                        // tests pick the same number. Example: slopes 20 and 15 use 20, so 1.5 ×
                        // 20 = 30°, cos 30° ≈ 0.866, and its square root ≈ 0.9306.
                        if (ita_ue >= ita_mu)
                        {
                            mai_ue = Math.Sqrt(Math.Cos(1.5 * ita_ue * 3.14159265358979323846 / 180));
                        }
                        if (ita_ue < ita_mu)
                        {
                            mai_ue = Math.Sqrt(Math.Cos(1.5 * ita_mu * 3.14159265358979323846 / 180));
                        }
                        // Formatting with "0.00" and parsing back rounds the factor to two
                        // decimals, e.g. 0.9306 becomes 0.93. ToString and Parse both use the
                        // current culture, so the round trip reads back the same number.
                        mai_ue = double.Parse(mai_ue.ToString("0.00"));

                        // Example: height 120 and factor 0.93 give 0.7 × 120 × 30 × 0.93 / 1000 =
                        // 2.3436. That amount is added to the table rate before tani is rounded to
                        // three decimals.
                        if (yane_kizai_h >= 100.0)
                        {
                            yane = 0.7*yane_kizai_h*mai_mu*mai_ue/1000;
                        }

                        tani += yane;

                        // Column 8 counts 36-unit steps and is converted to a length by
                        // Flag.Grid_1 / 1000. Only 910, 940, 985 and 1000 are matched, compared
                        // exactly as doubles. Example: 72 at grid 910 gives 72 / 36 × 0.91 = 1.82.
                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 1.0;
                        }
                        // F1_Roof's column 9 is scaled by 10000, unlike the /100 used by F1_Koya,
                        // F1_Gable and FB_Roof, e.g. 12345 gives 1.2345.
                        mai_tol = F1_Roof.c[i,  9] / 10000.0;

                        // Floor(x × 10ⁿ + 0.5) / 10ⁿ rounds halves up for non-negative x: tani to
                        // three decimals, the two quantities to two. Example: 1.2345 × 100 =
                        // 123.45, plus 0.5 = 123.95, floor 123, so 1.23.
                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_1 = Math.Floor(100 * mai_1 + 0.5) / 100;
                        mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                        // Column 4 gets type code 1 for these roof rows. Column 10 is the product
                        // of the already rounded tani and mai_tol: 2.343 × 1.23 = 2.88189, written
                        // as 2.88.
                        F1_Kaju.c[l,1] = zwari.ToString();
                        F1_Kaju.c[l,2] = zwari_mu.ToString();
                        F1_Kaju.c[l,3] = zwari_ue.ToString();
                        F1_Kaju.c[l,4] = "1";
                        F1_Kaju.c[l,5] = roofbuka.ToString("0");
                        F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                        F1_Kaju.c[l,7] = tani.ToString("0.#00");
                        // mai_1 goes through the default ToString, so it shows whatever digits
                        // remain after rounding (1.82, 2, 0.5) rather than a fixed pattern, with
                        // the current culture's decimal separator.
                        F1_Kaju.c[l,8] = mai_1.ToString();
                        F1_Kaju.c[l,9] = mai_tol.ToString("0.#0");
                        F1_Kaju.c[l,10] = (tani * mai_tol).ToString("0.00");
                    }
                    // Same steps as the odd branch above, with the mirrored geometry from columns
                    // 1, 2 and 4. A change to the rate, slope or quantity steps has to be repeated
                    // in all four F1_Roof branches to keep them in step.
                    if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                    {
                        l++;
                        // Integer index from column 1, e.g. (180 − 72) / 36 = 3; the offsets use
                        // columns 2 and 4 counted down from 1008.
                        zwari = (F1_Roof.c[i,  1] - 72) / 36;
                        zwari_mu = (1008 - F1_Roof.c[i,  2]) / 36.0;
                        zwari_ue = (1008 - F1_Roof.c[i,  4]) / 36.0;
                        roofbuka = F1_Roof.c[i,  5];
                        kaisu_num = F1_Roof.c[i,  6];
                        // As in the odd branch, only the lookups for codes 1 and 2 can match under
                        // the block guard.
                        if (F1_Roof.c[i,  7] == 1) tani = Tani_Kaju.c[1] / 1000.0;
                        if (F1_Roof.c[i,  7] == 2) tani = Tani_Kaju.c[2] / 1000.0;
                        if (F1_Roof.c[i,  7] == 3) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                        if (F1_Roof.c[i,  7] == 4) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;
                        if (F1_Roof.c[i,  7] == 5) tani = (Tani_Kaju.c[5] + 1300.0) / 1000.0;

                        // The slope inputs are parsed again for every row. All rows therefore use
                        // the same F1.Ippan values, and each parse can throw if the entry is not
                        // numeric.
                        mai_mu = 30;
                        yane_kizai_h = double.Parse(F1.Ippan[26]);  // 母屋せい
                        ita_ue = double.Parse(F1.Ippan[12]);		// タル木勾配
                        ita_mu = double.Parse(F1.Ippan[14]);		// 母屋勾配

                        if (ita_ue >= 60)
                        {
                            ita_ue = 0;
                        }

                        if (ita_mu >= 60)
                        {
                            ita_mu = 0;
                        }

                        // If both slopes were reset to 0 above, the first test still fires and the
                        // factor is sqrt(cos 0) = 1.
                        if (ita_ue >= ita_mu)
                        {
                            mai_ue = Math.Sqrt(Math.Cos(1.5 * ita_ue * 3.14159265358979323846 / 180));
                        }
                        if (ita_ue < ita_mu)
                        {
                            mai_ue = Math.Sqrt(Math.Cos(1.5 * ita_mu * 3.14159265358979323846 / 180));
                        }
                        mai_ue = double.Parse(mai_ue.ToString("0.00"));

                        if (yane_kizai_h >= 100.0)
                        {
                            yane = 0.7 * yane_kizai_h * mai_mu * mai_ue / 1000;
                        }

                        tani += yane;

                        // Example at grid 985: column 8 = 108 gives 108 / 36 × 0.985 = 2.955,
                        // which the rounding below turns into 2.96 (295.5 + 0.5 = 296).
                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 1.0;
                        }
                        // Example: column 9 = 5000 gives 0.5 before rounding and stays 0.5 after
                        // it.
                        mai_tol = F1_Roof.c[i,  9] / 10000.0;

                        // Rounding happens before the product is formed, so column 10 multiplies
                        // the rounded rate and quantity, not the raw ones.
                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_1 = Math.Floor(100 * mai_1 + 0.5) / 100;
                        mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                            // Same column layout as the odd-branch rows, so the later sorts treat
                            // both parities alike; only columns 1–3 differ in how they were
                            // derived.
                            F1_Kaju.c[l,1] = zwari.ToString();
                            F1_Kaju.c[l,2] = zwari_mu.ToString();
                            F1_Kaju.c[l,3] = zwari_ue.ToString();
                            F1_Kaju.c[l,4] = "1";
                            F1_Kaju.c[l,5] = roofbuka.ToString("0");
                            F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                            F1_Kaju.c[l,7] = tani.ToString("0.#00");
                            F1_Kaju.c[l,8] = mai_1.ToString();
                            F1_Kaju.c[l,9] = mai_tol.ToString("0.#0");
                            F1_Kaju.c[l,10] = (tani * mai_tol).ToString("0.00");
                    }
                }
				
                // Codes 3 to 5 add 1300 to the table value before dividing by 1000, e.g. 700 gives
                // (700 + 1300) / 1000 = 2.0. These rows write type code 2 in column 4.
                if (F1_Roof.c[i,  7] <= 5 && F1_Roof.c[i,  7] >= 3)
                {
                    kaisu_num = F1_Roof.c[i,  6];
                    if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                    {
                        l++;
                        zwari = (1008 - F1_Roof.c[i,  2]) / 36;
                        zwari_mu = (F1_Roof.c[i,  1] - 72) / 36.0;
                        zwari_ue = (F1_Roof.c[i,  3] - 72) / 36.0;
                        roofbuka = F1_Roof.c[i,  5];
                        kaisu_num = F1_Roof.c[i,  6];
                        // Under this block's guard only the lookups for codes 3, 4 and 5 can
                        // match; the first two lines are carried over from the shared pattern.
                        if (F1_Roof.c[i,  7] == 1) tani = Tani_Kaju.c[1] / 1000.0;
                        if (F1_Roof.c[i,  7] == 2) tani = Tani_Kaju.c[2] / 1000.0;
                        if (F1_Roof.c[i,  7] == 3) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                        if (F1_Roof.c[i,  7] == 4) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;
                        if (F1_Roof.c[i,  7] == 5) tani = (Tani_Kaju.c[5] + 1300.0) / 1000.0;

                        // Only code 5 adds the slope term. Codes 3 and 4 keep the plain table
                        // rate: 700 under code 4 stays 2.0, while under code 5 with a term of
                        // 2.3436 it becomes 4.3436, rounded to 4.344.
                        if (F1_Roof.c[i,  7] == 5)
                        {
                            mai_mu = 30;
                            // These F1.Ippan parses sit inside the code-5 test, so rows with codes
                            // 3 or 4 never parse them.
                            yane_kizai_h = double.Parse(F1.Ippan[26]);  // 母屋せい
                            ita_ue = double.Parse(F1.Ippan[12]);		// タル木勾配
                            ita_mu = double.Parse(F1.Ippan[14]);		// 母屋勾配

                            if (ita_ue >= 60)
                            {
                                ita_ue = 0;
                            }

                            if (ita_mu >= 60)
                            {
                                ita_mu = 0;
                            }

                            // Same largest-slope rule as in the codes-1-and-2 block; a change to
                            // the slope formula must be made in each copy.
                            if (ita_ue >= ita_mu)
                            {
                                mai_ue = Math.Sqrt(Math.Cos(1.5 * ita_ue * 3.14159265358979323846 / 180));
                            }
                            if (ita_ue < ita_mu)
                            {
                                mai_ue = Math.Sqrt(Math.Cos(1.5 * ita_mu * 3.14159265358979323846 / 180));
                            }
                            mai_ue = double.Parse(mai_ue.ToString("0.00"));

                            if (yane_kizai_h >= 100.0)
                            {
                                yane = 0.7 * yane_kizai_h * mai_mu * mai_ue / 1000;
                            }

                            tani += yane;
                        }

                        // The grid conversion runs for all three codes, not only for code 5.
                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 1.0;
                        }
                        // Same /10000 scaling of column 9 as the other F1_Roof block, so both roof
                        // type codes share one quantity scale.
                        mai_tol = F1_Roof.c[i,  9] / 10000.0;

                        // tani is rounded after the optional slope term, so a code-5 rate like
                        // 4.3436 is stored as 4.344 and then multiplied by the rounded quantity.
                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_1 = Math.Floor(100 * mai_1 + 0.5) / 100;
                        mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                            F1_Kaju.c[l,1] = zwari.ToString();
                            F1_Kaju.c[l,2] = zwari_mu.ToString();
                            F1_Kaju.c[l,3] = zwari_ue.ToString();
                            // Type code 2 separates these rows from the code-1 roof rows in the
                            // type sort, even when they share a key.
                            F1_Kaju.c[l,4] = "2";
                            F1_Kaju.c[l,5] = roofbuka.ToString("0");
                            F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                            F1_Kaju.c[l,7] = tani.ToString("0.#00");
                            F1_Kaju.c[l,8] = mai_1.ToString();
                            F1_Kaju.c[l,9] = mai_tol.ToString("0.#0");
                            F1_Kaju.c[l,10] = (tani * mai_tol).ToString("0.00");
                    }
                    // Mirror of the odd branch above for even codes; only the geometry differs.
                    if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                    {
                        l++;
                        // Even geometry again: index from column 1, offsets from columns 2 and 4.
                        zwari = (F1_Roof.c[i,  1] - 72) / 36;
                        zwari_mu = (1008 - F1_Roof.c[i,  2]) / 36.0;
                        zwari_ue = (1008 - F1_Roof.c[i,  4]) / 36.0;
                        roofbuka = F1_Roof.c[i,  5];
                        kaisu_num = F1_Roof.c[i,  6];
                        // Rate lookup as in the odd branch: table value plus 1300, per 1000.
                        if (F1_Roof.c[i,  7] == 1) tani = Tani_Kaju.c[1] / 1000.0;
                        if (F1_Roof.c[i,  7] == 2) tani = Tani_Kaju.c[2] / 1000.0;
                        if (F1_Roof.c[i,  7] == 3) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                        if (F1_Roof.c[i,  7] == 4) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;
                        if (F1_Roof.c[i,  7] == 5) tani = (Tani_Kaju.c[5] + 1300.0) / 1000.0;

                        // As above, only code 5 picks up the slope term.
                        if (F1_Roof.c[i,  7] == 5)
                        {
                            mai_mu = 30;
                            yane_kizai_h = double.Parse(F1.Ippan[26]);  // 母屋せい
                            ita_ue = double.Parse(F1.Ippan[12]);		// タル木勾配
                            ita_mu = double.Parse(F1.Ippan[14]);		// 母屋勾配

                            if (ita_ue >= 60)
                            {
                                ita_ue = 0;
                            }

                            if (ita_mu >= 60)
                            {
                                ita_mu = 0;
                            }

                            if (ita_ue >= ita_mu)
                            {
                                mai_ue = Math.Sqrt(Math.Cos(1.5 * ita_ue * 3.14159265358979323846 / 180));
                            }
                            if (ita_ue < ita_mu)
                            {
                                mai_ue = Math.Sqrt(Math.Cos(1.5 * ita_mu * 3.14159265358979323846 / 180));
                            }
                            mai_ue = double.Parse(mai_ue.ToString("0.00"));

                            if (yane_kizai_h >= 100.0)
                            {
                                yane = 0.7 * yane_kizai_h * mai_mu * mai_ue / 1000;
                            }

                            tani += yane;
                        }

                        // The quantity from column 8 is computed the same way for every code in
                        // this block.
                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_1 = F1_Roof.c[i,  8] / 36.0 * 1.0;
                        }
                        mai_tol = F1_Roof.c[i,  9] / 10000.0;

                        // Same three roundings as in every F1_Roof branch, in the same order.
                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_1 = Math.Floor(100 * mai_1 + 0.5) / 100;
                        mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                            // Written with type code 2, like the odd branch of this block.
                            F1_Kaju.c[l, 1] = zwari.ToString();
                            F1_Kaju.c[l, 2] = zwari_mu.ToString();
                            F1_Kaju.c[l, 3] = zwari_ue.ToString();
                            F1_Kaju.c[l, 4] = "2";
                            F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                            F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                            F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                            F1_Kaju.c[l, 8] = mai_1.ToString();
                            F1_Kaju.c[l, 9] = mai_tol.ToString("0.#0");
                            F1_Kaju.c[l, 10] = (tani * mai_tol).ToString("0.00");
                    }
                }
            }
            /////  納め
            count = F1_Noki.coun;
            // Every F1_Noki row with a valid odd/even code takes one of the two branches; there is
            // no code filter before them.
            for (i = 1; i <= count; i++)
            {
                kaisu_num = F1_Noki.c[i, 6];
                if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                {
                    l++;
                    // Same odd geometry and column layout as F1_Roof: key in column 5, odd/even
                    // code in column 6.
                    zwari = (1008 - F1_Noki.c[i, 2]) / 36;
                    zwari_mu = (F1_Noki.c[i, 1] - 72) / 36.0;
                    zwari_ue = (F1_Noki.c[i, 3] - 72) / 36.0;
                    roofbuka = F1_Noki.c[i, 5];
                    kaisu_num = F1_Noki.c[i, 6];
                    // Only codes 1 and 2 in column 7 select a rate here; the 1300 offset used for
                    // F1_Roof codes 3 to 5 does not appear in this section.
                    if (F1_Noki.c[i, 7] == 1) tani = Tani_Kaju.c[1] / 1000.0;
                    if (F1_Noki.c[i, 7] == 2) tani = Tani_Kaju.c[2] / 1000.0;

                    mai_mu = 30;
                    // Unlike F1_Roof, the slope term is added to every F1_Noki rate, not only for
                    // one code.
                    yane_kizai_h = double.Parse(F1.Ippan[26]);  // 母屋せい
                    ita_ue = double.Parse(F1.Ippan[12]);		// タル木勾配
                    ita_mu = double.Parse(F1.Ippan[14]);		// 母屋勾配

                    if (ita_ue >= 60)
                    {
                        ita_ue = 0;
                    }

                    if (ita_mu >= 60)
                    {
                        ita_mu = 0;
                    }

                    // Example: slopes 65 and 30 become 0 and 30, so 30 drives the factor: 1.5 × 30
                    // = 45°, cos ≈ 0.7071, root ≈ 0.8409, rounded to 0.84.
                    if (ita_ue >= ita_mu)
                    {
                        mai_ue = Math.Sqrt(Math.Cos(1.5 * ita_ue * 3.14159265358979323846 / 180));
                    }
                    if (ita_ue < ita_mu)
                    {
                        mai_ue = Math.Sqrt(Math.Cos(1.5 * ita_mu * 3.14159265358979323846 / 180));
                    }
                    mai_ue = double.Parse(mai_ue.ToString("0.00"));

                    if (yane_kizai_h >= 100.0)
                    {
                        yane = 0.7 * yane_kizai_h * mai_mu * mai_ue / 1000;
                    }

                    tani += yane;

                    // F1.Ippan[87] divided by 1000 gives a per-length value that is the same for
                    // every F1_Noki row, e.g. 450 gives 0.45.
                    nokizai_mai = double.Parse(F1.Ippan[87]) / 1000;


                    // The grid-converted length from column 8 is a factor of the total here, not
                    // written to column 8 itself.
                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_1 = F1_Noki.c[i, 8] / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_1 = F1_Noki.c[i, 8] / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_1 = F1_Noki.c[i, 8] / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_1 = F1_Noki.c[i, 8] / 36.0 * 1.0;
                    }

                    // nokizai_mai is rounded to two decimals before it enters the product, so
                    // 0.4567 would count as 0.46.
                    tani = Math.Floor(1000 * tani + 0.5) / 1000;
                    nokizai_mai = Math.Floor(100 * nokizai_mai + 0.5) / 100;
                    mai_1 = Math.Floor(100 * mai_1 + 0.5) / 100;
                    // Here the total is derived, not read: the rounded per-length value times the
                    // rounded length. Example: 0.45 × 3.64 = 1.638, rounded to 1.64. Column 8 then
                    // shows 0.45 rather than the length, and column 10 is tani × 1.64.
                    mai_tol = nokizai_mai * mai_1;
                    mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                        F1_Kaju.c[l, 1] = zwari.ToString();
                        F1_Kaju.c[l, 2] = zwari_mu.ToString();
                        F1_Kaju.c[l, 3] = zwari_ue.ToString();
                        // Type code 3 marks these rows for the type sort.
                        F1_Kaju.c[l, 4] = "3";
                        F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                        F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                        F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                        F1_Kaju.c[l, 8] = nokizai_mai.ToString("0.#0");
                        F1_Kaju.c[l, 9] = mai_tol.ToString("0.#0");
                        F1_Kaju.c[l, 10] = (tani * mai_tol).ToString("0.00");
                }
                if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                {
                    l++;
                    // Even geometry: integer index from column 1, fractional offsets from columns
                    // 2 and 4.
                    zwari = (F1_Noki.c[i, 1] - 72) / 36;
                    zwari_mu = (1008 - F1_Noki.c[i, 2]) / 36.0;
                    zwari_ue = (1008 - F1_Noki.c[i, 4]) / 36.0;
                    roofbuka = F1_Noki.c[i, 5];
                    kaisu_num = F1_Noki.c[i, 6];
                    // Same two-entry rate lookup as the odd branch.
                    if (F1_Noki.c[i, 7] == 1) tani = Tani_Kaju.c[1] / 1000.0;
                    if (F1_Noki.c[i, 7] == 2) tani = Tani_Kaju.c[2] / 1000.0;

                    mai_mu = 30;
                    // Parsed again per row, so a bad entry fails on the first even-coded F1_Noki
                    // row as well.
                    yane_kizai_h = double.Parse(F1.Ippan[26]);  // 母屋せい
                    ita_ue = double.Parse(F1.Ippan[12]);		// タル木勾配
                    ita_mu = double.Parse(F1.Ippan[14]);		// 母屋勾配

                    if (ita_ue >= 60)
                    {
                        ita_ue = 0;
                    }

                    if (ita_mu >= 60)
                    {
                        ita_mu = 0;
                    }

                    if (ita_ue >= ita_mu)
                    {
                        mai_ue = Math.Sqrt(Math.Cos(1.5 * ita_ue * 3.14159265358979323846 / 180));
                    }
                    if (ita_ue < ita_mu)
                    {
                        mai_ue = Math.Sqrt(Math.Cos(1.5 * ita_mu * 3.14159265358979323846 / 180));
                    }
                    mai_ue = double.Parse(mai_ue.ToString("0.00"));

                    if (yane_kizai_h >= 100.0)
                    {
                        yane = 0.7 * yane_kizai_h * mai_mu * mai_ue / 1000;
                    }

                    tani += yane;

                    // Same per-length value as the odd branch, read from the same entry.
                    nokizai_mai = double.Parse(F1.Ippan[87]) / 1000;


                    // Example at grid 940: column 8 = 36 gives 1 × 0.94 = 0.94.
                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_1 = F1_Noki.c[i, 8] / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_1 = F1_Noki.c[i, 8] / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_1 = F1_Noki.c[i, 8] / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_1 = F1_Noki.c[i, 8] / 36.0 * 1.0;
                    }

                    // Roundings happen before the product, as in the odd branch.
                    tani = Math.Floor(1000 * tani + 0.5) / 1000;
                    nokizai_mai = Math.Floor(100 * nokizai_mai + 0.5) / 100;
                    mai_1 = Math.Floor(100 * mai_1 + 0.5) / 100;
                    // With 0.45 and 0.94 the total is 0.423, rounded to 0.42.
                    mai_tol = nokizai_mai * mai_1;
                    mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                        F1_Kaju.c[l, 1] = zwari.ToString();
                        F1_Kaju.c[l, 2] = zwari_mu.ToString();
                        F1_Kaju.c[l, 3] = zwari_ue.ToString();
                        F1_Kaju.c[l, 4] = "3";
                        F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                        F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                        F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                        F1_Kaju.c[l, 8] = nokizai_mai.ToString("0.#0");
                        F1_Kaju.c[l, 9] = mai_tol.ToString("0.#0");
                        F1_Kaju.c[l, 10] = (tani * mai_tol).ToString("0.00");
                }
            }
            //////

            ////// 降り棟
            count = F1_Koya.coun;
            // F1_Koya rows carry their own rate in column 7 (per 1000) instead of a Tani_Kaju
            // lookup, and no slope term is added.
            for (i = 1; i <= count; i++)
            {
                kaisu_num = F1_Koya.c[i,  6];
                if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                {
                    l++;
                    // Same odd geometry as the other sections, with the key in column 5 and the
                    // odd/even code in column 6.
                    zwari = (1008 - F1_Koya.c[i,  2]) / 36;
                    zwari_mu = (F1_Koya.c[i,  1] - 72) / 36.0;
                    zwari_ue = (F1_Koya.c[i,  3] - 72) / 36.0;
                    roofbuka = F1_Koya.c[i,  5];
                    kaisu_num = F1_Koya.c[i,  6];
                    // Example: 1250 gives 1.25, rounded below to three decimals as 1.25.
                    tani = F1_Koya.c[i,  7] / 1000.0;

                    // The grid-converted length from column 8 is kept in mai_1, but column 8 of
                    // these rows is written as "0" below.
                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_1 = F1_Koya.c[i,  8] / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_1 = F1_Koya.c[i,  8] / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_1 = F1_Koya.c[i,  8] / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_1 = F1_Koya.c[i,  8] / 36.0 * 1.0;
                    }
                    // Column 9 over 100 is the quantity, e.g. 250 gives 2.5, so column 10 is 1.25
                    // × 2.5 = 3.125, written as 3.13.
                    mai_tol = F1_Koya.c[i,  9] / 100.0;

                    // These roundings mirror the other sections, so tani carries three decimals
                    // and the quantity two.
                    tani = Math.Floor(1000 * tani + 0.5) / 1000;
                    mai_1 = Math.Floor(100 * mai_1 + 0.5) / 100;
                    mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                        F1_Kaju.c[l, 1] = zwari.ToString();
                        F1_Kaju.c[l, 2] = zwari_mu.ToString();
                        F1_Kaju.c[l, 3] = zwari_ue.ToString();
                        // Type code 4; column 8 is written as the literal "0".
                        F1_Kaju.c[l, 4] = "4";
                        F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                        F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                        F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                        F1_Kaju.c[l, 8] = "0";
                        F1_Kaju.c[l, 9] = mai_tol.ToString("0.#0");
                        F1_Kaju.c[l, 10] = (tani * mai_tol).ToString("0.00");
                }
                if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                {
                    l++;
                    // Even geometry as in every even branch.
                    zwari = (F1_Koya.c[i,  1] - 72) / 36;
                    zwari_mu = (1008 - F1_Koya.c[i,  2]) / 36.0;
                    zwari_ue = (1008 - F1_Koya.c[i,  4]) / 36.0;
                    roofbuka = F1_Koya.c[i,  5];
                    kaisu_num = F1_Koya.c[i,  6];
                    // Rate per 1000 from the row itself, as in the odd branch.
                    tani = F1_Koya.c[i,  7] / 1000.0;

                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_1 = F1_Koya.c[i,  8] / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_1 = F1_Koya.c[i,  8] / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_1 = F1_Koya.c[i,  8] / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_1 = F1_Koya.c[i,  8] / 36.0 * 1.0;
                    }
                    // Same /100 scaling of column 9 as the odd branch.
                    mai_tol = F1_Koya.c[i,  9] / 100.0;

                    tani = Math.Floor(1000 * tani + 0.5) / 1000;
                    mai_1 = Math.Floor(100 * mai_1 + 0.5) / 100;
                    mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                        F1_Kaju.c[l, 1] = zwari.ToString();
                        F1_Kaju.c[l, 2] = zwari_mu.ToString();
                        F1_Kaju.c[l, 3] = zwari_ue.ToString();
                        F1_Kaju.c[l, 4] = "4";
                        F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                        F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                        F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                        F1_Kaju.c[l, 8] = "0";
                        F1_Kaju.c[l, 9] = mai_tol.ToString("0.#0");
                        F1_Kaju.c[l, 10] = (tani * mai_tol).ToString("0.00");
                }
            }
            //////
            
            /////  妻軒              
            count = F1_Gable.coun;
            for (i = 1; i <= count; i++)
            {
                kaisu_num = F1_Gable.c[i,  8];
                if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                {
                    l++;
                    // F1_Gable uses the same odd geometry but keeps its key in column 7 and its
                    // odd/even code in column 8.
                    zwari = (1008 - F1_Gable.c[i,  2]) / 36;
                    zwari_mu = (F1_Gable.c[i,  1] - 72) / 36.0;
                    zwari_ue = (F1_Gable.c[i,  3] - 72) / 36.0;
                    roofbuka = F1_Gable.c[i,  7];
                    kaisu_num = F1_Gable.c[i,  8];
                    // Rate from the row's own column 9, per 1000, e.g. 800 gives 0.8.
                    tani = F1_Gable.c[i,  9] / 1000.0;

                    // Column 11 feeds both quantities: once through the grid conversion for column
                    // 8, and once divided by 100 for column 9. Example: 180 at grid 1000 gives 5.0
                    // and 1.8.
                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_1 = F1_Gable.c[i,  11] / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_1 = F1_Gable.c[i,  11] / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_1 = F1_Gable.c[i,  11] / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_1 = F1_Gable.c[i,  11] / 36.0 * 1.0;
                    }
                    // The column-9 quantity ignores Flag.Grid_1, so only column 8 changes with the
                    // grid setting.
                    mai_tol = F1_Gable.c[i,  11] / 100.0;

                    // With rate 0.8 and quantity 1.8, column 10 becomes 1.44.
                    tani = Math.Floor(1000 * tani + 0.5) / 1000;
                    mai_1 = Math.Floor(100 * mai_1 + 0.5) / 100;
                    mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                        F1_Kaju.c[l, 1] = zwari.ToString();
                        F1_Kaju.c[l, 2] = zwari_mu.ToString();
                        F1_Kaju.c[l, 3] = zwari_ue.ToString();
                        // Type code 5; unlike F1_Roof rows, column 8 here uses the two-decimal
                        // pattern.
                        F1_Kaju.c[l, 4] = "5";
                        F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                        F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                        F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                        F1_Kaju.c[l, 8] = mai_1.ToString("0.#0");
                        F1_Kaju.c[l, 9] = mai_tol.ToString("0.#0");
                        F1_Kaju.c[l, 10] = (tani * mai_tol).ToString("0.00");
                }
                if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                {
                    l++;
                    // Even geometry from columns 1, 2 and 4.
                    zwari = (F1_Gable.c[i,  1] - 72) / 36;
                    zwari_mu = (1008 - F1_Gable.c[i,  2]) / 36.0;
                    zwari_ue = (1008 - F1_Gable.c[i,  4]) / 36.0;
                    roofbuka = F1_Gable.c[i,  7];
                    kaisu_num = F1_Gable.c[i,  8];
                    // Same per-1000 rate from column 9.
                    tani = F1_Gable.c[i,  9] / 1000.0;

                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_1 = F1_Gable.c[i,  11] / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_1 = F1_Gable.c[i,  11] / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_1 = F1_Gable.c[i,  11] / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_1 = F1_Gable.c[i,  11] / 36.0 * 1.0;
                    }
                    // Same /100 scaling of column 11 as the odd branch.
                    mai_tol = F1_Gable.c[i,  11] / 100.0;

                    tani = Math.Floor(1000 * tani + 0.5) / 1000;
                    mai_1 = Math.Floor(100 * mai_1 + 0.5) / 100;
                    mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                        F1_Kaju.c[l, 1] = zwari.ToString();
                        F1_Kaju.c[l, 2] = zwari_mu.ToString();
                        F1_Kaju.c[l, 3] = zwari_ue.ToString();
                        F1_Kaju.c[l, 4] = "5";
                        F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                        F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                        F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                        F1_Kaju.c[l, 8] = mai_1.ToString("0.#0");
                        F1_Kaju.c[l, 9] = mai_tol.ToString("0.#0");
                        F1_Kaju.c[l, 10] = (tani * mai_tol).ToString("0.00");
                }
            }
            //////

            ///// 外壁
            count = F1_Gai.coun;
            for (i = 1; i <= count; i++)
            {
                kaisu_num = F1_Gai.c[i,  8];
                if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                {
                    l++;
                    // F1_Gai uses the same column layout as F1_Gable: key in column 7, odd/even
                    // code in column 8, rate in column 9.
                    zwari = (1008 - F1_Gai.c[i,  2]) / 36;
                    zwari_mu = (F1_Gai.c[i,  1] - 72) / 36.0;
                    zwari_ue = (F1_Gai.c[i,  3] - 72) / 36.0;

                    // Column 6, in 36-unit steps, goes through the grid conversion into mai_mu for
                    // column 8, e.g. 144 at grid 910 gives 3.64.
                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_mu = F1_Gai.c[i,  6] / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_mu = F1_Gai.c[i,  6] / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_mu = F1_Gai.c[i,  6] / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_mu = F1_Gai.c[i,  6] / 36.0 * 1.0;
                    }

                    roofbuka = F1_Gai.c[i,  7];
                    kaisu_num = F1_Gai.c[i,  8];
                    // Rate per 1000 from the row's column 9.
                    tani = F1_Gai.c[i,  9] / 1000.0;

                    // Column 11 is divided by 1000 first and then converted like a 36-unit count.
                    // Example at grid 910: 72000 gives 72000 / 1000 / 36 × 0.91 = 1.82.
                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_tol = F1_Gai.c[i,  11] / 1000.0 / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_tol = F1_Gai.c[i,  11] / 1000.0 / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_tol = F1_Gai.c[i,  11] / 1000.0 / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_tol = F1_Gai.c[i,  11] / 1000.0 / 36.0 * 1.0;
                    }

                    // Both quantities are rounded to two decimals before column 10 multiplies the
                    // rate by the column-11 quantity, not by mai_mu.
                    tani = Math.Floor(1000 * tani + 0.5) / 1000;
                    mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;
                    mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                        F1_Kaju.c[l, 1] = zwari.ToString();
                        F1_Kaju.c[l, 2] = zwari_mu.ToString();
                        F1_Kaju.c[l, 3] = zwari_ue.ToString();
                        // Type code 6.
                        F1_Kaju.c[l, 4] = "6";
                        F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                        F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                        F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                        F1_Kaju.c[l, 8] = mai_mu.ToString("0.#0");
                        F1_Kaju.c[l, 9] = mai_tol.ToString("0.#0");
                        F1_Kaju.c[l, 10] = (tani * mai_tol).ToString("0.00");
                }
                if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                {
                    l++;
                    // Even geometry; everything else matches the odd F1_Gai branch.
                    zwari = (F1_Gai.c[i,  1] - 72) / 36;
                    zwari_mu = (1008 - F1_Gai.c[i,  2]) / 36.0;
                    zwari_ue = (1008 - F1_Gai.c[i,  4]) / 36.0;
                    // The 1000 case multiplies by the integer 1, which gives the same double as
                    // 1.0.
                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_mu = F1_Gai.c[i,  6] / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_mu = F1_Gai.c[i,  6] / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_mu = F1_Gai.c[i,  6] / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_mu = F1_Gai.c[i,  6] / 36.0 * 1;
                    }

                    roofbuka = F1_Gai.c[i,  7];
                    kaisu_num = F1_Gai.c[i,  8];
                    // Same per-1000 rate as the odd branch.
                    tani = F1_Gai.c[i,  9] / 1000.0;
                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_tol = F1_Gai.c[i,  11] / 1000.0 / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_tol = F1_Gai.c[i,  11] / 1000.0 / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_tol = F1_Gai.c[i,  11] / 1000.0 / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_tol = F1_Gai.c[i,  11] / 1000.0 / 36.0 * 1.0;
                    }

                    // Same rounding order as the odd F1_Gai branch.
                    tani = Math.Floor(1000 * tani + 0.5) / 1000;
                    mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;
                    mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                        F1_Kaju.c[l, 1] = zwari.ToString();
                        F1_Kaju.c[l, 2] = zwari_mu.ToString();
                        F1_Kaju.c[l, 3] = zwari_ue.ToString();
                        F1_Kaju.c[l, 4] = "6";
                        F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                        F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                        F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                        F1_Kaju.c[l, 8] = mai_mu.ToString("0.#0");
                        F1_Kaju.c[l, 9] = mai_tol.ToString("0.#0");
                        F1_Kaju.c[l, 10] = (tani * mai_tol).ToString("0.00");
                }
            }
            /////

            ///// 内壁
            count = F1_Nai.coun;
            for (i = 1; i <= count; i++)
            {
                kaisu_num = F1_Nai.c[i,  8];
                if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                {
                    l++;
                    // F1_Nai follows F1_Gai step for step, with the same column layout and type
                    // code 7 instead of 6.
                    zwari = (1008 - F1_Nai.c[i,  2]) / 36;
                    zwari_mu = (F1_Nai.c[i,  1] - 72) / 36.0;
                    zwari_ue = (F1_Nai.c[i,  3] - 72) / 36.0;

                    // Example at grid 1000: column 6 = 90 gives 2.5.
                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_mu = F1_Nai.c[i,  6] / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_mu = F1_Nai.c[i,  6] / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_mu = F1_Nai.c[i,  6] / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_mu = F1_Nai.c[i,  6] / 36.0 * 1.0;
                    }

                    roofbuka = F1_Nai.c[i,  7];
                    kaisu_num = F1_Nai.c[i,  8];
                    // Rate per 1000 from column 9, e.g. 1500 gives 1.5.
                    tani = F1_Nai.c[i,  9] / 1000.0;

                    // Example at grid 1000: column 11 = 90000 gives 2.5, so column 10 becomes 1.5
                    // × 2.5 = 3.75.
                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_tol = F1_Nai.c[i,  11] / 1000.0 / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_tol = F1_Nai.c[i,  11] / 1000.0 / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_tol = F1_Nai.c[i,  11] / 1000.0 / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_tol = F1_Nai.c[i,  11] / 1000.0 / 36.0 * 1.0;
                    }

                    // Rounded before use in column 10, as in the other wall section.
                    tani = Math.Floor(1000 * tani + 0.5) / 1000;
                    mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;
                    mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                        F1_Kaju.c[l, 1] = zwari.ToString();
                        F1_Kaju.c[l, 2] = zwari_mu.ToString();
                        F1_Kaju.c[l, 3] = zwari_ue.ToString();
                        // Type code 7 places these rows after F1_Gai rows with the same key.
                        F1_Kaju.c[l, 4] = "7";
                        F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                        F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                        F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                        F1_Kaju.c[l, 8] = mai_mu.ToString("0.#0");
                        F1_Kaju.c[l, 9] = mai_tol.ToString("0.#0");
                        F1_Kaju.c[l, 10] = (tani * mai_tol).ToString("0.00");
                }
                if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                {
                    l++;
                    // Even geometry from columns 1, 2 and 4.
                    zwari = (F1_Nai.c[i,  1] - 72) / 36;
                    zwari_mu = (1008 - F1_Nai.c[i,  2]) / 36.0;
                    zwari_ue = (1008 - F1_Nai.c[i,  4]) / 36.0;

                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_mu = F1_Nai.c[i,  6] / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_mu = F1_Nai.c[i,  6] / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_mu = F1_Nai.c[i,  6] / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_mu = F1_Nai.c[i,  6] / 36.0 * 1.0;
                    }
                    roofbuka = F1_Nai.c[i,  7];
                    kaisu_num = F1_Nai.c[i,  8];
                    // Same per-1000 rate as the odd branch.
                    tani = F1_Nai.c[i,  9] / 1000.0;

                    if (Flag.Grid_1 == 910.0)
                    {
                        mai_tol = F1_Nai.c[i,  11] / 1000.0 / 36.0 * 0.91;
                    }
                    if (Flag.Grid_1 == 940.0)
                    {
                        mai_tol = F1_Nai.c[i,  11] / 1000.0 / 36.0 * 0.94;
                    }
                    if (Flag.Grid_1 == 985.0)
                    {
                        mai_tol = F1_Nai.c[i,  11] / 1000.0 / 36.0 * 0.985;
                    }
                    if (Flag.Grid_1 == 1000.0)
                    {
                        mai_tol = F1_Nai.c[i,  11] / 1000.0 / 36.0 * 1.0;
                    }

                    // Same rounding as the odd F1_Nai branch.
                    tani = Math.Floor(1000 * tani + 0.5) / 1000;
                    mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;
                    mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                        F1_Kaju.c[l, 1] = zwari.ToString();
                        F1_Kaju.c[l, 2] = zwari_mu.ToString();
                        F1_Kaju.c[l, 3] = zwari_ue.ToString();
                        F1_Kaju.c[l, 4] = "7";
                        F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                        F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                        F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                        F1_Kaju.c[l, 8] = mai_mu.ToString("0.#0");
                        F1_Kaju.c[l, 9] = mai_tol.ToString("0.#0");
                        F1_Kaju.c[l, 10] = (tani * mai_tol).ToString("0.00");
                }
            }
            /////

            /////  屋根 

            if (Flag.Kisokeishiki == 2)
            {
                // Only one of FB_RoofN and FB_Roof is read, chosen by Flag.Kisokeishiki being 2 or
                // 1; any other value adds rows from neither.
                count = FB_RoofN.coun;
                for (i = 1; i <= count; i++)
                {
                    // FB_RoofN keeps its filter code in column 9, its odd/even code in column 8,
                    // its key in column 7 and its rate selector in column 5.
                    if (FB_RoofN.c[i, 9] <= 2)
                    {
                        kaisu_num = FB_RoofN.c[i, 8];
                        if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                        {
                            l++;
                            // Same odd geometry as the F1 sections: integer index from column 2,
                            // offsets from columns 1 and 3.
                            zwari = (1008 - FB_RoofN.c[i, 2]) / 36;
                            zwari_mu = (FB_RoofN.c[i, 1] - 72) / 36.0;
                            zwari_ue = (FB_RoofN.c[i, 3] - 72) / 36.0;
                            roofbuka = FB_RoofN.c[i, 7];
                            kaisu_num = FB_RoofN.c[i, 8];
                            // Selector 1 uses Tani_Kaju.c[3] and selector 2 uses Tani_Kaju.c[4],
                            // each plus 1300 and per 1000, e.g. 200 gives 1.5.
                            if (FB_RoofN.c[i, 5] == 1.0) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                            if (FB_RoofN.c[i, 5] == 2.0) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;

                            // Only tani is rounded here, since no grid conversion or quantity is
                            // computed.
                            tani = Math.Floor(1000 * tani + 0.5) / 1000;

                            // Column 11 over 100 goes straight into column 10 as wari, without
                            // multiplying by tani, and columns 8 and 9 stay "0". Example: 345
                            // gives 3.45.
                            wari = FB_RoofN.c[i, 11] / 100.0;

                                F1_Kaju.c[l, 1] = zwari.ToString();
                                F1_Kaju.c[l, 2] = zwari_mu.ToString();
                                F1_Kaju.c[l, 3] = zwari_ue.ToString();
                                // Type code 8; the later sum pass adds this column-10 value like
                                // any other.
                                F1_Kaju.c[l, 4] = "8";
                                F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                                F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                                F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                                F1_Kaju.c[l, 10] = wari.ToString("0.00");
                        }

                        if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                        {
                            l++;
                            // Even geometry: index from column 1, offsets from columns 2 and 4.
                            zwari = (FB_RoofN.c[i, 1] - 72) / 36;
                            zwari_mu = (1008 - FB_RoofN.c[i, 2]) / 36.0;
                            zwari_ue = (1008 - FB_RoofN.c[i, 4]) / 36.0;
                            roofbuka = FB_RoofN.c[i, 7];
                            kaisu_num = FB_RoofN.c[i, 8];
                            // Same two-entry rate lookup as the odd branch.
                            if (FB_RoofN.c[i, 5] == 1.0) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                            if (FB_RoofN.c[i, 5] == 2.0) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;

                            tani = Math.Floor(1000 * tani + 0.5) / 1000;

                            // As in the odd branch, column 10 receives the scaled column 11
                            // directly, formatted with two decimals.
                            wari = FB_RoofN.c[i, 11] / 100.0;

                                F1_Kaju.c[l, 1] = zwari.ToString();
                                F1_Kaju.c[l, 2] = zwari_mu.ToString();
                                F1_Kaju.c[l, 3] = zwari_ue.ToString();
                                F1_Kaju.c[l, 4] = "8";
                                F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                                F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                                F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                                F1_Kaju.c[l, 10] = wari.ToString("0.00");

                        }
                    }
                }
            }

            // FB_Roof rows are split by the code in column 7 into four blocks (up to 2, then 3, 4
            // and 5) writing type codes 8, 9, 10 and 11. Codes above 5 emit nothing.
            if (Flag.Kisokeishiki == 1)
            {

                count = FB_Roof.coun;
                for (i = 1; i <= count; i++)
                {
                    if (FB_Roof.c[i, 7] <= 2)
                    {
                        kaisu_num = FB_Roof.c[i, 6];
                        if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                        {
                            l++;
                            // Same odd geometry; FB_Roof keeps its key in column 5 and its
                            // odd/even code in column 6.
                            zwari = (1008 - FB_Roof.c[i, 2]) / 36;
                            zwari_mu = (FB_Roof.c[i, 1] - 72) / 36.0;
                            zwari_ue = (FB_Roof.c[i, 3] - 72) / 36.0;
                            roofbuka = FB_Roof.c[i, 5];
                            kaisu_num = FB_Roof.c[i, 6];
                            // The rate maps code 1 to Tani_Kaju.c[3], 2 to [4], 3 to [8] and 5 to
                            // [6], each plus 1300, and code 4 to [7] plus 3900, all per 1000.
                            // Example: 600 under code 4 gives (600 + 3900) / 1000 = 4.5. Under
                            // this block's guard only the first two can match.
                            if (FB_Roof.c[i, 7] == 1.0) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 2.0) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 3.0) tani = (Tani_Kaju.c[8] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 4.0) tani = (Tani_Kaju.c[7] + 3900.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 5.0) tani = (Tani_Kaju.c[6] + 1300.0) / 1000.0;

                            // Column 9 over 100 is the quantity, e.g. 250 gives 2.5; column 8 is
                            // left at "0".
                            mai_tol = FB_Roof.c[i, 9] / 100.0;

                            // Rounded before the product: rate 1.5 with quantity 2.5 gives 3.75 in
                            // column 10.
                            tani = Math.Floor(1000 * tani + 0.5) / 1000;
                            mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                                F1_Kaju.c[l,1] = zwari.ToString();
                                F1_Kaju.c[l,2] = zwari_mu.ToString();
                                F1_Kaju.c[l,3] = zwari_ue.ToString();
                                // Type code 8 is shared with FB_RoofN rows; only one of the two
                                // tables is read per call, so all code-8 rows come from one
                                // source.
                                F1_Kaju.c[l,4] = "8";
                                F1_Kaju.c[l,5] = roofbuka.ToString("0");
                                F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                                F1_Kaju.c[l,7] = tani.ToString("0.#00");
                                F1_Kaju.c[l,9] = mai_tol.ToString("0.#0");
                                F1_Kaju.c[l,10] = (tani * mai_tol).ToString("0.00");
                        }

                        if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                        {
                            l++;
                            // Even geometry from columns 1, 2 and 4.
                            zwari = (FB_Roof.c[i, 1] - 72) / 36;
                            zwari_mu = (1008 - FB_Roof.c[i, 2]) / 36.0;
                            zwari_ue = (1008 - FB_Roof.c[i, 4]) / 36.0;
                            roofbuka = FB_Roof.c[i, 5];
                            kaisu_num = FB_Roof.c[i, 6];
                            // Same five-entry rate table as the odd branch.
                            if (FB_Roof.c[i, 7] == 1.0) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 2.0) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 3.0) tani = (Tani_Kaju.c[8] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 4.0) tani = (Tani_Kaju.c[7] + 3900.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 5.0) tani = (Tani_Kaju.c[6] + 1300.0) / 1000.0;

                            mai_tol = FB_Roof.c[i, 9] / 100.0;

                            tani = Math.Floor(1000 * tani + 0.5) / 1000;
                            mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                                F1_Kaju.c[l, 1] = zwari.ToString();
                                F1_Kaju.c[l, 2] = zwari_mu.ToString();
                                F1_Kaju.c[l, 3] = zwari_ue.ToString();
                                F1_Kaju.c[l, 4] = "8";
                                F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                                F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                                F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                                F1_Kaju.c[l, 9] = mai_tol.ToString("0.#0");
                                F1_Kaju.c[l, 10] = (tani * mai_tol).ToString("0.00");

                        }
                    }
                    // Code 3 takes its own block so it can write type code 9; its rate uses
                    // Tani_Kaju.c[8] plus 1300.
                    if (FB_Roof.c[i, 7] == 3.0)
                    {
                        kaisu_num = FB_Roof.c[i, 6];
                        if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                        {
                            l++;
                            // Same odd geometry as the code-1-and-2 block.
                            zwari = (1008 - FB_Roof.c[i, 2]) / 36;
                            zwari_mu = (FB_Roof.c[i, 1] - 72) / 36.0;
                            zwari_ue = (FB_Roof.c[i, 3] - 72) / 36.0;
                            roofbuka = FB_Roof.c[i, 5];
                            kaisu_num = FB_Roof.c[i, 6];
                            if (FB_Roof.c[i, 7] == 1.0) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 2.0) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;
                            // Example: 500 gives (500 + 1300) / 1000 = 1.8.
                            if (FB_Roof.c[i, 7] == 3.0) tani = (Tani_Kaju.c[8] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 4.0) tani = (Tani_Kaju.c[7] + 3900.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 5.0) tani = (Tani_Kaju.c[6] + 1300.0) / 1000.0;

                            mai_tol = FB_Roof.c[i, 9] / 100.0;

                            tani = Math.Floor(1000 * tani + 0.5) / 1000;
                            mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                                F1_Kaju.c[l,1] = zwari.ToString();
                                F1_Kaju.c[l,2] = zwari_mu.ToString();
                                F1_Kaju.c[l,3] = zwari_ue.ToString();
                                F1_Kaju.c[l,4] = "9";
                                F1_Kaju.c[l,5] = roofbuka.ToString("0");
                                F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                                F1_Kaju.c[l,7] = tani.ToString("0.#00");
                                F1_Kaju.c[l,9] = mai_tol.ToString("0.#0");
                                F1_Kaju.c[l,10] = (tani * mai_tol).ToString("0.00");
                        }

                        if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                        {
                            l++;
                            // Even geometry for code-3 rows.
                            zwari = (FB_Roof.c[i, 1] - 72) / 36;
                            zwari_mu = (1008 - FB_Roof.c[i, 2]) / 36.0;
                            zwari_ue = (1008 - FB_Roof.c[i, 4]) / 36.0;
                            roofbuka = FB_Roof.c[i, 5];
                            kaisu_num = FB_Roof.c[i, 6];
                            if (FB_Roof.c[i, 7] == 1.0) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 2.0) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 3.0) tani = (Tani_Kaju.c[8] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 4.0) tani = (Tani_Kaju.c[7] + 3900.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 5.0) tani = (Tani_Kaju.c[6] + 1300.0) / 1000.0;

                            mai_tol = FB_Roof.c[i, 9] / 100.0;

                            tani = Math.Floor(1000 * tani + 0.5) / 1000;
                            mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                                F1_Kaju.c[l,1] = zwari.ToString();
                                F1_Kaju.c[l,2] = zwari_mu.ToString();
                                F1_Kaju.c[l,3] = zwari_ue.ToString();
                                F1_Kaju.c[l,4] = "9";
                                F1_Kaju.c[l,5] = roofbuka.ToString("0");
                                F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                                F1_Kaju.c[l,7] = tani.ToString("0.#00");
                                F1_Kaju.c[l,9] = mai_tol.ToString("0.#0");
                                F1_Kaju.c[l,10] = (tani * mai_tol).ToString("0.00");
                        }
                    }



                    // Code 4 writes type code 10 and is the only code with the 3900 offset, e.g.
                    // 100 in Tani_Kaju.c[7] gives 4.0.
                    if (FB_Roof.c[i, 7] == 4.0)
                    {
                        kaisu_num = FB_Roof.c[i, 6];
                        if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                        {
                            l++;
                            // Same odd geometry as the other FB_Roof blocks.
                            zwari = (1008 - FB_Roof.c[i, 2]) / 36;
                            zwari_mu = (FB_Roof.c[i, 1] - 72) / 36.0;
                            zwari_ue = (FB_Roof.c[i, 3] - 72) / 36.0;
                            roofbuka = FB_Roof.c[i, 5];
                            kaisu_num = FB_Roof.c[i, 6];
                            if (FB_Roof.c[i, 7] == 1.0) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 2.0) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 3.0) tani = (Tani_Kaju.c[8] + 1300.0) / 1000.0;
                            // The only lookup that matches in this block.
                            if (FB_Roof.c[i, 7] == 4.0) tani = (Tani_Kaju.c[7] + 3900.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 5.0) tani = (Tani_Kaju.c[6] + 1300.0) / 1000.0;

                            mai_tol = FB_Roof.c[i, 9] / 100.0;

                            tani = Math.Floor(1000 * tani + 0.5) / 1000;
                            mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                                F1_Kaju.c[l,1] = zwari.ToString();
                                F1_Kaju.c[l,2] = zwari_mu.ToString();
                                F1_Kaju.c[l,3] = zwari_ue.ToString();
                                F1_Kaju.c[l,4] = "10";
                                F1_Kaju.c[l,5] = roofbuka.ToString("0");
                                F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                                F1_Kaju.c[l,7] = tani.ToString("0.#00");
                                F1_Kaju.c[l,9] = mai_tol.ToString("0.#0");
                                F1_Kaju.c[l,10] = (tani * mai_tol).ToString("0.00");
                        }

                        if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                        {
                            l++;
                            // Even geometry for code-4 rows.
                            zwari = (FB_Roof.c[i, 1] - 72) / 36;
                            zwari_mu = (1008 - FB_Roof.c[i, 2]) / 36.0;
                            zwari_ue = (1008 - FB_Roof.c[i, 4]) / 36.0;
                            roofbuka = FB_Roof.c[i, 5];
                            kaisu_num = FB_Roof.c[i, 6];
                            if (FB_Roof.c[i, 7] == 1.0) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 2.0) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 3.0) tani = (Tani_Kaju.c[8] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 4.0) tani = (Tani_Kaju.c[7] + 3900.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 5.0) tani = (Tani_Kaju.c[6] + 1300.0) / 1000.0;

                            mai_tol = FB_Roof.c[i, 9] / 100.0;

                            tani = Math.Floor(1000 * tani + 0.5) / 1000;
                            mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;
 
                                F1_Kaju.c[l, 1] = zwari.ToString();
                                F1_Kaju.c[l, 2] = zwari_mu.ToString();
                                F1_Kaju.c[l, 3] = zwari_ue.ToString();
                                F1_Kaju.c[l, 4] = "10";
                                F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                                F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                                F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                                F1_Kaju.c[l, 9] = mai_tol.ToString("0.#0");
                                F1_Kaju.c[l, 10] = (tani * mai_tol).ToString("0.00");
                        }
                    }




                    // Code 5 writes type code 11, using Tani_Kaju.c[6] plus 1300.
                    if (FB_Roof.c[i, 7] == 5.0)
                    {
                        kaisu_num = FB_Roof.c[i, 6];
                        if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                        {
                            l++;
                            // Same odd geometry as the other FB_Roof blocks.
                            zwari = (1008 - FB_Roof.c[i, 2]) / 36;
                            zwari_mu = (FB_Roof.c[i, 1] - 72) / 36.0;
                            zwari_ue = (FB_Roof.c[i, 3] - 72) / 36.0;
                            roofbuka = FB_Roof.c[i, 5];
                            kaisu_num = FB_Roof.c[i, 6];
                            if (FB_Roof.c[i, 7] == 1.0) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 2.0) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 3.0) tani = (Tani_Kaju.c[8] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 4.0) tani = (Tani_Kaju.c[7] + 3900.0) / 1000.0;
                            // Example: 1000 gives 2.3; with a column-9 value of 120 (1.2), column
                            // 10 is 2.76.
                            if (FB_Roof.c[i, 7] == 5.0) tani = (Tani_Kaju.c[6] + 1300.0) / 1000.0;

                            mai_tol = FB_Roof.c[i, 9] / 100.0;

                            tani = Math.Floor(1000 * tani + 0.5) / 1000;
                            mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                                F1_Kaju.c[l,1] = zwari.ToString();
                                F1_Kaju.c[l,2] = zwari_mu.ToString();
                                F1_Kaju.c[l,3] = zwari_ue.ToString();
                                F1_Kaju.c[l,4] = "11";
                                F1_Kaju.c[l,5] = roofbuka.ToString("0");
                                F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                                F1_Kaju.c[l,7] = tani.ToString("0.#00");
                                F1_Kaju.c[l,9] = mai_tol.ToString("0.#0");
                                F1_Kaju.c[l,10] = (tani * mai_tol).ToString("0.00");
                        }

                        if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                        {
                            l++;
                            // Even geometry for code-5 rows.
                            zwari = (FB_Roof.c[i, 1] - 72) / 36;
                            zwari_mu = (1008 - FB_Roof.c[i, 2]) / 36.0;
                            zwari_ue = (1008 - FB_Roof.c[i, 4]) / 36.0;
                            roofbuka = FB_Roof.c[i, 5];
                            kaisu_num = FB_Roof.c[i, 6];
                            if (FB_Roof.c[i, 7] == 1.0) tani = (Tani_Kaju.c[3] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 2.0) tani = (Tani_Kaju.c[4] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 3.0) tani = (Tani_Kaju.c[8] + 1300.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 4.0) tani = (Tani_Kaju.c[7] + 3900.0) / 1000.0;
                            if (FB_Roof.c[i, 7] == 5.0) tani = (Tani_Kaju.c[6] + 1300.0) / 1000.0;

                            mai_tol = FB_Roof.c[i, 9] / 100.0;

                            tani = Math.Floor(1000 * tani + 0.5) / 1000;
                            mai_tol = Math.Floor(100 * mai_tol + 0.5) / 100;

                                F1_Kaju.c[l,1] = zwari.ToString();
                                F1_Kaju.c[l,2] = zwari_mu.ToString();
                                F1_Kaju.c[l,3] = zwari_ue.ToString();
                                F1_Kaju.c[l,4] = "11";
                                F1_Kaju.c[l,5] = roofbuka.ToString("0");
                                F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                                F1_Kaju.c[l,7] = tani.ToString("0.#00");
                                F1_Kaju.c[l,9] = mai_tol.ToString("0.#0");
                                F1_Kaju.c[l,10] = (tani * mai_tol).ToString("0.00");
                        }
                    }


                }
            }

            // FB_Tachi is read whatever Flag.Kisokeishiki holds. Column 5 codes 1 to 5 each have
            // their own block writing type codes 12 to 16; other codes emit nothing.
            count = FB_Tachi.coun;
            for (i = 1; i <= count; i++)
            {
                if (FB_Tachi.c[i, 5] == 1.0)
                {
                    kaisu_num = FB_Tachi.c[i, 8];
                    if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                    {
                        l++;
                        // Odd geometry as elsewhere; FB_Tachi keeps its key in column 7 and its
                        // odd/even code in column 8.
                        zwari = (1008 - FB_Tachi.c[i, 2]) / 36;
                        zwari_mu = (FB_Tachi.c[i, 1] - 72) / 36.0;
                        zwari_ue = (FB_Tachi.c[i, 3] - 72) / 36.0;
                        roofbuka = FB_Tachi.c[i, 7];
                        kaisu_num = FB_Tachi.c[i, 8];
                        // The rate here is Tani_Kaju.c[12 + code] divided by 100, not 1000, e.g.
                        // 150 gives 1.5. Only the lookup for this block's own code can match.
                        if (FB_Tachi.c[i, 5] == 1.0) tani = Tani_Kaju.c[13] / 100.0;
                        if (FB_Tachi.c[i, 5] == 2.0) tani = Tani_Kaju.c[14] / 100.0;
                        if (FB_Tachi.c[i, 5] == 3.0) tani = Tani_Kaju.c[15] / 100.0;
                        if (FB_Tachi.c[i, 5] == 4.0) tani = Tani_Kaju.c[16] / 100.0;
                        if (FB_Tachi.c[i, 5] == 5.0) tani = Tani_Kaju.c[17] / 100.0;

                        // Only one quantity is computed, from column 6 through the grid
                        // conversion. Column 10 is rate × that quantity, and column 9 stays "0".
                        // Example at grid 1000: 180 gives 5.0, and with rate 1.5 column 10 is
                        // 7.50.
                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 1.0;
                        }

                        // tani gets three decimals and mai_mu two, as in the other sections.
                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;

                            F1_Kaju.c[l,1] = zwari.ToString();
                            F1_Kaju.c[l,2] = zwari_mu.ToString();
                            F1_Kaju.c[l,3] = zwari_ue.ToString();
                            F1_Kaju.c[l,4] = "12";
                            F1_Kaju.c[l,5] = roofbuka.ToString("0");
                            F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                            F1_Kaju.c[l,7] = tani.ToString("0.#00");
                            // Column 8 uses the default ToString, unlike the two-decimal pattern
                            // in the F1_Gai and F1_Nai rows.
                            F1_Kaju.c[l,8] = mai_mu.ToString();
                            F1_Kaju.c[l,10] = (tani * mai_mu).ToString("0.00");
                    }
                    if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                    {
                        l++;
                        // Even geometry from columns 1, 2 and 4.
                        zwari = (FB_Tachi.c[i, 1] - 72) / 36;
                        zwari_mu = (1008 - FB_Tachi.c[i, 2]) / 36.0;
                        zwari_ue = (1008 - FB_Tachi.c[i, 4]) / 36.0;
                        roofbuka = FB_Tachi.c[i, 7];
                        kaisu_num = FB_Tachi.c[i, 8];
                        // Same per-100 lookup as the odd branch.
                        if (FB_Tachi.c[i, 5] == 1.0) tani = Tani_Kaju.c[13] / 100.0;
                        if (FB_Tachi.c[i, 5] == 2.0) tani = Tani_Kaju.c[14] / 100.0;
                        if (FB_Tachi.c[i, 5] == 3.0) tani = Tani_Kaju.c[15] / 100.0;
                        if (FB_Tachi.c[i, 5] == 4.0) tani = Tani_Kaju.c[16] / 100.0;
                        if (FB_Tachi.c[i, 5] == 5.0) tani = Tani_Kaju.c[17] / 100.0;

                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 1.0;
                        }

                        // Same roundings as the odd branch before column 10 is formed.
                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;

                            F1_Kaju.c[l, 1] = zwari.ToString();
                            F1_Kaju.c[l, 2] = zwari_mu.ToString();
                            F1_Kaju.c[l, 3] = zwari_ue.ToString();
                            F1_Kaju.c[l, 4] = "12";
                            F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                            F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                            F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                            F1_Kaju.c[l, 8] = mai_mu.ToString();
                            F1_Kaju.c[l, 10] = (tani * mai_mu).ToString("0.00");
                    }
                }

                // Code 2 block: type code 13, rate from Tani_Kaju.c[14] per 100.
                if (FB_Tachi.c[i, 5] == 2.0)
                {
                    kaisu_num = FB_Tachi.c[i, 8];
                    if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                    {
                        l++;
                        // Same odd geometry as the code-1 block.
                        zwari = (1008 - FB_Tachi.c[i, 2]) / 36;
                        zwari_mu = (FB_Tachi.c[i, 1] - 72) / 36.0;
                        zwari_ue = (FB_Tachi.c[i, 3] - 72) / 36.0;
                        roofbuka = FB_Tachi.c[i, 7];
                        kaisu_num = FB_Tachi.c[i, 8];
                        if (FB_Tachi.c[i, 5] == 1.0) tani = Tani_Kaju.c[13] / 100.0;
                        // The only lookup that can match here, e.g. 80 gives 0.8.
                        if (FB_Tachi.c[i, 5] == 2.0) tani = Tani_Kaju.c[14] / 100.0;
                        if (FB_Tachi.c[i, 5] == 3.0) tani = Tani_Kaju.c[15] / 100.0;
                        if (FB_Tachi.c[i, 5] == 4.0) tani = Tani_Kaju.c[16] / 100.0;
                        if (FB_Tachi.c[i, 5] == 5.0) tani = Tani_Kaju.c[17] / 100.0;

                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 1.0;
                        }

                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;

                            F1_Kaju.c[l, 1] = zwari.ToString();
                            F1_Kaju.c[l, 2] = zwari_mu.ToString();
                            F1_Kaju.c[l, 3] = zwari_ue.ToString();
                            F1_Kaju.c[l, 4] = "13";
                            F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                            F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                            F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                            F1_Kaju.c[l, 8] = mai_mu.ToString();
                            F1_Kaju.c[l, 10] = (tani * mai_mu).ToString("0.00");
                    }
                    if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                    {
                        l++;
                        // Even geometry for code-2 rows.
                        zwari = (FB_Tachi.c[i, 1] - 72) / 36;
                        zwari_mu = (1008 - FB_Tachi.c[i, 2]) / 36.0;
                        zwari_ue = (1008 - FB_Tachi.c[i, 4]) / 36.0;
                        roofbuka = FB_Tachi.c[i, 7];
                        kaisu_num = FB_Tachi.c[i, 8];
                        if (FB_Tachi.c[i, 5] == 1.0) tani = Tani_Kaju.c[13] / 100.0;
                        // Same per-100 lookup as the odd branch of this block.
                        if (FB_Tachi.c[i, 5] == 2.0) tani = Tani_Kaju.c[14] / 100.0;
                        if (FB_Tachi.c[i, 5] == 3.0) tani = Tani_Kaju.c[15] / 100.0;
                        if (FB_Tachi.c[i, 5] == 4.0) tani = Tani_Kaju.c[16] / 100.0;
                        if (FB_Tachi.c[i, 5] == 5.0) tani = Tani_Kaju.c[17] / 100.0;

                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 1.0;
                        }

                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;

                            F1_Kaju.c[l, 1] = zwari.ToString();
                            F1_Kaju.c[l, 2] = zwari_mu.ToString();
                            F1_Kaju.c[l, 3] = zwari_ue.ToString();
                            F1_Kaju.c[l, 4] = "13";
                            F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                            F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                            F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                            F1_Kaju.c[l, 8] = mai_mu.ToString();
                            F1_Kaju.c[l, 10] = (tani * mai_mu).ToString("0.00");
                    }
                }



                // Code 3 block: type code 14, rate from Tani_Kaju.c[15] per 100.
                if (FB_Tachi.c[i, 5] == 3.0)
                {
                    kaisu_num = FB_Tachi.c[i, 8];
                    if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                    {
                        l++;
                        // Same odd geometry as the other FB_Tachi blocks.
                        zwari = (1008 - FB_Tachi.c[i, 2]) / 36;
                        zwari_mu = (FB_Tachi.c[i, 1] - 72) / 36.0;
                        zwari_ue = (FB_Tachi.c[i, 3] - 72) / 36.0;
                        roofbuka = FB_Tachi.c[i, 7];
                        kaisu_num = FB_Tachi.c[i, 8];
                        if (FB_Tachi.c[i, 5] == 1.0) tani = Tani_Kaju.c[13] / 100.0;
                        if (FB_Tachi.c[i, 5] == 2.0) tani = Tani_Kaju.c[14] / 100.0;
                        // The only matching lookup in this block.
                        if (FB_Tachi.c[i, 5] == 3.0) tani = Tani_Kaju.c[15] / 100.0;
                        if (FB_Tachi.c[i, 5] == 4.0) tani = Tani_Kaju.c[16] / 100.0;
                        if (FB_Tachi.c[i, 5] == 5.0) tani = Tani_Kaju.c[17] / 100.0;

                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 1.0;
                        }

                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;

                            F1_Kaju.c[l,1] = zwari.ToString();
                            F1_Kaju.c[l,2] = zwari_mu.ToString();
                            F1_Kaju.c[l,3] = zwari_ue.ToString();
                            F1_Kaju.c[l,4] = "14";
                            F1_Kaju.c[l,5] = roofbuka.ToString("0");
                            F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                            F1_Kaju.c[l,7] = tani.ToString("0.#00");
                            F1_Kaju.c[l,8] = mai_mu.ToString();
                            F1_Kaju.c[l,10] = (tani * mai_mu).ToString("0.00");
                    }
                    if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                    {
                        l++;
                        // Even geometry for code-3 rows.
                        zwari = (FB_Tachi.c[i, 1] - 72) / 36;
                        zwari_mu = (1008 - FB_Tachi.c[i, 2]) / 36.0;
                        zwari_ue = (1008 - FB_Tachi.c[i, 4]) / 36.0;
                        roofbuka = FB_Tachi.c[i, 7];
                        kaisu_num = FB_Tachi.c[i, 8];
                        if (FB_Tachi.c[i, 5] == 1.0) tani = Tani_Kaju.c[13] / 100.0;
                        if (FB_Tachi.c[i, 5] == 2.0) tani = Tani_Kaju.c[14] / 100.0;
                        if (FB_Tachi.c[i, 5] == 3.0) tani = Tani_Kaju.c[15] / 100.0;
                        if (FB_Tachi.c[i, 5] == 4.0) tani = Tani_Kaju.c[16] / 100.0;
                        if (FB_Tachi.c[i, 5] == 5.0) tani = Tani_Kaju.c[17] / 100.0;

                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 1.0;
                        }

                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;

                            F1_Kaju.c[l, 1] = zwari.ToString();
                            F1_Kaju.c[l, 2] = zwari_mu.ToString();
                            F1_Kaju.c[l, 3] = zwari_ue.ToString();
                            F1_Kaju.c[l, 4] = "14";
                            F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                            F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                            F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                            F1_Kaju.c[l, 8] = mai_mu.ToString();
                            F1_Kaju.c[l, 10] = (tani * mai_mu).ToString("0.00");
                    }
                }

                // Code 4 block: type code 15, rate from Tani_Kaju.c[16] per 100.
                if (FB_Tachi.c[i, 5] == 4.0)
                {
                    kaisu_num = FB_Tachi.c[i, 8];
                    if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                    {
                        l++;
                        // Same odd geometry as the other FB_Tachi blocks.
                        zwari = (1008 - FB_Tachi.c[i, 2]) / 36;
                        zwari_mu = (FB_Tachi.c[i, 1] - 72) / 36.0;
                        zwari_ue = (FB_Tachi.c[i, 3] - 72) / 36.0;
                        roofbuka = FB_Tachi.c[i, 7];
                        kaisu_num = FB_Tachi.c[i, 8];
                        if (FB_Tachi.c[i, 5] == 1.0) tani = Tani_Kaju.c[13] / 100.0;
                        if (FB_Tachi.c[i, 5] == 2.0) tani = Tani_Kaju.c[14] / 100.0;
                        if (FB_Tachi.c[i, 5] == 3.0) tani = Tani_Kaju.c[15] / 100.0;
                        // The only matching lookup in this block.
                        if (FB_Tachi.c[i, 5] == 4.0) tani = Tani_Kaju.c[16] / 100.0;
                        if (FB_Tachi.c[i, 5] == 5.0) tani = Tani_Kaju.c[17] / 100.0;

                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 1.0;
                        }

                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;

                            F1_Kaju.c[l,1] = zwari.ToString();
                            F1_Kaju.c[l,2] = zwari_mu.ToString();
                            F1_Kaju.c[l,3] = zwari_ue.ToString();
                            F1_Kaju.c[l,4] = "15";
                            F1_Kaju.c[l,5] = roofbuka.ToString("0");
                            F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                            F1_Kaju.c[l,7] = tani.ToString("0.#00");
                            F1_Kaju.c[l,8] = mai_mu.ToString();
                            F1_Kaju.c[l,10] = (tani * mai_mu).ToString("0.00");
                    }
                    if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                    {
                        l++;
                        // Even geometry for code-4 rows.
                        zwari = (FB_Tachi.c[i, 1] - 72) / 36;
                        zwari_mu = (1008 - FB_Tachi.c[i, 2]) / 36.0;
                        zwari_ue = (1008 - FB_Tachi.c[i, 4]) / 36.0;
                        roofbuka = FB_Tachi.c[i, 7];
                        kaisu_num = FB_Tachi.c[i, 8];
                        if (FB_Tachi.c[i, 5] == 1.0) tani = Tani_Kaju.c[13] / 100.0;
                        if (FB_Tachi.c[i, 5] == 2.0) tani = Tani_Kaju.c[14] / 100.0;
                        if (FB_Tachi.c[i, 5] == 3.0) tani = Tani_Kaju.c[15] / 100.0;
                        if (FB_Tachi.c[i, 5] == 4.0) tani = Tani_Kaju.c[16] / 100.0;
                        if (FB_Tachi.c[i, 5] == 5.0) tani = Tani_Kaju.c[17] / 100.0;

                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 1.0;
                        }

                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;

                            F1_Kaju.c[l,1] = zwari.ToString();
                            F1_Kaju.c[l,2] = zwari_mu.ToString();
                            F1_Kaju.c[l,3] = zwari_ue.ToString();
                            F1_Kaju.c[l,4] = "15";
                            F1_Kaju.c[l,5] = roofbuka.ToString("0");
                            F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                            F1_Kaju.c[l,7] = tani.ToString("0.#00");
                            F1_Kaju.c[l,8] = mai_mu.ToString();
                            F1_Kaju.c[l,10] = (tani * mai_mu).ToString("0.00");
                    }
                }

                // Code 5 block: type code 16, the highest after the F2_Jokai code 100, with the
                // rate from Tani_Kaju.c[17] per 100.
                if (FB_Tachi.c[i, 5] == 5.0)
                {
                    kaisu_num = FB_Tachi.c[i, 8];
                    if (kaisu_num == 1 || kaisu_num == 3 || kaisu_num == 5 || kaisu_num == 7 || kaisu_num == 9 || kaisu_num == 11)
                    {
                        l++;
                        // Same odd geometry as the other FB_Tachi blocks.
                        zwari = (1008 - FB_Tachi.c[i, 2]) / 36;
                        zwari_mu = (FB_Tachi.c[i, 1] - 72) / 36.0;
                        zwari_ue = (FB_Tachi.c[i, 3] - 72) / 36.0;
                        roofbuka = FB_Tachi.c[i, 7];
                        kaisu_num = FB_Tachi.c[i, 8];
                        if (FB_Tachi.c[i, 5] == 1.0) tani = Tani_Kaju.c[13] / 100.0;
                        if (FB_Tachi.c[i, 5] == 2.0) tani = Tani_Kaju.c[14] / 100.0;
                        if (FB_Tachi.c[i, 5] == 3.0) tani = Tani_Kaju.c[15] / 100.0;
                        if (FB_Tachi.c[i, 5] == 4.0) tani = Tani_Kaju.c[16] / 100.0;
                        // The only matching lookup in this block.
                        if (FB_Tachi.c[i, 5] == 5.0) tani = Tani_Kaju.c[17] / 100.0;

                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 1.0;
                        }

                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;

                            F1_Kaju.c[l,1] = zwari.ToString();
                            F1_Kaju.c[l,2] = zwari_mu.ToString();
                            F1_Kaju.c[l,3] = zwari_ue.ToString();
                            F1_Kaju.c[l,4] = "16";
                            F1_Kaju.c[l,5] = roofbuka.ToString("0");
                            F1_Kaju.c[l,6] = kaisu_num.ToString("0");
                            F1_Kaju.c[l,7] = tani.ToString("0.#00");
                            F1_Kaju.c[l,8] = mai_mu.ToString();
                            F1_Kaju.c[l,10] = (tani * mai_mu).ToString("0.00");
                    }
                    if (kaisu_num == 2 || kaisu_num == 4 || kaisu_num == 6 || kaisu_num == 8 || kaisu_num == 10 || kaisu_num == 12)
                    {
                        l++;
                        // Even geometry for code-5 rows.
                        zwari = (FB_Tachi.c[i, 1] - 72) / 36;
                        zwari_mu = (1008 - FB_Tachi.c[i, 2]) / 36.0;
                        zwari_ue = (1008 - FB_Tachi.c[i, 4]) / 36.0;
                        roofbuka = FB_Tachi.c[i, 7];
                        kaisu_num = FB_Tachi.c[i, 8];
                        if (FB_Tachi.c[i, 5] == 1.0) tani = Tani_Kaju.c[13] / 100.0;
                        if (FB_Tachi.c[i, 5] == 2.0) tani = Tani_Kaju.c[14] / 100.0;
                        if (FB_Tachi.c[i, 5] == 3.0) tani = Tani_Kaju.c[15] / 100.0;
                        if (FB_Tachi.c[i, 5] == 4.0) tani = Tani_Kaju.c[16] / 100.0;
                        if (FB_Tachi.c[i, 5] == 5.0) tani = Tani_Kaju.c[17] / 100.0;

                        if (Flag.Grid_1 == 910.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.91;
                        }
                        if (Flag.Grid_1 == 940.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.94;
                        }
                        if (Flag.Grid_1 == 985.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 0.985;
                        }
                        if (Flag.Grid_1 == 1000.0)
                        {
                            mai_mu = FB_Tachi.c[i, 6] / 36.0 * 1.0;
                        }

                        // Same roundings as every FB_Tachi branch; this is the last row the method
                        // emits.
                        tani = Math.Floor(1000 * tani + 0.5) / 1000;
                        mai_mu = Math.Floor(100 * mai_mu + 0.5) / 100;

                            F1_Kaju.c[l, 1] = zwari.ToString();
                            F1_Kaju.c[l, 2] = zwari_mu.ToString();
                            F1_Kaju.c[l, 3] = zwari_ue.ToString();
                            F1_Kaju.c[l, 4] = "16";
                            F1_Kaju.c[l, 5] = roofbuka.ToString("0");
                            F1_Kaju.c[l, 6] = kaisu_num.ToString("0");
                            F1_Kaju.c[l, 7] = tani.ToString("0.#00");
                            F1_Kaju.c[l, 8] = mai_mu.ToString();
                            F1_Kaju.c[l, 10] = (tani * mai_mu).ToString("0.00");
                    }
                }
            }

            // coun is rebuilt from scratch by scanning all 400 rows, not taken from l. A row
            // counts when its key parses to a positive number; rows never written keep "0" and are
            // skipped.
            F1_Kaju.coun = 0;
      
            // Keys are written with the "0" pattern and placeholders are "0", so every cell in
            // column 5 parses. A row whose key is 0 or negative is not counted.
            for (i = 1; i <= 400; i++)
            {
                if (double.Parse(F1_Kaju.c[i, 5]) > 0)
                {
					F1_Kaju.coun++;
				}
			}
					
			// Exchange sort over rows 1..coun into ascending key order: row i is compared with
			// each later row and swapped whenever its key is larger. It is not stable, so equal
			// keys may lose their section order until the next pass. Example: keys 3, 1, 2 become
			// 1, 3, 2 after i = 1, and 1, 2, 3 after i = 2.
			for(i = 1; i <= F1_Kaju.coun-1; i++)
			{
				for(j = i+1; j <= F1_Kaju.coun ; j++)	   // 通芯、芯ずれ、階でソート
				{
					if (int.Parse(F1_Kaju.c[i,5]) > int.Parse(F1_Kaju.c[j,5]))
					{
                        // Whole rows are swapped through the str buffer for columns 1 to 10.
                        // Column 11 still holds the cleared "0" everywhere at this point, so
                        // leaving it out changes nothing.
                        for (k = 1; k <= 10; k++)
                        {
                            str[k] = F1_Kaju.c[i, k];
                            F1_Kaju.c[i, k] = F1_Kaju.c[j, k];
                            F1_Kaju.c[j, k] = str[k];
                        }
					}
				}
			}
			
			// Only rows with equal positive keys and positive type codes are swapped, so the key
			// order from the first sort holds and each key group ends in ascending type order.
			// Example: types 100, 3, 1 become 1, 3, 100, which puts F2_Jokai rows last in their
			// group.
			for(i = 1; i <= F1_Kaju.coun ; i++)
			{
				for(j = i+1; j <= F1_Kaju.coun ; j++)	// 種類でソート(通芯、芯ずれ、階が同じもの)
				{
					// Type codes are compared as integers, so 16 sorts after 2. Every type code
					// written above is positive, so the j > 0 test passes for all counted rows.
					if (int.Parse(F1_Kaju.c[i,4]) > int.Parse(F1_Kaju.c[j,4]) 
					   && int.Parse(F1_Kaju.c[j,4]) > 0 && int.Parse(F1_Kaju.c[i,5]) == int.Parse(F1_Kaju.c[j,5]) && int.Parse(F1_Kaju.c[i,5]) > 0)
					{
                        // Same row swap over columns 1 to 10 as in the key sort.
                        for (k = 1; k <= 10; k++)
                        {
                            str[k] = F1_Kaju.c[i, k];
                            F1_Kaju.c[i, k] = F1_Kaju.c[j, k];
                            F1_Kaju.c[j, k] = str[k];
                        }
					}
				}
			}
			
			// Reset before the running-sum pass; wari still held the last FB_RoofN value.
			wari = 0;
			warisita = 0;
			Tatefudan = 0;
			
			// Column 11 starts as a copy of column 10 for every counted row, so a row whose key is
			// unique keeps its own value there.
			for(i = 1; i <= F1_Kaju.coun; i++)
			{
				F1_Kaju.c[i,11] = F1_Kaju.c[i,10];
			}
			
			// Running sum down each key group: when a row and the next share a key, the next row
			// receives both values and the current row is set to "0". The total moves forward and
			// ends on the group's last row. Example: 1.20, 2.50 and 0.30 under one key give 0, 0
			// and 4.00; a key change stops the chain.
			for(i = 1; i <= F1_Kaju.coun-1; i++)
			{
				j = i+1;
				if (int.Parse(F1_Kaju.c[i,5]) == int.Parse(F1_Kaju.c[j,5]))
				{
					// Row i's column 11 already holds the running total of the earlier rows in the
					// group, since the previous step wrote it there.
					warisita = double.Parse(F1_Kaju.c[i,11]);
					wari = double.Parse(F1_Kaju.c[j,11]);
					Tatefudan = warisita + wari;

					// Each partial total is rounded to two decimals by the format before it is
					// stored and parsed again in the next step, so the sum is built from
					// two-decimal values.
					F1_Kaju.c[j,11] = Tatefudan.ToString("0.#0");
					F1_Kaju.c[i,11] = "0";
				}
			}
        }
    }
}
