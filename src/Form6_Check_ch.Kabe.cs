using System;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form6_Check_ch : Form
    {
        /// <summary>
        /// 2階妻壁: the second-floor gables (x2F_Tsuma, y2F_Tsuma) into F2_Gable, one row per
        /// F2_Kameko piece that carries them. Pitches are items 11 (X) and 13 (Y); item 43 picks
        /// the unit load of outer wall (1) or (2).
        /// </summary>
        public void Gable_2F()
        {
            int tani = Tani_Kaju.c[10];
            if (F1.Ippan[43] == "0") tani = Tani_Kaju.c[9];
            F2_Gable.coun = Tsuma_Wari(x2F_Tsuma.ichi, x2F_Tsuma.coun, y2F_Tsuma.ichi, y2F_Tsuma.coun,
                double.Parse(F1.Ippan[11]), double.Parse(F1.Ippan[13]), tani,
                F2_Kameko.ichi, F2_Kameko.coun, F2_Gable.c);
        }

        /// <summary>
        /// 2階外周壁: second-floor walls of kinds 1 and 2 into F2_Gai, cut into the F2_Kameko pieces,
        /// at the 2F storey height (item 30).
        /// </summary>
        public void Gai_2F()
        {
            F2_Gai.coun = Kabe_Wari(1, 2, int.Parse(F1.Ippan[30]), F2_Kameko.ichi, F2_Kameko.coun,
                x2F_Kabe.ichi, x2F_Kabe.coun, x2F_out_1.c, ref x2F_out_1.coun, x2F_out_2.c, ref x2F_out_2.coun,
                y2F_Kabe.ichi, y2F_Kabe.coun, y2F_out_1.c, ref y2F_out_1.coun, y2F_out_2.c, ref y2F_out_2.coun,
                F2_Gai.c);
        }

        /// <summary>
        /// 2階間仕切壁: second-floor walls of kinds 3 and 4 into F2_Nai, as Gai_2F.
        /// </summary>
        public void Nai_2F()
        {
            F2_Nai.coun = Kabe_Wari(3, 4, int.Parse(F1.Ippan[30]), F2_Kameko.ichi, F2_Kameko.coun,
                x2F_Kabe.ichi, x2F_Kabe.coun, x2F_in_1.c, ref x2F_in_1.coun, x2F_in_2.c, ref x2F_in_2.coun,
                y2F_Kabe.ichi, y2F_Kabe.coun, y2F_in_1.c, ref y2F_in_1.coun, y2F_in_2.c, ref y2F_in_2.coun,
                F2_Nai.c);
        }

        /// <summary>
        /// 1階妻壁: the first-floor gables (x1F_Tsuma, y1F_Tsuma) into F1_Gable on the F1_Kameko
        /// pieces. Pitches are items 12 (X) and 14 (Y); item 44 picks the unit load.
        /// </summary>
        public void Gable_1F()
        {
            int tani = Tani_Kaju.c[10];
            if (F1.Ippan[44] == "0") tani = Tani_Kaju.c[9];
            F1_Gable.coun = Tsuma_Wari(x1F_Tsuma.ichi, x1F_Tsuma.coun, y1F_Tsuma.ichi, y1F_Tsuma.coun,
                double.Parse(F1.Ippan[12]), double.Parse(F1.Ippan[14]), tani,
                F1_Kameko.ichi, F1_Kameko.coun, F1_Gable.c);
        }

        /// <summary>
        /// 1階外周壁: first-floor walls of kinds 1 and 2 into F1_Gai, cut into the F1_Kameko pieces,
        /// at the 1F storey height (item 32).
        /// </summary>
        public void Gai_1F()
        {
            F1_Gai.coun = Kabe_Wari(1, 2, int.Parse(F1.Ippan[32]), F1_Kameko.ichi, F1_Kameko.coun,
                x1F_Kabe.ichi, x1F_Kabe.coun, x1F_out_1.c, ref x1F_out_1.coun, x1F_out_2.c, ref x1F_out_2.coun,
                y1F_Kabe.ichi, y1F_Kabe.coun, y1F_out_1.c, ref y1F_out_1.coun, y1F_out_2.c, ref y1F_out_2.coun,
                F1_Gai.c);
        }

        /// <summary>
        /// 1階間仕切壁: first-floor walls of kinds 3 and 4 into F1_Nai, as Gai_1F.
        /// </summary>
        public void Nai_1F()
        {
            F1_Nai.coun = Kabe_Wari(3, 4, int.Parse(F1.Ippan[32]), F1_Kameko.ichi, F1_Kameko.coun,
                x1F_Kabe.ichi, x1F_Kabe.coun, x1F_in_1.c, ref x1F_in_1.coun, x1F_in_2.c, ref x1F_in_2.coun,
                y1F_Kabe.ichi, y1F_Kabe.coun, y1F_in_1.c, ref y1F_in_1.coun, y1F_in_2.c, ref y1F_in_2.coun,
                F1_Nai.c);
        }

        /// <summary>
        /// Cuts the walls of kinds shu1 and shu2 into the pieces of Kameko and sums them per piece
        /// and kind into Kekka; returns Kekka's row count. X walls (muki 1) and Y walls (muki 2)
        /// go the same way, each through its own two work tables: _1 takes the walls of the two
        /// kinds, packed; _2 takes one row per wall and piece: c1-4 the cut part, c5 kind, c6
        /// length px, c7 piece id, c8 shape, c9 the wall's row in _1. A wall on the line between
        /// two pieces (a shared block edge, a ridge) goes to the first of them only. Kekka rows:
        /// c1-4 the piece's base edge, c5 kind, c6 length px, c7 piece id, c8 shape, c9 unit load
        /// Tani_Kaju.c[8 + kind], c11 length px x height mm.
        /// </summary>
        private int Kabe_Wari(int shu1, int shu2, int takasa, int[,] Kameko, int Kameko_coun,
            int[,] xKabe, int xKabe_coun, int[,] x_1, ref int x_1_coun, int[,] x_2, ref int x_2_coun,
            int[,] yKabe, int yKabe_coun, int[,] y_1, ref int y_1_coun, int[,] y_2, ref int y_2_coun,
            int[,] Kekka)
        {
            int[] kazu_1 = new int[3];
            int[] kazu_2 = new int[3];
            int[] u = new int[5];
            int[] v = new int[5];
            int[] hajime = new int[81];
            int[] owari = new int[81];
            int[] kiri = new int[163];

            for (int i = 1; i <= 100; i++)
            {
                for (int j = 1; j <= 14; j++)
                {
                    x_1[i, j] = 0;
                    x_2[i, j] = 0;
                    y_1[i, j] = 0;
                    y_2[i, j] = 0;
                }
            }
            for (int i = 1; i <= 80; i++)
            {
                for (int j = 1; j <= 14; j++)
                {
                    Kekka[i, j] = 0;
                }
            }

            for (int muki = 1; muki <= 2; muki++)
            {
                int[,] kabe = xKabe;
                int[,] w_1 = x_1;
                int[,] w_2 = x_2;
                int kabe_coun = xKabe_coun;
                if (muki == 2)
                {
                    kabe = yKabe;
                    w_1 = y_1;
                    w_2 = y_2;
                    kabe_coun = yKabe_coun;
                }

                // Copies the walls of the two kinds, packed from row 1. X walls run from c1 to
                // c3 on the line y = c2; Y walls from c2 up to c4 on the line x = c1.
                int n = 0;
                for (int i = 1; i <= kabe_coun; i++)
                {
                    if (kabe[i, 5] == shu1 || kabe[i, 5] == shu2)
                    {
                        n++;
                        for (int j = 1; j <= 5; j++)
                        {
                            w_1[n, j] = kabe[i, j];
                        }
                        w_1[n, 6] = Math.Abs(kabe[i, 3] - kabe[i, 1]) + Math.Abs(kabe[i, 2] - kabe[i, 4]);
                    }
                }
                kazu_1[muki] = n;

                int d = 0;
                for (int i = 1; i <= n; i++)
                {
                    // Along the wall: s to e; the line across it: sen. For a Y wall the roles of x
                    // and y swap, here and for the piece corners below.
                    int sen = w_1[i, 2];
                    int s = Math.Min(w_1[i, 1], w_1[i, 3]);
                    int e = Math.Max(w_1[i, 1], w_1[i, 3]);
                    if (muki == 2)
                    {
                        sen = w_1[i, 1];
                        s = Math.Min(w_1[i, 2], w_1[i, 4]);
                        e = Math.Max(w_1[i, 2], w_1[i, 4]);
                    }

                    // The part of the wall inside each piece: the piece is the triangle base edge
                    // c1-4, apex c5-6, or for the trapezoids 5, 7, 10, 12 the base edge and ridge
                    // c7-8 to c5-6. Its edges are on the axes or at 45 degrees, so every crossing
                    // falls on a whole pixel.
                    int m = 2;
                    kiri[1] = s;
                    kiri[2] = e;
                    for (int k = 1; k <= Kameko_coun; k++)
                    {
                        int kado = 3;
                        u[1] = Kameko[k, 1]; v[1] = Kameko[k, 2];
                        u[2] = Kameko[k, 3]; v[2] = Kameko[k, 4];
                        u[3] = Kameko[k, 5]; v[3] = Kameko[k, 6];
                        if (Kameko[k, 11] == 5 || Kameko[k, 11] == 7 || Kameko[k, 11] == 10 || Kameko[k, 11] == 12)
                        {
                            kado = 4;
                            u[3] = Kameko[k, 7]; v[3] = Kameko[k, 8];
                            u[4] = Kameko[k, 5]; v[4] = Kameko[k, 6];
                        }
                        if (muki == 2)
                        {
                            for (int j = 1; j <= kado; j++)
                            {
                                int t = u[j];
                                u[j] = v[j];
                                v[j] = t;
                            }
                        }
                        hajime[k] = int.MaxValue;
                        owari[k] = int.MinValue;
                        for (int j = 1; j <= kado; j++)
                        {
                            int j2 = j % kado + 1;
                            if (v[j] == sen && v[j2] == sen)
                            {
                                hajime[k] = Math.Min(hajime[k], Math.Min(u[j], u[j2]));
                                owari[k] = Math.Max(owari[k], Math.Max(u[j], u[j2]));
                            }
                            if (v[j] != v[j2] && sen >= Math.Min(v[j], v[j2]) && sen <= Math.Max(v[j], v[j2]))
                            {
                                int ten = u[j] + (sen - v[j]) * (u[j2] - u[j]) / (v[j2] - v[j]);
                                hajime[k] = Math.Min(hajime[k], ten);
                                owari[k] = Math.Max(owari[k], ten);
                            }
                        }
                        hajime[k] = Math.Max(hajime[k], s);
                        owari[k] = Math.Min(owari[k], e);
                        if (owari[k] > hajime[k])
                        {
                            kiri[m + 1] = hajime[k];
                            kiri[m + 2] = owari[k];
                            m = m + 2;
                        }
                    }
                    // Sorts the cut points; each stretch between two of them goes to the first
                    // piece that covers it, so no stretch is counted twice.
                    for (int a = 1; a <= m - 1; a++)
                    {
                        for (int b = a + 1; b <= m; b++)
                        {
                            if (kiri[a] > kiri[b])
                            {
                                int t = kiri[a];
                                kiri[a] = kiri[b];
                                kiri[b] = t;
                            }
                        }
                    }
                    for (int a = 1; a <= m - 1; a++)
                    {
                        if (kiri[a + 1] > kiri[a])
                        {
                            for (int k = 1; k <= Kameko_coun; k++)
                            {
                                if (owari[k] > hajime[k] && hajime[k] <= kiri[a] && owari[k] >= kiri[a + 1])
                                {
                                    // A stretch joining the previous one of the same wall and piece
                                    // lengthens it.
                                    if (d > 0 && w_2[d, 9] == i && w_2[d, 7] == Kameko[k, 12] && w_2[d, 10] == kiri[a])
                                    {
                                        w_2[d, 10] = kiri[a + 1];
                                    }
                                    else
                                    {
                                        d++;
                                        w_2[d, 5] = w_1[i, 5];
                                        w_2[d, 7] = Kameko[k, 12];
                                        w_2[d, 8] = Kameko[k, 11];
                                        w_2[d, 9] = i;
                                        w_2[d, 10] = kiri[a + 1];
                                        w_2[d, 11] = kiri[a];
                                    }
                                    w_2[d, 6] = w_2[d, 10] - w_2[d, 11];
                                    break;
                                }
                            }
                        }
                    }
                }
                // Columns 10 and 11 held the ends while the rows grew; they become c1-4 in the
                // wall's own layout.
                for (int i = 1; i <= d; i++)
                {
                    if (muki == 1)
                    {
                        w_2[i, 1] = w_2[i, 11];
                        w_2[i, 2] = w_1[w_2[i, 9], 2];
                        w_2[i, 3] = w_2[i, 10];
                        w_2[i, 4] = w_1[w_2[i, 9], 2];
                    }
                    if (muki == 2)
                    {
                        w_2[i, 1] = w_1[w_2[i, 9], 1];
                        w_2[i, 2] = w_2[i, 10];
                        w_2[i, 3] = w_1[w_2[i, 9], 1];
                        w_2[i, 4] = w_2[i, 11];
                    }
                    w_2[i, 10] = 0;
                    w_2[i, 11] = 0;
                }
                kazu_2[muki] = d;
            }
            x_1_coun = kazu_1[1];
            y_1_coun = kazu_1[2];
            x_2_coun = kazu_2[1];
            y_2_coun = kazu_2[2];

            // One row per piece and kind, in piece order, with the piece's base edge.
            int row = 0;
            for (int k = 1; k <= Kameko_coun; k++)
            {
                for (int shu = shu1; shu <= shu2; shu++)
                {
                    int nagasa = 0;
                    for (int i = 1; i <= x_2_coun; i++)
                    {
                        if (x_2[i, 7] == Kameko[k, 12] && x_2[i, 5] == shu) nagasa += x_2[i, 6];
                    }
                    for (int i = 1; i <= y_2_coun; i++)
                    {
                        if (y_2[i, 7] == Kameko[k, 12] && y_2[i, 5] == shu) nagasa += y_2[i, 6];
                    }
                    if (nagasa > 0)
                    {
                        row++;
                        Kekka[row, 1] = Kameko[k, 1];
                        Kekka[row, 2] = Kameko[k, 2];
                        Kekka[row, 3] = Kameko[k, 3];
                        Kekka[row, 4] = Kameko[k, 4];
                        Kekka[row, 5] = shu;
                        Kekka[row, 6] = nagasa;
                        Kekka[row, 7] = Kameko[k, 12];
                        Kekka[row, 8] = Kameko[k, 11];
                        Kekka[row, 9] = Tani_Kaju.c[8 + shu];
                        // Length px times height mm; the reader takes /1000/36 x module = m².
                        Kekka[row, 11] = nagasa * takasa;
                    }
                }
            }
            return row;
        }

        /// <summary>
        /// Puts each gable on the first piece of Kameko whose base edge lies on the gable's line
        /// and shares a stretch of it, and sums the gables per piece into Kekka; returns Kekka's
        /// row count. Area as drawn: kind 1 a symmetric triangle L² tanθ / 4, kind 2 a half gable
        /// L² tanθ / 2 (L in m, θ the pitch in degrees of the gable's direction), kinds 3 and 4
        /// the value typed for the gable (column 7, m²). Kekka rows: c1-4 the piece's base edge,
        /// c5 kind of its first gable, c6 length px, c7 piece id, c8 shape, c9 unit load, c11
        /// area m² x 100.
        /// </summary>
        private int Tsuma_Wari(int[,] xTsuma, int xTsuma_coun, int[,] yTsuma, int yTsuma_coun,
            double xKoubai, double yKoubai, int tani, int[,] Kameko, int Kameko_coun, int[,] Kekka)
        {
            double[] menseki = new double[81];
            int row = 0;

            for (int i = 1; i <= 80; i++)
            {
                for (int j = 1; j <= 14; j++)
                {
                    Kekka[i, j] = 0;
                }
            }

            for (int muki = 1; muki <= 2; muki++)
            {
                int[,] tsuma = xTsuma;
                int tsuma_coun = xTsuma_coun;
                double koubai = xKoubai;
                if (muki == 2)
                {
                    tsuma = yTsuma;
                    tsuma_coun = yTsuma_coun;
                    koubai = yKoubai;
                }
                for (int i = 1; i <= tsuma_coun; i++)
                {
                    // The same swap of x and y as in Kabe_Wari: the gable runs from s to e on the
                    // line sen.
                    int sen = tsuma[i, 2];
                    int s = Math.Min(tsuma[i, 1], tsuma[i, 3]);
                    int e = Math.Max(tsuma[i, 1], tsuma[i, 3]);
                    if (muki == 2)
                    {
                        sen = tsuma[i, 1];
                        s = Math.Min(tsuma[i, 2], tsuma[i, 4]);
                        e = Math.Max(tsuma[i, 2], tsuma[i, 4]);
                    }
                    double L = (e - s) / 36.0 * Flag.Grid_1 / 1000.0;
                    double A = 0;
                    if (tsuma[i, 5] == 1) A = L * L * Math.Tan(koubai * Math.PI / 180) / 4;
                    if (tsuma[i, 5] == 2) A = L * L * Math.Tan(koubai * Math.PI / 180) / 2;
                    if (tsuma[i, 5] == 3 || tsuma[i, 5] == 4) A = tsuma[i, 7];

                    for (int k = 1; k <= Kameko_coun; k++)
                    {
                        int sen_k = Kameko[k, 2];
                        int s_k = Math.Min(Kameko[k, 1], Kameko[k, 3]);
                        int e_k = Math.Max(Kameko[k, 1], Kameko[k, 3]);
                        bool heikou = Kameko[k, 2] == Kameko[k, 4];
                        if (muki == 2)
                        {
                            sen_k = Kameko[k, 1];
                            s_k = Math.Min(Kameko[k, 2], Kameko[k, 4]);
                            e_k = Math.Max(Kameko[k, 2], Kameko[k, 4]);
                            heikou = Kameko[k, 1] == Kameko[k, 3];
                        }
                        if (heikou && sen_k == sen && Math.Min(e, e_k) > Math.Max(s, s_k))
                        {
                            int r = 0;
                            for (int j = 1; j <= row; j++)
                            {
                                if (Kekka[j, 7] == Kameko[k, 12]) r = j;
                            }
                            if (r == 0)
                            {
                                row++;
                                r = row;
                                menseki[r] = 0;
                                Kekka[r, 1] = Kameko[k, 1];
                                Kekka[r, 2] = Kameko[k, 2];
                                Kekka[r, 3] = Kameko[k, 3];
                                Kekka[r, 4] = Kameko[k, 4];
                                Kekka[r, 5] = tsuma[i, 5];
                                Kekka[r, 7] = Kameko[k, 12];
                                Kekka[r, 8] = Kameko[k, 11];
                                Kekka[r, 9] = tani;
                            }
                            Kekka[r, 6] += e - s;
                            menseki[r] += A;
                            Kekka[r, 11] = (int)Math.Floor(menseki[r] * 100 + 0.5);
                            break;
                        }
                    }
                }
            }
            return row;
        }
    }
}
