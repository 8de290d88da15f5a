/*
 * Derives per-segment values in two directions from shared tables and writes the results into
 * KisoHari. Segments from xGL_Nuno and yGL_Nuno are copied into xBF_Chokko and yBF_Chokko, given
 * KisoHari values, filtered to those lying on a Kisohan segment and compacted. Kisohan segments
 * are then split by direction into xBF_Nejiri and yBF_Nejiri, whose length-based products are
 * passed back into the crossing Chokko table. Finally several result columns of each KisoHari row
 * are filled. Each step reads what earlier steps wrote, and the fields x01, y01, x02 and y02 are
 * overwritten by every loop as scratch values.
 */
using System;
using System.Windows.Forms;


namespace dranevel
{
	public partial class Form6_Check_ch : System.Windows.Forms.Form
	{
		/// <summary>
		/// All tables are indexed from 1: row 0 and column 0 are not touched here, and coun gives
		/// the last used row.
		/// </summary>
		public void Kiso_Nejiri()
		{
			//布基礎を調べる
			int a, b, c, d, e, g, h;
			// Columns 1 to 4 of every table are compared as an x1, y1, x2, y2 pair of end points.
			// Column 7 of xGL_Nuno lands in column 9 of xBF_Chokko, which leaves columns 7 and 8
			// for the values set below.
			int i = 1;
			while (i <= xGL_Nuno.coun)
			{
				xBF_Chokko.c[i, 1] = xGL_Nuno.ichi[i, 1];
				xBF_Chokko.c[i, 2] = xGL_Nuno.ichi[i, 2];
				xBF_Chokko.c[i, 3] = xGL_Nuno.ichi[i, 3];
				xBF_Chokko.c[i, 4] = xGL_Nuno.ichi[i, 4];
				xBF_Chokko.c[i, 5] = xGL_Nuno.ichi[i, 5];
				xBF_Chokko.c[i, 6] = xGL_Nuno.ichi[i, 6];
				xBF_Chokko.c[i, 9] = xGL_Nuno.ichi[i, 7];

				i++;
			}
			// The count is taken over unchanged here and is recomputed after filtering.
			xBF_Chokko.coun = xGL_Nuno.coun;
			int k = 1;
			// For each KisoHari segment, every xBF_Chokko row with the same y ends whose x span
			// covers the segment takes the segment's column 9 as its column 7. If several segments
			// match one row, the last one wins.
			while (k <= KisoHari.coun)
			{
				x01 = KisoHari.c[k, 1];
				y01 = KisoHari.c[k, 2];
				x02 = KisoHari.c[k, 3];
				y02 = KisoHari.c[k, 4];
				int l = 1;
				while (l <= xBF_Chokko.coun)
				{
					//もし根太がこの土台の上に乗っているなら
					if (xBF_Chokko.c[l, 1] <= x01 && xBF_Chokko.c[l, 3] >= x02 && xBF_Chokko.c[l, 2] == y01 && xBF_Chokko.c[l, 4] == y02 && x01 > 0)
					{
						//根太が乗っている土台に、根太を記録する
						int n = xBF_Chokko.c[l, 5];
						int o = xBF_Chokko.c[l, 6];
						int q = KisoHari.c[k, 9];
						int r = 0;
						// Column 8 is 95 when column 6 is 1, column 5 minus column 6 minus the
						// segment's column 9 when column 6 is above 1, and 0 otherwise. For
						// example, 120, 3 and 105 give 12.
						if (o == 1)
							r = 95;
						if (o > 1)
							r = n - o - q;
						xBF_Chokko.c[l, 7] = q;
						xBF_Chokko.c[l, 8] = r;
					}
					l++;
				}
				k++;
			}
			int w = 1;
			int x;
			// Marks with column 12 each row whose x span lies inside a Kisohan segment with the
			// same y ends. This inclusion runs the opposite way from the KisoHari match above.
			while (w <= Kisohan.coun)
			{
				x01 = Kisohan.c[w, 1];
				y01 = Kisohan.c[w, 2];
				x02 = Kisohan.c[w, 3];
				y02 = Kisohan.c[w, 4];
				x = 1;
				while (x <= xBF_Chokko.coun)
				{
					//もし土台が、土台データベースにもあるなら
					if (xBF_Chokko.c[x, 1] >= x01 && xBF_Chokko.c[x, 3] <= x02 && xBF_Chokko.c[x, 2] == y01 && xBF_Chokko.c[x, 4] == y02 && x01 > 0)
					{
						xBF_Chokko.c[x, 12] = 1;
					}
					x++;
				}
				w++;
			}
			int ab = 1;
			// Unmarked rows are wiped in all 12 columns, which leaves gaps that the next loop
			// closes.
			while (ab <= xBF_Chokko.coun)
			{
				if (xBF_Chokko.c[ab, 12] == 0)
				{
					xBF_Chokko.c[ab, 1] = 0;
					xBF_Chokko.c[ab, 2] = 0;
					xBF_Chokko.c[ab, 3] = 0;
					xBF_Chokko.c[ab, 4] = 0;
					xBF_Chokko.c[ab, 5] = 0;
					xBF_Chokko.c[ab, 6] = 0;
					xBF_Chokko.c[ab, 7] = 0;
					xBF_Chokko.c[ab, 8] = 0;
					xBF_Chokko.c[ab, 9] = 0;
					xBF_Chokko.c[ab, 10] = 0;
					xBF_Chokko.c[ab, 11] = 0;
					xBF_Chokko.c[ab, 12] = 0;
				}
				ab++;
			}
			int ae = 1;
			// For each empty slot, the first later row with positive end coordinates is moved in
			// and its old slot zeroed. Once filled, the slot no longer tests as empty, so no later
			// row overwrites it. Relative order is kept: rows [0, A, 0, B] become [A, B, 0, 0].
			while (ae <= xBF_Chokko.coun - 1)
			{
				int af = ae + 1;
				while (af <= xBF_Chokko.coun)
				{
					if (xBF_Chokko.c[ae, 1] == 0 && xBF_Chokko.c[ae, 2] == 0 && xBF_Chokko.c[af, 3] > 0 && xBF_Chokko.c[af, 4] > 0)
					{
						//土台データの並べ替え
						xBF_Chokko.c[ae, 1] = xBF_Chokko.c[af, 1];
						xBF_Chokko.c[ae, 2] = xBF_Chokko.c[af, 2];
						xBF_Chokko.c[ae, 3] = xBF_Chokko.c[af, 3];
						xBF_Chokko.c[ae, 4] = xBF_Chokko.c[af, 4];
						xBF_Chokko.c[ae, 5] = xBF_Chokko.c[af, 5];
						xBF_Chokko.c[ae, 6] = xBF_Chokko.c[af, 6];
						xBF_Chokko.c[ae, 7] = xBF_Chokko.c[af, 7];
						xBF_Chokko.c[ae, 8] = xBF_Chokko.c[af, 8];
						xBF_Chokko.c[ae, 9] = xBF_Chokko.c[af, 9];
						xBF_Chokko.c[ae, 10] = xBF_Chokko.c[af, 10];
						xBF_Chokko.c[ae, 11] = xBF_Chokko.c[af, 11];
						xBF_Chokko.c[ae, 12] = xBF_Chokko.c[af, 12];
						xBF_Chokko.c[af, 1] = 0;
						xBF_Chokko.c[af, 2] = 0;
						xBF_Chokko.c[af, 3] = 0;
						xBF_Chokko.c[af, 4] = 0;
						xBF_Chokko.c[af, 5] = 0;
						xBF_Chokko.c[af, 6] = 0;
						xBF_Chokko.c[af, 7] = 0;
						xBF_Chokko.c[af, 8] = 0;
						xBF_Chokko.c[af, 9] = 0;
						xBF_Chokko.c[af, 10] = 0;
						xBF_Chokko.c[af, 11] = 0;
						xBF_Chokko.c[af, 12] = 0;
					}
					af++;
				}
				ae++;
			}
			a = 0;
			int aj = 1;
			// Recounts by scanning a fixed 100 rows, so the table must hold index 100. After
			// compaction the rows with all four coordinates positive are the leading ones, and
			// coun ends as their number. If none qualifies, coun is not assigned and keeps the
			// copied count.
			while (aj <= 100)
			{
				if (xBF_Chokko.c[aj, 1] > 0 && xBF_Chokko.c[aj, 2] > 0 && xBF_Chokko.c[aj, 3] > 0 && xBF_Chokko.c[aj, 4] > 0)
				{
					a++;
					xBF_Chokko.coun = a;
				}
				aj++;
			}


			// The same steps are repeated for yBF_Chokko with x and y swapped: rows match on equal
			// x ends and are compared by their y span.
			int am = 1;
			while (am <= yGL_Nuno.coun)
			{
				yBF_Chokko.c[am, 1] = yGL_Nuno.ichi[am, 1];
				yBF_Chokko.c[am, 2] = yGL_Nuno.ichi[am, 2];
				yBF_Chokko.c[am, 3] = yGL_Nuno.ichi[am, 3];
				yBF_Chokko.c[am, 4] = yGL_Nuno.ichi[am, 4];
				yBF_Chokko.c[am, 5] = yGL_Nuno.ichi[am, 5];
				yBF_Chokko.c[am, 6] = yGL_Nuno.ichi[am, 6];
				yBF_Chokko.c[am, 9] = yGL_Nuno.ichi[am, 7];

				am++;
			}
			yBF_Chokko.coun = yGL_Nuno.coun;
			int ao = 1;
			while (ao <= KisoHari.coun)
			{
				x01 = KisoHari.c[ao, 1];
				y01 = KisoHari.c[ao, 2];
				x02 = KisoHari.c[ao, 3];
				y02 = KisoHari.c[ao, 4];
				int ap = 1;
				while (ap <= yBF_Chokko.coun)
				{
					//もし根太がこの土台の上に乗っているなら
					if (yBF_Chokko.c[ap, 2] >= y01 && yBF_Chokko.c[ap, 4] <= y02 && yBF_Chokko.c[ap, 1] == x01 && yBF_Chokko.c[ap, 3] == x02 && y01 > 0)
					{
						//根太が乗っている土台に、根太を記録する
						int ar = yBF_Chokko.c[ap, 5];
						int @as = yBF_Chokko.c[ap, 6];
						int at = KisoHari.c[ao, 9];
						int au = 0;
						// Same rule as for xBF_Chokko: 95 when column 6 is 1; otherwise column 5
						// minus column 6 minus KisoHari column 9.
						if (@as == 1)
							au = 95;
						if (@as > 1)
							au = ar - @as - at;
						yBF_Chokko.c[ap, 7] = at;
						yBF_Chokko.c[ap, 8] = au;
					}
					ap++;
				}
				ao++;
			}
			int az = 1;
			int ba;
			while (az <= Kisohan.coun)
			{
				x01 = Kisohan.c[az, 1];
				y01 = Kisohan.c[az, 2];
				x02 = Kisohan.c[az, 3];
				y02 = Kisohan.c[az, 4];
				ba = 1;
				while (ba <= yBF_Chokko.coun)
				{
					//もし土台が、土台データベースにもあるなら
					if (yBF_Chokko.c[ba, 1] == x01 && yBF_Chokko.c[ba, 3] == x02 && yBF_Chokko.c[ba, 2] <= y01 && yBF_Chokko.c[ba, 4] >= y02 && x01 > 0)
					{
						yBF_Chokko.c[ba, 12] = 1;
					}
					ba++;
				}
				az++;
			}
			int be = 1;
			while (be <= yBF_Chokko.coun)
			{
				if (yBF_Chokko.c[be, 12] == 0)
				{
					yBF_Chokko.c[be, 1] = 0;
					yBF_Chokko.c[be, 2] = 0;
					yBF_Chokko.c[be, 3] = 0;
					yBF_Chokko.c[be, 4] = 0;
					yBF_Chokko.c[be, 5] = 0;
					yBF_Chokko.c[be, 6] = 0;
					yBF_Chokko.c[be, 7] = 0;
					yBF_Chokko.c[be, 8] = 0;
					yBF_Chokko.c[be, 9] = 0;
					yBF_Chokko.c[be, 10] = 0;
					yBF_Chokko.c[be, 11] = 0;
					yBF_Chokko.c[be, 12] = 0;
				}
				be++;
			}
			int bh = 1;
			while (bh <= yBF_Chokko.coun - 1)
			{
				int bi = bh + 1;
				while (bi <= yBF_Chokko.coun)
				{
					if (yBF_Chokko.c[bh, 1] == 0 && yBF_Chokko.c[bh, 2] == 0 && yBF_Chokko.c[bi, 3] > 0 && yBF_Chokko.c[bi, 4] > 0)
					{
						//土台データの並べ替え
						yBF_Chokko.c[bh, 1] = yBF_Chokko.c[bi, 1];
						yBF_Chokko.c[bh, 2] = yBF_Chokko.c[bi, 2];
						yBF_Chokko.c[bh, 3] = yBF_Chokko.c[bi, 3];
						yBF_Chokko.c[bh, 4] = yBF_Chokko.c[bi, 4];
						yBF_Chokko.c[bh, 5] = yBF_Chokko.c[bi, 5];
						yBF_Chokko.c[bh, 6] = yBF_Chokko.c[bi, 6];
						yBF_Chokko.c[bh, 7] = yBF_Chokko.c[bi, 7];
						yBF_Chokko.c[bh, 8] = yBF_Chokko.c[bi, 8];
						yBF_Chokko.c[bh, 9] = yBF_Chokko.c[bi, 9];
						yBF_Chokko.c[bh, 10] = yBF_Chokko.c[bi, 10];
						yBF_Chokko.c[bh, 11] = yBF_Chokko.c[bi, 11];
						yBF_Chokko.c[bh, 12] = yBF_Chokko.c[bi, 12];
						yBF_Chokko.c[bi, 1] = 0;
						yBF_Chokko.c[bi, 2] = 0;
						yBF_Chokko.c[bi, 3] = 0;
						yBF_Chokko.c[bi, 4] = 0;
						yBF_Chokko.c[bi, 5] = 0;
						yBF_Chokko.c[bi, 6] = 0;
						yBF_Chokko.c[bi, 7] = 0;
						yBF_Chokko.c[bi, 8] = 0;
						yBF_Chokko.c[bi, 9] = 0;
						yBF_Chokko.c[bi, 10] = 0;
						yBF_Chokko.c[bi, 11] = 0;
						yBF_Chokko.c[bi, 12] = 0;
					}
					bi++;
				}
				bh++;
			}
			a = 0;
			int bm = 1;
			while (bm <= 100)
			{
				if (yBF_Chokko.c[bm, 1] > 0 && yBF_Chokko.c[bm, 2] > 0 && yBF_Chokko.c[bm, 3] > 0 && yBF_Chokko.c[bm, 4] > 0)
				{
					a++;
					yBF_Chokko.coun = a;
				}
				bm++;
			}


			//布基礎の大引きを並べ替える
			a = 0;
			// xBF_Nejiri receives only the Kisohan segments with equal, positive y ends, in
			// Kisohan order, with Kisohan column 11 as its column 6. As in the recount, coun is
			// set only when a row is added.
			int bp = 1;
			while (bp <= Kisohan.coun)
			{
				x01 = Kisohan.c[bp, 1];
				y01 = Kisohan.c[bp, 2];
				x02 = Kisohan.c[bp, 3];
				y02 = Kisohan.c[bp, 4];
				if (y01 == y02 && y01 > 0)
				{
					a++;
					xBF_Nejiri.c[a, 1] = x01;
					xBF_Nejiri.c[a, 2] = y01;
					xBF_Nejiri.c[a, 3] = x02;
					xBF_Nejiri.c[a, 4] = y02;
					xBF_Nejiri.c[a, 6] = Kisohan.c[bp, 11];
					xBF_Nejiri.coun = a;
				}
				bp++;
			}
			//大引きの位置に根太が乗っているなら、その幅を記録する
			int bs = 1;
			int bt, bv;
			// Column 11 of each xBF_Nejiri row becomes column 9 of the last KisoHari segment lying
			// within its x span with the same y ends.
			while (bs <= KisoHari.coun)
			{
				x01 = KisoHari.c[bs, 1];
				y01 = KisoHari.c[bs, 2];
				x02 = KisoHari.c[bs, 3];
				y02 = KisoHari.c[bs, 4];
				bt = 1;
				while (bt <= xBF_Nejiri.coun)
				{
					if (xBF_Nejiri.c[bt, 1] <= x01 && xBF_Nejiri.c[bt, 3] >= x02 && xBF_Nejiri.c[bt, 2] == y01 && xBF_Nejiri.c[bt, 4] == y02 && x01 > 0)
					{
						bv = KisoHari.c[bs, 9];
						xBF_Nejiri.c[bt, 11] = bv;
					}
					bt++;
				}
				bs++;
			}
			b = 0;

			//大引きと、そこに乗った大引きのめり込み欠損率を計算する
			int by = 1;
			int bz, cb, cc, cd, ce, cf;
			// For each row, the xGL_Nuno segments lying within its span on the same y supply
			// column 5, a value for column 7 and the scaled length for column 8. When several
			// segments match, the last one's values remain.
			while (by <= xBF_Nejiri.coun)
			{
				x01 = xBF_Nejiri.c[by, 1];
				y01 = xBF_Nejiri.c[by, 2];
				x02 = xBF_Nejiri.c[by, 3];
				y02 = xBF_Nejiri.c[by, 4];
				bz = 1;
				while (bz <= xGL_Nuno.coun)
				{
					//もし大引きがこの土台の上に乗っているなら
					if (xGL_Nuno.ichi[bz, 1] >= x01 && xGL_Nuno.ichi[bz, 3] <= x02 && xGL_Nuno.ichi[bz, 2] == y01 && xGL_Nuno.ichi[bz, 4] == y02 && x01 > 0)
					{
						cb = xGL_Nuno.ichi[bz, 5];
						cc = xGL_Nuno.ichi[bz, 6];
						cd = System.Math.Abs(xGL_Nuno.ichi[bz, 3] - xGL_Nuno.ichi[bz, 1]);
						// The x extent cd is scaled by Flag.Grid_1 / 36 and rounded half up, so cd
						// 72 with Grid_1 910 gives 1820. For any other Grid_1, b keeps its earlier
						// value.
						if (Flag.Grid_1 == 910)
							b = (int)System.Math.Floor(cd / 36.0 * 910.0 + 0.5);
						if (Flag.Grid_1 == 940)
							b = (int)System.Math.Floor(cd / 36.0 * 940.0 + 0.5);
						if (Flag.Grid_1 == 985)
							b = (int)System.Math.Floor(cd / 36.0 * 985.0 + 0.5);
						if (Flag.Grid_1 == 1000)
							b = (int)System.Math.Floor(cd / 36.0 * 1000.0 + 0.5);
						ce = xBF_Nejiri.c[by, 11];
						// Column 7 is 0 unless cc exceeds 1. In that case it is cb/2 - cc - ce/2
						// with integer halves, so cb 120, cc 3 and ce 105 give 60 - 3 - 52 = 5.
						cf = 0;
						if (cc == 1)
							cf = 0;
						if (cc > 1)
							cf = cb / 2 - cc - ce / 2;
						xBF_Nejiri.c[by, 5] = cb;
						xBF_Nejiri.c[by, 7] = cf;
						xBF_Nejiri.c[by, 8] = b;
					}
					bz++;
				}
				by++;
			}
			c = 0;
			d = 0;
			e = 0;
			g = 0;
			int co = 1;
			int cp, cq, cr, cs, ct;
			while (co <= xBF_Nejiri.coun)
			{
				c = 0;
				d = 0;
				e = 0;
				g = 0;
				x01 = xBF_Nejiri.c[co, 1];
				y01 = xBF_Nejiri.c[co, 2];
				x02 = xBF_Nejiri.c[co, 3];
				y02 = xBF_Nejiri.c[co, 4];
				ct = 1;
				// Scans the yBF_Chokko rows whose x equals either end of this row and whose start
				// or end y equals its y. The row's column 9 decides which pair is filled: 1 fills
				// d and g, 2 fills c and e. A later match with the same value replaces the earlier
				// one.
				while (ct <= yBF_Chokko.coun)
				{
					//もし大引きがこのチョコ根太の上に乗っているなら
					if (x01 == yBF_Chokko.c[ct, 1] && y01 == yBF_Chokko.c[ct, 4])
					{
						if (yBF_Chokko.c[ct, 9] == 1)
						{
							d = yBF_Chokko.c[ct, 8];
							g = yBF_Chokko.c[ct, 7];
						}
						if (yBF_Chokko.c[ct, 9] == 2)
						{
							c = yBF_Chokko.c[ct, 8];
							e = yBF_Chokko.c[ct, 7];
						}
					}
					if (x02 == yBF_Chokko.c[ct, 1] && y01 == yBF_Chokko.c[ct, 4])
					{
						if (yBF_Chokko.c[ct, 9] == 1)
						{
							d = yBF_Chokko.c[ct, 8];
							g = yBF_Chokko.c[ct, 7];
						}
						if (yBF_Chokko.c[ct, 9] == 2)
						{
							c = yBF_Chokko.c[ct, 8];
							e = yBF_Chokko.c[ct, 7];
						}
					}
					if (x01 == yBF_Chokko.c[ct, 1] && y01 == yBF_Chokko.c[ct, 2])
					{
						if (yBF_Chokko.c[ct, 9] == 1)
						{
							d = yBF_Chokko.c[ct, 8];
							g = yBF_Chokko.c[ct, 7];
						}
						if (yBF_Chokko.c[ct, 9] == 2)
						{
							c = yBF_Chokko.c[ct, 8];
							e = yBF_Chokko.c[ct, 7];
						}
					}
					if (x02 == yBF_Chokko.c[ct, 1] && y01 == yBF_Chokko.c[ct, 2])
					{
						if (yBF_Chokko.c[ct, 9] == 1)
						{
							d = yBF_Chokko.c[ct, 8];
							g = yBF_Chokko.c[ct, 7];
						}
						if (yBF_Chokko.c[ct, 9] == 2)
						{
							c = yBF_Chokko.c[ct, 8];
							e = yBF_Chokko.c[ct, 7];
						}
					}
					ct++;
				}
				cp = xBF_Nejiri.c[co, 5];
				cq = xBF_Nejiri.c[co, 6];
				cr = xBF_Nejiri.c[co, 7];
				b = xBF_Nejiri.c[co, 8];
				// Takes the effective length b and subtracts the two end values c and d, plus half
				// of each end width e and g. c, d, e and g are reset for each beam, so a beam
				// with no matching cross sill deducts nothing at its ends.
				cs = b - c - d - e / 2 - g / 2;
				xBF_Nejiri.c[co, 9] = cs;
				// Casting cq to double keeps the whole product in floating point so it cannot
				// overflow int. The result is rounded half up: cq 2, cr 5 and cs 1500 give 0.75 +
				// 0.5, stored as 1.
				xBF_Nejiri.c[co, 10] = (int)((double)cq * cr * cs / 2.0 / 10000.0 + 0.5);
				co++;
			}
			int di = 1;
			int dj;
			// A yBF_Chokko row standing at this row's start x takes its column 10 into column 10,
			// and a row at its end x takes it into column 11. The y test accepts either end of the
			// yBF_Chokko row.
			while (di <= xBF_Nejiri.coun)
			{
				x01 = xBF_Nejiri.c[di, 1];
				y01 = xBF_Nejiri.c[di, 2];
				x02 = xBF_Nejiri.c[di, 3];
				y02 = xBF_Nejiri.c[di, 4];
				dj = 1;
				while (dj <= yBF_Chokko.coun)
				{
					if (yBF_Chokko.c[dj, 1] == x01 && yBF_Chokko.c[dj, 2] == y01)
						yBF_Chokko.c[dj, 10] = xBF_Nejiri.c[di, 10];
					if (yBF_Chokko.c[dj, 1] == x02 && yBF_Chokko.c[dj, 2] == y01)
						yBF_Chokko.c[dj, 11] = xBF_Nejiri.c[di, 10];
					if (yBF_Chokko.c[dj, 1] == x01 && yBF_Chokko.c[dj, 4] == y01)
						yBF_Chokko.c[dj, 10] = xBF_Nejiri.c[di, 10];
					if (yBF_Chokko.c[dj, 1] == x02 && yBF_Chokko.c[dj, 4] == y01)
						yBF_Chokko.c[dj, 11] = xBF_Nejiri.c[di, 10];
					dj++;
				}
				di++;
			}
			h = 0;
			int dq = 1;
			// yBF_Nejiri instead takes the Kisohan segments with equal x ends, counted through h.
			while (dq <= Kisohan.coun)
			{
				x01 = Kisohan.c[dq, 1];
				y01 = Kisohan.c[dq, 2];
				x02 = Kisohan.c[dq, 3];
				y02 = Kisohan.c[dq, 4];
				if (x01 == x02 && x01 > 0)
				{
					h++;
					yBF_Nejiri.c[h, 1] = x01;
					yBF_Nejiri.c[h, 2] = y01;
					yBF_Nejiri.c[h, 3] = x02;
					yBF_Nejiri.c[h, 4] = y02;
					yBF_Nejiri.c[h, 6] = Kisohan.c[dq, 11];
					yBF_Nejiri.coun = h;
				}
				dq++;
			}
			int dt = 1;
			int du, dw;
			// Here the yBF_Nejiri row must lie within the KisoHari segment's y span on the same x,
			// the reverse of the inclusion used for the x direction.
			while (dt <= KisoHari.coun)
			{
				x01 = KisoHari.c[dt, 1];
				y01 = KisoHari.c[dt, 2];
				x02 = KisoHari.c[dt, 3];
				y02 = KisoHari.c[dt, 4];
				du = 1;
				while (du <= yBF_Nejiri.coun)
				{
					if (yBF_Nejiri.c[du, 1] == x01 && yBF_Nejiri.c[du, 3] == x02 && yBF_Nejiri.c[du, 2] >= y01 && yBF_Nejiri.c[du, 4] <= y02 && x01 > 0)
					{
						dw = KisoHari.c[dt, 9];
						yBF_Nejiri.c[du, 11] = dw;
					}
					du++;
				}
				dt++;
			}
			b = 0;
			int dz = 1;
			int ea, ec, ed, ee, ef, eg;
			while (dz <= yBF_Nejiri.coun)
			{
				x01 = yBF_Nejiri.c[dz, 1];
				y01 = yBF_Nejiri.c[dz, 2];
				x02 = yBF_Nejiri.c[dz, 3];
				y02 = yBF_Nejiri.c[dz, 4];
				ea = 1;
				while (ea <= yGL_Nuno.coun)
				{
					if (yGL_Nuno.ichi[ea, 1] == x01 && yGL_Nuno.ichi[ea, 3] == x02 && yGL_Nuno.ichi[ea, 2] <= y01 && yGL_Nuno.ichi[ea, 4] >= y02 && x01 > 0)
					{
						ec = yGL_Nuno.ichi[ea, 5];
						ed = yGL_Nuno.ichi[ea, 6];
						// The length is the y extent of the matching yGL_Nuno segment, which must
						// cover this row, and it is scaled the same way as in the x direction.
						ee = System.Math.Abs(yGL_Nuno.ichi[ea, 2] - yGL_Nuno.ichi[ea, 4]);
						if (Flag.Grid_1 == 910)
							b = (int)System.Math.Floor(ee / 36.0 * 910.0 + 0.5);
						if (Flag.Grid_1 == 940)
							b = (int)System.Math.Floor(ee / 36.0 * 940.0 + 0.5);
						if (Flag.Grid_1 == 985)
							b = (int)System.Math.Floor(ee / 36.0 * 985.0 + 0.5);
						if (Flag.Grid_1 == 1000)
							b = (int)System.Math.Floor(ee / 36.0 * 1000.0 + 0.5);
						ef = yBF_Nejiri.c[dz, 11];
						eg = 0;
						if (ed == 1)
							eg = 0;
						if (ed > 1)
							eg = ec / 2 - ed - ef / 2;
						yBF_Nejiri.c[dz, 5] = ec;
						yBF_Nejiri.c[dz, 7] = eg;
						yBF_Nejiri.c[dz, 8] = b;
					}
					ea++;
				}
				dz++;
			}
			c = 0;
			d = 0;
			e = 0;
			g = 0;
			int ep = 1;
			int eq, er, es, et, eu;
			while (ep <= yBF_Nejiri.coun)
			{
				c = 0;
				d = 0;
				e = 0;
				g = 0;
				x01 = yBF_Nejiri.c[ep, 1];
				y01 = yBF_Nejiri.c[ep, 2];
				x02 = yBF_Nejiri.c[ep, 3];
				y02 = yBF_Nejiri.c[ep, 4];
				eu = 1;
				// Mirrors the x-direction end scan against xBF_Chokko, but values 1 and 2 are
				// routed to c/e and d/g the other way round. Since et subtracts c and d alike and
				// halves e and g alike, the routing changes nothing unless two matches share a
				// value and one overwrites the other.
				while (eu <= xBF_Chokko.coun)
				{
					//もし大引きがこのチョコ根太の上に乗っているなら
					if (y01 == xBF_Chokko.c[eu, 2] && x01 == xBF_Chokko.c[eu, 1])
					{
						if (xBF_Chokko.c[eu, 9] == 1)
						{
							c = xBF_Chokko.c[eu, 8];
							e = xBF_Chokko.c[eu, 7];
						}
						if (xBF_Chokko.c[eu, 9] == 2)
						{
							d = xBF_Chokko.c[eu, 8];
							g = xBF_Chokko.c[eu, 7];
						}
					}
					if (y02 == xBF_Chokko.c[eu, 2] && x01 == xBF_Chokko.c[eu, 1])
					{
						if (xBF_Chokko.c[eu, 9] == 1)
						{
							c = xBF_Chokko.c[eu, 8];
							e = xBF_Chokko.c[eu, 7];
						}
						if (xBF_Chokko.c[eu, 9] == 2)
						{
							d = xBF_Chokko.c[eu, 8];
							g = xBF_Chokko.c[eu, 7];
						}
					}
					if (y01 == xBF_Chokko.c[eu, 2] && x02 == xBF_Chokko.c[eu, 3])
					{
						if (xBF_Chokko.c[eu, 9] == 1)
						{
							c = xBF_Chokko.c[eu, 8];
							e = xBF_Chokko.c[eu, 7];
						}
						if (xBF_Chokko.c[eu, 9] == 2)
						{
							d = xBF_Chokko.c[eu, 8];
							g = xBF_Chokko.c[eu, 7];
						}
					}
					if (y02 == xBF_Chokko.c[eu, 2] && x02 == xBF_Chokko.c[eu, 3])
					{
						if (xBF_Chokko.c[eu, 9] == 1)
						{
							c = xBF_Chokko.c[eu, 8];
							e = xBF_Chokko.c[eu, 7];
						}
						if (xBF_Chokko.c[eu, 9] == 2)
						{
							d = xBF_Chokko.c[eu, 8];
							g = xBF_Chokko.c[eu, 7];
						}
					}
					eu++;
				}
				eq = yBF_Nejiri.c[ep, 5];
				er = yBF_Nejiri.c[ep, 6];
				es = yBF_Nejiri.c[ep, 7];
				b = yBF_Nejiri.c[ep, 8];
				et = b - c - d - e / 2 - g / 2;
				yBF_Nejiri.c[ep, 9] = et;
				yBF_Nejiri.c[ep, 10] = (int)((double)er * es * et / 2.0 / 10000.0 + 0.5);
				ep++;
			}
			int fj = 1;
			int fk;
			// Copies column 10 back into xBF_Chokko: into column 10 for rows at this row's start
			// y, and into column 11 for rows at its end y. The xBF_Chokko row is matched by either
			// of its x ends.
			while (fj <= yBF_Nejiri.coun)
			{
				x01 = yBF_Nejiri.c[fj, 1];
				y01 = yBF_Nejiri.c[fj, 2];
				x02 = yBF_Nejiri.c[fj, 3];
				y02 = yBF_Nejiri.c[fj, 4];
				fk = 1;
				while (fk <= xBF_Chokko.coun)
				{
					if (xBF_Chokko.c[fk, 1] == x01 && xBF_Chokko.c[fk, 2] == y01)
						xBF_Chokko.c[fk, 10] = yBF_Nejiri.c[fj, 10];
					if (xBF_Chokko.c[fk, 1] == x01 && xBF_Chokko.c[fk, 2] == y02)
						xBF_Chokko.c[fk, 11] = yBF_Nejiri.c[fj, 10];
					if (xBF_Chokko.c[fk, 3] == x01 && xBF_Chokko.c[fk, 2] == y01)
						xBF_Chokko.c[fk, 10] = yBF_Nejiri.c[fj, 10];
					if (xBF_Chokko.c[fk, 3] == x01 && xBF_Chokko.c[fk, 2] == y02)
						xBF_Chokko.c[fk, 11] = yBF_Nejiri.c[fj, 10];
					fk++;
				}
				fj++;
			}

			//欠損率が計算された、大引きのデータを、床梁の記録域に記録する
			int fr = 1;
			int fs;
			// Writes each xBF_Nejiri row's columns 10 and 9 into columns 32 and 35 of every
			// KisoHari segment inside its x span at its start y. The end y is not compared.
			while (fr <= xBF_Nejiri.coun)
			{
				x01 = xBF_Nejiri.c[fr, 1];
				y01 = xBF_Nejiri.c[fr, 2];
				x02 = xBF_Nejiri.c[fr, 3];
				y02 = xBF_Nejiri.c[fr, 4];
				fs = 1;
				while (fs <= KisoHari.coun)
				{
					if (x01 <= KisoHari.c[fs, 1] && x02 >= KisoHari.c[fs, 3] && y01 == KisoHari.c[fs, 2] && x01 > 0)
					{
						KisoHari.c[fs, 32] = xBF_Nejiri.c[fr, 10];
						KisoHari.c[fs, 35] = xBF_Nejiri.c[fr, 9];
					}
					fs++;
				}
				fr++;
			}
			int fw = 1;
			int fx;
			// For yBF_Nejiri the match is by start x, with the row's y range inside the KisoHari
			// segment. A KisoHari segment matched in both passes keeps the values from this later
			// pass.
			while (fw <= yBF_Nejiri.coun)
			{
				x01 = yBF_Nejiri.c[fw, 1];
				y01 = yBF_Nejiri.c[fw, 2];
				x02 = yBF_Nejiri.c[fw, 3];
				y02 = yBF_Nejiri.c[fw, 4];
				fx = 1;
				while (fx <= KisoHari.coun)
				{
					if (x01 == KisoHari.c[fx, 1] && y01 >= KisoHari.c[fx, 2] && y02 <= KisoHari.c[fx, 4] && x01 > 0)
					{
						KisoHari.c[fx, 32] = yBF_Nejiri.c[fw, 10];
						KisoHari.c[fx, 35] = yBF_Nejiri.c[fw, 9];
					}
					fx++;
				}
				fw++;
			}

			int gb = 1;
			int gc;
			// Column 31 is (column 10 + column 11) / 100 rounded half up: 130 and 95 give 2.25 +
			// 0.5, truncated to 2. Column 18 adds this to column 30. The two tests match a row at
			// the segment's start x or end x.
			while (gb <= xBF_Chokko.coun)
			{
				x01 = xBF_Chokko.c[gb, 1];
				y01 = xBF_Chokko.c[gb, 2];
				x02 = xBF_Chokko.c[gb, 3];
				y02 = xBF_Chokko.c[gb, 4];
				gc = 1;
				while (gc <= KisoHari.coun)
				{
					if (x01 == KisoHari.c[gc, 1] && y01 <= KisoHari.c[gc, 2] && y02 >= KisoHari.c[gc, 4] && x01 > 0)
					{
						KisoHari.c[gc, 31] = (int)(xBF_Chokko.c[gb, 10] / 100.0 + xBF_Chokko.c[gb, 11] / 100.0 + 0.5);
						KisoHari.c[gc, 18] = KisoHari.c[gc, 30] + KisoHari.c[gc, 31];
					}
					if (x02 == KisoHari.c[gc, 3] && y01 <= KisoHari.c[gc, 2] && y02 >= KisoHari.c[gc, 4] && x01 > 0)
					{
						KisoHari.c[gc, 31] = (int)(xBF_Chokko.c[gb, 10] / 100.0 + xBF_Chokko.c[gb, 11] / 100.0 + 0.5);
						KisoHari.c[gc, 18] = KisoHari.c[gc, 30] + KisoHari.c[gc, 31];
					}
					gc++;
				}
				gb++;
			}
			int gh = 1;
			int gi;
			// Same derivation from yBF_Chokko, matched by start or end y with the x span inside
			// the KisoHari segment. Whichever pass matches last sets columns 31 and 18.
			while (gh <= yBF_Chokko.coun)
			{
				x01 = yBF_Chokko.c[gh, 1];
				y01 = yBF_Chokko.c[gh, 2];
				x02 = yBF_Chokko.c[gh, 3];
				y02 = yBF_Chokko.c[gh, 4];
				gi = 1;
				while (gi <= KisoHari.coun)
				{
					if (x01 >= KisoHari.c[gi, 1] && y01 == KisoHari.c[gi, 2] && x02 <= KisoHari.c[gi, 3] && x01 > 0)
					{
						KisoHari.c[gi, 31] = (int)(yBF_Chokko.c[gh, 10] / 100.0 + yBF_Chokko.c[gh, 11] / 100.0 + 0.5);
						KisoHari.c[gi, 18] = KisoHari.c[gi, 30] + KisoHari.c[gi, 31];
					}
					if (x01 >= KisoHari.c[gi, 1] && y02 == KisoHari.c[gi, 4] && x02 <= KisoHari.c[gi, 3] && x01 > 0)
					{
						KisoHari.c[gi, 31] = (int)(yBF_Chokko.c[gh, 10] / 100.0 + yBF_Chokko.c[gh, 11] / 100.0 + 0.5);
						KisoHari.c[gi, 18] = KisoHari.c[gi, 30] + KisoHari.c[gi, 31];
					}
					gi++;
				}
				gh++;
			}
			int gn = 1;
			while (gn <= KisoHari.coun)
			{
				//床梁の有効断面積係数を小数点以下2桁で計算し、記録する
				int go = KisoHari.c[gn, 18];
				int gp = KisoHari.c[gn, 19];
				// Column 20 stores column 18 as a ratio of column 19, times 100 and rounded, so 45
				// over 60 stores 75.
				int gq = (int)System.Math.Floor(go * 100.0 / gp + 0.5);
				KisoHari.c[gn, 20] = gq;

				int gr = KisoHari.c[gn, 9];
				int gs = KisoHari.c[gn, 25] * 2;
				int gt = KisoHari.c[gn, 22];
				// Column 33 is 1.15 × col9² × 2·col25 × col22 / 1,000,000 / 3, rounded half up.
				// With 105, 3 and 200 this gives 5.07, stored as 5.
				int gu = (int)(1.15 * gr * gr * gs * gt / 1000000.0 / 3.0 + 0.5);
				KisoHari.c[gn, 33] = gu;

				//欠損率を算出する
				int gv = KisoHari.c[gn, 32];
				// gw is column 32 divided by column 33 and rounded; gz is column 21 as a rounded
				// percentage of column 23.
				int gw = (int)(gv / (double)gu + 0.5);

				int gx = KisoHari.c[gn, 21];
				int gy = KisoHari.c[gn, 23];
				int gz = (int)(gx * 100.0 / gy + 0.5);
				// Column 34 is (gw² + gz²) / 100, rounded: gw 3 and gz 80 give 0.09 + 64, stored
				// as 64.
				int ha = (int)((double)gw * gw / 100.0 + (double)gz * gz / 100.0 + 0.5);
				KisoHari.c[gn, 34] = ha;

				gn++;
			}
		}
	}
}
