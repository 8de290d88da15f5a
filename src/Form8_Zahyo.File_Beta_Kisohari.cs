/*
 * Turns two row tables into plain-text drawing commands, passed one line at a time to
 * this.f.WriteLine. The first loop draws a cell for each row of KisoHari.c whose kind and height
 * minus inner match one of five cases. Each such cell has an outline, a GL mark, dimension ticks,
 * a bar path with X marks, leader texts and a grid frame. The second loop draws a cell for each
 * row of GL_Beta.ichi in a column further right. Both loops place row i at y = i * 3000, so
 * matching rows share a band and the two frames meet at x = 1300.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form8_Zahyo : Form
    {
        /// <summary>
        /// Reads KisoHari.coun, KisoHari.c, F1.Ippan, GL_Beta.coun and GL_Beta.ichi and returns
        /// nothing; its only effect is the sequence of WriteLine calls on this.f. That call order
        /// is the order of commands in the output, so moving a block moves its commands. The bottom
        /// edge of each frame is written only while the last row of a table is handled. A run from
        /// row 1 up to the count in this single call is therefore what supplies that edge.
        /// </summary>
        public void File_Beta_Kisohari()
        {
            // Rows 1 through KisoHari.coun inclusive are read; row 0 of KisoHari.c is never read
            // here. A count of 0 or less skips the loop, and this table then adds no cells. A row
            // whose values match none of the five branches below writes nothing. Its band y = i *
            // 3000 stays reserved all the same, which leaves an empty gap between the neighbouring
            // cells.
            for (int i = 1; i <= KisoHari.coun; i++)
            {
                // Columns of KisoHari.c[i, n] used here: 5 picks the group letter and the upper
                // and lower values, 6 is kind, 7 number, 9 width, 10 height, 11 inner and 27
                // pitch. Width and height feed the geometry directly. Inner only takes part in the
                // branch tests through height - inner, while number and pitch only appear in text.
                int kind, number, width, height, inner, pitch;
                string group;
                // Together with height - inner, kind selects the branch below; a kind other than
                // 127, 253, 380 or 507 draws nothing for the row.
                kind = KisoHari.c[i, 6];
                number = KisoHari.c[i, 7];
                width = KisoHari.c[i, 9];
                height = KisoHari.c[i, 10];
                inner = KisoHari.c[i, 11];
                pitch = KisoHari.c[i, 27];
                // Starts empty, so a group code outside 1 to 5 gives a frame label of the number
                // alone, for example 7 instead of B7.
                group = "";
                // The five tests are independent ifs on the same value, so at most one matches;
                // code 2, for instance, sets B, and a number of 7 then labels the frame B7.
                if (KisoHari.c[i, 5] == 1)
                {
                    group = "A";
                }
                if (KisoHari.c[i, 5] == 2)
                {
                    group = "B";
                }
                if (KisoHari.c[i, 5] == 3)
                {
                    group = "C";
                }
                if (KisoHari.c[i, 5] == 4)
                {
                    group = "D";
                }
                if (KisoHari.c[i, 5] == 5)
                {
                    group = "E";
                }

                // Each group letter has its own upper and lower values in F1.Ippan, three slots
                // apart: A uses 90 and 91, B 93 and 94, C 96 and 97, D 99 and 100, and E 102 and
                // 103.
                int upper, upperA, upperB, upperC, upperD, upperE;
                int lower, lowerA, lowerB, lowerC, lowerD, lowerE;
                int x, y;
                // Stays 0 when the group code is outside 1 to 5, which puts the GL line on the top
                // edge y + height.
                upper = 0;
                // All five values are parsed on every row, whichever group the row has. With at
                // least one row, an entry int.Parse cannot read, such as an empty or non-numeric
                // string, throws during row 1 even if no row uses that group. A null entry throws
                // as well. Either way the method ends before it writes anything, and the second
                // loop is never reached.
                upperA = int.Parse(F1.Ippan[90]);
                upperB = int.Parse(F1.Ippan[93]);
                upperC = int.Parse(F1.Ippan[96]);
                upperD = int.Parse(F1.Ippan[99]);
                upperE = int.Parse(F1.Ippan[102]);
                // upper is the distance from the top edge y + height down to the GL line at y +
                // height - upper. With height 1000 and upper 200, that line lies 800 above the row
                // base.
                if (KisoHari.c[i, 5] == 1)
                {
                    upper = upperA;
                }
                if (KisoHari.c[i, 5] == 2)
                {
                    upper = upperB;
                }
                if (KisoHari.c[i, 5] == 3)
                {
                    upper = upperC;
                }
                if (KisoHari.c[i, 5] == 4)
                {
                    upper = upperD;
                }
                if (KisoHari.c[i, 5] == 5)
                {
                    upper = upperE;
                }
                // lower only ever appears as text beside the base of the height dimension; no
                // coordinate depends on it. Its default of 0 is printed when the group code is
                // outside 1 to 5.
                lower = 0;
                // Parsed for every group on every row, like the upper values, so the same
                // unreadable entry stops the method here too.
                lowerA = int.Parse(F1.Ippan[91]);
                lowerB = int.Parse(F1.Ippan[94]);
                lowerC = int.Parse(F1.Ippan[97]);
                lowerD = int.Parse(F1.Ippan[100]);
                lowerE = int.Parse(F1.Ippan[103]);
                if (KisoHari.c[i, 5] == 1)
                {
                    lower = lowerA;
                }
                if (KisoHari.c[i, 5] == 2)
                {
                    lower = lowerB;
                }
                if (KisoHari.c[i, 5] == 3)
                {
                    lower = lowerC;
                }
                if (KisoHari.c[i, 5] == 4)
                {
                    lower = lowerD;
                }
                if (KisoHari.c[i, 5] == 5)
                {
                    lower = lowerE;
                }


                // Each matching branch replaces this with its own text before use; it is printed
                // at the end of both bar leaders.
                string bar = " ";
                // x stays 0, so every cell of the first loop is laid out from the origin column. y
                // advances 3000 per row; row 3, for example, starts at 9000.
                x = 0;
                y = i * 3000;


                // The five branch conditions exclude each other because they differ in kind or in
                // height - inner, so one row writes at most one cell. Kind 127 draws one hooked
                // path with two X marks and ticks on its left leg.
                if (kind == 127)
                {
                    bar = "1-D13";
                    // 130 strings hold 65 coordinate pairs. An even index is an x value and the
                    // next odd index its y; all of them are converted with ToString before any
                    // line is written.
                    String[] pt = new String[130];
                    // First outline run, worked with y = 3000, width 600, height 1000 and upper
                    // 200: (0,3000), (0,4000), (600,4000), (600,3800), (1000,3800). The last point
                    // is at x + 1000 whatever the width.
                    pt[0] = x.ToString(); pt[1] = y.ToString();
                    pt[2] = x.ToString(); pt[3] = (y + height).ToString();
                    pt[4] = (x + width).ToString(); pt[5] = (y + height).ToString();
                    pt[6] = (x + width).ToString(); pt[7] = (y + height - upper).ToString();
                    pt[8] = (x + 1000).ToString(); pt[9] = (y + height - upper).ToString();
                    // Second outline run, also from pt[0]: right along the base to (x + width, y),
                    // then a diagonal that adds height - upper - 150 to both x and y, so it rises
                    // at 45 degrees, then back to x + 1000. With the numbers above it reaches
                    // (1250, 3650) and ends at (1000, 3650).
                    pt[10] = (x + width).ToString(); pt[11] = y.ToString();
                    pt[12] = (x + width + height - upper - 150).ToString(); pt[13] = (y + height - upper - 150).ToString();
                    pt[14] = (x + 1000).ToString(); pt[15] = (y + height - upper - 150).ToString();
                    // GL line running 400 to the left of the left edge at y + height - upper. Then
                    // comes a closed triangle with its point on that line at x - 300 and its base
                    // 100 higher, from x - 350 to x - 250. The GL text sits 120 above the line at
                    // x - 350.
                    pt[16] = x.ToString(); pt[17] = (y + height - upper).ToString();
                    pt[18] = (x - 400).ToString(); pt[19] = (y + height - upper).ToString();
                    pt[20] = (x - 300).ToString(); pt[21] = (y + height - upper).ToString();
                    pt[22] = (x - 250).ToString(); pt[23] = (y + height - upper + 100).ToString();
                    pt[24] = (x - 350).ToString(); pt[25] = (y + height - upper + 100).ToString();
                    pt[26] = (x - 350).ToString(); pt[27] = (y + height - upper + 120).ToString();
                    // Width dimension 500 to 600 above the top edge, spanning x to x + width. Its
                    // text, the width value, goes 20 right of x and 620 above the top.
                    pt[28] = x.ToString(); pt[29] = (y + height + 500).ToString();
                    pt[30] = x.ToString(); pt[31] = (y + height + 600).ToString();
                    pt[32] = (x + width).ToString(); pt[33] = (y + height + 600).ToString();
                    pt[34] = (x + width).ToString(); pt[35] = (y + height + 500).ToString();
                    pt[36] = (x + 20).ToString(); pt[37] = (y + height + 620).ToString();
                    // Height dimension on the left: a bracket whose ends at x - 600 join a line at
                    // x - 700 from y to y + height, plus a separate tick at the GL line. The lower
                    // text goes just below the base at y - 20 and the upper text 40 above the GL
                    // line.
                    pt[38] = (x - 600).ToString(); pt[39] = y.ToString();
                    pt[40] = (x - 700).ToString(); pt[41] = y.ToString();
                    pt[42] = (x - 700).ToString(); pt[43] = (y + height).ToString();
                    pt[44] = (x - 600).ToString(); pt[45] = (y + height).ToString();
                    pt[46] = (x - 700).ToString(); pt[47] = (y + height - upper).ToString();
                    pt[48] = (x - 600).ToString(); pt[49] = (y + height - upper).ToString();
                    pt[50] = (x - 720).ToString(); pt[51] = (y - 20).ToString();
                    pt[52] = (x - 720).ToString(); pt[53] = (y + height - upper + 40).ToString();

                    // Bar path of this kind. A short leg at x + 110 ends 30 right of the top ci
                    // point (x + 80, y + height - 70), and the path resumes 30 left of it at x +
                    // 50 and runs down to y + 100. Past the bottom ci point (x + 80, y + 100) it
                    // continues from (x + 101, y + 79), which lies about 30 from that point at 45
                    // degrees.
                    pt[54] = (x + 110).ToString(); pt[55] = (y + height - 110).ToString();
                    pt[56] = (x + 110).ToString(); pt[57] = (y + height - 70).ToString();
                    pt[58] = (x + 80).ToString(); pt[59] = (y + height - 70).ToString();
                    pt[60] = (x + 50).ToString(); pt[61] = (y + height - 70).ToString();
                    pt[62] = (x + 50).ToString(); pt[63] = (y + 100).ToString();
                    pt[64] = (x + 80).ToString(); pt[65] = (y + 100).ToString();
                    pt[66] = (x + 101).ToString(); pt[67] = (y + 79).ToString();
                    // Diagonal leg and its end, worked with height 1000 and upper 200: pt[68] is
                    // (x + 747, y + 716) and the ci point pt[70] is (x + 768, y + 695). pt[72]
                    // lies 30 straight above it at (x + 768, y + 725), and the end pt[74] is (x +
                    // 901, y + 725). From (x + 101, y + 79) the diagonal runs 646 across and 637
                    // up.
                    pt[68] = (x + 101 + height - upper - 154).ToString(); pt[69] = (y + height - upper - 84).ToString();
                    pt[70] = (x + 101 + height - upper - 154 + 21).ToString(); pt[71] = (y + height - upper - 84 - 21).ToString();
                    pt[72] = (x + 101 + height - upper - 154 + 21).ToString(); pt[73] = (y + height - upper - 84 - 21 + 30).ToString();
                    pt[74] = (x + 101 + height - upper).ToString(); pt[75] = (y + height - upper - 84 - 21 + 30).ToString();

                    // Two X marks, each made of two diagonals of a 40 by 40 square centred on the
                    // top and bottom ci points at x + 80.
                    pt[76] = (x + 80 - 20).ToString(); pt[77] = (y + height - 70 + 20).ToString();
                    pt[78] = (x + 80 + 20).ToString(); pt[79] = (y + height - 70 - 20).ToString();
                    pt[80] = (x + 80 - 20).ToString(); pt[81] = (y + height - 70 - 20).ToString();
                    pt[82] = (x + 80 + 20).ToString(); pt[83] = (y + height - 70 + 20).ToString();
                    pt[84] = (x + 80 - 20).ToString(); pt[85] = (y + 100 + 20).ToString();
                    pt[86] = (x + 80 + 20).ToString(); pt[87] = (y + 100 - 20).ToString();
                    pt[88] = (x + 80 - 20).ToString(); pt[89] = (y + 100 - 20).ToString();
                    pt[90] = (x + 80 + 20).ToString(); pt[91] = (y + 100 + 20).ToString();

                    // Only the entries set by the matching height test are ever written, so the
                    // empty defaults never reach the output. height * 2 / 3 multiplies before it
                    // divides, so it is not height * 0. Integer division applies: height 1000
                    // gives one tick at y + 500, and height 1500 gives y + 500 and y + 1000.
                    // Height 1201 gives y + 400 and y + 800.
                    String[] mid = new String[8];
                    mid[0] = ""; mid[1] = ""; mid[2] = ""; mid[3] = ""; mid[4] = ""; mid[5] = ""; mid[6] = ""; mid[7] = "";
                    if (height <= 1200)
                    {
                        mid[0] = (x + 50).ToString(); mid[1] = (y + height / 2).ToString();
                        mid[2] = (x + 90).ToString(); mid[3] = (y + height / 2).ToString();
                    }
                    // Above 1200 a second tick is added at two thirds of the height, both ticks
                    // running from x + 50 to x + 90 across the left leg.
                    if (height > 1200)
                    {
                        mid[0] = (x + 50).ToString(); mid[1] = (y + height / 3).ToString();
                        mid[2] = (x + 90).ToString(); mid[3] = (y + height / 3).ToString();
                        mid[4] = (x + 50).ToString(); mid[5] = (y + height * 2 / 3).ToString();
                        mid[6] = (x + 90).ToString(); mid[7] = (y + height * 2 / 3).ToString();
                    }

                    // Top leader. It starts 105 right and 105 up from the top ci point (x + 80, y
                    // + height - 70), about 148 from it, close to the 150 written on the ci line
                    // before it. It climbs 300 by 300 and then runs 50 right, and the bar text
                    // goes at (x + 555, y + height + 230).
                    pt[92] = (x + 80 + 105).ToString(); pt[93] = (y + height - 70 + 105).ToString();
                    pt[94] = (x + 380 + 105).ToString(); pt[95] = (y + height - 70 + 105 + 300).ToString();
                    pt[96] = (x + 380 + 105 + 50).ToString(); pt[97] = (y + height - 70 + 105 + 300).ToString();
                    pt[98] = (x + 380 + 105 + 70).ToString(); pt[99] = (y + height - 70 + 300).ToString();

                    // Bottom leader, mirrored downward from the bottom ci point (x + 80, y + 100).
                    // It runs from (x + 185, y - 5) to (x + 485, y - 305), then to (x + 535, y -
                    // 305), with its text at (x + 555, y - 400).
                    pt[100] = (x + 80 + 105).ToString(); pt[101] = (y + 100 - 105).ToString();
                    pt[102] = (x + 380 + 105).ToString(); pt[103] = (y + 100 - 105 - 300).ToString();
                    pt[104] = (x + 380 + 105 + 50).ToString(); pt[105] = (y + 100 - 105 - 300).ToString();
                    pt[106] = (x + 380 + 105 + 70).ToString(); pt[107] = (y - 100 - 300).ToString();

                    // Pitch leader from the left leg at x + 50, 70 below mid-height. It goes 260
                    // right and 300 up, then 50 right, with D10@ and the pitch at (x + 485, y +
                    // height / 2 + 130); a pitch of 200 prints D10@200.
                    pt[108] = (x + 50).ToString(); pt[109] = (y + height / 2 - 70).ToString();
                    pt[110] = (x + 310).ToString(); pt[111] = (y + 300 + height / 2 - 70).ToString();
                    pt[112] = (x + 310 + 50).ToString(); pt[113] = (y + 300 + height / 2 - 70).ToString();
                    pt[114] = (x + 310 + 105 + 70).ToString(); pt[115] = (y + 200 + height / 2 - 70).ToString();

                    // Frame for this row: verticals at x - 1400, x - 1000 and x + 1300 from y -
                    // 500 to y + 2700, and a top line at y - 500. The label point at x - 1380 lies
                    // between the first two verticals at mid-height. For row 1 the frame runs from
                    // 2500 to 5700, while row 2's top line lies at 5500.
                    pt[116] = (x - 1400).ToString(); pt[117] = (y - 500).ToString();
                    pt[118] = (x - 1000).ToString(); pt[119] = (y - 500).ToString();
                    pt[120] = (x + 1300).ToString(); pt[121] = (y - 500).ToString();
                    pt[122] = (x - 1400).ToString(); pt[123] = (y + 2700).ToString();
                    pt[124] = (x - 1000).ToString(); pt[125] = (y + 2700).ToString();
                    pt[126] = (x + 1300).ToString(); pt[127] = (y + 2700).ToString();
                    pt[128] = (x - 1380).ToString(); pt[129] = (y + height / 2).ToString();


                    // Writing starts here. Each group opens with an lc line followed by lt1, and
                    // each coordinate pair is written as x, a space, then y.
                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[2] + " " + pt[3]);
                    this.f.WriteLine(pt[4] + " " + pt[5]);
                    this.f.WriteLine(pt[6] + " " + pt[7]);
                    this.f.WriteLine(pt[8] + " " + pt[9]);

                    // The second outline run reuses pt[0] as its start, so both runs leave from
                    // the same corner.
                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[10] + " " + pt[11]);
                    this.f.WriteLine(pt[12] + " " + pt[13]);
                    this.f.WriteLine(pt[14] + " " + pt[15]);

                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[16] + " " + pt[17]);
                    this.f.WriteLine(pt[18] + " " + pt[19]);

                    // The triangle run repeats its first point at the end, so the written run
                    // returns to where it began.
                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[20] + " " + pt[21]);
                    this.f.WriteLine(pt[22] + " " + pt[23]);
                    this.f.WriteLine(pt[24] + " " + pt[25]);
                    this.f.WriteLine(pt[20] + " " + pt[21]);

                    // cn1 comes before text lines. A ch line carries a point, two numbers, and
                    // then the text after a single double quote, running to the end of the line.
                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[26] + " " + pt[27] + " 0 0 \"GL");

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[28] + " " + pt[29]);
                    this.f.WriteLine(pt[30] + " " + pt[31]);
                    this.f.WriteLine(pt[32] + " " + pt[33]);
                    this.f.WriteLine(pt[34] + " " + pt[35]);
                    // The ci prefix is joined straight to the x value, followed by y and a
                    // trailing 10; these two lines mark the upper corners of the width dimension.
                    this.f.WriteLine("ci" + pt[30] + " " + pt[31] + " 10");
                    this.f.WriteLine("ci" + pt[32] + " " + pt[33] + " 10");

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[36] + " " + pt[37] + " 0 0 \"" + width.ToString());

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[38] + " " + pt[39]);
                    this.f.WriteLine(pt[40] + " " + pt[41]);
                    this.f.WriteLine(pt[42] + " " + pt[43]);
                    this.f.WriteLine(pt[44] + " " + pt[45]);
                    // The empty line splits the height bracket from the separate tick at the GL
                    // line, which follows as its own two-point run.
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[46] + " " + pt[47]);
                    this.f.WriteLine(pt[48] + " " + pt[49]);
                    // ci lines with 10 at the base, the top and the GL point of the x - 700 line.
                    this.f.WriteLine("ci" + pt[40] + " " + pt[41] + " 10");
                    this.f.WriteLine("ci" + pt[42] + " " + pt[43] + " 10");
                    this.f.WriteLine("ci" + pt[46] + " " + pt[47] + " 10");

                    this.f.WriteLine("cn1");
                    // Both dimension texts use 0 1 where the other ch lines of this branch use 0
                    // 0, as the thick text of the second loop also does.
                    this.f.WriteLine("ch " + pt[50] + " " + pt[51] + " 0 1 \"" + lower.ToString());
                    this.f.WriteLine("ch " + pt[52] + " " + pt[53] + " 0 1 \"" + upper.ToString());

                    // One run for the whole path, from the short top leg through the bends to the
                    // end of the diagonal leg. The X marks and ticks follow as two-point runs
                    // under the same lc3 and lt1 lines.
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[54] + " " + pt[55]);
                    this.f.WriteLine(pt[56] + " " + pt[57]);
                    // ci lines with 30 and four further numbers sit between the point pairs at
                    // each bend, at the point that the neighbouring pairs lie about 30 from.
                    this.f.WriteLine("ci" + pt[58] + " " + pt[59] + " 30" + " 0 180 1 0");
                    this.f.WriteLine(pt[60] + " " + pt[61]);
                    this.f.WriteLine(pt[62] + " " + pt[63]);
                    this.f.WriteLine("ci" + pt[64] + " " + pt[65] + " 30" + " 180 315 1 0");
                    this.f.WriteLine(pt[66] + " " + pt[67]);
                    this.f.WriteLine(pt[68] + " " + pt[69]);
                    this.f.WriteLine("ci" + pt[70] + " " + pt[71] + " 30" + " 90 135 1 0");
                    this.f.WriteLine(pt[72] + " " + pt[73]);
                    this.f.WriteLine(pt[74] + " " + pt[75]);

                    this.f.WriteLine("");
                    this.f.WriteLine(pt[76] + " " + pt[77]);
                    this.f.WriteLine(pt[78] + " " + pt[79]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[80] + " " + pt[81]);
                    this.f.WriteLine(pt[82] + " " + pt[83]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[84] + " " + pt[85]);
                    this.f.WriteLine(pt[86] + " " + pt[87]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[88] + " " + pt[89]);
                    this.f.WriteLine(pt[90] + " " + pt[91]);

                    // The ticks follow the same height test as their values, so exactly one of
                    // these two blocks writes: one tick up to 1200, two above it.
                    if (height <= 1200)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[0] + " " + mid[1]);
                        this.f.WriteLine(mid[2] + " " + mid[3]);
                    }

                    if (height > 1200)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[0] + " " + mid[1]);
                        this.f.WriteLine(mid[2] + " " + mid[3]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[4] + " " + mid[5]);
                        this.f.WriteLine(mid[6] + " " + mid[7]);
                    }

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    // Each bar leader starts with a ci line of 150 on a cross centre, then its
                    // three-point run, then the bar text. The top leader uses pt[58] and the
                    // bottom one pt[64].
                    this.f.WriteLine("ci" + pt[58] + " " + pt[59] + " 150");
                    this.f.WriteLine(pt[92] + " " + pt[93]);
                    this.f.WriteLine(pt[94] + " " + pt[95]);
                    this.f.WriteLine(pt[96] + " " + pt[97]);
                    this.f.WriteLine("ch " + pt[98] + " " + pt[99] + " 0 0 \"" + bar);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine("ci" + pt[64] + " " + pt[65] + " 150");
                    this.f.WriteLine(pt[100] + " " + pt[101]);
                    this.f.WriteLine(pt[102] + " " + pt[103]);
                    this.f.WriteLine(pt[104] + " " + pt[105]);
                    this.f.WriteLine("ch " + pt[106] + " " + pt[107] + " 0 0 \"" + bar);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    // The pitch leader starts with a ci line of 10 at its own first point on the
                    // left leg.
                    this.f.WriteLine("ci" + pt[108] + " " + pt[109] + " 10");
                    this.f.WriteLine(pt[108] + " " + pt[109]);
                    this.f.WriteLine(pt[110] + " " + pt[111]);
                    this.f.WriteLine(pt[112] + " " + pt[113]);
                    this.f.WriteLine("ch " + pt[114] + " " + pt[115] + " 0 0 \"D10@" + pitch.ToString());

                    // Frame: the top line, then three verticals. The left two start at the top
                    // line's ends or inner point, and the right one starts at pt[120].
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[116] + " " + pt[117]);
                    this.f.WriteLine(pt[120] + " " + pt[121]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[116] + " " + pt[117]);
                    this.f.WriteLine(pt[122] + " " + pt[123]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[118] + " " + pt[119]);
                    this.f.WriteLine(pt[124] + " " + pt[125]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[120] + " " + pt[121]);
                    this.f.WriteLine(pt[126] + " " + pt[127]);
                    // Only the last row writes a bottom line at y + 2700. For an earlier row, the
                    // next row's frame, when written, has its top line at y + 3000 - 500 = y +
                    // 2500, and this row's verticals run 200 past it.
                    if (i == KisoHari.coun)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(pt[122] + " " + pt[123]);
                        this.f.WriteLine(pt[126] + " " + pt[127]);
                    }

                    this.f.WriteLine("cn1");
                    // The frame label is the group letter followed by the number, such as A12,
                    // written at the left between the first two verticals.
                    this.f.WriteLine("ch " + pt[128] + " " + pt[129] + " 0 0 \"" + group + number.ToString());
                }
                // Kind 253 with height - inner of 100 uses the kind 127 layout plus a second pair
                // of X marks 60 further inside; only the bar text, the extra marks and the frame
                // indices differ. When height - inner is 70 the next branch handles kind 253, and
                // any other difference writes nothing for the row.
                if (kind == 253 && height - inner == 100)
                {
                    bar = "2-D13段";
                    // 146 strings: pt[116] to pt[131] hold the extra X marks, so the frame points
                    // move up to pt[132] through pt[145].
                    String[] pt = new String[146];
                    pt[0] = x.ToString(); pt[1] = y.ToString();
                    pt[2] = x.ToString(); pt[3] = (y + height).ToString();
                    pt[4] = (x + width).ToString(); pt[5] = (y + height).ToString();
                    pt[6] = (x + width).ToString(); pt[7] = (y + height - upper).ToString();
                    pt[8] = (x + 1000).ToString(); pt[9] = (y + height - upper).ToString();
                    pt[10] = (x + width).ToString(); pt[11] = y.ToString();
                    pt[12] = (x + width + height - upper - 150).ToString(); pt[13] = (y + height - upper - 150).ToString();
                    pt[14] = (x + 1000).ToString(); pt[15] = (y + height - upper - 150).ToString();
                    pt[16] = x.ToString(); pt[17] = (y + height - upper).ToString();
                    pt[18] = (x - 400).ToString(); pt[19] = (y + height - upper).ToString();
                    pt[20] = (x - 300).ToString(); pt[21] = (y + height - upper).ToString();
                    pt[22] = (x - 250).ToString(); pt[23] = (y + height - upper + 100).ToString();
                    pt[24] = (x - 350).ToString(); pt[25] = (y + height - upper + 100).ToString();
                    pt[26] = (x - 350).ToString(); pt[27] = (y + height - upper + 120).ToString();
                    pt[28] = x.ToString(); pt[29] = (y + height + 500).ToString();
                    pt[30] = x.ToString(); pt[31] = (y + height + 600).ToString();
                    pt[32] = (x + width).ToString(); pt[33] = (y + height + 600).ToString();
                    pt[34] = (x + width).ToString(); pt[35] = (y + height + 500).ToString();
                    pt[36] = (x + 20).ToString(); pt[37] = (y + height + 620).ToString();
                    pt[38] = (x - 600).ToString(); pt[39] = y.ToString();
                    pt[40] = (x - 700).ToString(); pt[41] = y.ToString();
                    pt[42] = (x - 700).ToString(); pt[43] = (y + height).ToString();
                    pt[44] = (x - 600).ToString(); pt[45] = (y + height).ToString();
                    pt[46] = (x - 700).ToString(); pt[47] = (y + height - upper).ToString();
                    pt[48] = (x - 600).ToString(); pt[49] = (y + height - upper).ToString();
                    pt[50] = (x - 720).ToString(); pt[51] = (y - 20).ToString();
                    pt[52] = (x - 720).ToString(); pt[53] = (y + height - upper + 40).ToString();

                    pt[54] = (x + 110).ToString(); pt[55] = (y + height - 110).ToString();
                    pt[56] = (x + 110).ToString(); pt[57] = (y + height - 70).ToString();
                    pt[58] = (x + 80).ToString(); pt[59] = (y + height - 70).ToString();
                    pt[60] = (x + 50).ToString(); pt[61] = (y + height - 70).ToString();
                    pt[62] = (x + 50).ToString(); pt[63] = (y + 100).ToString();
                    pt[64] = (x + 80).ToString(); pt[65] = (y + 100).ToString();
                    pt[66] = (x + 101).ToString(); pt[67] = (y + 79).ToString();
                    pt[68] = (x + 101 + height - upper - 154).ToString(); pt[69] = (y + height - upper - 84).ToString();
                    pt[70] = (x + 101 + height - upper - 154 + 21).ToString(); pt[71] = (y + height - upper - 84 - 21).ToString();
                    pt[72] = (x + 101 + height - upper - 154 + 21).ToString(); pt[73] = (y + height - upper - 84 - 21 + 30).ToString();
                    pt[74] = (x + 101 + height - upper).ToString(); pt[75] = (y + height - upper - 84 - 21 + 30).ToString();

                    pt[76] = (x + 80 - 20).ToString(); pt[77] = (y + height - 70 + 20).ToString();
                    pt[78] = (x + 80 + 20).ToString(); pt[79] = (y + height - 70 - 20).ToString();
                    pt[80] = (x + 80 - 20).ToString(); pt[81] = (y + height - 70 - 20).ToString();
                    pt[82] = (x + 80 + 20).ToString(); pt[83] = (y + height - 70 + 20).ToString();
                    pt[84] = (x + 80 - 20).ToString(); pt[85] = (y + 100 + 20).ToString();
                    pt[86] = (x + 80 + 20).ToString(); pt[87] = (y + 100 - 20).ToString();
                    pt[88] = (x + 80 - 20).ToString(); pt[89] = (y + 100 - 20).ToString();
                    pt[90] = (x + 80 + 20).ToString(); pt[91] = (y + 100 + 20).ToString();

                    String[] mid = new String[8];
                    mid[0] = ""; mid[1] = ""; mid[2] = ""; mid[3] = ""; mid[4] = ""; mid[5] = ""; mid[6] = ""; mid[7] = "";
                    if (height <= 1200)
                    {
                        mid[0] = (x + 50).ToString(); mid[1] = (y + height / 2).ToString();
                        mid[2] = (x + 90).ToString(); mid[3] = (y + height / 2).ToString();
                    }
                    if (height > 1200)
                    {
                        mid[0] = (x + 50).ToString(); mid[1] = (y + height / 3).ToString();
                        mid[2] = (x + 90).ToString(); mid[3] = (y + height / 3).ToString();
                        mid[4] = (x + 50).ToString(); mid[5] = (y + height * 2 / 3).ToString();
                        mid[6] = (x + 90).ToString(); mid[7] = (y + height * 2 / 3).ToString();
                    }

                    pt[92] = (x + 80 + 105).ToString(); pt[93] = (y + height - 70 + 105).ToString();
                    pt[94] = (x + 380 + 105).ToString(); pt[95] = (y + height - 70 + 105 + 300).ToString();
                    pt[96] = (x + 380 + 105 + 50).ToString(); pt[97] = (y + height - 70 + 105 + 300).ToString();
                    pt[98] = (x + 380 + 105 + 70).ToString(); pt[99] = (y + height - 70 + 300).ToString();

                    pt[100] = (x + 80 + 105).ToString(); pt[101] = (y + 100 - 105).ToString();
                    pt[102] = (x + 380 + 105).ToString(); pt[103] = (y + 100 - 105 - 300).ToString();
                    pt[104] = (x + 380 + 105 + 50).ToString(); pt[105] = (y + 100 - 105 - 300).ToString();
                    pt[106] = (x + 380 + 105 + 70).ToString(); pt[107] = (y - 100 - 300).ToString();

                    pt[108] = (x + 50).ToString(); pt[109] = (y + height / 2 - 70).ToString();
                    pt[110] = (x + 310).ToString(); pt[111] = (y + 300 + height / 2 - 70).ToString();
                    pt[112] = (x + 310 + 50).ToString(); pt[113] = (y + 300 + height / 2 - 70).ToString();
                    pt[114] = (x + 310 + 105 + 70).ToString(); pt[115] = (y + 200 + height / 2 - 70).ToString();

                    // Extra X marks centred at (x + 80, y + height - 130) and (x + 80, y + 160),
                    // 60 inside the marks at y + height - 70 and y + 100. No path passes through
                    // them.
                    pt[116] = (x + 80 - 20).ToString(); pt[117] = (y + height - 130 + 20).ToString();
                    pt[118] = (x + 80 + 20).ToString(); pt[119] = (y + height - 130 - 20).ToString();
                    pt[120] = (x + 80 - 20).ToString(); pt[121] = (y + height - 130 - 20).ToString();
                    pt[122] = (x + 80 + 20).ToString(); pt[123] = (y + height - 130 + 20).ToString();
                    pt[124] = (x + 80 - 20).ToString(); pt[125] = (y + 160 + 20).ToString();
                    pt[126] = (x + 80 + 20).ToString(); pt[127] = (y + 160 - 20).ToString();
                    pt[128] = (x + 80 - 20).ToString(); pt[129] = (y + 160 - 20).ToString();
                    pt[130] = (x + 80 + 20).ToString(); pt[131] = (y + 160 + 20).ToString();

                    pt[132] = (x - 1400).ToString(); pt[133] = (y - 500).ToString();
                    pt[134] = (x - 1000).ToString(); pt[135] = (y - 500).ToString();
                    pt[136] = (x + 1300).ToString(); pt[137] = (y - 500).ToString();
                    pt[138] = (x - 1400).ToString(); pt[139] = (y + 2700).ToString();
                    pt[140] = (x - 1000).ToString(); pt[141] = (y + 2700).ToString();
                    pt[142] = (x + 1300).ToString(); pt[143] = (y + 2700).ToString();
                    pt[144] = (x - 1380).ToString(); pt[145] = (y + height / 2).ToString();


                    // From here to the pitch leader the writes match kind 127 line for line, since
                    // pt[0] to pt[115] come from the same formulas.
                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[2] + " " + pt[3]);
                    this.f.WriteLine(pt[4] + " " + pt[5]);
                    this.f.WriteLine(pt[6] + " " + pt[7]);
                    this.f.WriteLine(pt[8] + " " + pt[9]);

                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[10] + " " + pt[11]);
                    this.f.WriteLine(pt[12] + " " + pt[13]);
                    this.f.WriteLine(pt[14] + " " + pt[15]);

                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[16] + " " + pt[17]);
                    this.f.WriteLine(pt[18] + " " + pt[19]);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[20] + " " + pt[21]);
                    this.f.WriteLine(pt[22] + " " + pt[23]);
                    this.f.WriteLine(pt[24] + " " + pt[25]);
                    this.f.WriteLine(pt[20] + " " + pt[21]);

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[26] + " " + pt[27] + " 0 0 \"GL");

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[28] + " " + pt[29]);
                    this.f.WriteLine(pt[30] + " " + pt[31]);
                    this.f.WriteLine(pt[32] + " " + pt[33]);
                    this.f.WriteLine(pt[34] + " " + pt[35]);
                    this.f.WriteLine("ci" + pt[30] + " " + pt[31] + " 10");
                    this.f.WriteLine("ci" + pt[32] + " " + pt[33] + " 10");

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[36] + " " + pt[37] + " 0 0 \"" + width.ToString());

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[38] + " " + pt[39]);
                    this.f.WriteLine(pt[40] + " " + pt[41]);
                    this.f.WriteLine(pt[42] + " " + pt[43]);
                    this.f.WriteLine(pt[44] + " " + pt[45]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[46] + " " + pt[47]);
                    this.f.WriteLine(pt[48] + " " + pt[49]);
                    this.f.WriteLine("ci" + pt[40] + " " + pt[41] + " 10");
                    this.f.WriteLine("ci" + pt[42] + " " + pt[43] + " 10");
                    this.f.WriteLine("ci" + pt[46] + " " + pt[47] + " 10");

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[50] + " " + pt[51] + " 0 1 \"" + lower.ToString());
                    this.f.WriteLine("ch " + pt[52] + " " + pt[53] + " 0 1 \"" + upper.ToString());

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[54] + " " + pt[55]);
                    this.f.WriteLine(pt[56] + " " + pt[57]);
                    this.f.WriteLine("ci" + pt[58] + " " + pt[59] + " 30" + " 0 180 1 0");
                    this.f.WriteLine(pt[60] + " " + pt[61]);
                    this.f.WriteLine(pt[62] + " " + pt[63]);
                    this.f.WriteLine("ci" + pt[64] + " " + pt[65] + " 30" + " 180 315 1 0");
                    this.f.WriteLine(pt[66] + " " + pt[67]);
                    this.f.WriteLine(pt[68] + " " + pt[69]);
                    this.f.WriteLine("ci" + pt[70] + " " + pt[71] + " 30" + " 90 135 1 0");
                    this.f.WriteLine(pt[72] + " " + pt[73]);
                    this.f.WriteLine(pt[74] + " " + pt[75]);

                    this.f.WriteLine("");
                    this.f.WriteLine(pt[76] + " " + pt[77]);
                    this.f.WriteLine(pt[78] + " " + pt[79]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[80] + " " + pt[81]);
                    this.f.WriteLine(pt[82] + " " + pt[83]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[84] + " " + pt[85]);
                    this.f.WriteLine(pt[86] + " " + pt[87]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[88] + " " + pt[89]);
                    this.f.WriteLine(pt[90] + " " + pt[91]);

                    if (height <= 1200)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[0] + " " + mid[1]);
                        this.f.WriteLine(mid[2] + " " + mid[3]);
                    }

                    if (height > 1200)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[0] + " " + mid[1]);
                        this.f.WriteLine(mid[2] + " " + mid[3]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[4] + " " + mid[5]);
                        this.f.WriteLine(mid[6] + " " + mid[7]);
                    }

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine("ci" + pt[58] + " " + pt[59] + " 150");
                    this.f.WriteLine(pt[92] + " " + pt[93]);
                    this.f.WriteLine(pt[94] + " " + pt[95]);
                    this.f.WriteLine(pt[96] + " " + pt[97]);
                    this.f.WriteLine("ch " + pt[98] + " " + pt[99] + " 0 0 \"" + bar);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine("ci" + pt[64] + " " + pt[65] + " 150");
                    this.f.WriteLine(pt[100] + " " + pt[101]);
                    this.f.WriteLine(pt[102] + " " + pt[103]);
                    this.f.WriteLine(pt[104] + " " + pt[105]);
                    this.f.WriteLine("ch " + pt[106] + " " + pt[107] + " 0 0 \"" + bar);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine("ci" + pt[108] + " " + pt[109] + " 10");
                    this.f.WriteLine(pt[108] + " " + pt[109]);
                    this.f.WriteLine(pt[110] + " " + pt[111]);
                    this.f.WriteLine(pt[112] + " " + pt[113]);
                    this.f.WriteLine("ch " + pt[114] + " " + pt[115] + " 0 0 \"D10@" + pitch.ToString());

                    // The extra X marks follow the pitch leader with no new lc or lt line, so they
                    // are written under that group's lc1 and lt1 rather than the lc3 that heads
                    // the first two marks.
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[116] + " " + pt[117]);
                    this.f.WriteLine(pt[118] + " " + pt[119]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[120] + " " + pt[121]);
                    this.f.WriteLine(pt[122] + " " + pt[123]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[124] + " " + pt[125]);
                    this.f.WriteLine(pt[126] + " " + pt[127]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[128] + " " + pt[129]);
                    this.f.WriteLine(pt[130] + " " + pt[131]);

                    // The frame sequence is the one used for kind 127, read from pt[132] onward.
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[132] + " " + pt[133]);
                    this.f.WriteLine(pt[136] + " " + pt[137]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[132] + " " + pt[133]);
                    this.f.WriteLine(pt[138] + " " + pt[139]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[134] + " " + pt[135]);
                    this.f.WriteLine(pt[140] + " " + pt[141]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[136] + " " + pt[137]);
                    this.f.WriteLine(pt[142] + " " + pt[143]);
                    // As in the other branches, only the last row adds the bottom line, here from
                    // pt[138] to pt[142].
                    if (i == KisoHari.coun)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(pt[138] + " " + pt[139]);
                        this.f.WriteLine(pt[142] + " " + pt[143]);
                    }

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[144] + " " + pt[145] + " 0 0 \"" + group + number.ToString());
                }
                // Kind 253 with height - inner of 70. Instead of a hooked path the bar is a closed
                // loop with rounded corners and a fixed width of 110. It has X marks at x + 80 and
                // x + 130 near the top and bottom.
                if (kind == 253 && height - inner == 70)
                {
                    bar = "2-D13複";
                    String[] pt = new String[148];
                    pt[0] = x.ToString(); pt[1] = y.ToString();
                    pt[2] = x.ToString(); pt[3] = (y + height).ToString();
                    pt[4] = (x + width).ToString(); pt[5] = (y + height).ToString();
                    pt[6] = (x + width).ToString(); pt[7] = (y + height - upper).ToString();
                    pt[8] = (x + 1000).ToString(); pt[9] = (y + height - upper).ToString();
                    pt[10] = (x + width).ToString(); pt[11] = y.ToString();
                    pt[12] = (x + width + height - upper - 150).ToString(); pt[13] = (y + height - upper - 150).ToString();
                    pt[14] = (x + 1000).ToString(); pt[15] = (y + height - upper - 150).ToString();
                    pt[16] = x.ToString(); pt[17] = (y + height - upper).ToString();
                    pt[18] = (x - 400).ToString(); pt[19] = (y + height - upper).ToString();
                    pt[20] = (x - 300).ToString(); pt[21] = (y + height - upper).ToString();
                    pt[22] = (x - 250).ToString(); pt[23] = (y + height - upper + 100).ToString();
                    pt[24] = (x - 350).ToString(); pt[25] = (y + height - upper + 100).ToString();
                    pt[26] = (x - 350).ToString(); pt[27] = (y + height - upper + 120).ToString();
                    pt[28] = x.ToString(); pt[29] = (y + height + 500).ToString();
                    pt[30] = x.ToString(); pt[31] = (y + height + 600).ToString();
                    pt[32] = (x + width).ToString(); pt[33] = (y + height + 600).ToString();
                    pt[34] = (x + width).ToString(); pt[35] = (y + height + 500).ToString();
                    pt[36] = (x + 20).ToString(); pt[37] = (y + height + 620).ToString();
                    pt[38] = (x - 600).ToString(); pt[39] = y.ToString();
                    pt[40] = (x - 700).ToString(); pt[41] = y.ToString();
                    pt[42] = (x - 700).ToString(); pt[43] = (y + height).ToString();
                    pt[44] = (x - 600).ToString(); pt[45] = (y + height).ToString();
                    pt[46] = (x - 700).ToString(); pt[47] = (y + height - upper).ToString();
                    pt[48] = (x - 600).ToString(); pt[49] = (y + height - upper).ToString();
                    pt[50] = (x - 720).ToString(); pt[51] = (y - 20).ToString();
                    pt[52] = (x - 720).ToString(); pt[53] = (y + height - upper + 40).ToString();

                    // Loop edges, with height 800: the left side is at x + 50 and the right side
                    // at x + 160. The bottom edge is at y + 70 and the top edge at y + 760. The
                    // corner ci points (x + 80, y + 730), (x + 80, y + 100), (x + 130, y + 730)
                    // and (x + 130, y + 100) each lie 30 inside both neighbouring sides.
                    pt[54] = (x + 160).ToString(); pt[55] = (y + height - 70).ToString();
                    pt[56] = (x + 80).ToString(); pt[57] = (y + height - 70).ToString();
                    pt[58] = (x + 50).ToString(); pt[59] = (y + height - 70).ToString();
                    pt[60] = (x + 50).ToString(); pt[61] = (y + 100).ToString();
                    pt[62] = (x + 80).ToString(); pt[63] = (y + 100).ToString();
                    pt[64] = (x + 160).ToString(); pt[65] = (y + 100).ToString();

                    pt[66] = (x + 80 - 20).ToString(); pt[67] = (y + height - 70 + 20).ToString();
                    pt[68] = (x + 80 + 20).ToString(); pt[69] = (y + height - 70 - 20).ToString();
                    pt[70] = (x + 80 - 20).ToString(); pt[71] = (y + height - 70 - 20).ToString();
                    pt[72] = (x + 80 + 20).ToString(); pt[73] = (y + height - 70 + 20).ToString();
                    pt[74] = (x + 80 - 20).ToString(); pt[75] = (y + 100 + 20).ToString();
                    pt[76] = (x + 80 + 20).ToString(); pt[77] = (y + 100 - 20).ToString();
                    pt[78] = (x + 80 - 20).ToString(); pt[79] = (y + 100 - 20).ToString();
                    pt[80] = (x + 80 + 20).ToString(); pt[81] = (y + 100 + 20).ToString();

                    // Sixteen entries because ticks sit on both sides of the loop, x + 50 to x +
                    // 90 on the left and x + 120 to x + 160 on the right. Each side gets one tick
                    // up to height 1200 and two above.
                    String[] mid = new String[16];
                    mid[0] = ""; mid[1] = ""; mid[2] = ""; mid[3] = ""; mid[4] = ""; mid[5] = ""; mid[6] = ""; mid[7] = "";
                    mid[8] = ""; mid[9] = ""; mid[10] = ""; mid[11] = ""; mid[12] = ""; mid[13] = ""; mid[14] = ""; mid[15] = "";
                    if (height <= 1200)
                    {
                        mid[0] = (x + 50).ToString(); mid[1] = (y + height / 2).ToString();
                        mid[2] = (x + 90).ToString(); mid[3] = (y + height / 2).ToString();
                        mid[4] = (x + 120).ToString(); mid[5] = (y + height / 2).ToString();
                        mid[6] = (x + 160).ToString(); mid[7] = (y + height / 2).ToString();
                    }
                    if (height > 1200)
                    {
                        mid[0] = (x + 50).ToString(); mid[1] = (y + height / 3).ToString();
                        mid[2] = (x + 90).ToString(); mid[3] = (y + height / 3).ToString();
                        mid[4] = (x + 120).ToString(); mid[5] = (y + height / 3).ToString();
                        mid[6] = (x + 160).ToString(); mid[7] = (y + height / 3).ToString();
                        mid[8] = (x + 50).ToString(); mid[9] = (y + height * 2 / 3).ToString();
                        mid[10] = (x + 90).ToString(); mid[11] = (y + height * 2 / 3).ToString();
                        mid[12] = (x + 120).ToString(); mid[13] = (y + height * 2 / 3).ToString();
                        mid[14] = (x + 160).ToString(); mid[15] = (y + height * 2 / 3).ToString();
                    }

                    pt[82] = (x + 80 + 105).ToString(); pt[83] = (y + height - 70 + 105).ToString();
                    pt[84] = (x + 380 + 105).ToString(); pt[85] = (y + height - 70 + 105 + 300).ToString();
                    pt[86] = (x + 380 + 105 + 50).ToString(); pt[87] = (y + height - 70 + 105 + 300).ToString();
                    pt[88] = (x + 380 + 105 + 70).ToString(); pt[89] = (y + height - 70 + 300).ToString();

                    pt[90] = (x + 80 + 105).ToString(); pt[91] = (y + 100 - 105).ToString();
                    pt[92] = (x + 380 + 105).ToString(); pt[93] = (y + 100 - 105 - 300).ToString();
                    pt[94] = (x + 380 + 105 + 50).ToString(); pt[95] = (y + 100 - 105 - 300).ToString();
                    pt[96] = (x + 380 + 105 + 70).ToString(); pt[97] = (y - 100 - 300).ToString();

                    pt[98] = (x + 50).ToString(); pt[99] = (y + height / 2 - 70).ToString();
                    pt[100] = (x + 310).ToString(); pt[101] = (y + 300 + height / 2 - 70).ToString();
                    pt[102] = (x + 310 + 50).ToString(); pt[103] = (y + 300 + height / 2 - 70).ToString();
                    pt[104] = (x + 310 + 105 + 70).ToString(); pt[105] = (y + 200 + height / 2 - 70).ToString();

                    // Right-hand corner points at x + 130. pt[106] and pt[116] appear on ci lines,
                    // and the eight points around each form the right-hand X marks.
                    pt[106] = (x + 130).ToString(); pt[107] = (y + height - 70).ToString();
                    pt[108] = (x + 130 - 20).ToString(); pt[109] = (y + height - 70 + 20).ToString();
                    pt[110] = (x + 130 + 20).ToString(); pt[111] = (y + height - 70 - 20).ToString();
                    pt[112] = (x + 130 - 20).ToString(); pt[113] = (y + height - 70 - 20).ToString();
                    pt[114] = (x + 130 + 20).ToString(); pt[115] = (y + height - 70 + 20).ToString();
                    pt[116] = (x + 130).ToString(); pt[117] = (y + 100).ToString();
                    pt[118] = (x + 130 - 20).ToString(); pt[119] = (y + 100 + 20).ToString();
                    pt[120] = (x + 130 + 20).ToString(); pt[121] = (y + 100 - 20).ToString();
                    pt[122] = (x + 130 - 20).ToString(); pt[123] = (y + 100 - 20).ToString();
                    pt[124] = (x + 130 + 20).ToString(); pt[125] = (y + 100 + 20).ToString();

                    // Top and bottom straight edges, 30 beyond the corner points at y + height -
                    // 40 and y + 70, from x + 80 to x + 130.
                    pt[126] = (x + 80).ToString(); pt[127] = (y + height - 40).ToString();
                    pt[128] = (x + 130).ToString(); pt[129] = (y + height - 40).ToString();
                    pt[130] = (x + 80).ToString(); pt[131] = (y + 70).ToString();
                    pt[132] = (x + 130).ToString(); pt[133] = (y + 70).ToString();

                    pt[134] = (x - 1400).ToString(); pt[135] = (y - 500).ToString();
                    pt[136] = (x - 1000).ToString(); pt[137] = (y - 500).ToString();
                    pt[138] = (x + 1300).ToString(); pt[139] = (y - 500).ToString();
                    pt[140] = (x - 1400).ToString(); pt[141] = (y + 2700).ToString();
                    pt[142] = (x - 1000).ToString(); pt[143] = (y + 2700).ToString();
                    pt[144] = (x + 1300).ToString(); pt[145] = (y + 2700).ToString();
                    pt[146] = (x - 1380).ToString(); pt[147] = (y + height / 2).ToString();


                    // Outline, GL mark and dimensions are written as in the earlier branches; only
                    // the bar geometry and its leaders change.
                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[2] + " " + pt[3]);
                    this.f.WriteLine(pt[4] + " " + pt[5]);
                    this.f.WriteLine(pt[6] + " " + pt[7]);
                    this.f.WriteLine(pt[8] + " " + pt[9]);

                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[10] + " " + pt[11]);
                    this.f.WriteLine(pt[12] + " " + pt[13]);
                    this.f.WriteLine(pt[14] + " " + pt[15]);

                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[16] + " " + pt[17]);
                    this.f.WriteLine(pt[18] + " " + pt[19]);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[20] + " " + pt[21]);
                    this.f.WriteLine(pt[22] + " " + pt[23]);
                    this.f.WriteLine(pt[24] + " " + pt[25]);
                    this.f.WriteLine(pt[20] + " " + pt[21]);

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[26] + " " + pt[27] + " 0 0 \"GL");

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[28] + " " + pt[29]);
                    this.f.WriteLine(pt[30] + " " + pt[31]);
                    this.f.WriteLine(pt[32] + " " + pt[33]);
                    this.f.WriteLine(pt[34] + " " + pt[35]);
                    this.f.WriteLine("ci" + pt[30] + " " + pt[31] + " 10");
                    this.f.WriteLine("ci" + pt[32] + " " + pt[33] + " 10");

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[36] + " " + pt[37] + " 0 0 \"" + width.ToString());

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[38] + " " + pt[39]);
                    this.f.WriteLine(pt[40] + " " + pt[41]);
                    this.f.WriteLine(pt[42] + " " + pt[43]);
                    this.f.WriteLine(pt[44] + " " + pt[45]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[46] + " " + pt[47]);
                    this.f.WriteLine(pt[48] + " " + pt[49]);
                    this.f.WriteLine("ci" + pt[40] + " " + pt[41] + " 10");
                    this.f.WriteLine("ci" + pt[42] + " " + pt[43] + " 10");
                    this.f.WriteLine("ci" + pt[46] + " " + pt[47] + " 10");

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[50] + " " + pt[51] + " 0 1 \"" + lower.ToString());
                    this.f.WriteLine("ch " + pt[52] + " " + pt[53] + " 0 1 \"" + upper.ToString());

                    // Loop order: the right side upward from (x + 160, y + 100), the top-left
                    // corner, the left side down and the bottom-left corner. Then come the top
                    // edge, the bottom edge after an empty line, and the two right-hand corners as
                    // ci lines.
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[64] + " " + pt[65]);
                    this.f.WriteLine(pt[54] + " " + pt[55]);
                    this.f.WriteLine("ci" + pt[56] + " " + pt[57] + " 30" + " 90 180 1 0");
                    this.f.WriteLine(pt[58] + " " + pt[59]);
                    this.f.WriteLine(pt[60] + " " + pt[61]);
                    this.f.WriteLine("ci" + pt[62] + " " + pt[63] + " 30" + " 180 270 1 0");
                    this.f.WriteLine(pt[126] + " " + pt[127]);
                    this.f.WriteLine(pt[128] + " " + pt[129]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[130] + " " + pt[131]);
                    this.f.WriteLine(pt[132] + " " + pt[133]);
                    this.f.WriteLine("ci" + pt[106] + " " + pt[107] + " 30" + " 0 90 1 0");
                    this.f.WriteLine("ci" + pt[116] + " " + pt[117] + " 30" + " 270 0 1 0");

                    this.f.WriteLine("");
                    this.f.WriteLine(pt[66] + " " + pt[67]);
                    this.f.WriteLine(pt[68] + " " + pt[69]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[70] + " " + pt[71]);
                    this.f.WriteLine(pt[72] + " " + pt[73]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[74] + " " + pt[75]);
                    this.f.WriteLine(pt[76] + " " + pt[77]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[78] + " " + pt[79]);
                    this.f.WriteLine(pt[80] + " " + pt[81]);

                    // Each tick height writes two separate runs, one on each side of the loop.
                    if (height <= 1200)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[0] + " " + mid[1]);
                        this.f.WriteLine(mid[2] + " " + mid[3]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[4] + " " + mid[5]);
                        this.f.WriteLine(mid[6] + " " + mid[7]);
                    }

                    if (height > 1200)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[0] + " " + mid[1]);
                        this.f.WriteLine(mid[2] + " " + mid[3]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[4] + " " + mid[5]);
                        this.f.WriteLine(mid[6] + " " + mid[7]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[8] + " " + mid[9]);
                        this.f.WriteLine(mid[10] + " " + mid[11]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[12] + " " + mid[13]);
                        this.f.WriteLine(mid[14] + " " + mid[15]);
                    }

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    // The bar leaders hang from the left corner points pt[56] and pt[62].
                    this.f.WriteLine("ci" + pt[56] + " " + pt[57] + " 150");
                    this.f.WriteLine(pt[82] + " " + pt[83]);
                    this.f.WriteLine(pt[84] + " " + pt[85]);
                    this.f.WriteLine(pt[86] + " " + pt[87]);
                    this.f.WriteLine("ch " + pt[88] + " " + pt[89] + " 0 0 \"" + bar);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine("ci" + pt[62] + " " + pt[63] + " 150");
                    this.f.WriteLine(pt[90] + " " + pt[91]);
                    this.f.WriteLine(pt[92] + " " + pt[93]);
                    this.f.WriteLine(pt[94] + " " + pt[95]);
                    this.f.WriteLine("ch " + pt[96] + " " + pt[97] + " 0 0 \"" + bar);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine("ci" + pt[98] + " " + pt[99] + " 10");
                    this.f.WriteLine(pt[98] + " " + pt[99]);
                    this.f.WriteLine(pt[100] + " " + pt[101]);
                    this.f.WriteLine(pt[102] + " " + pt[103]);
                    this.f.WriteLine("ch " + pt[104] + " " + pt[105] + " 0 0 \"D10@" + pitch.ToString());

                    // The right-hand X marks get their own lc3 group after the leaders, skipping
                    // their centres pt[106] and pt[116]; the left-hand marks were written with the
                    // loop.
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[108] + " " + pt[109]);
                    this.f.WriteLine(pt[110] + " " + pt[111]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[112] + " " + pt[113]);
                    this.f.WriteLine(pt[114] + " " + pt[115]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[118] + " " + pt[119]);
                    this.f.WriteLine(pt[120] + " " + pt[121]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[122] + " " + pt[123]);
                    this.f.WriteLine(pt[124] + " " + pt[125]);

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[134] + " " + pt[135]);
                    this.f.WriteLine(pt[138] + " " + pt[139]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[134] + " " + pt[135]);
                    this.f.WriteLine(pt[140] + " " + pt[141]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[136] + " " + pt[137]);
                    this.f.WriteLine(pt[142] + " " + pt[143]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[138] + " " + pt[139]);
                    this.f.WriteLine(pt[144] + " " + pt[145]);
                    if (i == KisoHari.coun)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(pt[140] + " " + pt[141]);
                        this.f.WriteLine(pt[144] + " " + pt[145]);
                    }

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[146] + " " + pt[147] + " 0 0 \"" + group + number.ToString());
                }
                // Kind 380 with height - inner of 70 draws the previous loop stretched to the
                // row's width. Its right side is at x + width - 50 and its right corners at x +
                // width - 80, with a middle column of X marks at x + 135.
                if (kind == 380 && height - inner == 70)
                {
                    bar = "3-D13複";
                    String[] pt = new String[168];
                    pt[0] = x.ToString(); pt[1] = y.ToString();
                    pt[2] = x.ToString(); pt[3] = (y + height).ToString();
                    pt[4] = (x + width).ToString(); pt[5] = (y + height).ToString();
                    pt[6] = (x + width).ToString(); pt[7] = (y + height - upper).ToString();
                    pt[8] = (x + 1000).ToString(); pt[9] = (y + height - upper).ToString();
                    pt[10] = (x + width).ToString(); pt[11] = y.ToString();
                    pt[12] = (x + width + height - upper - 150).ToString(); pt[13] = (y + height - upper - 150).ToString();
                    pt[14] = (x + 1000).ToString(); pt[15] = (y + height - upper - 150).ToString();
                    pt[16] = x.ToString(); pt[17] = (y + height - upper).ToString();
                    pt[18] = (x - 400).ToString(); pt[19] = (y + height - upper).ToString();
                    pt[20] = (x - 300).ToString(); pt[21] = (y + height - upper).ToString();
                    pt[22] = (x - 250).ToString(); pt[23] = (y + height - upper + 100).ToString();
                    pt[24] = (x - 350).ToString(); pt[25] = (y + height - upper + 100).ToString();
                    pt[26] = (x - 350).ToString(); pt[27] = (y + height - upper + 120).ToString();
                    pt[28] = x.ToString(); pt[29] = (y + height + 500).ToString();
                    pt[30] = x.ToString(); pt[31] = (y + height + 600).ToString();
                    pt[32] = (x + width).ToString(); pt[33] = (y + height + 600).ToString();
                    pt[34] = (x + width).ToString(); pt[35] = (y + height + 500).ToString();
                    pt[36] = (x + 20).ToString(); pt[37] = (y + height + 620).ToString();
                    pt[38] = (x - 600).ToString(); pt[39] = y.ToString();
                    pt[40] = (x - 700).ToString(); pt[41] = y.ToString();
                    pt[42] = (x - 700).ToString(); pt[43] = (y + height).ToString();
                    pt[44] = (x - 600).ToString(); pt[45] = (y + height).ToString();
                    pt[46] = (x - 700).ToString(); pt[47] = (y + height - upper).ToString();
                    pt[48] = (x - 600).ToString(); pt[49] = (y + height - upper).ToString();
                    pt[50] = (x - 720).ToString(); pt[51] = (y - 20).ToString();
                    pt[52] = (x - 720).ToString(); pt[53] = (y + height - upper + 40).ToString();

                    // With width 500 the loop spans x + 50 to x + 450 and the right corner points
                    // sit at x + 420. A width under 160 puts the right corners left of the left
                    // ones at x + 80.
                    pt[54] = (x + width - 50).ToString(); pt[55] = (y + height - 70).ToString();
                    pt[56] = (x + 80).ToString(); pt[57] = (y + height - 70).ToString();
                    pt[58] = (x + 50).ToString(); pt[59] = (y + height - 70).ToString();
                    pt[60] = (x + 50).ToString(); pt[61] = (y + 100).ToString();
                    pt[62] = (x + 80).ToString(); pt[63] = (y + 100).ToString();
                    pt[64] = (x + width - 50).ToString(); pt[65] = (y + 100).ToString();

                    pt[66] = (x + 80 - 20).ToString(); pt[67] = (y + height - 70 + 20).ToString();
                    pt[68] = (x + 80 + 20).ToString(); pt[69] = (y + height - 70 - 20).ToString();
                    pt[70] = (x + 80 - 20).ToString(); pt[71] = (y + height - 70 - 20).ToString();
                    pt[72] = (x + 80 + 20).ToString(); pt[73] = (y + height - 70 + 20).ToString();
                    pt[74] = (x + 80 - 20).ToString(); pt[75] = (y + 100 + 20).ToString();
                    pt[76] = (x + 80 + 20).ToString(); pt[77] = (y + 100 - 20).ToString();
                    pt[78] = (x + 80 - 20).ToString(); pt[79] = (y + 100 - 20).ToString();
                    pt[80] = (x + 80 + 20).ToString(); pt[81] = (y + 100 + 20).ToString();

                    String[] mid = new String[16];
                    mid[0] = ""; mid[1] = ""; mid[2] = ""; mid[3] = ""; mid[4] = ""; mid[5] = ""; mid[6] = ""; mid[7] = "";
                    mid[8] = ""; mid[9] = ""; mid[10] = ""; mid[11] = ""; mid[12] = ""; mid[13] = ""; mid[14] = ""; mid[15] = "";
                    if (height <= 1200)
                    {
                        mid[0] = (x + 50).ToString(); mid[1] = (y + height / 2).ToString();
                        mid[2] = (x + 90).ToString(); mid[3] = (y + height / 2).ToString();
                        // The second tick of each pair sits at a fixed x + 180 to x + 220,
                        // independent of width.
                        mid[4] = (x + 180).ToString(); mid[5] = (y + height / 2).ToString();
                        mid[6] = (x + 220).ToString(); mid[7] = (y + height / 2).ToString();
                    }
                    if (height > 1200)
                    {
                        mid[0] = (x + 50).ToString(); mid[1] = (y + height / 3).ToString();
                        mid[2] = (x + 90).ToString(); mid[3] = (y + height / 3).ToString();
                        mid[4] = (x + 180).ToString(); mid[5] = (y + height / 3).ToString();
                        mid[6] = (x + 220).ToString(); mid[7] = (y + height / 3).ToString();
                        mid[8] = (x + 50).ToString(); mid[9] = (y + height * 2 / 3).ToString();
                        mid[10] = (x + 90).ToString(); mid[11] = (y + height * 2 / 3).ToString();
                        mid[12] = (x + 180).ToString(); mid[13] = (y + height * 2 / 3).ToString();
                        mid[14] = (x + 220).ToString(); mid[15] = (y + height * 2 / 3).ToString();
                    }

                    pt[82] = (x + 80 + 105).ToString(); pt[83] = (y + height - 70 + 105).ToString();
                    pt[84] = (x + 380 + 105).ToString(); pt[85] = (y + height - 70 + 105 + 300).ToString();
                    pt[86] = (x + 380 + 105 + 50).ToString(); pt[87] = (y + height - 70 + 105 + 300).ToString();
                    pt[88] = (x + 380 + 105 + 70).ToString(); pt[89] = (y + height - 70 + 300).ToString();

                    pt[90] = (x + 80 + 105).ToString(); pt[91] = (y + 100 - 105).ToString();
                    pt[92] = (x + 380 + 105).ToString(); pt[93] = (y + 100 - 105 - 300).ToString();
                    pt[94] = (x + 380 + 105 + 50).ToString(); pt[95] = (y + 100 - 105 - 300).ToString();
                    pt[96] = (x + 380 + 105 + 70).ToString(); pt[97] = (y - 100 - 300).ToString();

                    pt[98] = (x + 50).ToString(); pt[99] = (y + height / 2 - 70).ToString();
                    pt[100] = (x + 310).ToString(); pt[101] = (y + 300 + height / 2 - 70).ToString();
                    pt[102] = (x + 310 + 50).ToString(); pt[103] = (y + 300 + height / 2 - 70).ToString();
                    pt[104] = (x + 310 + 105 + 70).ToString(); pt[105] = (y + 200 + height / 2 - 70).ToString();

                    pt[106] = (x + width - 80).ToString(); pt[107] = (y + height - 70).ToString();
                    pt[108] = (x + width - 80 - 20).ToString(); pt[109] = (y + height - 70 + 20).ToString();
                    pt[110] = (x + width - 80 + 20).ToString(); pt[111] = (y + height - 70 - 20).ToString();
                    pt[112] = (x + width - 80 - 20).ToString(); pt[113] = (y + height - 70 - 20).ToString();
                    pt[114] = (x + width - 80 + 20).ToString(); pt[115] = (y + height - 70 + 20).ToString();
                    pt[116] = (x + width - 80).ToString(); pt[117] = (y + 100).ToString();
                    pt[118] = (x + width - 80 - 20).ToString(); pt[119] = (y + 100 + 20).ToString();
                    pt[120] = (x + width - 80 + 20).ToString(); pt[121] = (y + 100 - 20).ToString();
                    pt[122] = (x + width - 80 - 20).ToString(); pt[123] = (y + 100 - 20).ToString();
                    pt[124] = (x + width - 80 + 20).ToString(); pt[125] = (y + 100 + 20).ToString();

                    // Middle X marks at x + 135, 55 right of the left corner points; pt[126] and
                    // pt[136] are their centres.
                    pt[126] = (x + 135).ToString(); pt[127] = (y + height - 70).ToString();
                    pt[128] = (x + 135 - 20).ToString(); pt[129] = (y + height - 70 + 20).ToString();
                    pt[130] = (x + 135 + 20).ToString(); pt[131] = (y + height - 70 - 20).ToString();
                    pt[132] = (x + 135 - 20).ToString(); pt[133] = (y + height - 70 - 20).ToString();
                    pt[134] = (x + 135 + 20).ToString(); pt[135] = (y + height - 70 + 20).ToString();
                    pt[136] = (x + 135).ToString(); pt[137] = (y + 100).ToString();
                    pt[138] = (x + 135 - 20).ToString(); pt[139] = (y + 100 + 20).ToString();
                    pt[140] = (x + 135 + 20).ToString(); pt[141] = (y + 100 - 20).ToString();
                    pt[142] = (x + 135 - 20).ToString(); pt[143] = (y + 100 - 20).ToString();
                    pt[144] = (x + 135 + 20).ToString(); pt[145] = (y + 100 + 20).ToString();

                    // The top and bottom edges now run from x + 80 to x + width - 80.
                    pt[146] = (x + 80).ToString(); pt[147] = (y + height - 40).ToString();
                    pt[148] = (x + width - 80).ToString(); pt[149] = (y + height - 40).ToString();
                    pt[150] = (x + 80).ToString(); pt[151] = (y + 70).ToString();
                    pt[152] = (x + width - 80).ToString(); pt[153] = (y + 70).ToString();

                    pt[154] = (x - 1400).ToString(); pt[155] = (y - 500).ToString();
                    pt[156] = (x - 1000).ToString(); pt[157] = (y - 500).ToString();
                    pt[158] = (x + 1300).ToString(); pt[159] = (y - 500).ToString();
                    pt[160] = (x - 1400).ToString(); pt[161] = (y + 2700).ToString();
                    pt[162] = (x - 1000).ToString(); pt[163] = (y + 2700).ToString();
                    pt[164] = (x + 1300).ToString(); pt[165] = (y + 2700).ToString();
                    pt[166] = (x - 1380).ToString(); pt[167] = (y + height / 2).ToString();


                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[2] + " " + pt[3]);
                    this.f.WriteLine(pt[4] + " " + pt[5]);
                    this.f.WriteLine(pt[6] + " " + pt[7]);
                    this.f.WriteLine(pt[8] + " " + pt[9]);

                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[10] + " " + pt[11]);
                    this.f.WriteLine(pt[12] + " " + pt[13]);
                    this.f.WriteLine(pt[14] + " " + pt[15]);

                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[16] + " " + pt[17]);
                    this.f.WriteLine(pt[18] + " " + pt[19]);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[20] + " " + pt[21]);
                    this.f.WriteLine(pt[22] + " " + pt[23]);
                    this.f.WriteLine(pt[24] + " " + pt[25]);
                    this.f.WriteLine(pt[20] + " " + pt[21]);

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[26] + " " + pt[27] + " 0 0 \"GL");

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[28] + " " + pt[29]);
                    this.f.WriteLine(pt[30] + " " + pt[31]);
                    this.f.WriteLine(pt[32] + " " + pt[33]);
                    this.f.WriteLine(pt[34] + " " + pt[35]);
                    this.f.WriteLine("ci" + pt[30] + " " + pt[31] + " 10");
                    this.f.WriteLine("ci" + pt[32] + " " + pt[33] + " 10");

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[36] + " " + pt[37] + " 0 0 \"" + width.ToString());

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[38] + " " + pt[39]);
                    this.f.WriteLine(pt[40] + " " + pt[41]);
                    this.f.WriteLine(pt[42] + " " + pt[43]);
                    this.f.WriteLine(pt[44] + " " + pt[45]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[46] + " " + pt[47]);
                    this.f.WriteLine(pt[48] + " " + pt[49]);
                    this.f.WriteLine("ci" + pt[40] + " " + pt[41] + " 10");
                    this.f.WriteLine("ci" + pt[42] + " " + pt[43] + " 10");
                    this.f.WriteLine("ci" + pt[46] + " " + pt[47] + " 10");

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[50] + " " + pt[51] + " 0 1 \"" + lower.ToString());
                    this.f.WriteLine("ch " + pt[52] + " " + pt[53] + " 0 1 \"" + upper.ToString());

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    // Same loop order as kind 253 with 70, with the top and bottom edges taken
                    // from pt[146] to pt[153].
                    this.f.WriteLine(pt[64] + " " + pt[65]);
                    this.f.WriteLine(pt[54] + " " + pt[55]);
                    this.f.WriteLine("ci" + pt[56] + " " + pt[57] + " 30" + " 90 180 1 0");
                    this.f.WriteLine(pt[58] + " " + pt[59]);
                    this.f.WriteLine(pt[60] + " " + pt[61]);
                    this.f.WriteLine("ci" + pt[62] + " " + pt[63] + " 30" + " 180 270 1 0");
                    this.f.WriteLine(pt[146] + " " + pt[147]);
                    this.f.WriteLine(pt[148] + " " + pt[149]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[150] + " " + pt[151]);
                    this.f.WriteLine(pt[152] + " " + pt[153]);
                    this.f.WriteLine("ci" + pt[106] + " " + pt[107] + " 30" + " 0 90 1 0");
                    this.f.WriteLine("ci" + pt[116] + " " + pt[117] + " 30" + " 270 0 1 0");

                    this.f.WriteLine("");
                    this.f.WriteLine(pt[66] + " " + pt[67]);
                    this.f.WriteLine(pt[68] + " " + pt[69]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[70] + " " + pt[71]);
                    this.f.WriteLine(pt[72] + " " + pt[73]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[74] + " " + pt[75]);
                    this.f.WriteLine(pt[76] + " " + pt[77]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[78] + " " + pt[79]);
                    this.f.WriteLine(pt[80] + " " + pt[81]);

                    if (height <= 1200)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[0] + " " + mid[1]);
                        this.f.WriteLine(mid[2] + " " + mid[3]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[4] + " " + mid[5]);
                        this.f.WriteLine(mid[6] + " " + mid[7]);
                    }

                    if (height > 1200)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[0] + " " + mid[1]);
                        this.f.WriteLine(mid[2] + " " + mid[3]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[4] + " " + mid[5]);
                        this.f.WriteLine(mid[6] + " " + mid[7]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[8] + " " + mid[9]);
                        this.f.WriteLine(mid[10] + " " + mid[11]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[12] + " " + mid[13]);
                        this.f.WriteLine(mid[14] + " " + mid[15]);
                    }

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    // Takes the x of pt[126] and the y of pt[57]; that y equals the y of pt[127],
                    // y + height - 70, so the mark sits on the top middle X. The leader runs still
                    // start from x + 185.
                    this.f.WriteLine("ci" + pt[126] + " " + pt[57] + " 150");
                    this.f.WriteLine(pt[82] + " " + pt[83]);
                    this.f.WriteLine(pt[84] + " " + pt[85]);
                    this.f.WriteLine(pt[86] + " " + pt[87]);
                    this.f.WriteLine("ch " + pt[88] + " " + pt[89] + " 0 0 \"" + bar);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    // The bottom leader mark sits on the bottom middle X at pt[136].
                    this.f.WriteLine("ci" + pt[136] + " " + pt[137] + " 150");
                    this.f.WriteLine(pt[90] + " " + pt[91]);
                    this.f.WriteLine(pt[92] + " " + pt[93]);
                    this.f.WriteLine(pt[94] + " " + pt[95]);
                    this.f.WriteLine("ch " + pt[96] + " " + pt[97] + " 0 0 \"" + bar);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine("ci" + pt[98] + " " + pt[99] + " 10");
                    this.f.WriteLine(pt[98] + " " + pt[99]);
                    this.f.WriteLine(pt[100] + " " + pt[101]);
                    this.f.WriteLine(pt[102] + " " + pt[103]);
                    this.f.WriteLine("ch " + pt[104] + " " + pt[105] + " 0 0 \"D10@" + pitch.ToString());

                    // Right-hand X marks, written without their centres.
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[108] + " " + pt[109]);
                    this.f.WriteLine(pt[110] + " " + pt[111]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[112] + " " + pt[113]);
                    this.f.WriteLine(pt[114] + " " + pt[115]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[118] + " " + pt[119]);
                    this.f.WriteLine(pt[120] + " " + pt[121]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[122] + " " + pt[123]);
                    this.f.WriteLine(pt[124] + " " + pt[125]);

                    // Middle X marks in a separate lc3 group, again without their centres pt[126]
                    // and pt[136].
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[128] + " " + pt[129]);
                    this.f.WriteLine(pt[130] + " " + pt[131]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[132] + " " + pt[133]);
                    this.f.WriteLine(pt[134] + " " + pt[135]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[138] + " " + pt[139]);
                    this.f.WriteLine(pt[140] + " " + pt[141]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[142] + " " + pt[143]);
                    this.f.WriteLine(pt[144] + " " + pt[145]);

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[154] + " " + pt[155]);
                    this.f.WriteLine(pt[158] + " " + pt[159]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[154] + " " + pt[155]);
                    this.f.WriteLine(pt[160] + " " + pt[161]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[156] + " " + pt[157]);
                    this.f.WriteLine(pt[162] + " " + pt[163]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[158] + " " + pt[159]);
                    this.f.WriteLine(pt[164] + " " + pt[165]);
                    if (i == KisoHari.coun)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(pt[160] + " " + pt[161]);
                        this.f.WriteLine(pt[164] + " " + pt[165]);
                    }

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[166] + " " + pt[167] + " 0 0 \"" + group + number.ToString());
                }
                // Kind 507 with height - inner of 70 extends the kind 380 loop with a fourth
                // column of X marks at x + 195. Its right-hand ticks follow the width, and its
                // frame reaches only to y + 2500.
                if (kind == 507 && height - inner == 70)
                {
                    bar = "4-D13複";
                    // 188 strings: pt[146] to pt[165] add the x + 195 marks, so the loop edges
                    // move to pt[166] and the frame to pt[174].
                    String[] pt = new String[188];
                    pt[0] = x.ToString(); pt[1] = y.ToString();
                    pt[2] = x.ToString(); pt[3] = (y + height).ToString();
                    pt[4] = (x + width).ToString(); pt[5] = (y + height).ToString();
                    pt[6] = (x + width).ToString(); pt[7] = (y + height - upper).ToString();
                    pt[8] = (x + 1000).ToString(); pt[9] = (y + height - upper).ToString();
                    pt[10] = (x + width).ToString(); pt[11] = y.ToString();
                    pt[12] = (x + width + height - upper - 150).ToString(); pt[13] = (y + height - upper - 150).ToString();
                    pt[14] = (x + 1000).ToString(); pt[15] = (y + height - upper - 150).ToString();
                    pt[16] = x.ToString(); pt[17] = (y + height - upper).ToString();
                    pt[18] = (x - 400).ToString(); pt[19] = (y + height - upper).ToString();
                    pt[20] = (x - 300).ToString(); pt[21] = (y + height - upper).ToString();
                    pt[22] = (x - 250).ToString(); pt[23] = (y + height - upper + 100).ToString();
                    pt[24] = (x - 350).ToString(); pt[25] = (y + height - upper + 100).ToString();
                    pt[26] = (x - 350).ToString(); pt[27] = (y + height - upper + 120).ToString();
                    pt[28] = x.ToString(); pt[29] = (y + height + 500).ToString();
                    pt[30] = x.ToString(); pt[31] = (y + height + 600).ToString();
                    pt[32] = (x + width).ToString(); pt[33] = (y + height + 600).ToString();
                    pt[34] = (x + width).ToString(); pt[35] = (y + height + 500).ToString();
                    pt[36] = (x + 20).ToString(); pt[37] = (y + height + 620).ToString();
                    pt[38] = (x - 600).ToString(); pt[39] = y.ToString();
                    pt[40] = (x - 700).ToString(); pt[41] = y.ToString();
                    pt[42] = (x - 700).ToString(); pt[43] = (y + height).ToString();
                    pt[44] = (x - 600).ToString(); pt[45] = (y + height).ToString();
                    pt[46] = (x - 700).ToString(); pt[47] = (y + height - upper).ToString();
                    pt[48] = (x - 600).ToString(); pt[49] = (y + height - upper).ToString();
                    pt[50] = (x - 720).ToString(); pt[51] = (y - 20).ToString();
                    pt[52] = (x - 720).ToString(); pt[53] = (y + height - upper + 40).ToString();

                    pt[54] = (x + width - 50).ToString(); pt[55] = (y + height - 70).ToString();
                    pt[56] = (x + 80).ToString(); pt[57] = (y + height - 70).ToString();
                    pt[58] = (x + 50).ToString(); pt[59] = (y + height - 70).ToString();
                    pt[60] = (x + 50).ToString(); pt[61] = (y + 100).ToString();
                    pt[62] = (x + 80).ToString(); pt[63] = (y + 100).ToString();
                    pt[64] = (x + width - 50).ToString(); pt[65] = (y + 100).ToString();

                    pt[66] = (x + 80 - 20).ToString(); pt[67] = (y + height - 70 + 20).ToString();
                    pt[68] = (x + 80 + 20).ToString(); pt[69] = (y + height - 70 - 20).ToString();
                    pt[70] = (x + 80 - 20).ToString(); pt[71] = (y + height - 70 - 20).ToString();
                    pt[72] = (x + 80 + 20).ToString(); pt[73] = (y + height - 70 + 20).ToString();
                    pt[74] = (x + 80 - 20).ToString(); pt[75] = (y + 100 + 20).ToString();
                    pt[76] = (x + 80 + 20).ToString(); pt[77] = (y + 100 - 20).ToString();
                    pt[78] = (x + 80 - 20).ToString(); pt[79] = (y + 100 - 20).ToString();
                    pt[80] = (x + 80 + 20).ToString(); pt[81] = (y + 100 + 20).ToString();

                    String[] mid = new String[16];
                    mid[0] = ""; mid[1] = ""; mid[2] = ""; mid[3] = ""; mid[4] = ""; mid[5] = ""; mid[6] = ""; mid[7] = "";
                    mid[8] = ""; mid[9] = ""; mid[10] = ""; mid[11] = ""; mid[12] = ""; mid[13] = ""; mid[14] = ""; mid[15] = "";
                    if (height <= 1200)
                    {
                        mid[0] = (x + 50).ToString(); mid[1] = (y + height / 2).ToString();
                        mid[2] = (x + 90).ToString(); mid[3] = (y + height / 2).ToString();
                        // Right ticks run from x + width - 90 to x + width - 50, 40 long and
                        // ending on the loop's right side.
                        mid[4] = (x + width - 90).ToString(); mid[5] = (y + height / 2).ToString();
                        mid[6] = (x + width - 50).ToString(); mid[7] = (y + height / 2).ToString();
                    }
                    if (height > 1200)
                    {
                        mid[0] = (x + 50).ToString(); mid[1] = (y + height / 3).ToString();
                        mid[2] = (x + 90).ToString(); mid[3] = (y + height / 3).ToString();
                        mid[4] = (x + width - 90).ToString(); mid[5] = (y + height / 3).ToString();
                        mid[6] = (x + width - 50).ToString(); mid[7] = (y + height / 3).ToString();
                        mid[8] = (x + 50).ToString(); mid[9] = (y + height * 2 / 3).ToString();
                        mid[10] = (x + 90).ToString(); mid[11] = (y + height * 2 / 3).ToString();
                        mid[12] = (x + width - 90).ToString(); mid[13] = (y + height * 2 / 3).ToString();
                        mid[14] = (x + width - 50).ToString(); mid[15] = (y + height * 2 / 3).ToString();
                    }

                    pt[82] = (x + 80 + 105).ToString(); pt[83] = (y + height - 70 + 105).ToString();
                    pt[84] = (x + 380 + 105).ToString(); pt[85] = (y + height - 70 + 105 + 300).ToString();
                    pt[86] = (x + 380 + 105 + 50).ToString(); pt[87] = (y + height - 70 + 105 + 300).ToString();
                    pt[88] = (x + 380 + 105 + 70).ToString(); pt[89] = (y + height - 70 + 300).ToString();

                    pt[90] = (x + 80 + 105).ToString(); pt[91] = (y + 100 - 105).ToString();
                    pt[92] = (x + 380 + 105).ToString(); pt[93] = (y + 100 - 105 - 300).ToString();
                    pt[94] = (x + 380 + 105 + 50).ToString(); pt[95] = (y + 100 - 105 - 300).ToString();
                    pt[96] = (x + 380 + 105 + 70).ToString(); pt[97] = (y - 100 - 300).ToString();

                    pt[98] = (x + 50).ToString(); pt[99] = (y + height / 2 - 70).ToString();
                    pt[100] = (x + 310).ToString(); pt[101] = (y + 300 + height / 2 - 70).ToString();
                    pt[102] = (x + 310 + 50).ToString(); pt[103] = (y + 300 + height / 2 - 70).ToString();
                    pt[104] = (x + 310 + 105 + 70).ToString(); pt[105] = (y + 200 + height / 2 - 70).ToString();

                    pt[106] = (x + width - 80).ToString(); pt[107] = (y + height - 70).ToString();
                    pt[108] = (x + width - 80 - 20).ToString(); pt[109] = (y + height - 70 + 20).ToString();
                    pt[110] = (x + width - 80 + 20).ToString(); pt[111] = (y + height - 70 - 20).ToString();
                    pt[112] = (x + width - 80 - 20).ToString(); pt[113] = (y + height - 70 - 20).ToString();
                    pt[114] = (x + width - 80 + 20).ToString(); pt[115] = (y + height - 70 + 20).ToString();
                    pt[116] = (x + width - 80).ToString(); pt[117] = (y + 100).ToString();
                    pt[118] = (x + width - 80 - 20).ToString(); pt[119] = (y + 100 + 20).ToString();
                    pt[120] = (x + width - 80 + 20).ToString(); pt[121] = (y + 100 - 20).ToString();
                    pt[122] = (x + width - 80 - 20).ToString(); pt[123] = (y + 100 - 20).ToString();
                    pt[124] = (x + width - 80 + 20).ToString(); pt[125] = (y + 100 + 20).ToString();

                    pt[126] = (x + 135).ToString(); pt[127] = (y + height - 70).ToString();
                    pt[128] = (x + 135 - 20).ToString(); pt[129] = (y + height - 70 + 20).ToString();
                    pt[130] = (x + 135 + 20).ToString(); pt[131] = (y + height - 70 - 20).ToString();
                    pt[132] = (x + 135 - 20).ToString(); pt[133] = (y + height - 70 - 20).ToString();
                    pt[134] = (x + 135 + 20).ToString(); pt[135] = (y + height - 70 + 20).ToString();
                    pt[136] = (x + 135).ToString(); pt[137] = (y + 100).ToString();
                    pt[138] = (x + 135 - 20).ToString(); pt[139] = (y + 100 + 20).ToString();
                    pt[140] = (x + 135 + 20).ToString(); pt[141] = (y + 100 - 20).ToString();
                    pt[142] = (x + 135 - 20).ToString(); pt[143] = (y + 100 - 20).ToString();
                    pt[144] = (x + 135 + 20).ToString(); pt[145] = (y + 100 + 20).ToString();

                    // Fourth column of X marks, 60 right of the middle column at x + 135.
                    pt[146] = (x + 195).ToString(); pt[147] = (y + height - 70).ToString();
                    pt[148] = (x + 195 - 20).ToString(); pt[149] = (y + height - 70 + 20).ToString();
                    pt[150] = (x + 195 + 20).ToString(); pt[151] = (y + height - 70 - 20).ToString();
                    pt[152] = (x + 195 - 20).ToString(); pt[153] = (y + height - 70 - 20).ToString();
                    pt[154] = (x + 195 + 20).ToString(); pt[155] = (y + height - 70 + 20).ToString();
                    pt[156] = (x + 195).ToString(); pt[157] = (y + 100).ToString();
                    pt[158] = (x + 195 - 20).ToString(); pt[159] = (y + 100 + 20).ToString();
                    pt[160] = (x + 195 + 20).ToString(); pt[161] = (y + 100 - 20).ToString();
                    pt[162] = (x + 195 - 20).ToString(); pt[163] = (y + 100 - 20).ToString();
                    pt[164] = (x + 195 + 20).ToString(); pt[165] = (y + 100 + 20).ToString();

                    pt[166] = (x + 80).ToString(); pt[167] = (y + height - 40).ToString();
                    pt[168] = (x + width - 80).ToString(); pt[169] = (y + height - 40).ToString();
                    pt[170] = (x + 80).ToString(); pt[171] = (y + 70).ToString();
                    pt[172] = (x + width - 80).ToString(); pt[173] = (y + 70).ToString();

                    pt[174] = (x - 1400).ToString(); pt[175] = (y - 500).ToString();
                    pt[176] = (x - 1000).ToString(); pt[177] = (y - 500).ToString();
                    pt[178] = (x + 1300).ToString(); pt[179] = (y - 500).ToString();
                    // Frame verticals end at y + 2500, exactly where a following row's top line
                    // lies at y + 3000 - 500, so they meet it without running past.
                    pt[180] = (x - 1400).ToString(); pt[181] = (y + 2500).ToString();
                    pt[182] = (x - 1000).ToString(); pt[183] = (y + 2500).ToString();
                    pt[184] = (x + 1300).ToString(); pt[185] = (y + 2500).ToString();
                    pt[186] = (x - 1380).ToString(); pt[187] = (y + height / 2).ToString();


                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[2] + " " + pt[3]);
                    this.f.WriteLine(pt[4] + " " + pt[5]);
                    this.f.WriteLine(pt[6] + " " + pt[7]);
                    this.f.WriteLine(pt[8] + " " + pt[9]);

                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[10] + " " + pt[11]);
                    this.f.WriteLine(pt[12] + " " + pt[13]);
                    this.f.WriteLine(pt[14] + " " + pt[15]);

                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[16] + " " + pt[17]);
                    this.f.WriteLine(pt[18] + " " + pt[19]);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[20] + " " + pt[21]);
                    this.f.WriteLine(pt[22] + " " + pt[23]);
                    this.f.WriteLine(pt[24] + " " + pt[25]);
                    this.f.WriteLine(pt[20] + " " + pt[21]);

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[26] + " " + pt[27] + " 0 0 \"GL");

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[28] + " " + pt[29]);
                    this.f.WriteLine(pt[30] + " " + pt[31]);
                    this.f.WriteLine(pt[32] + " " + pt[33]);
                    this.f.WriteLine(pt[34] + " " + pt[35]);
                    this.f.WriteLine("ci" + pt[30] + " " + pt[31] + " 10");
                    this.f.WriteLine("ci" + pt[32] + " " + pt[33] + " 10");

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[36] + " " + pt[37] + " 0 0 \"" + width.ToString());

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[38] + " " + pt[39]);
                    this.f.WriteLine(pt[40] + " " + pt[41]);
                    this.f.WriteLine(pt[42] + " " + pt[43]);
                    this.f.WriteLine(pt[44] + " " + pt[45]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[46] + " " + pt[47]);
                    this.f.WriteLine(pt[48] + " " + pt[49]);
                    this.f.WriteLine("ci" + pt[40] + " " + pt[41] + " 10");
                    this.f.WriteLine("ci" + pt[42] + " " + pt[43] + " 10");
                    this.f.WriteLine("ci" + pt[46] + " " + pt[47] + " 10");

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[50] + " " + pt[51] + " 0 1 \"" + lower.ToString());
                    this.f.WriteLine("ch " + pt[52] + " " + pt[53] + " 0 1 \"" + upper.ToString());

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    // Loop edges come from pt[166] to pt[173]; otherwise the loop order matches
                    // kind 380.
                    this.f.WriteLine(pt[64] + " " + pt[65]);
                    this.f.WriteLine(pt[54] + " " + pt[55]);
                    this.f.WriteLine("ci" + pt[56] + " " + pt[57] + " 30" + " 90 180 1 0");
                    this.f.WriteLine(pt[58] + " " + pt[59]);
                    this.f.WriteLine(pt[60] + " " + pt[61]);
                    this.f.WriteLine("ci" + pt[62] + " " + pt[63] + " 30" + " 180 270 1 0");
                    this.f.WriteLine(pt[166] + " " + pt[167]);
                    this.f.WriteLine(pt[168] + " " + pt[169]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[170] + " " + pt[171]);
                    this.f.WriteLine(pt[172] + " " + pt[173]);
                    this.f.WriteLine("ci" + pt[106] + " " + pt[107] + " 30" + " 0 90 1 0");
                    this.f.WriteLine("ci" + pt[116] + " " + pt[117] + " 30" + " 270 0 1 0");

                    this.f.WriteLine("");
                    this.f.WriteLine(pt[66] + " " + pt[67]);
                    this.f.WriteLine(pt[68] + " " + pt[69]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[70] + " " + pt[71]);
                    this.f.WriteLine(pt[72] + " " + pt[73]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[74] + " " + pt[75]);
                    this.f.WriteLine(pt[76] + " " + pt[77]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[78] + " " + pt[79]);
                    this.f.WriteLine(pt[80] + " " + pt[81]);

                    if (height <= 1200)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[0] + " " + mid[1]);
                        this.f.WriteLine(mid[2] + " " + mid[3]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[4] + " " + mid[5]);
                        this.f.WriteLine(mid[6] + " " + mid[7]);
                    }

                    if (height > 1200)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[0] + " " + mid[1]);
                        this.f.WriteLine(mid[2] + " " + mid[3]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[4] + " " + mid[5]);
                        this.f.WriteLine(mid[6] + " " + mid[7]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[8] + " " + mid[9]);
                        this.f.WriteLine(mid[10] + " " + mid[11]);
                        this.f.WriteLine("");
                        this.f.WriteLine(mid[12] + " " + mid[13]);
                        this.f.WriteLine(mid[14] + " " + mid[15]);
                    }

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    // Here the top leader mark uses pt[126] and pt[127] together.
                    this.f.WriteLine("ci" + pt[126] + " " + pt[127] + " 150");
                    this.f.WriteLine(pt[82] + " " + pt[83]);
                    this.f.WriteLine(pt[84] + " " + pt[85]);
                    this.f.WriteLine(pt[86] + " " + pt[87]);
                    this.f.WriteLine("ch " + pt[88] + " " + pt[89] + " 0 0 \"" + bar);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine("ci" + pt[136] + " " + pt[137] + " 150");
                    this.f.WriteLine(pt[90] + " " + pt[91]);
                    this.f.WriteLine(pt[92] + " " + pt[93]);
                    this.f.WriteLine(pt[94] + " " + pt[95]);
                    this.f.WriteLine("ch " + pt[96] + " " + pt[97] + " 0 0 \"" + bar);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine("ci" + pt[98] + " " + pt[99] + " 10");
                    this.f.WriteLine(pt[98] + " " + pt[99]);
                    this.f.WriteLine(pt[100] + " " + pt[101]);
                    this.f.WriteLine(pt[102] + " " + pt[103]);
                    this.f.WriteLine("ch " + pt[104] + " " + pt[105] + " 0 0 \"D10@" + pitch.ToString());

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[108] + " " + pt[109]);
                    this.f.WriteLine(pt[110] + " " + pt[111]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[112] + " " + pt[113]);
                    this.f.WriteLine(pt[114] + " " + pt[115]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[118] + " " + pt[119]);
                    this.f.WriteLine(pt[120] + " " + pt[121]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[122] + " " + pt[123]);
                    this.f.WriteLine(pt[124] + " " + pt[125]);

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[128] + " " + pt[129]);
                    this.f.WriteLine(pt[130] + " " + pt[131]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[132] + " " + pt[133]);
                    this.f.WriteLine(pt[134] + " " + pt[135]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[138] + " " + pt[139]);
                    this.f.WriteLine(pt[140] + " " + pt[141]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[142] + " " + pt[143]);
                    this.f.WriteLine(pt[144] + " " + pt[145]);

                    // The x + 195 X marks form their own lc3 group after the middle column.
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[148] + " " + pt[149]);
                    this.f.WriteLine(pt[150] + " " + pt[151]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[152] + " " + pt[153]);
                    this.f.WriteLine(pt[154] + " " + pt[155]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[158] + " " + pt[159]);
                    this.f.WriteLine(pt[160] + " " + pt[161]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[162] + " " + pt[163]);
                    this.f.WriteLine(pt[164] + " " + pt[165]);

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[174] + " " + pt[175]);
                    this.f.WriteLine(pt[178] + " " + pt[179]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[174] + " " + pt[175]);
                    this.f.WriteLine(pt[180] + " " + pt[181]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[176] + " " + pt[177]);
                    this.f.WriteLine(pt[182] + " " + pt[183]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[178] + " " + pt[179]);
                    this.f.WriteLine(pt[184] + " " + pt[185]);
                    // The last row closes the grid at y + 2500.
                    if (i == KisoHari.coun)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(pt[180] + " " + pt[181]);
                        this.f.WriteLine(pt[184] + " " + pt[185]);
                    }

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[186] + " " + pt[187] + " 0 0 \"" + group + number.ToString());
                }
            }


            // Second table: rows 1 through GL_Beta.coun. A count of 0 or less writes nothing, and
            // a kind outside 1 to 4 writes nothing for that row. This loop runs after the first
            // has finished, so all of its cells follow the first table's in the output.
            for (int i = 1; i <= GL_Beta.coun; i++)
            {
                int fsNo, thick, kind;
                // Column 0 is the number printed after Fs in the frame label, column 5 the
                // thickness and column 6 the kind.
                fsNo = GL_Beta.ichi[i, 0];
                thick = GL_Beta.ichi[i, 5];
                kind = GL_Beta.ichi[i, 6];

                int left, y;
                // left is fixed at 2400, so this frame spans 1300 to 4000. This loop writes no
                // vertical at 1300; the first table's x + 1300 vertical lies on that line.
                left = 2400;
                // Same 3000 step as the first loop, so row i of both tables shares a band; this
                // frame spans y - 500 to y + 2500.
                y = i * 3000;


                // Kind 1: one layer line with five short vertical ticks and the fixed texts
                // D10@200 and the second label.
                if (kind == 1)
                {
                    String[] pt = new String[82];
                    // The cell's top and bottom lines, each 900 long, at y + 150 and y + 150 +
                    // thick; with i = 1 and thick 150 they lie at 3150 and 3300.
                    pt[0] = left.ToString(); pt[1] = (y + 150).ToString();
                    pt[2] = (left + 900).ToString(); pt[3] = (y + 150).ToString();
                    pt[4] = left.ToString(); pt[5] = (y + 150 + thick).ToString();
                    pt[6] = (left + 900).ToString(); pt[7] = (y + 150 + thick).ToString();

                    // Both texts are fixed per kind; thick changes neither.
                    string bar = "D10@200";
                    string dir = "縦横";

                    pt[8] = left.ToString(); pt[9] = (y + 150 + 70).ToString();
                    pt[10] = (left + 900).ToString(); pt[11] = (y + 150 + 70).ToString();

                    pt[12] = (left + 50).ToString(); pt[13] = (y + 150 + 70).ToString();
                    pt[14] = (left + 50).ToString(); pt[15] = (y + 150 + 110).ToString();
                    pt[16] = (left + 250).ToString(); pt[17] = (y + 150 + 70).ToString();
                    pt[18] = (left + 250).ToString(); pt[19] = (y + 150 + 110).ToString();
                    pt[20] = (left + 450).ToString(); pt[21] = (y + 150 + 70).ToString();
                    pt[22] = (left + 450).ToString(); pt[23] = (y + 150 + 110).ToString();
                    pt[24] = (left + 650).ToString(); pt[25] = (y + 150 + 70).ToString();
                    pt[26] = (left + 650).ToString(); pt[27] = (y + 150 + 110).ToString();
                    pt[28] = (left + 850).ToString(); pt[29] = (y + 150 + 70).ToString();
                    pt[30] = (left + 850).ToString(); pt[31] = (y + 150 + 110).ToString();

                    // Thickness dimension from left + 1000 to left + 1100 with a fixed extent of
                    // 150, from y + 150 to y + 300. The text beside it at left + 1400 is the thick
                    // value, so drawn extent and text agree when thick is 150.
                    pt[32] = (left + 1000).ToString(); pt[33] = (y + 150).ToString();
                    pt[34] = (left + 1100).ToString(); pt[35] = (y + 150).ToString();
                    pt[36] = (left + 1100).ToString(); pt[37] = (y + 150 + 150).ToString();
                    pt[38] = (left + 1000).ToString(); pt[39] = (y + 150 + 150).ToString();
                    pt[40] = (left + 1400).ToString(); pt[41] = (y + 150).ToString();

                    // GL mark at y + 300: a 200-long line left of the cell and a closed triangle
                    // with its point at left - 150 and its base 100 further on. GL is written at
                    // left - 200, y + 420.
                    pt[42] = (left - 250).ToString(); pt[43] = (y + 150 + 150).ToString();
                    pt[44] = (left - 50).ToString(); pt[45] = (y + 150 + 150).ToString();
                    pt[46] = (left - 150).ToString(); pt[47] = (y + 150 + 150).ToString();
                    pt[48] = (left - 100).ToString(); pt[49] = (y + 300 + 100).ToString();
                    pt[50] = (left - 200).ToString(); pt[51] = (y + 300 + 100).ToString();
                    pt[52] = (left - 200).ToString(); pt[53] = (y + 400 + 20).ToString();

                    // Leader: a ci mark with 125 on the second tick's first point pt[16], and a
                    // line from y + 345, 125 from that point, down to y + 850. A second line
                    // leaves a small 10 mark at (left + 400, y + 220). A 250-long line joins the
                    // two at y + 850, with the bar text at y + 750 and the second label at y +
                    // 550.
                    pt[54] = (left + 250).ToString(); pt[55] = (y + 150 + 70 + 125).ToString();
                    pt[56] = (left + 250).ToString(); pt[57] = (y + 150 + 700).ToString();
                    pt[58] = (left + 400).ToString(); pt[59] = (y + 150 + 70).ToString();
                    pt[60] = (left + 400).ToString(); pt[61] = (y + 150 + 700).ToString();
                    pt[62] = (left + 500).ToString(); pt[63] = (y + 150 + 700).ToString();
                    pt[64] = (left + 520).ToString(); pt[65] = (y + 150 + 600).ToString();
                    pt[66] = (left + 520).ToString(); pt[67] = (y + 150 + 400).ToString();

                    // Frame points at x = 1300, 1700 and 4000, from y - 500 to y + 2500, with the
                    // label point at 1320, y + 300.
                    pt[68] = (left - 1100).ToString(); pt[69] = (y - 500).ToString();
                    pt[70] = (left - 700).ToString(); pt[71] = (y - 500).ToString();
                    pt[72] = (left + 1600).ToString(); pt[73] = (y - 500).ToString();
                    pt[74] = (left - 1100).ToString(); pt[75] = (y + 2500).ToString();
                    pt[76] = (left - 700).ToString(); pt[77] = (y + 2500).ToString();
                    pt[78] = (left + 1600).ToString(); pt[79] = (y + 2500).ToString();
                    pt[80] = (left - 1080).ToString(); pt[81] = (y + 300).ToString();


                    // Output starts with the top and bottom lines, split by an empty line.
                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[2] + " " + pt[3]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[4] + " " + pt[5]);
                    this.f.WriteLine(pt[6] + " " + pt[7]);

                    // Layer line and ticks share one lc3 group, each tick written as its own
                    // two-point run.
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[8] + " " + pt[9]);
                    this.f.WriteLine(pt[10] + " " + pt[11]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[12] + " " + pt[13]);
                    this.f.WriteLine(pt[14] + " " + pt[15]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[16] + " " + pt[17]);
                    this.f.WriteLine(pt[18] + " " + pt[19]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[20] + " " + pt[21]);
                    this.f.WriteLine(pt[22] + " " + pt[23]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[24] + " " + pt[25]);
                    this.f.WriteLine(pt[26] + " " + pt[27]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[28] + " " + pt[29]);
                    this.f.WriteLine(pt[30] + " " + pt[31]);

                    // Thickness bracket with 10 marks at its two far corners pt[34] and pt[36],
                    // then the thick text with 0 1.
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[32] + " " + pt[33]);
                    this.f.WriteLine(pt[34] + " " + pt[35]);
                    this.f.WriteLine(pt[36] + " " + pt[37]);
                    this.f.WriteLine(pt[38] + " " + pt[39]);
                    this.f.WriteLine("ci" + pt[34] + " " + pt[35] + " 10");
                    this.f.WriteLine("ci" + pt[36] + " " + pt[37] + " 10");
                    this.f.WriteLine("ch " + pt[40] + " " + pt[41] + " 0 1 \"" + thick.ToString());

                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[42] + " " + pt[43]);
                    this.f.WriteLine(pt[44] + " " + pt[45]);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[46] + " " + pt[47]);
                    this.f.WriteLine(pt[48] + " " + pt[49]);
                    this.f.WriteLine(pt[50] + " " + pt[51]);
                    this.f.WriteLine(pt[46] + " " + pt[47]);

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[52] + " " + pt[53] + " 0 0 \"GL");

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    // The 125 mark comes first, then the long leader line, the 10 mark and the
                    // second line; the joining line follows after an empty line, then both texts.
                    this.f.WriteLine("ci" + pt[16] + " " + pt[17] + " 125");
                    this.f.WriteLine(pt[54] + " " + pt[55]);
                    this.f.WriteLine(pt[56] + " " + pt[57]);
                    this.f.WriteLine("ci" + pt[58] + " " + pt[59] + " 10");
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[58] + " " + pt[59]);
                    this.f.WriteLine(pt[60] + " " + pt[61]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[56] + " " + pt[57]);
                    this.f.WriteLine(pt[62] + " " + pt[63]);
                    this.f.WriteLine("ch " + pt[64] + " " + pt[65] + " 0 0 \"" + bar);
                    this.f.WriteLine("ch " + pt[66] + " " + pt[67] + " 0 0 \"" + dir);

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    // Top line from 1300 to 4000, then verticals at 1700 and 4000; the line at
                    // 1300 is left to the first table.
                    this.f.WriteLine(pt[68] + " " + pt[69]);
                    this.f.WriteLine(pt[72] + " " + pt[73]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[70] + " " + pt[71]);
                    this.f.WriteLine(pt[76] + " " + pt[77]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[72] + " " + pt[73]);
                    this.f.WriteLine(pt[78] + " " + pt[79]);

                    // Only the last row writes the bottom line at y + 2500; for other rows that
                    // height is the next row's top line at y + 3000 - 500.
                    if (i == GL_Beta.coun)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(pt[74] + " " + pt[75]);
                        this.f.WriteLine(pt[78] + " " + pt[79]);
                    }

                    this.f.WriteLine("cn1");
                    // Frame label of Fs followed by the column 0 number, for example Fs3.
                    this.f.WriteLine("ch " + pt[80] + " " + pt[81] + " 0 0 \"Fs" + fsNo.ToString());
                }
                // Kind 2 keeps the kind 1 layout with D13@200, but each of the five tick positions
                // becomes an X mark.
                if (kind == 2)
                {
                    String[] pt = new String[102];
                    pt[0] = left.ToString(); pt[1] = (y + 150).ToString();
                    pt[2] = (left + 900).ToString(); pt[3] = (y + 150).ToString();
                    pt[4] = left.ToString(); pt[5] = (y + 150 + thick).ToString();
                    pt[6] = (left + 900).ToString(); pt[7] = (y + 150 + thick).ToString();

                    string bar = "D13@200";
                    string dir = "縦横";

                    pt[8] = left.ToString(); pt[9] = (y + 150 + 70).ToString();
                    pt[10] = (left + 900).ToString(); pt[11] = (y + 150 + 70).ToString();

                    // Each X is two diagonals of a 40 by 40 square from y + 220 to y + 260,
                    // starting at left + 50, 250, 450, 650 and 850.
                    pt[12] = (left + 50).ToString(); pt[13] = (y + 150 + 70).ToString();
                    pt[14] = (left + 50 + 40).ToString(); pt[15] = (y + 150 + 110).ToString();
                    pt[16] = (left + 50 + 40).ToString(); pt[17] = (y + 150 + 70).ToString();
                    pt[18] = (left + 50).ToString(); pt[19] = (y + 150 + 110).ToString();

                    pt[20] = (left + 250).ToString(); pt[21] = (y + 150 + 70).ToString();
                    pt[22] = (left + 250 + 40).ToString(); pt[23] = (y + 150 + 110).ToString();
                    pt[24] = (left + 250 + 40).ToString(); pt[25] = (y + 150 + 70).ToString();
                    pt[26] = (left + 250).ToString(); pt[27] = (y + 150 + 110).ToString();

                    pt[28] = (left + 450).ToString(); pt[29] = (y + 150 + 70).ToString();
                    pt[30] = (left + 450 + 40).ToString(); pt[31] = (y + 150 + 110).ToString();
                    pt[32] = (left + 450 + 40).ToString(); pt[33] = (y + 150 + 70).ToString();
                    pt[34] = (left + 450).ToString(); pt[35] = (y + 150 + 110).ToString();

                    pt[36] = (left + 650).ToString(); pt[37] = (y + 150 + 70).ToString();
                    pt[38] = (left + 650 + 40).ToString(); pt[39] = (y + 150 + 110).ToString();
                    pt[40] = (left + 650 + 40).ToString(); pt[41] = (y + 150 + 70).ToString();
                    pt[42] = (left + 650).ToString(); pt[43] = (y + 150 + 110).ToString();

                    pt[44] = (left + 850).ToString(); pt[45] = (y + 150 + 70).ToString();
                    pt[46] = (left + 850 + 40).ToString(); pt[47] = (y + 150 + 110).ToString();
                    pt[48] = (left + 850 + 40).ToString(); pt[49] = (y + 150 + 70).ToString();
                    pt[50] = (left + 850).ToString(); pt[51] = (y + 150 + 110).ToString();

                    // The thickness extent is the fixed 150 again, beside the thick text.
                    pt[52] = (left + 1000).ToString(); pt[53] = (y + 150).ToString();
                    pt[54] = (left + 1100).ToString(); pt[55] = (y + 150).ToString();
                    pt[56] = (left + 1100).ToString(); pt[57] = (y + 150 + 150).ToString();
                    pt[58] = (left + 1000).ToString(); pt[59] = (y + 150 + 150).ToString();
                    pt[60] = (left + 1400).ToString(); pt[61] = (y + 150).ToString();

                    pt[62] = (left - 250).ToString(); pt[63] = (y + 150 + 150).ToString();
                    pt[64] = (left - 50).ToString(); pt[65] = (y + 150 + 150).ToString();
                    pt[66] = (left - 150).ToString(); pt[67] = (y + 150 + 150).ToString();
                    pt[68] = (left - 100).ToString(); pt[69] = (y + 300 + 100).ToString();
                    pt[70] = (left - 200).ToString(); pt[71] = (y + 300 + 100).ToString();
                    pt[72] = (left - 200).ToString(); pt[73] = (y + 400 + 20).ToString();

                    pt[74] = (left + 250).ToString(); pt[75] = (y + 150 + 70 + 125).ToString();
                    pt[76] = (left + 250).ToString(); pt[77] = (y + 150 + 700).ToString();
                    pt[78] = (left + 400).ToString(); pt[79] = (y + 150 + 70).ToString();
                    pt[80] = (left + 400).ToString(); pt[81] = (y + 150 + 700).ToString();
                    pt[82] = (left + 500).ToString(); pt[83] = (y + 150 + 700).ToString();
                    pt[84] = (left + 520).ToString(); pt[85] = (y + 150 + 600).ToString();
                    pt[86] = (left + 520).ToString(); pt[87] = (y + 150 + 400).ToString();

                    pt[88] = (left - 1100).ToString(); pt[89] = (y - 500).ToString();
                    pt[90] = (left - 700).ToString(); pt[91] = (y - 500).ToString();
                    pt[92] = (left + 1600).ToString(); pt[93] = (y - 500).ToString();
                    pt[94] = (left - 1100).ToString(); pt[95] = (y + 2500).ToString();
                    pt[96] = (left - 700).ToString(); pt[97] = (y + 2500).ToString();
                    pt[98] = (left + 1600).ToString(); pt[99] = (y + 2500).ToString();
                    pt[100] = (left - 1080).ToString(); pt[101] = (y + 300).ToString();


                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[2] + " " + pt[3]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[4] + " " + pt[5]);
                    this.f.WriteLine(pt[6] + " " + pt[7]);

                    // Layer line first, then the ten diagonals of the five X marks, each diagonal
                    // a separate run.
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[8] + " " + pt[9]);
                    this.f.WriteLine(pt[10] + " " + pt[11]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[12] + " " + pt[13]);
                    this.f.WriteLine(pt[14] + " " + pt[15]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[16] + " " + pt[17]);
                    this.f.WriteLine(pt[18] + " " + pt[19]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[20] + " " + pt[21]);
                    this.f.WriteLine(pt[22] + " " + pt[23]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[24] + " " + pt[25]);
                    this.f.WriteLine(pt[26] + " " + pt[27]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[28] + " " + pt[29]);
                    this.f.WriteLine(pt[30] + " " + pt[31]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[32] + " " + pt[33]);
                    this.f.WriteLine(pt[34] + " " + pt[35]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[36] + " " + pt[37]);
                    this.f.WriteLine(pt[38] + " " + pt[39]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[40] + " " + pt[41]);
                    this.f.WriteLine(pt[42] + " " + pt[43]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[44] + " " + pt[45]);
                    this.f.WriteLine(pt[46] + " " + pt[47]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[48] + " " + pt[49]);
                    this.f.WriteLine(pt[50] + " " + pt[51]);

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[52] + " " + pt[53]);
                    this.f.WriteLine(pt[54] + " " + pt[55]);
                    this.f.WriteLine(pt[56] + " " + pt[57]);
                    this.f.WriteLine(pt[58] + " " + pt[59]);
                    this.f.WriteLine("ci" + pt[54] + " " + pt[55] + " 10");
                    this.f.WriteLine("ci" + pt[56] + " " + pt[57] + " 10");
                    this.f.WriteLine("ch " + pt[60] + " " + pt[61] + " 0 1 \"" + thick.ToString());

                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[62] + " " + pt[63]);
                    this.f.WriteLine(pt[64] + " " + pt[65]);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[66] + " " + pt[67]);
                    this.f.WriteLine(pt[68] + " " + pt[69]);
                    this.f.WriteLine(pt[70] + " " + pt[71]);
                    this.f.WriteLine(pt[66] + " " + pt[67]);

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[72] + " " + pt[73] + " 0 0 \"GL");

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    // The 125 mark sits on pt[20], the corner (left + 250, y + 220) of the second
                    // X, whose centre is at left + 270, y + 240.
                    this.f.WriteLine("ci" + pt[20] + " " + pt[21] + " 125");
                    this.f.WriteLine(pt[74] + " " + pt[75]);
                    this.f.WriteLine(pt[76] + " " + pt[77]);
                    this.f.WriteLine("ci" + pt[78] + " " + pt[79] + " 10");
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[78] + " " + pt[79]);
                    this.f.WriteLine(pt[80] + " " + pt[81]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[76] + " " + pt[77]);
                    this.f.WriteLine(pt[82] + " " + pt[83]);
                    this.f.WriteLine("ch " + pt[84] + " " + pt[85] + " 0 0 \"" + bar);
                    this.f.WriteLine("ch " + pt[86] + " " + pt[87] + " 0 0 \"" + dir);

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[88] + " " + pt[89]);
                    this.f.WriteLine(pt[92] + " " + pt[93]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[90] + " " + pt[91]);
                    this.f.WriteLine(pt[96] + " " + pt[97]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[92] + " " + pt[93]);
                    this.f.WriteLine(pt[98] + " " + pt[99]);

                    if (i == GL_Beta.coun)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(pt[94] + " " + pt[95]);
                        this.f.WriteLine(pt[98] + " " + pt[99]);
                    }

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[100] + " " + pt[101] + " 0 0 \"Fs" + fsNo.ToString());
                }
                if (kind == 3)
                {
                    String[] pt = new String[146];
                    pt[0] = left.ToString(); pt[1] = (y + 150).ToString();
                    pt[2] = (left + 900).ToString(); pt[3] = (y + 150).ToString();
                    pt[4] = left.ToString(); pt[5] = (y + 150 + thick).ToString();
                    pt[6] = (left + 900).ToString(); pt[7] = (y + 150 + thick).ToString();

                    string bar = "D13@200";
                    string dir = "複・縦横";

                    pt[8] = left.ToString(); pt[9] = (y + 150 + 60).ToString();
                    pt[10] = (left + 900).ToString(); pt[11] = (y + 150 + 60).ToString();
                    // The second layer line lies thick - 30 below the top line, so a thickness
                    // under 90 puts it above the first layer.
                    pt[12] = left.ToString(); pt[13] = (y + 150 + thick - 30).ToString();
                    pt[14] = (left + 900).ToString(); pt[15] = (y + 150 + thick - 30).ToString();

                    pt[16] = (left + 50).ToString(); pt[17] = (y + 150 + 60).ToString();
                    pt[18] = (left + 50 + 40).ToString(); pt[19] = (y + 150 + 100).ToString();
                    pt[20] = (left + 50 + 40).ToString(); pt[21] = (y + 150 + 60).ToString();
                    pt[22] = (left + 50).ToString(); pt[23] = (y + 150 + 100).ToString();

                    pt[24] = (left + 250).ToString(); pt[25] = (y + 150 + 60).ToString();
                    pt[26] = (left + 250 + 40).ToString(); pt[27] = (y + 150 + 100).ToString();
                    pt[28] = (left + 250 + 40).ToString(); pt[29] = (y + 150 + 60).ToString();
                    pt[30] = (left + 250).ToString(); pt[31] = (y + 150 + 100).ToString();

                    pt[32] = (left + 450).ToString(); pt[33] = (y + 150 + 60).ToString();
                    pt[34] = (left + 450 + 40).ToString(); pt[35] = (y + 150 + 100).ToString();
                    pt[36] = (left + 450 + 40).ToString(); pt[37] = (y + 150 + 60).ToString();
                    pt[38] = (left + 450).ToString(); pt[39] = (y + 150 + 100).ToString();

                    pt[40] = (left + 650).ToString(); pt[41] = (y + 150 + 60).ToString();
                    pt[42] = (left + 650 + 40).ToString(); pt[43] = (y + 150 + 100).ToString();
                    pt[44] = (left + 650 + 40).ToString(); pt[45] = (y + 150 + 60).ToString();
                    pt[46] = (left + 650).ToString(); pt[47] = (y + 150 + 100).ToString();

                    pt[48] = (left + 850).ToString(); pt[49] = (y + 150 + 60).ToString();
                    pt[50] = (left + 850 + 40).ToString(); pt[51] = (y + 150 + 100).ToString();
                    pt[52] = (left + 850 + 40).ToString(); pt[53] = (y + 150 + 60).ToString();
                    pt[54] = (left + 850).ToString(); pt[55] = (y + 150 + 100).ToString();

                    // Lower X marks reach from thick - 70 to thick - 30 below the top line, ending
                    // on the second layer line.
                    pt[56] = (left + 50).ToString(); pt[57] = (y + 150 + thick - 70).ToString();
                    pt[58] = (left + 50 + 40).ToString(); pt[59] = (y + 150 + thick - 30).ToString();
                    pt[60] = (left + 50 + 40).ToString(); pt[61] = (y + 150 + thick - 70).ToString();
                    pt[62] = (left + 50).ToString(); pt[63] = (y + 150 + thick - 30).ToString();

                    pt[64] = (left + 250).ToString(); pt[65] = (y + 150 + thick - 70).ToString();
                    pt[66] = (left + 250 + 40).ToString(); pt[67] = (y + 150 + thick - 30).ToString();
                    pt[68] = (left + 250 + 40).ToString(); pt[69] = (y + 150 + thick - 70).ToString();
                    pt[70] = (left + 250).ToString(); pt[71] = (y + 150 + thick - 30).ToString();

                    pt[72] = (left + 450).ToString(); pt[73] = (y + 150 + thick - 70).ToString();
                    pt[74] = (left + 450 + 40).ToString(); pt[75] = (y + 150 + thick - 30).ToString();
                    pt[76] = (left + 450 + 40).ToString(); pt[77] = (y + 150 + thick - 70).ToString();
                    pt[78] = (left + 450).ToString(); pt[79] = (y + 150 + thick - 30).ToString();

                    pt[80] = (left + 650).ToString(); pt[81] = (y + 150 + thick - 70).ToString();
                    pt[82] = (left + 650 + 40).ToString(); pt[83] = (y + 150 + thick - 30).ToString();
                    pt[84] = (left + 650 + 40).ToString(); pt[85] = (y + 150 + thick - 70).ToString();
                    pt[86] = (left + 650).ToString(); pt[87] = (y + 150 + thick - 30).ToString();

                    pt[88] = (left + 850).ToString(); pt[89] = (y + 150 + thick - 70).ToString();
                    pt[90] = (left + 850 + 40).ToString(); pt[91] = (y + 150 + thick - 30).ToString();
                    pt[92] = (left + 850 + 40).ToString(); pt[93] = (y + 150 + thick - 70).ToString();
                    pt[94] = (left + 850).ToString(); pt[95] = (y + 150 + thick - 30).ToString();

                    // From this kind on, the thickness extent and the GL mark use y + 150 + thick,
                    // the same value the text prints.
                    pt[96] = (left + 1000).ToString(); pt[97] = (y + 150).ToString();
                    pt[98] = (left + 1100).ToString(); pt[99] = (y + 150).ToString();
                    pt[100] = (left + 1100).ToString(); pt[101] = (y + 150 + thick).ToString();
                    pt[102] = (left + 1000).ToString(); pt[103] = (y + 150 + thick).ToString();
                    pt[104] = (left + 1400).ToString(); pt[105] = (y + 150).ToString();

                    pt[106] = (left - 250).ToString(); pt[107] = (y + 150 + thick).ToString();
                    pt[108] = (left - 50).ToString(); pt[109] = (y + 150 + thick).ToString();
                    pt[110] = (left - 150).ToString(); pt[111] = (y + 150 + thick).ToString();
                    pt[112] = (left - 100).ToString(); pt[113] = (y + 150 + thick + 100).ToString();
                    pt[114] = (left - 200).ToString(); pt[115] = (y + 150 + thick + 100).ToString();
                    pt[116] = (left - 200).ToString(); pt[117] = (y + 150 + thick + 120).ToString();

                    // The leader mark uses pt[30], (left + 250, y + 250), a corner of the second
                    // upper X. The leader line still starts at y + 345, 95 from that point, and
                    // the small 10 mark moves to the upper layer at y + 210.
                    pt[118] = (left + 250).ToString(); pt[119] = (y + 150 + 70 + 125).ToString();
                    pt[120] = (left + 250).ToString(); pt[121] = (y + 150 + 700).ToString();
                    pt[122] = (left + 400).ToString(); pt[123] = (y + 150 + 60).ToString();
                    pt[124] = (left + 400).ToString(); pt[125] = (y + 150 + 700).ToString();
                    pt[126] = (left + 500).ToString(); pt[127] = (y + 150 + 700).ToString();
                    pt[128] = (left + 520).ToString(); pt[129] = (y + 150 + 600).ToString();
                    pt[130] = (left + 520).ToString(); pt[131] = (y + 150 + 400).ToString();

                    pt[132] = (left - 1100).ToString(); pt[133] = (y - 500).ToString();
                    pt[134] = (left - 700).ToString(); pt[135] = (y - 500).ToString();
                    pt[136] = (left + 1600).ToString(); pt[137] = (y - 500).ToString();
                    pt[138] = (left - 1100).ToString(); pt[139] = (y + 2500).ToString();
                    pt[140] = (left - 700).ToString(); pt[141] = (y + 2500).ToString();
                    pt[142] = (left + 1600).ToString(); pt[143] = (y + 2500).ToString();
                    pt[144] = (left - 1080).ToString(); pt[145] = (y + 300).ToString();


                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[2] + " " + pt[3]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[4] + " " + pt[5]);
                    this.f.WriteLine(pt[6] + " " + pt[7]);

                    // Two layer lines, then twenty diagonals: ten for the upper X marks, ten for
                    // the lower.
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[8] + " " + pt[9]);
                    this.f.WriteLine(pt[10] + " " + pt[11]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[12] + " " + pt[13]);
                    this.f.WriteLine(pt[14] + " " + pt[15]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[16] + " " + pt[17]);
                    this.f.WriteLine(pt[18] + " " + pt[19]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[20] + " " + pt[21]);
                    this.f.WriteLine(pt[22] + " " + pt[23]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[24] + " " + pt[25]);
                    this.f.WriteLine(pt[26] + " " + pt[27]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[28] + " " + pt[29]);
                    this.f.WriteLine(pt[30] + " " + pt[31]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[32] + " " + pt[33]);
                    this.f.WriteLine(pt[34] + " " + pt[35]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[36] + " " + pt[37]);
                    this.f.WriteLine(pt[38] + " " + pt[39]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[40] + " " + pt[41]);
                    this.f.WriteLine(pt[42] + " " + pt[43]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[44] + " " + pt[45]);
                    this.f.WriteLine(pt[46] + " " + pt[47]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[48] + " " + pt[49]);
                    this.f.WriteLine(pt[50] + " " + pt[51]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[52] + " " + pt[53]);
                    this.f.WriteLine(pt[54] + " " + pt[55]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[56] + " " + pt[57]);
                    this.f.WriteLine(pt[58] + " " + pt[59]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[60] + " " + pt[61]);
                    this.f.WriteLine(pt[62] + " " + pt[63]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[64] + " " + pt[65]);
                    this.f.WriteLine(pt[66] + " " + pt[67]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[68] + " " + pt[69]);
                    this.f.WriteLine(pt[70] + " " + pt[71]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[72] + " " + pt[73]);
                    this.f.WriteLine(pt[74] + " " + pt[75]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[76] + " " + pt[77]);
                    this.f.WriteLine(pt[78] + " " + pt[79]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[80] + " " + pt[81]);
                    this.f.WriteLine(pt[82] + " " + pt[83]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[84] + " " + pt[85]);
                    this.f.WriteLine(pt[86] + " " + pt[87]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[88] + " " + pt[89]);
                    this.f.WriteLine(pt[90] + " " + pt[91]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[92] + " " + pt[93]);
                    this.f.WriteLine(pt[94] + " " + pt[95]);

                    // Thickness bracket drawn to the full thick extent, with 10 marks at its far
                    // corners.
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[96] + " " + pt[97]);
                    this.f.WriteLine(pt[98] + " " + pt[99]);
                    this.f.WriteLine(pt[100] + " " + pt[101]);
                    this.f.WriteLine(pt[102] + " " + pt[103]);
                    this.f.WriteLine("ci" + pt[98] + " " + pt[99] + " 10");
                    this.f.WriteLine("ci" + pt[100] + " " + pt[101] + " 10");
                    this.f.WriteLine("ch " + pt[104] + " " + pt[105] + " 0 1 \"" + thick.ToString());

                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[106] + " " + pt[107]);
                    this.f.WriteLine(pt[108] + " " + pt[109]);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[110] + " " + pt[111]);
                    this.f.WriteLine(pt[112] + " " + pt[113]);
                    this.f.WriteLine(pt[114] + " " + pt[115]);
                    this.f.WriteLine(pt[110] + " " + pt[111]);

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[116] + " " + pt[117] + " 0 0 \"GL");

                    // Same leader sequence as kinds 1 and 2, built on the shifted points pt[118]
                    // to pt[131].
                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine("ci" + pt[30] + " " + pt[31] + " 125");
                    this.f.WriteLine(pt[118] + " " + pt[119]);
                    this.f.WriteLine(pt[120] + " " + pt[121]);
                    this.f.WriteLine("ci" + pt[122] + " " + pt[123] + " 10");
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[122] + " " + pt[123]);
                    this.f.WriteLine(pt[124] + " " + pt[125]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[120] + " " + pt[121]);
                    this.f.WriteLine(pt[126] + " " + pt[127]);
                    this.f.WriteLine("ch " + pt[128] + " " + pt[129] + " 0 0 \"" + bar);
                    this.f.WriteLine("ch " + pt[130] + " " + pt[131] + " 0 0 \"" + dir);

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[132] + " " + pt[133]);
                    this.f.WriteLine(pt[136] + " " + pt[137]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[134] + " " + pt[135]);
                    this.f.WriteLine(pt[140] + " " + pt[141]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[136] + " " + pt[137]);
                    this.f.WriteLine(pt[142] + " " + pt[143]);

                    if (i == GL_Beta.coun)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(pt[138] + " " + pt[139]);
                        this.f.WriteLine(pt[142] + " " + pt[143]);
                    }

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[144] + " " + pt[145] + " 0 0 \"Fs" + fsNo.ToString());
                }
                // Kind 4 repeats kind 3 with D13@150 and X marks on a 150 step at left + 50, 200,
                // 350, 500 and 650. The last mark ends at left + 690 while the layer lines run to
                // left + 900.
                if (kind == 4)
                {
                    String[] pt = new String[146];
                    pt[0] = left.ToString(); pt[1] = (y + 150).ToString();
                    pt[2] = (left + 900).ToString(); pt[3] = (y + 150).ToString();
                    pt[4] = left.ToString(); pt[5] = (y + 150 + thick).ToString();
                    pt[6] = (left + 900).ToString(); pt[7] = (y + 150 + thick).ToString();

                    string bar = "D13@150";
                    string dir = "複・縦横";

                    pt[8] = left.ToString(); pt[9] = (y + 150 + 60).ToString();
                    pt[10] = (left + 900).ToString(); pt[11] = (y + 150 + 60).ToString();
                    pt[12] = left.ToString(); pt[13] = (y + 150 + thick - 30).ToString();
                    pt[14] = (left + 900).ToString(); pt[15] = (y + 150 + thick - 30).ToString();

                    pt[16] = (left + 50).ToString(); pt[17] = (y + 150 + 60).ToString();
                    pt[18] = (left + 50 + 40).ToString(); pt[19] = (y + 150 + 100).ToString();
                    pt[20] = (left + 50 + 40).ToString(); pt[21] = (y + 150 + 60).ToString();
                    pt[22] = (left + 50).ToString(); pt[23] = (y + 150 + 100).ToString();

                    pt[24] = (left + 200).ToString(); pt[25] = (y + 150 + 60).ToString();
                    pt[26] = (left + 200 + 40).ToString(); pt[27] = (y + 150 + 100).ToString();
                    pt[28] = (left + 200 + 40).ToString(); pt[29] = (y + 150 + 60).ToString();
                    pt[30] = (left + 200).ToString(); pt[31] = (y + 150 + 100).ToString();

                    pt[32] = (left + 350).ToString(); pt[33] = (y + 150 + 60).ToString();
                    pt[34] = (left + 350 + 40).ToString(); pt[35] = (y + 150 + 100).ToString();
                    pt[36] = (left + 350 + 40).ToString(); pt[37] = (y + 150 + 60).ToString();
                    pt[38] = (left + 350).ToString(); pt[39] = (y + 150 + 100).ToString();

                    pt[40] = (left + 500).ToString(); pt[41] = (y + 150 + 60).ToString();
                    pt[42] = (left + 500 + 40).ToString(); pt[43] = (y + 150 + 100).ToString();
                    pt[44] = (left + 500 + 40).ToString(); pt[45] = (y + 150 + 60).ToString();
                    pt[46] = (left + 500).ToString(); pt[47] = (y + 150 + 100).ToString();

                    pt[48] = (left + 650).ToString(); pt[49] = (y + 150 + 60).ToString();
                    pt[50] = (left + 650 + 40).ToString(); pt[51] = (y + 150 + 100).ToString();
                    pt[52] = (left + 650 + 40).ToString(); pt[53] = (y + 150 + 60).ToString();
                    pt[54] = (left + 650).ToString(); pt[55] = (y + 150 + 100).ToString();

                    pt[56] = (left + 50).ToString(); pt[57] = (y + 150 + thick - 70).ToString();
                    pt[58] = (left + 50 + 40).ToString(); pt[59] = (y + 150 + thick - 30).ToString();
                    pt[60] = (left + 50 + 40).ToString(); pt[61] = (y + 150 + thick - 70).ToString();
                    pt[62] = (left + 50).ToString(); pt[63] = (y + 150 + thick - 30).ToString();

                    pt[64] = (left + 200).ToString(); pt[65] = (y + 150 + thick - 70).ToString();
                    pt[66] = (left + 200 + 40).ToString(); pt[67] = (y + 150 + thick - 30).ToString();
                    pt[68] = (left + 200 + 40).ToString(); pt[69] = (y + 150 + thick - 70).ToString();
                    pt[70] = (left + 200).ToString(); pt[71] = (y + 150 + thick - 30).ToString();

                    pt[72] = (left + 350).ToString(); pt[73] = (y + 150 + thick - 70).ToString();
                    pt[74] = (left + 350 + 40).ToString(); pt[75] = (y + 150 + thick - 30).ToString();
                    pt[76] = (left + 350 + 40).ToString(); pt[77] = (y + 150 + thick - 70).ToString();
                    pt[78] = (left + 350).ToString(); pt[79] = (y + 150 + thick - 30).ToString();

                    pt[80] = (left + 500).ToString(); pt[81] = (y + 150 + thick - 70).ToString();
                    pt[82] = (left + 500 + 40).ToString(); pt[83] = (y + 150 + thick - 30).ToString();
                    pt[84] = (left + 500 + 40).ToString(); pt[85] = (y + 150 + thick - 70).ToString();
                    pt[86] = (left + 500).ToString(); pt[87] = (y + 150 + thick - 30).ToString();

                    pt[88] = (left + 650).ToString(); pt[89] = (y + 150 + thick - 70).ToString();
                    pt[90] = (left + 650 + 40).ToString(); pt[91] = (y + 150 + thick - 30).ToString();
                    pt[92] = (left + 650 + 40).ToString(); pt[93] = (y + 150 + thick - 70).ToString();
                    pt[94] = (left + 650).ToString(); pt[95] = (y + 150 + thick - 30).ToString();

                    pt[96] = (left + 1000).ToString(); pt[97] = (y + 150).ToString();
                    pt[98] = (left + 1100).ToString(); pt[99] = (y + 150).ToString();
                    pt[100] = (left + 1100).ToString(); pt[101] = (y + 150 + thick).ToString();
                    pt[102] = (left + 1000).ToString(); pt[103] = (y + 150 + thick).ToString();
                    pt[104] = (left + 1400).ToString(); pt[105] = (y + 150).ToString();

                    pt[106] = (left - 250).ToString(); pt[107] = (y + 150 + thick).ToString();
                    pt[108] = (left - 50).ToString(); pt[109] = (y + 150 + thick).ToString();
                    pt[110] = (left - 150).ToString(); pt[111] = (y + 150 + thick).ToString();
                    pt[112] = (left - 100).ToString(); pt[113] = (y + 150 + thick + 100).ToString();
                    pt[114] = (left - 200).ToString(); pt[115] = (y + 150 + thick + 100).ToString();
                    pt[116] = (left - 200).ToString(); pt[117] = (y + 150 + thick + 120).ToString();

                    // The leader line moves to left + 200 and the small 10 mark to left + 275; the
                    // 125 mark uses pt[30], here (left + 200, y + 250).
                    pt[118] = (left + 200).ToString(); pt[119] = (y + 150 + 70 + 125).ToString();
                    pt[120] = (left + 200).ToString(); pt[121] = (y + 150 + 700).ToString();
                    pt[122] = (left + 275).ToString(); pt[123] = (y + 150 + 60).ToString();
                    pt[124] = (left + 275).ToString(); pt[125] = (y + 150 + 700).ToString();
                    pt[126] = (left + 500).ToString(); pt[127] = (y + 150 + 700).ToString();
                    pt[128] = (left + 520).ToString(); pt[129] = (y + 150 + 600).ToString();
                    pt[130] = (left + 520).ToString(); pt[131] = (y + 150 + 400).ToString();

                    pt[132] = (left - 1100).ToString(); pt[133] = (y - 500).ToString();
                    pt[134] = (left - 700).ToString(); pt[135] = (y - 500).ToString();
                    pt[136] = (left + 1600).ToString(); pt[137] = (y - 500).ToString();
                    pt[138] = (left - 1100).ToString(); pt[139] = (y + 2500).ToString();
                    pt[140] = (left - 700).ToString(); pt[141] = (y + 2500).ToString();
                    pt[142] = (left + 1600).ToString(); pt[143] = (y + 2500).ToString();
                    pt[144] = (left - 1080).ToString(); pt[145] = (y + 300).ToString();


                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[0] + " " + pt[1]);
                    this.f.WriteLine(pt[2] + " " + pt[3]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[4] + " " + pt[5]);
                    this.f.WriteLine(pt[6] + " " + pt[7]);

                    // Same write order as kind 3: the layer lines, then the upper and lower X
                    // marks.
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[8] + " " + pt[9]);
                    this.f.WriteLine(pt[10] + " " + pt[11]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[12] + " " + pt[13]);
                    this.f.WriteLine(pt[14] + " " + pt[15]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[16] + " " + pt[17]);
                    this.f.WriteLine(pt[18] + " " + pt[19]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[20] + " " + pt[21]);
                    this.f.WriteLine(pt[22] + " " + pt[23]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[24] + " " + pt[25]);
                    this.f.WriteLine(pt[26] + " " + pt[27]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[28] + " " + pt[29]);
                    this.f.WriteLine(pt[30] + " " + pt[31]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[32] + " " + pt[33]);
                    this.f.WriteLine(pt[34] + " " + pt[35]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[36] + " " + pt[37]);
                    this.f.WriteLine(pt[38] + " " + pt[39]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[40] + " " + pt[41]);
                    this.f.WriteLine(pt[42] + " " + pt[43]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[44] + " " + pt[45]);
                    this.f.WriteLine(pt[46] + " " + pt[47]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[48] + " " + pt[49]);
                    this.f.WriteLine(pt[50] + " " + pt[51]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[52] + " " + pt[53]);
                    this.f.WriteLine(pt[54] + " " + pt[55]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[56] + " " + pt[57]);
                    this.f.WriteLine(pt[58] + " " + pt[59]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[60] + " " + pt[61]);
                    this.f.WriteLine(pt[62] + " " + pt[63]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[64] + " " + pt[65]);
                    this.f.WriteLine(pt[66] + " " + pt[67]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[68] + " " + pt[69]);
                    this.f.WriteLine(pt[70] + " " + pt[71]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[72] + " " + pt[73]);
                    this.f.WriteLine(pt[74] + " " + pt[75]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[76] + " " + pt[77]);
                    this.f.WriteLine(pt[78] + " " + pt[79]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[80] + " " + pt[81]);
                    this.f.WriteLine(pt[82] + " " + pt[83]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[84] + " " + pt[85]);
                    this.f.WriteLine(pt[86] + " " + pt[87]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[88] + " " + pt[89]);
                    this.f.WriteLine(pt[90] + " " + pt[91]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[92] + " " + pt[93]);
                    this.f.WriteLine(pt[94] + " " + pt[95]);

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[96] + " " + pt[97]);
                    this.f.WriteLine(pt[98] + " " + pt[99]);
                    this.f.WriteLine(pt[100] + " " + pt[101]);
                    this.f.WriteLine(pt[102] + " " + pt[103]);
                    this.f.WriteLine("ci" + pt[98] + " " + pt[99] + " 10");
                    this.f.WriteLine("ci" + pt[100] + " " + pt[101] + " 10");
                    this.f.WriteLine("ch " + pt[104] + " " + pt[105] + " 0 1 \"" + thick.ToString());

                    this.f.WriteLine("lc2");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[106] + " " + pt[107]);
                    this.f.WriteLine(pt[108] + " " + pt[109]);

                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[110] + " " + pt[111]);
                    this.f.WriteLine(pt[112] + " " + pt[113]);
                    this.f.WriteLine(pt[114] + " " + pt[115]);
                    this.f.WriteLine(pt[110] + " " + pt[111]);

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[116] + " " + pt[117] + " 0 0 \"GL");

                    // Leader output matches kind 3, with the moved points.
                    this.f.WriteLine("lc1");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine("ci" + pt[30] + " " + pt[31] + " 125");
                    this.f.WriteLine(pt[118] + " " + pt[119]);
                    this.f.WriteLine(pt[120] + " " + pt[121]);
                    this.f.WriteLine("ci" + pt[122] + " " + pt[123] + " 10");
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[122] + " " + pt[123]);
                    this.f.WriteLine(pt[124] + " " + pt[125]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[120] + " " + pt[121]);
                    this.f.WriteLine(pt[126] + " " + pt[127]);
                    this.f.WriteLine("ch " + pt[128] + " " + pt[129] + " 0 0 \"" + bar);
                    this.f.WriteLine("ch " + pt[130] + " " + pt[131] + " 0 0 \"" + dir);

                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine(pt[132] + " " + pt[133]);
                    this.f.WriteLine(pt[136] + " " + pt[137]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[134] + " " + pt[135]);
                    this.f.WriteLine(pt[140] + " " + pt[141]);
                    this.f.WriteLine("");
                    this.f.WriteLine(pt[136] + " " + pt[137]);
                    this.f.WriteLine(pt[142] + " " + pt[143]);

                    // As in the other kinds, the bottom line at y + 2500 is written only for the
                    // last row.
                    if (i == GL_Beta.coun)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(pt[138] + " " + pt[139]);
                        this.f.WriteLine(pt[142] + " " + pt[143]);
                    }

                    this.f.WriteLine("cn1");
                    this.f.WriteLine("ch " + pt[144] + " " + pt[145] + " 0 0 \"Fs" + fsNo.ToString());
                }
            }
        }
    }
}
