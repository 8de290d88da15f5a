/*
 * Splits each rectangular block listed in F1_Block into four pieces, one per edge, and writes them
 * as rows of F1_Kameko.ichi; the whole table can then be copied to FB_Kameko. Shihaimen_1F clears
 * the table and reads each block's corners and type. It then picks one of three layouts from the
 * ratio of width to height: square, wider than tall, or taller than wide. Every piece row holds
 * its edge, one or two inner points, an area scaled by a factor chosen from Flag.Grid_1, the block
 * type, a piece code and its own row number. Shihaimen_BF copies that table and its count to
 * FB_Kameko, so FB_Kameko holds fresh pieces only when Shihaimen_BF runs after Shihaimen_1F.
 */
using System.Windows.Forms;

//■■■■杢の基礎■■■■
namespace dranevel
{
    public partial class Form6_Check_ch : Form
    {

        /// <summary>
        /// Fills rows 1 to 4 × F1_Block.coun of F1_Kameko.ichi, four rows per block, and leaves
        /// F1_Kameko.coun equal to that row total. When F1_Block.coun is 0 the table stays all zero
        /// and F1_Kameko.coun keeps whatever value it had before.
        /// </summary>
        public void Shihaimen_1F()
        {
            // kazu is the last row written. It is raised by one before each piece, so rows start
            // at 1 and row 0 is never used.
            int kazu = 0;
            // keisa is not reset per block. When a block's y02 is not above y01 the slope is not
            // recomputed, so that block takes the layout picked by the previous block's slope. For
            // the first block the starting value is 0, which picks the tall layout.
            double keisa = 0;
            // menseki is only assigned when Flag.Grid_1 is 910, 940, 985 or 1000. For any other
            // value it stays at its starting 0, so every area written is 0.
            double menseki = 0;

            //オリジナルから割付面 
            for (int i = 1; i <= 80; i++)
            {
                // Columns 1 to 17 of rows 1 to 80 are zeroed. This way rows left from an earlier
                // call with more blocks read as 0, and so do columns 13 to 17, which nothing below
                // writes.
                for (int ii = 1; ii <= 17; ii++)
                {
                    F1_Kameko.ichi[i, ii] = 0;
                }
            }
            //□□面□□半分個別□□□□ 
            for (int i = 1; i <= F1_Block.coun; i++)
            {

                // The code below treats x02 − x01 as the block's width w and y02 − y01 as its
                // height h, with (x01, y01) as one corner and (x02, y02) as the opposite corner.
                x01 = F1_Block.ichi[i, 1];
                y01 = F1_Block.ichi[i, 2];
                x02 = F1_Block.ichi[i, 3];
                y02 = F1_Block.ichi[i, 4];

                //ブロック種別
                shubetsu = F1_Block.ichi[i, 5];

                //□□Ｙ軸増ｨ□□
                if (y02 - y01 > 0)
                {
                    // keisa is width over height: a 144×72 block gives 2 and a 72×72 block gives
                    // 1. The double cast keeps the fraction, and the guard skips a zero height.
                    // All three tests below recompute the same value from unchanged corners, so
                    // exactly one of them matches for each block.
                    keisa = (x02 - x01) / (double)(y02 - y01);
                }
                // Square layout: each edge becomes a triangle whose single inner point in columns
                // 5 and 6 is the block centre. For corners (0, 0) and (72, 72) that point is (36,
                // 36). Columns 7 and 8 stay 0 because there is no second point.
                if (keisa == 1)
                {
                    kazu = kazu + 1;
                    //Ｙ軸増□を決定する為の処理。
                    if (Flag.Grid_1 == 910) 
                    {
                        // The area is w × h × factor / 5184, because the four divisions multiply
                        // to 2·2·36·36. A 72×72 block with Flag.Grid_1 at 1000 gives
                        // 72·72·10000/5184 = 10000. All four square pieces get this same value.
                        menseki = (x02 - x01) * (y02 - y01) * 8281 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 940) 
                    {
                        menseki = (x02 - x01) * (y02 - y01) * 8836 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 985) 
                    {
                        menseki = (x02 - x01) * (y02 - y01) * 9702 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 1000) 
                    {
                        menseki = (x02 - x01) * (y02 - y01) * 10000 / 2 / 2 / 36 / 36;
                    }
                    // Piece 1 is the top edge, from (x01, y02) to (x02, y02). Column 10 carries
                    // the block type read from column 5, column 11 the piece code 1 to 12, and
                    // column 12 the row number.
                    F1_Kameko.ichi[kazu, 1] = x01;
                    F1_Kameko.ichi[kazu, 2] = y02;
                    F1_Kameko.ichi[kazu, 3] = x02;
                    F1_Kameko.ichi[kazu, 4] = y02;
                    F1_Kameko.ichi[kazu, 5] = x02 - ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 6] = y02 - ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 7] = 0;
                    F1_Kameko.ichi[kazu, 8] = 0;
                    F1_Kameko.ichi[kazu, 9] = (int)menseki;
                    F1_Kameko.ichi[kazu, 10] = shubetsu;
                    F1_Kameko.ichi[kazu, 11] = 1;
                    F1_Kameko.ichi[kazu, 12] = kazu;

                    kazu = kazu + 1;
                    if (Flag.Grid_1 == 910) 
                    {
                        menseki = (y02 - y01) * (x02 - x01) * 8281 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 940) 
                    {
                        menseki = (y02 - y01) * (x02 - x01) * 8836 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 985) 
                    {
                        menseki = (y02 - y01) * (x02 - x01) * 9702 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 1000) 
                    {
                        menseki = (y02 - y01) * (x02 - x01) * 10000 / 2 / 2 / 36 / 36;
                    }
                    // Piece 2 is the right edge, from the top corner down to (x02, y01). Its
                    // centre is worked out from h, which equals w in this layout, so it lands on
                    // the same point as piece 1.
                    F1_Kameko.ichi[kazu, 1] = x02;
                    F1_Kameko.ichi[kazu, 2] = y02;
                    F1_Kameko.ichi[kazu, 3] = x02;
                    F1_Kameko.ichi[kazu, 4] = y01;
                    F1_Kameko.ichi[kazu, 5] = x02 - ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 6] = y01 + ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 7] = 0;
                    F1_Kameko.ichi[kazu, 8] = 0;
                    F1_Kameko.ichi[kazu, 9] = (int)menseki;
                    F1_Kameko.ichi[kazu, 10] = shubetsu;
                    F1_Kameko.ichi[kazu, 11] = 2;
                    F1_Kameko.ichi[kazu, 12] = kazu;

                    kazu = kazu + 1;
                    if (Flag.Grid_1 == 910) 
                    {
                        menseki = (x02 - x01) * (y02 - y01) * 8281 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 940) 
                    {
                        menseki = (x02 - x01) * (y02 - y01) * 8836 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 985) 
                    {
                        menseki = (x02 - x01) * (y02 - y01) * 9702 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 1000) 
                    {
                        menseki = (x02 - x01) * (y02 - y01) * 10000 / 2 / 2 / 36 / 36;
                    }
                    // Piece 3 is the bottom edge at y01. Its point uses the same formula as piece
                    // 1, so it is again the centre.
                    F1_Kameko.ichi[kazu, 1] = x01;
                    F1_Kameko.ichi[kazu, 2] = y01;
                    F1_Kameko.ichi[kazu, 3] = x02;
                    F1_Kameko.ichi[kazu, 4] = y01;
                    F1_Kameko.ichi[kazu, 5] = x02 - ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 6] = y02 - ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 7] = 0;
                    F1_Kameko.ichi[kazu, 8] = 0;
                    F1_Kameko.ichi[kazu, 9] = (int)menseki;
                    F1_Kameko.ichi[kazu, 10] = shubetsu;
                    F1_Kameko.ichi[kazu, 11] = 3;
                    F1_Kameko.ichi[kazu, 12] = kazu;

                    kazu = kazu + 1;
                    if (Flag.Grid_1 == 910) 
                    {
                        menseki = (y02 - y01) * (x02 - x01) * 8281 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 940) 
                    {
                        menseki = (y02 - y01) * (x02 - x01) * 8836 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 985) 
                    {
                        menseki = (y02 - y01) * (x02 - x01) * 9702 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 1000) 
                    {
                        menseki = (y02 - y01) * (x02 - x01) * 10000 / 2 / 2 / 36 / 36;
                    }
                    // Piece 4 is the left edge, listed from (x01, y02) down to (x01, y01).
                    F1_Kameko.ichi[kazu, 1] = x01;
                    F1_Kameko.ichi[kazu, 2] = y02;
                    F1_Kameko.ichi[kazu, 3] = x01;
                    F1_Kameko.ichi[kazu, 4] = y01;
                    F1_Kameko.ichi[kazu, 5] = x01 + ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 6] = y01 + ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 7] = 0;
                    F1_Kameko.ichi[kazu, 8] = 0;
                    F1_Kameko.ichi[kazu, 9] = (int)menseki;
                    F1_Kameko.ichi[kazu, 10] = shubetsu;
                    F1_Kameko.ichi[kazu, 11] = 4;
                    F1_Kameko.ichi[kazu, 12] = kazu;

                    // coun is set after each block, so it always matches the rows filled so far.
                    F1_Kameko.coun = kazu;


                }
                //Ｙ軸増ｨ量おわり

                //□□Ｙ軸増ｫ□□
                if (y02 - y01 > 0)
                {
                    keisa = (x02 - x01) / (double)(y02 - y01);
                }
                // Wide layout (w > h): the long edges become four-sided pieces ending at two ridge
                // points on the horizontal midline, each inset h/2 from a short end. The short
                // edges become triangles to the nearer ridge point. For corners (0, 0) and (144,
                // 72) the ridge points are (36, 36) and (108, 36).
                if (keisa > 1)
                {

                    kazu = kazu + 1;
                    if (Flag.Grid_1 == 910) 
                    {
                        // This area uses w plus the ridge length w − h, times h. With w = 144, h =
                        // 72 and factor 10000 it is 216·72·10000/5184 = 30000.
                        menseki = (x02 - x01 + ((x02 - x01) - (y02 - y01))) * (y02 - y01) * 8281 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 940) 
                    {
                        menseki = (x02 - x01 + ((x02 - x01) - (y02 - y01))) * (y02 - y01) * 8836 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 985) 
                    {
                        menseki = (x02 - x01 + ((x02 - x01) - (y02 - y01))) * (y02 - y01) * 9702 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 1000) 
                    {
                        menseki = (x02 - x01 + ((x02 - x01) - (y02 - y01))) * (y02 - y01) * 10000 / 2 / 2 / 36 / 36;
                    }
                    F1_Kameko.ichi[kazu, 1] = x01;
                    F1_Kameko.ichi[kazu, 2] = y02;
                    F1_Kameko.ichi[kazu, 3] = x02;
                    F1_Kameko.ichi[kazu, 4] = y02;
                    F1_Kameko.ichi[kazu, 5] = x01 + ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 6] = y02 - ((y02 - y01) / 2);
                    // Columns 7 and 8 hold the second ridge point; the triangle rows leave them at
                    // 0.
                    F1_Kameko.ichi[kazu, 7] = x02 - ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 8] = y02 - ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 9] = (int)menseki;
                    F1_Kameko.ichi[kazu, 10] = shubetsu;
                    F1_Kameko.ichi[kazu, 11] = 5;
                    F1_Kameko.ichi[kazu, 12] = kazu;


                    kazu = kazu + 1;
                    if (Flag.Grid_1 == 910) 
                    {
                        // The end triangles use h × h, so the 144×72 example gives
                        // 72·72·10000/5184 = 10000 for each end.
                        menseki = (y02 - y01) * (y02 - y01) * 8281 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 940) 
                    {
                        menseki = (y02 - y01) * (y02 - y01) * 8836 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 985) 
                    {
                        menseki = (y02 - y01) * (y02 - y01) * 9702 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 1000) 
                    {
                        menseki = (y02 - y01) * (y02 - y01) * 10000 / 2 / 2 / 36 / 36;
                    }
                    // Piece 6 is the right end and points to the right ridge point (x02 − h/2, y02
                    // − h/2).
                    F1_Kameko.ichi[kazu, 1] = x02;
                    F1_Kameko.ichi[kazu, 2] = y02;
                    F1_Kameko.ichi[kazu, 3] = x02;
                    F1_Kameko.ichi[kazu, 4] = y01;
                    F1_Kameko.ichi[kazu, 5] = x02 - ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 6] = y02 - ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 7] = 0;
                    F1_Kameko.ichi[kazu, 8] = 0;
                    F1_Kameko.ichi[kazu, 9] = (int)menseki;
                    F1_Kameko.ichi[kazu, 10] = shubetsu;
                    F1_Kameko.ichi[kazu, 11] = 6;
                    F1_Kameko.ichi[kazu, 12] = kazu;

                    kazu = kazu + 1;
                    if (Flag.Grid_1 == 910) 
                    {
                        menseki = (x02 - x01 + ((x02 - x01) - (y02 - y01))) * (y02 - y01) * 8281 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 940) 
                    {
                        menseki = (x02 - x01 + ((x02 - x01) - (y02 - y01))) * (y02 - y01) * 8836 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 985) 
                    {
                        menseki = (x02 - x01 + ((x02 - x01) - (y02 - y01))) * (y02 - y01) * 9702 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 1000) 
                    {
                        menseki = (x02 - x01 + ((x02 - x01) - (y02 - y01))) * (y02 - y01) * 10000 / 2 / 2 / 36 / 36;
                    }
                    // Piece 7 is the bottom edge. Its first point's y01 + h/2 matches piece 5's
                    // y02 − h/2 when the halves come out exact, so both long pieces share the same
                    // two ridge points.
                    F1_Kameko.ichi[kazu, 1] = x01;
                    F1_Kameko.ichi[kazu, 2] = y01;
                    F1_Kameko.ichi[kazu, 3] = x02;
                    F1_Kameko.ichi[kazu, 4] = y01;
                    F1_Kameko.ichi[kazu, 5] = x01 + ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 6] = y01 + ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 7] = x02 - ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 8] = y02 - ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 9] = (int)menseki;
                    F1_Kameko.ichi[kazu, 10] = shubetsu;
                    F1_Kameko.ichi[kazu, 11] = 7;
                    F1_Kameko.ichi[kazu, 12] = kazu;

                    kazu = kazu + 1;
                    if (Flag.Grid_1 == 910) 
                    {
                        menseki = (y02 - y01) * (y02 - y01) * 8281 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 940) 
                    {
                        menseki = (y02 - y01) * (y02 - y01) * 8836 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 985) 
                    {
                        menseki = (y02 - y01) * (y02 - y01) * 9702 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 1000) 
                    {
                        menseki = (y02 - y01) * (y02 - y01) * 10000 / 2 / 2 / 36 / 36;
                    }
                    // Piece 8 is the left end and points to the left ridge point (x01 + h/2, y01 +
                    // h/2).
                    F1_Kameko.ichi[kazu, 1] = x01;
                    F1_Kameko.ichi[kazu, 2] = y02;
                    F1_Kameko.ichi[kazu, 3] = x01;
                    F1_Kameko.ichi[kazu, 4] = y01;
                    F1_Kameko.ichi[kazu, 5] = x01 + ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 6] = y01 + ((y02 - y01) / 2);
                    F1_Kameko.ichi[kazu, 7] = 0;
                    F1_Kameko.ichi[kazu, 8] = 0;
                    F1_Kameko.ichi[kazu, 9] = (int)menseki;
                    F1_Kameko.ichi[kazu, 10] = shubetsu;
                    F1_Kameko.ichi[kazu, 11] = 8;
                    F1_Kameko.ichi[kazu, 12] = kazu;

                    F1_Kameko.coun = kazu;
                }
                //Ｙ軸増ｫおわり

                //□□Ｙ軸増□□ 
                if (y02 - y01 > 0)
                {
                    keisa = (x02 - x01) / (double)(y02 - y01);
                }
                // Tall layout (w < h): the same split turned a quarter turn, with the ridge on the
                // vertical midline. The top and bottom edges become triangles with area w × w, and
                // the left and right edges become four-sided pieces with (h + (h − w)) × w. This
                // branch also catches blocks whose slope was left at 0.
                if (keisa < 1)
                {

                    kazu = kazu + 1;
                    if (Flag.Grid_1 == 910) 
                    {
                        menseki = (x02 - x01) * (x02 - x01) * 8281 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 940) 
                    {
                        menseki = (x02 - x01) * (x02 - x01) * 8836 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 985) 
                    {
                        menseki = (x02 - x01) * (x02 - x01) * 9702 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 1000) 
                    {
                        menseki = (x02 - x01) * (x02 - x01) * 10000 / 2 / 2 / 36 / 36;
                    }
                    F1_Kameko.ichi[kazu, 1] = x01;
                    F1_Kameko.ichi[kazu, 2] = y02;
                    F1_Kameko.ichi[kazu, 3] = x02;
                    F1_Kameko.ichi[kazu, 4] = y02;
                    // For corners (0, 0) and (72, 144) this top triangle points to the upper ridge
                    // point (36, 108).
                    F1_Kameko.ichi[kazu, 5] = x01 + ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 6] = y02 - ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 7] = 0;
                    F1_Kameko.ichi[kazu, 8] = 0;
                    F1_Kameko.ichi[kazu, 9] = (int)menseki;
                    F1_Kameko.ichi[kazu, 10] = shubetsu;
                    F1_Kameko.ichi[kazu, 11] = 9;
                    F1_Kameko.ichi[kazu, 12] = kazu;


                    kazu = kazu + 1;
                    if (Flag.Grid_1 == 910) 
                    {
                        // With w = 72, h = 144 and factor 10000, each side piece gets (144 +
                        // 72)·72·10000/5184 = 30000, and each end triangle gets 10000.
                        menseki = (y02 - y01 + ((y02 - y01) - (x02 - x01))) * (x02 - x01) * 8281 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 940) 
                    {
                        menseki = (y02 - y01 + ((y02 - y01) - (x02 - x01))) * (x02 - x01) * 8836 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 985) 
                    {
                        menseki = (y02 - y01 + ((y02 - y01) - (x02 - x01))) * (x02 - x01) * 9702 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 1000) 
                    {
                        menseki = (y02 - y01 + ((y02 - y01) - (x02 - x01))) * (x02 - x01) * 10000 / 2 / 2 / 36 / 36;
                    }
                    F1_Kameko.ichi[kazu, 1] = x02;
                    F1_Kameko.ichi[kazu, 2] = y02;
                    F1_Kameko.ichi[kazu, 3] = x02;
                    F1_Kameko.ichi[kazu, 4] = y01;
                    // Both side pieces store the same two ridge points: the upper one in columns 5
                    // and 6, the lower one in 7 and 8. With the example above these are (36, 108)
                    // and (36, 36).
                    F1_Kameko.ichi[kazu, 5] = x02 - ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 6] = y02 - ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 7] = x01 + ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 8] = y01 + ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 9] = (int)menseki;
                    F1_Kameko.ichi[kazu, 10] = shubetsu;
                    F1_Kameko.ichi[kazu, 11] = 10;
                    F1_Kameko.ichi[kazu, 12] = kazu;

                    kazu = kazu + 1;
                    if (Flag.Grid_1 == 910) 
                    {
                        menseki = (x02 - x01) * (x02 - x01) * 8281 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 940) 
                    {
                        menseki = (x02 - x01) * (x02 - x01) * 8836 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 985) 
                    {
                        menseki = (x02 - x01) * (x02 - x01) * 9702 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 1000) 
                    {
                        menseki = (x02 - x01) * (x02 - x01) * 10000 / 2 / 2 / 36 / 36;
                    }
                    // Piece 11 is the bottom edge and points to the lower ridge point (x01 + w/2,
                    // y01 + w/2).
                    F1_Kameko.ichi[kazu, 1] = x01;
                    F1_Kameko.ichi[kazu, 2] = y01;
                    F1_Kameko.ichi[kazu, 3] = x02;
                    F1_Kameko.ichi[kazu, 4] = y01;
                    F1_Kameko.ichi[kazu, 5] = x01 + ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 6] = y01 + ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 7] = 0;
                    F1_Kameko.ichi[kazu, 8] = 0;
                    F1_Kameko.ichi[kazu, 9] = (int)menseki;
                    F1_Kameko.ichi[kazu, 10] = shubetsu;
                    F1_Kameko.ichi[kazu, 11] = 11;
                    F1_Kameko.ichi[kazu, 12] = kazu;

                    kazu = kazu + 1;
                    if (Flag.Grid_1 == 910) 
                    {
                        menseki = (y02 - y01 + ((y02 - y01) - (x02 - x01))) * (x02 - x01) * 8281 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 940) 
                    {
                        menseki = (y02 - y01 + ((y02 - y01) - (x02 - x01))) * (x02 - x01) * 8836 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 985) 
                    {
                        menseki = (y02 - y01 + ((y02 - y01) - (x02 - x01))) * (x02 - x01) * 9702 / 2 / 2 / 36 / 36;
                    }
                    if (Flag.Grid_1 == 1000) 
                    {
                        menseki = (y02 - y01 + ((y02 - y01) - (x02 - x01))) * (x02 - x01) * 10000 / 2 / 2 / 36 / 36;
                    }
                    // Piece 12 is the left edge, listed top to bottom like piece 4, and it reuses
                    // the ridge points of piece 10.
                    F1_Kameko.ichi[kazu, 1] = x01;
                    F1_Kameko.ichi[kazu, 2] = y02;
                    F1_Kameko.ichi[kazu, 3] = x01;
                    F1_Kameko.ichi[kazu, 4] = y01;
                    F1_Kameko.ichi[kazu, 5] = x02 - ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 6] = y02 - ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 7] = x01 + ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 8] = y01 + ((x02 - x01) / 2);
                    F1_Kameko.ichi[kazu, 9] = (int)menseki;
                    F1_Kameko.ichi[kazu, 10] = shubetsu;
                    F1_Kameko.ichi[kazu, 11] = 12;
                    F1_Kameko.ichi[kazu, 12] = kazu;

                    // Setting coun here keeps it at four rows per block for the tall layout, the
                    // same as the other two layouts.
                    F1_Kameko.coun = kazu;
                }
                //Ｙ軸増おわり

            }
        }

        /// <summary>
        /// Copies the first 80 rows and 17 columns of F1_Kameko.ichi, plus its count, into
        /// FB_Kameko. FB_Kameko therefore matches the last Shihaimen_1F result. Any entries of
        /// FB_Kameko outside those bounds keep their old values.
        /// </summary>
        public void Shihaimen_BF()
        {

            for (int i = 1; i <= 80; i++)
            {
                for (int ii = 1; ii <= 17; ii++)
                {
                    // The copy includes row numbers in column 12 and zeros in unused rows, so
                    // FB_Kameko rows line up one for one with F1_Kameko rows.
                    FB_Kameko.ichi[i, ii] = F1_Kameko.ichi[i, ii]; ;
                }

                // The count is assigned on every outer pass with the same value, which ends the
                // same as assigning it once. It is copied even when Shihaimen_1F has not set
                // F1_Kameko.coun.
                FB_Kameko.coun = F1_Kameko.coun;
            }
        }

    }
}
