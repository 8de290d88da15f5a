using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace dranevel.Tests
{
    /// <summary>
    /// 耐力壁配置 and 壁量: placing walls, the check dialog Form4_Tai_ch and the result screen.
    /// The house (canvas px, 36 px a module of 910 mm): ground-floor block A, kind 3, x 144..576,
    /// y 216..504, under the upper floor x 144..576, y 216..504; lean-to block B, kind 1, x
    /// 288..432, y 504..648. Ground-floor quarter lines: N y 324, S y 540, W x 252, E x 468.
    /// </summary>
    public class WallQuantityTests
    {
        static void Block(int[,] t, int row, int x1, int y1, int x2, int y2, int kind)
        {
            t[row, 1] = x1; t[row, 2] = y1; t[row, 3] = x2; t[row, 4] = y2; t[row, 5] = kind;
        }

        static void Posts(int[,] t, params int[] xy)
        {
            for (int i = 0; i < xy.Length / 2; i++) { t[i + 1, 1] = xy[2 * i]; t[i + 1, 2] = xy[2 * i + 1]; }
        }

        /// <summary>Form_Main started, with every table count at 0 (a new project leaves them).</summary>
        static Form_Main Fresh()
        {
            var main = Ui.StartMain();
            foreach (var t in typeof(F1).Assembly.GetTypes())
            {
                var coun = t.GetField("coun", BindingFlags.Static | BindingFlags.Public);
                if (coun != null && coun.FieldType == typeof(int)) coun.SetValue(null, 0);
            }
            return main;
        }

        /// <summary>
        /// The house above, with the general items the check reads (any nonzero value passes;
        /// item 37 stays "0", a light roof) and one element of each kind; Y walls run from the
        /// larger y.
        /// </summary>
        static Form_Main House()
        {
            var main = Fresh();
            Flag.Kaisuu = 2; Flag.Grid_1 = 910; Flag.Kisokeishiki = 1; Flag.Menzai[1] = 2.5;
            foreach (int i in new[] { 5, 6, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 30, 32, 86, 88, 108, 110, 116, 118, 120, 121, 122, 123 })
                F1.Ippan[i] = "600";
            Block(F1_Yane.ichi, 1, 144, 216, 576, 504, 3);
            Block(F1_Yane.ichi, 2, 288, 504, 432, 648, 1);
            F1_Yane.coun = 2;
            Block(F2_Yane.ichi, 1, 144, 216, 576, 504, 1);
            F2_Yane.coun = 1;
            Posts(F1_Hashira.ichi, 144, 216, 288, 216, 576, 216, 576, 360, 144, 504, 288, 504, 432, 504, 576, 504, 288, 648, 432, 648);
            F1_Hashira.coun = 10;
            Posts(F2_Hashira.ichi, 144, 216, 288, 216, 576, 504, 576, 360);
            F2_Hashira.coun = 4;
            Block(x1F_Wall.ichi, 1, 144, 216, 288, 216, 1); x1F_Wall.coun = 1;        // panel ×2.5, N
            Block(x1F_Br.ichi, 1, 288, 648, 432, 648, 45); x1F_Br.ichi[1, 6] = 1;      // brace 45 (×2.0), S
            x1F_Br.coun = 1;
            Block(y1F_Tsuchi.ichi, 1, 144, 504, 144, 216, 1); y1F_Tsuchi.coun = 1;    // earth wall ×1.0, W
            Block(y1F_Wall.ichi, 1, 576, 504, 576, 360, 1); y1F_Wall.coun = 1;        // panel ×2.5, E
            Block(x2F_Wall.ichi, 1, 144, 216, 288, 216, 1); x2F_Wall.coun = 1;
            Block(y2F_Wall.ichi, 1, 576, 504, 576, 360, 1); y2F_Wall.coun = 1;
            return main;
        }

        /// <summary>Opens the check dialog, which runs its Load.</summary>
        static Form4_Tai_ch Open()
        {
            var f4c = new Form4_Tai_ch();
            f4c.Show();
            return f4c;
        }

        static string[] Row(int row, int from)
        {
            return Enumerable.Range(from, 4).Select(c => Grid_Kaberitsu.Hi[row, c]).ToArray();
        }

        [Fact]
        public void CheckGivesTheGroundFloorBandsByHand()
        {
            Ui.Run(() =>
            {
                House();
                var f4c = Open();
                Assert.Contains("耐力壁の入力に矛盾はありません", Ui.Get<TextBox>(f4c, "textBox1").Text);
                Assert.Equal(2, Flag.Insatsu);
                Ui.Click(f4c, "button1_Click");

                // N: A's strip 2.73 × 10.92 m = 29.81 m² under the upper floor, × 0.29 = 8.64;
                // S: B's strip 2.73 × 3.64 = 9.94 m² lean-to, × 0.11 = 1.09; W, E: A's strips
                // 7.28 × 2.73 = 19.87 m² × 0.29 = 5.76. Present: N 3.64 m × 2.5, S 3.64 × 2.0,
                // W 7.28 × 1.0, E 3.64 × 2.5.
                Assert.Equal(new[] { "8.64", "1.09", "5.76", "5.76" }, Row(3, 5));
                Assert.Equal(new[] { "9.10", "7.28", "7.28", "9.10" }, Row(4, 5));
                Assert.Equal(new[] { "1.05", "6.68", "1.26", "1.58" }, Row(5, 5));
                Assert.Equal(new[] { "0.16", "6.34", "0.80", "1.25" }, Row(6, 5));
                Assert.Equal(new[] { "OK", "OK", "OK", "OK" }, Row(7, 5));
            });
        }

        [Fact]
        public void EastLeanToCountsInTheEastBand()
        {
            Ui.Run(() =>
            {
                House();
                Block(F1_Yane.ichi, 3, 576, 360, 648, 504, 1);
                F1_Yane.coun = 3;
                Ui.Click(Open(), "button1_Click");

                // A lean-to east of A, x 576..648, y 360..504, moves the E quarter line to x 522:
                // A's strip 1.37 × 7.28 = 9.97 m² × 0.29 = 2.89 and the lean-to's 1.82 × 3.64 =
                // 6.62 m² × 0.11 = 0.73.
                Assert.Equal("3.62", Grid_Kaberitsu.Hi[3, 8]);
            });
        }

        [Fact]
        public void LeanTosOnTwoSidesEachCountInTheirOwnBand()
        {
            Ui.Run(() =>
            {
                House();
                Block(F1_Yane.ichi, 3, 576, 360, 648, 504, 1);
                Block(F1_Yane.ichi, 4, 288, 144, 432, 216, 1);
                F1_Yane.coun = 4;
                Ui.Click(Open(), "button1_Click");

                // N and E each have a storey row and a lean-to row. A lean-to north of A, x
                // 288..432, y 144..216, moves the N quarter line to y 270 and the S one to y 522:
                // N, A's strip 1.37 × 10.92 = 14.96 m² × 0.29 = 4.34 and the lean-to's 1.82 ×
                // 3.64 = 6.62 m² × 0.11 = 0.73; S, B's strip 3.19 × 3.64 = 11.61 m² × 0.11; W (line
                // x 270), A's strip 3.19 × 7.28 = 23.22 m² × 0.29; E as in the test above.
                Assert.Equal(new[] { "5.07", "1.28", "6.73", "3.62" }, Row(3, 5));
                Assert.Equal("2.51", Grid_Kaberitsu.Hi[5, 8]);
            });
        }

        [Fact]
        public void RoofOfKindTwoAndOneCountsAsUpperFloor()
        {
            Ui.Run(() =>
            {
                House();
                Block(F2_Yane.ichi, 1, 144, 216, 360, 504, 2);
                Block(F2_Yane.ichi, 2, 360, 216, 576, 504, 1);
                F2_Yane.coun = 2;
                Ui.Click(Open(), "button1_Click");

                // Upper-floor quarter lines N y 288, S y 432, W x 252, E x 468: N and S strips
                // 1.82 × 5.46 m twice = 19.88 m², W and E 2.73 × 7.28 = 19.87 m², × 0.15.
                Assert.Equal(new[] { "2.98", "2.98", "2.98", "2.98" }, Row(3, 1));
            });
        }

        [Fact]
        public void BlockWhollyInTheNorthBandKeepsItsDepth()
        {
            Ui.Run(() =>
            {
                House();
                Block(F2_Yane.ichi, 1, 144, 252, 576, 504, 1);
                Block(F2_Yane.ichi, 2, 144, 216, 432, 252, 1);
                F2_Yane.coun = 2;
                Ui.Click(Open(), "button1_Click");

                // N line y 288: 0.91 × 10.92 = 9.94 m² of the main block and 0.91 × 7.28 = 6.62
                // m² of the small one, × 0.15 = 2.48 (pushed to the line, the small one was 1.82 m
                // deep).
                Assert.Equal("2.48", Grid_Kaberitsu.Hi[3, 1]);
            });
        }

        [Fact]
        public void EveryWallOffTheBlockEdgesIsReported()
        {
            Ui.Run(() =>
            {
                House();
                Block(x1F_Wall.ichi, 2, 144, 360, 288, 360, 1);
                Block(x1F_Wall.ichi, 3, 288, 504, 432, 504, 1);
                x1F_Wall.coun = 3;
                Posts(F1_Hashira.ichi, 144, 216, 288, 216, 576, 216, 576, 360, 144, 504, 288, 504, 432, 504, 576, 504, 288, 648, 432, 648, 144, 360, 288, 360);
                F1_Hashira.coun = 12;
                var f4c = Open();
                Assert.Contains("Ｘ方向耐力壁がX2,Y18で構造ブロックの外周辺にありません", Ui.Get<TextBox>(f4c, "textBox1").Text);
                Assert.Equal(0, Flag.Insatsu);
            });
        }

        [Fact]
        public void ResultScreenPaintsItsSixTabs()
        {
            Ui.Run(() =>
            {
                var main = House();
                Ui.Click(Open(), "button1_Click");
                Flag.y1F_Taishu = 4;
                var f12 = new Form12_Ryou_1 { MdiParent = main };
                f12.Show();

                // Four Y multipliers lengthen the 1F plan downwards, where its Y rows are drawn.
                var pb1 = Ui.Get<PictureBox>(f12, "pictureBox1");
                Assert.Equal(new Size(1005, 1341), pb1.Size);
                var tabs = Ui.Get<TabControl>(f12, "tabControl1");
                for (int t = 0; t < 6; t++)
                {
                    tabs.SelectedIndex = t;
                    var pb = Ui.Get<PictureBox>(f12, "pictureBox" + (t + 1));
                    using (var bmp = new Bitmap(pb.Width, pb.Height))
                    {
                        pb.DrawToBitmap(bmp, new Rectangle(0, 0, pb.Width, pb.Height));
                        int background = bmp.GetPixel(0, 0).ToArgb();
                        bool painted = false;
                        for (int y = 0; y < pb.Height && !painted; y += 3)
                            for (int x = 0; x < pb.Width && !painted; x += 3)
                                painted = bmp.GetPixel(x, y).ToArgb() != background;
                        Assert.True(painted);
                        if (t == 4)
                        {
                            // 1/4 method, ground floor: the north strip is 2階1F, the south one 下屋.
                            Assert.Equal(Color.PeachPuff.ToArgb(), bmp.GetPixel(300, 270).ToArgb());
                            Assert.Equal(Color.Azure.ToArgb(), bmp.GetPixel(360, 600).ToArgb());
                        }
                    }
                }
            });
        }

        [Fact]
        public void PlacingAWallByMouseStoresItAndRefusesAShortOne()
        {
            Ui.Run(() =>
            {
                var main = Fresh();
                Flag.Shinki = false; Flag.Kizon = true;
                Ui.Click(main, "耐力壁配置ToolStripMenuItem_Click");
                var f4 = main.MdiChildren.OfType<Form4_Tai_1>().Single();
                Ui.Get<RadioButton>(f4, "radioButton2").Checked = true;
                Ui.Get<TextBox>(f4, "textBox1").Text = "2.5";
                var pb = Ui.Get<PictureBox>(f4, "pictureBox1");
                Action<int, int> click = (x, y) =>
                    Ui.Call(f4, "pictureBox1_MouseDown_1", pb, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

                click(145, 217); click(287, 215);
                Assert.Equal(1, x1F_Wall.coun);
                Assert.Equal(new[] { 144, 216, 288, 216, 1 }, Enumerable.Range(1, 5).Select(c => x1F_Wall.ichi[1, c]));
                Assert.Equal(2.5, Flag.Menzai[1]);

                using (var a = Ui.Answer(f => DialogResult.OK))
                {
                    click(144, 360); click(162, 360);
                    Assert.Equal(new[] { "面材は600mm以上必要です。" }, a.Seen);
                }
                Assert.Equal(1, x1F_Wall.coun);

                // A right click between the corners drops the first one; an emptied multiplier
                // box keeps the stored 2.5, when the pointer leaves it and when a wall is placed.
                var t1 = Ui.Get<TextBox>(f4, "textBox1");
                t1.Text = "";
                Ui.Call(f4, "textBox1_MouseLeave", t1, EventArgs.Empty);
                click(145, 649);
                Ui.Call(f4, "pictureBox1_MouseDown_1", pb, new MouseEventArgs(MouseButtons.Right, 1, 300, 800, 0));
                click(433, 649); click(575, 647);
                Assert.Equal(2, x1F_Wall.coun);
                Assert.Equal(new[] { 432, 648, 576, 648, 1 }, Enumerable.Range(1, 5).Select(c => x1F_Wall.ichi[2, c]));
                Assert.Equal(2.5, Flag.Menzai[1]);
            });
        }

        [Fact]
        public void AMultiplierTypedIntoItsBoxSurvivesTheWindowsActivation()
        {
            Ui.Run(() =>
            {
                var main = Fresh();
                Flag.Shinki = false; Flag.Kizon = true;
                Ui.Click(main, "耐力壁配置ToolStripMenuItem_Click");
                var f4 = main.MdiChildren.OfType<Form4_Tai_1>().Single();
                // 3.5 typed over the box's 0, the pointer never leaving it; then the window is
                // activated again (another window was used in between).
                var t = Ui.Get<TextBox>(f4, "textBox1");
                t.SelectAll();
                foreach (char c in "3.5")
                    Ui.Call(t, "WndProc", Message.Create(t.Handle, 0x0102 /* WM_CHAR */, (IntPtr)c, IntPtr.Zero));
                Ui.Click(f4, "Form4_Tairyoku_Activated");
                Assert.Equal("3.5", t.Text);
                Assert.Equal(3.5, Flag.Menzai[1]);
            });
        }
    }
}
