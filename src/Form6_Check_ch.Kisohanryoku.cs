/*
 * Builds an answer-result table for the basic problems. It finds each F1_Kameko row's answer rate
 * in F1_Kaju by problem ID, totals those rates over blocks of four problem IDs, and copies the
 * rows into Kisohan.c with a threshold scaled by Flag.Grid_1. It then expresses each rate as a
 * percentage of its threshold, sums correctness over each run of four consecutive rows, and
 * divides the block rate total by that count. All three tables are indexed from 1, and F1_Kameko
 * and F1_Kaju must be filled before the call; columns 13 and 14 of F1_Kameko.ichi are overwritten.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form6_Check_ch : Form
    {
        /// <summary>---------- 回答結果リスト　（dranevel・Ｆ２対応）----------</summary>
        public void Kisohanryoku()
        {
            //■　杢基礎問題　回答結果リスト　■（dranevel・Ｆ２対応）

            int a, b, c, d, e;

            //■回答率程度の算定
            int g = 1;
            // Column 14 is built below with +=, so rows 1 to 80 are zeroed first; without this a
            // second call would add onto the totals from the previous one.
            while (g <= 80)
            {
                F1_Kameko.ichi[g, 14] = 0;

                g++;
            }
            // Pairs every F1_Kameko row with every F1_Kaju row. A row with no matching problem ID
            // keeps whatever column 13 already held, and if several F1_Kaju rows match, the last
            // one wins.
            for (int i = 1; i <= F1_Kameko.coun; i++)
            {
                // Int32.Parse and Double.Parse throw FormatException on text that is not a number,
                // which ends the whole method. The +0.1 stops floating-point error from losing a
                // point: a rate of 0.29 gives 28.999999999999996, which becomes 29 instead of 28
                // after truncation.
                for (int j = 1; j <= F1_Kaju.coun; j++)
                {
                    // 亀甲ファイルの問題IDと今回解答している問題のＩＤが等しいとき
                    if (F1_Kameko.ichi[i, 12] == Int32.Parse(F1_Kaju.c[j, 5]))
                    {
                        //亀甲ファイルの回答率＊100　問題の回答率
                        F1_Kameko.ichi[i, 13] = (int)(100 * Double.Parse(F1_Kaju.c[j, 11]) + 0.1);
                    }
                }
            }

            // Each row's column 14 becomes the sum of column 13 over every row whose problem ID
            // falls in the same four-ID block as its own, itself included. The outer loop runs
            // only to F1_Kameko.coun - 1, so the last row gets no total here.
            for (int k = 1; k <= F1_Kameko.coun - 1; k++)
            {
                for (int l = 1; l <= F1_Kameko.coun; l++)
                {
                    //基礎ならば
                    if (F1_Kameko.ichi[k, 12] > 0 && F1_Kameko.ichi[k, 12] < 4)
                    {
                        if (F1_Kameko.ichi[l, 12] > 0 && F1_Kameko.ichi[l, 12] <= 4)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    // For example, rows with IDs 5, 6, 7 and 8 and rates 80, 70, 60 and 90 each
                    // end with column 14 = 300.
                    if (F1_Kameko.ichi[k, 12] > 4 && F1_Kameko.ichi[k, 12] <= 8)
                    {
                        if (F1_Kameko.ichi[l, 12] > 4 && F1_Kameko.ichi[l, 12] <= 8)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 8 && F1_Kameko.ichi[k, 12] <= 12)
                    {
                        if (F1_Kameko.ichi[l, 12] > 8 && F1_Kameko.ichi[l, 12] <= 12)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 12 && F1_Kameko.ichi[k, 12] <= 16)
                    {
                        if (F1_Kameko.ichi[l, 12] > 12 && F1_Kameko.ichi[l, 12] <= 16)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 16 && F1_Kameko.ichi[k, 12] <= 20)
                    {
                        if (F1_Kameko.ichi[l, 12] > 16 && F1_Kameko.ichi[l, 12] <= 20)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 20 && F1_Kameko.ichi[k, 12] <= 24)
                    {
                        if (F1_Kameko.ichi[l, 12] > 20 && F1_Kameko.ichi[l, 12] <= 24)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 24 && F1_Kameko.ichi[k, 12] <= 28)
                    {
                        if (F1_Kameko.ichi[l, 12] > 24 && F1_Kameko.ichi[l, 12] <= 28)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 28 && F1_Kameko.ichi[k, 12] <= 32)
                    {
                        if (F1_Kameko.ichi[l, 12] > 28 && F1_Kameko.ichi[l, 12] <= 32)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 32 && F1_Kameko.ichi[k, 12] <= 36)
                    {
                        if (F1_Kameko.ichi[l, 12] > 32 && F1_Kameko.ichi[l, 12] <= 36)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 36 && F1_Kameko.ichi[k, 12] <= 40)
                    {
                        if (F1_Kameko.ichi[l, 12] > 36 && F1_Kameko.ichi[l, 12] <= 40)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 40 && F1_Kameko.ichi[k, 12] <= 44)
                    {
                        if (F1_Kameko.ichi[l, 12] > 40 && F1_Kameko.ichi[l, 12] <= 44)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 44 && F1_Kameko.ichi[k, 12] <= 48)
                    {
                        if (F1_Kameko.ichi[l, 12] > 44 && F1_Kameko.ichi[l, 12] <= 48)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 48 && F1_Kameko.ichi[k, 12] <= 52)
                    {
                        if (F1_Kameko.ichi[l, 12] > 48 && F1_Kameko.ichi[l, 12] <= 52)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 52 && F1_Kameko.ichi[k, 12] <= 56)
                    {
                        if (F1_Kameko.ichi[l, 12] > 52 && F1_Kameko.ichi[l, 12] <= 56)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 56 && F1_Kameko.ichi[k, 12] <= 60)
                    {
                        if (F1_Kameko.ichi[l, 12] > 56 && F1_Kameko.ichi[l, 12] <= 60)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 60 && F1_Kameko.ichi[k, 12] <= 64)
                    {
                        if (F1_Kameko.ichi[l, 12] > 60 && F1_Kameko.ichi[l, 12] <= 64)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 64 && F1_Kameko.ichi[k, 12] <= 68)
                    {
                        if (F1_Kameko.ichi[l, 12] > 64 && F1_Kameko.ichi[l, 12] <= 68)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 68 && F1_Kameko.ichi[k, 12] <= 72)
                    {
                        if (F1_Kameko.ichi[l, 12] > 68 && F1_Kameko.ichi[l, 12] <= 72)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    if (F1_Kameko.ichi[k, 12] > 72 && F1_Kameko.ichi[k, 12] <= 76)
                    {
                        if (F1_Kameko.ichi[l, 12] > 72 && F1_Kameko.ichi[l, 12] <= 76)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                    // IDs above 80, zero or negative match no block, so such rows neither receive
                    // nor contribute a total.
                    if (F1_Kameko.ichi[k, 12] > 76 && F1_Kameko.ichi[k, 12] <= 80)
                    {
                        if (F1_Kameko.ichi[l, 12] > 76 && F1_Kameko.ichi[l, 12] <= 80)
                        {
                            F1_Kameko.ichi[k, 14] += F1_Kameko.ichi[l, 13];
                        }
                    }
                }
            }

            //初期化しておく
            a = 1; b = 0; c = 0;
            // Kisohan has exactly as many rows as F1_Kameko.
            Kisohan.coun = F1_Kameko.coun;
            // The index a starts at 1 and rises once per pass, so it always equals m. That is why
            // the lesson-ID tests below can read Kisohan.c[m, 6] just after it is written through
            // a.
            for (int m = 1; m <= F1_Kameko.coun; m++)
            {
                Kisohan.c[a, 1] = F1_Kameko.ichi[m, 1];
                Kisohan.c[a, 2] = F1_Kameko.ichi[m, 2];
                Kisohan.c[a, 3] = F1_Kameko.ichi[m, 3];
                Kisohan.c[a, 4] = F1_Kameko.ichi[m, 4];

                Kisohan.c[a, 5] = F1_Kameko.ichi[m, 12]; //問題ID
                Kisohan.c[a, 6] = F1_Kameko.ichi[m, 11]; //授業ＩＤ

                //回答率＊100
                Kisohan.c[a, 7] = F1_Kameko.ichi[m, 13];

                //９１％等の各段階での基準値
                //授業ID 1,3,5,7,9,11
                if (Kisohan.c[m, 6] == 1 || Kisohan.c[m, 6] == 3 || Kisohan.c[m, 6] == 5 ||
                     Kisohan.c[m, 6] == 7 || Kisohan.c[m, 6] == 9 || Kisohan.c[m, 6] == 11)

                { //第４０回 11にも適用 
                    // For odd lesson IDs, the threshold base is the distance between columns 3 and
                    // 1. For even ones further down, it is the distance between columns 2 and 4.
                    b = System.Math.Abs(F1_Kameko.ichi[m, 3] - F1_Kameko.ichi[m, 1]);

					// The threshold is the base as a percentage of 36, scaled by the factor chosen
					// by Flag.Grid_1 and rounded. With b = 18 and 940: 1800 / 36.0 = 50, times
					// 0.94 is 47, and adding 0.5 and truncating gives 47. Any other Grid_1 value
					// leaves c at its value from the previous row, or 0 on the first row.
					if (Flag.Grid_1 == 910) { c = (int)(b * 100 / 36.0 * 0.91 + 0.5); }
                    if (Flag.Grid_1 == 940) { c = (int)(b * 100 / 36.0 * 0.94 + 0.5); }
                    if (Flag.Grid_1 == 985) { c = (int)(b * 100 / 36.0 * 0.985 + 0.5); }
                    if (Flag.Grid_1 == 1000) { c = (int)(b * 100 / 36.0 * 1.00 + 0.5); }
                    // A lesson ID outside 1 to 12 matches neither branch, so column 8 for that row
                    // is not written.
                    Kisohan.c[a, 8] = c;
                }

                //授業ID 2,4,6,8,10,12
                if (Kisohan.c[m, 6] == 2 || Kisohan.c[m, 6] == 4 || Kisohan.c[m, 6] == 6 ||
                     Kisohan.c[m, 6] == 8 || Kisohan.c[m, 6] == 10 || Kisohan.c[m, 6] == 12)
                { //第４０回　12にも適用 
                    // The formula is the same as in the odd branch. Only the pair of columns
                    // differs.
                    b = System.Math.Abs(F1_Kameko.ichi[m, 2] - F1_Kameko.ichi[m, 4]);

					if (Flag.Grid_1 == 910) { c = (int)(b * 100 / 36.0 * 0.91 + 0.5); }
                    if (Flag.Grid_1 == 940) { c = (int)(b * 100 / 36.0 * 0.94 + 0.5); }
                    if (Flag.Grid_1 == 985) { c = (int)(b * 100 / 36.0 * 0.985 + 0.5); }
                    if (Flag.Grid_1 == 1000) { c = (int)(b * 100 / 36.0 * 1.00 + 0.5); }
                    Kisohan.c[a, 8] = c;
                }

                //回答の正誤
                Kisohan.c[a, 9] = F1_Kameko.ichi[m, 9];

                //値がいるかも しれないので・・・
                Kisohan.c[a, 12] = F1_Kameko.ichi[m, 14];

                //ジャンプを防ぐ！
                a++;
            }

            //回答率と回答評価評価の優劣
            for (int p = 1; p <= Kisohan.coun; p++)
            {
                //授業ID 1,2,3,4,6,8,9,11
                if (Kisohan.c[p, 6] == 1 || Kisohan.c[p, 6] == 2 || Kisohan.c[p, 6] == 3 ||
                     Kisohan.c[p, 6] == 4 || Kisohan.c[p, 6] == 6 ||
                     Kisohan.c[p, 6] == 8 || Kisohan.c[p, 6] == 9 || Kisohan.c[p, 6] == 11)
                { //第４０回　11にも適用
                    // The two branches together cover lesson IDs 1 to 12 and compute the same
                    // thing. Column 11 is the rate as a rounded percentage of the threshold. With
                    // threshold 47 and rate 40: 100 × 40 / 47 = 85.1, which gives 85.
                    double kijun, ritsu;
                    kijun = Kisohan.c[p, 8];
                    ritsu = Kisohan.c[p, 7];
                    Kisohan.c[p, 10] = 100;
                    // The division is in double, so a threshold of 0 yields infinity or NaN rather
                    // than an exception, and C# does not define the int value cast from those.
                    Kisohan.c[p, 11] = (int)(System.Math.Floor((100 * ritsu / kijun) + 0.5));
                }

                //授業ID 5,7,10,12
                if (Kisohan.c[p, 6] == 5 || Kisohan.c[p, 6] == 7 || Kisohan.c[p, 6] == 10 ||
                    Kisohan.c[p, 6] == 12)
                {  //第４０回 12にも適用
                    // This computes the same thing as the branch above, for the remaining lesson
                    // IDs.
                    double kijun, ritsu;
                    kijun = Kisohan.c[p, 8];
                    ritsu = Kisohan.c[p, 7];
                    Kisohan.c[p, 10] = 100;
                    Kisohan.c[p, 11] = (int)(System.Math.Floor((100 * ritsu / kijun) + 0.5));
                }
            }

            //初期化しておく
            d = 1; e = 0;
            // Rows are taken in runs of four from row 1, and the integer division drops any
            // leftover rows. Because q never exceeds Kisohan.coun / 4, d + 3 never goes past
            // Kisohan.coun.
            for (int q = 1; q <= Kisohan.coun / 4; q++)
            {
                // The run's correctness total is stored only on its first row, at d = 1, 5, 9 and
                // so on. For example, column 9 values 1, 0, 1 and 1 give 3 in row 1.
                e = Kisohan.c[d, 9] + Kisohan.c[d + 1, 9] + Kisohan.c[d + 2, 9] + Kisohan.c[d + 3, 9];
                Kisohan.c[d, 13] = e;

                //ジャンプを防ぐ！
                d = q * 4 + 1;
            }

            //回答率程度の計算
            for (int n = 1; n <= Kisohan.coun; n++)
            {
                // The check skips rows with a zero count, which avoids integer division by zero.
                // It also skips the non-first rows of a run, unless an earlier call left a value
                // in their column 13.
                if (Kisohan.c[n, 13] > 0)
                {
                    // This uses integer division, so the result is truncated. A block total of 300
                    // with a count of 3 gives 10000 × 300 / 3 = 1000000.
                    Kisohan.c[n, 14] = 10000 * Kisohan.c[n, 12] / Kisohan.c[n, 13];
                }
            }
        }
    }
}
