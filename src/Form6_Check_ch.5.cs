using System;
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form6_Check_ch : Form
	{
		/// <summary>
		/// Builds FB_Tachi, the list of beam pieces that fall inside the angled cut-outs held in
		/// F1_Kameko. Horizontal beams (xGL_YukaBeam) and vertical beams (yGL_YukaBeam) go through
		/// the same steps, each on its own table: copy, pack, sort, clip against every cut-out,
		/// then trim where pieces of different cut-outs overlap on one line. The two results are
		/// then joined. Each row's coordinates are replaced by its cut-out's corners, and rows of
		/// one cut-out that share column 5 are summed into one length. All working tables are
		/// 1-based with at most 100 rows scanned; row 0 and column 0 are never touched.
		/// </summary>
		public void Tachi_BF()
		{
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			// int.Parse throws if this setting is not a whole number in int range, so the method
			// stops here before any table is cleared.
			int num4 = int.Parse(F1.Ippan[30]);
			int num5 = 1;
			// Clears both horizontal tables, rows 1 to 100 and columns 1 to 10, so no row from an
			// earlier run survives. Every later loop scans all 100 rows and treats a zero in
			// column 1 as an empty slot.
			while (num5 <= 100)
			{
				int num6 = 1;
				while (num6 <= 10)
				{
					xBF_Tachi_1.c[num5, num6] = 0;
					xBF_Tachi_2.c[num5, num6] = 0;
					num6++;
				}
				num5++;
			}
			int num7 = 1;
			// Copies horizontal beams whose column 1 is above 1, five columns each. Column 1 is
			// the start x, 2 the line's y, 3 the end x; 4 and 5 are carried into every piece
			// unchanged. A row keeps its source index, so skipped rows leave gaps that the next
			// pass closes.
			while (num7 <= xGL_YukaBeam.coun)
			{
				if (xGL_YukaBeam.ichi[num7, 1] > 1)
				{
					int num8 = 1;
					while (num8 <= 5)
					{
						xBF_Tachi_1.c[num7, num8] = xGL_YukaBeam.ichi[num7, num8];
						num8++;
					}
				}
				num7++;
			}
			// Packs the rows: each empty slot takes the first filled row after it. Filled rows
			// keep their relative order. This must run before the sort, because the sort never
			// moves an empty row and would leave the gaps where copying put them.
			int num9 = 1;
			while (num9 <= 99)
			{
				int num10 = num9 + 1;
				while (num10 <= 100)
				{
					if (xBF_Tachi_1.c[num9, 1] == 0 && xBF_Tachi_1.c[num10, 1] > 0)
					{
						int num11 = 1;
						while (num11 <= 5)
						{
							// kk is a shared scratch row. Swaps use entries 1 to 5 here and 1 to 9
							// for the piece tables, so it must hold at least 10 entries.
							kk[num11] = xBF_Tachi_1.c[num9, num11];
							xBF_Tachi_1.c[num9, num11] = xBF_Tachi_1.c[num10, num11];
							xBF_Tachi_1.c[num10, num11] = kk[num11];
							num11++;
						}
					}
					num10++;
				}
				num9++;
			}
			// Exchange sort by column 2, the line's y, ascending. The column 1 > 0 test keeps
			// empty rows from being swapped forward.
			int num12 = 1;
			while (num12 <= 99)
			{
				int num13 = num12 + 1;
				while (num13 <= 100)
				{
					if (xBF_Tachi_1.c[num12, 2] > xBF_Tachi_1.c[num13, 2] && xBF_Tachi_1.c[num13, 1] > 0)
					{
						int num14 = 1;
						while (num14 <= 5)
						{
							kk[num14] = xBF_Tachi_1.c[num12, num14];
							xBF_Tachi_1.c[num12, num14] = xBF_Tachi_1.c[num13, num14];
							xBF_Tachi_1.c[num13, num14] = kk[num14];
							num14++;
						}
					}
					num13++;
				}
				num12++;
			}
			// Within one line, orders beams by start x. Only rows with equal y are swapped, so the
			// order from the previous pass is kept.
			int num15 = 1;
			while (num15 <= 99)
			{
				int num16 = num15 + 1;
				while (num16 <= 100)
				{
					if (xBF_Tachi_1.c[num15, 2] == xBF_Tachi_1.c[num16, 2] && xBF_Tachi_1.c[num15, 2] > 0 && xBF_Tachi_1.c[num15, 1] > xBF_Tachi_1.c[num16, 1])
					{
						int num17 = 1;
						while (num17 <= 5)
						{
							kk[num17] = xBF_Tachi_1.c[num15, num17];
							xBF_Tachi_1.c[num15, num17] = xBF_Tachi_1.c[num16, num17];
							xBF_Tachi_1.c[num16, num17] = kk[num17];
							num17++;
						}
					}
					num16++;
				}
				num15++;
			}
			// Counts filled beams. The clipping below still scans all 100 rows.
			xBF_Tachi_1.coun = 0;
			int num18 = 1;
			while (num18 <= 100)
			{
				if (xBF_Tachi_1.c[num18, 1] > 0)
				{
					xBF_Tachi_1.coun++;
				}
				num18++;
			}
			// num is the running output row for horizontal pieces and is not reset per cut-out, so
			// pieces of all cut-outs follow one another in cut-out order. A beam crossing two
			// cut-outs yields one row for each, told apart by column 7.
			num = 0;
			int num19 = 1;
			// Outer loop over cut-outs. Corners (x01,y01) to (x04,y04) come from columns 1 to 8,
			// the shape type from column 11 and the id from column 12. Each type has its own band
			// tests below, and only the block matching num2 runs. Every one of the 100 beam rows
			// is tested against each cut-out.
			while (num19 <= F1_Kameko.coun)
			{
				x01 = F1_Kameko.ichi[num19, 1];
				y01 = F1_Kameko.ichi[num19, 2];
				x02 = F1_Kameko.ichi[num19, 3];
				y02 = F1_Kameko.ichi[num19, 4];
				x03 = F1_Kameko.ichi[num19, 5];
				y03 = F1_Kameko.ichi[num19, 6];
				x04 = F1_Kameko.ichi[num19, 7];
				y04 = F1_Kameko.ichi[num19, 8];
				num2 = F1_Kameko.ichi[num19, 11];
				num3 = F1_Kameko.ichi[num19, 12];
				int num20 = 1;
				while (num20 <= 100)
				{
					// Type 1. For a line y above y03 and up to y01, the cut-out spans from x01 +
					// (y01 - y) to x02 - (y01 - y), narrowing by the same amount on each side as y
					// drops. There are four cases: the beam enters from the left, lies wholly
					// inside, spans both edges, or leaves on the right. The tests exclude one
					// another, so a beam yields at most one piece here, and a beam wholly outside
					// yields none. Example: x01 = 0, x02 = 4000, y01 = 1000, line y = 800 gives
					// edges at 200 and 3800, so a beam from 0 to 2000 becomes 200 to 2000, length
					// 1800.
					if (num2 == 1)
					{
						// The beam starts left of the left edge and ends between the edges. The
						// start moves to the edge and the end is kept.
						if (xBF_Tachi_1.c[num20, 2] <= y01 && xBF_Tachi_1.c[num20, 2] > y03 && xBF_Tachi_1.c[num20, 1] < x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] < x02 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							// Every horizontal piece has the same layout: column 1 is the start x,
							// 2 the beam's line y, 3 the end x, 4 and 5 are copied from the beam,
							// 6 is the length, 7 the cut-out id and 8 the shape type. Column 9
							// stays zero from the clearing at the start.
							num++;
							xBF_Tachi_2.c[num, 1] = x01 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						// The beam lies between the edges, ends included, and is kept whole.
						if (xBF_Tachi_1.c[num20, 2] <= y01 && xBF_Tachi_1.c[num20, 2] > y03 && xBF_Tachi_1.c[num20, 1] >= x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] <= x02 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						// The beam spans both edges. Both ends move to the edges, so the piece is
						// the cut-out's full width at this y.
						if (xBF_Tachi_1.c[num20, 2] <= y01 && xBF_Tachi_1.c[num20, 2] > y03 && xBF_Tachi_1.c[num20, 1] < x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x02 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 - (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						// The beam starts inside and runs past the right edge. The end moves to
						// the edge.
						if (xBF_Tachi_1.c[num20, 2] <= y01 && xBF_Tachi_1.c[num20, 2] > y03 && xBF_Tachi_1.c[num20, 1] > x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 1] < x02 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x02 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 - (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 2 has two bands. From y03 up to but not including y01, the span runs
					// from x01 - (y01 - y) to x01. Above y02 and below y03, it runs from x02 - (y
					// - y02) to x02. The bands do not share a y, so a beam meets at most one of
					// them. Example: x01 = 3000, y01 = 1000, line y = 800 gives a span of 2800 to
					// 3000, and a beam from 2500 to 3500 gives a piece from 2800 to 3000, length
					// 200.
					if (num2 == 2)
					{
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] < x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] < x01 && xBF_Tachi_1.c[num20, 3] > x01 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 - (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] >= x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] <= x01)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						// The beam spans the whole upper band, so both ends are cut, to the
						// slanted edge and to x01.
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] < x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x01)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 - (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] > x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 1] < x01 && xBF_Tachi_1.c[num20, 3] > x01)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						// Lower band: the slanted edge is measured up from y02, and the right side
						// is x02.
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] < x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] < x02 && xBF_Tachi_1.c[num20, 3] > x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x02 - (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] >= x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] <= x02)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] < x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x02)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x02 - (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] > x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 1] < x02 && xBF_Tachi_1.c[num20, 3] > x02)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 3. From y01, included, up to y03, excluded, the span at line y is x01 +
					// (y - y02) to x02 - (y - y02). The four cases mirror type 1. Example: y02 =
					// 0, x01 = 0, x02 = 4000, line y = 300 gives a span of 300 to 3700, and a beam
					// from 0 to 5000 gives 300 to 3700.
					if (num2 == 3)
					{
						if (xBF_Tachi_1.c[num20, 2] >= y01 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] < x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] < x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 + (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] >= y01 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] >= x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] <= x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] >= y01 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] < x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 + (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 - (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] >= y01 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] > x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 1] < x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 - (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 4 has two bands. From y03 up to below y01, the span starts at x01 and
					// ends at x01 + (y01 - y). Above y02 and below y03, it starts at x02 and ends
					// at x02 + (y - y02). Example for the upper band: x01 = 1000, y01 = 1000, y =
					// 700 gives a span of 1000 to 1300, so a beam from 500 to 2000 gives a piece
					// of length 300.
					if (num2 == 4)
					{
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] < x01 && xBF_Tachi_1.c[num20, 3] > x01 && xBF_Tachi_1.c[num20, 3] < x01 + (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] >= x01 && xBF_Tachi_1.c[num20, 3] <= x01 + (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] < x01 && xBF_Tachi_1.c[num20, 3] > x01 + (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01;
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] > x02 && xBF_Tachi_1.c[num20, 1] < x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x01 + (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] < x02 && xBF_Tachi_1.c[num20, 3] > x02 && xBF_Tachi_1.c[num20, 3] < x02 + (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01;
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] >= x02 && xBF_Tachi_1.c[num20, 3] <= x02 + (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						// Lower band, beam past both sides: the piece runs from x02 to the slanted
						// edge.
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] < x02 && xBF_Tachi_1.c[num20, 3] > x02 + (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x02;
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 + (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] > x02 && xBF_Tachi_1.c[num20, 1] < x02 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x02 + (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 + (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 5 uses exactly the tests of type 1.
					if (num2 == 5)
					{
						if (xBF_Tachi_1.c[num20, 2] <= y01 && xBF_Tachi_1.c[num20, 2] > y03 && xBF_Tachi_1.c[num20, 1] < x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] < x02 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] <= y01 && xBF_Tachi_1.c[num20, 2] > y03 && xBF_Tachi_1.c[num20, 1] >= x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] <= x02 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] <= y01 && xBF_Tachi_1.c[num20, 2] > y03 && xBF_Tachi_1.c[num20, 1] < x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x02 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 - (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] <= y01 && xBF_Tachi_1.c[num20, 2] > y03 && xBF_Tachi_1.c[num20, 1] > x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 1] < x02 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x02 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 - (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 6 has the same two-band layout as type 2, but its lower band is closed
					// at y03. A beam lying exactly on y03 is therefore tested in both bands.
					if (num2 == 6)
					{
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] < x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] < x01 && xBF_Tachi_1.c[num20, 3] > x01 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 - (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] >= x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] <= x01)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] < x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x01)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 - (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] > x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 1] < x01 && xBF_Tachi_1.c[num20, 3] > x01)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] <= y03 && xBF_Tachi_1.c[num20, 1] < x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] < x02 && xBF_Tachi_1.c[num20, 3] > x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x02 - (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] <= y03 && xBF_Tachi_1.c[num20, 1] >= x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] <= x02)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] <= y03 && xBF_Tachi_1.c[num20, 1] < x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x02)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x02 - (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] <= y03 && xBF_Tachi_1.c[num20, 1] > x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 1] < x02 && xBF_Tachi_1.c[num20, 3] > x02)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 7 uses type 3's band and edges, except that its last case also accepts
					// a start exactly on the left edge.
					if (num2 == 7)
					{
						if (xBF_Tachi_1.c[num20, 2] >= y01 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] < x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] < x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 + (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] >= y01 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] >= x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] <= x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] >= y01 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] < x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 + (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 - (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] >= y01 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] >= x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 1] < x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 - (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 8 has the same two-band layout as type 4. Its lower band also takes an
					// end exactly on the slanted edge.
					if (num2 == 8)
					{
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] < x01 && xBF_Tachi_1.c[num20, 3] > x01 && xBF_Tachi_1.c[num20, 3] < x01 + (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] >= x01 && xBF_Tachi_1.c[num20, 3] <= x01 + (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] < x01 && xBF_Tachi_1.c[num20, 3] > x01 + (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01;
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] > x01 && xBF_Tachi_1.c[num20, 1] < x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x01 + (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] < x02 && xBF_Tachi_1.c[num20, 3] > x02 && xBF_Tachi_1.c[num20, 3] <= x02 + (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01;
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] >= x02 && xBF_Tachi_1.c[num20, 3] <= x02 + (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] < x02 && xBF_Tachi_1.c[num20, 3] > x02 + (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x02;
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 + (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] >= x02 && xBF_Tachi_1.c[num20, 1] < x02 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x02 + (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 + (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 9 uses exactly the tests of type 1.
					if (num2 == 9)
					{
						if (xBF_Tachi_1.c[num20, 2] <= y01 && xBF_Tachi_1.c[num20, 2] > y03 && xBF_Tachi_1.c[num20, 1] < x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] < x02 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] <= y01 && xBF_Tachi_1.c[num20, 2] > y03 && xBF_Tachi_1.c[num20, 1] >= x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] <= x02 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] <= y01 && xBF_Tachi_1.c[num20, 2] > y03 && xBF_Tachi_1.c[num20, 1] < x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x02 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 - (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] <= y01 && xBF_Tachi_1.c[num20, 2] > y03 && xBF_Tachi_1.c[num20, 1] > x01 + (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 1] < x02 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x02 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 - (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 10 has three bands. The top band, from y03 up to below y01, is tested
					// like type 2's upper band. The middle band, strictly between y04 and y03, is
					// bounded by x03 on the left and x02 on the right. The bottom band, above y02
					// and up to y04, uses type 2's lower edge. The y03 > 0 check turns off the top
					// and middle bands when y03 is zero or below.
					if (num2 == 10)
					{
						if (xBF_Tachi_1.c[num20, 2] < y01 && y03 > 0 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] < x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] < x01 && xBF_Tachi_1.c[num20, 3] > x01 - (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 - (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && y03 > 0 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] >= x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] <= x01)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && y03 > 0 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] < x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x01)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 - (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && y03 > 0 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] > x01 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 1] < x01 && xBF_Tachi_1.c[num20, 3] > x01)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						// Middle band: a beam starting left of x03 is cut to start at x03.
						if (xBF_Tachi_1.c[num20, 2] < y03 && y03 > 0 && xBF_Tachi_1.c[num20, 2] > y04 && xBF_Tachi_1.c[num20, 1] < x03 && xBF_Tachi_1.c[num20, 3] < x03 && xBF_Tachi_1.c[num20, 3] > x02)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x03;
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						// Middle band: a beam lying between x03 and x02 is kept whole.
						if (xBF_Tachi_1.c[num20, 2] < y03 && y03 > 0 && xBF_Tachi_1.c[num20, 2] > y04 && xBF_Tachi_1.c[num20, 1] >= x03 && xBF_Tachi_1.c[num20, 3] <= x02)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y03 && y03 > 0 && xBF_Tachi_1.c[num20, 2] > y04 && xBF_Tachi_1.c[num20, 1] < x03 && xBF_Tachi_1.c[num20, 3] > x02)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x03;
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y03 && y03 > 0 && xBF_Tachi_1.c[num20, 2] > y04 && xBF_Tachi_1.c[num20, 1] > x03 && xBF_Tachi_1.c[num20, 1] < x02 && xBF_Tachi_1.c[num20, 3] > x02)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						// Bottom band: the slanted edge is x02 - (y - y02), and it is closed at
						// y04.
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] <= y04 && xBF_Tachi_1.c[num20, 1] < x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] < x02 && xBF_Tachi_1.c[num20, 3] > x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x02 - (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] <= y04 && xBF_Tachi_1.c[num20, 1] >= x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] <= x02)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] <= y04 && xBF_Tachi_1.c[num20, 1] < x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x02)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x02 - (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] <= y04 && xBF_Tachi_1.c[num20, 1] > x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 1] < x02 && xBF_Tachi_1.c[num20, 3] > x02)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02;
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 11 uses exactly the tests of type 3.
					if (num2 == 11)
					{
						if (xBF_Tachi_1.c[num20, 2] >= y01 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] < x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] < x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 + (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] >= y01 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] >= x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] <= x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] >= y01 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] < x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01 + (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 - (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] >= y01 && xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 1] > x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 1] < x02 - (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x02 - (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 - (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1];
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 12 has three bands. From y03 up to below y01, the span is x02 to x02 +
					// (y01 - y). Strictly between y04 and y03, it is x01 to x03. Above y02 and up
					// to y04, it is x01 to x01 + (y - y02). Example for the bottom band: x01 =
					// 500, y02 = 0, y = 200 gives a span of 500 to 700.
					if (num2 == 12)
					{
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] < x02 && xBF_Tachi_1.c[num20, 3] > x02 && xBF_Tachi_1.c[num20, 3] < x02 + (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01;
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] >= x02 && xBF_Tachi_1.c[num20, 3] <= x02 + (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						// Top band, beam past both sides: the piece runs from x02 to the slanted
						// edge.
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] < x02 && xBF_Tachi_1.c[num20, 3] > x02 + (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x02;
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y01 && xBF_Tachi_1.c[num20, 2] >= y03 && xBF_Tachi_1.c[num20, 1] > x02 && xBF_Tachi_1.c[num20, 1] < x02 - (y01 - xBF_Tachi_1.c[num20, 2]) && xBF_Tachi_1.c[num20, 3] > x02 + (y01 - xBF_Tachi_1.c[num20, 2]))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x02 + (y01 - xBF_Tachi_1.c[num20, 2]);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 2] > y04 && xBF_Tachi_1.c[num20, 1] < x01 && xBF_Tachi_1.c[num20, 3] > x01 && xBF_Tachi_1.c[num20, 3] < x03)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01 + (xBF_Tachi_1.c[num20, 2] - y01);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						// Middle band, beam between x01 and x03: kept whole.
						if (xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 2] > y04 && xBF_Tachi_1.c[num20, 1] >= x01 && xBF_Tachi_1.c[num20, 3] <= x03)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 2] > y04 && xBF_Tachi_1.c[num20, 1] < x01 && xBF_Tachi_1.c[num20, 3] > x03)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01;
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01 + (xBF_Tachi_1.c[num20, 2] - y01);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] < y03 && xBF_Tachi_1.c[num20, 2] > y04 && xBF_Tachi_1.c[num20, 1] > x01 && xBF_Tachi_1.c[num20, 1] < x03 && xBF_Tachi_1.c[num20, 3] > x03)
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01 + (xBF_Tachi_1.c[num20, 2] - y01);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] <= y04 && xBF_Tachi_1.c[num20, 1] < x01 && xBF_Tachi_1.c[num20, 3] > x01 && xBF_Tachi_1.c[num20, 3] <= x01 + (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01;
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] <= y04 && xBF_Tachi_1.c[num20, 1] >= x01 && xBF_Tachi_1.c[num20, 3] <= x01 + (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = xBF_Tachi_1.c[num20, 3];
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						// Bottom band, beam past both sides: the piece runs from x01 to the
						// slanted edge.
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] <= y04 && xBF_Tachi_1.c[num20, 1] < x01 && xBF_Tachi_1.c[num20, 3] > x01 + (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = x01;
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01 + (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
						if (xBF_Tachi_1.c[num20, 2] > y02 && xBF_Tachi_1.c[num20, 2] <= y04 && xBF_Tachi_1.c[num20, 1] > x01 && xBF_Tachi_1.c[num20, 1] < x01 + (xBF_Tachi_1.c[num20, 2] - y02) && xBF_Tachi_1.c[num20, 3] > x01 + (xBF_Tachi_1.c[num20, 2] - y02))
						{
							num++;
							xBF_Tachi_2.c[num, 1] = xBF_Tachi_1.c[num20, 1];
							xBF_Tachi_2.c[num, 2] = xBF_Tachi_1.c[num20, 2];
							xBF_Tachi_2.c[num, 3] = x01 + (xBF_Tachi_1.c[num20, 2] - y02);
							xBF_Tachi_2.c[num, 4] = xBF_Tachi_1.c[num20, 4];
							xBF_Tachi_2.c[num, 5] = xBF_Tachi_1.c[num20, 5];
							xBF_Tachi_2.c[num, 6] = Math.Abs(xBF_Tachi_2.c[num, 3] - xBF_Tachi_2.c[num, 1]);
							xBF_Tachi_2.c[num, 7] = num3;
							xBF_Tachi_2.c[num, 8] = num2;
						}
					}
					num20++;
				}
				num19++;
			}
			// Packs the horizontal pieces with the same swap, carrying 9 columns since column 9
			// belongs to the piece layout.
			int num21 = 1;
			while (num21 <= 99)
			{
				int num22 = num21 + 1;
				while (num22 <= 100)
				{
					if (xBF_Tachi_2.c[num21, 1] == 0 && xBF_Tachi_2.c[num22, 1] > 0)
					{
						int num23 = 1;
						while (num23 <= 9)
						{
							kk[num23] = xBF_Tachi_2.c[num21, num23];
							xBF_Tachi_2.c[num21, num23] = xBF_Tachi_2.c[num22, num23];
							xBF_Tachi_2.c[num22, num23] = kk[num23];
							num23++;
						}
					}
					num22++;
				}
				num21++;
			}
			// Same preparation for vertical beams: clear, copy, pack, sort.
			int num24 = 1;
			while (num24 <= 100)
			{
				int num25 = 1;
				while (num25 <= 10)
				{
					yBF_Tachi_1.c[num24, num25] = 0;
					yBF_Tachi_2.c[num24, num25] = 0;
					num25++;
				}
				num24++;
			}
			// Vertical beams use column 1 as their x. Column 2 is the end the clipping tests
			// compare with the top of a cut-out, and column 4 the end compared with its bottom.
			int num26 = 1;
			while (num26 <= yGL_YukaBeam.coun)
			{
				if (yGL_YukaBeam.ichi[num26, 1] > 1)
				{
					int num27 = 1;
					while (num27 <= 5)
					{
						yBF_Tachi_1.c[num26, num27] = yGL_YukaBeam.ichi[num26, num27];
						num27++;
					}
				}
				num26++;
			}
			int num28 = 1;
			while (num28 <= 99)
			{
				int num29 = num28 + 1;
				while (num29 <= 100)
				{
					if (yBF_Tachi_1.c[num28, 1] == 0 && yBF_Tachi_1.c[num29, 1] > 0)
					{
						int num30 = 1;
						while (num30 <= 5)
						{
							kk[num30] = yBF_Tachi_1.c[num28, num30];
							yBF_Tachi_1.c[num28, num30] = yBF_Tachi_1.c[num29, num30];
							yBF_Tachi_1.c[num29, num30] = kk[num30];
							num30++;
						}
					}
					num29++;
				}
				num28++;
			}
			// Sorts vertical beams by column 1 in descending order, the reverse of the horizontal
			// sort. The column 1 > 0 test keeps empty rows in place.
			int num31 = 1;
			while (num31 <= 99)
			{
				int num32 = num31 + 1;
				while (num32 <= 100)
				{
					if (yBF_Tachi_1.c[num31, 1] < yBF_Tachi_1.c[num32, 1] && yBF_Tachi_1.c[num31, 1] > 0)
					{
						int num33 = 1;
						while (num33 <= 5)
						{
							kk[num33] = yBF_Tachi_1.c[num31, num33];
							yBF_Tachi_1.c[num31, num33] = yBF_Tachi_1.c[num32, num33];
							yBF_Tachi_1.c[num32, num33] = kk[num33];
							num33++;
						}
					}
					num32++;
				}
				num31++;
			}
			// Within one x, orders vertical beams by column 2, ascending.
			int num34 = 1;
			while (num34 <= 99)
			{
				int num35 = num34 + 1;
				while (num35 <= 100)
				{
					if (yBF_Tachi_1.c[num34, 1] == yBF_Tachi_1.c[num35, 1] && yBF_Tachi_1.c[num34, 1] > 0 && yBF_Tachi_1.c[num34, 2] > yBF_Tachi_1.c[num35, 2])
					{
						int num36 = 1;
						while (num36 <= 5)
						{
							kk[num36] = yBF_Tachi_1.c[num34, num36];
							yBF_Tachi_1.c[num34, num36] = yBF_Tachi_1.c[num35, num36];
							yBF_Tachi_1.c[num35, num36] = kk[num36];
							num36++;
						}
					}
					num35++;
				}
				num34++;
			}
			yBF_Tachi_1.coun = 0;
			int num37 = 1;
			while (num37 <= 100)
			{
				if (yBF_Tachi_1.c[num37, 1] > 0)
				{
					yBF_Tachi_1.coun++;
				}
				num37++;
			}
			// Vertical pieces are written to yBF_Tachi_2 from row 1, so the running row starts
			// over.
			num = 0;
			int num38 = 1;
			// Same cut-out loop, now clipping vertical beams. Each piece has column 1 the beam's
			// x, 2 the upper end, 3 copied, 4 the lower end, 5 copied, 6 the length |column 2 -
			// column 4|, 7 the cut-out id (100 in a few branches) and 8 the shape type.
			while (num38 <= F1_Kameko.coun)
			{
				x01 = F1_Kameko.ichi[num38, 1];
				y01 = F1_Kameko.ichi[num38, 2];
				x02 = F1_Kameko.ichi[num38, 3];
				y02 = F1_Kameko.ichi[num38, 4];
				x03 = F1_Kameko.ichi[num38, 5];
				y03 = F1_Kameko.ichi[num38, 6];
				x04 = F1_Kameko.ichi[num38, 7];
				y04 = F1_Kameko.ichi[num38, 8];
				num2 = F1_Kameko.ichi[num38, 11];
				num3 = F1_Kameko.ichi[num38, 12];
				int num39 = 1;
				while (num39 <= 100)
				{
					// Type 1, vertical. For x01 < x <= x03, the lower edge is y01 - (x - x01) and
					// the top is y01. For x03 < x < x02, the lower edge is y01 - (x02 - x). Each
					// half has four cases: top inside with bottom below the edge, wholly inside,
					// both ends outside, or top above y01 with bottom inside. Example: x01 = 0,
					// y01 = 1000, beam at x = 500 running from 800 down to 200 gives an edge at
					// 500, so the piece runs from 800 down to 500, length 300.
					if (num2 == 1)
					{
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] < y01 && yBF_Tachi_1.c[num39, 2] > y01 - (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] < y01 - (yBF_Tachi_1.c[num39, 1] - x01))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01 - (yBF_Tachi_1.c[num39, 1] - x01);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						// Top at or below y01 and bottom at or above the edge: the beam is kept
						// whole.
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] <= y01 && yBF_Tachi_1.c[num39, 4] >= y01 - (yBF_Tachi_1.c[num39, 1] - x01))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						// Both ends outside: the piece runs from y01 down to the edge.
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01 - (yBF_Tachi_1.c[num39, 1] - x01))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01 - (yBF_Tachi_1.c[num39, 1] - x01);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01 && yBF_Tachi_1.c[num39, 4] > y01 - (yBF_Tachi_1.c[num39, 1] - x01))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						// Right half: the edge rises again toward x02, measured as y01 - (x02 -
						// x).
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] < y01 && yBF_Tachi_1.c[num39, 2] > y01 - (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y01 - (x02 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01 - (x02 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] <= y01 && yBF_Tachi_1.c[num39, 4] >= y01 - (x02 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01 - (x02 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01 - (x02 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] > y01 - (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y02;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = 100;
							yBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 2, vertical. For x03 < x <= x01, the span runs from y02 + (x01 - x) up
					// to y01 - (x01 - x), narrowing from both ends as x moves left. Example: x01 =
					// 2000, y01 = 1000, y02 = 0, beam at x = 1800 from 1000 down to 0 gives a span
					// of 200 to 800 and a piece of length 600.
					if (num2 == 2)
					{
						if (yBF_Tachi_1.c[num39, 1] <= x01 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 - (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] > y02 + (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y01 - (x01 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 - (x01 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] <= x01 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] <= y01 - (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] >= y02 + (x01 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4];
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						// Both ends outside: the piece is cut to both slanted edges.
						if (yBF_Tachi_1.c[num39, 1] <= x01 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 - (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y02 + (x01 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 - (x01 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 + (x01 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] <= x01 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y02 + (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 2] < y01 - (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y02 + (x01 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 + (x01 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 3, vertical. For x01 < x <= x03, the span runs from y02 up to y02 + (x
					// - x01). For x03 < x < x02, it runs from y01 up to y01 + (x02 - x). Example:
					// y02 = 0, x01 = 0, x = 300 gives a span of 0 to 300.
					if (num2 == 3)
					{
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] < y02 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 2] > y02 && yBF_Tachi_1.c[num39, 4] < y02)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] <= y02 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] >= y02)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] > y02 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] < y02)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y02 + (yBF_Tachi_1.c[num39, 1] - x01);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] > y02 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] < y02 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] > y02)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y02 + (yBF_Tachi_1.c[num39, 1] - x01);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] < y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] <= y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] >= y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 + (x02 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] > y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 + (x02 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 4, vertical. For x01 <= x < x03, the span runs from y02 + (x - x02) up
					// to y01 - (x - x02), with both edges measured from x02.
					if (num2 == 4)
					{
						if (yBF_Tachi_1.c[num39, 1] >= x01 && yBF_Tachi_1.c[num39, 1] < x03 && yBF_Tachi_1.c[num39, 2] > y01 - (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] > y02 + (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] < y01 - (yBF_Tachi_1.c[num39, 1] - x02))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 - (yBF_Tachi_1.c[num39, 1] - x02);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] >= x01 && yBF_Tachi_1.c[num39, 1] < x03 && yBF_Tachi_1.c[num39, 2] <= y01 - (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] >= y02 + (yBF_Tachi_1.c[num39, 1] - x02))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] >= x01 && yBF_Tachi_1.c[num39, 1] < x03 && yBF_Tachi_1.c[num39, 2] > y01 - (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] < y02 + (yBF_Tachi_1.c[num39, 1] - x02))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 - (yBF_Tachi_1.c[num39, 1] - x02);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 + (yBF_Tachi_1.c[num39, 1] - x02);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] >= x01 && yBF_Tachi_1.c[num39, 1] < x03 && yBF_Tachi_1.c[num39, 2] > y02 + (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 2] < y01 - (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] < y02 + (yBF_Tachi_1.c[num39, 1] - x02))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 + (yBF_Tachi_1.c[num39, 1] - x02);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 5, vertical, has three parts. For x01 < x <= x03, it is tested like
					// type 1's left half. For x03 < x < x04, the span is y03 up to y01. For x04 <=
					// x < x02, it is y02 - (x02 - x) up to y02.
					if (num2 == 5)
					{
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] < y01 && yBF_Tachi_1.c[num39, 2] > y01 - (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] < y01 - (yBF_Tachi_1.c[num39, 1] - x01))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01 - (yBF_Tachi_1.c[num39, 1] - x01);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] <= y01 && yBF_Tachi_1.c[num39, 4] >= y01 - (yBF_Tachi_1.c[num39, 1] - x01))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01 - (yBF_Tachi_1.c[num39, 1] - x01))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01 - (yBF_Tachi_1.c[num39, 1] - x01);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01 && yBF_Tachi_1.c[num39, 4] > y01 - (yBF_Tachi_1.c[num39, 1] - x01))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x04 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] < y01 && yBF_Tachi_1.c[num39, 2] > y03 && yBF_Tachi_1.c[num39, 4] < y03)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y03;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x04 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] <= y01 && yBF_Tachi_1.c[num39, 4] >= y03)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						// Middle part, both ends outside: the piece runs from y01 down to y03.
						if (yBF_Tachi_1.c[num39, 1] < x04 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y03)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y03;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x04 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01 && yBF_Tachi_1.c[num39, 4] > y03)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] >= x04 && yBF_Tachi_1.c[num39, 2] < y02 && yBF_Tachi_1.c[num39, 2] > y02 - (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y02 - (x02 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 - (x02 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] >= x04 && yBF_Tachi_1.c[num39, 2] <= y02 && yBF_Tachi_1.c[num39, 4] >= y02 - (x02 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] >= x04 && yBF_Tachi_1.c[num39, 2] > y02 && yBF_Tachi_1.c[num39, 4] < y02 - (x02 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y02;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 - (x02 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] >= x04 && yBF_Tachi_1.c[num39, 2] > y02 && yBF_Tachi_1.c[num39, 4] > y02 - (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y02)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y02;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = 100;
							yBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 6, vertical, uses the tests of type 2.
					if (num2 == 6)
					{
						if (yBF_Tachi_1.c[num39, 1] <= x01 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 - (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] > y02 + (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y01 - (x01 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 - (x01 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] <= x01 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] <= y01 - (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] >= y02 + (x01 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] <= x01 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 - (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y02 + (x01 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 - (x01 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 + (x01 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] <= x01 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y02 + (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 2] < y01 - (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y02 + (x01 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 + (x01 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 7, vertical, has three parts. For x01 < x <= x03, the span is y01 up to
					// y01 + (x - x01). For x03 < x < x04, it is y01 up to y03. For x04 <= x < x02,
					// it is y01 up to y01 + (x02 - x).
					if (num2 == 7)
					{
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] < y01 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4];
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] <= y01 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] >= y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] > y01 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] < y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 + (yBF_Tachi_1.c[num39, 1] - x01);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] > y01 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] < y01 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] > y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 + (yBF_Tachi_1.c[num39, 1] - x01);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 1] < x04 && yBF_Tachi_1.c[num39, 2] < y03 && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 1] < x04 && yBF_Tachi_1.c[num39, 2] <= y03 && yBF_Tachi_1.c[num39, 4] >= y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						// Middle part, both ends outside: the piece runs from y03 down to y01.
						if (yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 1] < x04 && yBF_Tachi_1.c[num39, 2] > y03 && yBF_Tachi_1.c[num39, 4] < y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y03;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 1] < x04 && yBF_Tachi_1.c[num39, 2] > y03 && yBF_Tachi_1.c[num39, 4] < y03 && yBF_Tachi_1.c[num39, 4] > y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y03;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] >= x04 && yBF_Tachi_1.c[num39, 2] < y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] >= x04 && yBF_Tachi_1.c[num39, 2] <= y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] >= y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] >= x04 && yBF_Tachi_1.c[num39, 2] > y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 + (x02 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] >= x04 && yBF_Tachi_1.c[num39, 2] > y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] > y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 + (x02 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = 100;
							yBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 8, vertical, uses the tests of type 4.
					if (num2 == 8)
					{
						if (yBF_Tachi_1.c[num39, 1] >= x01 && yBF_Tachi_1.c[num39, 1] < x03 && yBF_Tachi_1.c[num39, 2] > y01 - (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] > y02 + (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] < y01 - (yBF_Tachi_1.c[num39, 1] - x02))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 - (yBF_Tachi_1.c[num39, 1] - x02);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] >= x01 && yBF_Tachi_1.c[num39, 1] < x03 && yBF_Tachi_1.c[num39, 2] <= y01 - (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] >= y02 + (yBF_Tachi_1.c[num39, 1] - x02))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] >= x01 && yBF_Tachi_1.c[num39, 1] < x03 && yBF_Tachi_1.c[num39, 2] > y01 - (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] < y02 + (yBF_Tachi_1.c[num39, 1] - x02))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 - (yBF_Tachi_1.c[num39, 1] - x02);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 + (yBF_Tachi_1.c[num39, 1] - x02);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] >= x01 && yBF_Tachi_1.c[num39, 1] < x03 && yBF_Tachi_1.c[num39, 2] > y02 + (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 2] < y01 - (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] < y02 + (yBF_Tachi_1.c[num39, 1] - x02))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 + (yBF_Tachi_1.c[num39, 1] - x02);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 9, vertical, has type 1's two halves.
					if (num2 == 9)
					{
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] < y01 && yBF_Tachi_1.c[num39, 2] > y01 - (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] < y01 - (yBF_Tachi_1.c[num39, 1] - x01))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01 - (yBF_Tachi_1.c[num39, 1] - x01);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] <= y01 && yBF_Tachi_1.c[num39, 4] >= y01 - (yBF_Tachi_1.c[num39, 1] - x01))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01 - (yBF_Tachi_1.c[num39, 1] - x01))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01 - (yBF_Tachi_1.c[num39, 1] - x01);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01 && yBF_Tachi_1.c[num39, 4] > y01 - (yBF_Tachi_1.c[num39, 1] - x01))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] < y01 && yBF_Tachi_1.c[num39, 2] > y01 - (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y01 - (x02 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01 - (x02 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] <= y01 && yBF_Tachi_1.c[num39, 4] >= y01 - (x02 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01 - (x02 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01 - (x02 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] > y01 - (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y02;
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = 100;
							yBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 10, vertical, uses type 2's edges, with the band running from just
					// right of x04 up to x01 instead of from x03.
					if (num2 == 10)
					{
						if (yBF_Tachi_1.c[num39, 1] <= x01 && yBF_Tachi_1.c[num39, 1] > x04 && yBF_Tachi_1.c[num39, 2] > y01 - (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] > y02 + (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y01 - (x01 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 - (x01 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] <= x01 && yBF_Tachi_1.c[num39, 1] > x04 && yBF_Tachi_1.c[num39, 2] <= y01 - (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] >= y02 + (x01 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] <= x01 && yBF_Tachi_1.c[num39, 1] > x04 && yBF_Tachi_1.c[num39, 2] > y01 - (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y02 + (x01 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 - (x01 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 + (x01 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] <= x01 && yBF_Tachi_1.c[num39, 1] > x04 && yBF_Tachi_1.c[num39, 2] > y02 + (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 2] < y01 - (x01 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y02 + (x01 - yBF_Tachi_1.c[num39, 1]))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 + (x01 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 11, vertical, uses the tests of type 3.
					if (num2 == 11)
					{
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] < y02 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 2] > y02 && yBF_Tachi_1.c[num39, 4] < y02)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] <= y02 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] >= y02)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] > y02 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] < y02)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y02 + (yBF_Tachi_1.c[num39, 1] - x01);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] > x01 && yBF_Tachi_1.c[num39, 1] <= x03 && yBF_Tachi_1.c[num39, 2] > y02 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] < y02 + (yBF_Tachi_1.c[num39, 1] - x01) && yBF_Tachi_1.c[num39, 4] > y02)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y02 + (yBF_Tachi_1.c[num39, 1] - x01);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] < y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 2] > y01 && yBF_Tachi_1.c[num39, 4] < y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] <= y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] >= y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 + (x02 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y01;
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] < x02 && yBF_Tachi_1.c[num39, 1] > x03 && yBF_Tachi_1.c[num39, 2] > y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] < y01 + (x02 - yBF_Tachi_1.c[num39, 1]) && yBF_Tachi_1.c[num39, 4] > y01)
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 + (x02 - yBF_Tachi_1.c[num39, 1]);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
					}
					// Type 12, vertical, uses the tests of type 4.
					if (num2 == 12)
					{
						if (yBF_Tachi_1.c[num39, 1] >= x01 && yBF_Tachi_1.c[num39, 1] < x03 && yBF_Tachi_1.c[num39, 2] > y01 - (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] > y02 + (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] < y01 - (yBF_Tachi_1.c[num39, 1] - x02))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 - (yBF_Tachi_1.c[num39, 1] - x02);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] >= x01 && yBF_Tachi_1.c[num39, 1] < x03 && yBF_Tachi_1.c[num39, 2] <= y01 - (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] >= y02 + (yBF_Tachi_1.c[num39, 1] - x02))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = yBF_Tachi_1.c[num39, 4];
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] >= x01 && yBF_Tachi_1.c[num39, 1] < x03 && yBF_Tachi_1.c[num39, 2] > y01 - (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] < y02 + (yBF_Tachi_1.c[num39, 1] - x02))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = y01 - (yBF_Tachi_1.c[num39, 1] - x02);
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 + (yBF_Tachi_1.c[num39, 1] - x02);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
						if (yBF_Tachi_1.c[num39, 1] >= x01 && yBF_Tachi_1.c[num39, 1] < x03 && yBF_Tachi_1.c[num39, 2] > y02 + (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 2] < y01 - (yBF_Tachi_1.c[num39, 1] - x02) && yBF_Tachi_1.c[num39, 4] < y02 + (yBF_Tachi_1.c[num39, 1] - x02))
						{
							num++;
							yBF_Tachi_2.c[num, 1] = yBF_Tachi_1.c[num39, 1];
							yBF_Tachi_2.c[num, 2] = yBF_Tachi_1.c[num39, 2];
							yBF_Tachi_2.c[num, 3] = yBF_Tachi_1.c[num39, 3];
							yBF_Tachi_2.c[num, 4] = y02 + (yBF_Tachi_1.c[num39, 1] - x02);
							yBF_Tachi_2.c[num, 5] = yBF_Tachi_1.c[num39, 5];
							yBF_Tachi_2.c[num, 6] = Math.Abs(yBF_Tachi_2.c[num, 2] - yBF_Tachi_2.c[num, 4]);
							yBF_Tachi_2.c[num, 7] = num3;
							yBF_Tachi_2.c[num, 8] = num2;
						}
					}
					num39++;
				}
				num38++;
			}
			// Packs the vertical pieces before they are counted, with the same swap as for
			// horizontal pieces.
			int num40 = 1;
			while (num40 <= 99)
			{
				int num41 = num40 + 1;
				while (num41 <= 100)
				{
					if (yBF_Tachi_2.c[num40, 1] == 0 && yBF_Tachi_2.c[num41, 1] > 0)
					{
						int num42 = 1;
						while (num42 <= 9)
						{
							kk[num42] = yBF_Tachi_2.c[num40, num42];
							yBF_Tachi_2.c[num40, num42] = yBF_Tachi_2.c[num41, num42];
							yBF_Tachi_2.c[num41, num42] = kk[num42];
							num42++;
						}
					}
					num41++;
				}
				num40++;
			}
			// Counts filled pieces. These counts decide where split rows go and how large FB_Tachi
			// becomes.
			xBF_Tachi_2.coun = 0;
			int num43 = 1;
			while (num43 <= 100)
			{
				if (xBF_Tachi_2.c[num43, 1] > 0)
				{
					xBF_Tachi_2.coun++;
				}
				num43++;
			}
			yBF_Tachi_2.coun = 0;
			int num44 = 1;
			while (num44 <= 100)
			{
				if (yBF_Tachi_2.c[num44, 1] > 0)
				{
					yBF_Tachi_2.coun++;
				}
				num44++;
			}
			// num4 is read once, before the overlap pass, and marks the row just past the pieces
			// counted so far.
			num4 = xBF_Tachi_2.coun;
			int num45 = 1;
			while (num45 <= 99)
			{
				int num46 = num45 + 1;
				while (num46 <= 100)
				{
					// Overlap pass for horizontal pieces. A pair is compared only when both lie on
					// the same line (equal column 2) and come from different cut-outs (column 7
					// differs), so pieces of one cut-out never trim each other. The lower-numbered
					// row always keeps its span and the higher-numbered row is cut back. Pieces
					// were written cut-out by cut-out, so the cut-out listed earlier in F1_Kameko
					// wins an overlap. This first test cuts the front of j: i from 1000 to 2500
					// and j from 2000 to 3000 leave j running from 2500 to 3000.
					if (xBF_Tachi_2.c[num45, 2] > 0 && xBF_Tachi_2.c[num45, 7] != xBF_Tachi_2.c[num46, 7] && xBF_Tachi_2.c[num45, 2] == xBF_Tachi_2.c[num46, 2] && xBF_Tachi_2.c[num45, 1] <= xBF_Tachi_2.c[num46, 1] && xBF_Tachi_2.c[num45, 3] > xBF_Tachi_2.c[num46, 1] && xBF_Tachi_2.c[num45, 3] < xBF_Tachi_2.c[num46, 3])
					{
						xBF_Tachi_2.c[num46, 1] = xBF_Tachi_2.c[num45, 3];
					}
					// i starts inside j and reaches j's end or beyond, so j's end is pulled back
					// to i's start. Example: i from 2500 to 3500 and j from 2000 to 3000 leave j
					// running from 2000 to 2500.
					if (xBF_Tachi_2.c[num45, 2] > 0 && xBF_Tachi_2.c[num45, 7] != xBF_Tachi_2.c[num46, 7] && xBF_Tachi_2.c[num45, 2] == xBF_Tachi_2.c[num46, 2] && xBF_Tachi_2.c[num45, 1] > xBF_Tachi_2.c[num46, 1] && xBF_Tachi_2.c[num45, 1] < xBF_Tachi_2.c[num46, 3] && xBF_Tachi_2.c[num45, 3] >= xBF_Tachi_2.c[num46, 3])
					{
						xBF_Tachi_2.c[num46, 3] = xBF_Tachi_2.c[num45, 1];
					}
					// i covers j from end to end, so j is cleared in columns 1 to 8. A row whose
					// column 1 is zero counts as empty, and the packing pass below moves it out of
					// the way. The four tests run one after another on the same pair, so each sees
					// any coordinates an earlier test has just changed.
					if (xBF_Tachi_2.c[num45, 2] > 0 && xBF_Tachi_2.c[num45, 7] != xBF_Tachi_2.c[num46, 7] && xBF_Tachi_2.c[num45, 2] == xBF_Tachi_2.c[num46, 2] && xBF_Tachi_2.c[num45, 1] <= xBF_Tachi_2.c[num46, 1] && xBF_Tachi_2.c[num45, 3] >= xBF_Tachi_2.c[num46, 3])
					{
						int num47 = 1;
						while (num47 <= 8)
						{
							xBF_Tachi_2.c[num46, num47] = 0;
							num47++;
						}
					}
					// i lies strictly inside j. j is cut to end where i starts, and an extra row
					// starting at i's end is written at num4 + 1, with its other columns taken
					// from j as they stand after that cut. xBF_Tachi_2.coun grows by one for it.
					if (xBF_Tachi_2.c[num45, 2] > 0 && xBF_Tachi_2.c[num45, 3] > 0 && xBF_Tachi_2.c[num45, 7] != xBF_Tachi_2.c[num46, 7] && xBF_Tachi_2.c[num45, 2] == xBF_Tachi_2.c[num46, 2] && xBF_Tachi_2.c[num45, 1] > xBF_Tachi_2.c[num46, 1] && xBF_Tachi_2.c[num45, 3] < xBF_Tachi_2.c[num46, 3])
					{
						xBF_Tachi_2.c[num46, 3] = xBF_Tachi_2.c[num45, 1];
						xBF_Tachi_2.c[num4 + 1, 1] = xBF_Tachi_2.c[num45, 3];
						xBF_Tachi_2.c[num4 + 1, 2] = xBF_Tachi_2.c[num46, 2];
						xBF_Tachi_2.c[num4 + 1, 3] = xBF_Tachi_2.c[num46, 3];
						xBF_Tachi_2.c[num4 + 1, 4] = xBF_Tachi_2.c[num46, 4];
						xBF_Tachi_2.c[num4 + 1, 5] = xBF_Tachi_2.c[num46, 5];
						xBF_Tachi_2.c[num4 + 1, 6] = xBF_Tachi_2.c[num46, 6];
						xBF_Tachi_2.c[num4 + 1, 7] = xBF_Tachi_2.c[num46, 7];
						xBF_Tachi_2.c[num4 + 1, 8] = xBF_Tachi_2.c[num46, 8];
						xBF_Tachi_2.c[num4 + 1, 9] = xBF_Tachi_2.c[num46, 9];
						xBF_Tachi_2.coun++;
					}
					num46++;
				}
				num45++;
			}
			// Trimming clears rows in place, so the horizontal pieces are packed again before the
			// tables are joined.
			int num48 = 1;
			while (num48 <= 99)
			{
				int num49 = num48 + 1;
				while (num49 <= 100)
				{
					if (xBF_Tachi_2.c[num48, 1] == 0 && xBF_Tachi_2.c[num49, 1] > 0)
					{
						int num50 = 1;
						while (num50 <= 9)
						{
							kk[num50] = xBF_Tachi_2.c[num48, num50];
							xBF_Tachi_2.c[num48, num50] = xBF_Tachi_2.c[num49, num50];
							xBF_Tachi_2.c[num49, num50] = kk[num50];
							num50++;
						}
					}
					num49++;
				}
				num48++;
			}
			// num is reused here as the vertical piece count before the overlap pass. Extra rows
			// from splits go just past it.
			num = yBF_Tachi_2.coun;
			int num51 = 1;
			while (num51 <= 99)
			{
				int num52 = num51 + 1;
				while (num52 <= 100)
				{
					// Overlap pass for vertical pieces, with the same rules as the horizontal one.
					// A pair is compared only when both lie on the same x (equal column 1) and
					// come from different cut-outs. The earlier row keeps its span and the later
					// one is cut back. Column 2 is the upper end and column 4 the lower end.
					// Example: i from 2000 down to 1200 and j from 2500 down to 1500 leave j
					// running from 2500 down to 2000.
					if (yBF_Tachi_2.c[num51, 1] > 0 && yBF_Tachi_2.c[num51, 7] != yBF_Tachi_2.c[num52, 7] && yBF_Tachi_2.c[num51, 1] == yBF_Tachi_2.c[num52, 1] && yBF_Tachi_2.c[num51, 2] < yBF_Tachi_2.c[num52, 2] && yBF_Tachi_2.c[num51, 2] > yBF_Tachi_2.c[num52, 4] && yBF_Tachi_2.c[num51, 4] <= yBF_Tachi_2.c[num52, 4])
					{
						yBF_Tachi_2.c[num52, 4] = yBF_Tachi_2.c[num51, 2];
					}
					// i reaches from j's top or above down into j, so j's top is lowered to i's
					// bottom. Example: i from 3000 down to 2000 and j from 2500 down to 1500 leave
					// j running from 2000 down to 1500.
					if (yBF_Tachi_2.c[num51, 1] > 0 && yBF_Tachi_2.c[num51, 7] != yBF_Tachi_2.c[num52, 7] && yBF_Tachi_2.c[num51, 1] == yBF_Tachi_2.c[num52, 1] && yBF_Tachi_2.c[num51, 2] >= yBF_Tachi_2.c[num52, 2] && yBF_Tachi_2.c[num51, 4] < yBF_Tachi_2.c[num52, 2] && yBF_Tachi_2.c[num51, 4] > yBF_Tachi_2.c[num52, 4])
					{
						yBF_Tachi_2.c[num52, 2] = yBF_Tachi_2.c[num51, 4];
					}
					// i covers j completely, so all nine columns of j are cleared and the row
					// becomes an empty slot.
					if (yBF_Tachi_2.c[num51, 1] > 0 && yBF_Tachi_2.c[num51, 7] != yBF_Tachi_2.c[num52, 7] && yBF_Tachi_2.c[num51, 1] == yBF_Tachi_2.c[num52, 1] && yBF_Tachi_2.c[num51, 2] >= yBF_Tachi_2.c[num52, 2] && yBF_Tachi_2.c[num51, 4] <= yBF_Tachi_2.c[num52, 4])
					{
						int num53 = 1;
						while (num53 <= 9)
						{
							yBF_Tachi_2.c[num52, num53] = 0;
							num53++;
						}
					}
					// i lies strictly inside j. j's lower end is raised to i's top, and an extra
					// row starting at i's bottom is written at num + 1, with the rest copied from
					// j as it stands after that change. yBF_Tachi_2.coun grows by one.
					if (yBF_Tachi_2.c[num51, 1] > 0 && yBF_Tachi_2.c[num51, 7] != yBF_Tachi_2.c[num52, 7] && yBF_Tachi_2.c[num51, 1] == yBF_Tachi_2.c[num52, 1] && yBF_Tachi_2.c[num51, 2] < yBF_Tachi_2.c[num52, 2] && yBF_Tachi_2.c[num51, 4] > yBF_Tachi_2.c[num52, 4])
					{
						yBF_Tachi_2.c[num52, 4] = yBF_Tachi_2.c[num51, 2];
						yBF_Tachi_2.c[num + 1, 1] = yBF_Tachi_2.c[num52, 1];
						yBF_Tachi_2.c[num + 1, 2] = yBF_Tachi_2.c[num51, 4];
						yBF_Tachi_2.c[num + 1, 3] = yBF_Tachi_2.c[num52, 3];
						yBF_Tachi_2.c[num + 1, 4] = yBF_Tachi_2.c[num52, 4];
						yBF_Tachi_2.c[num + 1, 5] = yBF_Tachi_2.c[num52, 5];
						yBF_Tachi_2.c[num + 1, 6] = yBF_Tachi_2.c[num52, 6];
						yBF_Tachi_2.c[num + 1, 7] = yBF_Tachi_2.c[num52, 7];
						yBF_Tachi_2.c[num + 1, 8] = yBF_Tachi_2.c[num52, 8];
						yBF_Tachi_2.c[num + 1, 9] = yBF_Tachi_2.c[num52, 9];
						yBF_Tachi_2.coun++;
					}
					num52++;
				}
				num51++;
			}
			// Packs by moving instead of swapping. The vacated row is zeroed, so the result
			// matches a swap into an empty slot.
			int num54 = 1;
			while (num54 <= 99)
			{
				int num55 = num54 + 1;
				while (num55 <= 100)
				{
					if (yBF_Tachi_2.c[num54, 1] == 0 && yBF_Tachi_2.c[num55, 1] > 0)
					{
						int num56 = 1;
						while (num56 <= 9)
						{
							yBF_Tachi_2.c[num54, num56] = yBF_Tachi_2.c[num55, num56];
							yBF_Tachi_2.c[num55, num56] = 0;
							num56++;
						}
					}
					num55++;
				}
				num54++;
			}
			// FB_Tachi's row count is the sum of the two piece counts as they stand after the
			// overlap passes. Horizontal pieces take the first rows and vertical pieces follow
			// them.
			FB_Tachi.coun = xBF_Tachi_2.coun + yBF_Tachi_2.coun;
			int num57 = 1;
			// Only the rows about to be filled are cleared. Rows past FB_Tachi.coun keep whatever
			// an earlier run left there.
			while (num57 <= FB_Tachi.coun)
			{
				int num58 = 1;
				while (num58 <= 10)
				{
					FB_Tachi.c[num57, num58] = 0;
					num58++;
				}
				num57++;
			}
			// Copies 10 columns, although the piece tables use columns 1 to 9. Column 10 comes
			// over as zero because both piece tables were cleared through column 10 at the start.
			int num59 = 1;
			while (num59 <= xBF_Tachi_2.coun)
			{
				int num60 = 1;
				while (num60 <= 10)
				{
					FB_Tachi.c[num59, num60] = xBF_Tachi_2.c[num59, num60];
					num60++;
				}
				num59++;
			}
			// num restarts so that yBF_Tachi_2 is read from its first row while num61 continues
			// after the horizontal rows. Example: with 12 horizontal and 5 vertical pieces,
			// FB_Tachi rows 13 to 17 receive vertical rows 1 to 5.
			num = 0;
			int num61 = xBF_Tachi_2.coun + 1;
			while (num61 <= FB_Tachi.coun)
			{
				num++;
				int num62 = 1;
				while (num62 <= 10)
				{
					FB_Tachi.c[num61, num62] = yBF_Tachi_2.c[num, num62];
					num62++;
				}
				num61++;
			}
			// For each cut-out, every FB_Tachi row whose column 7 equals the cut-out's id gets
			// columns 1 to 4 replaced by the cut-out's first two corners and column 8 by its shape
			// type. The clipped beam coordinates are dropped here. After this step only columns 5,
			// 6 (the length) and 7 still hold data from the beam. A row whose column 7 matches no
			// cut-out keeps its beam coordinates.
			int num63 = 1;
			while (num63 <= F1_Kameko.coun)
			{
				x01 = F1_Kameko.ichi[num63, 1];
				y01 = F1_Kameko.ichi[num63, 2];
				x02 = F1_Kameko.ichi[num63, 3];
				y02 = F1_Kameko.ichi[num63, 4];
				num2 = F1_Kameko.ichi[num63, 11];
				num3 = F1_Kameko.ichi[num63, 12];
				int num64 = 1;
				while (num64 <= FB_Tachi.coun)
				{
					// Matching is by id alone, so horizontal and vertical pieces of one cut-out
					// are treated alike.
					if (FB_Tachi.c[num64, 7] == num3)
					{
						FB_Tachi.c[num64, 1] = x01;
						FB_Tachi.c[num64, 2] = y01;
						FB_Tachi.c[num64, 3] = x02;
						FB_Tachi.c[num64, 4] = y02;
						FB_Tachi.c[num64, 8] = num2;
					}
					num64++;
				}
				num63++;
			}
			// Rows with the same cut-out id and the same column 5, both above zero, are summed
			// into the first such row and the later row is cleared. Horizontal and vertical pieces
			// sit in one table here, so they are merged alike. Example: two pieces of cut-out 3
			// with lengths 1800 and 1200 and equal column 5 become one row of length 3000. The
			// corner overwrite runs first, so merged rows already agree in columns 1 to 4 and 8,
			// and clearing the later row loses only a length that has already been added.
			int num65 = 1;
			while (num65 <= FB_Tachi.coun - 1)
			{
				int num66 = num65 + 1;
				while (num66 <= FB_Tachi.coun)
				{
					// The column 5 > 0 and column 7 > 0 tests keep cleared rows, which are all
					// zero, from being summed into live rows.
					if (FB_Tachi.c[num65, 7] == FB_Tachi.c[num66, 7] && FB_Tachi.c[num65, 7] > 0 && FB_Tachi.c[num65, 5] == FB_Tachi.c[num66, 5] && FB_Tachi.c[num65, 5] > 0)
					{
						FB_Tachi.c[num65, 6] += FB_Tachi.c[num66, 6];
						int num67 = 1;
						while (num67 <= 10)
						{
							FB_Tachi.c[num66, num67] = 0;
							num67++;
						}
					}
					num66++;
				}
				num65++;
			}
			// Final pack. A row with a zero in column 1 takes the next row whose column 1 is above
			// zero, and that row is then zeroed. FB_Tachi.coun keeps the value set when the tables
			// were joined.
			int num68 = 1;
			while (num68 <= FB_Tachi.coun - 1)
			{
				int num69 = num68 + 1;
				while (num69 <= FB_Tachi.coun)
				{
					if (FB_Tachi.c[num68, 1] == 0 && FB_Tachi.c[num68, 1] < FB_Tachi.c[num69, 1])
					{
						int num70 = 1;
						while (num70 <= 10)
						{
							FB_Tachi.c[num68, num70] = FB_Tachi.c[num69, num70];
							FB_Tachi.c[num69, num70] = 0;
							num70++;
						}
					}
					num69++;
				}
				num68++;
			}
		}
	}
}
