using Xunit;

namespace dranevel.Tests
{
    /// <summary>
    /// Gable, outer-wall and partition loads of the foundation check (Form6_Check_ch.Kabe.cs) on
    /// one wide block 72..360 x 720..864: Shihaimen makes its pieces 1 (front trapezoid, ridge
    /// y 792 from x 144 to 288), 2 (right triangle), 3 (back trapezoid), 4 (left triangle).
    /// </summary>
    public class WallLoadTests
    {
        static void Wall(int[,] t, int row, int x1, int y1, int x2, int y2, int kind)
        {
            t[row, 1] = x1; t[row, 2] = y1; t[row, 3] = x2; t[row, 4] = y2; t[row, 5] = kind;
        }

        static int[] Row(int[,] t, int row, int columns = 11)
        {
            var r = new int[columns];
            for (int j = 1; j <= columns; j++) r[j - 1] = t[row, j];
            return r;
        }

        static Form6_Check_ch Start(int[,] yane)
        {
            Ui.StartMain();
            Flag.Grid_1 = 910;
            F2_Yane.coun = 0; F1_Yane.coun = 0;
            Wall(yane, 1, 72, 720, 360, 864, 1);
            if (yane == F2_Yane.ichi) F2_Yane.coun = 1; else F1_Yane.coun = 1;
            x2F_Kabe.coun = 0; y2F_Kabe.coun = 0; x1F_Kabe.coun = 0; y1F_Kabe.coun = 0;
            x2F_Tsuma.coun = 0; y2F_Tsuma.coun = 0;
            for (int i = 1; i <= 12; i++) Tani_Kaju.c[i] = 100 * i;
            var f6 = new Form6_Check_ch();
            Ui.Call(f6, "Yuka_ToBlock");
            return f6;
        }

        [Fact]
        public void WallsAreCutIntoPiecesAndReachThe2FLoadTable()
        {
            Ui.Run(() =>
            {
                var f6 = Start(F2_Yane.ichi);
                F1.Ippan[30] = "2800";
                Wall(x2F_Kabe.ichi, 1, 72, 864, 360, 864, 1);   // front edge, outer wall (1)
                Wall(y2F_Kabe.ichi, 1, 72, 864, 72, 720, 2);    // left edge, outer wall (2)
                Wall(y2F_Kabe.ichi, 2, 108, 864, 108, 720, 3);  // through pieces 1, 4, 3
                Wall(y2F_Kabe.ichi, 3, 216, 864, 216, 720, 3);  // through pieces 1, 3 at the ridge
                Wall(y2F_Kabe.ichi, 4, 288, 864, 288, 720, 5);  // a kind neither method takes
                x2F_Kabe.coun = 1; y2F_Kabe.coun = 4;
                Ui.Call(f6, "Shihaimen_2F");
                Ui.Call(f6, "Gai_2F");
                Ui.Call(f6, "Nai_2F");

                // c1-4 piece edge, c5 kind, c6 length px, c7 piece, c8 shape, c9 unit load,
                // c11 length x 2F storey height.
                Assert.Equal(2, F2_Gai.coun);
                Assert.Equal(new[] { 72, 864, 360, 864, 1, 288, 1, 5, 900, 0, 288 * 2800 }, Row(F2_Gai.c, 1));
                Assert.Equal(new[] { 72, 864, 72, 720, 2, 144, 4, 8, 1000, 0, 144 * 2800 }, Row(F2_Gai.c, 2));
                Assert.Equal(3, F2_Nai.coun);
                Assert.Equal(new[] { 72, 864, 360, 864, 3, 36 + 72, 1, 5, 1100, 0, 108 * 2800 }, Row(F2_Nai.c, 1));
                Assert.Equal(new[] { 72, 720, 360, 720, 3, 36 + 72, 3, 7, 1100, 0, 108 * 2800 }, Row(F2_Nai.c, 2));
                Assert.Equal(new[] { 72, 864, 72, 720, 3, 72, 4, 8, 1100, 0, 72 * 2800 }, Row(F2_Nai.c, 3));
                // The cut parts of the wall at x 108, in the wall's own layout.
                Assert.Equal(new[] { 108, 756, 108, 720, 3, 36, 3, 7, 1 }, Row(y2F_in_2.c, 1, 9));
                Assert.Equal(5, y2F_in_2.coun);

                F2_Roof.coun = 0; F2_Noki.coun = 0; F2_Koya.coun = 0; F2_Gable.coun = 0;
                Ui.Call(f6, "KajuFutan_2F");
                // Outer wall (1) of piece 1: 0.9 kN/m² x 7.28 m x 2.8 m = 0.9 x 20.38 m².
                Assert.Equal(new[] { "5", "1", "0.900", "7.28", "20.38", "18.34" },
                    new[] { F2_Kaju.c[1, 4], F2_Kaju.c[1, 5], F2_Kaju.c[1, 7], F2_Kaju.c[1, 8], F2_Kaju.c[1, 9], F2_Kaju.c[1, 10] });
                Assert.Equal(5, F2_Kaju.coun);
            });
        }

        [Fact]
        public void FirstFloorWallsUseItsPiecesAndHeightAndARerunStartsAfresh()
        {
            Ui.Run(() =>
            {
                var f6 = Start(F1_Yane.ichi);
                F1.Ippan[32] = "2700";
                Wall(x1F_Kabe.ichi, 1, 72, 792, 360, 792, 4);   // on the ridge: once, in pieces 2, 1, 4
                Wall(y1F_Kabe.ichi, 1, 360, 864, 360, 720, 1);
                x1F_Kabe.coun = 1; y1F_Kabe.coun = 1;
                Ui.Call(f6, "Shihaimen_1F");
                Ui.Call(f6, "Gai_1F");
                Ui.Call(f6, "Nai_1F");
                Ui.Call(f6, "Gai_1F");
                Ui.Call(f6, "Nai_1F");

                Assert.Equal(1, F1_Gai.coun);
                Assert.Equal(new[] { 360, 864, 360, 720, 1, 144, 2, 6, 900, 0, 144 * 2700 }, Row(F1_Gai.c, 1));
                Assert.Equal(3, F1_Nai.coun);
                Assert.Equal(new[] { 1, 144 }, new[] { F1_Nai.c[1, 7], F1_Nai.c[1, 6] });
                Assert.Equal(new[] { 2, 72 }, new[] { F1_Nai.c[2, 7], F1_Nai.c[2, 6] });
                Assert.Equal(new[] { 4, 72 }, new[] { F1_Nai.c[3, 7], F1_Nai.c[3, 6] });
                Assert.Equal(0, F1_Nai.c[4, 7]);
                Assert.Equal(1200, F1_Nai.c[1, 9]);
                Assert.Equal(144 * 2700, F1_Nai.c[1, 11]);
            });
        }

        [Fact]
        public void GablesOfKind1And3GoOnTheirPiecesWithTheirAreas()
        {
            Ui.Run(() =>
            {
                var f6 = Start(F2_Yane.ichi);
                F1.Ippan[11] = "30"; F1.Ippan[13] = "20"; F1.Ippan[43] = "1";
                Wall(x2F_Tsuma.ichi, 1, 72, 864, 360, 864, 1);   // kind 1 on the front edge
                Wall(x2F_Tsuma.ichi, 2, 72, 864, 144, 864, 3);   // kind 3, typed 4 m², same piece
                x2F_Tsuma.ichi[2, 7] = 4;
                Wall(y2F_Tsuma.ichi, 1, 360, 864, 360, 720, 3);  // kind 3, typed 5 m², right edge
                y2F_Tsuma.ichi[1, 7] = 5;
                Wall(y2F_Tsuma.ichi, 2, 216, 864, 216, 720, 1);  // on no piece edge: no row
                x2F_Tsuma.coun = 2; y2F_Tsuma.coun = 2;
                Ui.Call(f6, "Shihaimen_2F");
                Ui.Call(f6, "Gable_2F");

                // 8 modules = 7.28 m: 7.28² x tan 30° / 4 = 52.998 x 0.57735 / 4 = 7.650 m², plus
                // the typed 4 m² on the same piece.
                Assert.Equal(2, F2_Gable.coun);
                Assert.Equal(new[] { 72, 864, 360, 864, 1, 288 + 72, 1, 5, 1000, 0, 765 + 400 }, Row(F2_Gable.c, 1));
                Assert.Equal(new[] { 360, 864, 360, 720, 3, 144, 2, 6, 1000, 0, 500 }, Row(F2_Gable.c, 2));
                F1.Ippan[43] = "0";
                Ui.Call(f6, "Gable_2F");
                Assert.Equal(900, F2_Gable.c[1, 9]);
            });
        }
    }
}
