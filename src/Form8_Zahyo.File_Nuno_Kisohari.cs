/*
 * Writes a reinforced-concrete section drawing of each strip-footing beam into the text stream
 * `f`, as plain text drawing commands. Each beam comes from a row of `KisoHari.c`, and the footing
 * that goes with it comes from the same row index of `Slab_N.c`. The depth and ground level for
 * the beam's kind come from `F1.Ippan`. Each beam is placed in its own band, 3200 units above the
 * one before. The band holds the outline, the ground-level mark, the dimensions, the stirrups, the
 * bar crosses, the leaders with their labels, and a surrounding frame.
 */
using System.Windows.Forms;
using System.Drawing.Printing;


namespace dranevel
{
    public partial class Form8_Zahyo : System.Windows.Forms.Form
    {

        //  　布基礎梁断面作成------------------------------------------------------
        public void File_Nuno_Kisohari()
        {
            int K;
            string[] marks = { "A", "B", "C", "D", "E" };

            // Rows are read 1-based up to `KisoHari.coun` inclusive. Row K of `Slab_N.c` must
            // describe the footing of the same beam, because both arrays are read with the same K.
            for (K = 1; K <= KisoHari.coun; K++)
            {
                x01 = KisoHari.c[K, 1];
                y01 = KisoHari.c[K, 2];
                x02 = KisoHari.c[K, 3];
                y02 = KisoHari.c[K, 4];

                int barArea = KisoHari.c[K, 6];
                int barCount = KisoHari.c[K, 7];
                int width = KisoHari.c[K, 9];
                int height = KisoHari.c[K, 10];
                int innerHeight = KisoHari.c[K, 11];
                int hoopPitch = KisoHari.c[K, 27];
                int kind = KisoHari.c[K, 5];

                // These values are read from every third entry of `Ippan`, starting at 90, and are
                // parsed again for every beam. `int.Parse` throws if any of the ten entries is not
                // an integer string. This happens even when the beam's kind does not use that
                // entry.
                int[] depths = { int.Parse(F1.Ippan[90]), int.Parse(F1.Ippan[93]), int.Parse(F1.Ippan[96]), int.Parse(F1.Ippan[99]), int.Parse(F1.Ippan[102]) };
                int[] groundLevels = { int.Parse(F1.Ippan[91]), int.Parse(F1.Ippan[94]), int.Parse(F1.Ippan[97]), int.Parse(F1.Ippan[100]), int.Parse(F1.Ippan[103]) };

                string mark = "";
                int depth = 0;
                int groundLevel = 0;
                // Kinds 1 to 5 select the letters A to E and their depth and ground level. Any
                // other kind keeps the empty mark and zeros, so the ground-level line is drawn at
                // the section base.
                if (kind >= 1 && kind <= 5)
                {
                    mark = marks[kind - 1];
                    depth = depths[kind - 1];
                    groundLevel = groundLevels[kind - 1];
                }

                int footingWidth = Slab_N.c[K, 5];
                int footingTop = Slab_N.c[K, 8];

                string barLabel = " ";
                int x0 = 0;
                // Each section sits in its own vertical band. For example, K = 2 puts the section
                // base at y = 6400. The frame drawn later spans from y0 - 700 to y0 + 2700 around
                // it.
                int y0 = K * 3200;

                // The main-bar area picks the layout. 127 gives layout 1. 380 gives layout 4 and
                // 507 gives layout 5. For 253, the cover difference height - innerHeight picks the
                // layout: 100 gives layout 2 and 70 gives layout 3. Any other combination leaves
                // layout at 0, and that beam is skipped with no output at all.
                int layout = 0;
                if (barArea == 127)
                {
                    barLabel = "1-D13";
                    layout = 1;
                }
                if (barArea == 253 && height - innerHeight == 100)
                {
                    barLabel = "2-D13段";
                    layout = 2;
                }
                if (barArea == 253 && height - innerHeight == 70)
                {
                    barLabel = "2-D13複";
                    layout = 3;
                }
                if (barArea == 380)
                {
                    barLabel = "3-D13複";
                    layout = 4;
                }
                if (barArea == 507)
                {
                    barLabel = "4-D13複";
                    layout = 5;
                }
                if (layout == 0)
                    continue;

                // This is the footing overhang on each side of the beam, using integer division.
                // For example, footingWidth 600 and width 150 give 225, so the base runs from x =
                // -225 to x = 375.
                int half = (footingWidth - width) / 2;
                // These are the centre heights of the top and bottom main bars. The top bar sits
                // 70 below the beam top and the bottom bar 100 above the base. Both the corner
                // crosses and the extra crosses are placed at these heights.
                int[] crossYs = { y0 + height - 70, y0 + 100 };

                //外形
                this.f.WriteLine("lc2");
                this.f.WriteLine("lt1");
                // The outline is one closed path shaped like an inverted T. It goes up the beam
                // stem to its top, then down to the footing top. It then goes out by `half`, down
                // to the base, across the full footing width, and back up. It ends on its starting
                // point.
                this.f.WriteLine(x0 + " " + (y0 + footingTop));
                this.f.WriteLine(x0 + " " + (y0 + height));
                this.f.WriteLine((x0 + width) + " " + (y0 + height));
                this.f.WriteLine((x0 + width) + " " + (y0 + footingTop));
                this.f.WriteLine((x0 + width + half) + " " + (y0 + footingTop));
                this.f.WriteLine((x0 + width + half) + " " + y0);
                this.f.WriteLine((x0 - half) + " " + y0);
                this.f.WriteLine((x0 - half) + " " + (y0 + footingTop));
                this.f.WriteLine(x0 + " " + (y0 + footingTop));

                //GL
                this.f.WriteLine("lc2");
                this.f.WriteLine("lt1");
                // The ground-level line runs 400 units left of the stem. A triangle with its apex
                // on the line and its base 100 above it marks the level, with the text "GL" just
                // above the triangle.
                this.f.WriteLine(x0 + " " + (y0 + groundLevel));
                this.f.WriteLine((x0 - 400) + " " + (y0 + groundLevel));
                this.f.WriteLine("lc1");
                this.f.WriteLine("lt1");
                this.f.WriteLine((x0 - 300) + " " + (y0 + groundLevel));
                this.f.WriteLine((x0 - 250) + " " + (y0 + groundLevel + 100));
                this.f.WriteLine((x0 - 350) + " " + (y0 + groundLevel + 100));
                this.f.WriteLine((x0 - 300) + " " + (y0 + groundLevel));
                this.f.WriteLine("cn1");
                this.f.WriteLine("ch " + (x0 - 350) + " " + (y0 + groundLevel + 120) + " 0 0 \"GL");

                //幅寸法
                this.f.WriteLine("lc3");
                this.f.WriteLine("lt1");
                // The width dimension sits 500 to 600 units above the beam top. Small circles mark
                // its ends, and the width value is written above it.
                this.f.WriteLine(x0 + " " + (y0 + height + 500));
                this.f.WriteLine(x0 + " " + (y0 + height + 600));
                this.f.WriteLine((x0 + width) + " " + (y0 + height + 600));
                this.f.WriteLine((x0 + width) + " " + (y0 + height + 500));
                this.f.WriteLine("ci" + x0 + " " + (y0 + height + 600) + " 10");
                this.f.WriteLine("ci" + (x0 + width) + " " + (y0 + height + 600) + " 10");
                this.f.WriteLine("cn1");
                this.f.WriteLine("ch " + (x0 + 20) + " " + (y0 + height + 620) + " 0 0 \"" + width);

                //高さ寸法
                this.f.WriteLine("lc3");
                this.f.WriteLine("lt1");
                this.f.WriteLine((x0 - 600) + " " + y0);
                this.f.WriteLine((x0 - 700) + " " + y0);
                this.f.WriteLine((x0 - 700) + " " + (y0 + height));
                this.f.WriteLine((x0 - 600) + " " + (y0 + height));
                this.f.WriteLine("");
                // A second tick on the height dimension marks the level `depth` below the beam
                // top. Its text is `depth`, and the `groundLevel` value is written near the base
                // tick.
                this.f.WriteLine((x0 - 700) + " " + (y0 + height - depth));
                this.f.WriteLine((x0 - 600) + " " + (y0 + height - depth));
                this.f.WriteLine("ci" + (x0 - 700) + " " + y0 + " 10");
                this.f.WriteLine("ci" + (x0 - 700) + " " + (y0 + height) + " 10");
                this.f.WriteLine("ci" + (x0 - 700) + " " + (y0 + height - depth) + " 10");
                this.f.WriteLine("cn1");
                this.f.WriteLine("ch " + (x0 - 720) + " " + (y0 - 20) + " 0 1 \"" + groundLevel);
                this.f.WriteLine("ch " + (x0 - 720) + " " + (y0 + height - depth + 40) + " 0 1 \"" + depth);

                //あばら筋
                this.f.WriteLine("lc3");
                this.f.WriteLine("lt1");
                // Layouts 1 and 2 use one narrow closed stirrup. Its legs are at x + 50 and x +
                // 110, joined by 30-radius arcs centred on x + 80, with the hook ends overlapping
                // near the top.
                if (layout <= 2)
                {
                    this.f.WriteLine((x0 + 110) + " " + (y0 + height - 110));
                    this.f.WriteLine((x0 + 110) + " " + (y0 + height - 70));
                    this.f.WriteLine("ci" + (x0 + 80) + " " + (y0 + height - 70) + " 30 0 180 1 0");
                    this.f.WriteLine((x0 + 50) + " " + (y0 + height - 70));
                    this.f.WriteLine((x0 + 50) + " " + (y0 + 100));
                    this.f.WriteLine("ci" + (x0 + 80) + " " + (y0 + 100) + " 30 180 360 1 0");
                    this.f.WriteLine((x0 + 110) + " " + (y0 + 100));
                    this.f.WriteLine((x0 + 110) + " " + (y0 + 140));
                }
                else
                {
                    // Layouts 3 to 5 widen the stirrup so it can hold the extra bars. Layout 3
                    // uses a fixed right leg at x + 160. Layouts 4 and 5 follow the beam width.
                    // For example, width 200 gives innerX 120 and a right leg at 150. The four
                    // corners are quarter arcs of radius 30.
                    int innerX = (layout == 3) ? x0 + 130 : x0 + width - 80;

                    this.f.WriteLine((innerX + 30) + " " + (y0 + 100));
                    this.f.WriteLine((innerX + 30) + " " + (y0 + height - 70));
                    this.f.WriteLine("ci" + (x0 + 80) + " " + (y0 + height - 70) + " 30 90 180 1 0");
                    this.f.WriteLine((x0 + 50) + " " + (y0 + height - 70));
                    this.f.WriteLine((x0 + 50) + " " + (y0 + 100));
                    this.f.WriteLine("ci" + (x0 + 80) + " " + (y0 + 100) + " 30 180 270 1 0");
                    this.f.WriteLine((x0 + 80) + " " + (y0 + height - 40));
                    this.f.WriteLine(innerX + " " + (y0 + height - 40));
                    this.f.WriteLine("");
                    this.f.WriteLine((x0 + 80) + " " + (y0 + 70));
                    this.f.WriteLine(innerX + " " + (y0 + 70));
                    this.f.WriteLine("ci" + innerX + " " + (y0 + height - 70) + " 30 0 90 1 0");
                    this.f.WriteLine("ci" + innerX + " " + (y0 + 100) + " 30 270 0 1 0");
                }

                //隅の主筋
                foreach (int cy in crossYs)
                {
                    this.f.WriteLine("");
                    this.f.WriteLine((x0 + 60) + " " + (cy + 20));
                    this.f.WriteLine((x0 + 100) + " " + (cy - 20));
                    this.f.WriteLine("");
                    this.f.WriteLine((x0 + 60) + " " + (cy - 20));
                    this.f.WriteLine((x0 + 100) + " " + (cy + 20));
                }

                //ベース筋
                this.f.WriteLine("");
                // The base bar is a U-shape 70 in from each footing edge. It runs along y0 + 70
                // and turns up to y0 + 100 at both ends.
                this.f.WriteLine((x0 - half + 70) + " " + (y0 + 70));
                this.f.WriteLine((x0 - half + 70) + " " + (y0 + 100));
                this.f.WriteLine("");
                this.f.WriteLine((x0 - half + 70) + " " + (y0 + 70));
                this.f.WriteLine((x0 + width + half - 70) + " " + (y0 + 70));
                this.f.WriteLine("");
                this.f.WriteLine((x0 + width + half - 70) + " " + (y0 + 70));
                this.f.WriteLine((x0 + width + half - 70) + " " + (y0 + 100));

                //腹筋
                int innerA = 0;
                int innerB = 0;
                if (layout == 3)
                {
                    innerA = x0 + 120;
                    innerB = x0 + 160;
                }
                if (layout == 4)
                {
                    innerA = x0 + 180;
                    innerB = x0 + 220;
                }
                if (layout == 5)
                {
                    innerA = x0 + width - 90;
                    innerB = x0 + width - 50;
                }

                int[] midYs;
                // Beams taller than 1200 get two web bars at the thirds of the height; others get
                // one at mid-height. For example, height 1500 puts them at y0 + 500 and y0 + 1000,
                // while height 1200 gives one bar at y0 + 600. Integer division drops any
                // remainder.
                if (height > 1200)
                    midYs = new int[] { y0 + height / 3, y0 + height * 2 / 3 };
                else
                    midYs = new int[] { y0 + height / 2 };

                foreach (int midY in midYs)
                {
                    this.f.WriteLine("");
                    this.f.WriteLine((x0 + 50) + " " + midY);
                    this.f.WriteLine((x0 + 90) + " " + midY);
                    if (layout >= 3)
                    {
                        this.f.WriteLine("");
                        this.f.WriteLine(innerA + " " + midY);
                        this.f.WriteLine(innerB + " " + midY);
                    }
                }

                //主筋引出し
                int leaderX = (layout <= 3) ? x0 + 80 : x0 + 135;

                this.f.WriteLine("lc1");
                this.f.WriteLine("lt1");
                // The same bar label is written twice. The top leader goes up-right from above the
                // beam, and the bottom leader goes down-right below the base.
                this.f.WriteLine("ci" + leaderX + " " + (y0 + height - 70) + " 150");
                this.f.WriteLine((x0 + 185) + " " + (y0 + height + 35));
                this.f.WriteLine((x0 + 485) + " " + (y0 + height + 335));
                this.f.WriteLine((x0 + 535) + " " + (y0 + height + 335));
                this.f.WriteLine("ch " + (x0 + 555) + " " + (y0 + height + 230) + " 0 0 \"" + barLabel);

                this.f.WriteLine("lc1");
                this.f.WriteLine("lt1");
                this.f.WriteLine("ci" + leaderX + " " + (y0 + 100) + " 150");
                this.f.WriteLine((x0 + 185) + " " + (y0 - 5));
                this.f.WriteLine((x0 + 485) + " " + (y0 - 305));
                this.f.WriteLine((x0 + 535) + " " + (y0 - 305));
                this.f.WriteLine("ch " + (x0 + 555) + " " + (y0 - 400) + " 0 0 \"" + barLabel);

                //あばら筋引出し
                this.f.WriteLine("lc1");
                this.f.WriteLine("lt1");
                // The stirrup leader starts on the left stirrup leg, 70 below mid-height. It is
                // labelled D10 with the pitch taken from column 27 of the beam row.
                this.f.WriteLine("ci" + (x0 + 50) + " " + (y0 + height / 2 - 70) + " 10");
                this.f.WriteLine((x0 + 50) + " " + (y0 + height / 2 - 70));
                this.f.WriteLine((x0 + 310) + " " + (y0 + 300 + height / 2 - 70));
                this.f.WriteLine((x0 + 360) + " " + (y0 + 300 + height / 2 - 70));
                this.f.WriteLine("ch " + (x0 + 485) + " " + (y0 + 200 + height / 2 - 70) + " 0 0 \"D10@" + hoopPitch);

                //ベース幅寸法
                this.f.WriteLine("lc3");
                this.f.WriteLine("lt1");
                // The footing width dimension sits 300 to 400 units below the base, spanning the
                // full footing from -half to width + half.
                this.f.WriteLine((x0 - half) + " " + (y0 - 300));
                this.f.WriteLine((x0 - half) + " " + (y0 - 400));
                this.f.WriteLine((x0 + width + half) + " " + (y0 - 400));
                this.f.WriteLine((x0 + width + half) + " " + (y0 - 300));
                this.f.WriteLine("ci" + (x0 - half) + " " + (y0 - 400) + " 10");
                this.f.WriteLine("ci" + (x0 + width + half) + " " + (y0 - 400) + " 10");
                this.f.WriteLine("cn1");
                this.f.WriteLine("ch " + (x0 - 70) + " " + (y0 - 380) + " 0 0 \"" + footingWidth);

                //ベース筋引出し
                this.f.WriteLine("lc1");
                this.f.WriteLine("lt1");
                // The base-bar leader starts 30 inside the beam's right face on the base-bar line.
                // Its label is fixed text, not read from the data.
                this.f.WriteLine("ci" + (x0 + width - 30) + " " + (y0 + 70) + " 10");
                this.f.WriteLine((x0 + width - 30) + " " + (y0 + 70));
                this.f.WriteLine((x0 + width + 270) + " " + (y0 + 370));
                this.f.WriteLine((x0 + width + 320) + " " + (y0 + 370));
                this.f.WriteLine("ch " + (x0 + width + 370) + " " + (y0 + 270) + " 0 0 \"D10@300");

                //二段目以降の主筋
                int[] extraCrossXs = null;
                if (layout == 2 || layout == 3)
                    extraCrossXs = new int[] { x0 + 130 };
                if (layout == 4)
                    extraCrossXs = new int[] { x0 + width - 80, x0 + 135 };
                if (layout == 5)
                    extraCrossXs = new int[] { x0 + width - 80, x0 + 135, x0 + 195 };

                if (extraCrossXs != null)
                {
                    for (int n = 0; n < extraCrossXs.Length; n++)
                    {
                        int cx = extraCrossXs[n];
                        this.f.WriteLine("lc3");
                        this.f.WriteLine("lt1");
                        for (int m = 0; m < crossYs.Length; m++)
                        {
                            int cy = crossYs[m];
                            // For each x position, crosses are drawn at the top and bottom bar
                            // heights. A blank line is written before each pair of crosses except
                            // the first pair of every position after the first. Those first pairs
                            // follow directly after that position's own `lc3`/`lt1` lines.
                            if (n == 0 || m > 0)
                                this.f.WriteLine("");
                            this.f.WriteLine((cx - 20) + " " + (cy + 20));
                            this.f.WriteLine((cx + 20) + " " + (cy - 20));
                            this.f.WriteLine("");
                            this.f.WriteLine((cx - 20) + " " + (cy - 20));
                            this.f.WriteLine((cx + 20) + " " + (cy + 20));
                        }
                    }
                }

                //枠
                this.f.WriteLine("lc3");
                this.f.WriteLine("lt1");
                // Each band's frame draws its bottom edge and three verticals. The verticals sit
                // at -1400, -1000 and +1400, so the 400-wide left column holds the label. The top
                // edge is written only for the last row index. A band spans 3400 units with bands
                // 3200 apart, so each band's bottom edge lies 200 below the previous band's top.
                this.f.WriteLine((x0 - 1400) + " " + (y0 - 700));
                this.f.WriteLine((x0 + 1400) + " " + (y0 - 700));
                this.f.WriteLine("");
                this.f.WriteLine((x0 - 1400) + " " + (y0 - 700));
                this.f.WriteLine((x0 - 1400) + " " + (y0 + 2700));
                this.f.WriteLine("");
                this.f.WriteLine((x0 - 1000) + " " + (y0 - 700));
                this.f.WriteLine((x0 - 1000) + " " + (y0 + 2700));
                this.f.WriteLine("");
                this.f.WriteLine((x0 + 1400) + " " + (y0 - 700));
                this.f.WriteLine((x0 + 1400) + " " + (y0 + 2700));
                if (K == KisoHari.coun)
                {
                    this.f.WriteLine("");
                    this.f.WriteLine((x0 - 1400) + " " + (y0 + 2700));
                    this.f.WriteLine((x0 + 1400) + " " + (y0 + 2700));
                }
                this.f.WriteLine("cn1");
                // The label joins the kind letter and the bar count, for example "B3". It is
                // centred vertically on the beam height inside the left column.
                this.f.WriteLine("ch " + (x0 - 1380) + " " + (y0 + height / 2) + " 0 0 \"" + mark + barCount);
            }
        }

    }
}
