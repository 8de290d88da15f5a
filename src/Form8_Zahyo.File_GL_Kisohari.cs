/*
 * Writes a foundation-beam plan as text records into the writer f. The order is fixed: the grid
 * lines with their leaders, circles and X/Y labels, then a title line, beams from xGL_YukaBeam and
 * yGL_YukaBeam, labelled KisoHari entries, shapes from GL_Tsukaishi, and ring sets from GL_ABolt.
 * Flag.Grid_1 picks the grid pitch (910, 940, 985 or 1000), and every block scales by it. Stored
 * positions use 36 units per grid cell, with x offset by 72 and y flipped about 28*36. Each block
 * converts them with the same formula before writing. Coordinates pass between blocks through form
 * members such as x01, x001 and Str_x01, so each block sets them before use.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form8_Zahyo : Form
    {
        /// <summary>
        /// The method only writes lines to f; it does not open, flush or close it, so f must be
        /// ready for writing before the call. The grid arrays need at least 20 rows (X set) or 28
        /// rows (Y set), with columns up to 4 or 5. Column 0 is never touched here.
        /// </summary>
        public void File_GL_Kisohari()
        {
            // These locals hold one KisoHari or GL_Tsukaishi entry at a time, and SankakuID is
            // reused by both loops. moji keeps its value from one entry to the next. A KisoHari
            // entry whose type is outside 1 to 5 is therefore labelled with the previous entry's
            // letter, or with the starting value if it is the first entry.
            int SankakuID = 0, DansaFlag = 0, bangou = 0, dansaSelectFlag = 0;
            string moji = "";
            int i, k;

            // The four pitch blocks fill the same arrays with the same layout; only the pitch and
            // some leader, circle and label offsets differ. If Flag.Grid_1 is none of the four
            // values, no block runs. The write loops below then output whatever the arrays already
            // hold.
            if (Flag.Grid_1 == 910)
            {
                // Twenty vertical grid lines, i from 0 to 19, at x = i*910. Columns 1 to 4 hold x1
                // y1 x2 y2 as strings. For i = 3 the line is 2730 0 2730 24570, since 27*910 =
                // 24570 is the top of the grid. The leader runs from 2730 24570 to 2730 24870.
                for (i = 0; i <= 19; i++)
                {
                    LineData_1[i, 1] = (i * 910).ToString();
                    LineData_1[i, 2] = (0).ToString();
                    LineData_1[i, 3] = (i * 910).ToString();
                    LineData_1[i, 4] = (27 * 910).ToString();

                    LineData_2[i, 1] = (i * 910).ToString();
                    LineData_2[i, 2] = (27 * 910).ToString();
                    LineData_2[i, 3] = (i * 910).ToString();
                    LineData_2[i, 4] = (27 * 910 + 300).ToString();

                    // Circle columns are centre x, centre y and radius. For i = 3 the centre is
                    // 2730 25170 with radius 300, so the lowest point of the circle, 25170 - 300 =
                    // 24870, meets the leader end.
                    CirData_1[i, 1] = (i * 910).ToString();
                    CirData_1[i, 2] = (27 * 910 + 600).ToString();
                    CirData_1[i, 3] = (300).ToString();

                    // The label is placed 200 left of its line. Its y, 24570 + 430 = 25000, lies
                    // between the leader end (24870) and the circle centre (25170). The leading
                    // quote in column 5 becomes part of the ch record text, giving "X3 for i = 3.
                    StrData_1[i, 1] = ((i * 910) - 200).ToString(); //文字列
                    StrData_1[i, 2] = (27 * 910 + 430).ToString();
                    StrData_1[i, 3] = (0).ToString(); //文字サイズ
                    StrData_1[i, 4] = (0).ToString(); //inner
                    StrData_1[i, 5] = ("\"X") + (i).ToString();

                }
                // Twenty-eight horizontal grid lines, k from 0 to 27, each running from x = 0 to
                // 19*910 = 17290. Each has a 455-long leader to the right, ending at 17745. The
                // radius-300 circle is centred at 18045, so its left edge also lands on 17745.
                for (k = 0; k <= 27; k++)
                {
                    LineData_3[k, 1] = (0).ToString();
                    LineData_3[k, 2] = (k * 910).ToString();
                    LineData_3[k, 3] = (19 * 910).ToString();
                    LineData_3[k, 4] = (k * 910).ToString();

                    LineData_4[k, 1] = (19 * 910).ToString();
                    LineData_4[k, 2] = (k * 910).ToString();
                    LineData_4[k, 3] = ((19 * 910) + (455)).ToString();
                    LineData_4[k, 4] = (k * 910).ToString();

                    CirData_2[k, 1] = (19 * 910 + 755).ToString();
                    CirData_2[k, 2] = (k * 910).ToString();
                    CirData_2[k, 3] = (300).ToString();

                    // The Y label sits at x 17920, between the leader end and the circle centre,
                    // and 120 below its line. For k = 5 the text is "Y5 at y 4550 - 120 = 4430.
                    StrData_2[k, 1] = (19 * 910 + 630).ToString();
                    StrData_2[k, 2] = ((k * 910) - 120).ToString();
                    StrData_2[k, 3] = (0).ToString();
                    StrData_2[k, 4] = (0).ToString();
                    StrData_2[k, 5] = ("\"Y") + (k).ToString();
                }
            }

            // Same layout as the 910 block at pitch 940. The X set uses offsets 470, 620 and 442.
            // The Y set uses 470, 780 and 649, with the label 140 below its line.
            if (Flag.Grid_1 == 940)
            {
                for (i = 0; i <= 19; i++)
                {
                    LineData_1[i, 1] = (i * 940).ToString();
                    LineData_1[i, 2] = (0).ToString();
                    LineData_1[i, 3] = (i * 940).ToString();
                    LineData_1[i, 4] = (27 * 940).ToString();

                    LineData_2[i, 1] = (i * 940).ToString();
                    LineData_2[i, 2] = (27 * 940).ToString();
                    LineData_2[i, 3] = (i * 940).ToString();
                    LineData_2[i, 4] = (27 * 940 + 470).ToString();

                    CirData_1[i, 1] = (i * 940).ToString();
                    CirData_1[i, 2] = (27 * 940 + 620).ToString();
                    CirData_1[i, 3] = (300).ToString();

                    StrData_1[i, 1] = ((i * 940) - 200).ToString(); //文字列
                    StrData_1[i, 2] = (27 * 940 + 442).ToString();
                    StrData_1[i, 3] = (0).ToString(); //文字サイズ
                    StrData_1[i, 4] = (0).ToString(); //inner
                    StrData_1[i, 5] = ("\"X") + (i).ToString();

                }
                for (k = 0; k <= 27; k++)
                {
                    LineData_3[k, 1] = (0).ToString();
                    LineData_3[k, 2] = (k * 940).ToString();
                    LineData_3[k, 3] = (19 * 940).ToString();
                    LineData_3[k, 4] = (k * 940).ToString();

                    LineData_4[k, 1] = (19 * 940).ToString();
                    LineData_4[k, 2] = (k * 940).ToString();
                    LineData_4[k, 3] = ((19 * 940) + (470)).ToString();
                    LineData_4[k, 4] = (k * 940).ToString();

                    CirData_2[k, 1] = (19 * 940 + 780).ToString();
                    CirData_2[k, 2] = (k * 940).ToString();
                    CirData_2[k, 3] = (300).ToString();

                    StrData_2[k, 1] = (19 * 940 + 649).ToString();
                    StrData_2[k, 2] = ((k * 940) - 140).ToString();
                    StrData_2[k, 3] = (0).ToString();
                    StrData_2[k, 4] = (0).ToString();
                    StrData_2[k, 5] = ("\"Y") + (k).ToString();
                }
            }

            // Same layout at pitch 985. As at 910, the circle touches the leader end: 27*985 + 793
            // - 300 = 27*985 + 493.
            if (Flag.Grid_1 == 985)
            {
                for (i = 0; i <= 19; i++)
                {
                    LineData_1[i, 1] = (i * 985).ToString();
                    LineData_1[i, 2] = (0).ToString();
                    LineData_1[i, 3] = (i * 985).ToString();
                    LineData_1[i, 4] = (27 * 985).ToString();

                    LineData_2[i, 1] = (i * 985).ToString();
                    LineData_2[i, 2] = (27 * 985).ToString();
                    LineData_2[i, 3] = (i * 985).ToString();
                    LineData_2[i, 4] = (27 * 985 + 493).ToString();

                    CirData_1[i, 1] = (i * 985).ToString();
                    CirData_1[i, 2] = (27 * 985 + 793).ToString();
                    CirData_1[i, 3] = (300).ToString();

                    StrData_1[i, 1] = ((i * 985) - 200).ToString(); //文字列
                    StrData_1[i, 2] = (27 * 985 + 605).ToString();
                    StrData_1[i, 3] = (0).ToString(); //文字サイズ
                    StrData_1[i, 4] = (0).ToString(); //inner
                    StrData_1[i, 5] = ("\"X") + (i).ToString();

                }
                for (k = 0; k <= 27; k++)
                {
                    LineData_3[k, 1] = (0).ToString();
                    LineData_3[k, 2] = (k * 985).ToString();
                    LineData_3[k, 3] = (19 * 985).ToString();
                    LineData_3[k, 4] = (k * 985).ToString();

                    LineData_4[k, 1] = (19 * 985).ToString();
                    LineData_4[k, 2] = (k * 985).ToString();
                    LineData_4[k, 3] = ((19 * 985) + 493).ToString();
                    LineData_4[k, 4] = (k * 985).ToString();

                    CirData_2[k, 1] = (19 * 985 + 815).ToString();
                    CirData_2[k, 2] = (k * 985).ToString();
                    CirData_2[k, 3] = (300).ToString();

                    StrData_2[k, 1] = (19 * 985 + 615).ToString();
                    StrData_2[k, 2] = ((k * 985) - 140).ToString();
                    StrData_2[k, 3] = (0).ToString();
                    StrData_2[k, 4] = (0).ToString();
                    StrData_2[k, 5] = ("\"Y") + (k).ToString();
                }
            }

            // Pitch 1000, with the same layout. The title written below names this case as a metre
            // grid rather than by its number.
            if (Flag.Grid_1 == 1000)
            {
                for (i = 0; i <= 19; i++)
                {
                    LineData_1[i, 1] = (i * 1000).ToString();
                    LineData_1[i, 2] = (0).ToString();
                    LineData_1[i, 3] = (i * 1000).ToString();
                    LineData_1[i, 4] = (27 * 1000).ToString();

                    LineData_2[i, 1] = (i * 1000).ToString();
                    LineData_2[i, 2] = (27 * 1000).ToString();
                    LineData_2[i, 3] = (i * 1000).ToString();
                    LineData_2[i, 4] = (27 * 1000 + 500).ToString();

                    CirData_1[i, 1] = (i * 1000).ToString();
                    CirData_1[i, 2] = (27 * 1000 + 660).ToString();
                    CirData_1[i, 3] = (300).ToString();

                    StrData_1[i, 1] = ((i * 1000) - 200).ToString(); //文字列
                    StrData_1[i, 2] = (27 * 1000 + 470).ToString();
                    StrData_1[i, 3] = (0).ToString(); //文字サイズ
                    StrData_1[i, 4] = (0).ToString(); //inner
                    StrData_1[i, 5] = ("\"X") + (i).ToString();

                }
                for (k = 0; k <= 27; k++)
                {
                    LineData_3[k, 1] = (0).ToString();
                    LineData_3[k, 2] = (k * 1000).ToString();
                    LineData_3[k, 3] = (19 * 1000).ToString();
                    LineData_3[k, 4] = (k * 1000).ToString();

                    LineData_4[k, 1] = (19 * 1000).ToString();
                    LineData_4[k, 2] = (k * 1000).ToString();
                    LineData_4[k, 3] = ((19 * 1000) + 500).ToString();
                    LineData_4[k, 4] = (k * 1000).ToString();

                    CirData_2[k, 1] = ((19 * 1000) + 830).ToString();
                    CirData_2[k, 2] = (k * 1000).ToString();
                    CirData_2[k, 3] = (300).ToString();

                    StrData_2[k, 1] = ((19 * 1000) + 690).ToString();
                    StrData_2[k, 2] = ((k * 1000) - 140).ToString();
                    StrData_2[k, 3] = (0).ToString();
                    StrData_2[k, 4] = (0).ToString();
                    StrData_2[k, 5] = ("\"Y") + (k).ToString();
                }
            }

            // Grid records are written grouped by kind, not per grid line: all 20 vertical lines,
            // then their 20 leaders, 20 circles and 20 labels. Each line record is preceded by its
            // own lt2 line, each circle by lt1, and the ch records by nothing.
            for (i = 0; i <= 19; i++)
            {
                f.WriteLine("lt2");
                // A segment record is x1 y1 x2 y2 separated by single spaces, taken straight from
                // the strings stored above.
                f.WriteLine(LineData_1[i, 1] + " " + LineData_1[i, 2] + " " + LineData_1[i, 3] + " "+ LineData_1[i, 4]);
            }
            for (i = 0; i <= 19; i++)
            {
                f.WriteLine("lt2");
                f.WriteLine(LineData_2[i, 1] + " " + LineData_2[i, 2] + " " + LineData_2[i, 3] + " " + LineData_2[i, 4]);

            }
            for (i = 0; i <= 19; i++)
            {
                f.WriteLine("lt1");
                f.WriteLine("ci " + CirData_1[i, 1] + " " + CirData_1[i, 2] + " " + CirData_1[i, 3]);
            }
            for (i = 0; i <= 19; i++)
            {
                f.WriteLine("ch " + StrData_1[i, 1] + " " + StrData_1[i, 2] + " " + StrData_1[i, 3] + " " + StrData_1[i, 4] + " " + StrData_1[i, 5]);
            }
            // The horizontal set follows in the same four groups, with 28 records in each.
            for (k = 0; k <= 27; k++)
            {
                f.WriteLine("lt2");
                f.WriteLine(LineData_3[k, 1] + " " + LineData_3[k, 2] + " " + LineData_3[k, 3] + " " + LineData_3[k, 4]);
            }
            for (k = 0; k <= 27; k++)
            {
                f.WriteLine("lt2");
                f.WriteLine(LineData_4[k, 1] + " " + LineData_4[k, 2] + " " + LineData_4[k, 3] + " " + LineData_4[k, 4]);
            }
            for (k = 0; k <= 27; k++)
            {
                f.WriteLine("lt1");
                f.WriteLine("ci " + CirData_2[k, 1] + " " + CirData_2[k, 2] + " " + CirData_2[k, 3]);
            }
            for (k = 0; k <= 27; k++)
            {
                f.WriteLine("ch " + StrData_2[k, 1] + " " + StrData_2[k, 2] + " " + StrData_2[k, 3] + " " + StrData_2[k, 4] + " " + StrData_2[k, 5]);
            }
            // The title record is placed at 0, -1365, below the bottom grid line at y = 0. At most
            // one of the four checks matches, so an unmatched Flag.Grid_1 writes no title.
            if (Flag.Grid_1 == 910)
            {
                f.WriteLine("ch 0 -1365 0 0 \"基礎梁・立上り伏図 0.910グリッド");
            }

            if (Flag.Grid_1 == 940)
            {
                f.WriteLine("ch 0 -1365 0 0 \"基礎梁・立上り伏図 0.940グリッド");
            }

            if (Flag.Grid_1 == 985)
            {
                f.WriteLine("ch 0 -1365 0 0 \"基礎梁・立上り伏図 0.985グリッド");
            }

            if (Flag.Grid_1 == 1000)
            {
                f.WriteLine("ch 0 -1365 0 0 \"基礎梁・立上り伏図 メートルグリッド");
            }

            //X大梁
            for (i = 1; i <= xGL_YukaBeam.coun; i++)
            {
                // Entries run from index 1 to coun inclusive; index 0 is not read. Columns 1 to 4
                // are the two end points in stored units.
                x01 = xGL_YukaBeam.ichi[i, 1];
                y01 = xGL_YukaBeam.ichi[i, 2];
                x02 = xGL_YukaBeam.ichi[i, 3];
                y02 = xGL_YukaBeam.ichi[i, 4];

                // Every block below uses this conversion: output x = (stored x - 72) * pitch / 36
                // and output y = (28*36 - stored y) * pitch / 36. Stored x 72 lands on x 0, stored
                // y 1008 lands on y 0, and y grows upward in the output. At pitch 910, stored
                // (108, 972) becomes (910, 910).
                if (Flag.Grid_1 == 910)
                {
                    x001 = ((x01 - 72) * 910 / 36);
                    x002 = (x02 - 72) * 910 / 36;
                    y001 = ((28 * 36) - y01) * 910 / 36;
                    y002 = ((28 * 36) - y02) * 910 / 36;
                }
                if (Flag.Grid_1 == 940)
                {
                    x001 = ((x01 - 72) * 940 / 36);
                    x002 = (x02 - 72) * 940 / 36;
                    y001 = ((28 * 36) - y01) * 940 / 36;
                    y002 = ((28 * 36) - y02) * 940 / 36;

                }
                if (Flag.Grid_1 == 985)
                {
                    x001 = ((x01 - 72) * 985 / 36);
                    x002 = (x02 - 72) * 985 / 36;
                    y001 = ((28 * 36) - y01) * 985 / 36;
                    y002 = ((28 * 36) - y02) * 985 / 36;

                }
                if (Flag.Grid_1 == 1000)
                {
                    x001 = ((x01 - 72) * 1000 / 36);
                    x002 = (x02 - 72) * 1000 / 36;
                    y001 = ((28 * 36) - y01) * 1000 / 36;
                    y002 = ((28 * 36) - y02) * 1000 / 36;

                }

                // The beam is outlined as a 150-wide rectangle pulled in by 75 at each end. At
                // pitch 910, stored ends (108, 1008) and (216, 1008) give x001 = 910, x002 = 3640
                // and y = 0. The rectangle then spans x 985 to 3565 and y -75 to 75. The inset
                // holds when x01 < x02.
                Str_x01 = (x001 + 75).ToString();
                Str_x02 = (x002 - 75).ToString();
                Str_y01 = (y001 + 75).ToString();
                Str_y02 = (y002 - 75).ToString();

                // lc2 and lt1 are written once per beam, before its four edge records: the two
                // long edges first, then the two end edges.
                f.WriteLine("lc2");
                f.WriteLine("lt1");
                f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x02 + " " + Str_y01);
                f.WriteLine(Str_x01 + " " + Str_y02 + " " + Str_x02 + " " + Str_y02);
                f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x01 + " " + Str_y02);
                f.WriteLine(Str_x02 + " " + Str_y01 + " " + Str_x02 + " " + Str_y02);
            }
            //Y大梁
            for (i = 1; i <= yGL_YukaBeam.coun; i++)
            {
                // Same conversion as the X beams. For a beam with x01 equal to x02, x001 and x002
                // are equal, and the ±75 below gives the two long edges.
                x01 = yGL_YukaBeam.ichi[i, 1];
                y01 = yGL_YukaBeam.ichi[i, 2];
                x02 = yGL_YukaBeam.ichi[i, 3];
                y02 = yGL_YukaBeam.ichi[i, 4];

                if (Flag.Grid_1 == 910)
                {
                    x001 = ((x01 - 72) * 910 / 36);
                    x002 = (x02 - 72) * 910 / 36;
                    y001 = ((28 * 36) - y01) * 910 / 36;
                    y002 = ((28 * 36) - y02) * 910 / 36;

                }
                if (Flag.Grid_1 == 940)
                {
                    x001 = ((x01 - 72) * 940 / 36);
                    x002 = (x02 - 72) * 940 / 36;
                    y001 = ((28 * 36) - y01) * 940 / 36;
                    y002 = ((28 * 36) - y02) * 940 / 36;

                }
                if (Flag.Grid_1 == 985)
                {
                    x001 = ((x01 - 72) * 985 / 36);
                    x002 = (x02 - 72) * 985 / 36;
                    y001 = ((28 * 36) - y01) * 985 / 36;
                    y002 = ((28 * 36) - y02) * 985 / 36;

                }
                if (Flag.Grid_1 == 1000)
                {
                    x001 = ((x01 - 72) * 1000 / 36);
                    x002 = (x02 - 72) * 1000 / 36;
                    y001 = ((28 * 36) - y01) * 1000 / 36;
                    y002 = ((28 * 36) - y02) * 1000 / 36;

                }

                // The y signs are swapped compared with the X beam. With stored y01 < y02, the
                // flip makes y001 the larger output value. Taking y001 - 75 and y002 + 75
                // therefore pulls both ends inward by 75.
                Str_x01 = (x001 + 75).ToString();
                Str_x02 = (x002 - 75).ToString();
                Str_y01 = (y001 - 75).ToString();
                Str_y02 = (y002 + 75).ToString();

                // The long edges along y are written first here, then the two end edges along x.
                f.WriteLine("lc2");
                f.WriteLine("lt1");
                f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x01 + " " + Str_y02);
                f.WriteLine(Str_x02 + " " + Str_y01 + " " + Str_x02 + " " + Str_y02);
                f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x02 + " " + Str_y01);
                f.WriteLine(Str_x01 + " " + Str_y02 + " " + Str_x02 + " " + Str_y02);
            }
            //基礎
            for (i = 1; i <= KisoHari.coun; i++)
            {
                // Columns 1 to 4 are the end points, column 5 the type that picks the label
                // letter, column 7 the number added to it, and column 8 the choice of label
                // layout.
                x01 = KisoHari.c[i, 1];
                y01 = KisoHari.c[i, 2];
                x02 = KisoHari.c[i, 3];
                y02 = KisoHari.c[i, 4];
                SankakuID = KisoHari.c[i, 5];
                DansaFlag = KisoHari.c[i, 6];
                bangou = KisoHari.c[i, 7];
                dansaSelectFlag = KisoHari.c[i, 8];

                // The label letter maps types 1 to 5 onto A to E.
                switch (SankakuID)
                {
                    case 1: //X
                        moji = "A"; break;
                    case 2: //Y
                        moji = "B"; break;
                    case 3: //矩形
                        moji = "C"; break;
                    case 4: //壁基礎
                        moji = "D"; break;
                    case 5: //べた基礎
                        moji = "E"; break;
                    default:
                        break;
                }

                // The end points are converted with the shared formula. The label geometry below
                // is measured from x001, y001 and x002, y002.
                if (Flag.Grid_1 == 910)
                {
                    x001 = ((x01 - 72) * 910 / 36);
                    x002 = (x02 - 72) * 910 / 36;
                    y001 = ((28 * 36) - y01) * 910 / 36;
                    y002 = ((28 * 36) - y02) * 910 / 36;

                }
                if (Flag.Grid_1 == 940)
                {
                    x001 = ((x01 - 72) * 940 / 36);
                    x002 = (x02 - 72) * 940 / 36;
                    y001 = ((28 * 36) - y01) * 940 / 36;
                    y002 = ((28 * 36) - y02) * 940 / 36;

                }
                if (Flag.Grid_1 == 985)
                {
                    x001 = ((x01 - 72) * 985 / 36);
                    x002 = (x02 - 72) * 985 / 36;
                    y001 = ((28 * 36) - y01) * 985 / 36;
                    y002 = ((28 * 36) - y02) * 985 / 36;

                }
                if (Flag.Grid_1 == 1000)
                {
                    x001 = ((x01 - 72) * 1000 / 36);
                    x002 = (x02 - 72) * 1000 / 36;
                    y001 = ((28 * 36) - y01) * 1000 / 36;
                    y002 = ((28 * 36) - y02) * 1000 / 36;

                }
                if (dansaSelectFlag == 1)
                {
                    Str_x01 = (x001 + 75).ToString();
                    Str_x02 = (x002 - 75).ToString();
                    Str_y01 = (y001 - 400).ToString();
                    f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x02 + " " + Str_y01);

                    // The text x is the midpoint moved 60 left, here 910 + 1365 - 60 = 2215.
                    // Math.Abs writes the magnitude if that sum is negative.
                    Str_x01 = Math.Abs(x001 + (x002 - x001) / 2 - 60).ToString();
                    // The ch record carries the letter and number as its text, for example "A3 for
                    // type 1 with bangou 3, at size and inner 0.
                    f.WriteLine("ch " + Str_x01 + " " + Str_y01 + " 0 0 " + "\"" + moji + (bangou).ToString());

                    Str_x01 = (x001 + 75).ToString();
                    Str_x02 = (x001 + 5).ToString();
                    Str_y01 = (y001 - 400).ToString();
                    Str_y02 = (y001 - 100).ToString();
                    f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x02 + " " + Str_y02);

                    Str_x01 = (x002 - 75).ToString();
                    Str_x02 = (x002 - 5).ToString();
                    Str_y01 = (y001 - 400).ToString();
                    Str_y02 = (y001 - 100).ToString();
                    f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x02 + " " + Str_y02);
                }
                // dansaSelectFlag 2 is the vertical counterpart. The label line is 400 right of
                // x001, spanning y001 + 75 to y002 - 75. The text is 430 right of x001, at the y
                // midpoint less 60. Ticks run from both line ends toward x + 100. Any other flag
                // value writes nothing for the entry.
                if (dansaSelectFlag == 2)
                {
                    Str_x01 = (x001 + 400).ToString();
                    Str_y01 = (y001 + 75).ToString();
                    Str_y02 = (y002 - 75).ToString();
                    f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x01 + " " + Str_y02);

                    Str_x01 = (x001 + 430).ToString();
                    Str_y01 = Math.Abs(y001 + (y002 - y001) / 2 - 60).ToString();
                    f.WriteLine("ch " + Str_x01 + " " + Str_y01 + " 0 0 " + "\"" + moji + (bangou).ToString());


                    Str_x01 = (x001 + 400).ToString();
                    Str_x02 = (x001 + 100).ToString();
                    Str_y01 = (y001 + 75).ToString();
                    Str_y02 = (y001 + 5).ToString();
                    f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x02 + " " + Str_y02);

                    Str_x01 = (x002 + 400).ToString();
                    Str_x02 = (x002 + 100).ToString();
                    Str_y01 = (y002 - 75).ToString();
                    Str_y02 = (y002 - 5).ToString();
                    f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x02 + " " + Str_y02);
                }
            }

            //束石
            for (i = 1; i <= GL_Tsukaishi.coun; i++)
            {
                // Only columns 1, 2 and 5 are read: the centre point and the shape type. Types
                // other than 1 to 5 draw nothing.
                x01 = GL_Tsukaishi.ichi[i, 1];
                y01 = GL_Tsukaishi.ichi[i, 2];

                SankakuID = GL_Tsukaishi.ichi[i, 5];

                // Type 1 draws a cross of two 360-long strokes through the centre. At pitch 1000,
                // stored (108, 972) gives centre 1000 1000. The strokes are then 820 1000 to 1180
                // 1000 and 1000 1180 to 1000 820.
                if (SankakuID == 1)
                {
                    if (Flag.Grid_1 == 910)
                    {
                        x001 = ((x01 - 72) * 910 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 910 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 910 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 940)
                    {
                        x001 = ((x01 - 72) * 940 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 940 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 940 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 985)
                    {
                        x001 = ((x01 - 72) * 985 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 985 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 985 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1== 1000)
                    {
                        x001 = ((x01 - 72) * 1000 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 1000 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 1000 / 36); //束石の中心座標
                    }

                    Str_x01 = (x001 - 180).ToString();
                    Str_x02 = (x002 + 180).ToString();
                    Str_y01 = (y001).ToString();
                    f.WriteLine("lc6");
                    f.WriteLine("lt1");
                    f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x02 + " " + Str_y01);

                    // The centre is converted again with the same result, this time into y001 and
                    // y002. The second stroke gets its own lc6 and lt1 lines.
                    if (Flag.Grid_1 == 910)
                    {
                        x001 = ((x01 - 72) * 910 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 910 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 910 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 940)
                    {
                        x001 = ((x01 - 72) * 940 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 940 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 940 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 985)
                    {
                        x001 = ((x01 - 72) * 985 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 985 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 985 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 1000)
                    {
                        x001 = ((x01 - 72) * 1000 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 1000 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 1000 / 36); //束石の中心座標
                    }

                    Str_x01 = (x001).ToString();
                    Str_y01 = (y001 + 180).ToString();
                    Str_y02 = (y002 - 180).ToString();

                    f.WriteLine("lc6");
                    f.WriteLine("lt1");
                    f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x01 + " " + Str_y02);
                }
                // Type 2 draws two vertical strokes at x ± 300, each spanning y ± 75, and a
                // diagonal from the upper right corner to the lower left.
                if (SankakuID == 2)
                {
                    if (Flag.Grid_1 == 910)
                    {
                        x001 = ((x01 - 72) * 910 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 910 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 910 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 910 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 940)
                    {
                        x001 = ((x01 - 72) * 940 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 940 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 940 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 940 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 985)
                    {
                        x001 = ((x01 - 72) * 985 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 985 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 985 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 985 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 1000)
                    {
                        x001 = ((x01 - 72) * 1000 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 1000 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 1000 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 1000 / 36); //束石の中心座標
                    }

                    // At pitch 910 with centre 910 910, the verticals sit at x 1210 and 610 from y
                    // 985 to 835, and the diagonal runs 1210 985 to 610 835.
                    Str_x01 = (x001 + 300).ToString();
                    Str_x02 = (x002 - 300).ToString();
                    Str_y01 = (y001 + 75).ToString();
                    Str_y02 = (y002 - 75).ToString();

                    f.WriteLine("lc6");
                    f.WriteLine("lt1");
                    f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x01 + " " + Str_y02);
                    f.WriteLine(Str_x02 + " " + Str_y01 + " " + Str_x02 + " " + Str_y02);
                    f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x02 + " " + Str_y02);
                }

                // Type 3 is type 2 turned a quarter turn. Horizontal strokes at y ± 300 span x ±
                // 75, with a diagonal from x - 75, y + 300 to x + 75, y - 300.
                if (SankakuID == 3)
                {
                    if (Flag.Grid_1 == 910)
                    {
                        x001 = ((x01 - 72) * 910 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 910 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 910 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 910 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 940)
                    {
                        x001 = ((x01 - 72) * 940 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 940 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 940 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 940 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 985)
                    {
                        x001 = ((x01 - 72) * 985 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 985 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 985 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 985 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 1000)
                    {
                        x001 = ((x01 - 72) * 1000 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 1000 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 1000 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 1000 / 36); //束石の中心座標
                    }

                    Str_x01 = (x001 + 75).ToString();
                    Str_x02 = (x002 - 75).ToString();
                    Str_y01 = (y001 + 300).ToString();
                    Str_y02 = (y002 - 300).ToString();

                    f.WriteLine("lc6");
                    f.WriteLine("lt1");
                    f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x02 + " " + Str_y01);
                    f.WriteLine(Str_x01 + " " + Str_y02 + " " + Str_x02 + " " + Str_y02);
                    f.WriteLine(Str_x02 + " " + Str_y01 + " " + Str_x01 + " " + Str_y02);
                }

                // Type 4 draws vertical strokes at x ± 200 spanning y ± 75, plus a horizontal
                // stroke through the centre between them.
                if (SankakuID == 4)
                {
                    if (Flag.Grid_1 == 910)
                    {
                        x001 = ((x01 - 72) * 910 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 910 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 910 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 910 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 940)
                    {
                        x001 = ((x01 - 72) * 940 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 940 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 940 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 940 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 985)
                    {
                        x001 = ((x01 - 72) * 985 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 985 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 985 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 985 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 1000)
                    {
                        x001 = ((x01 - 72) * 1000 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 1000 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 1000 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 1000 / 36); //束石の中心座標
                    }

                    // At pitch 910 with centre 910 910, the verticals sit at x 1110 and 710 from y
                    // 985 to 835. The middle stroke uses Str_y03 and runs 1110 910 to 710 910.
                    Str_x01 = (x001 + 200).ToString();
                    Str_x02 = (x002 - 200).ToString();
                    Str_y01 = (y001 + 75).ToString();
                    Str_y02 = (y002 - 75).ToString();
                    Str_y03 = (y001).ToString();
                    f.WriteLine("lc6");
                    f.WriteLine("lt1");
                    f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x01 + " " + Str_y02);
                    f.WriteLine(Str_x02 + " " + Str_y01 + " " + Str_x02 + " " + Str_y02);
                    f.WriteLine(Str_x01 + " " + Str_y03 + " " + Str_x02 + " " + Str_y03);
                }

                // Type 5 is type 4 turned. Horizontal strokes at y ± 200 span x ± 75, and a
                // vertical stroke through the centre uses Str_x03 for its x.
                if (SankakuID == 5)
                {
                    if (Flag.Grid_1 == 910)
                    {
                        x001 = ((x01 - 72) * 910 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 910 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 910 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 910 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 940)
                    {
                        x001 = ((x01 - 72) * 940 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 940 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 940 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 940 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 985)
                    {
                        x001 = ((x01 - 72) * 985 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 985 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 985 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 985 / 36); //束石の中心座標
                    }

                    if (Flag.Grid_1 == 1000)
                    {
                        x001 = ((x01 - 72) * 1000 / 36); //束石の中心座標
                        x002 = ((x01 - 72) * 1000 / 36); //束石の中心座標
                        y001 = (((28 * 36) - (y01)) * 1000 / 36); //束石の中心座標
                        y002 = (((28 * 36) - (y01)) * 1000 / 36); //束石の中心座標
                    }

                    Str_x01 = (x001 + 75).ToString();
                    Str_x02 = (x002 - 75).ToString();
                    Str_y01 = (y001 + 200).ToString();
                    Str_y02 = (y002 - 200).ToString();
                    Str_x03 = (x001).ToString();
                    f.WriteLine("lc6");
                    f.WriteLine("lt1");
                    f.WriteLine(Str_x01 + " " + Str_y01 + " " + Str_x02 + " " + Str_y01);
                    f.WriteLine(Str_x01 + " " + Str_y02 + " " + Str_x02 + " " + Str_y02);
                    f.WriteLine(Str_x03 + " " + Str_y01 + " " + Str_x03 + " " + Str_y02);
                }
            }

            //アンカーボルト
            for (i = 1; i <= GL_ABolt.coun; i++)
            {
                // Only the position is read. Each bolt is drawn as six concentric circles, radius
                // 30 down to 5 in steps of 5.
                x01 = GL_ABolt.ichi[i, 1];
                y01 = GL_ABolt.ichi[i, 2];

                // The centre uses the same stored-to-output conversion. If Flag.Grid_1 matches no
                // case, x001 and y001 keep the values they last held.
                if (Flag.Grid_1 == 910)
                {
                    x001 = ((x01 - 72) * 910 / 36);
                    y001 = (((28 * 36) - (y01)) * 910 / 36);
                }

                if (Flag.Grid_1 == 940)
                {
                    x001 = ((x01 - 72) * 940 / 36);
                    y001 = (((28 * 36) - (y01)) * 940 / 36);
                }

                if (Flag.Grid_1 == 985)
                {
                    x001 = ((x01 - 72) * 985 / 36);
                    y001 = (((28 * 36) - (y01)) * 985 / 36);
                }

                if (Flag.Grid_1 == 1000)
                {
                    x001 = ((x01 - 72) * 1000 / 36);
                    y001 = (((28 * 36) - (y01)) * 1000 / 36);
                }

                Str_x01 = (x001).ToString();
                Str_y01 = (y001).ToString();

                // The two outer rings are written after lc2 and the four inner ones after lc8.
                // Each ring has its own lt1 line.
                f.WriteLine("lc2");
                f.WriteLine("lt1");
                // Records take the form ci x y r. At pitch 940, stored (108, 972) gives ci 940 940
                // 30 as the first ring.
                f.WriteLine("ci " + Str_x01 + " " + Str_y01 + " 30");

                f.WriteLine("lc2");
                f.WriteLine("lt1");
                f.WriteLine("ci " + Str_x01 + " " + Str_y01 + " 25");

                f.WriteLine("lc8");
                f.WriteLine("lt1");
                f.WriteLine("ci " + Str_x01 + " " + Str_y01 + " 20");

                f.WriteLine("lc8");
                f.WriteLine("lt1");
                f.WriteLine("ci " + Str_x01 + " " + Str_y01 + " 15");

                f.WriteLine("lc8");
                f.WriteLine("lt1");
                f.WriteLine("ci " + Str_x01 + " " + Str_y01 + " 10");

                f.WriteLine("lc8");
                f.WriteLine("lt1");
                f.WriteLine("ci " + Str_x01 + " " + Str_y01 + " 5");
            }

        }

    }
}
