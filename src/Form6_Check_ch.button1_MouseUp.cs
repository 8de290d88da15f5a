/*
 * Validates the foundation input on one click. It first runs a fixed sequence of calculation
 * routines, chosen by Flag.Kaisuu and Flag.Kisokeishiki. It then checks scalar input slots against
 * limits and cross-checks the geometry tables: beams against check rows and column spans, floor
 * and slab rectangles against first-floor blocks, wall and beam runs against block edges, strip
 * footings against their bases, and bearing walls against block perimeters. Each failed check
 * appends a message line to textBox1 and sets err_kiso to 0, and no check returns early, so one
 * click lists every problem found. At the end err_kiso decides the state of button2 and of the two
 * print flags.
 */
using System.Drawing;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form6_Check_ch : Form
    {
        /// <summary>
        /// Flag.Kaisuu picks the call sequence (2 or 1; any other value runs neither) and also
        /// gates some input checks. Flag.Kisokeishiki picks the slab path (1) or the strip path
        /// (2). Results leave the handler only through textBox1, err_kiso, the Enabled state of
        /// button1 and button2, Flag.Insatsu and Flag.Insatsu_2, and the flag columns this method
        /// writes into the shared tables.
        /// </summary>
        private void button1_MouseUp(object sender, MouseEventArgs e)
        {
            // These scratch strings hold grid labels for messages. x0 and y0 take a beam's start
            // point, and c1, d1, g1 and h1 take the start and end of a segment or rectangle. Every
            // report below reuses them and assigns them right before it builds its line, so a
            // value never carries from one message into the next.
            string x0 = "";
            string y0 = "";
            string c1 = "";
            string d1 = "";
            string g1 = "";
            string h1 = "";

            // The text is cleared first because every check appends to textBox1.Text. Without
            // this, a second click would show the earlier run's messages above the new ones.
            textBox1.Text = "";

            // This is the sequence for Flag.Kaisuu == 2: the *_2F routines and Jokai_F2 run before
            // the first-floor and foundation routines, and KajuFutan_1F comes last. The checks
            // after both branches read tables such as xGL_YukaBeam, F1_Yane, x1F_Kenteihari,
            // Secch_BC and Slab_B. Keep this order unless you know how these routines depend on
            // one another.
            if (Flag.Kaisuu == 2)
            {
                Yuka_ToBlock();
                Shihaimen_2F();
                Kajushukei();
                Roof_2F();
                Koya_2F();
                Gable_2F();
                Gai_2F();
                Nai_2F();
                Noki_2F();
                KajuFutan_2F();
                Kajukei_2F();
                Shihaimen_1F();
                Jokai_F2();
                Roof_1F();
                Koya_1F();
                Gable_1F();
                Gai_1F();
                Nai_1F();
                Noki_1F();
                Shihaimen_BF();
                Roof_BF_Beta();
                // Roof_BF_Nuno runs only for strip foundations (Kisokeishiki 2). Roof_BF_Beta,
                // just above, runs for every foundation type.
                if (Flag.Kisokeishiki == 2) { Roof_BF_Nuno(); }
                Tachi_BF();
                KajuFutan_1F();
            }
            // This is the sequence for Flag.Kaisuu == 1. It calls no *_2F routine and ends like
            // the two-storey path, with Shihaimen_BF, the BF roof routines, Tachi_BF and
            // KajuFutan_1F.
            if (Flag.Kaisuu == 1)
            {
                Yuka_ToBlock();
                Kajushukei();
                Shihaimen_1F();
                Roof_1F();
                Koya_1F();
                Gable_1F();
                Gai_1F();
                Yuka_ToBlock();
                Kajushukei();
                Shihaimen_1F();
                Roof_1F();
                Koya_1F();
                Gable_1F();
                Gai_1F();
                Nai_1F();
                Noki_1F();
                Shihaimen_BF();
                Roof_BF_Beta();
                if (Flag.Kisokeishiki == 2) { Roof_BF_Nuno(); }
                Tachi_BF();
                KajuFutan_1F();
            }
            // These calls run after either storey sequence, for every storey count.
            Kiso_Setsuzoku();
            Kisohanryoku();
            Kisoharitokutei();
            // Kisokeishiki 1 adds Slab_Beta and Secchi_BC, and 2 adds Slab_Nuno and Secchi_NC. Any
            // other value adds neither, and the sequence goes straight to Kiso_Nejiri.
            if (Flag.Kisokeishiki == 1)
            {
                Slab_Beta();
                Secchi_BC();
            }
            if (Flag.Kisokeishiki == 2)
            {
                Slab_Nuno();
                Secchi_NC();
            }
            Kiso_Nejiri();
            // The first-floor area checks compare the raw slot text with "0", so only that exact
            // text counts as missing. "0.0" or an empty string does not match. Both branches add
            // the same message; for a Kaisuu other than 1 or 2 neither fires.
            if ((F1.Ippan[6] == "0") && (Flag.Kaisuu == 1))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "1階壁量算定用床面積の入力忘れ。\r\n";
            }
            if ((F1.Ippan[6] == "0") && (Flag.Kaisuu == 2))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "1階壁量算定用床面積の入力忘れ。\r\n";
            }
            // The second-floor area in slot 5 is required only for a two-storey building.
            if ((F1.Ippan[5] == "0") && (Flag.Kaisuu == 2))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "2階壁量算定用床面積の入力忘れ。\r\n";
            }
            // Slot 7 may be at most half of slot 5. Example: slot 5 = 60 and slot 7 = 31 gives 30
            // < 31, so the message is added; 30 passes because equality is allowed. This check
            // runs for any storey count, and the slots must hold numeric text because double.Parse
            // throws otherwise.
            if ((double.Parse(F1.Ippan[5]) / 2) < double.Parse(F1.Ippan[7]))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "2階小屋裏収納が2階床面積の1/2を超えています!\r\n";
            }
            // The same half-area rule applies to the first floor, comparing slot 8 with slot 6.
            if ((double.Parse(F1.Ippan[6]) / 2) < double.Parse(F1.Ippan[8]))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "1階小屋裏収納等が1階床面積の1/2を超えています!\r\n";
            }
            // The height limit is strictly greater-than: 1.4 passes and 1.41 is reported. Slots 9
            // and 10 are checked independently of the storey count.
            if (double.Parse(F1.Ippan[9]) > 1.4)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "2階小屋裏収納等の平均天井高さが1.4mを超えています!\r\n";
            }
            if (double.Parse(F1.Ippan[10]) > 1.4)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "1階小屋裏収納等の平均天井高さが1.4mを超えています!\r\n";
            }
            // A snow depth of zero in slot 26 is reported as not entered.
            if (double.Parse(F1.Ippan[26]) == 0)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "積雪深の入力忘れ。\r\n";
            }
            // Each try block only tests whether its slot parses as an int, and the parsed value is
            // discarded. int.Parse rejects decimals and blanks, so "2800.5" or "" adds the
            // millimetre-integer message while "2800" passes.
            try
            {
                int a1 = int.Parse(F1.Ippan[27]);
            }
            catch
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "最高の高さはｍｍで整数入力します。\r\n";
            }
            try
            {
                int b1 = int.Parse(F1.Ippan[28]);
            }
            catch
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "軒高はｍｍで整数入力します。\r\n";
            }
            // Slots 29 to 35 get the same format test, each with its own message. A slot that
            // fails here still reaches any later numeric use of it.
            try
            {
                int.Parse(F1.Ippan[29]);
            }
            catch
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "2階母屋上がり高さはｍｍで整数入力します。\r\n";
            }
            try
            {
                int.Parse(F1.Ippan[30]);
            }
            catch
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "2階階高はｍｍで整数入力します。\r\n";
            }
            // The zero test on the second-floor height is limited to Kaisuu 2. The format test on
            // the same slot just above runs for any storey count.
            if ((double.Parse(F1.Ippan[30]) == 0) && (Flag.Kaisuu == 2))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "2階階高の入力忘れ。\r\n";
            }
            try
            {
                int e1 = int.Parse(F1.Ippan[31]);
            }
            catch
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "1階母屋上がり高さはｍｍで整数入力します。\r\n";
            }
            // The zero test on slot 32 comes before its format test. A value of 0 gives only the
            // missing message, and "2800.5" is parsed by double here and then reported only by the
            // int test below.
            if (double.Parse(F1.Ippan[32]) == 0)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "1階階高の入力忘れ。\r\n";
            }
            try
            {
                int f1 = int.Parse(F1.Ippan[32]);
            }
            catch
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "1階階高はｍｍで整数入力します。\r\n";
            }
            try
            {
                int.Parse(F1.Ippan[33]);
            }
            catch
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "1階床高はｍｍで整数入力します。\r\n";
            }
            try
            {
                int.Parse(F1.Ippan[34]);
            }
            catch
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "基準基礎高はｍｍで整数入力します。\r\n";
            }
            try
            {
                int i1 = int.Parse(F1.Ippan[35]);
            }
            catch
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "基準根入深さはｍｍで整数入力します。\r\n";
            }
            // Slot 86 must be at least 200 for two storeys: 200 passes and 199 is reported.
            // Single-storey input skips this rule.
            if ((int.Parse(F1.Ippan[86]) < 200) && (Flag.Kaisuu == 2))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "2階軒の出・ケラバの出は200mm以上とします。\r\n";
            }
            // Bearing capacity in slot 88 is checked three ways. Zero is reported as missing, and
            // the minimum depends on the foundation type. Example: 25 fails the 30 minimum under
            // type 2 but passes the 20 minimum under type 1. A value of 0 fails both the missing
            // test and the type's minimum, giving two lines.
            if (double.Parse(F1.Ippan[88]) == 0)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "地耐力の入力忘れ。\r\n";
            }
            if ((double.Parse(F1.Ippan[88]) < 20) && (Flag.Kisokeishiki == 1))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "ベタ基礎では地耐力20kN/㎡以上必要です。\r\n";
            }
            if ((double.Parse(F1.Ippan[88]) < 30) && (Flag.Kisokeishiki == 2))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "布基礎では地耐力30kN/㎡以上必要です。\r\n";
            }
            // Slots 108, 110, 116 and 118 are the first roof, floor, outer-wall and partition
            // loads named in the messages. Slots 120 to 123 are the loads for foundation kinds A
            // to D. Any zero among them adds its own message; a kind-E load is not checked.
            if (double.Parse(F1.Ippan[108]) == 0)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "屋根(1)の固定荷重入力忘れ。\r\n";
            }
            if (double.Parse(F1.Ippan[110]) == 0)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "床(1)の固定荷重入力忘れ。\r\n";
            }
            if (double.Parse(F1.Ippan[116]) == 0)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "外周壁(1)の固定荷重入力忘れ。\r\n";
            }
            if (double.Parse(F1.Ippan[118]) == 0)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "間仕切壁(1)の固定荷重入力忘れ。\r\n";
            }
            if (double.Parse(F1.Ippan[120]) == 0)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ａ基礎の固定荷重入力忘れ。\r\n";
            }
            if (double.Parse(F1.Ippan[121]) == 0)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｂ基礎の固定荷重入力忘れ。\r\n";
            }
            if (double.Parse(F1.Ippan[122]) == 0)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｃ基礎の固定荷重入力忘れ。\r\n";
            }
            if (double.Parse(F1.Ippan[123]) == 0)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｄ基礎の固定荷重入力忘れ。\r\n";
            }
            // The range checks for foundation kinds A to E read consecutive slot triples of width,
            // rise height and embedment: 89–91 for A, 92–94 for B, 95–97 for C, 98–100 for D and
            // 101–103 for E. Bounds are inclusive, so a width of 150 or 330 passes while 149 or
            // 331 is reported. These slots must hold integer text.
            if (int.Parse(F1.Ippan[89]) > 330)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ａ基礎の立上り巾制限330mmを超えています。\r\n";
            }
            if (int.Parse(F1.Ippan[89]) < 150)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ａ基礎の立上り巾制限150mmを下回っています。\r\n";
            }
            // The rise height for kinds A to D must lie in 100..1400. Kind E below uses 0..100
            // instead.
            if (int.Parse(F1.Ippan[90]) > 1400)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ａ基礎の立上り高さ制限1400mmを超えています。\r\n";
            }
            if (int.Parse(F1.Ippan[90]) < 100)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ａ基礎の立上り高さ制限100mmを下回っています。\r\n";
            }
            // The embedment maximum of 1000 applies to every foundation type.
            if (int.Parse(F1.Ippan[91]) > 1000)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ａ基礎の根入れ制限1000mmを超えています。\r\n";
            }
            // The embedment minimum depends on the foundation type: 150 for Kisokeishiki 1 and 240
            // for 2. So 200 passes under type 1 and is reported under type 2. With any other type
            // value, only the maximum applies.
            if ((int.Parse(F1.Ippan[91]) < 150) && (Flag.Kisokeishiki == 1))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ａべた基礎の根入れ制限150mmを下回っています。\r\n";
            }
            if ((int.Parse(F1.Ippan[91]) < 240) && (Flag.Kisokeishiki == 2))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ａ布基礎の根入れ制限240mmを下回っています。\r\n";
            }
            // Kind B repeats the A limits on slots 92 to 94.
            if (int.Parse(F1.Ippan[92]) > 330)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｂ基礎の立上り巾制限330mmを超えています。\r\n";
            }
            if (int.Parse(F1.Ippan[92]) < 150)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｂ基礎の立上り巾制限150mmを下回っています。\r\n";
            }
            if (int.Parse(F1.Ippan[93]) > 1400)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｂ基礎の立上り高さ制限1400mmを超えています。\r\n";
            }
            if (int.Parse(F1.Ippan[93]) < 100)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｂ基礎の立上り高さ制限100mmを下回っています。\r\n";
            }
            if (int.Parse(F1.Ippan[94]) > 1000)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｂ基礎の根入れ制限1000mmを超えています。\r\n";
            }
            if ((int.Parse(F1.Ippan[94]) < 150) && (Flag.Kisokeishiki == 1))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｂべた基礎の根入れ制限150mmを下回っています。\r\n";
            }
            if ((int.Parse(F1.Ippan[94]) < 240) && (Flag.Kisokeishiki == 2))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｂ布基礎の根入れ制限240mmを下回っています。\r\n";
            }
            // Kind C repeats the same limits on slots 95 to 97.
            if (int.Parse(F1.Ippan[95]) > 330)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｃ基礎の立上り巾制限330mmを超えています。\r\n";
            }
            if (int.Parse(F1.Ippan[95]) < 150)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｃ基礎の立上り巾制限150mmを下回っています。\r\n";
            }
            if (int.Parse(F1.Ippan[96]) > 1400)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｃ基礎の立上り高さ制限1400mmを超えています。\r\n";
            }
            if (int.Parse(F1.Ippan[96]) < 100)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｃ基礎の立上り高さ制限100mmを下回っています。\r\n";
            }
            if (int.Parse(F1.Ippan[97]) > 1000)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｃ基礎の根入れ制限1000mmを超えています。\r\n";
            }
            if ((int.Parse(F1.Ippan[97]) < 150) && (Flag.Kisokeishiki == 1))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｃべた基礎の根入れ制限150mmを下回っています。\r\n";
            }
            if ((int.Parse(F1.Ippan[97]) < 240) && (Flag.Kisokeishiki == 2))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｃ布基礎の根入れ制限240mmを下回っています。\r\n";
            }
            // bv and bw are the indices of the first beam-matching pass below.
            int bv, bw;
            // Kind D applies the A limits to slots 98 to 100.
            if (int.Parse(F1.Ippan[98]) > 330)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｄ基礎の立上り巾制限330mmを超えています。\r\n";
            }
            if (int.Parse(F1.Ippan[98]) < 150)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｄ基礎の立上り巾制限150mmを下回っています。\r\n";
            }
            if (int.Parse(F1.Ippan[99]) > 1400)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｄ基礎の立上り高さ制限1400mmを超えています。\r\n";
            }
            if (int.Parse(F1.Ippan[99]) < 100)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｄ基礎の立上り高さ制限100mmを下回っています。\r\n";
            }
            if (int.Parse(F1.Ippan[100]) > 1000)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｄ基礎の根入れ制限1000mmを超えています。\r\n";
            }
            if ((int.Parse(F1.Ippan[100]) < 150) && (Flag.Kisokeishiki == 1))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｄベタ基礎の根入れ制限150mmを下回っています。\r\n";
            }
            if ((int.Parse(F1.Ippan[100]) < 240) && (Flag.Kisokeishiki == 2))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｄ布基礎の根入れ制限240mmを下回っています。\r\n";
            }
            // Kind E keeps the 150..330 width range in slot 101, but its rise height in slot 102
            // is limited to 0..100. The lower height test fires only for a negative value.
            if (int.Parse(F1.Ippan[101]) > 330)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｅ基礎の巾制限330mmを超えています。\r\n";
            }
            if (int.Parse(F1.Ippan[101]) < 150)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｅ基礎の巾制限150mmを下回っています。\r\n";
            }
            if (int.Parse(F1.Ippan[102]) > 100)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｅ基礎の立上り高さ制限100mmを超えています。\r\n";
            }
            if (int.Parse(F1.Ippan[102]) < 0)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｅ基礎の立上り高さ制限0mmを下回っています。\r\n";
            }
            // Kind E's embedment in slot 103 follows the same 1000 maximum and type-dependent
            // minimum as the other kinds.
            if (int.Parse(F1.Ippan[103]) > 1000)
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｅ基礎の根入れ制限1000mmを超えています。\r\n";
            }
            if ((int.Parse(F1.Ippan[103]) < 150) && (Flag.Kisokeishiki == 1))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｅべた基礎の根入れ制限150mmを下回っています。\r\n";
            }
            if ((int.Parse(F1.Ippan[103]) < 240) && (Flag.Kisokeishiki == 2))
            {
                err_kiso = 0;
                textBox1.Text = textBox1.Text + "Ｅ布基礎の根入れ制限240mmを下回っています。\r\n";
            }
            // This pass marks each x1F_Kenteihari row whose four coordinates equal those of some
            // xGL_YukaBeam row with a positive start x, by writing 100 into the row's column 6.
            // The match must be exact on all four values, so a beam covering the same line but
            // starting or ending elsewhere does not mark it. A duplicate beam just writes 100
            // again.
            for (bv = 1; bv <= x1F_Kenteihari.coun; bv++)
            {
                for (bw = 1; bw <= xGL_YukaBeam.coun; bw++)
                {
                    if ((x1F_Kenteihari.c[bv,1] == xGL_YukaBeam.ichi[bw,1]) && (x1F_Kenteihari.c[bv,2] == xGL_YukaBeam.ichi[bw,2]) && (x1F_Kenteihari.c[bv,3] == xGL_YukaBeam.ichi[bw,3]) && (x1F_Kenteihari.c[bv,4] == xGL_YukaBeam.ichi[bw,4]) && (xGL_YukaBeam.ichi[bw, 1] > 0))
                    {
                        x1F_Kenteihari.c[bv,6] = 100;
                    }
                }
            }
            // The Y-direction tables get the same exact four-coordinate matching, which marks
            // y1F_Kenteihari column 6.
            for (int cb = 1; cb <= y1F_Kenteihari.coun; cb++)
            {
                for (int cc = 1; cc <= yGL_YukaBeam.coun; cc++)
                {
                    if ((y1F_Kenteihari.c[cb, 1] == yGL_YukaBeam.ichi[cc, 1]) && (y1F_Kenteihari.c[cb, 2] == yGL_YukaBeam.ichi[cc, 2]) && (y1F_Kenteihari.c[cb, 3] == yGL_YukaBeam.ichi[cc, 3]) && (y1F_Kenteihari.c[cb, 4] == yGL_YukaBeam.ichi[cc, 4]) && (yGL_YukaBeam.ichi[cc, 1] > 0))
                    {
                        y1F_Kenteihari.c[cb, 6] = 100;
                    }
                }
            }
            // This loop reports every row with column 1 of at least 72 whose column 6 is still 0.
            // It walks rows 1 to 100 rather than 1 to coun, so a row past coun is reported only if
            // its column 1 is 72 or more. Labels use (x-72)/36 and (1008-y)/36: x=144, y=936 gives
            // X2 and Y2.
            for (int cg = 1; cg <= 100; cg++)
            {
                if ((x1F_Kenteihari.c[cg,1] >= 72) && (x1F_Kenteihari.c[cg,6] == 0))
                {
                    x01 = x1F_Kenteihari.c[cg,1];
                    y01 = x1F_Kenteihari.c[cg,2];
                    x02 = x1F_Kenteihari.c[cg,3];
                    y02 = x1F_Kenteihari.c[cg,4];
                    // ToString on the double prints a fractional label when a coordinate is off
                    // the 36-step grid. For example, x=90 gives (90-72)/36 = 0.5.
                    c1 = (((double)x01 - 72) / 36).ToString();
                    d1 = ((1008 - (double)y01) / 36).ToString();
                    g1 = (((double)x02 - 72) / 36).ToString();
                    h1 = ((1008 - (double)y02) / 36).ToString();
                    // The X-direction message names the line by the start's Y label (d1) and the
                    // span by c1 to g1.
                    textBox1.Text = textBox1.Text + "Y" + d1 + "通り,X" + c1 + "--X" + g1 + "基礎梁が柱と柱間にありません。\r\n";
                    err_kiso = 0;
                }
            }
            for (int ck = 1; ck <= 100; ck++)
            {
                // The Y-direction check rows are scanned over the same fixed 1..100 range with the
                // same column-1 and column-6 tests.
                if ((y1F_Kenteihari.c[ck,1] >= 72) && (y1F_Kenteihari.c[ck,6] == 0))
                {
                    x01 = y1F_Kenteihari.c[ck,1];
                    y01 = y1F_Kenteihari.c[ck,2];
                    x02 = y1F_Kenteihari.c[ck,3];
                    y02 = y1F_Kenteihari.c[ck,4];
                    c1 = (((double)x01 - 72) / 36).ToString();
                    d1 = ((1008 - (double)y01) / 36).ToString();
                    g1 = (((double)x02 - 72) / 36).ToString();
                    h1 = ((1008 - (double)y02) / 36).ToString();
                    // For Y-direction rows, the message names the line by the start's X label (c1)
                    // and the span by d1 to h1.
                    textBox1.Text = textBox1.Text + "X" + c1 + "通り,Y" + d1 + "--Y" + h1 + "基礎梁が柱と柱間にありません。\r\n";
                    err_kiso = 0;
                }
            }
            // This is the rebar-versus-width rule for X-direction foundation beams. Column 5
            // selects the kind (1 to 5 for A to E), which selects the width slot 89, 92, 95, 98 or
            // 101. Column 6 is then held to a limit that grows with width: 3 or more fails below
            // 210, 4 or more below 270, and 5 or more below 330.
            for (int cn = 1; cn <= xGL_YukaBeam.coun; cn++)
            {
                // The tiers overlap, so one beam can produce several identical lines. Width 200
                // with column 6 = 5 matches all three tiers and adds three messages. Width 250
                // with 3 passes every tier, and any width of 330 or more passes because every tier
                // is a strict less-than.
                if ((xGL_YukaBeam.ichi[cn,5] == 1) && (int.Parse(F1.Ippan[89]) < 210))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 3)
                    {
                        // The message gives only the beam's start point, as X and Y grid labels.
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ａ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((xGL_YukaBeam.ichi[cn,5] == 1) && (int.Parse(F1.Ippan[89]) < 270))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 4)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ａ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((xGL_YukaBeam.ichi[cn,5] == 1) && (int.Parse(F1.Ippan[89]) < 330))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 5)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ａ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                // Kind B takes its width from slot 92, with the same three tiers.
                if ((xGL_YukaBeam.ichi[cn,5] == 2) && (int.Parse(F1.Ippan[92]) < 210))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 3)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ｂ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((xGL_YukaBeam.ichi[cn,5] == 2) && (int.Parse(F1.Ippan[92]) < 270))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 4)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ｂ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((xGL_YukaBeam.ichi[cn,5] == 2) && (int.Parse(F1.Ippan[92]) < 330))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 5)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ｂ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                // Kind C takes its width from slot 95, with the same tiers.
                if ((xGL_YukaBeam.ichi[cn,5] == 3) && (int.Parse(F1.Ippan[95]) < 210))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 3)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ｃ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((xGL_YukaBeam.ichi[cn,5] == 3) && (int.Parse(F1.Ippan[95]) < 270))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 4)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ｃ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((xGL_YukaBeam.ichi[cn,5] == 3) && (int.Parse(F1.Ippan[95]) < 330))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 5)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ｃ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                // Kind D takes its width from slot 98, with the same tiers.
                if ((xGL_YukaBeam.ichi[cn,5] == 4) && (int.Parse(F1.Ippan[98]) < 210))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 3)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ｄ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((xGL_YukaBeam.ichi[cn,5] == 4) && (int.Parse(F1.Ippan[98]) < 270))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 4)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ｄ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((xGL_YukaBeam.ichi[cn,5] == 4) && (int.Parse(F1.Ippan[98]) < 330))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 5)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ｄ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                // Kind E takes its width from slot 101, the slot the E range check above limited
                // to 150..330.
                if ((xGL_YukaBeam.ichi[cn,5] == 5) && (int.Parse(F1.Ippan[101]) < 210))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 3)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ｅ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((xGL_YukaBeam.ichi[cn,5] == 5) && (int.Parse(F1.Ippan[101]) < 270))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 4)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ｅ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((xGL_YukaBeam.ichi[cn,5] == 5) && (int.Parse(F1.Ippan[101]) < 330))
                {
                    if (xGL_YukaBeam.ichi[cn,6] >= 5)
                    {
                        x0 = (((double)xGL_YukaBeam.ichi[cn,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)xGL_YukaBeam.ichi[cn,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向Ｅ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
            }
            // Y-direction beams go through the identical kind-to-slot mapping and tiers. The only
            // difference is that the message names the X line first.
            for (int dt = 1; dt <= yGL_YukaBeam.coun; dt++)
            {
                if ((yGL_YukaBeam.ichi[dt,5] == 1) && (int.Parse(F1.Ippan[89]) < 210))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 3)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ａ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 1) && (int.Parse(F1.Ippan[89]) < 270))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 4)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ａ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 1) && (int.Parse(F1.Ippan[89]) < 330))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 5)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ａ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 2) && (int.Parse(F1.Ippan[92]) < 210))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 3)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ｂ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 2) && (int.Parse(F1.Ippan[92]) < 270))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 4)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ｂ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 2) && (int.Parse(F1.Ippan[92]) < 330))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 5)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ｂ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 3) && (int.Parse(F1.Ippan[95]) < 210))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 3)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ｃ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 3) && (int.Parse(F1.Ippan[95]) < 270))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 4)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ｃ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 3) && (int.Parse(F1.Ippan[95]) < 330))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 5)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ｃ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 4) && (int.Parse(F1.Ippan[98]) < 210))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 3)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ｄ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 4) && (int.Parse(F1.Ippan[98]) < 270))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 4)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ｄ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 4) && (int.Parse(F1.Ippan[98]) < 330))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 5)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ｄ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 5) && (int.Parse(F1.Ippan[101]) < 210))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 3)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ｅ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 5) && (int.Parse(F1.Ippan[101]) < 270))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 4)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ｅ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
                if ((yGL_YukaBeam.ichi[dt,5] == 5) && (int.Parse(F1.Ippan[101]) < 330))
                {
                    if (yGL_YukaBeam.ichi[dt,6] >= 5)
                    {
                        x0 = (((double)yGL_YukaBeam.ichi[dt,1] - 72) / 36).ToString();
                        y0 = ((1008 - (double)yGL_YukaBeam.ichi[dt,2]) / 36).ToString();
                        textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向Ｅ基礎、梁巾に比して鉄筋が多すぎます。\r\n";
                        err_kiso = 0;
                    }
                }
            }
            // The text colour is set to black on every run, whatever the outcome.
            textBox1.ForeColor = Color.Black;
            // An X-direction beam starting at x 72 or more is reported when its column 8 is below
            // 2. Rows with a start below 72, including empty rows that hold 0, are skipped.
            for (int ez = 1; ez <= xGL_YukaBeam.coun; ez++)
            {
                if ((xGL_YukaBeam.ichi[ez,1] >= 72) && (xGL_YukaBeam.ichi[ez,8] < 2))
                {
                    x0 = (((double)xGL_YukaBeam.ichi[ez,1] - 72) / 36).ToString();
                    y0 = ((1008 - (double)xGL_YukaBeam.ichi[ez,2]) / 36).ToString();
                    textBox1.Text = textBox1.Text + "Y" + y0 + "通 X" + x0 + "を始点とするX方向基礎梁が柱間からずれています。\r\n";
                    err_kiso = 0;
                }
            }
            // Y-direction beams follow the same column-8 rule.
            for (int fc = 1; fc <= yGL_YukaBeam.coun; fc++)
            {
                if ((yGL_YukaBeam.ichi[fc,1] >= 72) && (yGL_YukaBeam.ichi[fc,8] < 2))
                {
                    x0 = (((double)yGL_YukaBeam.ichi[fc,1] - 72) / 36).ToString();
                    y0 = ((1008 - (double)yGL_YukaBeam.ichi[fc,2]) / 36).ToString();
                    textBox1.Text = textBox1.Text + "X" + x0 + "通 Y" + y0 + "を始点とするY方向基礎梁が柱間からずれています。\r\n";
                    err_kiso = 0;
                }
            }
            // Flags each foundation-level floor rectangle of kind 1 or 2 that lies completely
            // inside a first-floor block of kind 1 to 4, by setting column 6. Containment is
            // inclusive on all four edges. The flags are cleared first, as other checks set them too.
            for (int fe = 1; fe <= FB_Yane.coun; fe++)
            {
                FB_Yane.ichi[fe,6] = 0;
            }
            for (int ff = 1; ff <= F1_Yane.coun; ff++)
            {
                x01 = F1_Yane.ichi[ff,1];
                y01 = F1_Yane.ichi[ff,2];
                x02 = F1_Yane.ichi[ff,3];
                y02 = F1_Yane.ichi[ff,4];
                for (int fg = 1; fg <= FB_Yane.coun; fg++)
                {
                    int ff2 = F1_Yane.ichi[ff,5];
                    int fg2 = FB_Yane.ichi[fg,5];
                    if ((ff2 >= 1) && (ff2 <= 4) && (fg2 >= 1) && (fg2 <= 2) && (x01 <= FB_Yane.ichi[fg,1]) && (y01 <= FB_Yane.ichi[fg,2]) && (x02 >= FB_Yane.ichi[fg,3]) && (y02 >= FB_Yane.ichi[fg,4]))
                    {
                        FB_Yane.ichi[fg,6] = 1;
                    }
                }
            }
            // Only rectangles of kind 1 or 2 can be reported. A rectangle of any other kind is
            // never flagged by the loop above and never reported here, wherever it lies.
            for (int fm = 1; fm <= FB_Yane.coun; fm++)
            {
                if ((FB_Yane.ichi[fm,6] == 0) && (FB_Yane.ichi[fm,5] >= 1) && (FB_Yane.ichi[fm,5] <= 2))
                {
                    x01 = FB_Yane.ichi[fm,1];
                    y01 = FB_Yane.ichi[fm,2];
                    x02 = FB_Yane.ichi[fm,3];
                    y02 = FB_Yane.ichi[fm,4];
                    c1 = (((double)x01 - 72) / 36).ToString();
                    d1 = ((1008 - (double)y01) / 36).ToString();
                    g1 = (((double)x02 - 72) / 36).ToString();
                    h1 = ((1008 - (double)y02) / 36).ToString();
                    // The message shows both corners of the rectangle as grid labels.
                    textBox1.Text = textBox1.Text + "1階床矩形X" + c1 + ",Y" + d1 + "--X" + g1 + ",Y" + h1 + "が1階構造ブロックの枠内に納まっていません。\r\n";
                    err_kiso = 0;
                }
            }
            // The slab consistency check runs only for Kisokeishiki 1 and works in both
            // directions. Each GL_Beta slab must equal some F1_Yane block exactly (flag in column
            // 7), and each F1_Yane block of kind 4 or less must equal some slab (flag in column
            // 8). Both flag columns are reset before matching, so a previous click leaves no mark.
            if (Flag.Kisokeishiki == 1)
            {
                for (int fq = 1; fq <= GL_Beta.coun; fq++)
                {
                    GL_Beta.ichi[fq,7] = 0;
                    for (int fr = 1; fr <= F1_Yane.coun; fr++)
                    {
                        x01 = F1_Yane.ichi[fr,1];
                        y01 = F1_Yane.ichi[fr,2];
                        x02 = F1_Yane.ichi[fr,3];
                        y02 = F1_Yane.ichi[fr,4];
                        // Equality is required on all four corners. A slab that is inside a block
                        // or overlaps it but is not identical counts as unmatched, and so does the
                        // block.
                        if ((x01 == GL_Beta.ichi[fq,1]) && (y01 == GL_Beta.ichi[fq,2]) && (x02 == GL_Beta.ichi[fq,3]) && (y02 == GL_Beta.ichi[fq,4]))
                        {
                            GL_Beta.ichi[fq,7] = 1;
                        }
                    }
                }
                for (int fv = 1; fv <= GL_Beta.coun; fv++)
                {
                    // Each unmatched slab gets one line with its two corners.
                    if (GL_Beta.ichi[fv,7] == 0)
                    {
                        x01 = GL_Beta.ichi[fv,1];
                        y01 = GL_Beta.ichi[fv,2];
                        x02 = GL_Beta.ichi[fv,3];
                        y02 = GL_Beta.ichi[fv,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "べた基礎底盤X" + c1 + ",Y" + d1 + "--X" + g1 + ",Y" + h1 + "と1階構造ブロックとが一致しません。\r\n";
                        err_kiso = 0;
                    }
                }
                // In the reverse direction, every block starts unmarked.
                for (int fx = 1; fx <= F1_Yane.coun; fx++)
                {
                    F1_Yane.ichi[fx,8] = 0;
                }
                for (int fy = 1; fy <= GL_Beta.coun; fy++)
                {
                    for (int fz = 1; fz <= F1_Yane.coun; fz++)
                    {
                        // The slab corners are re-read for each block pair. The loop order differs
                        // from the pass above, but the matching rule is the same exact equality.
                        x01 = GL_Beta.ichi[fy,1];
                        y01 = GL_Beta.ichi[fy,2];
                        x02 = GL_Beta.ichi[fy,3];
                        y02 = GL_Beta.ichi[fy,4];
                        if ((x01 == F1_Yane.ichi[fz,1]) && (y01 == F1_Yane.ichi[fz,2]) && (x02 == F1_Yane.ichi[fz,3]) && (y02 == F1_Yane.ichi[fz,4]))
                        {
                            F1_Yane.ichi[fz,8] = 1;
                        }
                    }
                }
                // A block whose kind in column 5 is above 4 needs no slab. A kind of 4 or less,
                // including 0, must have one.
                for (int gd = 1; gd <= F1_Yane.coun; gd++)
                {
                    if ((F1_Yane.ichi[gd,8] == 0) && (F1_Yane.ichi[gd,5] <= 4))
                    {
                        x01 = F1_Yane.ichi[gd,1];
                        y01 = F1_Yane.ichi[gd,2];
                        x02 = F1_Yane.ichi[gd,3];
                        y02 = F1_Yane.ichi[gd,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "べた基礎底盤X" + c1 + ",Y" + d1 + "--X" + g1 + ",Y" + h1 + "で入力忘れです。\r\n";
                        err_kiso = 0;
                    }
                }
            }
            // This slab check runs for every foundation type, because it sits outside the
            // Kisokeishiki 1 block. A slab with 150 in column 5 and 3 or more in column 6 is
            // reported; 150 with 2, or any other column-5 value, passes. The message has no
            // coordinates, so it repeats once for each such slab.
            for (int gg = 1; gg <= GL_Beta.coun; gg++)
            {
                int gg2 = GL_Beta.ichi[gg,5];
                int gg3 = GL_Beta.ichi[gg,6];
                if ((gg2 == 150) && (gg3 >= 3))
                {
                    textBox1.Text = textBox1.Text + "スラブ厚150mmでは鉄筋が納まりません。\r\n";
                    err_kiso = 0;
                }
            }
            // This block checks that first-floor walls and openings form closed runs along the
            // block edges. The condition holds for Kaisuu 1 and 2. F1x_Oobari and F1y_Oobari are
            // work tables; rows 1 to 200 are zeroed here and rebuilt on each click, including the
            // flag columns 5 and 6.
            if (Flag.Kaisuu <= 2)
            {
                for (int gq = 1; gq <= 200; gq++)
                {
                    F1x_Oobari.c[gq,1] = 0;
                    F1x_Oobari.c[gq,2] = 0;
                    F1x_Oobari.c[gq,3] = 0;
                    F1x_Oobari.c[gq,4] = 0;
                    F1x_Oobari.c[gq,5] = 0;
                    F1x_Oobari.c[gq,6] = 0;
                    F1y_Oobari.c[gq,1] = 0;
                    F1y_Oobari.c[gq,2] = 0;
                    F1y_Oobari.c[gq,3] = 0;
                    F1y_Oobari.c[gq,4] = 0;
                    F1y_Oobari.c[gq,5] = 0;
                    F1y_Oobari.c[gq,6] = 0;
                }
                // gm counts the rows loaded so far: openings go into rows 1..coun and walls are
                // appended after them. Example: 3 openings and 5 walls fill rows 1–3 and 4–8, so
                // gm = 8. The total must fit in 200 rows. gn is a swap buffer that uses indexes 1
                // to 4.
                int gm = 0;
                int[] gn = new int[5];
                for (int gs = 1; gs <= x1F_Kaiko.coun; gs++)
                {
                    F1x_Oobari.c[gs,1] = x1F_Kaiko.ichi[gs,1];
                    F1x_Oobari.c[gs,2] = x1F_Kaiko.ichi[gs,2];
                    F1x_Oobari.c[gs,3] = x1F_Kaiko.ichi[gs,3];
                    F1x_Oobari.c[gs,4] = x1F_Kaiko.ichi[gs,4];
                }
                gm = gm + x1F_Kaiko.coun;
                for (int gu = 1; gu <= x1F_Kabe.coun; gu++)
                {
                    F1x_Oobari.c[gm+gu,1] = x1F_Kabe.ichi[gu,1];
                    F1x_Oobari.c[gm+gu,2] = x1F_Kabe.ichi[gu,2];
                    F1x_Oobari.c[gm+gu,3] = x1F_Kabe.ichi[gu,3];
                    F1x_Oobari.c[gm+gu,4] = x1F_Kabe.ichi[gu,4];
                }
                gm = gm + x1F_Kabe.coun;
                // This exchange sort orders rows by column 2 (y), larger values first. A row whose
                // column 2 is 0 is never moved, since 0 fails the positive test as the left
                // element and never exceeds a positive value as the right.
                for (int gw = 1; gw <= gm-1; gw++)
                {
                    for (int gx = gw + 1; gx <= gm; gx++)
                    {
                        if ((F1x_Oobari.c[gw,2] < F1x_Oobari.c[gx,2]) && (F1x_Oobari.c[gw,2] > 0))
                        {
                            gn[1] = F1x_Oobari.c[gw,1]; gn[2] = F1x_Oobari.c[gw,2]; gn[3] = F1x_Oobari.c[gw,3]; gn[4] = F1x_Oobari.c[gw,4];
                            F1x_Oobari.c[gw,1] = F1x_Oobari.c[gx,1];
                            F1x_Oobari.c[gw,2] = F1x_Oobari.c[gx,2];
                            F1x_Oobari.c[gw,3] = F1x_Oobari.c[gx,3];
                            F1x_Oobari.c[gw,4] = F1x_Oobari.c[gx,4];
                            F1x_Oobari.c[gx,1] = gn[1]; F1x_Oobari.c[gx,2] = gn[2]; F1x_Oobari.c[gx,3] = gn[3]; F1x_Oobari.c[gx,4] = gn[4];
                        }
                    }
                }
                // Within one y, rows are ordered by ascending start x so that segments that touch
                // end to start are in order for the merge.
                for (int hb = 1; hb <= gm-1; hb++)
                {
                    for (int hc= hb + 1; hc <= gm; hc++)
                    {
                        if ((F1x_Oobari.c[hb,2] == F1x_Oobari.c[hc,2]) && (F1x_Oobari.c[hb,2] > 0) && (F1x_Oobari.c[hb,1] > F1x_Oobari.c[hc,1]))
                        {
                            gn[1] = F1x_Oobari.c[hb,1]; gn[2] = F1x_Oobari.c[hb,2]; gn[3] = F1x_Oobari.c[hb,3]; gn[4] = F1x_Oobari.c[hb,4];
                            F1x_Oobari.c[hb,1] = F1x_Oobari.c[hc,1];
                            F1x_Oobari.c[hb,2] = F1x_Oobari.c[hc,2];
                            F1x_Oobari.c[hb,3] = F1x_Oobari.c[hc,3];
                            F1x_Oobari.c[hb,4] = F1x_Oobari.c[hc,4];
                            F1x_Oobari.c[hc,1] = gn[1]; F1x_Oobari.c[hc,2] = gn[2]; F1x_Oobari.c[hc,3] = gn[3]; F1x_Oobari.c[hc,4] = gn[4];
                        }
                    }
                }
                // This merges touching segments on one line. When a row's end x equals a later
                // row's start x, the first row takes the later end and the later row is zeroed.
                // The inner loop reads the updated end, so 72–108, 108–144 and 144–180 on the same
                // y become one row 72–180 in a single pass. Segments that overlap without sharing
                // an end stay separate.
                for (int hg = 1; hg <= gm-1; hg++)
                {
                    for (int hh = hg+1; hh <= gm; hh++)
                    {
                        if ((F1x_Oobari.c[hg,2] == F1x_Oobari.c[hh,2]) && (F1x_Oobari.c[hg,2] > 0) && (F1x_Oobari.c[hg,3] == F1x_Oobari.c[hh,1]))
                        {
                            F1x_Oobari.c[hg,3] = F1x_Oobari.c[hh,3];
                            F1x_Oobari.c[hh,1] = 0;
                            F1x_Oobari.c[hh,2] = 0;
                            F1x_Oobari.c[hh,3] = 0;
                            F1x_Oobari.c[hh,4] = 0;
                        }
                    }
                }
                // Rows with a non-zero column 2 are swapped ahead of rows zeroed by the merge. The
                // checks below depend only on the live rows occupying 1..go.
                for (int hl = 1; hl <= gm - 1; hl++)
                {
                    for (int hm = hl + 1; hm <= gm; hm++)
                    {
                        if ((F1x_Oobari.c[hl,2] == 0) && (F1x_Oobari.c[hm,2] > 0))
                        {
                            gn[1] = F1x_Oobari.c[hl,1]; gn[2] = F1x_Oobari.c[hl,2]; gn[3] = F1x_Oobari.c[hl,3]; gn[4] = F1x_Oobari.c[hl,4];
                            F1x_Oobari.c[hl,1] = F1x_Oobari.c[hm,1];
                            F1x_Oobari.c[hl,2] = F1x_Oobari.c[hm,2];
                            F1x_Oobari.c[hl,3] = F1x_Oobari.c[hm,3];
                            F1x_Oobari.c[hl,4] = F1x_Oobari.c[hm,4];
                            F1x_Oobari.c[hm,1] = gn[1]; F1x_Oobari.c[hm,2] = gn[2]; F1x_Oobari.c[hm,3] = gn[3]; F1x_Oobari.c[hm,4] = gn[4];
                        }
                    }
                }
                // go counts live rows over all 200, which after compaction equals the number of
                // leading live rows.
                int go = 0;
                for (int hq = 1; hq <= 200; hq++)
                {
                    if (F1x_Oobari.c[hq,2] > 0)
                    {
                        go = go + 1;
                    }
                }
                // Each segment is tested against every F1_Yane block. On a block's top (y01) or
                // bottom (y02) line, column 5 becomes -1 when the segment starts right of x01, and
                // column 6 becomes -1 when it ends left of x02. Example: for block 72,72–288,288,
                // a segment on y=72 from 108 to 288 gets column 5 = -1 only.
                for (int ht= 1; ht<= go; ht++)
                {
                    for (int hu = 1; hu <= F1_Yane.coun; hu++)
                    {
                        x01 = F1_Yane.ichi[hu,1];
                        y01 = F1_Yane.ichi[hu,2];
                        x02 = F1_Yane.ichi[hu,3];
                        y02 = F1_Yane.ichi[hu,4];
                        // A flag is set only while it is still 0. Once -1, no other block in this
                        // pass changes it, but the wipe below can still clear it.
                        if ((y01 > 0) && (F1x_Oobari.c[ht,1] > x01) && (F1x_Oobari.c[ht,5] == 0) && (F1x_Oobari.c[ht,2] == y01))
                        {
                            F1x_Oobari.c[ht,5] = -1;
                        }
                        if ((y01 > 0) && (F1x_Oobari.c[ht,2] == y01) && (F1x_Oobari.c[ht,6] == 0) && (F1x_Oobari.c[ht,3] < x02))
                        {
                            F1x_Oobari.c[ht,6] = -1;
                        }
                        if ((y02 > 0) && (F1x_Oobari.c[ht,1] > x01) && (F1x_Oobari.c[ht,5] == 0) && (F1x_Oobari.c[ht,2] == y02))
                        {
                            F1x_Oobari.c[ht,5] = -1;
                        }
                        if ((y02 > 0) && (F1x_Oobari.c[ht,2] == y02) && (F1x_Oobari.c[ht,6] == 0) && (F1x_Oobari.c[ht,3] < x02))
                        {
                            F1x_Oobari.c[ht,6] = -1;
                        }
                        // A segment strictly between y01 and y02, with both ends inside x01..x02,
                        // is wiped entirely, flags included. It is then skipped by the report.
                        if ((F1x_Oobari.c[ht,2] > y01) && (F1x_Oobari.c[ht,2] < y02) && (F1x_Oobari.c[ht,1] >= x01) && (F1x_Oobari.c[ht,1] <= x02) && (F1x_Oobari.c[ht,3] >= x01) && (F1x_Oobari.c[ht,3] <= x02))
                        {
                            F1x_Oobari.c[ht,1] = 0;
                            F1x_Oobari.c[ht,2] = 0;
                            F1x_Oobari.c[ht,3] = 0;
                            F1x_Oobari.c[ht,4] = 0;
                            F1x_Oobari.c[ht,5] = 0;
                            F1x_Oobari.c[ht,6] = 0;
                        }
                    }
                }
                // Flags are forgiven when a segment lines up with another block's corner on the
                // same line. A flagged end is cleared when the segment starts at or left of that
                // block's x01 and ends exactly at its x02. A flagged start is cleared when it
                // starts exactly at x01 and ends at or beyond x02. Example: 108–288 flagged
                // against block 72–288 is cleared by a block spanning 108–216. Either match clears
                // both flags.
                for (int ic = 1; ic <= go; ic++)
                {
                    for (int id = 1; id <= F1_Yane.coun; id++)
                    {
                        x01 = F1_Yane.ichi[id,1];
                        y01 = F1_Yane.ichi[id,2];
                        x02 = F1_Yane.ichi[id,3];
                        y02 = F1_Yane.ichi[id,4];
                        if ((F1x_Oobari.c[ic,2] == y01) && (F1x_Oobari.c[ic,6] == -1) && (F1x_Oobari.c[ic,1] <= x01) && (F1x_Oobari.c[ic,3] == x02))
                        {
                            F1x_Oobari.c[ic,5] = 0;
                            F1x_Oobari.c[ic,6] =0;
                        }
                        if ((F1x_Oobari.c[ic,2] == y01) && (F1x_Oobari.c[ic,5] == -1) && (F1x_Oobari.c[ic,1] == x01) && (F1x_Oobari.c[ic,3] >= x02))
                        {
                            F1x_Oobari.c[ic,5] = 0;
                            F1x_Oobari.c[ic,6] = 0;
                        }
                        if ((F1x_Oobari.c[ic,2] == y02) && (F1x_Oobari.c[ic,6] == -1) && (F1x_Oobari.c[ic,1] <= x01) && (F1x_Oobari.c[ic,3] == x02))
                        {
                            F1x_Oobari.c[ic,5] = 0;
                            F1x_Oobari.c[ic,6] = 0;
                        }
                        if ((F1x_Oobari.c[ic,2] == y02) && (F1x_Oobari.c[ic,5] == -1) && (F1x_Oobari.c[ic,1] == x01) && (F1x_Oobari.c[ic,3] >= x02))
                        {
                            F1x_Oobari.c[ic,5] = 0;
                            F1x_Oobari.c[ic,6] = 0;
                        }
                    }
                }
                c1 = "";
                d1 = "";
                g1 = "";
                h1 = "";
                // A dangling start is reported with the start label (c1, d1) and a dangling end
                // with the end label (g1, h1). A segment with both flags gets two lines, and wiped
                // rows, with column 1 = 0, are skipped.
                for (int ik = 1; ik <= go; ik++)
                {
                    if ((F1x_Oobari.c[ik,1] > 0) && (F1x_Oobari.c[ik,5] == -1))
                    {
                        x01 = F1x_Oobari.c[ik,1];
                        y01 = F1x_Oobari.c[ik,2];
                        x02 = F1x_Oobari.c[ik,3];
                        y02 = F1x_Oobari.c[ik,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "1階X方向壁または開口がX" + c1 + ",Y" + d1 + "でつながっていません。\r\n";
                        err_kiso = 0;
                    }
                    if ((F1x_Oobari.c[ik,1] > 0) && (F1x_Oobari.c[ik,6] == -1))
                    {
                        x01 = F1x_Oobari.c[ik,1];
                        y01 = F1x_Oobari.c[ik,2];
                        x02 = F1x_Oobari.c[ik,3];
                        y02 = F1x_Oobari.c[ik,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "1階X方向壁または開口がX" + g1 + ",Y" + h1 + "でつながっていません。\r\n";
                        err_kiso = 0;
                    }
                }
                // In the Y-direction pass, gm restarts at 0 and F1y_Oobari is filled with openings
                // and then walls in the same way.
                gm = 0;
                for (int io = 1; io <= y1F_Kaiko.coun; io++)
                {
                    F1y_Oobari.c[io,1] = y1F_Kaiko.ichi[io,1];
                    F1y_Oobari.c[io,2] = y1F_Kaiko.ichi[io,2];
                    F1y_Oobari.c[io,3] = y1F_Kaiko.ichi[io,3];
                    F1y_Oobari.c[io,4] = y1F_Kaiko.ichi[io,4];
                }
                gm = gm + y1F_Kaiko.coun;
                for (int iq = 1; iq <= y1F_Kabe.coun; iq++)
                {
                    F1y_Oobari.c[gm+iq,1] = y1F_Kabe.ichi[iq,1];
                    F1y_Oobari.c[gm+iq,2] = y1F_Kabe.ichi[iq,2];
                    F1y_Oobari.c[gm+iq,3] = y1F_Kabe.ichi[iq,3];
                    F1y_Oobari.c[gm+iq,4] = y1F_Kabe.ichi[iq,4];
                }
                gm = gm + y1F_Kabe.coun;
                // Rows are sorted by column 1 (x), larger values first. The next pass then orders
                // each x line by column 2, also larger values first.
                for (int @is = 1; @is <= gm-1; @is++)
                {
                    for (int it = @is + 1; it <= gm; it++)
                    {
                        if ((F1y_Oobari.c[@is,1] < F1y_Oobari.c[it,1]) && (F1y_Oobari.c[@is,1] > 0))
                        {
                            gn[1] = F1y_Oobari.c[@is,1]; gn[2] = F1y_Oobari.c[@is,2]; gn[3] = F1y_Oobari.c[@is,3]; gn[4] = F1y_Oobari.c[@is,4];
                            F1y_Oobari.c[@is,1] = F1y_Oobari.c[it,1];
                            F1y_Oobari.c[@is,2] = F1y_Oobari.c[it,2];
                            F1y_Oobari.c[@is,3] = F1y_Oobari.c[it,3];
                            F1y_Oobari.c[@is,4] = F1y_Oobari.c[it,4];
                            F1y_Oobari.c[it,1] = gn[1]; F1y_Oobari.c[it,2] = gn[2]; F1y_Oobari.c[it,3] = gn[3]; F1y_Oobari.c[it,4] = gn[4];
                        }
                    }
                }
                for (int ix = 1; ix <= gm-1; ix++)
                {
                    for (int iy = ix + 1; iy <= gm; iy++)
                    {
                        if ((F1y_Oobari.c[ix,1] == F1y_Oobari.c[iy,1]) && (F1y_Oobari.c[ix,1] > 0) && (F1y_Oobari.c[ix,2] < F1y_Oobari.c[iy,2]))
                        {
                            gn[1] = F1y_Oobari.c[ix,1]; gn[2] = F1y_Oobari.c[ix,2]; gn[3] = F1y_Oobari.c[ix,3]; gn[4] = F1y_Oobari.c[ix,4];
                            F1y_Oobari.c[ix,1] = F1y_Oobari.c[iy,1];
                            F1y_Oobari.c[ix,2] = F1y_Oobari.c[iy,2];
                            F1y_Oobari.c[ix,3] = F1y_Oobari.c[iy,3];
                            F1y_Oobari.c[ix,4] = F1y_Oobari.c[iy,4];
                            F1y_Oobari.c[iy,1] = gn[1]; F1y_Oobari.c[iy,2] = gn[2]; F1y_Oobari.c[iy,3] = gn[3]; F1y_Oobari.c[iy,4] = gn[4];
                        }
                    }
                }
                // A row absorbs a later row on the same x when its column 4 equals the later row's
                // column 2. Example: (x, 360, x, 324) and (x, 324, x, 288) become (x, 360, x,
                // 288). Because column 2 is sorted descending, chains like this merge within one
                // pass.
                for (int jc = 1; jc <= gm-1; jc++)
                {
                    for (int jd = jc + 1; jd <= gm; jd++)
                    {
                        if ((F1y_Oobari.c[jc,1] == F1y_Oobari.c[jd,1]) && (F1y_Oobari.c[jc,1] > 0) && (F1y_Oobari.c[jc,4] == F1y_Oobari.c[jd,2]))
                        {
                            F1y_Oobari.c[jc,4] = F1y_Oobari.c[jd,4];
                            F1y_Oobari.c[jd,1] = 0;
                            F1y_Oobari.c[jd,2] = 0;
                            F1y_Oobari.c[jd,3] = 0;
                            F1y_Oobari.c[jd,4] = 0;
                        }
                    }
                }
                // Compaction here tests column 1, while the count below tests column 2. A row
                // zeroed by the merge has both set to 0.
                for (int jh = 1; jh <= gm-1; jh++)
                {
                    for (int ji = jh + 1; ji <= gm; ji++)
                    {
                        if ((F1y_Oobari.c[jh,1] == 0) && (F1y_Oobari.c[ji,1] > 0))
                        {
                            gn[1] = F1y_Oobari.c[jh,1]; gn[2] = F1y_Oobari.c[jh,2]; gn[3] = F1y_Oobari.c[jh,3]; gn[4] = F1y_Oobari.c[jh,4];
                            F1y_Oobari.c[jh,1] = F1y_Oobari.c[ji,1];
                            F1y_Oobari.c[jh,2] = F1y_Oobari.c[ji,2];
                            F1y_Oobari.c[jh,3] = F1y_Oobari.c[ji,3];
                            F1y_Oobari.c[jh,4] = F1y_Oobari.c[ji,4];
                            F1y_Oobari.c[ji,1] = gn[1]; F1y_Oobari.c[ji,2] = gn[2]; F1y_Oobari.c[ji,3] = gn[3]; F1y_Oobari.c[ji,4] = gn[4];
                        }
                    }
                }
                int gp = 0;
                for (int jm = 1; jm <= 200; jm++)
                {
                    if (F1y_Oobari.c[jm,2] > 0)
                    {
                        gp = gp + 1;
                    }
                }
                // On a block's left (x01) or right (x02) line, column 5 becomes -1 when column 2
                // is below y02, and column 6 becomes -1 when column 4 is above y01. Example: for
                // block 72,72–288,288, a row on x=72 with column 2 = 252 and column 4 = 72 gets
                // column 5 only.
                for (int jp = 1; jp <= gp; jp++)
                {
                    for (int jq = 1; jq <= F1_Yane.coun; jq++)
                    {
                        x01 = F1_Yane.ichi[jq,1];
                        y01 = F1_Yane.ichi[jq,2];
                        x02 = F1_Yane.ichi[jq,3];
                        y02 = F1_Yane.ichi[jq,4];
                        if ((x01 > 0) && (F1y_Oobari.c[jp,1] == x01) && (F1y_Oobari.c[jp,5] == 0) && (F1y_Oobari.c[jp,2] < y02))
                        {
                            F1y_Oobari.c[jp,5] = -1;
                        }
                        if ((x01 > 0) && (F1y_Oobari.c[jp,1] == x01) && (F1y_Oobari.c[jp,6] == 0) && (F1y_Oobari.c[jp,4] > y01))
                        {
                            F1y_Oobari.c[jp,6] = -1;
                        }
                        if ((x02 > 0) && (F1y_Oobari.c[jp,1] == x02) && (F1y_Oobari.c[jp,5] == 0) && (F1y_Oobari.c[jp,2] < y02))
                        {
                            F1y_Oobari.c[jp,5] = -1;
                        }
                        if ((x02 > 0) && (F1y_Oobari.c[jp,1] == x02) && (F1y_Oobari.c[jp,6] == 0) && (F1y_Oobari.c[jp,4] > y01))
                        {
                            F1y_Oobari.c[jp,6] = -1;
                        }
                        // A row whose x values (columns 1 and 3) lie strictly between x01 and x02,
                        // with column 2 ≤ y02 and column 4 ≥ y01, is wiped and not reported.
                        if ((F1y_Oobari.c[jp,1] > x01) && (F1y_Oobari.c[jp,1] < x02) && (F1y_Oobari.c[jp,2] <= y02) && (F1y_Oobari.c[jp,4] >= y01) && (F1y_Oobari.c[jp,3] > x01) && (F1y_Oobari.c[jp,3] < x02))
                        {
                            F1y_Oobari.c[jp,1] = 0;
                            F1y_Oobari.c[jp,2] = 0;
                            F1y_Oobari.c[jp,3] = 0;
                            F1y_Oobari.c[jp,4] = 0;
                            F1y_Oobari.c[jp,5] = 0;
                            F1y_Oobari.c[jp,6] = 0;
                        }
                    }
                }
                // Flags are forgiven by a second block on the same x line. Example: a row on x=72
                // with columns 288 and 144, whose column 6 was flagged by a block with y01 = 72,
                // is cleared by another block there with y01 = 144 and y02 ≤ 288. Either rule
                // clears both flags.
                for (int jy = 1; jy <= gp; jy++)
                {
                    for (int jz = 1; jz <= F1_Yane.coun; jz++)
                    {
                        x01 = F1_Yane.ichi[jz,1];
                        y01 = F1_Yane.ichi[jz,2];
                        x02 = F1_Yane.ichi[jz,3];
                        y02 = F1_Yane.ichi[jz,4];
                        if ((F1y_Oobari.c[jy,1] == x01) && (F1y_Oobari.c[jy,5] == -1) && (F1y_Oobari.c[jy,2] == y02) && (F1y_Oobari.c[jy,4] <= y01))
                        {
                            F1y_Oobari.c[jy,5] = 0;
                            F1y_Oobari.c[jy,6] =0;
                        }
                        if ((F1y_Oobari.c[jy,1] == x01) && (F1y_Oobari.c[jy,6] == -1) && (F1y_Oobari.c[jy,2] >= y02) && (F1y_Oobari.c[jy,4] == y01))
                        {
                            F1y_Oobari.c[jy,5] = 0;
                            F1y_Oobari.c[jy,6] = 0;
                        }
                        if ((F1y_Oobari.c[jy,1] == x02) && (F1y_Oobari.c[jy,5] == -1) && (F1y_Oobari.c[jy,2] == y02) && (F1y_Oobari.c[jy,4] <= y01))
                        {
                            F1y_Oobari.c[jy,5] = 0;
                            F1y_Oobari.c[jy,6] = 0;
                        }
                        if ((F1y_Oobari.c[jy,1] == x02) && (F1y_Oobari.c[jy,6] == -1) && (F1y_Oobari.c[jy,2] >= y02) && (F1y_Oobari.c[jy,4] == y01))
                        {
                            F1y_Oobari.c[jy,5] = 0;
                            F1y_Oobari.c[jy,6] = 0;
                        }
                    }
                }
                // Y-direction runs are reported the same way: the start label for column 5 and the
                // end label for column 6.
                for (int kg = 1; kg <= gp; kg++)
                {
                    if ((F1y_Oobari.c[kg,1] > 0) && (F1y_Oobari.c[kg,5] == -1))
                    {
                        x01 = F1y_Oobari.c[kg,1];
                        y01 = F1y_Oobari.c[kg,2];
                        x02 = F1y_Oobari.c[kg,3];
                        y02 = F1y_Oobari.c[kg,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "1階Y方向壁または開口がX" + c1 + ",Y" + d1 + "でつながっていません。\r\n";
                        err_kiso = 0;
                    }
                    if ((F1y_Oobari.c[kg,1] > 0) && (F1y_Oobari.c[kg,6] == -1))
                    {
                        x01 = F1y_Oobari.c[kg,1];
                        y01 = F1y_Oobari.c[kg,2];
                        x02 = F1y_Oobari.c[kg,3];
                        y02 = F1y_Oobari.c[kg,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "1階Y方向壁または開口がX" + g1 + ",Y" + h1 + "でつながっていません。\r\n";
                        err_kiso = 0;
                    }
                }
            }
            // The same continuity check is applied to foundation beams, using only xGL_YukaBeam
            // and yGL_YukaBeam, with no openings or walls, and the work tables FBx_Oobari and
            // FBy_Oobari. Block edges still come from F1_Yane. The message text does not say which
            // direction failed; only the coordinates tell.
            if (Flag.Kaisuu <= 2)
            {
                for (int nn = 1; nn <= 200; nn++)
                {
                    FBx_Oobari.c[nn,1] = 0;
                    FBx_Oobari.c[nn,2] = 0;
                    FBx_Oobari.c[nn,3] = 0;
                    FBx_Oobari.c[nn,4] = 0;
                    FBx_Oobari.c[nn,5] = 0;
                    FBx_Oobari.c[nn,6] = 0;
                    FBy_Oobari.c[nn,1] = 0;
                    FBy_Oobari.c[nn,2] = 0;
                    FBy_Oobari.c[nn,3] = 0;
                    FBy_Oobari.c[nn,4] = 0;
                    FBy_Oobari.c[nn,5] = 0;
                    FBy_Oobari.c[nn,6] = 0;
                }
                // km and kn play the roles of gm and gn. Only beams are loaded, so km equals the
                // beam count, which must fit in 200 rows.
                int km = 0;
                int[] kn = new int[5];
                for (int ks = 1; ks <= xGL_YukaBeam.coun; ks++)
                {
                    FBx_Oobari.c[ks,1] = xGL_YukaBeam.ichi[ks,1];
                    FBx_Oobari.c[ks,2] = xGL_YukaBeam.ichi[ks,2];
                    FBx_Oobari.c[ks,3] = xGL_YukaBeam.ichi[ks,3];
                    FBx_Oobari.c[ks,4] = xGL_YukaBeam.ichi[ks,4];
                }
                km = km + xGL_YukaBeam.coun;
                // X beams are sorted by y descending, then by start x ascending within a line, as
                // in the first-floor pass.
                for (int ku = 1; ku <= km-1; ku++)
                {
                    for (int kv = ku + 1; kv <= km; kv++)
                    {
                        if ((FBx_Oobari.c[ku,2] < FBx_Oobari.c[kv,2]) && (FBx_Oobari.c[ku,2] > 0))
                        {
                            kn[1] = FBx_Oobari.c[ku,1]; kn[2] = FBx_Oobari.c[ku,2]; kn[3] = FBx_Oobari.c[ku,3]; kn[4] = FBx_Oobari.c[ku,4];
                            FBx_Oobari.c[ku,1] = FBx_Oobari.c[kv,1];
                            FBx_Oobari.c[ku,2] = FBx_Oobari.c[kv,2];
                            FBx_Oobari.c[ku,3] = FBx_Oobari.c[kv,3];
                            FBx_Oobari.c[ku,4] = FBx_Oobari.c[kv,4];
                            FBx_Oobari.c[kv,1] = kn[1]; FBx_Oobari.c[kv,2] = kn[2]; FBx_Oobari.c[kv,3] = kn[3]; FBx_Oobari.c[kv,4] = kn[4];
                        }
                    }
                }
                for (int kz = 1; kz <= km-1; kz++)
                {
                    for (int la= kz + 1; la <= km; la++)
                    {
                        if ((FBx_Oobari.c[kz,2] == FBx_Oobari.c[la,2]) && (FBx_Oobari.c[kz,2] > 0) && (FBx_Oobari.c[kz,1] > FBx_Oobari.c[la,1]))
                        {
                            kn[1] = FBx_Oobari.c[kz,1]; kn[2] = FBx_Oobari.c[kz,2]; kn[3] = FBx_Oobari.c[kz,3]; kn[4] = FBx_Oobari.c[kz,4];
                            FBx_Oobari.c[kz,1] = FBx_Oobari.c[la,1];
                            FBx_Oobari.c[kz,2] = FBx_Oobari.c[la,2];
                            FBx_Oobari.c[kz,3] = FBx_Oobari.c[la,3];
                            FBx_Oobari.c[kz,4] = FBx_Oobari.c[la,4];
                            FBx_Oobari.c[la,1] = kn[1]; FBx_Oobari.c[la,2] = kn[2]; FBx_Oobari.c[la,3] = kn[3]; FBx_Oobari.c[la,4] = kn[4];
                        }
                    }
                }
                // Beams that touch end to start on one y are merged into one row, with the same
                // chaining as the first-floor merge.
                for (int le = 1; le <= km-1; le++)
                {
                    for (int lf = le+1; lf <= km; lf++)
                    {
                        if ((FBx_Oobari.c[le,2] == FBx_Oobari.c[lf,2]) && (FBx_Oobari.c[le,2] > 0) && (FBx_Oobari.c[le,3] == FBx_Oobari.c[lf,1]))
                        {
                            FBx_Oobari.c[le,3] = FBx_Oobari.c[lf,3];
                            FBx_Oobari.c[lf,1] = 0;
                            FBx_Oobari.c[lf,2] = 0;
                            FBx_Oobari.c[lf,3] = 0;
                            FBx_Oobari.c[lf,4] = 0;
                        }
                    }
                }
                // Zeroed rows move behind the live ones, and ko counts the live rows.
                for (int lj = 1; lj <= km - 1; lj++)
                {
                    for (int lk = lj + 1; lk <= km; lk++)
                    {
                        if ((FBx_Oobari.c[lj,2] == 0) && (FBx_Oobari.c[lk,2] > 0))
                        {
                            kn[1] = FBx_Oobari.c[lj,1]; kn[2] = FBx_Oobari.c[lj,2]; kn[3] = FBx_Oobari.c[lj,3]; kn[4] = FBx_Oobari.c[lj,4];
                            FBx_Oobari.c[lj,1] = FBx_Oobari.c[lk,1];
                            FBx_Oobari.c[lj,2] = FBx_Oobari.c[lk,2];
                            FBx_Oobari.c[lj,3] = FBx_Oobari.c[lk,3];
                            FBx_Oobari.c[lj,4] = FBx_Oobari.c[lk,4];
                            FBx_Oobari.c[lk,1] = kn[1]; FBx_Oobari.c[lk,2] = kn[2]; FBx_Oobari.c[lk,3] = kn[3]; FBx_Oobari.c[lk,4] = kn[4];
                        }
                    }
                }
                int ko = 0;
                for (int lo = 1; lo <= 200; lo++)
                {
                    if (FBx_Oobari.c[lo,2] > 0)
                    {
                        ko = ko + 1;
                    }
                }
                // The endpoint flags and interior wipe use the same rules as the first-floor X
                // pass, against the same F1_Yane blocks.
                for (int lr= 1; lr<= ko; lr++)
                {
                    for (int ls = 1; ls <= F1_Yane.coun; ls++)
                    {
                        x01 = F1_Yane.ichi[ls,1];
                        y01 = F1_Yane.ichi[ls,2];
                        x02 = F1_Yane.ichi[ls,3];
                        y02 = F1_Yane.ichi[ls,4];
                        if ((y01 > 0) && (FBx_Oobari.c[lr,1] > x01) && (FBx_Oobari.c[lr,5] == 0) && (FBx_Oobari.c[lr,2] == y01))
                        {
                            FBx_Oobari.c[lr,5] = -1;
                        }
                        if ((y01 > 0) && (FBx_Oobari.c[lr,2] == y01) && (FBx_Oobari.c[lr,6] == 0) && (FBx_Oobari.c[lr,3] < x02))
                        {
                            FBx_Oobari.c[lr,6] = -1;
                        }
                        if ((y02 > 0) && (FBx_Oobari.c[lr,1] > x01) && (FBx_Oobari.c[lr,5] == 0) && (FBx_Oobari.c[lr,2] == y02))
                        {
                            FBx_Oobari.c[lr,5] = -1;
                        }
                        if ((y02 > 0) && (FBx_Oobari.c[lr,2] == y02) && (FBx_Oobari.c[lr,6] == 0) && (FBx_Oobari.c[lr,3] < x02))
                        {
                            FBx_Oobari.c[lr,6] = -1;
                        }
                        if ((FBx_Oobari.c[lr,2] > y01) && (FBx_Oobari.c[lr,2] < y02) && (FBx_Oobari.c[lr,1] >= x01) && (FBx_Oobari.c[lr,1] <= x02) && (FBx_Oobari.c[lr,3] >= x01) && (FBx_Oobari.c[lr,3] <= x02))
                        {
                            FBx_Oobari.c[lr,1] = 0;
                            FBx_Oobari.c[lr,2] = 0;
                            FBx_Oobari.c[lr,3] = 0;
                            FBx_Oobari.c[lr,4] = 0;
                            FBx_Oobari.c[lr,5] = 0;
                            FBx_Oobari.c[lr,6] = 0;
                        }
                    }
                }
                // The same corner-alignment rules forgive flags.
                for (int ma = 1; ma <= ko; ma++)
                {
                    for (int mb = 1; mb <= F1_Yane.coun; mb++)
                    {
                        x01 = F1_Yane.ichi[mb,1];
                        y01 = F1_Yane.ichi[mb,2];
                        x02 = F1_Yane.ichi[mb,3];
                        y02 = F1_Yane.ichi[mb,4];
                        if ((FBx_Oobari.c[ma,2] == y01) && (FBx_Oobari.c[ma,6] == -1) && (FBx_Oobari.c[ma,1] <= x01) && (FBx_Oobari.c[ma,3] == x02))
                        {
                            FBx_Oobari.c[ma,5] = 0;
                            FBx_Oobari.c[ma,6] =0;
                        }
                        if ((FBx_Oobari.c[ma,2] == y01) && (FBx_Oobari.c[ma,5] == -1) && (FBx_Oobari.c[ma,1] == x01) && (FBx_Oobari.c[ma,3] >= x02))
                        {
                            FBx_Oobari.c[ma,5] = 0;
                            FBx_Oobari.c[ma,6] = 0;
                        }
                        if ((FBx_Oobari.c[ma,2] == y02) && (FBx_Oobari.c[ma,6] == -1) && (FBx_Oobari.c[ma,1] <= x01) && (FBx_Oobari.c[ma,3] == x02))
                        {
                            FBx_Oobari.c[ma,5] = 0;
                            FBx_Oobari.c[ma,6] = 0;
                        }
                        if ((FBx_Oobari.c[ma,2] == y02) && (FBx_Oobari.c[ma,5] == -1) && (FBx_Oobari.c[ma,1] == x01) && (FBx_Oobari.c[ma,3] >= x02))
                        {
                            FBx_Oobari.c[ma,5] = 0;
                            FBx_Oobari.c[ma,6] = 0;
                        }
                    }
                }
                c1 = "";
                d1 = "";
                g1 = "";
                h1 = "";
                // The report uses the same start-label and end-label split as the first-floor
                // messages.
                for (int mi = 1; mi <= ko; mi++)
                {
                    if ((FBx_Oobari.c[mi,1] > 0) && (FBx_Oobari.c[mi,5] == -1))
                    {
                        x01 = FBx_Oobari.c[mi,1];
                        y01 = FBx_Oobari.c[mi,2];
                        x02 = FBx_Oobari.c[mi,3];
                        y02 = FBx_Oobari.c[mi,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "基礎梁がX" + c1 + ",Y" + d1 + "でつながっていません。\r\n";
                        err_kiso = 0;
                    }
                    if ((FBx_Oobari.c[mi,1] > 0) && (FBx_Oobari.c[mi,6] == -1))
                    {
                        x01 = FBx_Oobari.c[mi,1];
                        y01 = FBx_Oobari.c[mi,2];
                        x02 = FBx_Oobari.c[mi,3];
                        y02 = FBx_Oobari.c[mi,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "基礎梁がX" + g1 + ",Y" + h1 + "でつながっていません。\r\n";
                        err_kiso = 0;
                    }
                }
                // The Y beam pass starts again from row 1 of FBy_Oobari.
                km = 0;
                for (int mm = 1; mm <= yGL_YukaBeam.coun; mm++)
                {
                    FBy_Oobari.c[mm,1] = yGL_YukaBeam.ichi[mm,1];
                    FBy_Oobari.c[mm,2] = yGL_YukaBeam.ichi[mm,2];
                    FBy_Oobari.c[mm,3] = yGL_YukaBeam.ichi[mm,3];
                    FBy_Oobari.c[mm,4] = yGL_YukaBeam.ichi[mm,4];
                }
                km = km + yGL_YukaBeam.coun;
                // Unlike the first-floor Y pass, this sort puts smaller column-1 values first. The
                // next pass still orders one x line by descending column 2, so the merge rule
                // works the same way.
                for (int mo = 1; mo <= km-1; mo++)
                {
                    for (int mp = mo + 1; mp <= km; mp++)
                    {
                        if ((FBy_Oobari.c[mo,1] > FBy_Oobari.c[mp,1]) && (FBy_Oobari.c[mo,1] > 0))
                        {
                            kn[1] = FBy_Oobari.c[mo,1]; kn[2] = FBy_Oobari.c[mo,2]; kn[3] = FBy_Oobari.c[mo,3]; kn[4] = FBy_Oobari.c[mo,4];
                            FBy_Oobari.c[mo,1] = FBy_Oobari.c[mp,1];
                            FBy_Oobari.c[mo,2] = FBy_Oobari.c[mp,2];
                            FBy_Oobari.c[mo,3] = FBy_Oobari.c[mp,3];
                            FBy_Oobari.c[mo,4] = FBy_Oobari.c[mp,4];
                            FBy_Oobari.c[mp,1] = kn[1]; FBy_Oobari.c[mp,2] = kn[2]; FBy_Oobari.c[mp,3] = kn[3]; FBy_Oobari.c[mp,4] = kn[4];
                        }
                    }
                }
                for (int mt = 1; mt <= km-1; mt++)
                {
                    for (int mu = mt + 1; mu <= km; mu++)
                    {
                        if ((FBy_Oobari.c[mt,1] == FBy_Oobari.c[mu,1]) && (FBy_Oobari.c[mt,1] > 0) && (FBy_Oobari.c[mt,2] < FBy_Oobari.c[mu,2]))
                        {
                            kn[1] = FBy_Oobari.c[mt,1]; kn[2] = FBy_Oobari.c[mt,2]; kn[3] = FBy_Oobari.c[mt,3]; kn[4] = FBy_Oobari.c[mt,4];
                            FBy_Oobari.c[mt,1] = FBy_Oobari.c[mu,1];
                            FBy_Oobari.c[mt,2] = FBy_Oobari.c[mu,2];
                            FBy_Oobari.c[mt,3] = FBy_Oobari.c[mu,3];
                            FBy_Oobari.c[mt,4] = FBy_Oobari.c[mu,4];
                            FBy_Oobari.c[mu,1] = kn[1]; FBy_Oobari.c[mu,2] = kn[2]; FBy_Oobari.c[mu,3] = kn[3]; FBy_Oobari.c[mu,4] = kn[4];
                        }
                    }
                }
                // The merge has the same column-4-to-column-2 chaining: (x, 360, x, 324) plus (x,
                // 324, x, 288) gives (x, 360, x, 288).
                for (int my = 1; my <= km-1; my++)
                {
                    for (int mz = my + 1; mz <= km; mz++)
                    {
                        if ((FBy_Oobari.c[my,1] == FBy_Oobari.c[mz,1]) && (FBy_Oobari.c[my,1] > 0) && (FBy_Oobari.c[my,4] == FBy_Oobari.c[mz,2]))
                        {
                            FBy_Oobari.c[my,4] = FBy_Oobari.c[mz,4];
                            FBy_Oobari.c[mz,1] = 0;
                            FBy_Oobari.c[mz,2] = 0;
                            FBy_Oobari.c[mz,3] = 0;
                            FBy_Oobari.c[mz,4] = 0;
                        }
                    }
                }
                for (int nd = 1; nd <= km - 1; nd++)
                {
                    for (int ne = nd + 1; ne <= km; ne++)
                    {
                        if ((FBy_Oobari.c[nd,1] == 0) && (FBy_Oobari.c[ne,1] > 0))
                        {
                            kn[1] = FBy_Oobari.c[nd,1]; kn[2] = FBy_Oobari.c[nd,2]; kn[3] = FBy_Oobari.c[nd,3]; kn[4] = FBy_Oobari.c[nd,4];
                            FBy_Oobari.c[nd,1] = FBy_Oobari.c[ne,1];
                            FBy_Oobari.c[nd,2] = FBy_Oobari.c[ne,2];
                            FBy_Oobari.c[nd,3] = FBy_Oobari.c[ne,3];
                            FBy_Oobari.c[nd,4] = FBy_Oobari.c[ne,4];
                            FBy_Oobari.c[ne,1] = kn[1]; FBy_Oobari.c[ne,2] = kn[2]; FBy_Oobari.c[ne,3] = kn[3]; FBy_Oobari.c[ne,4] = kn[4];
                        }
                    }
                }
                // kp counts rows with a positive column 2, while the compaction above moved rows
                // by column 1.
                int kp = 0;
                for (int ni = 1; ni <= 200; ni++)
                {
                    if (FBy_Oobari.c[ni,2] > 0)
                    {
                        kp = kp + 1;
                    }
                }
                // The flags, wipe and forgiveness follow the first-floor Y rules exactly.
                for (int nl = 1; nl <= kp; nl++)
                {
                    for (int nm = 1; nm <= F1_Yane.coun; nm++)
                    {
                        x01 = F1_Yane.ichi[nm,1];
                        y01 = F1_Yane.ichi[nm,2];
                        x02 = F1_Yane.ichi[nm,3];
                        y02 = F1_Yane.ichi[nm,4];
                        if ((x01 > 0) && (FBy_Oobari.c[nl,1] == x01) && (FBy_Oobari.c[nl,5] == 0) && (FBy_Oobari.c[nl,2] < y02))
                        {
                            FBy_Oobari.c[nl,5] = -1;
                        }
                        if ((x01 > 0) && (FBy_Oobari.c[nl,1] == x01) && (FBy_Oobari.c[nl,6] == 0) && (FBy_Oobari.c[nl,4] > y01))
                        {
                            FBy_Oobari.c[nl,6] = -1;
                        }
                        if ((x02 > 0) && (FBy_Oobari.c[nl,1] == x02) && (FBy_Oobari.c[nl,5] == 0) && (FBy_Oobari.c[nl,2] < y02))
                        {
                            FBy_Oobari.c[nl,5] = -1;
                        }
                        if ((x02 > 0) && (FBy_Oobari.c[nl,1] == x02) && (FBy_Oobari.c[nl,6] == 0) && (FBy_Oobari.c[nl,4] > y01))
                        {
                            FBy_Oobari.c[nl,6] = -1;
                        }
                        if ((FBy_Oobari.c[nl,1] > x01) && (FBy_Oobari.c[nl,1] < x02) && (FBy_Oobari.c[nl,2] <= y02) && (FBy_Oobari.c[nl,4] >= y01) && (FBy_Oobari.c[nl,3] > x01) && (FBy_Oobari.c[nl,3] < x02))
                        {
                            FBy_Oobari.c[nl,1] = 0;
                            FBy_Oobari.c[nl,2] = 0;
                            FBy_Oobari.c[nl,3] = 0;
                            FBy_Oobari.c[nl,4] = 0;
                            FBy_Oobari.c[nl,5] = 0;
                            FBy_Oobari.c[nl,6] = 0;
                        }
                    }
                }
                for (int nu = 1; nu <= kp; nu++)
                {
                    for (int nv = 1; nv <= F1_Yane.coun; nv++)
                    {
                        x01 = F1_Yane.ichi[nv,1];
                        y01 = F1_Yane.ichi[nv,2];
                        x02 = F1_Yane.ichi[nv,3];
                        y02 = F1_Yane.ichi[nv,4];
                        if ((FBy_Oobari.c[nu,1] == x01) && (FBy_Oobari.c[nu,5] == -1) && (FBy_Oobari.c[nu,2] == y02) && (FBy_Oobari.c[nu,4] <= y01))
                        {
                            FBy_Oobari.c[nu,5] = 0;
                            FBy_Oobari.c[nu,6] =0;
                        }
                        if ((FBy_Oobari.c[nu,1] == x01) && (FBy_Oobari.c[nu,6] == -1) && (FBy_Oobari.c[nu,2] >= y02) && (FBy_Oobari.c[nu,4] == y01))
                        {
                            FBy_Oobari.c[nu,5] = 0;
                            FBy_Oobari.c[nu,6] = 0;
                        }
                        if ((FBy_Oobari.c[nu,1] == x02) && (FBy_Oobari.c[nu,5] == -1) && (FBy_Oobari.c[nu,2] == y02) && (FBy_Oobari.c[nu,4] <= y01))
                        {
                            FBy_Oobari.c[nu,5] = 0;
                            FBy_Oobari.c[nu,6] = 0;
                        }
                        if ((FBy_Oobari.c[nu,1] == x02) && (FBy_Oobari.c[nu,6] == -1) && (FBy_Oobari.c[nu,2] >= y02) && (FBy_Oobari.c[nu,4] == y01))
                        {
                            FBy_Oobari.c[nu,5] = 0;
                            FBy_Oobari.c[nu,6] = 0;
                        }
                    }
                }
                // Each flagged end adds one line, so a beam can appear twice.
                for (int oc = 1; oc <= kp; oc++)
                {
                    if ((FBy_Oobari.c[oc,1] > 0) && (FBy_Oobari.c[oc,5] == -1))
                    {
                        x01 = FBy_Oobari.c[oc,1];
                        y01 = FBy_Oobari.c[oc,2];
                        x02 = FBy_Oobari.c[oc,3];
                        y02 = FBy_Oobari.c[oc,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "基礎梁がX" + c1 + ",Y" + d1 + "でつながっていません。\r\n";
                        err_kiso = 0;
                    }
                    if ((FBy_Oobari.c[oc,1] > 0) && (FBy_Oobari.c[oc,6] == -1))
                    {
                        x01 = FBy_Oobari.c[oc,1];
                        y01 = FBy_Oobari.c[oc,2];
                        x02 = FBy_Oobari.c[oc,3];
                        y02 = FBy_Oobari.c[oc,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "基礎梁がX" + g1 + ",Y" + h1 + "でつながっていません。\r\n";
                        err_kiso = 0;
                    }
                }
            }
            // The strip-footing check runs only for Kisokeishiki 2. Each foundation beam must lie
            // entirely within a single xGL_Nuno or yGL_Nuno row. A beam covered by two strips that
            // touch end to end is still reported, because one strip must contain it whole.
            if (Flag.Kisokeishiki == 2)
            {
                // The arrays are sized 101 by 10 so that indexes 1..100 and 1..9 can be used like
                // the tables, which limits beam counts to 100 per direction. Column 5 is the found
                // flag.
                int[,] oh = new int[101,10];
                int[,] oi = new int[101,10];
                int oj, ok;
                for (int ol = 1; ol <= 100; ol++)
                {
                    for (int om = 1; om <= 9; om++)
                    {
                        oh[ol,om] = 0;
                        oi[ol,om] =0;
                    }
                }
                // oj and ok hold the beam and strip counts for the matching loops.
                oj = xGL_YukaBeam.coun;
                ok = xGL_Nuno.coun;
                for (int op = 1; op <= xGL_YukaBeam.coun; op++)
                {
                    oh[op,1] = xGL_YukaBeam.ichi[op,1];
                    oh[op,2] = xGL_YukaBeam.ichi[op,2];
                    oh[op,3] = xGL_YukaBeam.ichi[op,3];
                    oh[op,4] = xGL_YukaBeam.ichi[op,4];
                }
                for (int @or = 1; @or <= oj; @or++)
                {
                    for (int os = 1; os <= ok; os++)
                    {
                        // For the X direction, column 2 and column 4 must equal the strip's, and
                        // the beam's x span must lie inside the strip's column 1..column 3.
                        // Example: a beam from 108 to 180 on y=216 fits a strip from 72 to 216 on
                        // y=216.
                        if ((oh[@or,1]>= xGL_Nuno.ichi[os,1]) && (oh[@or,2] == xGL_Nuno.ichi[os,2]) && (oh[@or,3] <= xGL_Nuno.ichi[os,3]) && (oh[@or,4] == xGL_Nuno.ichi[os,4]))
                        {
                            oh[@or,5] = 1;
                        }
                    }
                }
                c1 = "";
                d1 = "";
                g1 = "";
                h1 = "";
                for (int ow = 1; ow <= oj; ow++)
                {
                    // A beam row with a positive start and no containing strip is reported at both
                    // of its points.
                    if ((oh[ow,1] > 0) && (oh[ow,5] == 0))
                    {
                        x01 = oh[ow,1];
                        y01 = oh[ow,2];
                        x02 = oh[ow,3];
                        y02 = oh[ow,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Ｘ方向布基礎X" + c1 + ",Y" + d1 + "と底盤が一致していません。\r\n";
                        err_kiso = 0;
                    }
                }
                oj = yGL_YukaBeam.coun;
                ok = yGL_Nuno.coun;
                for (int oz = 1; oz <= yGL_YukaBeam.coun; oz++)
                {
                    oi[oz,1] = yGL_YukaBeam.ichi[oz,1];
                    oi[oz,2] = yGL_YukaBeam.ichi[oz,2];
                    oi[oz,3] = yGL_YukaBeam.ichi[oz,3];
                    oi[oz,4] = yGL_YukaBeam.ichi[oz,4];
                }
                for (int pb = 1; pb <= oj; pb++)
                {
                    for (int pc = 1; pc <= ok; pc++)
                    {
                        // For the Y direction, columns 1 and 3 must equal the strip's, column 2
                        // must not exceed the strip's column 2, and column 4 must not be below the
                        // strip's column 4.
                        if ((oi[pb,1] == yGL_Nuno.ichi[pc,1]) && (oi[pb,2] <= yGL_Nuno.ichi[pc,2]) && (oi[pb,3] == yGL_Nuno.ichi[pc,3]) && (oi[pb,4] >= yGL_Nuno.ichi[pc,4]))
                        {
                            oi[pb,5] = 1;
                        }
                    }
                }
                c1 = "";
                d1 = "";
                g1 = "";
                h1 = "";
                for (int pg = 1; pg <= oj; pg++)
                {
                    if ((oi[pg,1] > 0) && (oi[pg,5] == 0))
                    {
                        x01 = oi[pg,1];
                        y01 = oi[pg,2];
                        x02 = oi[pg,3];
                        y02 = oi[pg,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Ｙ方向布基礎X" + c1 + ",Y" + d1 + "と底盤が一致していません。\r\n";
                        err_kiso = 0;
                    }
                }
            }
            // Each first-floor bearing element in the X direction must lie on a block's top or
            // bottom edge. Rows from x1F_Wall, then x1F_Br, then x1F_Tsuchi are stacked into pk.
            // With counts 4, 2 and 1 they occupy rows 1–4, 5–6 and 7, and pm ends at 7. The total
            // must stay within 100 rows.
            if (Flag.Kaisuu <= 2)
            {
                int[,] pk = new int[101,10];
                int[,] pl = new int[101,10];
                for (int pn = 1; pn <= 100; pn++)
                {
                    for (int po = 1; po <= 9; po++)
                    {
                        pk[pn,po] = 0;
                        pl[pn,po] = 0;
                    }
                }
                int pm;
                pm = x1F_Wall.coun;
                for (int pr = 1; pr <= pm; pr++)
                {
                    int ps = pr;
                    pk[pr,1] = x1F_Wall.ichi[ps,1];
                    pk[pr,2] = x1F_Wall.ichi[ps,2];
                    pk[pr,3] = x1F_Wall.ichi[ps,3];
                    pk[pr,4] = x1F_Wall.ichi[ps,4];
                }
                pm = pm + x1F_Br.coun;
                // pv runs over the next block of rows, and pw maps it back to a 1-based index into
                // x1F_Br.
                for (int pv = x1F_Wall.coun + 1; pv <= pm; pv++)
                {
                    int pw = pv - x1F_Wall.coun;
                    pk[pv,1] = x1F_Br.ichi[pw,1];
                    pk[pv,2] = x1F_Br.ichi[pw,2];
                    pk[pv,3] = x1F_Br.ichi[pw,3];
                    pk[pv,4] = x1F_Br.ichi[pw,4];
                }
                pm = pm + x1F_Tsuchi.coun;
                // The offset subtracts both earlier counts, so qa starts at 1 within x1F_Tsuchi.
                for (int pz = x1F_Wall.coun + x1F_Br.coun + 1; pz <= pm; pz++)
                {
                    int qa = pz - x1F_Wall.coun - x1F_Br.coun;
                    pk[pz,1] = x1F_Tsuchi.ichi[qa,1];
                    pk[pz,2] = x1F_Tsuchi.ichi[qa,2];
                    pk[pz,3] = x1F_Tsuchi.ichi[qa,3];
                    pk[pz,4] = x1F_Tsuchi.ichi[qa,4];
                }
                for (int qd = 1; qd <= pm; qd++)
                {
                    for (int qe = 1; qe <= F1_Yane.coun; qe++)
                    {
                        x01 = F1_Yane.ichi[qe,1];
                        y01 = F1_Yane.ichi[qe,2];
                        x02 = F1_Yane.ichi[qe,3];
                        y02 = F1_Yane.ichi[qe,4];
                        // The span test is inclusive on both ends. A wall from 72 to 288 on y01 of
                        // a block spanning 72–288 passes. One from 72 to 324 fails unless a single
                        // block spans it, since walls are not merged here.
                        if ((y01 > 0) && (pk[qd,1] >= x01) && (pk[qd,3] <= x02) && (pk[qd,2] == y01))
                        {
                            pk[qd,5] = 1;
                        }
                        if ((y02 > 0) && (pk[qd,1] >= x01) && (pk[qd,3] <= x02) && (pk[qd,2] == y02))
                        {
                            pk[qd,5] = 1;
                        }
                    }
                }
                c1 = "";
                d1 = "";
                g1 = "";
                h1 = "";
                for (int qj = 1; qj <= pm; qj++)
                {
                    // Rows with column 1 of 0 are skipped. Others without a matching edge are
                    // reported at their start point.
                    if ((pk[qj,1] > 0) && (pk[qj,5] == 0))
                    {
                        x01 = pk[qj,1];
                        y01 = pk[qj,2];
                        x02 = pk[qj,3];
                        y02 = pk[qj,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Ｘ方向耐力壁がX" + c1 + ",Y" + d1 + "で構造ブロックの外周辺にありません。\r\n";
                        err_kiso = 0;
                    }
                }
                // Y-direction elements from y1F_Wall, y1F_Br and y1F_Tsuchi are stacked into pl
                // the same way.
                pm = y1F_Wall.coun;
                for (int qm = 1; qm <= pm; qm++)
                {
                    int qn = qm;
                    pl[qm,1] = y1F_Wall.ichi[qn,1];
                    pl[qm,2] = y1F_Wall.ichi[qn,2];
                    pl[qm,3] = y1F_Wall.ichi[qn,3];
                    pl[qm,4] = y1F_Wall.ichi[qn,4];
                }
                pm = pm + y1F_Br.coun;
                for (int qq = y1F_Wall.coun + 1; qq <= pm; qq++)
                {
                    int qr = qq - y1F_Wall.coun;
                    pl[qq,1] = y1F_Br.ichi[qr,1];
                    pl[qq,2] = y1F_Br.ichi[qr,2];
                    pl[qq,3] = y1F_Br.ichi[qr,3];
                    pl[qq,4] = y1F_Br.ichi[qr,4];
                }
                pm = pm + y1F_Tsuchi.coun;
                for (int qu = y1F_Wall.coun + y1F_Br.coun + 1; qu <= pm; qu++)
                {
                    int qv = qu - y1F_Wall.coun - y1F_Br.coun;
                    pl[qu,1] = y1F_Tsuchi.ichi[qv,1];
                    pl[qu,2] = y1F_Tsuchi.ichi[qv,2];
                    pl[qu,3] = y1F_Tsuchi.ichi[qv,3];
                    pl[qu,4] = y1F_Tsuchi.ichi[qv,4];
                }
                for (int qy = 1; qy <= pm; qy++)
                {
                    for (int qz = 1; qz <= F1_Yane.coun; qz++)
                    {
                        x01 = F1_Yane.ichi[qz,1];
                        y01 = F1_Yane.ichi[qz,2];
                        x02 = F1_Yane.ichi[qz,3];
                        y02 = F1_Yane.ichi[qz,4];
                        // A Y element must sit on a block's left or right x, with column 2 ≤ y02
                        // and column 4 ≥ y01. That keeps it within the block's vertical extent if
                        // column 4 holds the smaller y.
                        if ((x01 > 0) && (pl[qy,2] <= y02) && (pl[qy,4] >= y01) && (pl[qy,1] == x01))
                        {
                            pl[qy,5] = 1;
                        }
                        if ((x02 > 0) && (pl[qy,2] <= y02) && (pl[qy,4] >= y01) && (pl[qy,1] == x02))
                        {
                            pl[qy,5] = 1;
                        }
                    }
                }
                c1 = "";
                d1 = "";
                g1 = "";
                h1 = "";
                for (int re = 1; re <= pm; re++)
                {
                    if ((pl[re,1] > 0) && (pl[re,5] == 0))
                    {
                        x01 = pl[re,1];
                        y01 = pl[re,2];
                        x02 = pl[re,3];
                        y02 = pl[re,4];
                        c1 = (((double)x01 - 72) / 36).ToString();
                        d1 = ((1008 - (double)y01) / 36).ToString();
                        g1 = (((double)x02 - 72) / 36).ToString();
                        h1 = ((1008 - (double)y02) / 36).ToString();
                        textBox1.Text = textBox1.Text + "Ｙ方向耐力壁がX" + c1 + ",Y" + d1 + "で構造ブロックの外周辺にありません。\r\n";
                        err_kiso = 0;
                    }
                }
            }
            // These are upper limits on the number of check locations: 20 for Secch_BC and Slab_B,
            // and 40 for Secch_NC, Slab_N and KisoHari. A count equal to the limit passes. All
            // five run whatever the foundation type.
            if (Secch_BC.coun > 20)
            {
                textBox1.Text = textBox1.Text + "べた基礎接地圧検定箇所が20個を超えています！\r\n";
                err_kiso = 0;
            }
            if (Secch_NC.coun > 40)
            {
                textBox1.Text = textBox1.Text + "布基礎接地圧検定箇所が40個を超えています！\r\n";
                err_kiso = 0;
            }
            if (Slab_B.coun > 20)
            {
                textBox1.Text = textBox1.Text + "べた基礎底版検定箇所が20個を超えています！\r\n";
                err_kiso = 0;
            }
            if (Slab_N.coun > 40)
            {
                textBox1.Text = textBox1.Text + "布基礎底版検定箇所が40個を超えています！\r\n";
                err_kiso = 0;
            }
            if (KisoHari.coun > 40)
            {
                textBox1.Text = textBox1.Text + "基礎梁検定箇所が40個を超えています！\r\n";
                err_kiso = 0;
            }
            // This method only ever sets err_kiso to 0. err_kiso == 1 therefore needs the value to
            // be 1 on entry and no check to fail. Failure disables both buttons and zeroes both
            // print flags. A value other than 0 or 1 leaves the buttons and flags as they were.
            if (err_kiso == 0)
            {
                textBox1.Text = textBox1.Text + "基礎の検定を中止します！";
                // The caret moves to the start so that the first message is visible rather than
                // the last.
                textBox1.SelectionStart = 0;
                this.button1.Enabled = false;
                this.button2.Enabled = false;
                Flag.Insatsu = 0;
                Flag.Insatsu_2 = 0;
            }
            if (err_kiso == 1)
            {
                // On success, only button2 stays enabled. button1 is disabled on both outcomes,
                // and this method never re-enables it.
                textBox1.Text = textBox1.Text + "基礎梁・底版の入力に矛盾はありません。\r\n";
                textBox1.Text = textBox1.Text + "検定表示ボタンを押します！";
                textBox1.SelectionStart = 0;
                this.button1.Enabled = false;
                this.button2.Enabled = true;
                // 基礎関係 printing, 基礎検定結果印刷 and 座標ファイル open only after a clean check.
                Flag.Insatsu = 3;
                Flag.Insatsu_2 = 4;
            }
            // The default cursor is restored at the end of every run that reaches this line.
            this.Cursor = Cursors.Default;
        }
    }
}
