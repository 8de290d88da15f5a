/*
 * Declares the program's shared state as public static fields spread over many small classes, so
 * any code in the namespace can read or overwrite a value without creating an instance, and a
 * write by one caller is seen by every other. Most classes pair one fixed-size array, named ichi
 * or c, with an int coun; array sizes are set here, and any index outside them throws
 * IndexOutOfRangeException. Every field starts at its default: 0, 0.0, false, or null for strings
 * and references. The two snap classes are the only ones with methods: each moves a coordinate
 * onto a point of a fixed grid (step 9 or 18) and clamps it to that grid's first and last points.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
    /// <summary>
    /// Holds one large string table, a file name and a form reference, all static, so there is
    /// exactly one copy of each for the whole program.
    /// </summary>
    public class Class_Files
    {
        /// <summary>
        /// 21482 slots, indices 0 to 21481; every slot is null until written.
        /// </summary>
        public static string[] item = new string[21482];
        /// <summary>
        /// Null until some code assigns it; nothing in this class sets it.
        /// </summary>
        public static string OpenFileName;
        /// <summary>
        /// Static reference to a Form1_Ippan instance; it stays null until a form is stored here,
        /// so a read before that returns null.
        /// </summary>
        public static Form1_Ippan f1;
    }

    /// <summary>
    /// Every member is static, so each flag is a single program-wide value; the ints start at 0 and
    /// the Booleans at false until set.
    /// </summary>
    public class Flag
    {
        public static int Drawpage;
        public static int Hyouji_B;
        public static int Scroll;
        public static int Kaisuu;
        public static int W_Tatemono;
        public static int Kisokeishiki;
        public static Boolean D_check;
        public static Boolean Shinki;
        public static Boolean Kizon;
        public static Boolean Kekka;
        public static int x1F_Taishu;
        public static int y1F_Taishu;
        public static int x2F_Taishu;
        public static int y2F_Taishu;
        public static int Grid_1;
        public static int Prn;
        public static int Base;
        public static int Insatsu;
        public static int Insatsu_2;
        /// <summary>
        /// Seven doubles, indices 0 to 6, all 0.0 at start.
        /// </summary>
        public static double[] Menzai = new double[7];
    }

    /// <summary>
    /// Shares scalar coordinates, two counters and three string grids; because they are static, a
    /// value written by one caller replaces what every other caller reads.
    /// </summary>
    public class p
    {
        public static int x1;
        public static int y1;
        public static int x2;
        public static int y2;
        public static int x101;
        public static int y101;
        public static int x102;
        public static int y102;
        public static int num;
        public static int k;
        /// <summary>
        /// 9 by 5 grid, rows 0 to 8 and columns 0 to 4; cells are null until assigned, so string
        /// operations on an unset cell need a null check.
        /// </summary>
        public static string[,] yane_2F = new string[9, 5];
        public static string[,] yane_1F = new string[9, 5];
        /// <summary>
        /// Same 9 rows as yane_2F and yane_1F but 13 columns, indices 0 to 12.
        /// </summary>
        public static string[,] yuka = new string[9, 13];
        public static double tsumamen;
    }

    public class F1
    {
        /// <summary>
        /// 151 entries, indices 0 to 150, each null until filled.
        /// </summary>
        public static string[] Ippan = new string[ 151];
    }

    /// <summary>
    /// Like most classes below, pairs a static array with a static coun; no code here ties coun to
    /// the array's length, so staying within bounds is left to the code that writes them.
    /// </summary>
    public class F1_Hashira
    {
        /// <summary>
        /// 101 rows (0 to 100) of 4 ints each, all 0 at start.
        /// </summary>
        public static int[,] ichi = new int[ 101, 4];
        public static int coun;
    }

    /// <summary>
    /// Same 101 by 4 shape as F1_Hashira but a separate array with its own coun, so writing one
    /// leaves the other unchanged.
    /// </summary>
    public class F2_Hashira
    {
        public static int[,] ichi = new int[ 101, 4];
        public static int coun;
    }

    /// <summary>
    /// The four Kaiko classes and the four Kabe classes that follow all use 101 by 8 int arrays,
    /// each with its own coun.
    /// </summary>
    public class x1F_Kaiko
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class x2F_Kaiko
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class y1F_Kaiko
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class y2F_Kaiko
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class x1F_Kabe
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class x2F_Kabe
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class y1F_Kabe
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class y2F_Kabe
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    /// <summary>
    /// FB_Yane, F1_Yane and F2_Yane hold only 21 rows (0 to 20); F1_Yane alone has 10 columns
    /// instead of 8.
    /// </summary>
    public class FB_Yane
    {
        public static int[,] ichi = new int[ 21, 8];
        public static int coun;
    }

    public class F1_Yane
    {
        public static int[,] ichi = new int[ 21, 10];
        public static int coun;
    }

    public class F2_Yane
    {
        public static int[,] ichi = new int[ 21, 8];
        public static int coun;
    }

    /// <summary>
    /// Stores strings rather than ints: 51 rows by 4 columns, all null at start, plus one static
    /// name string.
    /// </summary>
    public class F1_Room
    {
        public static string[,] ichi = new string[ 51, 4];
        public static string name;
        public static int coun;
    }

    public class F2_Room
    {
        public static string[,] ichi = new string[ 51, 4];
        public static string name;
        public static int coun;
    }

    public class F1_Block
    {
        public static int[,] ichi = new int[ 21, 8];
        public static int coun;
    }

    public class F2_Block
    {
        public static int[,] ichi = new int[ 21, 8];
        public static int coun;
    }

    /// <summary>
    /// The Wall, Br and Tsuchi classes for both floors and axes repeat the 101 by 8 int shape of
    /// the Kabe tables.
    /// </summary>
    public class x1F_Wall
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class y1F_Wall
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class x2F_Wall
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class y2F_Wall
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class x1F_Br
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class y1F_Br
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class x2F_Br
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class y2F_Br
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class x1F_Tsuchi
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class y1F_Tsuchi
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class x2F_Tsuchi
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class y2F_Tsuchi
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    /// <summary>
    /// The four Tsuma tables keep 21 rows of 8 ints.
    /// </summary>
    public class x2F_Tsuma
    {
        public static int[,] ichi = new int[ 21, 8];
        public static int coun;
    }

    public class y2F_Tsuma
    {
        public static int[,] ichi = new int[ 21, 8];
        public static int coun;
    }

    public class x1F_Tsuma
    {
        public static int[,] ichi = new int[ 21, 8];
        public static int coun;
    }

    public class y1F_Tsuma
    {
        public static int[,] ichi = new int[ 21, 8];
        public static int coun;
    }

    /// <summary>
    /// The YukaBeam and OObiki tables on 1F keep 51 rows of 8 ints.
    /// </summary>
    public class x1F_YukaBeam
    {
        public static int[,] ichi = new int[ 51, 8];
        public static int coun;
    }

    public class y1F_YukaBeam
    {
        public static int[,] ichi = new int[ 51, 8];
        public static int coun;
    }

    public class x1F_OObiki
    {
        public static int[,] ichi = new int[ 51, 8];
        public static int coun;
    }

    public class y1F_OObiki
    {
        public static int[,] ichi = new int[ 51, 8];
        public static int coun;
    }

    /// <summary>
    /// The GL YukaBeam tables are wider than the 1F ones: 101 rows of 10 ints.
    /// </summary>
    public class xGL_YukaBeam
    {
        public static int[,] ichi = new int[ 101, 10];
        public static int coun;
    }

    public class yGL_YukaBeam
    {
        public static int[,] ichi = new int[ 101, 10];
        public static int coun;
    }

    public class GL_Tsukaishi
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    public class GL_ABolt
    {
        public static int[,] ichi = new int[ 101, 8];
        public static int coun;
    }

    /// <summary>
    /// Names its array c instead of ichi, though the shape, 101 by 8, matches the ichi tables
    /// above.
    /// </summary>
    public class x1F_Kenteihari
    {
        public static int[,] c = new int[ 101, 8];
        public static int coun;
    }

    public class y1F_Kenteihari
    {
        public static int[,] c = new int[ 101, 8];
        public static int coun;
    }

    public class KisoHari
    {
        /// <summary>
        /// 36 columns, indices 0 to 35, the widest int table in this file.
        /// </summary>
        public static int[,] c = new int[ 101, 36];
        public static int coun;
    }

    public class xGL_Nuno
    {
        public static int[,] ichi = new int[ 51, 8];
        public static int coun;
    }

    public class yGL_Nuno
    {
        public static int[,] ichi = new int[ 51, 8];
        public static int coun;
    }


    public class Secch_NC
    {
        /// <summary>
        /// 51 rows of 16 ints.
        /// </summary>
        public static int[,] c = new int[ 51, 16];
        public static int coun;
    }

    public class GL_Beta
    {
        public static int[,] ichi = new int[ 21, 8];
        public static int coun;
    }
    public class Slab_N
    {
        /// <summary>
        /// 51 rows of 33 ints, indices 0 to 32 per row.
        /// </summary>
        public static int[,] c = new int[ 51, 33];
        public static int coun;
    }

    public class Slab_B
    {
        /// <summary>
        /// 21 rows of 24 ints.
        /// </summary>
        public static int[,] c = new int[ 21, 24];
        public static int coun;
    }

    public class Secch_BC
    {
        public static int[,] c = new int[ 21, 12];
        public static int coun;
    }

    public class xBase_1
    {
        /// <summary>
        /// xBase_1 and yBase_1 each hold 101 rows of 24 ints.
        /// </summary>
        public static int[,] ichi = new int[ 101, 24];
        public static int coun;
    }

    public class yBase_1
    {
        public static int[,] ichi = new int[ 101, 24];
        public static int coun;
    }

    public class F2_Kameko
    {
        /// <summary>
        /// The three Kameko tables each hold 81 rows of 18 ints.
        /// </summary>
        public static int[,] ichi = new int[ 81, 18];
        public static int coun;
    }

    public class F1_Kameko
    {
        public static int[,] ichi = new int[ 81, 18];
        public static int coun;
    }

    public class FB_Kameko
    {
        public static int[,] ichi = new int[ 81, 18];
        public static int coun;
    }

    public class F1x_Oobari
    {
        /// <summary>
        /// The four Oobari tables each hold 201 rows (0 to 200) of 10 ints.
        /// </summary>
        public static int[,] c = new int[ 201, 10];
        public static int coun;
    }

    public class F1y_Oobari
    {
        public static int[,] c = new int[ 201, 10];
        public static int coun;
    }

    public class FBx_Oobari
    {
        public static int[,] c = new int[ 201, 10];
        public static int coun;
    }

    public class FBy_Oobari
    {
        public static int[,] c = new int[ 201, 10];
        public static int coun;
    }

    public class F2_Kaju
    {
        /// <summary>
        /// 401 rows of 12 strings, every cell null until written; F1_Kaju has the same shape.
        /// </summary>
        public static string[,] c = new string[ 401, 12];
        public static int coun;
    }

    public class F1_Kaju
    {
        public static string[,] c = new string[ 401, 12];
        public static int coun;
    }

    public class Tani_Kaju
    {
        /// <summary>
        /// Twenty ints, indices 0 to 19, with no coun field beside it.
        /// </summary>
        public static int[] c = new int[20];
    }

    public class F2_Roof
    {
        /// <summary>
        /// The Roof tables hold 101 rows of 12 ints, except FB_RoofN, which has 161 rows.
        /// </summary>
        public static int[,] c = new int[ 101, 12];
        public static int coun;
    }

    public class F1_Roof
    {
        public static int[,] c = new int[ 101, 12];
        public static int coun;
    }

    public class FB_Roof
    {
        public static int[,] c = new int[ 101, 12];
        public static int coun;
    }

    public class FB_RoofN
    {
        public static int[,] c = new int[ 161, 12];
        public static int coun;
    }

    public class F2_Koya
    {
        /// <summary>
        /// The Koya and Noki tables hold 81 rows of 12 ints.
        /// </summary>
        public static int[,] c = new int[ 81, 12];
        public static int coun;
    }

    public class F1_Koya
    {
        public static int[,] c = new int[ 81, 12];
        public static int coun;
    }

    public class FB_Koya
    {
        public static int[,] c = new int[ 81, 12];
        public static int coun;
    }

    public class F2_Noki
    {
        public static int[,] c = new int[ 81, 12];
        public static int coun;
    }

    public class F1_Noki
    {
        public static int[,] c = new int[ 81, 12];
        public static int coun;
    }

    public class F2_Gable
    {
        /// <summary>
        /// The Gable, Gai and Nai tables hold 81 rows of 15 ints.
        /// </summary>
        public static int[,] c = new int[ 81, 15];
        public static int coun;
    }

    public class F1_Gable
    {
        public static int[,] c = new int[ 81, 15];
        public static int coun;
    }

    public class F2_Gai
    {
        public static int[,] c = new int[ 81, 15];
        public static int coun;
    }

    public class F1_Gai
    {
        public static int[,] c = new int[ 81, 15];
        public static int coun;
    }

    public class x2F_out_1
    {
        /// <summary>
        /// Each out_1, out_2, in_1 and in_2 table for both floors and axes holds 101 rows of 15
        /// ints.
        /// </summary>
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class y2F_out_1
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class x1F_out_1
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class y1F_out_1
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class x2F_out_2
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class y2F_out_2
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class x1F_out_2
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class y1F_out_2
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class F2_Nai
    {
        public static int[,] c = new int[ 81, 15];
        public static int coun;
    }

    public class F1_Nai
    {
        public static int[,] c = new int[ 81, 15];
        public static int coun;
    }

    public class x2F_in_1
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class y2F_in_1
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class x1F_in_1
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class y1F_in_1
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class x2F_in_2
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class y2F_in_2
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class x1F_in_2
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class y1F_in_2
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class F2_Jokai
    {
        /// <summary>
        /// 401 rows of 15 ints; the four jokai tables that follow have 201 rows of the same width.
        /// </summary>
        public static int[,] c = new int[ 401, 15];
        public static int coun;
    }

    public class x2F_jokai_1
    {
        public static int[,] c = new int[ 201, 15];
        public static int coun;
    }

    public class x2F_jokai_2
    {
        public static int[,] c = new int[ 201, 15];
        public static int coun;
    }

    public class y2F_jokai_1
    {
        public static int[,] c = new int[ 201, 15];
        public static int coun;
    }

    public class y2F_jokai_2
    {
        public static int[,] c = new int[ 201, 15];
        public static int coun;
    }

    public class FB_Tachi
    {
        /// <summary>
        /// 161 rows of 15 ints, while the four BF_Tachi tables below have 101.
        /// </summary>
        public static int[,] c = new int[ 161, 15];
        public static int coun;
    }

    public class xBF_Tachi_1
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class yBF_Tachi_1
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class xBF_Tachi_2
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class yBF_Tachi_2
    {
        public static int[,] c = new int[ 101, 15];
        public static int coun;
    }

    public class Kisohan
    {
        /// <summary>
        /// 321 rows of 15 ints, indices 0 to 320.
        /// </summary>
        public static int[,] c = new int[ 321, 15];
        public static int coun;
    }

    public class xBF_Nejiri
    {
        /// <summary>
        /// The Nejiri and Chokko tables each hold 101 rows of 15 ints.
        /// </summary>
        public static int[,] c = new int[101,15];
        public static int coun;
    }

    public class yBF_Nejiri
    {
        public static int[,] c = new int[101,15];
        public static int coun;
    }

    public class xBF_Chokko
    {
        public static int[,] c = new int[101,15];
        public static int coun;
    }

    public class yBF_Chokko
    {
        public static int[,] c = new int[101,15];
        public static int coun;
    }

    public class Lx_Goukei_1F
    {
        /// <summary>
        /// 113 doubles, indices 0 to 112, all 0.0 at start; the Ly and 2F Goukei arrays below have
        /// the same length.
        /// </summary>
        public static double[] c = new double[113];
        public static int coun;
    }

    public class Lx_kei_1F
    {
        /// <summary>
        /// 11 rows of 113 doubles; the second dimension equals the length of Lx_Goukei_1F.c, so a
        /// column index valid here is also a valid index there.
        /// </summary>
        public static double[,] c = new double[11,113];
        public static int coun;
    }

    public class Ly_Goukei_1F
    {
        public static double[] c = new double[113];
        public static int coun;
    }

    public class Ly_kei_1F
    {
        public static double[,] c = new double[11,113];
        public static int coun;
    }

    public class Lx_Goukei_2F
    {
        public static double[] c = new double[113];
        public static int coun;
    }

    public class Lx_kei_2F
    {
        public static double[,] c = new double[11,113];
        public static int coun;
    }

    public class Ly_Goukei_2F
    {
        public static double[] c = new double[113];
        public static int coun;
    }

    public class Ly_kei_2F
    {
        public static double[,] c = new double[11,113];
        public static int coun;
    }

    public class x1F_Taiyoso
    {
        /// <summary>
        /// The Taiyoso and Taiwall tables each hold 109 rows of 11 ints.
        /// </summary>
        public static int[,] c = new int[ 109, 11];
        public static int coun;
    }

    public class y1F_Taiyoso
    {
        public static int[,] c = new int[ 109, 11];
        public static int coun;
    }

    public class x2F_Taiyoso
    {
        public static int[,] c = new int[ 109, 11];
        public static int coun;
    }

    public class y2F_Taiyoso
    {
        public static int[,] c = new int[ 109, 11];
        public static int coun;
    }

    public class x1F_Taiwall
    {
        public static int[,] c = new int[ 109, 11];
        public static int coun;
    }

    public class y1F_Taiwall
    {
        public static int[,] c = new int[ 109, 11];
        public static int coun;
    }

    public class x2F_Taiwall
    {
        public static int[,] c = new int[ 109, 11];
        public static int coun;
    }

    public class y2F_Taiwall
    {
        public static int[,] c = new int[ 109, 11];
        public static int coun;
    }

    public class x1F_Saiyobai
    {
        /// <summary>
        /// 101 doubles, indices 0 to 100; the three other Saiyobai arrays match.
        /// </summary>
        public static double[] c = new double[ 101];
        public static int coun;
    }

    public class y1F_Saiyobai
    {
        public static double[] c = new double[ 101];
        public static int coun;
    }

    public class x2F_Saiyobai
    {
        public static double[] c = new double[ 101];
        public static int coun;
    }

    public class y2F_Saiyobai
    {
        public static double[] c = new double[ 101];
        public static int coun;
    }

    /// <summary>
    /// Sixteen 101 by 10 double arrays: eight named by a letter, then the same eight with a _2F
    /// suffix; no count field goes with them.
    /// </summary>
    public class Gaiheki
    {
        public static double[,] x = new double[101, 10];
        public static double[,] N = new double[101, 10];
        public static double[,] Cx = new double[101, 10];
        public static double[,] S = new double[101, 10];
        public static double[,] y = new double[101, 10];
        public static double[,] W = new double[101, 10];
        public static double[,] Cy = new double[101, 10];
        public static double[,] E = new double[101, 10];
        public static double[,] x_2F = new double[101, 10];
        public static double[,] N_2F = new double[101, 10];
        public static double[,] Cx_2F = new double[101, 10];
        public static double[,] S_2F = new double[101, 10];
        public static double[,] y_2F = new double[101, 10];
        public static double[,] W_2F = new double[101, 10];
        public static double[,] Cy_2F = new double[101, 10];
        public static double[,] E_2F = new double[101, 10];
    }

    public class Outline
    {
        /// <summary>
        /// Eight 41 by 5 int arrays, one per letter with and without _2F.
        /// </summary>
        public static int[,] N = new int[41, 5];
        public static int[,] S = new int[41, 5];
        public static int[,] W = new int[41, 5];
        public static int[,] E = new int[41, 5];
        public static int[,] N_2F = new int[41, 5];
        public static int[,] S_2F = new int[41, 5];
        public static int[,] W_2F = new int[41, 5];
        public static int[,] E_2F = new int[41, 5];
    }

    public class Bunkatsu
    {
        /// <summary>
        /// Eight arrays of five ints each, indices 0 to 4.
        /// </summary>
        public static int[] N = new int[5];
        public static int[] S = new int[5];
        public static int[] W = new int[5];
        public static int[] E = new int[5];
        public static int[] N_2F = new int[5];
        public static int[] S_2F = new int[5];
        public static int[] W_2F = new int[5];
        public static int[] E_2F = new int[5];
    }

    public class Sokutan
    {
        /// <summary>
        /// Ten 41 by 6 arrays, including an O pair that Outline and Bunkatsu lack; each array has
        /// its own counter field below.
        /// </summary>
        public static int[,] O = new int[41, 6];
        public static int[,] N = new int[41, 6];
        public static int[,] S = new int[41, 6];
        public static int[,] W = new int[41, 6];
        public static int[,] E = new int[41, 6];
        public static int[,] O_2F = new int[41, 6];
        public static int[,] N_2F = new int[41, 6];
        public static int[,] S_2F = new int[41, 6];
        public static int[,] W_2F = new int[41, 6];
        public static int[,] E_2F = new int[41, 6];
        public static int O_coun;
        public static int N_coun;
        public static int S_coun;
        public static int W_coun;
        public static int E_coun;
        public static int O_2F_coun;
        public static int N_2F_coun;
        public static int S_2F_coun;
        public static int W_2F_coun;
        public static int E_2F_coun;
    }

    public class Str_Sokutan
    {
        /// <summary>
        /// String arrays with the same 41 by 6 shape as Sokutan, but without the O arrays or any
        /// counters; cells start as null.
        /// </summary>
        public static string[,] N = new string[41, 6];
        public static string[,] S = new string[41, 6];
        public static string[,] W = new string[41, 6];
        public static string[,] E = new string[41, 6];
        public static string[,] N_2F = new string[41, 6];
        public static string[,] S_2F = new string[41, 6];
        public static string[,] W_2F = new string[41, 6];
        public static string[,] E_2F = new string[41, 6];
    }

    public class Sokuhitsu
    {
        /// <summary>
        /// Eight 41 by 7 double arrays, one column wider than Sokutan.
        /// </summary>
        public static double[,] N = new double[41, 7];
        public static double[,] S = new double[41, 7];
        public static double[,] W = new double[41, 7];
        public static double[,] E = new double[41, 7];
        public static double[,] N_2F = new double[41, 7];
        public static double[,] S_2F = new double[41, 7];
        public static double[,] W_2F = new double[41, 7];
        public static double[,] E_2F = new double[41, 7];

        /// <summary>
        /// Only the four arrays without the _2F suffix have matching count fields here.
        /// </summary>
        public static int N_coun;
        public static int S_coun;
        public static int W_coun;
        public static int E_coun;
    }

    public class Grid_Sokutan
    {
        /// <summary>
        /// 7 rows by 41 columns: the 41 sits in the second dimension here, whereas Sokutan and
        /// Str_Sokutan put it first.
        /// </summary>
        public static string[,] NS = new string[ 7, 41];
        public static string[,] WE = new string[ 7, 41];
        public static string[,] NS_2F = new string[ 7, 41];
        public static string[,] WE_2F = new string[ 7, 41];
    }

    public class Grid_Sokuhitsu
    {
        /// <summary>
        /// Same 7 by 41 string shape as Grid_Sokutan, one array per floor.
        /// </summary>
        public static string[,] F2 = new string[7, 41];
        public static string[,] F1 = new string[7, 41];
    }

    public class Grid_Kaberitsu
    {
        /// <summary>
        /// 8 rows by 9 columns of strings, null until set.
        /// </summary>
        public static string[,] Hi = new string[8, 9];
    }

    public class Lx_Goukei
    {
        /// <summary>
        /// 113 rows of 3 doubles for the N and S arrays, while Ly_Goukei below uses 81 rows for W
        /// and E.
        /// </summary>
        public static double[,] N_1F = new double[113, 3];
        public static double[,] S_1F = new double[113, 3];
        public static double[,] N_2F = new double[113, 3];
        public static double[,] S_2F = new double[113, 3];
    }

    public class Ly_Goukei
    {
        public static double[,] W_1F = new double[81, 3];
        public static double[,] E_1F = new double[81, 3];
        public static double[,] W_2F = new double[81, 3];
        public static double[,] E_2F = new double[81, 3];
    }

    /// <summary>
    /// Five static ints that start at 0, with no array.
    /// </summary>
    public class HariData
    {
        public static int onof;
        public static int x;
        public static int y;
        public static int Tekkin;
        public static int Strap;
    }

    /// <summary>
    /// Snaps to a 9-unit grid whose points are 36 + 9a: x yields 81 points from 36 to 756, and y
    /// yields 113 points from 36 to 1044; the methods use only their arguments, so any instance
    /// gives the same result.
    /// </summary>
    public class snap_100
    {
        public int x1;
        public int y1;

        /// <summary>
        /// Each a owns the band (32+9a, 41+9a], mapped to 36+9a; the bands touch end to end, so at
        /// most one matches, and once x1 is replaced it lies in its own band, so no later a
        /// matches. Example: 50 lies in (41, 50] for a = 1 and becomes 45; 42 also becomes 45,
        /// while 41 becomes 36. Inputs of 32 or less, or above 761, match no band and are left to
        /// the clamps.
        /// </summary>
        public int x(int x1)
        {
            for (int a = 0; a <= 80; a++)
            {
                if (x1 > 32 + a * 9 && x1 <= 41 + a * 9)
                {
                    x1 = 36 + a * 9;
                }
            }
            // Catches inputs of 32 or less, negatives included, and lifts them to the first point.
            if (x1 < 36)
            { x1 = 36; }

            // Catches inputs above 761, past the last band for a = 80; inputs from 757 to 761
            // already became 756 in the loop.
            if (x1 > 756)
            { x1 = 756; }

            return x1;
        }

        /// <summary>
        /// Same banding as x, with a running to 112, so the last band (1040, 1049] maps to 1044.
        /// Example: 100 lies in (95, 104] for a = 7 and becomes 99.
        /// </summary>
        public int y(int y1)
        {
            for (int a = 0; a <= 112; a++)
            {
                if (y1 > 32 + a * 9 && y1 <= 41 + a * 9)
                {
                    y1 = 36 + a * 9;
                }
            }
            if (y1 < 36)
            { y1 = 36; }

            // Catches inputs above 1049, beyond the last band.
            if (y1 > 1044)
            { y1 = 1044; }

            return y1;
        }
    }

    /// <summary>
    /// Same scheme as snap_100 at twice the scale: bands 18 wide and points at 72 + 18a, so x
    /// yields 81 points from 72 to 1512 and y yields 109 points from 72 to 2016.
    /// </summary>
    public class snap_200
    {
        public int x1;
        public int y1;

        /// <summary>
        /// Each band (63+18a, 81+18a] maps to 72+18a. Example: 100 lies in (99, 117] for a = 2 and
        /// becomes 108, while 99 lies in (81, 99] and becomes 90. Inputs of 63 or less, or above
        /// 1521, match no band and fall to the clamps.
        /// </summary>
        public int x(int x1)
        {
            for (int a = 0; a <= 80; a++)
            {
                if (x1 > 63 + a * 18 && x1 <= 81 + a * 18)
                {
                    x1 = 72 + a * 18;
                }
            }
            // Lifts inputs of 63 or less to the first point.
            if (x1 < 72)
            { x1 = 72; }

            // Lowers inputs above 1521 to the last point, 72 + 18 * 80.
            if (x1 > 1512)
            { x1 = 1512; }

            return x1;
        }

        /// <summary>
        /// a runs to 108, so the last band is (2007, 2025], which maps to 2016; an input of 2025
        /// still snaps there.
        /// </summary>
        public int y(int y1)
        {
            for (int a = 0; a <= 108; a++)
            {
                if (y1 > 63 + a * 18 && y1 <= 81 + a * 18)
                {
                    y1 = 72 + a * 18;
                }
            }
            if (y1 < 72)
            { y1 = 72; }

            // Lowers inputs above 2025, which match no band, to 2016.
            if (y1 > 2016)
            { y1 = 2016; }

            return y1;
        }
    }
}
