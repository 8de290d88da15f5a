/*
 * Fills the static result tables by hand as a passing foundation check leaves them, opens
 * Form7_Kekka as an MDI child of the main window and inspects what its picture boxes paint. Paint
 * selects a view by its radio button, calls the box's paint handler twice into a bitmap, and fails
 * if the second call resizes the box. Pixel predicates then check the output. Plan views must draw
 * members in olive with the NG box in rose, and tables must ink every row up to the count with
 * rose only on NG rows. A row placed after each count lies in the Junk square and must not appear.
 * A further test checks that choosing a load-table view repaints tab 2 and highlights the chosen
 * radio button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace dranevel.Tests
{
    /// <summary>
    /// The foundation-check results Form7_Kekka: its five picture boxes and their views.
    /// </summary>
    public class KekkaTests
    {
        // Rows 1..n of the result tables hold a one-block house (x 144-360, y 792-936: X2-X8,
        // Y2-Y6); the row after the count holds junk in the square (440,400)-(610,540).
        static readonly Rectangle Junk = new Rectangle(440, 400, 170, 140);

        /// <summary>
        /// Only columns 1 to 4 are written, as start x, start y, end x and end y; other columns of
        /// the row are left as they are.
        /// </summary>
        static void Beam(int[,] c, int i, int x01, int y01, int x02, int y02)
        {
            c[i, 1] = x01; c[i, 2] = y01; c[i, 3] = x02; c[i, 4] = y02;
        }

        /// <summary>The tables the check leaves for Form7_Kekka, as a passing check fills them.</summary>
        static void Fill(int kisokeishiki)
        {
            // Kisokeishiki picks the foundation type: 1 makes the tests expect the mat-slab views
            // (radio buttons 11, 12, 15, 16), and 2 the strip-footing views (13, 14, 17, 18).
            Flag.Kaisuu = 2;
            Flag.Kisokeishiki = kisokeishiki;
            Flag.Grid_1 = 910;

            F1_Hashira.coun = 0;
            foreach (var k in new[] { F1_Kameko.ichi, F2_Kameko.ichi })
            {
                Beam(k, 1, 144, 936, 360, 936);
                k[1, 5] = 216; k[1, 6] = 864; k[1, 7] = 288; k[1, 8] = 864;
                k[1, 9] = 100000; k[1, 11] = 5; k[1, 13] = 1500;
            }
            F1_Kameko.coun = 1;
            F2_Kameko.coun = 1;
            foreach (var k in new[] { F1_Kaju.c, F2_Kaju.c })
            {
                // All eleven columns are first set to "1.00", then columns 4 and 5 are overwritten
                // with "1".
                for (int j = 1; j <= 11; j++) k[1, j] = "1.00";
                k[1, 4] = "1";
                k[1, 5] = "1";
            }
            F1_Kaju.coun = 1;
            F2_Kaju.coun = 1;

            // Beams: A1 (X, M/Ma 120 %: NG), A2 (X), B1 (Y), B2 (Y, stirrup pitch too wide: NG).
            int[,] h = KisoHari.c;
            Array.Clear(h, 0, h.Length);
            Beam(h, 1, 144, 792, 360, 792);
            Beam(h, 2, 144, 936, 360, 936);
            Beam(h, 3, 144, 936, 144, 792);
            Beam(h, 4, 360, 936, 360, 792);
            Beam(h, 5, 450, 450, 594, 450);
            for (int i = 1; i <= 5; i++)
            {
                // Column 5 and column 8 are 1 for rows 1 and 2 (the X beams) and 2 for rows 3 to
                // 5; column 7 alternates: for i = 1..5 it takes 1, 2, 1, 2, 1.
                h[i, 5] = i <= 2 ? 1 : 2; h[i, 7] = 2 - i % 2; h[i, 8] = i <= 2 ? 1 : 2;
                h[i, 6] = 253; h[i, 9] = 150; h[i, 10] = 600; h[i, 16] = 1500; h[i, 17] = 5460;
                h[i, 18] = 5590; h[i, 19] = 5400; h[i, 20] = 80; h[i, 21] = 4100; h[i, 23] = 5500;
                h[i, 24] = 75; h[i, 25] = 300; h[i, 26] = 237; h[i, 27] = 200; h[i, 28] = 1;
                h[i, 32] = 18200; h[i, 33] = 362; h[i, 34] = 81;
            }
            // Row 1 gets 120 in column 20 against 80 elsewhere, which makes A1 NG. Row 4 gets 0 in
            // column 28, which makes B2 NG. Row 5 is the junk beam inside Junk, set NG so that
            // drawing it would show rose there.
            h[1, 20] = 120;
            h[4, 28] = 0;
            h[5, 20] = 150;
            // A count of 4 leaves row 5 past the end, so no view may draw it.
            KisoHari.coun = 4;

            Array.Clear(Kisohan.c, 0, Kisohan.c.Length);
            for (int i = 1; i <= 4; i++)
            {
                // The first four rows copy the beam coordinates, so each row lies under a beam.
                for (int j = 1; j <= 4; j++) Kisohan.c[i, j] = h[i, j];
                Kisohan.c[i, 7] = 800; Kisohan.c[i, 8] = 546; Kisohan.c[i, 11] = 1500;
            }
            Kisohan.c[1, 12] = 3000; Kisohan.c[1, 13] = 20000; Kisohan.c[1, 14] = 1500;
            Kisohan.coun = 4;

            // Mat slabs Fs1 (NG) and Fs2; contact pressure Fs2 NG.
            Array.Clear(Slab_B.c, 0, Slab_B.c.Length);
            Array.Clear(Secch_BC.c, 0, Secch_BC.c.Length);
            Beam(Slab_B.c, 1, 144, 792, 252, 936);
            Beam(Slab_B.c, 2, 252, 792, 360, 936);
            Beam(Slab_B.c, 3, 450, 450, 594, 522);
            for (int i = 1; i <= 3; i++)
            {
                for (int j = 1; j <= 4; j++) Secch_BC.c[i, j] = Slab_B.c[i, j];
                Slab_B.c[i, 5] = 150; Slab_B.c[i, 6] = 80; Slab_B.c[i, 7] = 633; Slab_B.c[i, 8] = 2730;
                Slab_B.c[i, 9] = 3640; Slab_B.c[i, 12] = 1500; Slab_B.c[i, 14] = 900; Slab_B.c[i, 15] = 600;
                Slab_B.c[i, 16] = 868; Slab_B.c[i, 18] = 50; Slab_B.c[i, 19] = 30; Slab_B.c[i, 20] = 1;
                Secch_BC.c[i, 5] = 3000; Secch_BC.c[i, 6] = 150; Secch_BC.c[i, 7] = 2640;
                Secch_BC.c[i, 8] = 1500; Secch_BC.c[i, 9] = 57; Secch_BC.c[i, 10] = 1;
            }
            // Column 20 of Slab_B and column 10 of Secch_BC hold 1 for a passing row and -1 for an
            // NG row. Slab row 1 (Fs1) and Secch_BC row 2 (Fs2) are the NG rows inside the count.
            // Row 3 of each is junk, also marked -1.
            Slab_B.c[1, 18] = 120; Slab_B.c[1, 20] = -1;
            Slab_B.c[3, 20] = -1;
            Secch_BC.c[2, 9] = 110; Secch_BC.c[2, 10] = -1;
            Secch_BC.c[3, 10] = -1;
            Slab_B.coun = 2;
            Secch_BC.coun = 2;

            // Strip footings under the four beams: A2 fails in shear, B1 in contact pressure.
            Array.Clear(Slab_N.c, 0, Slab_N.c.Length);
            Array.Clear(Secch_NC.c, 0, Secch_NC.c.Length);
            for (int i = 1; i <= 5; i++)
            {
                for (int j = 1; j <= 4; j++) { Slab_N.c[i, j] = h[i, j]; Secch_NC.c[i, j] = h[i, j]; }
                // Column 0 copies the beam's column 7 and column 11 its column 5, so each footing
                // carries its beam's values.
                Slab_N.c[i, 0] = h[i, 7]; Slab_N.c[i, 11] = h[i, 5]; Slab_N.c[i, 5] = 450; Slab_N.c[i, 12] = 150;
                Slab_N.c[i, 13] = 150; Slab_N.c[i, 14] = 1500; Slab_N.c[i, 15] = 3333; Slab_N.c[i, 18] = 38;
                Slab_N.c[i, 19] = 325; Slab_N.c[i, 20] = 12; Slab_N.c[i, 21] = 500; Slab_N.c[i, 23] = 4900;
                Slab_N.c[i, 24] = 10;
                Secch_NC.c[i, 0] = h[i, 7]; Secch_NC.c[i, 9] = h[i, 5]; Secch_NC.c[i, 10] = 450;
                Secch_NC.c[i, 11] = 1500; Secch_NC.c[i, 5] = 3000; Secch_NC.c[i, 6] = 300;
                Secch_NC.c[i, 7] = 2400; Secch_NC.c[i, 8] = 3333; Secch_NC.c[i, 12] = 72; Secch_NC.c[i, 13] = 1;
            }
            // Column 24 is 130 for row 2 (A2) and for junk row 5, against 10 elsewhere. Secch_NC
            // row 3 (B1) gets 139 and -1, and junk row 5 also gets -1.
            Slab_N.c[2, 24] = 130;
            Slab_N.c[5, 24] = 130;
            Secch_NC.c[3, 12] = 139; Secch_NC.c[3, 13] = -1;
            Secch_NC.c[5, 13] = -1;
            Slab_N.coun = 4;
            Secch_NC.coun = 4;
        }

        /// <summary>Form7_Kekka opened as Form_Main opens it after a passing check.</summary>
        static Form7_Kekka Open(Form_Main main)
        {
            var f7 = new Form7_Kekka();
            f7.MdiParent = main;
            f7.WindowState = FormWindowState.Maximized;
            f7.Show();
            // DoEvents lets the load, layout and first paint messages of the newly shown form run
            // before any control is read.
            Application.DoEvents();
            return f7;
        }

        static RadioButton Rb(Form7_Kekka f7, int n) { return Ui.Get<RadioButton>(f7, "radioButton" + n); }

        /// <summary>
        /// Chooses a view and paints its picture box into a bitmap twice. The second paint must
        /// leave the box's size alone: a size set back and forth in one paint repaints it without
        /// end.
        /// </summary>
        static Bitmap Paint(Form7_Kekka f7, int box, int radio)
        {
            Rb(f7, radio).Checked = true;
            var pb = Ui.Get<PictureBox>(f7, "pictureBox" + box);
            // The bitmap is 828 wide, and 1152 + 41 * 20 = 1972 high, leaving room below the
            // drawing for 41 table rows of 20 pixels.
            var bmp = new Bitmap(828, 1152 + 41 * 20);
            int resized = 0;
            for (int k = 0; k < 2; k++)
            {
                // The Resize handler is only attached for the second paint, so a first paint that
                // fits the box to its table is allowed.
                if (k == 1) pb.Resize += (s, e) => resized++;
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    Ui.Call(f7, "pictureBox" + box + "_Paint", pb, new PaintEventArgs(g, new Rectangle(0, 0, bmp.Width, bmp.Height)));
                }
            }
            Assert.Equal(0, resized);
            return bmp;
        }

        /// <summary>
        /// Returns true at the first pixel of r that matches p and false if none does; r must lie
        /// inside the bitmap.
        /// </summary>
        static bool Has(Bitmap b, Rectangle r, Func<Color, bool> p)
        {
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (p(b.GetPixel(x, y))) return true;
            return false;
        }

        /// <summary>
        /// Ink is any dark pixel with all three channels below 128. Rose is exactly (255, 228,
        /// 225). Olive has low blue and red and green above 60 within 30 of each other, so (128,
        /// 128, 0) passes.
        /// </summary>
        static bool Ink(Color c) { return c.R < 128 && c.G < 128 && c.B < 128; }
        static bool Rose(Color c) { return c.R == 255 && c.G == 228 && c.B == 225; }
        static bool Olive(Color c) { return c.B < 60 && c.R > 60 && c.G > 60 && Math.Abs(c.R - c.G) < 30; }
        /// <summary>
        /// Row 0 starts at y 1064 and holds the header; row i lies 20 pixels lower per row, 16
        /// high, so row 1 covers y 1084 to 1099.
        /// </summary>
        static Rectangle Row(int i) { return new Rectangle(72, 1064 + i * 20, 756, 16); }

        /// <summary>
        /// A plan: the members are drawn, an NG member has the NG box, the junk past the count is
        /// not drawn.
        /// </summary>
        static void Plan(Bitmap b)
        {
            // The strip x 150 to 209, y 786 to 795 lies on beam A1 at y 792, so its olive shows
            // that members are drawn.
            Assert.True(Has(b, new Rectangle(150, 786, 60, 10), Olive));
            Assert.True(Has(b, new Rectangle(0, 0, 828, 1010), Rose));
            Assert.False(Has(b, Junk, c => Olive(c) || Rose(c)));
        }

        /// <summary>A table: every row 1..n shows its values, only the NG rows carry the NG box.</summary>
        static void Table(Bitmap b, int n, params int[] ng)
        {
            // The header row must hold ink even before the rows are checked.
            Assert.True(Has(b, new Rectangle(72, 1064, 700, 16), Ink));
            for (int i = 1; i <= n; i++)
            {
                Assert.True(Has(b, Row(i), Ink), "row " + i);
                Assert.Equal(Array.IndexOf(ng, i) >= 0, Has(b, Row(i), Rose));
            }
            // The row just past the count must stay pure white: no text, lines or NG box for the
            // junk row.
            Assert.False(Has(b, Row(n + 1), c => c.ToArgb() != Color.White.ToArgb()));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void ResultTabsShowTheChecksWithNg(int kisokeishiki)
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                main.Class_Shokika();
                Fill(kisokeishiki);
                var f7 = Open(main);

                Assert.Equal(5, Ui.Get<TabControl>(f7, "tabControl1").TabCount);
                // Only the views of the house's own foundation type can be chosen.
                bool beta = kisokeishiki == 1;
                // Each disabled radio button keeps its view unreachable for the other foundation
                // type.
                foreach (int n in new[] { 11, 12, 15, 16 }) Assert.Equal(beta, Rb(f7, n).Enabled);
                foreach (int n in new[] { 13, 14, 17, 18 }) Assert.Equal(!beta, Rb(f7, n).Enabled);
                Assert.True(Rb(f7, 8).Checked);
                Assert.True(Rb(f7, beta ? 11 : 13).Checked);
                Assert.True(Rb(f7, beta ? 15 : 17).Checked);

                // Boxes 1 and 2 are checked only for some non-white pixels or ink in their drawing
                // area, for each of their views.
                foreach (int n in new[] { 1, 2, 3 })
                    Assert.True(Has(Paint(f7, 1, n), new Rectangle(72, 36, 684, 972), c => c.ToArgb() != Color.White.ToArgb()));
                foreach (int n in new[] { 5, 6, 7 })
                    Assert.True(Has(Paint(f7, 2, n), new Rectangle(72, 1044, 684, 60), Ink));

                Plan(Paint(f7, 3, 8));
                Table(Paint(f7, 3, 9), 4, 1);
                Table(Paint(f7, 3, 10), 4, 4);
                // After painting tables of 4 rows the third box has grown to 1152 + 4 * 20 = 1232
                // pixels.
                Assert.Equal(1152 + 4 * 20, Ui.Get<PictureBox>(f7, "pictureBox3").Height);
                if (beta)
                {
                    Plan(Paint(f7, 4, 11));
                    Table(Paint(f7, 4, 12), 2, 1);
                    Plan(Paint(f7, 5, 15));
                    Table(Paint(f7, 5, 16), 2, 2);
                }
                else
                {
                    Plan(Paint(f7, 4, 13));
                    Table(Paint(f7, 4, 14), 4, 2);
                    Plan(Paint(f7, 5, 17));
                    Table(Paint(f7, 5, 18), 4, 3);
                }
            });
        }

        [Fact]
        public void SwitchingTheLoadTableViewRepaintsTab2()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                main.Class_Shokika();
                Fill(1);
                var f7 = Open(main);
                // Tab 2 is selected and its messages are run first, so the paint counter only
                // counts repaints caused by the radio buttons.
                Ui.Get<TabControl>(f7, "tabControl1").SelectedIndex = 1;
                Application.DoEvents();
                int painted = 0;
                Ui.Get<PictureBox>(f7, "pictureBox2").Paint += (s, e) => painted++;

                Rb(f7, 6).Checked = true;
                // No DoEvents runs between checking the button and this assert, so the repaint has
                // to happen while the check is being handled.
                Assert.True(painted > 0);
                // The chosen button turns white and the others keep the system control colour;
                // after radio button 7 is chosen, 6 loses its white.
                Assert.Equal(Color.White, Rb(f7, 6).BackColor);
                Assert.Equal(SystemColors.Control, Rb(f7, 5).BackColor);

                painted = 0;
                Rb(f7, 7).Checked = true;
                Assert.True(painted > 0);
                Assert.Equal(SystemColors.Control, Rb(f7, 6).BackColor);
            });
        }
    }
}
