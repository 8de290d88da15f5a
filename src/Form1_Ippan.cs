using System;
using System.Windows.Forms;

namespace dranevel
{
    /// <summary>
    /// 一般事項: shows and edits the general items F1.Ippan[1..124], and sets the values the other
    /// screens derive from them.
    /// </summary>
    public partial class Form1_Ippan : Form
    {
        // koumoku[k] is the box or list that shows F1.Ippan[k], found by its Tag.
        Control[] koumoku = new Control[125];
        // True while Load fills the controls, so the fill is not written back.
        bool yomikomi = false;

        public Form1_Ippan()
        {
            InitializeComponent();
            Koumoku_Tsuika(this);
        }

        private void Koumoku_Tsuika(Control oya)
        {
            foreach (Control c in oya.Controls)
            {
                if (c.Tag != null) koumoku[int.Parse((string)c.Tag)] = c;
                Koumoku_Tsuika(c);
            }
        }

        private void Form1_Ippan_Load(object sender, EventArgs e)
        {
            // A loaded file is only in F1.Ippan, so the controls are filled from there.
            yomikomi = true;
            for (int k = 1; k <= 124; k++)
            {
                if (koumoku[k] is ComboBox)
                    ((ComboBox)koumoku[k]).SelectedIndex = int.Parse(F1.Ippan[k]);
                else
                    koumoku[k].Text = F1.Ippan[k];
            }
            yomikomi = false;
            Hasei();
        }

        // Every change goes at once to F1.Ippan and Class_Files.item: the save menus test
        // Class_Files.item[3] before Hozon copies F1.Ippan over. An empty box stores "0", the value
        // the checks take as not entered.
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (yomikomi) return;
            TextBox t = (TextBox)sender;
            if (t.Text == "") Kakikomi(int.Parse((string)t.Tag), "0");
            else Kakikomi(int.Parse((string)t.Tag), t.Text);
            Goukei();
            Hasei();
        }

        // A choice is stored as its SelectedIndex, "0" for the first entry.
        private void comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (yomikomi) return;
            ComboBox c = (ComboBox)sender;
            Kakikomi(int.Parse((string)c.Tag), c.SelectedIndex.ToString());
            Hasei();
        }

        private void Kakikomi(int k, string s)
        {
            F1.Ippan[k] = s;
            Class_Files.item[k] = s;
        }

        // The number in item k; text that is not a number counts as 0.
        private double Suuchi(int k)
        {
            double v;
            if (double.TryParse(F1.Ippan[k], out v)) return v;
            return 0;
        }

        /// <summary>
        /// The totals of the load table, as the print page shows them: roof-surface sum, its
        /// value on the horizontal plane (divided by the cosine of the pitch) and the roof total;
        /// the sum of the three layers of each other part; the self-weight per metre of each
        /// foundation, width x (height + embedment) x 24 kN/m3.
        /// </summary>
        private void Goukei()
        {
            Yane_Goukei(46, 84, 104, 105, 108);
            Yane_Goukei(50, 85, 106, 107, 109);
            for (int i = 0; i < 10; i++)
                Hyouji(110 + i, (Suuchi(54 + 3 * i) + Suuchi(55 + 3 * i) + Suuchi(56 + 3 * i)).ToString("0.##"));
            for (int i = 0; i < 5; i++)
                Hyouji(120 + i, (Suuchi(89 + 3 * i) * (Suuchi(90 + 3 * i) + Suuchi(91 + 3 * i)) * 24 / 1000000).ToString("0.##"));
        }

        // Roofing k and purlin k+1 on the roof surface, beams k+2 and ceiling k+3 below it.
        private void Yane_Goukei(int k, int kobai, int men, int suihei, int kei)
        {
            Hyouji(men, (Suuchi(k) + Suuchi(k + 1)).ToString("0.##"));
            Hyouji(suihei, (Suuchi(men) / Math.Cos(Suuchi(kobai) * Math.PI / 180)).ToString("0"));
            Hyouji(kei, (Suuchi(suihei) + Suuchi(k + 2) + Suuchi(k + 3)).ToString("0.##"));
        }

        private void Hyouji(int k, string s)
        {
            Kakikomi(k, s);
            koumoku[k].Text = s;
        }

        /// <summary>
        /// Sets from F1.Ippan the values the check, result and print screens read: the storeys,
        /// the foundation form, the module, the unit loads, the design-load tables of print page 3
        /// and the panel-wall multipliers (items 125 to 130, which Form4_Tai_1 writes).
        /// </summary>
        private void Hasei()
        {
            // Item 36 is 0 for one storey and 1 for two; item 39 is 0 for べた and 1 for 布.
            Flag.Kaisuu = (int)Suuchi(36) + 1;
            Flag.Kisokeishiki = (int)Suuchi(39) + 1;
            Flag.Grid_1 = 0;
            if (F1.Ippan[42] == "0") Flag.Grid_1 = 910;
            if (F1.Ippan[42] == "1") Flag.Grid_1 = 940;
            if (F1.Ippan[42] == "2") Flag.Grid_1 = 985;
            if (F1.Ippan[42] == "3") Flag.Grid_1 = 1000;
            // Totals (1) to (12) in N/m2; the foundation self-weights in kN/m x 100, as the
            // foundation check reads items 120 to 124.
            for (int i = 1; i <= 12; i++) Tani_Kaju.c[i] = (int)Suuchi(107 + i);
            for (int i = 13; i <= 17; i++) Tani_Kaju.c[i] = (int)Math.Round(Suuchi(107 + i) * 100.0);
            for (int i = 1; i <= 6; i++) Flag.Menzai[i] = Suuchi(124 + i);
            Sekkei_Yane(p.yane_2F, 11, 13);
            Sekkei_Yane(p.yane_1F, 12, 14);
            Sekkei_Yuka();
        }

        /// <summary>
        /// Design loads of roof (1) and (2) on one floor, long- and short-term rows, worked as the
        /// roof-load checks (Form6_Check_ch.KajuFutan_1F.cs, .KajuFutan_2F.cs) work them: the larger pitch of X and Y
        /// (60 degrees or more counts as 0) gives μb = √cos(1.5β) to two places; snow weighs 30
        /// N/m2 per cm; the long-term load takes 0.7 of the snow only from a depth of 100 cm, the
        /// short-term load all of it.
        /// </summary>
        private void Sekkei_Yane(string[,] t, int kx, int ky)
        {
            double kobai = Suuchi(kx);
            double kobaiY = Suuchi(ky);
            if (kobai >= 60) kobai = 0;
            if (kobaiY >= 60) kobaiY = 0;
            if (kobaiY > kobai) kobai = kobaiY;
            double myu = double.Parse(Math.Sqrt(Math.Cos(1.5 * kobai * Math.PI / 180)).ToString("0.00"));
            double sekisetsu = Suuchi(26);
            for (int row = 1; row <= 4; row++)
            {
                // Rows 1, 2 are roof (1) long and short term, rows 3, 4 roof (2).
                double kotei = Tani_Kaju.c[(row + 1) / 2] / 1000.0;
                double keisu = 1.0;
                if (row % 2 == 1)
                {
                    keisu = 0;
                    if (sekisetsu >= 100) keisu = 0.7;
                }
                double kei = kotei + keisu * sekisetsu * 30 * myu / 1000;
                t[1, row] = kotei.ToString("0.000");
                t[2, row] = sekisetsu.ToString();
                t[3, row] = "30";
                t[4, row] = kobai.ToString();
                t[5, row] = myu.ToString("0.00");
                t[6, row] = keisu.ToString("0.0");
                t[7, row] = (Math.Floor(kei * 1000 + 0.5) / 1000).ToString("0.000");
            }
        }

        /// <summary>
        /// Design loads of the floors: floor (1), floor (2), balcony, attic, garage and earth floor
        /// (totals (3) to (8)) with the live load the checks add, 1300 N/m2, 3900 for the garage.
        /// The floor checks add no snow, so the snow cells show "-" and the short-term row
        /// repeats the long-term one.
        /// </summary>
        private void Sekkei_Yuka()
        {
            for (int i = 1; i <= 6; i++)
            {
                double kotei = Tani_Kaju.c[i + 2] / 1000.0;
                double sekisai = 1.3;
                if (i == 5) sekisai = 3.9;
                for (int row = 2 * i - 1; row <= 2 * i; row++)
                {
                    p.yuka[1, row] = kotei.ToString("0.000");
                    for (int j = 2; j <= 6; j++) p.yuka[j, row] = "-";
                    p.yuka[7, row] = sekisai.ToString("0.0");
                    p.yuka[8, row] = (kotei + sekisai).ToString("0.000");
                }
            }
        }
    }
}
