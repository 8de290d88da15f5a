using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dranevel.Tests
{
    public class FoundationSampleTests
    {
        static int Sum(int[,] t, int coun, int col)
        {
            return Enumerable.Range(1, coun).Sum(i => t[i, col]);
        }

        /// <summary>Area in m² x 10000 of the F?_Yane rectangles of kinds shu1..shu2 (910 module: 36 px = 0.91 m).</summary>
        static int Blocks(int[,] yane, int coun, int shu1, int shu2)
        {
            return Enumerable.Range(1, coun).Where(i => yane[i, 5] >= shu1 && yane[i, 5] <= shu2)
                .Sum(i => (yane[i, 3] - yane[i, 1]) * (yane[i, 4] - yane[i, 2]) * 8281 / 1296);
        }

        /// <summary>Drawn length in px of the lines of kinds shu1..shu2 in an x and a y table.</summary>
        static int Drawn(int[,] x, int xcoun, int[,] y, int ycoun, int shu1, int shu2)
        {
            Func<int[,], int, int> len = (t, coun) => Enumerable.Range(1, coun).Where(i => t[i, 5] >= shu1 && t[i, 5] <= shu2)
                .Sum(i => Math.Abs(t[i, 3] - t[i, 1]) + Math.Abs(t[i, 4] - t[i, 2]));
            return len(x, xcoun) + len(y, ycoun);
        }

        /// <summary>
        /// The wall table of one floor: its lengths add up to the walls drawn of its kinds, its
        /// quantities are length x storey height, and the floor's load table has one row of the
        /// category per row, each with a load.
        /// </summary>
        static void Walls(int[,] t, int coun, int drawn, string takasa, string[,] kaju, string category)
        {
            Assert.Equal(drawn, Sum(t, coun, 6));
            Assert.All(Enumerable.Range(1, coun), i => Assert.Equal(t[i, 6] * int.Parse(takasa), t[i, 11]));
            var rows = Enumerable.Range(1, 400).Where(i => kaju[i, 4] == category).ToList();
            Assert.Equal(coun, rows.Count);
            Assert.All(rows, i => Assert.True(double.Parse(kaju[i, 10]) > 0));
        }

        /// <summary>
        /// 基礎検定 on the sample opened as a user opens it: the roof tables carry its pieces, every
        /// piece's roof or floor load reaches the load tables, the print flags are set, and the
        /// gables, outer walls and partitions drawn on each floor reach the wall tables and loads.
        /// </summary>
        [Fact]
        public void TheCheckOfTheSampleCarriesItsRoofsAndWallsIntoTheLoads()
        {
            Ui.Run(() =>
            {
                var main = Sample.Open();
                Flag.Insatsu = 0; Flag.Insatsu_2 = 0;
                using (Ui.Answer(d =>
                {
                    var button1 = Ui.Get<Button>(d, "button1");              // 検定開始: its work runs on MouseUp
                    var args = new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0);
                    Ui.Call(button1, "OnMouseDown", args);
                    Ui.Call(button1, "OnMouseUp", args);
                    Ui.Get<Button>(d, "button2").PerformClick();            // 検定表示
                    return DialogResult.OK;
                }))
                {
                    Ui.Click(main, "基礎検定ToolStripMenuItem_Click");
                }
                Assert.Equal(3, Flag.Insatsu);
                Assert.Equal(4, Flag.Insatsu_2);

                // Issue 8: one roof row per piece; Shihaimen cuts each piece's area down to a whole
                // m² x 10000, so the pieces fall short of their blocks by less than 1 each.
                Assert.Equal(F2_Kameko.coun, F2_Roof.coun);
                Assert.Equal(F1_Kameko.coun, F1_Roof.coun);
                int f2 = Blocks(F2_Yane.ichi, F2_Yane.coun, 1, 2), f1 = Blocks(F1_Yane.ichi, F1_Yane.coun, 1, 5);
                Assert.InRange(Sum(F2_Roof.c, F2_Roof.coun, 9), f2 - F2_Roof.coun, f2);
                Assert.InRange(Sum(F1_Roof.c, F1_Roof.coun, 9), f1 - F1_Roof.coun, f1);
                // Each piece's roof (category 1) or 2F floor (2) load row in F1_Kaju, with a load.
                Assert.All(Enumerable.Range(1, F1_Roof.coun), p => Assert.Contains(Enumerable.Range(1, 400), i =>
                    F1_Kaju.c[i, 5] == F1_Roof.c[p, 5].ToString() && (F1_Kaju.c[i, 4] == "1" || F1_Kaju.c[i, 4] == "2") && double.Parse(F1_Kaju.c[i, 10]) > 0));

                // Issue 9: gables (F2 category 4, F1 5), outer walls (5, 6), partitions (6, 7).
                Assert.Equal(Drawn(x2F_Tsuma.ichi, x2F_Tsuma.coun, y2F_Tsuma.ichi, y2F_Tsuma.coun, 1, 4), Sum(F2_Gable.c, F2_Gable.coun, 6));
                Assert.Equal(Drawn(x1F_Tsuma.ichi, x1F_Tsuma.coun, y1F_Tsuma.ichi, y1F_Tsuma.coun, 1, 4), Sum(F1_Gable.c, F1_Gable.coun, 6));
                Assert.Equal(1, F2_Gable.coun);
                Assert.True(F2_Gable.c[1, 11] > 0);
                Assert.Contains(Enumerable.Range(1, 400), i => F2_Kaju.c[i, 4] == "4" && double.Parse(F2_Kaju.c[i, 10]) > 0);
                Walls(F2_Gai.c, F2_Gai.coun, Drawn(x2F_Kabe.ichi, x2F_Kabe.coun, y2F_Kabe.ichi, y2F_Kabe.coun, 1, 2), F1.Ippan[30], F2_Kaju.c, "5");
                Walls(F2_Nai.c, F2_Nai.coun, Drawn(x2F_Kabe.ichi, x2F_Kabe.coun, y2F_Kabe.ichi, y2F_Kabe.coun, 3, 4), F1.Ippan[30], F2_Kaju.c, "6");
                Walls(F1_Gai.c, F1_Gai.coun, Drawn(x1F_Kabe.ichi, x1F_Kabe.coun, y1F_Kabe.ichi, y1F_Kabe.coun, 1, 2), F1.Ippan[32], F1_Kaju.c, "6");
                Walls(F1_Nai.c, F1_Nai.coun, Drawn(x1F_Kabe.ichi, x1F_Kabe.coun, y1F_Kabe.ichi, y1F_Kabe.coun, 3, 4), F1.Ippan[32], F1_Kaju.c, "7");
            });
        }
    }
}
