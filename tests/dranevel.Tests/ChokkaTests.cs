using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace dranevel.Tests
{
    public class ChokkaTests
    {
        // 直下率 from the menu, 検定開始 pressed on the check dialog: the screen it opens.
        static Form3_Chokka Chokka(Form_Main main)
        {
            using (Ui.Answer(d => { Ui.Get<Button>(d, "button1").PerformClick(); return DialogResult.OK; }))
            {
                Ui.Click(main, "直下率ToolStripMenuItem_Click");
            }
            return (Form3_Chokka)main.MdiChildren.Single();
        }

        // The wall and post sheets painted once, as the screen paints them; the figures they drew,
        // by field name.
        static string[] Drawn(Form3_Chokka screen, params string[] fields)
        {
            using (var b = new Bitmap(950, 1200))
            using (var g = Graphics.FromImage(b))
            {
                var r = new Rectangle(0, 0, 950, 1200);
                Ui.Call(screen, "pictureBox1_Paint", screen, new PaintEventArgs(g, r));
                Ui.Call(screen, "pictureBox2_Paint", screen, new PaintEventArgs(g, r));
            }
            return fields.Select(f => Ui.Get<string>(screen, f)).ToArray();
        }

        // The dialog a print menu opens, closed again at once.
        static T OpenByMenu<T>(Form_Main main, string menu) where T : Form
        {
            T dialog = null;
            using (Ui.Answer(f => { dialog = f as T; return DialogResult.Cancel; }))
            {
                Ui.Click(main, menu);
            }
            Assert.NotNull(dialog);
            return dialog;
        }

        // One page of a report, printed as button1_Click prints it: P_1 set to the report's number.
        static Bitmap Page(Form dialog, int report)
        {
            var page = new Bitmap(850, 1100);
            using (var g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                dialog.GetType().GetField("P_1", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, report);
                var r = new Rectangle(0, 0, 850, 1100);
                Ui.Call(dialog, "printDocument" + report + "_PrintPage", dialog, new PrintPageEventArgs(g, r, r, null));
            }
            return page;
        }

        // The page below its header band (the header holds the print time).
        static int[] Body(Bitmap page)
        {
            var data = page.LockBits(new Rectangle(0, 0, page.Width, page.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            var pixels = new int[page.Width * (page.Height - 60)];
            Marshal.Copy(data.Scan0 + 60 * data.Stride, pixels, 0, pixels.Length);
            page.UnlockBits(data);
            return pixels;
        }

        [Fact]
        public void TheScreenShowsTheSamplesRatios()
        {
            Ui.Run(() =>
            {
                var screen = Chokka(Sample.Open());
                // Walls in 0.91 m modules: 2F X lines Y4, Y7, Y10 are 8 each, all over 1F walls or
                // openings (24 of 24); 2F Y lines X2, X10 (6 each) stand on 1F walls, the X6
                // partition (3) on none (12 of 15); 36/39. Posts: of the 12 2F posts all but X6 on
                // Y7 and on Y4 have a 1F post below: 10/12.
                Assert.Equal(new[] { "21.84", "10.92", "21.84", "13.65", "0.92", "10", "12", "0.83" },
                             Drawn(screen, "Str_Jufu_x", "Str_Jufu_y", "Str_Naga_x", "Str_Naga_y", "Str_Kabe_Chokka", "Str_Jufu_Hon", "Str_Col_Hon", "Str_Col_Chokkaritsu"));
            });
        }

        [Fact]
        public void AWallEndWithoutAPostStopsTheCheck()
        {
            Ui.Run(() =>
            {
                var main = Sample.Open();
                // The 2F post at X6 Y7, where the X6 partition starts, taken out.
                int j = Enumerable.Range(1, F2_Hashira.coun).Single(i => F2_Hashira.ichi[i, 1] == 288 && F2_Hashira.ichi[i, 2] == 756);
                F2_Hashira.ichi[j, 1] = F2_Hashira.ichi[F2_Hashira.coun, 1];
                F2_Hashira.ichi[j, 2] = F2_Hashira.ichi[F2_Hashira.coun, 2];
                F2_Hashira.coun--;
                string text = null; bool enabled = true;
                using (Ui.Answer(d =>
                {
                    text = Ui.Get<TextBox>(d, "textBox1").Text;
                    enabled = Ui.Get<Button>(d, "button1").Enabled;
                    return DialogResult.Cancel;
                }))
                {
                    Ui.Click(main, "直下率ToolStripMenuItem_Click");
                }
                Assert.Equal("2階　X6通 Y7を始点とするY方向壁が柱に接続していません。\r\n直下率の検証を中止します！", text);
                Assert.False(enabled);
            });
        }

        [Fact]
        public void TheEightPlanReportsPrintTheSample()
        {
            Ui.Run(() =>
            {
                var main = Sample.Open();
                var dialog = OpenByMenu<Form14_Prn>(main, "略平面toolStripMenuItem_Click");
                Ui.Click(dialog, "button3_Click");                      // 全選択
                var sample = Enumerable.Range(1, 8).Select(r => { using (var p = Page(dialog, r)) return Body(p); }).ToList();
                // The same pages of a new project (新規): each page of the sample differs from its
                // empty twin below the header, so each draws the sample's values.
                Ui.Click(main, "新規計画ToolStripMenuItem_Click");
                for (int r = 1; r <= 8; r++)
                    using (var p = Page(dialog, r))
                        Assert.False(sample[r - 1].SequenceEqual(Body(p)), "report " + r);
            });
        }

        [Fact]
        public void TheTwoRatioSheetsPrintTheSample()
        {
            Ui.Run(() =>
            {
                var main = Sample.Open();
                Chokka(main);
                var dialog = OpenByMenu<Forn18_Prn>(main, "直下率印刷ToolStripMenuItem_Click");
                Ui.Get<CheckBox>(dialog, "checkBox9").Checked = true;
                Ui.Get<CheckBox>(dialog, "checkBox10").Checked = true;
                // Print places plan (x, y) at ((x-72)*2/3+96, 744-(1008-y)*2/3).
                using (var page = Page(dialog, 9))
                {
                    Assert.Equal(Color.Fuchsia.ToArgb(), page.GetPixel(240, 540).ToArgb());   // X6 partition, nothing below
                    Assert.Equal(Color.Navy.ToArgb(), page.GetPixel(144, 576).ToArgb());      // X2 wall over 1F walls
                }
                using (var page = Page(dialog, 10))
                {
                    Assert.Equal(Color.LightGray.ToArgb(), page.GetPixel(239, 647).ToArgb()); // post X6 Y4, none below
                    Assert.Equal(Color.Navy.ToArgb(), page.GetPixel(288, 645).ToArgb());      // post X8 Y4 on a 1F post
                }
            });
        }

        [Fact]
        public void A1FWallFromBeyondA2FWallsStartIntoItSupportsIt()
        {
            Ui.Run(() =>
            {
                var main = Sample.Open();
                // A 1F wall on X6 from Y6 to Y8, with posts at both ends: it runs from below the
                // start of the 2F X6 partition (Y7 to Y10) into it, so the partition now stands on
                // a wall and all 15 of the 2F Y lines are supported.
                int n = ++y1F_Kabe.coun;
                y1F_Kabe.ichi[n, 1] = 288; y1F_Kabe.ichi[n, 2] = 792; y1F_Kabe.ichi[n, 3] = 288; y1F_Kabe.ichi[n, 4] = 720; y1F_Kabe.ichi[n, 5] = 1;
                foreach (int y in new[] { 792, 720 })
                {
                    n = ++F1_Hashira.coun;
                    F1_Hashira.ichi[n, 1] = 288; F1_Hashira.ichi[n, 2] = y;
                }
                Assert.Equal(new[] { "13.65", "13.65", "1.00" }, Drawn(Chokka(main), "Str_Jufu_y", "Str_Naga_y", "Str_Kabe_Chokka"));
            });
        }

        [Fact]
        public void WallLinesOnTheGridsTopAndRightEdgesAreCounted()
        {
            Ui.Run(() =>
            {
                var main = Sample.Open();
                // 2F walls two modules long, with posts at their ends, on the grid's top line (Y27,
                // X0 to X2) and on its right line (X19, Y0 to Y2): each adds 1.82 m.
                int n = ++x2F_Kabe.coun;
                x2F_Kabe.ichi[n, 1] = 72; x2F_Kabe.ichi[n, 2] = 36; x2F_Kabe.ichi[n, 3] = 144; x2F_Kabe.ichi[n, 4] = 36; x2F_Kabe.ichi[n, 5] = 1;
                n = ++y2F_Kabe.coun;
                y2F_Kabe.ichi[n, 1] = 756; y2F_Kabe.ichi[n, 2] = 1008; y2F_Kabe.ichi[n, 3] = 756; y2F_Kabe.ichi[n, 4] = 936; y2F_Kabe.ichi[n, 5] = 1;
                foreach (var p in new[] { new[] { 72, 36 }, new[] { 144, 36 }, new[] { 756, 1008 }, new[] { 756, 936 } })
                {
                    n = ++F2_Hashira.coun;
                    F2_Hashira.ichi[n, 1] = p[0]; F2_Hashira.ichi[n, 2] = p[1];
                }
                Assert.Equal(new[] { "23.66", "15.47" }, Drawn(Chokka(main), "Str_Naga_x", "Str_Naga_y"));
            });
        }
    }
}
