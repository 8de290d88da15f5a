/*
 * Tests of the results screen and the coordinate export, run on the sample house once its
 * foundation check has passed. Checked drives the check dialog through Ui.Answer. Paint renders
 * one tab of Form7_Kekka into a bitmap, and the pixel probes (Has with Ink, Rose, Olive, Near and
 * Cell) back Plan and Table, which assert on the drawing and on the table rows. Export drives
 * Form8_Zahyo so its files land in a temporary folder. The second test reads those files and
 * rebuilds the expected lines from the shared static tables (KisoHari, GL_Beta, xGL_YukaBeam and
 * the others) by turning px into mm with X and Y.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace dranevel.Tests
{
    /// <summary>
    /// The results screen Form7_Kekka and the coordinate export Form8_Zahyo on the sample house
    /// after its foundation check passed.
    /// </summary>
    public class ResultsSampleTests
    {
        /// <summary>The sample opened, 基礎検定 → 検定開始 → 検定表示 as SampleTests drives them.</summary>
        static Form_Main Checked()
        {
            var main = Sample.Open();
            // The handler works the check dialog while it is up, and its OK closes it, so the menu
            // click has to happen inside this scope.
            using (Ui.Answer(d =>
            {
                var button1 = Ui.Get<Button>(d, "button1");              // 検定開始: its work runs on MouseUp
                var args = new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0);
                // The press is sent before the release, as a real click would send them.
                Ui.Call(button1, "OnMouseDown", args);
                Ui.Call(button1, "OnMouseUp", args);
                // This opens Form7_Kekka as the only MDI child, and the tests then look it up
                // there.
                Ui.Get<Button>(d, "button2").PerformClick();            // 検定表示
                return DialogResult.OK;
            }))
            {
                Ui.Click(main, "基礎検定ToolStripMenuItem_Click");
            }
            return main;
        }

        /// <summary>
        /// Ticks the view's radio button, then calls the box's paint handler with the picture box
        /// as sender. The bitmap is 1152 + 41*20 = 1972 px high, the height pictureBox3 takes for
        /// 41 table rows.
        /// </summary>
        static Bitmap Paint(Form7_Kekka f7, int box, int radio)
        {
            Ui.Get<RadioButton>(f7, "radioButton" + radio).Checked = true;
            var pb = Ui.Get<PictureBox>(f7, "pictureBox" + box);
            var bmp = new Bitmap(828, 1152 + 41 * 20);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Ui.Call(f7, "pictureBox" + box + "_Paint", pb, new PaintEventArgs(g, new Rectangle(0, 0, bmp.Width, bmp.Height)));
            }
            return bmp;
        }

        /// <summary>
        /// Scans column by column and stops at the first match. GetPixel throws if r reaches
        /// outside the bitmap.
        /// </summary>
        static bool Has(Bitmap b, Rectangle r, Func<Color, bool> p)
        {
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (p(b.GetPixel(x, y))) return true;
            return false;
        }

        /// <summary>
        /// Dark ink: every channel is below 128.
        /// </summary>
        static bool Ink(Color c) { return c.R < 128 && c.G < 128 && c.B < 128; }
        /// <summary>
        /// Exactly MistyRose (255,228,225), the colour Plan and Table treat as an NG box.
        /// </summary>
        static bool Rose(Color c) { return c.R == 255 && c.G == 228 && c.B == 225; }
        /// <summary>
        /// Yellowish hues: blue is low, while red and green are both above 60 and within 30 of each
        /// other.
        /// </summary>
        static bool Olive(Color c) { return c.B < 60 && c.R > 60 && c.G > 60 && Math.Abs(c.R - c.G) < 30; }
        static bool White(Color c) { return c.ToArgb() == Color.White.ToArgb(); }
        /// <summary>
        /// A 5x5 square centred on (x, y), which tolerates a line drawn a pixel or two off.
        /// </summary>
        static Rectangle Near(int x, int y) { return new Rectangle(x - 2, y - 2, 5, 5); }
        /// <summary>
        /// Row i of a table sits at y = 1064 + 20i and is 16 high, so row 1 covers y 1084 to 1099.
        /// The cell is 50 wide from x.
        /// </summary>
        static Rectangle Cell(int row, int x) { return new Rectangle(x, 1064 + row * 20, 50, 16); }

        /// <summary>The plan: each member of the table drawn on its line, no NG box anywhere.</summary>
        static void Plan(Bitmap b, int[,] t, int n, bool slab)
        {
            // The tables are 1-based, and rows 1 to n are the members.
            for (int i = 1; i <= n; i++)
            {
                int x1 = t[i, 1], y1 = t[i, 2], x2 = t[i, 3], y2 = t[i, 4];
                // The midpoint of the member along its first y; for a slab the midpoint of its
                // left side is checked as well.
                Assert.True(Has(b, Near((x1 + x2) / 2, y1), Olive), "member " + i);
                if (slab) Assert.True(Has(b, Near(x1, (y1 + y2) / 2), Olive), "member " + i);
            }
            // Only the plan area above y 1010 is searched.
            Assert.False(Has(b, new Rectangle(0, 0, 828, 1010), Rose));
        }

        /// <summary>The table: rows 1..n each with its ratios and an OK judgement, nothing after.</summary>
        static void Table(Bitmap b, int n, params int[] columns)
        {
            for (int i = 1; i <= n; i++)
            {
                foreach (int x in columns) Assert.True(Has(b, Cell(i, x), Ink), "row " + i + " column " + x);
                // No NG colour anywhere across the row from x 72.
                Assert.False(Has(b, new Rectangle(72, 1064 + i * 20, 756, 16), Rose), "row " + i);
            }
            // The row after the last one is wholly white, so the table ends at n.
            Assert.False(Has(b, new Rectangle(0, 1064 + (n + 1) * 20, 828, 16), c => !White(c)));
        }

        [Fact]
        public void ResultTabsShowTheSamplesBeamsSlabsAndContactPressures()
        {
            Ui.Run(() =>
            {
                var main = Checked();
                var f7 = (Form7_Kekka)main.MdiChildren.Single();
                Assert.Equal(1, Flag.Kisokeishiki);                         // the sample is a mat foundation
                Assert.True(KisoHari.coun > 0 && Slab_B.coun > 0 && Secch_BC.coun > 0);

                // Views 1 to 3 draw somewhere inside the plan rectangle, and views 5 to 7 draw in
                // the band below y 1044.
                foreach (int n in new[] { 1, 2, 3 })
                    Assert.True(Has(Paint(f7, 1, n), new Rectangle(144, 648, 289, 325), Ink));
                foreach (int n in new[] { 5, 6, 7 })
                    Assert.True(Has(Paint(f7, 2, n), new Rectangle(72, 1044, 684, 60), Ink));

                // 基礎梁: M/Ma, Q/Qa and their judgement; stirrup judgement, Q/Qa, combined and its judgement.
                Plan(Paint(f7, 3, 8), KisoHari.c, KisoHari.coun, false);
                Table(Paint(f7, 3, 9), KisoHari.coun, 504, 666, 720);
                Table(Paint(f7, 3, 10), KisoHari.coun, 396, 558, 612, 666);
                // The box grows 20 px for each beam row.
                Assert.Equal(1152 + KisoHari.coun * 20, Ui.Get<PictureBox>(f7, "pictureBox3").Height);
                // 底盤: end and mid ratios and the judgement; 接地圧: Wo/fe' and the judgement.
                Plan(Paint(f7, 4, 11), Slab_B.c, Slab_B.coun, true);
                Table(Paint(f7, 4, 12), Slab_B.coun, 612, 666, 720);
                Plan(Paint(f7, 5, 15), Secch_BC.c, Secch_BC.coun, true);
                Table(Paint(f7, 5, 16), Secch_BC.coun, 342, 396);
            });
        }

        // The plan's px (36 a module, y down from 1008) in mm with the sample's 910 module.
        static int X(int x) { return (x - 72) * 910 / 36; }
        /// <summary>
        /// px y grows downward and mm grows northward, hence 1008 - y. For example y 792 gives 216
        /// * 910 / 36 = 5460, and X(144) gives 1820.
        /// </summary>
        static int Y(int y) { return (1008 - y) * 910 / 36; }

        /// <summary>
        /// 座標ファイル from the menu: on the dialog each named box is ticked in turn and 出力
        /// pressed, the save dialog answered with the suggested name put into dir; then 戻る.
        /// Returns the messages shown.
        /// </summary>
        static string[] Export(Form_Main main, string dir, params string[] boxes)
        {
            var seen = new StringBuilder();
            using (Ui.Answer(f8 =>
            {
                // The save dialog opens in the test folder.
                Ui.Get<SaveFileDialog>(f8, "saveFileDialog1").InitialDirectory = dir;
                foreach (var box in boxes)
                {
                    Ui.Get<CheckBox>(f8, box).Checked = true;
                    using (var answer = Ui.Answer(f =>
                    {
                        // The file-name box is the one whose text is a .txt name without a
                        // wildcard, which tells it apart from the filter box.
                        var name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text.EndsWith(".txt") && !c.Text.Contains("*"));
                        if (name != null)
                        {
                            // Prefixing dir makes the suggested file land in the test folder.
                            name.Text = Path.Combine(dir, name.Text);
                            f.Controls.OfType<Button>().First(c => c.Text == "Save").PerformClick();
                        }
                        return DialogResult.OK;
                    }))
                    {
                        Ui.Get<Button>(f8, "button1").PerformClick();          // 出力
                        // Only the last message shown per 出力 is kept, one line for each ticked
                        // box.
                        seen.AppendLine(answer.Seen.Last());
                    }
                }
                Ui.Get<Button>(f8, "button2").PerformClick();                  // 戻る
                // Cancel is returned only after 戻る has closed the dialog.
                return DialogResult.Cancel;
            }))
            {
                Ui.Click(main, "座標ファイルToolStripMenuItem_Click");
            }
            // Each export produced one line, and empty entries are dropped.
            return seen.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void CoordinateFilesOfTheSampleHoldItsBeamsBoltsSectionsAndSlabs()
        {
            Ui.Run(() =>
            {
                var main = Checked();
                // The value a passed foundation check leaves.
                Assert.Equal(4, Flag.Insatsu_2);
                // A unique folder per run, deleted in finally even when an assertion fails.
                string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(dir);
                try
                {
                    // checkBox2, the slab plan, is exported later, after the foundation plan has
                    // been painted in its 布・べた view.
                    var shown = Export(main, dir, "checkBox1", "checkBox3").ToList();
                    // 戻る reopened the foundation plan: its 布・べた view painted allows the slab plan.
                    var f5 = main.MdiChildren.OfType<Form5_Kiso_1>().Single();
                    Ui.Get<RadioButton>(f5, "radioButton53").PerformClick();
                    Ui.Get<PictureBox>(f5, "pictureBox1").Refresh();
                    Assert.Equal(1, Flag.Base);
                    shown.AddRange(Export(main, dir, "checkBox2"));

                    string name = F1.Ippan[3] + "邸";
                    // The messages arrive in export order: checkBox1, checkBox3, then checkBox2.
                    Assert.Equal(new[] { "基礎梁・立上り伏図", "べた基礎断面詳細図", "底盤伏図" }.Select(s => name + s + ".txtを出力しました。"), shown);
                    // The files are read with the system's default ANSI code page.
                    Func<string, string[]> read = s => File.ReadAllLines(Path.Combine(dir, name + s + ".txt"), Encoding.Default);

                    var plan = read("基礎梁・立上り伏図");
                    Assert.Contains("ch 0 -1365 0 0 \"基礎梁・立上り伏図 0.910グリッド", plan);
                    // Each upstand's outline side, each checked beam's dimension line and label, each bolt.
                    for (int i = 1; i <= xGL_YukaBeam.coun; i++)
                    {
                        int[] b = Enumerable.Range(1, 4).Select(c => xGL_YukaBeam.ichi[i, c]).ToArray();
                        // Each x upstand's side runs 75 mm in from both ends, 75 mm north of its
                        // line. For beam (144,792)-(432,792) that is "1895 5535 9025 5535".
                        Assert.Contains((X(b[0]) + 75) + " " + (Y(b[1]) + 75) + " " + (X(b[2]) - 75) + " " + (Y(b[1]) + 75), plan);
                    }
                    for (int i = 1; i <= yGL_YukaBeam.coun; i++)
                    {
                        int[] b = Enumerable.Range(1, 4).Select(c => yGL_YukaBeam.ichi[i, c]).ToArray();
                        // A y upstand's side runs 75 mm east of its line, shortened by 75 mm at
                        // each end.
                        Assert.Contains((X(b[0]) + 75) + " " + (Y(b[1]) - 75) + " " + (X(b[0]) + 75) + " " + (Y(b[3]) + 75), plan);
                    }
                    for (int i = 1; i <= KisoHari.coun; i++)
                    {
                        int x1 = X(KisoHari.c[i, 1]), y1 = Y(KisoHari.c[i, 2]), x2 = X(KisoHari.c[i, 3]), y2 = Y(KisoHari.c[i, 4]);
                        // Column 5 (1 to 5) picks the letter A to E, which is followed by column
                        // 7.
                        string label = " 0 0 \"" + "ABCDE"[KisoHari.c[i, 5] - 1] + KisoHari.c[i, 7];
                        // When column 8 is 1 the dimension line runs along x, 400 mm south of the
                        // beam; otherwise it runs along y, 400 mm east, with its label 30 mm past
                        // it.
                        if (KisoHari.c[i, 8] == 1)
                        {
                            Assert.Contains((x1 + 75) + " " + (y1 - 400) + " " + (x2 - 75) + " " + (y1 - 400), plan);
                            // The label starts 60 mm left of the beam's midpoint.
                            Assert.Contains("ch " + (x1 + (x2 - x1) / 2 - 60) + " " + (y1 - 400) + label, plan);
                        }
                        else
                        {
                            Assert.Contains((x1 + 400) + " " + (y1 + 75) + " " + (x1 + 400) + " " + (y2 - 75), plan);
                            Assert.Contains("ch " + (x1 + 430) + " " + (y1 + (y2 - y1) / 2 - 60) + label, plan);
                        }
                    }
                    for (int i = 1; i <= GL_ABolt.coun; i++)
                        Assert.Contains("ci " + X(GL_ABolt.ichi[i, 1]) + " " + Y(GL_ABolt.ichi[i, 2]) + " 30", plan);

                    // Section i at y = 3000 i: width, embedment and height above ground of its
                    // type from the general items (A 89-91 … E 101-103), its label.
                    var section = read("べた基礎断面詳細図");
                    for (int i = 1; i <= KisoHari.coun; i++)
                    {
                        int k = KisoHari.c[i, 5], y = 3000 * i;
                        // Type k reads general items 86+3k to 88+3k, so type 1 (A) reads 89, 90
                        // and 91.
                        int width = int.Parse(F1.Ippan[86 + 3 * k]), upper = int.Parse(F1.Ippan[87 + 3 * k]), lower = int.Parse(F1.Ippan[88 + 3 * k]);
                        // The width is written above the section, at y + upper + lower + 620.
                        Assert.Contains("ch 20 " + (y + upper + lower + 620) + " 0 0 \"" + width, section);
                        Assert.Contains("ch -720 " + (y - 20) + " 0 1 \"" + lower, section);
                        Assert.Contains("ch -720 " + (y + lower + 40) + " 0 1 \"" + upper, section);
                        Assert.Contains(section, l => l.EndsWith("\"" + "ABCDE"[k - 1] + KisoHari.c[i, 7]));
                    }

                    // Each slab's two diagonals, pulled in 75, and its label.
                    var slabs = read("底盤伏図");
                    for (int i = 1; i <= GL_Beta.coun; i++)
                    {
                        // Both corners are pulled 75 mm toward each other in x and in y.
                        int x1 = X(GL_Beta.ichi[i, 1]) + 75, y1 = Y(GL_Beta.ichi[i, 2]) - 75, x2 = X(GL_Beta.ichi[i, 3]) - 75, y2 = Y(GL_Beta.ichi[i, 4]) + 75;
                        Assert.Contains(x1 + " " + y1 + " " + x2 + " " + y2, slabs);
                        Assert.Contains(x1 + " " + y2 + " " + x2 + " " + y1, slabs);
                        // The label sits 180 mm in from the first x and the second y, and reads Fs
                        // followed by column 0.
                        Assert.Contains("ch " + (X(GL_Beta.ichi[i, 1]) + 180) + " " + (Y(GL_Beta.ichi[i, 4]) + 180) + " 0 0 \"Fs" + GL_Beta.ichi[i, 0], slabs);
                    }
                }
                finally { Directory.Delete(dir, true); }
            });
        }
    }
}
