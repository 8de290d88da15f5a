/*
 * Builds the tables x2F_Taiyoso.c and y2F_Taiyoso.c for the X and Y directions, but only when
 * Flag.Kaisuu is 2; with any other value no table is touched. The rows of x2F_Wall, x2F_Br and
 * x2F_Tsuchi (and their Y counterparts) are first sorted in place. They are then copied one after
 * another into a single table per direction, and column 5 of each copied row receives a point
 * value. Rows at the same coordinates are merged, rows with zero points are dropped, points are
 * capped at 50, and row ends are matched against F2_Hashira. Finally the distinct point values are
 * gathered into x2F_Saiyobai and y2F_Saiyobai, and rows partly crossed by an x2F_Kaiko or
 * y2F_Kaiko opening get column 10 set to 2. The steps must run in the order written, because each
 * one reads the counts and columns the earlier ones left, and the Muki and Atsu members serve as
 * scratch values along the way.
 */
using System;

namespace dranevel
{
    public partial class Form4_Tai_ch
    {

        /// <summary>
        /// Results go into shared tables rather than being returned. In each table row, columns 1-2
        /// and 3-4 are the two points later matched against F2_Hashira. Column 5 holds the points,
        /// 6 the code read from an x2F_Br or y2F_Br row, 7 the Muki value, 8 the Atsu value, 9 how
        /// many ends sit on an F2_Hashira point, and 10 the opening flag.
        /// </summary>
        public void Kabe_2F_Check()
        {
            int i = 0;
            int j = 0;
            int m = 0;
            // Swap buffer for whole table rows. The table sorts use indexes 1-10, but only 1-31
            // are cleared below, and index 0 is never used.
            int[] work = new int[31 + 1 + 5];
            // Swap buffer for source rows: indexes 1-6 are used for Wall and Tsuchi rows and 1-7
            // for Br rows.
            int[] tsumi = new int[5 + 2 + 1];

            // ow holds the code read from column 5 of a row; oh holds the column-6 value derived
            // from that code for Br rows.
            int ow = 0;
            int oh = 0;

            // Scratch value: first the points written to column 5, and later the write index used
            // when collecting point values into Saiyobai.
            int dantt = 0;

            if (Flag.Kaisuu == 2)
            {
                //自重 壁量
                for (i = 0; i <= 100; i++)
                {
                    for (j = 0; j <= 10; j++)
                    {
                        // Clears rows 0-100 and columns 0-10 of both tables, so no values from an
                        // earlier run survive. Later steps treat 0 in column 1 or column 5 as an
                        // empty row.
                        x2F_Taiyoso.c[i, j] = 0;
                        y2F_Taiyoso.c[i, j] = 0;
                    }
                }

                //壁

                //X

                //並び替え
                for (j = 1; j <= 99; j++)
                {
                    // Bubble sort of x2F_Wall.ichi rows 1-100 by column 2, using 99 passes over
                    // adjacent pairs. A pair is swapped only if both rows have column 1 in
                    // 72..756, so an out-of-range row never moves and splits the list into
                    // separately sorted runs. For example, column-2 values 300, 100, (out-of-range
                    // row), 50 end up as 100, 300, (row), 50.
                    for (i = 1; i <= 99; i++)
                    {
                        if (x2F_Wall.ichi[i, 1] >= 72 & x2F_Wall.ichi[i, 1] <= 756)
                        {
                            if (x2F_Wall.ichi[i + 1, 1] >= 72 & x2F_Wall.ichi[i + 1, 1] <= 756)
                            {
                                if (x2F_Wall.ichi[i, 2] > x2F_Wall.ichi[i + 1, 2])
                                {
                                    for (m = 1; m <= 6; m++)
                                    {
                                        tsumi[m] = x2F_Wall.ichi[i, m];
                                        x2F_Wall.ichi[i, m] = x2F_Wall.ichi[i + 1, m];
                                        x2F_Wall.ichi[i + 1, m] = tsumi[m];
                                    }
                                }
                            }
                        }
                    }
                }


                //Y
                //並び替え
                for (j = 1; j <= 99; j++)
                {
                    // The same bubble sort for y2F_Wall.ichi, but keyed on column 1 and limited to
                    // rows whose column 2 lies in 36..1008.
                    for (i = 1; i <= 99; i++)
                    {
                        if (y2F_Wall.ichi[i, 2] >= 36 & y2F_Wall.ichi[i, 2] <= 1008)
                        {
                            if (y2F_Wall.ichi[i + 1, 2] >= 36 & y2F_Wall.ichi[i + 1, 2] <= 1008)
                            {
                                if (y2F_Wall.ichi[i, 1] > y2F_Wall.ichi[i + 1, 1])
                                {
                                    for (m = 1; m <= 6; m++)
                                    {
                                        tsumi[m] = y2F_Wall.ichi[i, m];
                                        y2F_Wall.ichi[i, m] = y2F_Wall.ichi[i + 1, m];
                                        y2F_Wall.ichi[i + 1, m] = tsumi[m];
                                    }
                                }
                            }
                        }
                    }
                }

                // 耐力壁 

                x2F_Taiyoso.coun = x2F_Wall.coun;
                // Both table counts start as the Wall counts; the Br and Tsuchi rows appended
                // later are placed after this many rows and then added to the count.
                y2F_Taiyoso.coun = y2F_Wall.coun;

                //自重 壁量
                for (i = 0; i <= 100; i++)
                {
                    // Copies columns 1-4 of every Wall row with a positive column 1. This includes
                    // row 0, which no later step in this method reads, since all of them start at
                    // row 1.
                    for (j = 1; j <= 4; j++)
                    {
                        if (x2F_Wall.ichi[i, 1] > 0)
                        {
                            x2F_Taiyoso.c[i, j] = x2F_Wall.ichi[i, j];
                        }

                        if (x2F_Wall.ichi[i, 1] > 0)
                        {
                            // Column 5 selects a Menzai entry: code k in 1..6 gives Menzai[k]
                            // times 10, truncated to an int (a value of 2.5 gives 25), and code 0
                            // gives 0. Any other code matches no case and leaves dantt as it was
                            // for the previous row. This block sits inside the column loop, so it
                            // runs four times per row with the same result.
                            ow = x2F_Wall.ichi[i, 5];
                            switch (ow )
                            {
                                case 0: //なし
                                    dantt = 0;
                                    break;
                                case 1:
                                    dantt = (int)(Flag.Menzai[1] * 10);
                                    break;
                                case 2:
                                    dantt = (int)(Flag.Menzai[2] * 10);
                                    break;
                                case 3:
                                    dantt = (int)(Flag.Menzai[3] * 10);
                                    break;
                                case 4:
                                    dantt = (int)(Flag.Menzai[4] * 10);
                                    break;
                                case 5:
                                    dantt = (int)(Flag.Menzai[5] * 10);
                                    break;
                                case 6:
                                    dantt = (int)(Flag.Menzai[6] * 10);
                                    break;
                            }

                            x2F_Taiyoso.c[i, 5] = dantt;

                        }

                    }
                }
                //Y方向
                for (i = 0; i <= 100; i++)
                {
                    for (j = 1; j <= 4; j++)
                    {
                        if (y2F_Wall.ichi[i, 1] > 0)
                        {
                            y2F_Taiyoso.c[i, j] = y2F_Wall.ichi[i, j];
                        }
                    }

                    // The same point lookup for Y Wall rows, placed after the column loop here, so
                    // it runs once per row.
                    if (y2F_Wall.ichi[i, 1] > 0)
                    {
                        ow = y2F_Wall.ichi[i, 5];
                        switch (ow)
                        {
                            case 0: //なし
                                dantt = 0;
                                break;
                            case 1:
                                dantt = (int)(Flag.Menzai[1] * 10);
                                break;
                            case 2:
                                dantt = (int)(Flag.Menzai[2] * 10);
                                break;
                            case 3:
                                dantt = (int)(Flag.Menzai[3] * 10);
                                break;
                            case 4:
                                dantt = (int)(Flag.Menzai[4] * 10);
                                break;
                            case 5:
                                dantt = (int)(Flag.Menzai[5] * 10);
                                break;
                            case 6:
                                dantt = (int)(Flag.Menzai[6] * 10);
                                break;
                        }

                        y2F_Taiyoso.c[i, 5] = dantt;

                    }

                }

                for (m = 1; m <= 31; m++)
                {
                    // Clears the swap buffer before the table sorts.
                    work[m] = 0;
                }

                //ABNO順に並び替え
                for (j = 1; j <= 100; j++)
                {
                    // Sorts the X table rows by column 2 over 100 passes. A swap requires the
                    // lower row's column 2 to be positive, so a row with 0 in column 2 is never
                    // moved and acts as a barrier between runs.
                    for (i = 1; i <= 99; i++)
                    {
                        if (x2F_Taiyoso.c[i, 2] > x2F_Taiyoso.c[i + 1, 2] & x2F_Taiyoso.c[i + 1, 2] > 0)
                        {
                            for (m = 1; m <= 10; m++)
                            {
                                work[m] = x2F_Taiyoso.c[i, m];
                                x2F_Taiyoso.c[i, m] = x2F_Taiyoso.c[i + 1, m];
                                x2F_Taiyoso.c[i + 1, m] = work[m];
                            }
                        }
                    }
                }
                for (j = 1; j <= 100; j++)
                {
                    for (i = 1; i <= 99; i++)
                    {
                        // Rows that share column 2 are then ordered by ascending column 1; for
                        // example, (300,100) followed by (150,100) becomes (150,100), (300,100).
                        if (x2F_Taiyoso.c[i, 2] == x2F_Taiyoso.c[i + 1, 2] & x2F_Taiyoso.c[i, 1] > x2F_Taiyoso.c[i + 1, 1])
                        {
                            for (m = 1; m <= 10; m++)
                            {
                                work[m] = x2F_Taiyoso.c[i, m];
                                x2F_Taiyoso.c[i, m] = x2F_Taiyoso.c[i + 1, m];
                                x2F_Taiyoso.c[i + 1, m] = work[m];
                            }
                        }
                    }
                }

                for (j = 1; j <= 100; j++)
                {
                    for (i = 1; i <= 99; i++)
                    {
                        // Y table rows are sorted by column 1, again leaving rows with 0 in column
                        // 2 where they are.
                        if (y2F_Taiyoso.c[i, 1] > y2F_Taiyoso.c[i + 1, 1] & y2F_Taiyoso.c[i + 1, 2] > 0)
                        {
                            for (m = 1; m <= 10; m++)
                            {
                                work[m] = y2F_Taiyoso.c[i, m];
                                y2F_Taiyoso.c[i, m] = y2F_Taiyoso.c[i + 1, m];
                                y2F_Taiyoso.c[i + 1, m] = work[m];
                            }
                        }
                    }
                }

                for (j = 1; j <= 100; j++)
                {
                    for (i = 1; i <= 99; i++)
                    {
                        // Y rows that share column 1 are ordered by descending column 2, the
                        // reverse of the X tie order.
                        if (y2F_Taiyoso.c[i, 1] == y2F_Taiyoso.c[i + 1, 1] & y2F_Taiyoso.c[i, 2] < y2F_Taiyoso.c[i + 1, 2])
                        {
                            for (m = 1; m <= 10; m++)
                            {
                                work[m] = y2F_Taiyoso.c[i, m];
                                y2F_Taiyoso.c[i, m] = y2F_Taiyoso.c[i + 1, m];
                                y2F_Taiyoso.c[i + 1, m] = work[m];
                            }
                        }
                    }
                }

                // 梁端部耐力壁


                //壁

                //梁端部耐力壁

                //並び替え
                for (j = 1; j <= 99; j++)
                {
                    for (i = 1; i <= 99; i++)
                    {
                        // x2F_Br rows are sorted like the X Wall rows, by column 2 within runs
                        // whose column 1 lies in 72..756, but seven columns move with each swap.
                        if (x2F_Br.ichi[i, 1] >= 72 & x2F_Br.ichi[i, 1] <= 756)
                        {
                            if (x2F_Br.ichi[i + 1, 1] >= 72 & x2F_Br.ichi[i + 1, 1] <= 756)
                            {
                                if (x2F_Br.ichi[i, 2] > x2F_Br.ichi[i + 1, 2])
                                {
                                    for (m = 1; m <= 7; m++)
                                    {
                                        tsumi[m] = x2F_Br.ichi[i, m];
                                        x2F_Br.ichi[i, m] = x2F_Br.ichi[i + 1, m];
                                        x2F_Br.ichi[i + 1, m] = tsumi[m];
                                    }
                                }
                            }
                        }
                    }
                }

                //集約
                for (i = 1; i <= x2F_Br.coun; i++)
                {
                    // Appends x2F_Br rows 1..coun directly after the current table rows, copying
                    // columns 1-7 and leaving columns 8-10 as they were.
                    j = x2F_Taiyoso.coun + i;
                    for (m = 1; m <= 7; m++)
                    {
                        x2F_Taiyoso.c[j, m] = x2F_Br.ichi[i, m];
                    }
                }
                for (i = x2F_Taiyoso.coun + 1; i <= x2F_Taiyoso.coun + x2F_Br.coun; i++)
                {
                    // For each appended Br row, column 5 holds a code and column 6 the value saved
                    // into Muki. Codes 90, 45, 30 and 15 give 30, 20, 15 and 10 points; 9090,
                    // 4545, 3030 and 1515 give 50, 40, 30 and 20; 0 gives 0. A code outside this
                    // list leaves dantt and oh at their values from the previous row.
                    ow = x2F_Taiyoso.c[i, 5];
                    Muki = x2F_Taiyoso.c[i, 6];

                    switch (ow)
                    {
                        case 0:
                            dantt = 0;
                            break;
                        case 90:
                            dantt = 30;
                            break;
                        case 45:
                            dantt = 20;
                            break;
                        case 30:
                            dantt = 15;
                            break;
                        case 15:
                            dantt = 10;
                            break;
                        case 9090:
                            dantt = 50;
                            break;
                        case 4545:
                            dantt = 40;
                            break;
                        case 3030:
                            dantt = 30;
                            break;
                        case 1515:
                            dantt = 20;
                            break;
                    }

                    // For the nine listed codes, oh keeps the code itself, so column 6 ends up
                    // holding the original code while column 5 holds its points.
                    switch (ow)
                    {
                        case 0:
                            oh = 0;
                            break;
                        case 90:
                            oh = 90;
                            break;
                        case 45:
                            oh = 45;
                            break;
                        case 30:
                            oh = 30;
                            break;
                        case 15:
                            oh = 15;
                            break;
                        case 9090:
                            oh = 9090;
                            break;
                        case 4545:
                            oh = 4545;
                            break;
                        case 3030:
                            oh = 3030;
                            break;
                        case 1515:
                            oh = 1515;
                            break;
                    }

                    // A row whose columns 1 and 3 differ by less than 36 (for example 100 and 120)
                    // gets 0 points. Such a row is removed by the zero-point step below unless a
                    // later merge adds points to it.
                    if (Math.Abs(x2F_Taiyoso.c[i, 1] - x2F_Taiyoso.c[i, 3]) < 36)
                    {
                        dantt = 0;
                    }

                    x2F_Taiyoso.c[i, 5] = dantt;
                    x2F_Taiyoso.c[i, 6] = oh;
                    // Column 7 is overwritten with the value that was in column 6, so the source's
                    // own column-7 value is not kept.
                    x2F_Taiyoso.c[i, 7] = Muki;
                }

                //Y方向

                //壁

                //梁端部耐力壁

                //並び替え
                for (j = 1; j <= 99; j++)
                {
                    for (i = 1; i <= 99; i++)
                    {
                        // y2F_Br rows are sorted by column 2, with the range check on column 1
                        // using bounds 36..1008; this differs from the Y Wall sort, which checks
                        // column 2 and sorts by column 1.
                        if (y2F_Br.ichi[i, 1] >= 36 & y2F_Br.ichi[i, 1] <= 1008)
                        {
                            if (y2F_Br.ichi[i + 1, 1] >= 36 & y2F_Br.ichi[i + 1, 1] <= 1008)
                            {
                                if (y2F_Br.ichi[i, 2] > y2F_Br.ichi[i + 1, 2])
                                {
                                    for (m = 1; m <= 7; m++)
                                    {
                                        tsumi[m] = y2F_Br.ichi[i, m];
                                        y2F_Br.ichi[i, m] = y2F_Br.ichi[i + 1, m];
                                        y2F_Br.ichi[i + 1, m] = tsumi[m];
                                    }
                                }
                            }
                        }
                    }
                }

                //集約
                for (i = 1; i <= y2F_Br.coun; i++)
                {
                    // Appends y2F_Br rows after the Y table rows, copying columns 1-7.
                    j = y2F_Taiyoso.coun + i;
                    for (m = 1; m <= 7; m++)
                    {
                        y2F_Taiyoso.c[j, m] = y2F_Br.ichi[i, m];
                    }
                }
                for (i = y2F_Taiyoso.coun + 1; i <= y2F_Taiyoso.coun + y2F_Br.coun; i++)
                {
                    // Uses the same code-to-points and code-to-oh lookups as for the X Br rows.
                    ow = y2F_Taiyoso.c[i, 5];
                    Muki = y2F_Taiyoso.c[i, 6];

                    switch (ow)
                    {
                        case 0:
                            dantt = 0;
                            break;
                        case 90:
                            dantt = 30;
                            break;
                        case 45:
                            dantt = 20;
                            break;
                        case 30:
                            dantt = 15;
                            break;
                        case 15:
                            dantt = 10;
                            break;
                        case 9090:
                            dantt = 50;
                            break;
                        case 4545:
                            dantt = 40;
                            break;
                        case 3030:
                            dantt = 30;
                            break;
                        case 1515:
                            dantt = 20;
                            break;
                    }

                    switch (ow)
                    {
                        case 0:
                            oh = 0;
                            break;
                        case 90:
                            oh = 90;
                            break;
                        case 45:
                            oh = 45;
                            break;
                        case 30:
                            oh = 30;
                            break;
                        case 15:
                            oh = 15;
                            break;
                        case 9090:
                            oh = 9090;
                            break;
                        case 4545:
                            oh = 4545;
                            break;
                        case 3030:
                            oh = 3030;
                            break;
                        case 1515:
                            oh = 1515;
                            break;
                    }

                    // For Y rows the short-span test compares columns 2 and 4 instead of columns 1
                    // and 3.
                    if (Math.Abs(y2F_Taiyoso.c[i, 2] - y2F_Taiyoso.c[i, 4]) < 36)
                    {
                        dantt = 0;
                    }

                    y2F_Taiyoso.c[i, 5] = dantt;
                    y2F_Taiyoso.c[i, 6] = oh;
                    y2F_Taiyoso.c[i, 7] = Muki;
                }


                // The counts now include the Br rows, so the Tsuchi rows below are appended after
                // them.
                x2F_Taiyoso.coun = x2F_Taiyoso.coun + x2F_Br.coun;
                y2F_Taiyoso.coun = y2F_Taiyoso.coun + y2F_Br.coun;


                //火打耐力壁  ※火打梁の軸力は持たせないから登録しない
                //壁

                //並び替え
                for (j = 1; j <= 99; j++)
                {
                    for (i = 1; i <= 99; i++)
                    {
                        // x2F_Tsuchi rows are sorted with the same range and key as the X Wall
                        // rows, moving six columns per swap.
                        if (x2F_Tsuchi.ichi[i, 1] >= 72 & x2F_Tsuchi.ichi[i, 1] <= 756)
                        {
                            if (x2F_Tsuchi.ichi[i + 1, 1] >= 72 & x2F_Tsuchi.ichi[i + 1, 1] <= 756)
                            {
                                if (x2F_Tsuchi.ichi[i, 2] > x2F_Tsuchi.ichi[i + 1, 2])
                                {
                                    for (m = 1; m <= 6; m++)
                                    {
                                        tsumi[m] = x2F_Tsuchi.ichi[i, m];
                                        x2F_Tsuchi.ichi[i, m] = x2F_Tsuchi.ichi[i + 1, m];
                                        x2F_Tsuchi.ichi[i + 1, m] = tsumi[m];
                                    }
                                }
                            }
                        }
                    }
                }

                //集約
                for (i = 1; i <= x2F_Tsuchi.coun; i++)
                {
                    // Appends x2F_Tsuchi rows after the Wall and Br rows, copying columns 1-6.
                    j = x2F_Taiyoso.coun + i;
                    for (m = 1; m <= 6; m++)
                    {
                        x2F_Taiyoso.c[j, m] = x2F_Tsuchi.ichi[i, m];
                    }
                }
                for (i = x2F_Taiyoso.coun + 1; i <= x2F_Taiyoso.coun + x2F_Tsuchi.coun; i++)
                {
                    // Column 5 of each appended row is an Atsu code: 1 and 2 give 10 points, 3
                    // gives 15 and 0 gives 0; any other code keeps the previous dantt. The code
                    // itself moves to column 8, and the copied column 6 is kept.
                    Atsu = x2F_Taiyoso.c[i, 5];

                    switch (Atsu)
                    {
                        case 0:
                            dantt = 0;
                            break;
                        case 1:
                            dantt = 10;
                            break;
                        case 2:
                            dantt = 10;
                            break;
                        case 3:
                            dantt = 15;
                            break;
                    }


                    // As with the Br rows, a span shorter than 36 gets 0 points.
                    if (Math.Abs(x2F_Taiyoso.c[i, 1] - x2F_Taiyoso.c[i, 3]) < 36)
                    {
                        dantt = 0;
                    }

                    x2F_Taiyoso.c[i, 5] = dantt;
                    x2F_Taiyoso.c[i, 8] = Atsu;
                }

                // The X count now covers the Wall, Br and Tsuchi rows together.
                x2F_Taiyoso.coun = x2F_Taiyoso.coun + x2F_Tsuchi.coun;

                //Y方向

                //壁

                //並び替え
                for (j = 1; j <= 99; j++)
                {
                    for (i = 1; i <= 99; i++)
                    {
                        // y2F_Tsuchi rows use column 1 in 36..1088 as the range and are sorted by
                        // column 2.
                        if (y2F_Tsuchi.ichi[i, 1] >= 36 & y2F_Tsuchi.ichi[i, 1] <= 1088)
                        {
                            if (y2F_Tsuchi.ichi[i + 1, 1] >= 36 & y2F_Tsuchi.ichi[i + 1, 1] <= 1088)
                            {
                                if (y2F_Tsuchi.ichi[i, 2] > y2F_Tsuchi.ichi[i + 1, 2])
                                {
                                    for (m = 1; m <= 6; m++)
                                    {
                                        tsumi[m] = y2F_Tsuchi.ichi[i, m];
                                        y2F_Tsuchi.ichi[i, m] = y2F_Tsuchi.ichi[i + 1, m];
                                        y2F_Tsuchi.ichi[i + 1, m] = tsumi[m];
                                    }
                                }
                            }
                        }
                    }
                }

                //集約
                for (i = 1; i <= y2F_Tsuchi.coun; i++)
                {
                    j = y2F_Taiyoso.coun + i;
                    for (m = 1; m <= 6; m++)
                    {
                        y2F_Taiyoso.c[j, m] = y2F_Tsuchi.ichi[i, m];
                    }
                }
                for (i = y2F_Taiyoso.coun + 1; i <= y2F_Taiyoso.coun + y2F_Tsuchi.coun; i++)
                {
                    // Uses the same Atsu lookup for the Y Tsuchi rows.
                    Atsu = y2F_Taiyoso.c[i, 5];

                    switch (Atsu)
                    {
                        case 0:
                            dantt = 0;
                            break;
                        case 1:
                            dantt = 10;
                            break;
                        case 2:
                            dantt = 10;
                            break;
                        case 3:
                            dantt = 15;
                            break;
                    }



                    // The Y short-span test again compares columns 2 and 4.
                    if (Math.Abs(y2F_Taiyoso.c[i, 2] - y2F_Taiyoso.c[i, 4]) < 36)
                    {
                        dantt = 0;
                    }

                    y2F_Taiyoso.c[i, 5] = dantt;
                    y2F_Taiyoso.c[i, 8] = Atsu;

                }

                // The Y count now covers all three sources.
                y2F_Taiyoso.coun = y2F_Taiyoso.coun + y2F_Tsuchi.coun;



                //耐力壁柱（１．５Ｔ以下の壁が包含されている柱）
                //耐力壁

                for (i = 1; i <= 100; i++)
                {
                    // Sets column 9 to 1 when a row's first point (columns 1, 2) equals any
                    // F2_Hashira point (columns 1, 2). The value is set rather than added, so
                    // several matching entries still give 1.
                    for (j = 1; j <= F2_Hashira.coun; j++)
                    {
                        if (x2F_Taiyoso.c[i, 1] == F2_Hashira.ichi[j, 1] & x2F_Taiyoso.c[i, 2] == F2_Hashira.ichi[j, 2])
                        {
                            x2F_Taiyoso.c[i, 9] = 1;
                        }
                    }
                }

                for (i = 1; i <= 100; i++)
                {
                    for (j = 1; j <= F2_Hashira.coun; j++)
                    {
                        // Adds 1 for each F2_Hashira point equal to the row's second point
                        // (columns 3, 4). A row with a match at both ends ends with 2, at one end
                        // with 1, and at neither with 0.
                        if (x2F_Taiyoso.c[i, 3] == F2_Hashira.ichi[j, 1] & x2F_Taiyoso.c[i, 4] == F2_Hashira.ichi[j, 2])
                        {
                            x2F_Taiyoso.c[i, 9] = x2F_Taiyoso.c[i, 9] + 1;
                        }
                    }
                }

                //同じ場所に存在する壁を消去

                for (i = 1; i <= 99; i++)
                {
                    // For each filled row i, every later row m with the same four coordinates is
                    // folded into row i if m's column 6 or column 8 is positive; the Wall copy
                    // above writes neither column. Columns 5-9 are added into row i and cleared in
                    // row m. For example, 25 Wall points plus 30 Br points give 55, while row m
                    // keeps its coordinates but now has 0 points.
                    for (m = i + 1; m <= 100; m++)
                    {
                        if (x2F_Taiyoso.c[i, 1] == x2F_Taiyoso.c[m, 1] & x2F_Taiyoso.c[i, 2] == x2F_Taiyoso.c[m, 2] & x2F_Taiyoso.c[i, 3] == x2F_Taiyoso.c[m, 3] & x2F_Taiyoso.c[i, 4] == x2F_Taiyoso.c[m, 4] & x2F_Taiyoso.c[i, 1] > 0)
                        {
                            if (x2F_Taiyoso.c[m, 6] > 0 | x2F_Taiyoso.c[m, 8] > 0)
                            {
                                for (j = 5; j <= 9; j++)
                                {
                                    //一つの要素にくっつける
                                    x2F_Taiyoso.c[i, j] = x2F_Taiyoso.c[i, j] + x2F_Taiyoso.c[m, j];

                                    //くっつけた要素は消去
                                    x2F_Taiyoso.c[m, j] = 0;
                                }
                            }
                        }
                    }
                }

                //ポイントが0で若い順に壁を消去
                for (j = 1; j <= 100; j++)
                {
                    // Clears all ten columns of every row with 0 points, which removes both the
                    // rows emptied by the merge and the short-span rows.
                    if (x2F_Taiyoso.c[j, 5] == 0)
                    {
                        for (i = 1; i <= 10; i++)
                        {
                            x2F_Taiyoso.c[j, i] = 0;
                        }
                    }
                }

                //必要壁量を超える耐力棄損
                for (j = 1; j <= 100; j++)
                {
                    // Caps points at 50, so a merged row's 55 becomes 50.
                    if (x2F_Taiyoso.c[j, 5] > 50)
                    {
                        x2F_Taiyoso.c[j, 5] = 50;
                    }
                }


                //X

                //下部壁の部分以下の壁を上げる
                for (i = 1; i <= 99; i++)
                {
                    for (j = 1; j <= 99; j++)
                    {
                        // Moves rows up into empty slots. Row j+1 is copied into row j and then
                        // cleared when row j has 0 in columns 1 and 3 and row j+1 has at least 72
                        // in both. Over 99 passes a row can climb past a run of empty rows, but a
                        // row whose column 1 or 3 is below 72 does not move.
                        if (x2F_Taiyoso.c[j + 1, 1] >= 72 & x2F_Taiyoso.c[j, 1] == 0 & x2F_Taiyoso.c[j + 1, 3] >= 72 & x2F_Taiyoso.c[j, 3] == 0)
                        {
                            for (m = 1; m <= 10; m++)
                            {
                                x2F_Taiyoso.c[j, m] = x2F_Taiyoso.c[j + 1, m];
                                x2F_Taiyoso.c[j + 1, m] = 0;
                            }
                        }
                    }
                }


                //柱
                for (i = 1; i <= 100; i++)
                {
                    // Rebuilds x2F_Saiyobai from scratch: clears entries 1-100, then copies, in
                    // row order, the points of every row with a positive column 5.
                    x2F_Saiyobai.c[i] = 0;
                }

                dantt = 0;
                for (i = 1; i <= 100; i++)
                {
                    if (x2F_Taiyoso.c[i, 5] > 0)
                    {
                        dantt = dantt + 1;
                        x2F_Saiyobai.c[dantt] = x2F_Taiyoso.c[i, 5];
                    }
                }

                // Repeated 100 times: a later entry equal to a positive earlier one is zeroed, and
                // a zero followed by a positive entry takes that entry. This leaves the distinct
                // values at the front in order of first appearance; for example, 30, 20, 30, 50
                // becomes 30, 20, 50, 0.
                for (m = 1; m <= 100; m++)
                {
                    for (i = 1; i <= 99; i++)
                    {
                        for (j = i + 1; j <= 100; j++)
                        {
                            if (x2F_Saiyobai.c[i] == x2F_Saiyobai.c[j] & x2F_Saiyobai.c[i] > 0)
                            {
                                x2F_Saiyobai.c[j] = 0;
                            }

                            if (x2F_Saiyobai.c[i] == 0 & x2F_Saiyobai.c[i + 1] > 0)
                            {
                                x2F_Saiyobai.c[i] = x2F_Saiyobai.c[i + 1];
                                x2F_Saiyobai.c[i + 1] = 0;
                            }
                        }
                    }
                }

                // Both counts are recomputed from the data: the number of rows with a positive
                // column 1, wherever they sit in rows 1-100, and the number of positive Saiyobai
                // entries.
                x2F_Taiyoso.coun = 0;
                x2F_Saiyobai.coun = 0;

                for (i = 1; i <= 100; i++)
                {
                    if (x2F_Taiyoso.c[i, 1] > 0)
                    {
                        x2F_Taiyoso.coun = x2F_Taiyoso.coun + 1;
                    }
                }

                for (i = 1; i <= 100; i++)
                {
                    if (x2F_Saiyobai.c[i] > 0)
                    {
                        x2F_Saiyobai.coun = x2F_Saiyobai.coun + 1;
                    }
                }



                //Y

                //耐力壁柱（１．５Ｔ以下の壁が包含されている柱）
                //耐力壁

                for (i = 1; i <= 100; i++)
                {
                    // The Y table gets the same F2_Hashira end count in column 9.
                    for (j = 1; j <= F2_Hashira.coun; j++)
                    {
                        if (y2F_Taiyoso.c[i, 1] == F2_Hashira.ichi[j, 1] & y2F_Taiyoso.c[i, 2] == F2_Hashira.ichi[j, 2])
                        {
                            y2F_Taiyoso.c[i, 9] = 1;
                        }
                    }
                }

                for (i = 1; i <= 100; i++)
                {
                    for (j = 1; j <= F2_Hashira.coun; j++)
                    {
                        if (y2F_Taiyoso.c[i, 3] == F2_Hashira.ichi[j, 1] & y2F_Taiyoso.c[i, 4] == F2_Hashira.ichi[j, 2])
                        {
                            y2F_Taiyoso.c[i, 9] = y2F_Taiyoso.c[i, 9] + 1;
                        }
                    }
                }

                //同じ場所に存在する壁を消去
                for (i = 1; i <= 99; i++)
                {
                    for (m = i + 1; m <= 100; m++)
                    {
                        // Applies the same merge to Y rows that have identical coordinates.
                        if (y2F_Taiyoso.c[i, 1] == y2F_Taiyoso.c[m, 1] & y2F_Taiyoso.c[i, 2] == y2F_Taiyoso.c[m, 2] & y2F_Taiyoso.c[i, 3] == y2F_Taiyoso.c[m, 3] & y2F_Taiyoso.c[i, 4] == y2F_Taiyoso.c[m, 4] & y2F_Taiyoso.c[i, 1] > 0)
                        {
                            if (y2F_Taiyoso.c[m, 6] > 0 | y2F_Taiyoso.c[m, 8] > 0)
                            {
                                for (j = 5; j <= 9; j++)
                                {
                                    //一つの要素にくっつける
                                    y2F_Taiyoso.c[i, j] = y2F_Taiyoso.c[i, j] + y2F_Taiyoso.c[m, j];

                                    //くっつけた要素は消去
                                    y2F_Taiyoso.c[m, j] = 0;
                                }
                            }
                        }
                    }
                }

                //ポイントが0で若い順に壁を消去
                for (j = 1; j <= 100; j++)
                {
                    // Clears every Y row left with 0 points.
                    if (y2F_Taiyoso.c[j, 5] == 0)
                    {
                        for (i = 1; i <= 10; i++)
                        {
                            y2F_Taiyoso.c[j, i] = 0;
                        }
                    }
                }

                //必要壁量を超える耐力棄損
                for (j = 1; j <= 100; j++)
                {
                    // Caps Y points at 50.
                    if (y2F_Taiyoso.c[j, 5] > 50)
                    {
                        y2F_Taiyoso.c[j, 5] = 50;
                    }
                }

                //下部壁の部分以下の壁を上げる
                for (i = 1; i <= 99; i++)
                {
                    for (j = 1; j <= 99; j++)
                    {
                        // A Y row moves up when row j has 0 in columns 2 and 4 and row j+1 has at
                        // least 36 in both.
                        if (y2F_Taiyoso.c[j + 1, 2] >= 36 & y2F_Taiyoso.c[j, 2] == 0 & y2F_Taiyoso.c[j + 1, 4] >= 36 & y2F_Taiyoso.c[j, 4] == 0)
                        {
                            for (m = 1; m <= 10; m++)
                            {
                                y2F_Taiyoso.c[j, m] = y2F_Taiyoso.c[j + 1, m];
                                y2F_Taiyoso.c[j + 1, m] = 0;
                            }
                        }
                    }
                }


                //柱
                for (i = 1; i <= 100; i++)
                {
                    // Rebuilds y2F_Saiyobai from the Y rows' points in the same way as for X.
                    y2F_Saiyobai.c[i] = 0;
                }
                dantt = 0;
                for (i = 1; i <= 100; i++)
                {
                    if (y2F_Taiyoso.c[i, 5] > 0)
                    {
                        dantt = dantt + 1;
                        y2F_Saiyobai.c[dantt] = y2F_Taiyoso.c[i, 5];
                    }
                }

                // Uses the same dedupe-and-pack passes as for X.
                for (m = 1; m <= 100; m++)
                {
                    for (i = 1; i <= 99; i++)
                    {
                        for (j = i + 1; j <= 100; j++)
                        {
                            if (y2F_Saiyobai.c[i] == y2F_Saiyobai.c[j] & y2F_Saiyobai.c[i] > 0)
                            {
                                y2F_Saiyobai.c[j] = 0;
                            }

                            if (y2F_Saiyobai.c[i] == 0 & y2F_Saiyobai.c[i + 1] > 0)
                            {
                                y2F_Saiyobai.c[i] = y2F_Saiyobai.c[i + 1];
                                y2F_Saiyobai.c[i + 1] = 0;
                            }
                        }
                    }
                }

                // Recounts the Y rows and the Y point values.
                y2F_Taiyoso.coun = 0;
                y2F_Saiyobai.coun = 0;

                for (i = 1; i <= 100; i++)
                {
                    if (y2F_Taiyoso.c[i, 1] > 0)
                    {
                        y2F_Taiyoso.coun = y2F_Taiyoso.coun + 1;
                    }
                }

                for (i = 1; i <= 100; i++)
                {
                    if (y2F_Saiyobai.c[i] > 0)
                    {
                        y2F_Saiyobai.coun = y2F_Saiyobai.coun + 1;
                    }
                }


                //開口部（柱、間柱がある部分の開口は、開口が小さくても対象）
                //伏図で柱と開口の位置を合わせて確認する
                //梁端部 < 梁上下の開口 < 柱心（柱心で確認していいのか？グラフで解析して落ちた壁は含めない）
                //柱心 > 梁上下の開口 > 梁端部（梁長さが１８３０未満の場合）
                for (i = 1; i <= x2F_Kaiko.coun; i++)
                {
                    // Each X opening is compared with table rows 1..coun on the same line, meaning
                    // opening column 2 equals row column 2, and openings with 0 in column 1 are
                    // skipped. The first test flags an opening that starts before the row's column
                    // 1 and ends inside the span; for example, opening 100..200 against row
                    // 150..300. An opening lying wholly inside the span, or covering all of it,
                    // passes none of the tests.
                    for (j = 1; j <= x2F_Taiyoso.coun; j++)
                    {
                        if (x2F_Kaiko.ichi[i, 1] < x2F_Taiyoso.c[j, 1] & x2F_Kaiko.ichi[i, 3] > x2F_Taiyoso.c[j, 1] & x2F_Kaiko.ichi[i, 2] == x2F_Taiyoso.c[j, 2] & x2F_Kaiko.ichi[i, 3] < x2F_Taiyoso.c[j, 3] & x2F_Kaiko.ichi[i, 1] > 0)
                        {
                            x2F_Taiyoso.c[j, 10] = 2;
                        }
                        // Flags an opening that starts inside the span (after column 1, before
                        // column 3) and ends past column 3.
                        if (x2F_Kaiko.ichi[i, 1] > x2F_Taiyoso.c[j, 1] & x2F_Kaiko.ichi[i, 1] < x2F_Taiyoso.c[j, 3] & x2F_Kaiko.ichi[i, 2] == x2F_Taiyoso.c[j, 2] & x2F_Kaiko.ichi[i, 3] > x2F_Taiyoso.c[j, 3] & x2F_Kaiko.ichi[i, 1] > 0)
                        {
                            x2F_Taiyoso.c[j, 10] = 2;
                        }
                        // Tests the same overlap as the first condition, with its terms in another
                        // order.
                        if (x2F_Kaiko.ichi[i, 1] < x2F_Taiyoso.c[j, 1] & x2F_Kaiko.ichi[i, 2] == x2F_Taiyoso.c[j, 2] & x2F_Kaiko.ichi[i, 3] < x2F_Taiyoso.c[j, 3] & x2F_Kaiko.ichi[i, 3] > x2F_Taiyoso.c[j, 1] & x2F_Kaiko.ichi[i, 1] > 0)
                        {
                            x2F_Taiyoso.c[j, 10] = 2;
                        }
                    }
                }

                for (i = 1; i <= y2F_Kaiko.coun; i++)
                {
                    // Each Y opening is matched when opening column 3 equals row column 3,
                    // comparing opening columns 2 and 4 with the row's columns 2 and 4; openings
                    // with 0 in column 4 are skipped.
                    for (j = 1; j <= y2F_Taiyoso.coun; j++)
                    {
                        // Flags an opening whose column 2 lies between the row's columns 4 and 2
                        // and whose column 4 is below the row's column 4; for example, opening (2:
                        // 200, 4: 100) against row (2: 300, 4: 150).
                        if (y2F_Kaiko.ichi[i, 2] < y2F_Taiyoso.c[j, 2] & y2F_Kaiko.ichi[i, 2] > y2F_Taiyoso.c[j, 4] & y2F_Kaiko.ichi[i, 3] == y2F_Taiyoso.c[j, 3] & y2F_Kaiko.ichi[i, 4] < y2F_Taiyoso.c[j, 4] & y2F_Kaiko.ichi[i, 4] > 0)
                        {
                            y2F_Taiyoso.c[j, 10] = 2;
                        }
                        // Flags an opening whose column 2 is above the row's column 2 while its
                        // column 4 lies between the row's columns 4 and 2.
                        if (y2F_Kaiko.ichi[i, 2] > y2F_Taiyoso.c[j, 2] & y2F_Kaiko.ichi[i, 4] < y2F_Taiyoso.c[j, 2] & y2F_Kaiko.ichi[i, 3] == y2F_Taiyoso.c[j, 3] & y2F_Kaiko.ichi[i, 4] > y2F_Taiyoso.c[j, 4] & y2F_Kaiko.ichi[i, 4] > 0)
                        {
                            y2F_Taiyoso.c[j, 10] = 2;
                        }
                        // Unlike the X tests, this one also flags an opening whose column 2
                        // exceeds the row's column 2 and whose column 4 is below the row's column
                        // 4.
                        if (y2F_Kaiko.ichi[i, 2] > y2F_Taiyoso.c[j, 2] & y2F_Kaiko.ichi[i, 3] == y2F_Taiyoso.c[j, 3] & y2F_Kaiko.ichi[i, 4] < y2F_Taiyoso.c[j, 4] & y2F_Kaiko.ichi[i, 4] > 0)
                        {
                            y2F_Taiyoso.c[j, 10] = 2;
                        }
                    }
                }


            }

        }
    }
}
