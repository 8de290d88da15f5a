using System;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form6_Check_ch : Form
    {
        /// <summary>
        /// Builds F2_Roof, one row per second-floor piece of F2_Kameko: columns 1 to 4 the piece's
        /// base edge, 5 the piece id, 6 its shape, 7 the roof kind, 8 the edge length and 9 the
        /// area (m² x 10000), as KajuFutan_2F reads them.
        /// </summary>
        public void Roof_2F()
        {
            F2_Roof.coun = Roof_Hen(F2_Kameko.ichi, F2_Kameko.coun, F2_Roof.c);
        }

        /// <summary>
        /// The same for the first floor from F1_Kameko into F1_Roof. Column 7 is the block kind 1
        /// to 5 (1 and 2 roofs, 3 and 4 the second floor, 5 a balcony), as KajuFutan_1F reads it.
        /// </summary>
        public void Roof_1F()
        {
            F1_Roof.coun = Roof_Hen(F1_Kameko.ichi, F1_Kameko.coun, F1_Roof.c);
        }

        /// <summary>
        /// Builds F2_Noki, the eaves and verges of the second floor: one row per piece whose base
        /// edge is not, or not wholly, shared with another second-floor block. Column 8 holds the
        /// length of the edge that is left free; KajuFutan_2F multiplies it by the overhang
        /// (item 86).
        /// </summary>
        public void Noki_2F()
        {
            F2_Noki.coun = Noki_Hen(F2_Kameko.ichi, F2_Kameko.coun, F2_Noki.c);
        }

        /// <summary>
        /// The same for the first-floor roofs (block kinds 1 and 2) into F1_Noki. An edge shared
        /// with any other first-floor block, the second floor or a balcony included, is no eave.
        /// The overhang is item 87.
        /// </summary>
        public void Noki_1F()
        {
            F1_Noki.coun = Noki_Hen(F1_Kameko.ichi, F1_Kameko.coun, F1_Noki.c);
        }

        /// <summary>
        /// Builds F2_Koya, the second-floor loft storage: each F2_Yane rectangle of kind 3 is cut
        /// by the pieces of F2_Kameko, one row per piece it covers. Column 7 is the unit load
        /// (N/m², the storage floor plus 1300) and column 9 the covered area (m² x 100).
        /// </summary>
        public void Koya_2F()
        {
            F2_Koya.coun = Kasanari_Hen(F2_Kameko.ichi, F2_Kameko.coun, F2_Yane.ichi, F2_Yane.coun, 3, 3, Tani_Kaju.c[6] + 1300, F2_Koya.c);
        }

        /// <summary>
        /// The same for the first-floor loft and second-floor underfloor storage, the F1_Yane
        /// rectangles of kinds 6 and 7, cut by the pieces of F1_Kameko into F1_Koya.
        /// </summary>
        public void Koya_1F()
        {
            F1_Koya.coun = Kasanari_Hen(F1_Kameko.ichi, F1_Kameko.coun, F1_Yane.ichi, F1_Yane.coun, 6, 7, Tani_Kaju.c[6] + 1300, F1_Koya.c);
        }

        /// <summary>
        /// Copies each piece into a row of the table given and returns the row count. The table is
        /// cleared first, so a second run leaves nothing of the first.
        /// </summary>
        private int Roof_Hen(int[,] kameko, int kazu, int[,] roof)
        {
            for (int i = 1; i < roof.GetLength(0); i++)
            {
                for (int j = 1; j < roof.GetLength(1); j++)
                {
                    roof[i, j] = 0;
                }
            }
            for (int i = 1; i <= kazu; i++)
            {
                roof[i, 1] = kameko[i, 1];
                roof[i, 2] = kameko[i, 2];
                roof[i, 3] = kameko[i, 3];
                roof[i, 4] = kameko[i, 4];
                roof[i, 5] = kameko[i, 12];
                roof[i, 6] = kameko[i, 11];
                roof[i, 7] = kameko[i, 10];
                roof[i, 8] = Math.Abs(kameko[i, 3] - kameko[i, 1]) + Math.Abs(kameko[i, 4] - kameko[i, 2]);
                roof[i, 9] = kameko[i, 9];
            }
            return kazu;
        }

        /// <summary>
        /// Writes a row for each roof piece (kind 1 or 2) whose base edge keeps some length after
        /// the parts lying on the base edge of another piece are taken off. Two pieces share an
        /// edge only when their blocks touch, because the pieces of one block stand on its four
        /// different sides. Returns the row count.
        /// </summary>
        private int Noki_Hen(int[,] kameko, int kazu, int[,] noki)
        {
            int n = 0;
            for (int i = 1; i < noki.GetLength(0); i++)
            {
                for (int j = 1; j < noki.GetLength(1); j++)
                {
                    noki[i, j] = 0;
                }
            }
            for (int i = 1; i <= kazu; i++)
            {
                if ((kameko[i, 10] == 1) || (kameko[i, 10] == 2))
                {
                    x01 = Math.Min(kameko[i, 1], kameko[i, 3]);
                    y01 = Math.Min(kameko[i, 2], kameko[i, 4]);
                    x02 = Math.Max(kameko[i, 1], kameko[i, 3]);
                    y02 = Math.Max(kameko[i, 2], kameko[i, 4]);
                    int nagasa = (x02 - x01) + (y02 - y01);
                    for (int j = 1; j <= kazu; j++)
                    {
                        x03 = Math.Min(kameko[j, 1], kameko[j, 3]);
                        y03 = Math.Min(kameko[j, 2], kameko[j, 4]);
                        x04 = Math.Max(kameko[j, 1], kameko[j, 3]);
                        y04 = Math.Max(kameko[j, 2], kameko[j, 4]);
                        // An edge along X shares the part where the x ranges overlap on the same
                        // y; an edge along Y the same with x and y swapped.
                        if ((j != i) && (y01 == y02) && (y03 == y04) && (y01 == y03) && (Math.Min(x02, x04) > Math.Max(x01, x03)))
                        {
                            nagasa = nagasa - (Math.Min(x02, x04) - Math.Max(x01, x03));
                        }
                        if ((j != i) && (x01 == x02) && (x03 == x04) && (x01 == x03) && (Math.Min(y02, y04) > Math.Max(y01, y03)))
                        {
                            nagasa = nagasa - (Math.Min(y02, y04) - Math.Max(y01, y03));
                        }
                    }
                    if ((nagasa > 0) && (n < noki.GetLength(0) - 1))
                    {
                        n++;
                        noki[n, 1] = kameko[i, 1];
                        noki[n, 2] = kameko[i, 2];
                        noki[n, 3] = kameko[i, 3];
                        noki[n, 4] = kameko[i, 4];
                        noki[n, 5] = kameko[i, 12];
                        noki[n, 6] = kameko[i, 11];
                        noki[n, 7] = kameko[i, 10];
                        noki[n, 8] = nagasa;
                    }
                }
            }
            return n;
        }

        /// <summary>
        /// Cuts each rectangle of yane whose kind lies in shu1..shu2 by the pieces and writes a
        /// row for every piece it covers: columns 1 to 6 and 8 as Roof_Hen, column 7 the unit
        /// load tani or, when tani is 0, the rectangle's kind, column 9 the covered area in m² x
        /// 100. Rows run piece by piece. Returns the row count; rows past the table's end are
        /// dropped.
        /// </summary>
        private int Kasanari_Hen(int[,] kameko, int kazu, int[,] yane, int yane_kazu, int shu1, int shu2, int tani, int[,] hyou)
        {
            int n = 0;
            double menseki = 0;
            for (int i = 1; i < hyou.GetLength(0); i++)
            {
                for (int j = 1; j < hyou.GetLength(1); j++)
                {
                    hyou[i, j] = 0;
                }
            }
            for (int i = 1; i <= kazu; i++)
            {
                for (int j = 1; j <= yane_kazu; j++)
                {
                    if ((yane[j, 5] >= shu1) && (yane[j, 5] <= shu2))
                    {
                        // Canvas px² to m² x 100: 36 px a module, the module squared in cm² as
                        // Shihaimen_1F uses it.
                        menseki = Kasanari_Menseki(kameko, i, yane[j, 1], yane[j, 2], yane[j, 3], yane[j, 4]);
                        if (Flag.Grid_1 == 910) menseki = menseki * 8281 / 36 / 36 / 100;
                        if (Flag.Grid_1 == 940) menseki = menseki * 8836 / 36 / 36 / 100;
                        if (Flag.Grid_1 == 985) menseki = menseki * 9702 / 36 / 36 / 100;
                        if (Flag.Grid_1 == 1000) menseki = menseki * 10000 / 36 / 36 / 100;
                        menseki = Math.Floor(menseki + 0.5);
                        if ((menseki > 0) && (n < hyou.GetLength(0) - 1))
                        {
                            n++;
                            hyou[n, 1] = kameko[i, 1];
                            hyou[n, 2] = kameko[i, 2];
                            hyou[n, 3] = kameko[i, 3];
                            hyou[n, 4] = kameko[i, 4];
                            hyou[n, 5] = kameko[i, 12];
                            hyou[n, 6] = kameko[i, 11];
                            hyou[n, 7] = tani;
                            if (tani == 0) hyou[n, 7] = yane[j, 5];
                            hyou[n, 8] = Math.Abs(kameko[i, 3] - kameko[i, 1]) + Math.Abs(kameko[i, 4] - kameko[i, 2]);
                            hyou[n, 9] = (int)menseki;
                        }
                    }
                }
            }
            return n;
        }

        /// <summary>
        /// The area in px² of the part of piece i that lies inside the rectangle (rx1, ry1)-(rx2,
        /// ry2). The piece is its base edge and ridge point, or its two ridge points for the
        /// trapezoids 5, 7, 10 and 12; the polygon is clipped by the rectangle's four sides in
        /// turn and measured by the shoelace formula.
        /// </summary>
        private double Kasanari_Menseki(int[,] kameko, int i, int rx1, int ry1, int rx2, int ry2)
        {
            double[] px = new double[12];
            double[] py = new double[12];
            int n = 3;
            px[0] = kameko[i, 1]; py[0] = kameko[i, 2];
            px[1] = kameko[i, 3]; py[1] = kameko[i, 4];
            px[2] = kameko[i, 5]; py[2] = kameko[i, 6];
            int katachi = kameko[i, 11];
            if ((katachi == 5) || (katachi == 7) || (katachi == 10) || (katachi == 12))
            {
                // The ridge point nearer the end of the base edge follows it, so the four points
                // go round the piece.
                n = 4;
                px[3] = kameko[i, 7]; py[3] = kameko[i, 8];
                if (Math.Abs(kameko[i, 7] - kameko[i, 3]) + Math.Abs(kameko[i, 8] - kameko[i, 4]) < Math.Abs(kameko[i, 5] - kameko[i, 3]) + Math.Abs(kameko[i, 6] - kameko[i, 4]))
                {
                    px[2] = kameko[i, 7]; py[2] = kameko[i, 8];
                    px[3] = kameko[i, 5]; py[3] = kameko[i, 6];
                }
            }
            // A point is inside side s when a*x + b*y + c >= 0: x >= rx1, x <= rx2, y >= ry1,
            // y <= ry2.
            int[] a = { 0, 1, -1, 0, 0 };
            int[] b = { 0, 0, 0, 1, -1 };
            int[] c = { 0, -rx1, rx2, -ry1, ry2 };
            for (int s = 1; s <= 4; s++)
            {
                double[] qx = new double[12];
                double[] qy = new double[12];
                int m = 0;
                for (int k = 0; k < n; k++)
                {
                    int k2 = (k + 1) % n;
                    double d1 = a[s] * px[k] + b[s] * py[k] + c[s];
                    double d2 = a[s] * px[k2] + b[s] * py[k2] + c[s];
                    if (d1 >= 0)
                    {
                        qx[m] = px[k]; qy[m] = py[k]; m++;
                    }
                    if ((d1 >= 0) != (d2 >= 0))
                    {
                        qx[m] = px[k] + (px[k2] - px[k]) * d1 / (d1 - d2);
                        qy[m] = py[k] + (py[k2] - py[k]) * d1 / (d1 - d2);
                        m++;
                    }
                }
                px = qx;
                py = qy;
                n = m;
            }
            double menseki = 0;
            for (int k = 0; k < n; k++)
            {
                int k2 = (k + 1) % n;
                menseki = menseki + px[k] * py[k2] - px[k2] * py[k];
            }
            return Math.Abs(menseki) / 2;
        }
    }
}
