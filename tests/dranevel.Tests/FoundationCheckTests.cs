using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace dranevel.Tests
{
    public class FoundationCheckTests
    {
        /// <summary>
        /// A fresh project on the 910 module: arrays cleared, every table count 0, and the general
        /// items and unit loads that the check reads (the general-items screen sets them).
        /// </summary>
        static void Start(int kaisuu)
        {
            var main = Ui.StartMain();
            main.Class_Shokika();
            foreach (var t in typeof(Form_Main).Assembly.GetTypes())
            {
                var fi = t.GetField("coun", BindingFlags.Public | BindingFlags.Static);
                if (fi != null && fi.FieldType == typeof(int)) fi.SetValue(null, 0);
            }
            Flag.Kaisuu = kaisuu; Flag.Kisokeishiki = 1; Flag.Grid_1 = 910; Flag.Insatsu = 0; Flag.Insatsu_2 = 0;
            string[] items = {
                "5", "33.12", "6", "33.12", "11", "30", "12", "30", "13", "30", "14", "30", "26", "30",
                "27", "5000", "28", "3000", "30", "2800", "32", "2900", "33", "500", "34", "400", "35", "240",
                "86", "600", "87", "600", "88", "50",
                "89", "150", "90", "400", "91", "240", "92", "150", "93", "400", "94", "240",
                "95", "150", "96", "400", "97", "240", "98", "150", "99", "400", "100", "240",
                "101", "150", "102", "50", "103", "240",
                "108", "900", "109", "600", "110", "600", "111", "600", "112", "600", "113", "600",
                "114", "600", "115", "600", "116", "700", "117", "700", "118", "300", "119", "300",
                "120", "2.34", "121", "2.34", "122", "2.34", "123", "2.34", "124", "2.34" };
            for (int i = 0; i < items.Length; i += 2) F1.Ippan[int.Parse(items[i])] = items[i + 1];
            for (int i = 1; i <= 12; i++) Tani_Kaju.c[i] = (int)double.Parse(F1.Ippan[107 + i]);
            for (int i = 13; i <= 17; i++) Tani_Kaju.c[i] = (int)(double.Parse(F1.Ippan[107 + i]) * 100);
        }

        static void Row(int[,] t, int row, params int[] c)
        {
            for (int i = 0; i < c.Length; i++) t[row, i + 1] = c[i];
        }

        /// <summary>
        /// One storey on a mat: one roof block X2-X8, Y2-Y6 with a 2x2 loft storage in its corner,
        /// its floor, posts at the corners, foundation beams between them and one slab.
        /// </summary>
        static void SmallHouse()
        {
            Start(1);
            Row(F1_Yane.ichi, 1, 144, 792, 360, 936, 1); Row(F1_Yane.ichi, 2, 144, 792, 216, 864, 6); F1_Yane.coun = 2;
            Row(FB_Yane.ichi, 1, 144, 792, 360, 936, 1); FB_Yane.coun = 1;
            Row(F1_Hashira.ichi, 1, 144, 792, 1); Row(F1_Hashira.ichi, 2, 360, 792, 1);
            Row(F1_Hashira.ichi, 3, 144, 936, 1); Row(F1_Hashira.ichi, 4, 360, 936, 1); F1_Hashira.coun = 4;
            Row(xGL_YukaBeam.ichi, 1, 144, 792, 360, 792, 1, 2); Row(xGL_YukaBeam.ichi, 2, 144, 936, 360, 936, 1, 2); xGL_YukaBeam.coun = 2;
            Row(yGL_YukaBeam.ichi, 1, 144, 936, 144, 792, 1, 2); Row(yGL_YukaBeam.ichi, 2, 360, 936, 360, 792, 1, 2); yGL_YukaBeam.coun = 2;
            Row(GL_Beta.ichi, 1, 144, 792, 360, 936, 150, 1); GL_Beta.coun = 1;
        }

        /// <summary>Opens the check and presses 検定開始 the way a mouse does: down, then up.</summary>
        static Form6_Check_ch PressStart()
        {
            var f6 = new Form6_Check_ch();
            f6.Show();
            var button1 = Ui.Get<Button>(f6, "button1");
            var args = new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button1, new object[] { args });
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button1, new object[] { args });
            return f6;
        }

        static int[][] Rows(int[,] t, int coun, params int[] cols)
        {
            return Enumerable.Range(1, coun).Select(i => cols.Select(c => t[i, c]).ToArray()).ToArray();
        }

        /// <summary>The tables the load methods and Kiso_Setsuzoku fill, and the first-floor loads read from them.</summary>
        static object[] Tables()
        {
            return new object[] { Rows(F1_Roof.c, 100, 1, 2, 3, 4, 5, 6, 7, 8, 9), Rows(F1_Noki.c, 80, 1, 5, 8), Rows(F1_Koya.c, 80, 5, 7, 9),
                Rows(FB_Roof.c, 100, 5, 7, 9), Rows(xGL_YukaBeam.ichi, 100, 8), Rows(yGL_YukaBeam.ichi, 100, 8),
                Enumerable.Range(1, 400).Select(i => string.Join(",", Enumerable.Range(1, 11).Select(j => F1_Kaju.c[i, j]))).ToArray() };
        }

        [Fact]
        public void CheckOfASmallHousePassesSetsTheFlagsAndRepeatsAlike()
        {
            Ui.Run(() =>
            {
                SmallHouse();
                var f6 = PressStart();

                Assert.StartsWith("基礎梁・底版の入力に矛盾はありません。", Ui.Get<TextBox>(f6, "textBox1").Text);
                Assert.True(Ui.Get<Button>(f6, "button2").Enabled);
                Assert.Equal(3, Flag.Insatsu);
                Assert.Equal(4, Flag.Insatsu_2);
                // 6 x 4 modules of 0.91 m: 24 x 0.8281 m² over the four pieces.
                Assert.Equal(4, F1_Roof.coun);
                Assert.Equal(24 * 8281, Enumerable.Range(1, 4).Sum(i => F1_Roof.c[i, 9]));
                Assert.Equal(4, FB_Roof.coun);
                Assert.Equal(2, F1_Koya.coun);
                Assert.Contains(Enumerable.Range(1, 400), i => F1_Kaju.c[i, 4] == "8" && double.Parse(F1_Kaju.c[i, 10]) > 0);

                var before = Tables();
                PressStart();
                Assert.Equal(before, Tables());
            });
        }

        /// <summary>A slab deleted after a passing check is refused by the next check, as a fresh session refuses it.</summary>
        [Fact]
        public void ASlabDeletedAfterAPassingCheckIsRefusedOnTheNextCheck()
        {
            Ui.Run(() =>
            {
                SmallHouse();
                PressStart();
                GL_Beta.coun = 0;
                var f6 = PressStart();

                Assert.Contains("べた基礎底盤X2,Y6--X8,Y2で入力忘れです。\r\n", Ui.Get<TextBox>(f6, "textBox1").Text);
            });
        }

        [Fact]
        public void BeamOffAPostIsCountedAndStopsTheCheck()
        {
            Ui.Run(() =>
            {
                SmallHouse();
                PressStart();                   // passes: the results print and export open
                // The post at X8, Y6 is gone: one end of an X beam and of a Y beam is left bare.
                Row(F1_Hashira.ichi, 2, 360, 936, 1); F1_Hashira.coun = 3;
                var f6 = PressStart();

                Assert.Equal(new[] { 1, 2 }, new[] { xGL_YukaBeam.ichi[1, 8], xGL_YukaBeam.ichi[2, 8] });
                Assert.Equal(new[] { 2, 1 }, new[] { yGL_YukaBeam.ichi[1, 8], yGL_YukaBeam.ichi[2, 8] });
                string text = Ui.Get<TextBox>(f6, "textBox1").Text;
                Assert.Equal("Y6通 X2を始点とするX方向基礎梁が柱間からずれています。\r\n"
                    + "X8通 Y2を始点とするY方向基礎梁が柱間からずれています。\r\n"
                    + "基礎の検定を中止します！", text);
                Assert.False(Ui.Get<Button>(f6, "button2").Enabled);
                Assert.Equal(0, Flag.Insatsu);
                Assert.Equal(0, Flag.Insatsu_2);
            });
        }

        /// <summary>
        /// Second floor, one roof block X2-X6, Y2-Y4 (4 x 2 modules) with a 2 x 2 loft storage over
        /// its left half, run in the order of 検定開始.
        /// </summary>
        [Fact]
        public void RoofEavesAndStorageOfOneBlockMatchAHandCalculation()
        {
            Ui.Run(() =>
            {
                Start(2);
                Row(F2_Yane.ichi, 1, 144, 864, 288, 936, 1); Row(F2_Yane.ichi, 2, 144, 864, 216, 936, 3); F2_Yane.coun = 2;
                var f6 = new Form6_Check_ch();
                foreach (var m in new[] { "Yuka_ToBlock", "Shihaimen_2F", "Kajushukei", "Roof_2F", "Koya_2F", "Gable_2F", "Gai_2F", "Nai_2F", "Noki_2F", "KajuFutan_2F" })
                    Ui.Call(f6, m);

                // Pieces: bottom and top trapezoids of 3 module², right and left triangles of 1
                // module², at 0.8281 m² a module² (x 10000).
                Assert.Equal(new[] {
                    new[] { 144, 936, 288, 936, 1, 5, 1, 144, 3 * 8281 }, new[] { 288, 936, 288, 864, 2, 6, 1, 72, 8281 },
                    new[] { 144, 864, 288, 864, 3, 7, 1, 144, 3 * 8281 }, new[] { 144, 936, 144, 864, 4, 8, 1, 72, 8281 } },
                    Rows(F2_Roof.c, F2_Roof.coun, 1, 2, 3, 4, 5, 6, 7, 8, 9));
                // Every edge is an eave; KajuFutan_2F takes overhang x length: 0.60 m x 3.64 m.
                Assert.Equal(new[] { new[] { 1, 1, 144 }, new[] { 2, 1, 72 }, new[] { 3, 1, 144 }, new[] { 4, 1, 72 } }, Rows(F2_Noki.c, F2_Noki.coun, 5, 7, 8));
                Assert.Contains(Enumerable.Range(1, F2_Kaju.coun), i => F2_Kaju.c[i, 4] == "2" && F2_Kaju.c[i, 5] == "1" && F2_Kaju.c[i, 9] == "2.18");
                // The storage covers half of each trapezoid (1.5 module² = 1.24 m²) and the left
                // triangle (0.83 m²), at the storage floor load + 1300 N/m².
                Assert.Equal(new[] { new[] { 1, 1900, 124 }, new[] { 3, 1900, 124 }, new[] { 4, 1900, 83 } }, Rows(F2_Koya.c, F2_Koya.coun, 5, 7, 9));
            });
        }

        /// <summary>
        /// Two storeys: the second-floor block X2-X10, Y4-Y10 stands on a first-floor block of the
        /// same size, with a porch roof X5-X7, Y1-Y4 against its south side. The second floor's
        /// south line on Y4 goes to the porch piece between X5 and X7 and to the block's piece on
        /// either side of it, each with its own length.
        /// </summary>
        [Fact]
        public void ASecondFloorLineOverALongFootingAndAShortOneIsSplitAroundTheShortOne()
        {
            Ui.Run(() =>
            {
                Start(2);
                Row(F2_Yane.ichi, 1, 144, 648, 432, 864, 1); F2_Yane.coun = 1;
                Row(F1_Yane.ichi, 1, 252, 864, 324, 972, 1); Row(F1_Yane.ichi, 2, 144, 648, 432, 864, 3); F1_Yane.coun = 2;
                PressStart();

                // (start, end, length) of the pieces on Y4.
                Assert.Equal(new[] { new[] { 252, 324, 72 }, new[] { 144, 252, 108 }, new[] { 324, 432, 108 } },
                    Rows(x2F_jokai_2.c, x2F_jokai_2.coun, 2, 1, 3, 6).Where(r => r[0] == 864).Select(r => r.Skip(1).ToArray()));
            });
        }

        /// <summary>
        /// First floor: a tall block X2-X4, Y2-Y8 and a wide one X4-X8, Y2-Y4 beside it, with a
        /// foundation beam on Y3 from X2 to X8. Of the tall block's right-hand piece the beam
        /// runs only through its corner between X3 and X4.
        /// </summary>
        [Fact]
        public void AFoundationBeamLeavingATallBlockCountsOnlyItsPartInsideTheBlocksEndPiece()
        {
            Ui.Run(() =>
            {
                Start(1);
                Row(F1_Yane.ichi, 1, 144, 720, 216, 936, 1); Row(F1_Yane.ichi, 2, 216, 864, 360, 936, 1); F1_Yane.coun = 2;
                Row(xGL_YukaBeam.ichi, 1, 144, 900, 360, 900, 1, 2); xGL_YukaBeam.coun = 1;
                PressStart();

                // Pieces as (start, end, length, piece type): type 10 is the tall block's right
                // piece, type 8 the wide block's left one.
                var pieces = Rows(xBF_Tachi_2.c, xBF_Tachi_2.coun, 1, 3, 6, 8);
                Assert.Equal(new[] { new[] { 180, 216, 36, 10 } }, pieces.Where(r => r[3] == 10));
                Assert.Contains(new[] { 216, 252, 36, 8 }, pieces);
                Assert.Equal(new[] { 36 }, Rows(FB_Tachi.c, FB_Tachi.coun, 8, 6).Where(r => r[0] == 10).Select(r => r[1]));
            });
        }

        /// <summary>
        /// First floor: the second-floor block X2-X6, Y2-Y4 and a roof X2-X7, Y0-Y2 along its
        /// south side; loft storage and a living floor over the left half of the second-floor
        /// block, an earth floor over its right half.
        /// </summary>
        [Fact]
        public void FirstFloorEavesStopAtOtherBlocksAndLoadsSplitByRectangle()
        {
            Ui.Run(() =>
            {
                Start(1);
                Row(F1_Yane.ichi, 1, 144, 864, 288, 936, 3); Row(F1_Yane.ichi, 2, 144, 936, 324, 1008, 1);
                Row(F1_Yane.ichi, 3, 144, 864, 216, 936, 6); F1_Yane.coun = 3;
                Row(FB_Yane.ichi, 1, 144, 864, 216, 936, 1); Row(FB_Yane.ichi, 2, 216, 864, 288, 936, 3); FB_Yane.coun = 2;
                var f6 = new Form6_Check_ch();
                foreach (var m in new[] { "Yuka_ToBlock", "Kajushukei", "Shihaimen_1F", "Roof_1F", "Koya_1F", "Noki_1F", "Shihaimen_BF", "Roof_BF_Beta" })
                    Ui.Call(f6, m);

                Assert.Equal(new[] { 3, 3, 3, 3, 1, 1, 1, 1 }, Rows(F1_Roof.c, F1_Roof.coun, 7).Select(r => r[0]));
                // Only the roof has eaves; its north edge (5 modules) lies 4 modules on the
                // second-floor block, which leaves 1.
                Assert.Equal(new[] { new[] { 5, 180 }, new[] { 6, 72 }, new[] { 7, 36 }, new[] { 8, 72 } }, Rows(F1_Noki.c, F1_Noki.coun, 5, 8));
                Assert.Equal(new[] { new[] { 1, 1900, 124 }, new[] { 3, 1900, 124 }, new[] { 4, 1900, 83 } }, Rows(F1_Koya.c, F1_Koya.coun, 5, 7, 9));
                // Each piece of the second-floor block takes one row per floor rectangle under it,
                // with that rectangle's kind.
                Assert.Equal(new[] { new[] { 1, 1, 124 }, new[] { 1, 3, 124 }, new[] { 2, 3, 83 }, new[] { 3, 1, 124 }, new[] { 3, 3, 124 }, new[] { 4, 1, 83 } },
                    Rows(FB_Roof.c, FB_Roof.coun, 5, 7, 9));
            });
        }
    }
}
