/*
 * Writes a foundation plan as text drawing commands to the writer in f: an X/Y grid with
 * extension, circle and label per line, then a title, the foundation outlines, and finally the
 * ground floor beam rectangles. Flag.Grid_1 picks the module (910, 940, 985 or 1000), which sets
 * both the grid spacing and the scale for stored positions. Flag.Kisokeishiki picks between slab
 * outlines from GL_Beta (1) and strip lines from xBase_1 and yBase_1 (2). Stored positions become
 * output with (x - 72) * module / 36 and (1008 - y) * module / 36, so 36 input units make one
 * module and y is flipped. Form fields such as x01, x001, Str_x01 and the Rx/Lx/Ry/Ly group are
 * scratch shared by every block. f must already be open; the method only appends to it and never
 * flushes or closes it.
 */
namespace dranevel {
    using System.Windows.Forms;
    public partial class Form8_Zahyo : Form {

        /// <summary>
        /// Takes no arguments; all input comes from Flag and the position tables, and output goes
        /// to f in a fixed order: X grid, Y grid, title, foundation, X beams, Y beams. If Grid_1 is
        /// none of the four handled modules, no grid or scaling branch runs, so the arrays and
        /// coordinate fields keep whatever they held before, and those values are written.
        /// </summary>
        public void File_GL_Teiban() {
            // X grid index 0 to 19; later reused as scratch in the X strip loop.
            int xline;
            // Y grid index 0 to 27; later reused as the counter of both beam loops.
            int yline;
            // Every X grid line lies at xline * module. With the 910 module, X19 lies at 19 * 910 =
            // 17290, and Y27 lies at 27 * 910 = 24570. That is where the X lines stop and their
            // extension segment begins.
            if (Flag.Grid_1 == 910) {
                // X lines run from index 0 to 0x13 (19), 20 lines in all, so LineData_1,
                // LineData_2, CirData_1 and StrData_1 need at least 20 rows and columns up to 5.
                // Column 0 is never written.
                xline = 0;
                while (xline <= 0x13) {
                    this.LineData_1[xline, 1] = (xline * 910).ToString();
                    this.LineData_1[xline, 2] = 0.ToString();
                    this.LineData_1[xline, 3] = (xline * 910).ToString();
                    this.LineData_1[xline, 4] = 24570.ToString();
                    // The extension continues the same vertical 300 past the grid, from 24570 to
                    // 24870.
                    this.LineData_2[xline, 1] = (xline * 910).ToString();
                    this.LineData_2[xline, 2] = 24570.ToString();
                    this.LineData_2[xline, 3] = (xline * 910).ToString();
                    this.LineData_2[xline, 4] = 24870.ToString();
                    // Circle record: centre x at x*910, centre y 25170, third value 300. 25170 is
                    // the extension end plus 300, so with 300 as radius the circle touches the
                    // segment end.
                    this.CirData_1[xline, 1] = (xline * 910).ToString();
                    this.CirData_1[xline, 2] = 25170.ToString();
                    this.CirData_1[xline, 3] = 300.ToString();
                    // The label sits 200 left of its line at y 25000 (0x61a8); X3 gives x 2530.
                    // Columns 3 and 4 are written as zeros, and column 5 holds the text, opened by
                    // a double quote that is never closed.
                    this.StrData_1[xline, 1] = ((xline * 910) - 200).ToString();
                    this.StrData_1[xline, 2] = 0x61a8.ToString();
                    this.StrData_1[xline, 3] = 0.ToString();
                    this.StrData_1[xline, 4] = 0.ToString();
                    this.StrData_1[xline, 5] = "\"X" + xline.ToString();
                    xline++;
                }
                // Y lines run 0 to 0x1b (27), 28 lines, so LineData_3, LineData_4, CirData_2 and
                // StrData_2 need at least 28 rows.
                yline = 0;
                while (yline <= 0x1b) {
                    this.LineData_3[yline, 1] = 0.ToString();
                    this.LineData_3[yline, 2] = (yline * 910).ToString();
                    this.LineData_3[yline, 3] = 0x438a.ToString();
                    this.LineData_3[yline, 4] = (yline * 910).ToString();
                    // The Y extension runs 455 further, from 17290 to 17745, which is half a
                    // module, while the X extension in this branch is 300.
                    this.LineData_4[yline, 1] = 0x438a.ToString();
                    this.LineData_4[yline, 2] = (yline * 910).ToString();
                    this.LineData_4[yline, 3] = 17745.ToString();
                    this.LineData_4[yline, 4] = (yline * 910).ToString();
                    // The circle centre is at 18045, 300 past the Y extension end.
                    this.CirData_2[yline, 1] = 18045.ToString();
                    this.CirData_2[yline, 2] = (yline * 910).ToString();
                    this.CirData_2[yline, 3] = 300.ToString();
                    // The label is at x 17920, 120 below its line; Y5 gives y 5 * 910 - 120 =
                    // 4430.
                    this.StrData_2[yline, 1] = 17920.ToString();
                    this.StrData_2[yline, 2] = ((yline * 910) - 120).ToString();
                    this.StrData_2[yline, 3] = 0.ToString();
                    this.StrData_2[yline, 4] = 0.ToString();
                    this.StrData_2[yline, 5] = "\"Y" + yline.ToString();
                    yline++;
                }
            }
            // 940 module: X lines end at 25380 = 27 * 940, Y lines at 17860 = 19 * 940, and both
            // extensions are 470, half a module.
            if (Flag.Grid_1 == 940) {
                xline = 0;
                while (xline <= 0x13) {
                    this.LineData_1[xline, 1] = (xline * 940).ToString();
                    this.LineData_1[xline, 2] = 0.ToString();
                    this.LineData_1[xline, 3] = (xline * 940).ToString();
                    this.LineData_1[xline, 4] = 25380.ToString();
                    this.LineData_2[xline, 1] = (xline * 940).ToString();
                    this.LineData_2[xline, 2] = 25380.ToString();
                    this.LineData_2[xline, 3] = (xline * 940).ToString();
                    this.LineData_2[xline, 4] = 25850.ToString();
                    this.CirData_1[xline, 1] = (xline * 940).ToString();
                    // This circle sits 150 past the extension end (25850 to 26000), unlike the 300
                    // gap in the 910 branch.
                    this.CirData_1[xline, 2] = 26000.ToString();
                    this.CirData_1[xline, 3] = 300.ToString();
                    this.StrData_1[xline, 1] = ((xline * 940) - 200).ToString();
                    this.StrData_1[xline, 2] = 25822.ToString();
                    this.StrData_1[xline, 3] = 0.ToString();
                    this.StrData_1[xline, 4] = 0.ToString();
                    this.StrData_1[xline, 5] = "\"X" + xline.ToString();
                    xline++;
                }
                yline = 0;
                while (yline <= 0x1b) {
                    this.LineData_3[yline, 1] = 0.ToString();
                    this.LineData_3[yline, 2] = (yline * 940).ToString();
                    this.LineData_3[yline, 3] = 17860.ToString();
                    this.LineData_3[yline, 4] = (yline * 940).ToString();
                    this.LineData_4[yline, 1] = 17860.ToString();
                    this.LineData_4[yline, 2] = (yline * 940).ToString();
                    this.LineData_4[yline, 3] = 18330.ToString();
                    this.LineData_4[yline, 4] = (yline * 940).ToString();
                    // 0x48d0 is 18640, which is 310 past the Y extension end of 18330.
                    this.CirData_2[yline, 1] = 0x48d0.ToString();
                    this.CirData_2[yline, 2] = (yline * 940).ToString();
                    this.CirData_2[yline, 3] = 300.ToString();
                    this.StrData_2[yline, 1] = 18509.ToString();
                    // From this branch on, Y labels drop 140 below their line rather than 120.
                    this.StrData_2[yline, 2] = ((yline * 940) - 140).ToString();
                    this.StrData_2[yline, 3] = 0.ToString();
                    this.StrData_2[yline, 4] = 0.ToString();
                    this.StrData_2[yline, 5] = "\"Y" + yline.ToString();
                    yline++;
                }
            }
            // 985 module: 26595 = 27 * 985 and 18715 = 19 * 985. Extensions are 493, half the
            // module rounded up.
            if (Flag.Grid_1 == 985) {
                xline = 0;
                while (xline <= 0x13) {
                    this.LineData_1[xline, 1] = (xline * 985).ToString();
                    this.LineData_1[xline, 2] = 0.ToString();
                    this.LineData_1[xline, 3] = (xline * 985).ToString();
                    this.LineData_1[xline, 4] = 26595.ToString();
                    this.LineData_2[xline, 1] = (xline * 985).ToString();
                    this.LineData_2[xline, 2] = 26595.ToString();
                    this.LineData_2[xline, 3] = (xline * 985).ToString();
                    this.LineData_2[xline, 4] = 27088.ToString();
                    this.CirData_1[xline, 1] = (xline * 985).ToString();
                    // The X circle is 300 past the extension end (27088 to 27388); the Y circle at
                    // 19530 is 322 past 19208.
                    this.CirData_1[xline, 2] = 27388.ToString();
                    this.CirData_1[xline, 3] = 300.ToString();
                    this.StrData_1[xline, 1] = ((xline * 985) - 200).ToString();
                    this.StrData_1[xline, 2] = 27200.ToString();
                    this.StrData_1[xline, 3] = 0.ToString();
                    this.StrData_1[xline, 4] = 0.ToString();
                    this.StrData_1[xline, 5] = "\"X" + xline.ToString();
                    xline++;
                }
                yline = 0;
                while (yline <= 0x1b) {
                    this.LineData_3[yline, 1] = 0.ToString();
                    this.LineData_3[yline, 2] = (yline * 985).ToString();
                    this.LineData_3[yline, 3] = 18715.ToString();
                    this.LineData_3[yline, 4] = (yline * 985).ToString();
                    this.LineData_4[yline, 1] = 18715.ToString();
                    this.LineData_4[yline, 2] = (yline * 985).ToString();
                    this.LineData_4[yline, 3] = 19208.ToString();
                    this.LineData_4[yline, 4] = (yline * 985).ToString();
                    this.CirData_2[yline, 1] = 19530.ToString();
                    this.CirData_2[yline, 2] = (yline * 985).ToString();
                    this.CirData_2[yline, 3] = 300.ToString();
                    this.StrData_2[yline, 1] = 19330.ToString();
                    this.StrData_2[yline, 2] = ((yline * 985) - 140).ToString();
                    this.StrData_2[yline, 3] = 0.ToString();
                    this.StrData_2[yline, 4] = 0.ToString();
                    this.StrData_2[yline, 5] = "\"Y" + yline.ToString();
                    yline++;
                }
            }
            // 0x3e8 is the 1000 module, titled below as a metre grid. X lines end at 27000, Y
            // lines at 0x4a38 = 19000, and extensions are 500.
            if (Flag.Grid_1 == 0x3e8) {
                xline = 0;
                while (xline <= 0x13) {
                    this.LineData_1[xline, 1] = (xline * 0x3e8).ToString();
                    this.LineData_1[xline, 2] = 0.ToString();
                    this.LineData_1[xline, 3] = (xline * 0x3e8).ToString();
                    this.LineData_1[xline, 4] = 27000.ToString();
                    this.LineData_2[xline, 1] = (xline * 0x3e8).ToString();
                    this.LineData_2[xline, 2] = 27000.ToString();
                    this.LineData_2[xline, 3] = (xline * 0x3e8).ToString();
                    this.LineData_2[xline, 4] = 27500.ToString();
                    this.CirData_1[xline, 1] = (xline * 0x3e8).ToString();
                    // Circle centres are 160 past the X extension end and 330 past the Y extension
                    // end (19500 to 19830).
                    this.CirData_1[xline, 2] = 27660.ToString();
                    this.CirData_1[xline, 3] = 300.ToString();
                    this.StrData_1[xline, 1] = ((xline * 0x3e8) - 200).ToString();
                    this.StrData_1[xline, 2] = 27470.ToString();
                    this.StrData_1[xline, 3] = 0.ToString();
                    this.StrData_1[xline, 4] = 0.ToString();
                    this.StrData_1[xline, 5] = "\"X" + xline.ToString();
                    xline++;
                }
                yline = 0;
                while (yline <= 0x1b) {
                    this.LineData_3[yline, 1] = 0.ToString();
                    this.LineData_3[yline, 2] = (yline * 0x3e8).ToString();
                    this.LineData_3[yline, 3] = 0x4a38.ToString();
                    this.LineData_3[yline, 4] = (yline * 0x3e8).ToString();
                    this.LineData_4[yline, 1] = 0x4a38.ToString();
                    this.LineData_4[yline, 2] = (yline * 0x3e8).ToString();
                    this.LineData_4[yline, 3] = 19500.ToString();
                    this.LineData_4[yline, 4] = (yline * 0x3e8).ToString();
                    this.CirData_2[yline, 1] = 19830.ToString();
                    this.CirData_2[yline, 2] = (yline * 0x3e8).ToString();
                    this.CirData_2[yline, 3] = 300.ToString();
                    this.StrData_2[yline, 1] = 19690.ToString();
                    this.StrData_2[yline, 2] = ((yline * 0x3e8) - 140).ToString();
                    this.StrData_2[yline, 3] = 0.ToString();
                    this.StrData_2[yline, 4] = 0.ToString();
                    this.StrData_2[yline, 5] = "\"Y" + yline.ToString();
                    yline++;
                }
            }
            // Output starts here. Each X main line is an lt2 record followed by a line of four
            // space-separated values x1 y1 x2 y2, all already strings.
            for (int i = 0; i <= 0x13; i++) {
                this.f.WriteLine("lt2");
                this.f.WriteLine((this.LineData_1[i, 1] + " " + this.LineData_1[i, 2] + " " + this.LineData_1[i, 3]) + " " + this.LineData_1[i, 4]);
            }
            // Extensions go out as a separate pass with the same record pair, so all 20 main lines
            // precede any extension.
            for (int j = 0; j <= 0x13; j++) {
                this.f.WriteLine("lt2");
                this.f.WriteLine((this.LineData_2[j, 1] + " " + this.LineData_2[j, 2] + " " + this.LineData_2[j, 3]) + " " + this.LineData_2[j, 4]);
            }
            // Each ci record is preceded by lt1.
            for (int k = 0; k <= 0x13; k++) {
                this.f.WriteLine("lt1");
                this.f.WriteLine("ci " + this.CirData_1[k, 1] + " " + this.CirData_1[k, 2] + " " + this.CirData_1[k, 3]);
            }
            // Labels are ch records with no line type written before them.
            for (int m = 0; m <= 0x13; m++) {
                this.f.WriteLine(((("ch " + this.StrData_1[m, 1] + " " + this.StrData_1[m, 2] + " " + this.StrData_1[m, 3]) + " " + this.StrData_1[m, 4] + " " + this.StrData_1[m, 5])));
            }
            // The same four passes repeat for the 28 Y lines and rely on the grid branch having
            // filled rows 0 to 27.
            for (int n = 0; n <= 0x1b; n++) {
                this.f.WriteLine("lt2");
                this.f.WriteLine((this.LineData_3[n, 1] + " " + this.LineData_3[n, 2] + " " + this.LineData_3[n, 3]) + " " + this.LineData_3[n, 4]);
            }
            for (int yl = 0; yl <= 0x1b; yl++) {
                this.f.WriteLine("lt2");
                this.f.WriteLine((this.LineData_4[yl, 1] + " " + this.LineData_4[yl, 2] + " " + this.LineData_4[yl, 3]) + " " + this.LineData_4[yl, 4]);
            }
            for (int yl = 0; yl <= 0x1b; yl++) {
                this.f.WriteLine("lt1");
                this.f.WriteLine("ci " + this.CirData_2[yl, 1] + " " + this.CirData_2[yl, 2] + " " + this.CirData_2[yl, 3]);
            }
            for (int yl = 0; yl <= 0x1b; yl++) {
                this.f.WriteLine(((("ch " + this.StrData_2[yl, 1] + " " + this.StrData_2[yl, 2] + " " + this.StrData_2[yl, 3]) + " " + this.StrData_2[yl, 4] + " " + this.StrData_2[yl, 5])));
            }
            // The title is written at (0, -1365), below the grid origin, with one text per pair of
            // Kisokeishiki 1 or 2 and the four modules. Any other Kisokeishiki writes no title
            // and, below, no foundation, though the grid and beams are still written.
            if (Flag.Kisokeishiki == 1) {
                if (Flag.Grid_1 == 910) {
                    this.f.WriteLine("ch 0 -1365 0 0 \"べた基礎底盤伏図 0.910グリッド");
                }
                if (Flag.Grid_1 == 940) {
                    this.f.WriteLine("ch 0 -1365 0 0 \"べた基礎底盤伏図 0.940グリッド");
                }
                if (Flag.Grid_1 == 985) {
                    this.f.WriteLine("ch 0 -1365 0 0 \"べた基礎底盤伏図 0.985グリッド");
                }
                if (Flag.Grid_1 == 0x3e8) {
                    this.f.WriteLine("ch 0 -1365 0 0 \"べた基礎底盤伏図 メートルグリッド");
                }
            }
            // Kisokeishiki 2 uses the strip foundation wording with the same module choice.
            if (Flag.Kisokeishiki == 2) {
                if (Flag.Grid_1 == 910) {
                    this.f.WriteLine("ch 0 -1365 0 0 \"布基礎底盤伏図 0.910グリッド");
                }
                if (Flag.Grid_1 == 940) {
                    this.f.WriteLine("ch 0 -1365 0 0 \"布基礎底盤伏図 0.940グリッド");
                }
                if (Flag.Grid_1 == 985) {
                    this.f.WriteLine("ch 0 -1365 0 0 \"布基礎底盤伏図 0.985グリッド");
                }
                if (Flag.Grid_1 == 0x3e8) {
                    this.f.WriteLine("ch 0 -1365 0 0 \"布基礎底盤伏図 メートルグリッド");
                }
            }
            // Slab areas come from rows 1 to GL_Beta.coun, so row 0 is skipped and coun 0 draws
            // nothing. Column 0 is the number, 1 to 4 are two corners, and 5 is the kind.
            if (Flag.Kisokeishiki == 1) {
                for (int beta = 1; beta <= GL_Beta.coun; beta++) {
                    int bangou = GL_Beta.ichi[beta, 0];
                    this.x01 = GL_Beta.ichi[beta, 1];
                    this.y01 = GL_Beta.ichi[beta, 2];
                    this.x02 = GL_Beta.ichi[beta, 3];
                    this.y02 = GL_Beta.ichi[beta, 4];
                    this.Shubetsu = GL_Beta.ichi[beta, 5];
                    if (Flag.Grid_1 == 910) {
                        // Worked example at 910: x01 = 108 gives (108 - 72) * 910 / 36 = 910, and
                        // y01 = 972 gives (1008 - 972) * 910 / 36 = 910. Integer division
                        // truncates, so x01 = 73 gives 25.
                        this.x001 = ((this.x01 - 0x48) * 910) / 0x24;
                        this.x002 = ((this.x02 - 0x48) * 910) / 0x24;
                        this.y001 = ((0x3f0 - this.y01) * 910) / 0x24;
                        this.y002 = ((0x3f0 - this.y02) * 910) / 0x24;
                    }
                    if (Flag.Grid_1 == 940) {
                        this.x001 = ((this.x01 - 0x48) * 940) / 0x24;
                        this.x002 = ((this.x02 - 0x48) * 940) / 0x24;
                        this.y001 = ((0x3f0 - this.y01) * 940) / 0x24;
                        this.y002 = ((0x3f0 - this.y02) * 940) / 0x24;
                    }
                    if (Flag.Grid_1 == 985) {
                        this.x001 = ((this.x01 - 0x48) * 985) / 0x24;
                        this.x002 = ((this.x02 - 0x48) * 985) / 0x24;
                        this.y001 = ((0x3f0 - this.y01) * 985) / 0x24;
                        this.y002 = ((0x3f0 - this.y02) * 985) / 0x24;
                    }
                    if (Flag.Grid_1 == 0x3e8) {
                        this.x001 = ((this.x01 - 0x48) * 0x3e8) / 0x24;
                        this.x002 = ((this.x02 - 0x48) * 0x3e8) / 0x24;
                        this.y001 = ((0x3f0 - this.y01) * 0x3e8) / 0x24;
                        this.y002 = ((0x3f0 - this.y02) * 0x3e8) / 0x24;
                    }
                    // Each corner moves 75 (0x4b) inward only when the first stored corner has the
                    // smaller input x and y. In that case y001 > y002 after the flip. Otherwise
                    // the offsets push outward.
                    this.Str_x01 = (this.x001 + 0x4b).ToString();
                    this.Str_x02 = (this.x002 - 0x4b).ToString();
                    this.Str_y01 = (this.y001 - 0x4b).ToString();
                    this.Str_y02 = (this.y002 + 0x4b).ToString();
                    // lc3 and lt1 precede the two diagonals of the inset rectangle, so each slab
                    // is drawn as a cross rather than an outline.
                    this.f.WriteLine("lc3");
                    this.f.WriteLine("lt1");
                    this.f.WriteLine((this.Str_x01 + " " + this.Str_y01 + " " + this.Str_x02) + " " + this.Str_y02);
                    this.f.WriteLine((this.Str_x01 + " " + this.Str_y02 + " " + this.Str_x02) + " " + this.Str_y01);
                    // The label reuses Str_x01 and Str_y01, offset 180 from x001 and y002; the
                    // inset strings are no longer needed once the diagonals are out. Number 3
                    // yields the text Fs3.
                    this.Str_x01 = (this.x001 + 180).ToString();
                    this.Str_y01 = (this.y002 + 180).ToString();
                    this.f.WriteLine("ch " + this.Str_x01 + " " + this.Str_y01 + " 0 0 \"Fs" + bangou.ToString());
                }
            }
            if (Flag.Kisokeishiki == 2) {
                // Strip lines along X: all 100 rows are visited with no count check, so
                // xBase_1.ichi needs at least 101 rows and 14 columns. Columns 5 to 13 give the
                // number, two horizontal lines as a y plus an x range, and two end flags.
                for (int xb = 1; xb <= 100; xb++) {
                    int bangou = xBase_1.ichi[xb, 5];
                    int sen1_y = xBase_1.ichi[xb, 6];
                    int sen1_x1 = xBase_1.ichi[xb, 7];
                    int sen1_x2 = xBase_1.ichi[xb, 8];
                    int sen2_y = xBase_1.ichi[xb, 9];
                    int sen2_x1 = xBase_1.ichi[xb, 10];
                    int sen2_x2 = xBase_1.ichi[xb, 11];
                    int hashi_flag1 = xBase_1.ichi[xb, 12];
                    int hashi_flag2 = xBase_1.ichi[xb, 13];
                    if (Flag.Grid_1 == 910) {
                        // Ry002 and Ly002 come out equal to Ry001 and Ly001, since each line has a
                        // single y.
                        this.Rx001 = (sen1_x1 - 0x48) * 910 / 0x24;
                        this.Rx002 = (sen1_x2 - 0x48) * 910 / 0x24;
                        this.Ry001 = (0x3f0 - sen1_y) * 910 / 0x24;
                        this.Ry002 = (0x3f0 - sen1_y) * 910 / 0x24;
                        this.Lx001 = (sen2_x1 - 0x48) * 910 / 0x24;
                        this.Lx002 = (sen2_x2 - 0x48) * 910 / 0x24;
                        this.Ly001 = (0x3f0 - sen2_y) * 910 / 0x24;
                        this.Ly002 = (0x3f0 - sen2_y) * 910 / 0x24;
                    }
                    if (Flag.Grid_1 == 940) {
                        this.Rx001 = (sen1_x1 - 0x48) * 940 / 0x24;
                        this.Rx002 = (sen1_x2 - 0x48) * 940 / 0x24;
                        this.Ry001 = (0x3f0 - sen1_y) * 940 / 0x24;
                        this.Ry002 = (0x3f0 - sen1_y) * 940 / 0x24;
                        this.Lx001 = (sen2_x1 - 0x48) * 940 / 0x24;
                        this.Lx002 = (sen2_x2 - 0x48) * 940 / 0x24;
                        this.Ly001 = (0x3f0 - sen2_y) * 940 / 0x24;
                        this.Ly002 = (0x3f0 - sen2_y) * 940 / 0x24;
                    }
                    if (Flag.Grid_1 == 985) {
                        this.Rx001 = (sen1_x1 - 0x48) * 985 / 0x24;
                        this.Rx002 = (sen1_x2 - 0x48) * 985 / 0x24;
                        this.Ry001 = (0x3f0 - sen1_y) * 985 / 0x24;
                        this.Ry002 = (0x3f0 - sen1_y) * 985 / 0x24;
                        this.Lx001 = (sen2_x1 - 0x48) * 985 / 0x24;
                        this.Lx002 = (sen2_x2 - 0x48) * 985 / 0x24;
                        this.Ly001 = (0x3f0 - sen2_y) * 985 / 0x24;
                        this.Ly002 = (0x3f0 - sen2_y) * 985 / 0x24;
                    }
                    if (Flag.Grid_1 == 0x3e8) {
                        this.Rx001 = (sen1_x1 - 0x48) * 0x3e8 / 0x24;
                        this.Rx002 = (sen1_x2 - 0x48) * 0x3e8 / 0x24;
                        this.Ry001 = (0x3f0 - sen1_y) * 0x3e8 / 0x24;
                        this.Ry002 = (0x3f0 - sen1_y) * 0x3e8 / 0x24;
                        this.Lx001 = (sen2_x1 - 0x48) * 0x3e8 / 0x24;
                        this.Lx002 = (sen2_x2 - 0x48) * 0x3e8 / 0x24;
                        this.Ly001 = (0x3f0 - sen2_y) * 0x3e8 / 0x24;
                        this.Ly002 = (0x3f0 - sen2_y) * 0x3e8 / 0x24;
                    }
                    this.Ry001 -= 0x16;
                    this.Ly001 += 0x16;
                    this.Ry002 = this.Ry001;
                    this.Ly002 = this.Ly001;
                    string str_Rx1 = this.Rx001.ToString();
                    string str_Rx2 = this.Rx002.ToString();
                    string str_Ry1 = this.Ry001.ToString();
                    string str_Lx1 = this.Lx001.ToString();
                    string str_Lx2 = this.Lx002.ToString();
                    string str_Ly2 = this.Ly002.ToString();
                    this.f.WriteLine("lc4");
                    this.f.WriteLine("lt5");
                    this.f.WriteLine((str_Rx1 + " " + str_Ry1 + " " + str_Rx2) + " " + str_Ry1);
                    this.f.WriteLine((str_Lx1 + " " + str_Ly2 + " " + str_Lx2) + " " + str_Ly2);
                    // The label goes 450 to the right of the strip start. str_Rx1 is reused
                    // afterwards, so the left end line drawn when hashi_flag1 is 1 starts at this
                    // shifted x and not at Rx001.
                    str_Rx1 = (this.Rx001 + 450).ToString();
                    // This reuses xline, the X grid loop variable, as scratch. Its earlier value is
                    // not needed past this point.
                    xline = this.Ry001;
                    str_Ry1 = xline.ToString();
                    this.f.WriteLine("cn1");
                    this.f.WriteLine(("ch " + str_Rx1 + " " + str_Ry1 + " 0 0 \"" + bangou.ToString()));
                    if (hashi_flag1 == 1) {
                        this.f.WriteLine("lc4");
                        this.f.WriteLine("lt5");
                        this.f.WriteLine((str_Rx1 + " " + str_Ry1 + " " + str_Rx2) + " " + str_Ly2);
                    }
                    // End flag 2 draws a vertical segment at Rx002 between the two lines, closing
                    // the strip at its sen1_x2 end.
                    if (hashi_flag2 == 1) {
                        this.f.WriteLine("lc4");
                        this.f.WriteLine("lt5");
                        this.f.WriteLine((str_Rx2 + " " + str_Ry1 + " " + str_Rx2) + " " + str_Ly2);
                    }
                }
                // Strip lines along Y repeat the 100-row scan, over yBase_1. Columns 6 to 11 give
                // two vertical lines as an x plus a y range. No number label is written for these
                // strips.
                for (int yb = 1; yb <= 100; yb++) {
                    int base_y01 = yBase_1.ichi[yb, 2];
                    int bangou = yBase_1.ichi[yb, 5];
                    int sen1_x = yBase_1.ichi[yb, 6];
                    int sen1_y1 = yBase_1.ichi[yb, 7];
                    int sen1_y2 = yBase_1.ichi[yb, 8];
                    int sen2_x = yBase_1.ichi[yb, 9];
                    int sen2_y1 = yBase_1.ichi[yb, 10];
                    int sen2_y2 = yBase_1.ichi[yb, 11];
                    int hashi_flag1 = yBase_1.ichi[yb, 12];
                    int hashi_flag2 = yBase_1.ichi[yb, 13];
                    if (Flag.Grid_1 == 910) {
                        // Each line has a single x, so the two x values of a line are equal.
                        this.Rx001 = (sen1_x - 0x48) * 910 / 0x24;
                        this.Rx002 = (sen1_x - 0x48) * 910 / 0x24;
                        this.Ry001 = (0x3f0 - sen1_y1) * 910 / 0x24;
                        this.Ry002 = (0x3f0 - sen1_y2) * 910 / 0x24;
                        this.Lx001 = (sen2_x - 0x48) * 910 / 0x24;
                        this.Lx002 = (sen2_x - 0x48) * 910 / 0x24;
                        this.Ly001 = (0x3f0 - sen2_y1) * 910 / 0x24;
                        this.Ly002 = (0x3f0 - sen2_y2) * 910 / 0x24;
                    }
                    if (Flag.Grid_1 == 940) {
                        this.Rx001 = (sen1_x - 0x48) * 940 / 0x24;
                        this.Rx002 = (sen1_x - 0x48) * 940 / 0x24;
                        this.Ry001 = (0x3f0 - sen1_y1) * 940 / 0x24;
                        this.Ry002 = (0x3f0 - sen1_y2) * 940 / 0x24;
                        this.Lx001 = (sen2_x - 0x48) * 940 / 0x24;
                        this.Lx002 = (sen2_x - 0x48) * 940 / 0x24;
                        this.Ly001 = (0x3f0 - sen2_y1) * 940 / 0x24;
                        this.Ly002 = (0x3f0 - sen2_y2) * 940 / 0x24;
                    }
                    if (Flag.Grid_1 == 985) {
                        this.Rx001 = (sen1_x - 0x48) * 985 / 0x24;
                        this.Rx002 = (sen1_x - 0x48) * 985 / 0x24;
                        this.Ry001 = (0x3f0 - sen1_y1) * 985 / 0x24;
                        this.Ry002 = (0x3f0 - sen1_y2) * 985 / 0x24;
                        this.Lx001 = (sen2_x - 0x48) * 985 / 0x24;
                        this.Lx002 = (sen2_x - 0x48) * 985 / 0x24;
                        this.Ly001 = (0x3f0 - sen2_y1) * 985 / 0x24;
                        this.Ly002 = (0x3f0 - sen2_y2) * 985 / 0x24;
                    }
                    if (Flag.Grid_1 == 0x3e8) {
                        this.Rx001 = (sen1_x - 0x48) * 0x3e8 / 0x24;
                        this.Rx002 = (sen1_x - 0x48) * 0x3e8 / 0x24;
                        this.Ry001 = (0x3f0 - sen1_y1) * 0x3e8 / 0x24;
                        this.Ry002 = (0x3f0 - sen1_y2) * 0x3e8 / 0x24;
                        this.Lx001 = (sen2_x - 0x48) * 0x3e8 / 0x24;
                        this.Lx002 = (sen2_x - 0x48) * 0x3e8 / 0x24;
                        this.Ly001 = (0x3f0 - sen2_y1) * 0x3e8 / 0x24;
                        this.Ly002 = (0x3f0 - sen2_y2) * 0x3e8 / 0x24;
                    }
                    this.Rx001 -= 0x16;
                    this.Lx001 += 0x16;
                    string str_Rx1 = this.Rx001.ToString();
                    string str_Ry1 = this.Ry001.ToString();
                    string str_Ry2 = this.Ry002.ToString();
                    string str_Lx1 = this.Lx001.ToString();
                    string str_Ly1 = this.Ly001.ToString();
                    string str_Ly2 = this.Ly002.ToString();
                    this.f.WriteLine("lc4");
                    this.f.WriteLine("lt5");
                    this.f.WriteLine((str_Rx1 + " " + str_Ry1 + " " + str_Rx1) + " " + str_Ry2);
                    this.f.WriteLine((str_Lx1 + " " + str_Ly1 + " " + str_Lx1) + " " + str_Ly2);
                    if (hashi_flag1 == 1) {
                        this.f.WriteLine("lc4");
                        this.f.WriteLine("lt5");
                        this.f.WriteLine((str_Rx1 + " " + str_Ry2 + " " + str_Lx1) + " " + str_Ry2);
                    }
                    if (hashi_flag2 == 1) {
                        this.f.WriteLine("lc4");
                        this.f.WriteLine("lt5");
                        this.f.WriteLine((str_Rx1 + " " + str_Ry1 + " " + str_Lx1) + " " + str_Ry1);
                    }
                }
            }
            // Ground floor beams in the X direction, entries 1 to coun. yline is reused here as the
            // loop counter. The Shubetsu and Strap fields are loaded but not used in the drawing.
            yline = 1;
            // Each row's two corners are scaled like the slab corners, then drawn as a closed
            // rectangle.
            while (yline <= xGL_YukaBeam.coun) {
                this.x01 = xGL_YukaBeam.ichi[yline, 1];
                this.y01 = xGL_YukaBeam.ichi[yline, 2];
                this.x02 = xGL_YukaBeam.ichi[yline, 3];
                this.y02 = xGL_YukaBeam.ichi[yline, 4];
                this.Shubetsu = xGL_YukaBeam.ichi[yline, 5];
                this.Strap = xGL_YukaBeam.ichi[yline, 7];
                if (Flag.Grid_1 == 910) {
                    this.x001 = ((this.x01 - 0x48) * 910) / 0x24;
                    this.x002 = ((this.x02 - 0x48) * 910) / 0x24;
                    this.y001 = ((0x3f0 - this.y01) * 910) / 0x24;
                    this.y002 = ((0x3f0 - this.y02) * 910) / 0x24;
                }
                if (Flag.Grid_1 == 940) {
                    this.x001 = ((this.x01 - 0x48) * 940) / 0x24;
                    this.x002 = ((this.x02 - 0x48) * 940) / 0x24;
                    this.y001 = ((0x3f0 - this.y01) * 940) / 0x24;
                    this.y002 = ((0x3f0 - this.y02) * 940) / 0x24;
                }
                if (Flag.Grid_1 == 985) {
                    this.x001 = ((this.x01 - 0x48) * 985) / 0x24;
                    this.x002 = ((this.x02 - 0x48) * 985) / 0x24;
                    this.y001 = ((0x3f0 - this.y01) * 985) / 0x24;
                    this.y002 = ((0x3f0 - this.y02) * 985) / 0x24;
                }
                if (Flag.Grid_1 == 0x3e8) {
                    this.x001 = ((this.x01 - 0x48) * 0x3e8) / 0x24;
                    this.x002 = ((this.x02 - 0x48) * 0x3e8) / 0x24;
                    this.y001 = ((0x3f0 - this.y01) * 0x3e8) / 0x24;
                    this.y002 = ((0x3f0 - this.y02) * 0x3e8) / 0x24;
                }
                // Here y001 gets +75 and y002 -75, the reverse of the slab and Y beam signs, so
                // the rectangle shrinks when y001 < y002 after conversion. Example at 910: y01 =
                // 1008 and y02 = 972 give 0 and 910, inset to 75 and 835.
                this.Str_x01 = (this.x001 + 0x4b).ToString();
                this.Str_x02 = (this.x002 - 0x4b).ToString();
                this.Str_y01 = (this.y001 + 0x4b).ToString();
                this.Str_y02 = (this.y002 - 0x4b).ToString();
                // lc2 and lt3 precede four segments: the two long sides at Str_y01 and Str_y02,
                // then the two ends at Str_x01 and Str_x02.
                this.f.WriteLine("lc2");
                this.f.WriteLine("lt3");
                this.f.WriteLine((this.Str_x01 + " " + this.Str_y01 + " " + this.Str_x02) + " " + this.Str_y01);
                this.f.WriteLine((this.Str_x01 + " " + this.Str_y02 + " " + this.Str_x02) + " " + this.Str_y02);
                this.f.WriteLine((this.Str_x01 + " " + this.Str_y01 + " " + this.Str_x01) + " " + this.Str_y02);
                this.f.WriteLine((this.Str_x02 + " " + this.Str_y01 + " " + this.Str_x02) + " " + this.Str_y02);
                yline++;
            }
            // Y beams run over rows 1 to yGL_YukaBeam.coun, reusing yline from 1 again.
            yline = 1;
            while (yline <= yGL_YukaBeam.coun) {
                this.x01 = yGL_YukaBeam.ichi[yline, 1];
                this.y01 = yGL_YukaBeam.ichi[yline, 2];
                this.x02 = yGL_YukaBeam.ichi[yline, 3];
                this.y02 = yGL_YukaBeam.ichi[yline, 4];
                this.Shubetsu = yGL_YukaBeam.ichi[yline, 5];
                this.Strap = yGL_YukaBeam.ichi[yline, 7];
                if (Flag.Grid_1 == 910) {
                    this.x001 = ((this.x01 - 0x48) * 910) / 0x24;
                    this.x002 = ((this.x02 - 0x48) * 910) / 0x24;
                    this.y001 = ((0x3f0 - this.y01) * 910) / 0x24;
                    this.y002 = ((0x3f0 - this.y02) * 910) / 0x24;
                }
                if (Flag.Grid_1 == 940) {
                    this.x001 = ((this.x01 - 0x48) * 940) / 0x24;
                    this.x002 = ((this.x02 - 0x48) * 940) / 0x24;
                    this.y001 = ((0x3f0 - this.y01) * 940) / 0x24;
                    this.y002 = ((0x3f0 - this.y02) * 940) / 0x24;
                }
                if (Flag.Grid_1 == 985) {
                    this.x001 = ((this.x01 - 0x48) * 985) / 0x24;
                    this.x002 = ((this.x02 - 0x48) * 985) / 0x24;
                    this.y001 = ((0x3f0 - this.y01) * 985) / 0x24;
                    this.y002 = ((0x3f0 - this.y02) * 985) / 0x24;
                }
                if (Flag.Grid_1 == 0x3e8) {
                    this.x001 = ((this.x01 - 0x48) * 0x3e8) / 0x24;
                    this.x002 = ((this.x02 - 0x48) * 0x3e8) / 0x24;
                    this.y001 = ((0x3f0 - this.y01) * 0x3e8) / 0x24;
                    this.y002 = ((0x3f0 - this.y02) * 0x3e8) / 0x24;
                }
                this.Str_x01 = (this.x001 + 0x4b).ToString();
                this.Str_x02 = (this.x002 - 0x4b).ToString();
                // Here y001 gets -75 and y002 +75, so the band shrinks when y001 > y002, that is,
                // when the first stored y is the smaller input y.
                this.Str_y01 = (this.y001 - 0x4b).ToString();
                this.Str_y02 = (this.y002 + 0x4b).ToString();
                this.f.WriteLine("lc2");
                this.f.WriteLine("lt3");
                // The rectangle is the same closed shape as for X beams, written ends-first: the
                // verticals at Str_x01 and Str_x02, then the top and bottom.
                this.f.WriteLine((this.Str_x01 + " " + this.Str_y01 + " " + this.Str_x01) + " " + this.Str_y02);
                this.f.WriteLine((this.Str_x02 + " " + this.Str_y01 + " " + this.Str_x02) + " " + this.Str_y02);
                this.f.WriteLine((this.Str_x01 + " " + this.Str_y01 + " " + this.Str_x02) + " " + this.Str_y01);
                this.f.WriteLine((this.Str_x01 + " " + this.Str_y02 + " " + this.Str_x02) + " " + this.Str_y02);
                yline++;
            }
        }
    }
}
