using System;
using System.Collections.Generic;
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
    public class PrnTests
    {
        // A two-storey house of one block X1-X5 / Y0-Y4 on both floors, walls of factor 2 on its
        // four sides and posts at its corners, with general items that pass the wall check.
        static Form_Main HouseAfterWallCheck()
        {
            var main = NewProject();
            Flag.Kaisuu = 2;
            Flag.Kisokeishiki = 1;
            F1.Ippan[3] = "試験";
            F1.Ippan[36] = "1"; F1.Ippan[37] = "0";
            F1.Ippan[5] = "20"; F1.Ippan[6] = "20";
            for (int i = 15; i <= 24; i++) F1.Ippan[i] = "10";
            F1.Ippan[25] = "0.5"; F1.Ippan[26] = "30"; F1.Ippan[30] = "2800"; F1.Ippan[32] = "2900";
            F1.Ippan[86] = "450"; F1.Ippan[88] = "30";
            foreach (int i in new[] { 108, 110, 116, 118 }) F1.Ippan[i] = "500";
            foreach (int i in new[] { 120, 121, 122, 123 }) F1.Ippan[i] = "3";
            Flag.Menzai[1] = 2;
            int[,] block = { { 108, 864, 252, 1008, 1 } };
            int[,] posts = { { 108, 1008 }, { 252, 1008 }, { 108, 864 }, { 252, 864 } };
            int[,] xWalls = { { 108, 1008, 252, 1008, 1 }, { 108, 864, 252, 864, 1 } };
            int[,] yWalls = { { 108, 1008, 108, 864, 1 }, { 252, 1008, 252, 864, 1 } };
            F1_Yane.coun = F2_Yane.coun = Fill(block, F1_Yane.ichi, F2_Yane.ichi);
            F1_Hashira.coun = F2_Hashira.coun = Fill(posts, F1_Hashira.ichi, F2_Hashira.ichi);
            x1F_Wall.coun = x2F_Wall.coun = Fill(xWalls, x1F_Wall.ichi, x2F_Wall.ichi);
            y1F_Wall.coun = y2F_Wall.coun = Fill(yWalls, y1F_Wall.ichi, y2F_Wall.ichi);
            // The wall check as 壁量 runs it: its screen's Load, then 検定開始.
            var check = new Form4_Tai_ch();
            check.Show();
            Ui.Click(check, "button1_Click");
            Assert.Equal(2, Flag.Insatsu);
            return main;
        }

        // Form_Main started, every table empty as a new project leaves them (Ui.StartMain keeps
        // the counts of the last test).
        static Form_Main NewProject()
        {
            var main = Ui.StartMain();
            foreach (var t in typeof(F1).Assembly.GetTypes())
            {
                var coun = t.GetField("coun", BindingFlags.Static | BindingFlags.Public);
                if (coun != null && coun.FieldType == typeof(int)) coun.SetValue(null, 0);
            }
            // The wall check writes Outline only for rows 1 to the block count and reads all 40:
            // rows left by an earlier check in the same run are taken as blocks.
            foreach (var f in typeof(Outline).GetFields()) Array.Clear((Array)f.GetValue(null), 0, ((Array)f.GetValue(null)).Length);
            return main;
        }

        static int Fill(int[,] rows, params int[][,] tables)
        {
            foreach (var t in tables)
                for (int i = 0; i < rows.GetLength(0); i++)
                    for (int j = 0; j < rows.GetLength(1); j++)
                        t[i + 1, j + 1] = rows[i, j];
            return rows.GetLength(0);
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

        // The pages of a report, printed as button1_Click prints it: P_1 set to the report's
        // number, then one page more while the handler asks for it.
        static List<Bitmap> Pages(Form dialog, int report)
        {
            var pages = new List<Bitmap>();
            dialog.GetType().GetField("P_1", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, report);
            PrintPageEventArgs e;
            do
            {
                var page = new Bitmap(850, 1100);
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    // The bottom margin falls through a row of 9-5's table.
                    e = new PrintPageEventArgs(g, new Rectangle(0, 0, 850, 1080), new Rectangle(0, 0, 850, 1100), null);
                    Ui.Call(dialog, "printDocument" + report + "_PrintPage", dialog, e);
                }
                pages.Add(page);
            } while (e.HasMorePages);
            return pages;
        }

        static Bitmap Page(Form dialog, int report)
        {
            return Pages(dialog, report).Single();
        }

        // The lines of text in a strip of a page from y top down: runs of rows with ink.
        static int Lines(Bitmap page, int x, int width, int top)
        {
            var pixels = Pixels(page, top, page.Height);
            int lines = 0;
            bool before = false;
            for (int y = 0; y < page.Height - top; y++)
            {
                bool ink = Enumerable.Range(x, width).Any(i => pixels[y * page.Width + i] != Color.White.ToArgb());
                if (ink && !before) lines++;
                before = ink;
            }
            return lines;
        }

        // The screen's own paint handler on a page-sized bitmap, placed as the plan sheets place
        // it: x' = (x-72)*0.667+96, y' = 744-(y0-y)*0.667 with y0 = 1008.
        static Bitmap ScreenScaled(Form screen, string paint, string view, int y0 = 1008)
        {
            if (view != null)
            {
                var button = Ui.Get<RadioButton>(screen, view);
                foreach (var other in button.Parent.Controls.OfType<RadioButton>()) other.Checked = false;
                button.Checked = true;
            }
            var bitmap = new Bitmap(850, 1100);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.TranslateTransform(96, 744);
                g.ScaleTransform(0.667f, 0.667f);
                g.TranslateTransform(-72, -y0);
                Ui.Call(screen, paint, screen, new PaintEventArgs(g, new Rectangle(0, 0, 2000, 2000)));
            }
            return bitmap;
        }

        // Rows top to bottom of the bitmap (the whole bitmap is locked: Mono writes a part
        // locked read-only back at the top).
        static int[] Pixels(Bitmap b, int top, int bottom)
        {
            var data = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            var pixels = new int[b.Width * (bottom - top)];
            Marshal.Copy(data.Scan0 + top * data.Stride, pixels, 0, pixels.Length);
            b.UnlockBits(data);
            return pixels;
        }

        static bool Blank(Bitmap b, int top, int bottom)
        {
            return Pixels(b, top, bottom).All(p => p == Color.White.ToArgb());
        }

        // The header band (program line, title, page label) is written, and below it the page
        // holds the screen's drawing of the view, pixel for pixel, and not an empty one.
        static void AssertSheet(Bitmap page, Bitmap screen)
        {
            Assert.False(Blank(page, 0, 60));
            Assert.False(Blank(screen, 64, 1100));
            Assert.Equal(Pixels(screen, 64, 1100), Pixels(page, 64, 1100));
        }

        [Fact]
        public void WallSheetsPrintEachViewOfTheWallQuantityScreen()
        {
            Ui.Run(() =>
            {
                var main = HouseAfterWallCheck();
                var dialog = OpenByMenu<Form15_Prn>(main, "耐力壁関係toolStripMenuItem_Click");
                var views = new[]
                {
                    Tuple.Create("pictureBox1_Paint", (string)null), Tuple.Create("pictureBox2_Paint", (string)null),
                    Tuple.Create("pictureBox3_Paint", (string)null),
                    Tuple.Create("pictureBox4_Paint", "radioButton1"), Tuple.Create("pictureBox4_Paint", "radioButton2"),
                    Tuple.Create("pictureBox4_Paint", "radioButton3"),
                    Tuple.Create("pictureBox5_Paint", "radioButton4"), Tuple.Create("pictureBox5_Paint", "radioButton5"),
                    Tuple.Create("pictureBox5_Paint", "radioButton6"),
                    Tuple.Create("pictureBox6_Paint", (string)null),
                };
                for (int report = 11; report <= 20; report++)
                {
                    Ui.Get<CheckBox>(dialog, "checkBox" + report).Checked = true;
                    var view = views[report - 11];
                    using (var page = Page(dialog, report))
                    using (var screen = ScreenScaled(new Form12_Ryou_1(), view.Item1, view.Item2))
                    {
                        AssertSheet(page, screen);
                    }
                }

                // An unticked report prints an empty page, and so does the 2F sheet of a one-storey house.
                Ui.Get<CheckBox>(dialog, "checkBox13").Checked = false;
                using (var page = Page(dialog, 13)) Assert.True(Blank(page, 0, 1100));
                Flag.Kaisuu = 1;
                using (var page = Page(dialog, 12)) Assert.True(Blank(page, 0, 1100));
            });
        }

        [Fact]
        public void FoundationPlanSheetsPrintTheFourViewsAtOneHundredth()
        {
            Ui.Run(() =>
            {
                var main = NewProject();
                Flag.Kaisuu = 2;
                Flag.Kisokeishiki = 2;
                F1.Ippan[3] = "試験";
                for (int i = 89; i <= 103; i++) F1.Ippan[i] = new[] { "150", "400", "150" }[(i - 89) % 3];
                x1F_YukaBeam.coun = Fill(new[,] { { 144, 792, 432, 792 } }, x1F_YukaBeam.ichi);
                yGL_YukaBeam.coun = Fill(new[,] { { 144, 1008, 144, 792, 3, 2, 5 } }, yGL_YukaBeam.ichi);
                GL_ABolt.coun = Fill(new[,] { { 180, 792, 0, 0, 2 } }, GL_ABolt.ichi);
                xGL_Nuno.coun = Fill(new[,] { { 144, 792, 432, 792, 900, 1, 1 } }, xGL_Nuno.ichi);
                // As a passing foundation check leaves it.
                Flag.Insatsu = 3;
                var dialog = OpenByMenu<Form16_Prn>(main, "基礎関係toolStripMenuItem_Click");
                for (int report = 21; report <= 24; report++)
                {
                    Ui.Get<CheckBox>(dialog, "checkBox" + report).Checked = true;
                    // The sheets draw at 1/100 whatever scale the screen was left at, and leave
                    // the shared flags as they found them.
                    Flag.Hyouji_B = 200;
                    Flag.Base = 0;
                    using (var page = Page(dialog, report))
                    {
                        Assert.Equal(new[] { 200, 0 }, new[] { Flag.Hyouji_B, Flag.Base });
                        // The sections (view 54) reach y 1908: they are raised by 540 to stay on the page.
                        using (var screen = ScreenScaled(new Form5_Kiso_1(), "pictureBox1_Paint", "radioButton" + (report + 30), report == 24 ? 1548 : 1008))
                        {
                            AssertSheet(page, screen);
                        }
                    }
                }
            });
        }

        [Fact]
        public void CheckResultSheetsPrintEachViewOfTheResultsScreen()
        {
            Ui.Run(() =>
            {
                var main = NewProject();
                Flag.Kaisuu = 2;
                Flag.Kisokeishiki = 1;
                F1.Ippan[3] = "試験";
                // As a passing foundation check leaves it.
                Flag.Insatsu_2 = 4;
                // A first-floor load table of 60 rows, longer than a page holds.
                for (int i = 1; i <= 60; i++)
                {
                    F1_Kaju.c[i, 4] = "8"; F1_Kaju.c[i, 5] = i.ToString();
                    for (int j = 7; j <= 11; j++) F1_Kaju.c[i, j] = "1.00";
                }
                F1_Kaju.coun = 60;
                var dialog = OpenByMenu<Form17_Prn>(main, "基礎検定結果印刷ToolStripMenuItem_Click");
                var views = new[] { 1, 2, 3, 5, 6, 7, 8, 9, 10, 11, 12, 15, 16 };
                for (int report = 25; report <= 37; report++)
                {
                    Ui.Get<CheckBox>(dialog, "checkBox" + report).Checked = true;
                    if (report == 29)
                    {
                        // 9-5 goes on over a second page under the sheet's header: the table's
                        // heading and its 60 row numbers (x 126, y 1044 + 20i on the screen), each
                        // whole on one page.
                        var pages = Pages(dialog, report);
                        Assert.Equal(2, pages.Count);
                        Assert.All(pages, page => Assert.False(Blank(page, 0, 60)));
                        Assert.Equal(61, Lines(pages[0], 128, 24, 760) + Lines(pages[1], 128, 24, 64));
                        continue;
                    }
                    int view = views[report - 25];
                    string paint = "pictureBox" + (view <= 3 ? 1 : view <= 7 ? 2 : view <= 10 ? 3 : view <= 14 ? 4 : 5) + "_Paint";
                    using (var page = Page(dialog, report))
                    using (var screen = ScreenScaled(new Form7_Kekka(), paint, "radioButton" + view))
                    {
                        AssertSheet(page, screen);
                    }
                }
            });
        }

        [Fact]
        public void PrintMenusRefuseBeforeTheirCheck()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                // 0 as the program starts (an earlier test's foundation check may have left 4).
                Flag.Insatsu_2 = 0;
                using (var answer = Ui.Answer(f => DialogResult.OK))
                {
                    Ui.Click(main, "耐力壁関係toolStripMenuItem_Click");
                    Ui.Click(main, "基礎関係toolStripMenuItem_Click");
                    Ui.Click(main, "基礎検定結果印刷ToolStripMenuItem_Click");
                    Assert.Equal(new[] { "壁量チェック後に印刷できます。", "基礎検定後に印刷できます。", "基礎検定後に印刷できます。" }, answer.Seen);
                }
            });
        }
    }
}
