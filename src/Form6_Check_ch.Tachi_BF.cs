/*
 * Clips the beam rows of xGL_YukaBeam and yGL_YukaBeam against each cut-out in F1_Kameko and
 * collects the pieces in FB_Tachi. Horizontal rows keep y in column 2 and span column 1 to column
 * 3; vertical rows keep x in column 1 and span column 2 down to column 4. Each direction is copied
 * into a 100-row work table, packed, sorted, clipped into a second table and trimmed where pieces
 * of different cut-outs overlap. FB_Tachi takes horizontal then vertical rows, relabels them with
 * cut-out corners and merges them by cut-out id and column 5. The tables, corners x01 to y04 and
 * buffer kk are held outside the method and overwritten on each call.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form6_Check_ch : Form
	{
		/// <summary>
		/// Returns nothing; its results are the tables it fills. Work tables are used from row 1 to
		/// row 100 and from column 1, and the passes below walk all 100 rows rather than stopping
		/// at a count. For that reason free rows are kept at zero, and column 1 doubles as the
		/// occupied flag: each packing pass treats a row whose column 1 is 0 as a free slot and a
		/// row whose column 1 is above 0 as occupied.
		/// </summary>
		public void Tachi_BF()
		{
			// row2, shape and kameko_id are working values reused by the passes below. row2 takes
			// on several roles: the append position while clipping, the row just past the vertical
			// pieces while trimming overlaps, and the read position while FB_Tachi is filled.
			int row2 = 0;
			int shape = 0;
			int kameko_id = 0;
			int xcount = int.Parse(F1.Ippan[30]);
			// Clears both horizontal tables, columns 1 to 10, before use. The copy fills only rows
			// that pass its filter and the clipping appends from row 1, so values left from an
			// earlier call would otherwise be packed, sorted and clipped as if they were beams.
			int xclr = 1;
			while (xclr <= 100)
			{
				int col = 1;
				while (col <= 10)
				{
					xBF_Tachi_1.c[xclr, col] = 0;
					xBF_Tachi_2.c[xclr, col] = 0;
					col++;
				}
				xclr++;
			}
			// Copies columns 1 to 5 of each xGL_YukaBeam row into the same row number of
			// xBF_Tachi_1, keeping the source order. Row numbers are not remapped, so skipped
			// source rows leave gaps that the next pass closes.
			int xbeam = 1;
			while (xbeam <= xGL_YukaBeam.coun)
			{
				// Only rows whose column 1, the start x, is above 1 are taken; a row with 0 or 1
				// there stays cleared and yields no piece.
				if (xGL_YukaBeam.ichi[xbeam, 1] > 1)
				{
					int col = 1;
					while (col <= 5)
					{
						xBF_Tachi_1.c[xbeam, col] = xGL_YukaBeam.ichi[xbeam, col];
						col++;
					}
				}
				xbeam++;
			}
			// Packs the occupied rows to the top. For each free row, the first occupied row after
			// it is swapped in through kk; the slot is then occupied, so later j values leave it
			// alone. The occupied rows keep their order. Example: occupancy free, A, free, B
			// becomes A, B, free, free. Only columns 1 to 5 move, as the rest are still zero from
			// the clear.
			int x1slot = 1;
			while (x1slot <= 99)
			{
				int j = x1slot + 1;
				while (j <= 100)
				{
					if (xBF_Tachi_1.c[x1slot, 1] == 0 && xBF_Tachi_1.c[j, 1] > 0)
					{
						int col = 1;
						while (col <= 5)
						{
							kk[col] = xBF_Tachi_1.c[x1slot, col];
							xBF_Tachi_1.c[x1slot, col] = xBF_Tachi_1.c[j, col];
							xBF_Tachi_1.c[j, col] = kk[col];
							col++;
						}
					}
					j++;
				}
				x1slot++;
			}
			// Sorts the packed rows by column 2, the beam's y, ascending, with an exchange sort:
			// whenever a later occupied row has a smaller y the two trade places, so after the
			// inner loop the current slot holds the smallest y left. Equal y values are not kept
			// in any particular order; the next pass settles them.
			int x1sorty = 1;
			while (x1sorty <= 99)
			{
				int j = x1sorty + 1;
				while (j <= 100)
				{
					// The occupied check on j keeps free rows, whose column 2 is 0, from being
					// pulled up in front of beams with a positive y.
					if (xBF_Tachi_1.c[x1sorty, 2] > xBF_Tachi_1.c[j, 2] && xBF_Tachi_1.c[j, 1] > 0)
					{
						int col = 1;
						while (col <= 5)
						{
							kk[col] = xBF_Tachi_1.c[x1sorty, col];
							xBF_Tachi_1.c[x1sorty, col] = xBF_Tachi_1.c[j, col];
							xBF_Tachi_1.c[j, col] = kk[col];
							col++;
						}
					}
					j++;
				}
				x1sorty++;
			}
			// Orders rows that share a y by column 1, the start x, ascending. Example: rows (x
			// 300, y 60) and (x 100, y 60) swap so the beam starting at 100 comes first. Rows with
			// different y are never exchanged here, so the y order from the previous pass stands,
			// and the test on column 2 being above 0 keeps free rows out.
			int x1sortx = 1;
			while (x1sortx <= 99)
			{
				int j = x1sortx + 1;
				while (j <= 100)
				{
					if (xBF_Tachi_1.c[x1sortx, 2] == xBF_Tachi_1.c[j, 2] && xBF_Tachi_1.c[x1sortx, 2] > 0 && xBF_Tachi_1.c[x1sortx, 1] > xBF_Tachi_1.c[j, 1])
					{
						int col = 1;
						while (col <= 5)
						{
							kk[col] = xBF_Tachi_1.c[x1sortx, col];
							xBF_Tachi_1.c[x1sortx, col] = xBF_Tachi_1.c[j, col];
							xBF_Tachi_1.c[j, col] = kk[col];
							col++;
						}
					}
					j++;
				}
				x1sortx++;
			}
			// Counts the occupied rows. The clipping below still scans all 100 rows rather than
			// stopping at this count.
			xBF_Tachi_1.coun = 0;
			int x1cnt = 1;
			while (x1cnt <= 100)
			{
				if (xBF_Tachi_1.c[x1cnt, 1] > 0)
				{
					xBF_Tachi_1.coun++;
				}
				x1cnt++;
			}
			// row2 is the running output row for horizontal pieces and is not reset per cut-out, so
			// pieces of all cut-outs follow one another in cut-out order. A beam crossing two
			// cut-outs yields one row for each, told apart by column 7.
			row2 = 0;
			int xkame = 1;
			// Outer loop over cut-outs. Corners (x01,y01) to (x04,y04) come from columns 1 to 8,
			// the shape type from column 11 and the id from column 12. Each type has its own band
			// tests below, and only the block matching shape runs. Every one of the 100 beam rows
			// is tested against each cut-out.
			while (xkame <= F1_Kameko.coun)
			{
				// The corners go into the shared members x01 to y04 and are replaced for each
				// cut-out; every test in the shape blocks reads them.
				x01 = F1_Kameko.ichi[xkame, 1];
				y01 = F1_Kameko.ichi[xkame, 2];
				x02 = F1_Kameko.ichi[xkame, 3];
				y02 = F1_Kameko.ichi[xkame, 4];
				x03 = F1_Kameko.ichi[xkame, 5];
				y03 = F1_Kameko.ichi[xkame, 6];
				x04 = F1_Kameko.ichi[xkame, 7];
				y04 = F1_Kameko.ichi[xkame, 8];
				// shape selects one of the twelve blocks below. A value outside 1 to 12 matches no
				// block, so such a cut-out adds no pieces.
				shape = F1_Kameko.ichi[xkame, 11];
				kameko_id = F1_Kameko.ichi[xkame, 12];
				// All 100 rows are tested, occupied or not, so the tests themselves decide which
				// rows yield pieces.
				int xt = 1;
				while (xt <= 100)
				{
					// Shape 1 uses one band, y03 < y <= y01, whose two edges close in by the depth
					// below y01: left edge x01 + (y01 - y), right edge x02 - (y01 - y). The four
					// tests cover a beam that crosses only the left edge, lies within both,
					// crosses both, or crosses only the right edge. Their start and end conditions
					// exclude one another, so a beam yields at most one piece per shape 1 cut-out.
					if (shape == 1)
					{
						// Crosses only the left edge, so the piece runs from the edge to the
						// beam's end. Example: x01 0, y01 100, x02 400, y03 0 and a beam at y 60
						// from -50 to 200 give a depth of 40, edges at 40 and 360, and a piece
						// from 40 to 200, length 160.
						if (xBF_Tachi_1.c[xt, 2] <= y01 && xBF_Tachi_1.c[xt, 2] > y03 && xBF_Tachi_1.c[xt, 1] < x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] < x02 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							// Column 6 is end minus start. It comes out positive because the test
							// requires the beam end to lie right of the left edge; the
							// even-numbered shapes take Math.Abs of the same difference instead.
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							// Columns 7 and 8 tag the piece with the cut-out's id and shape. The
							// overlap trimming and the FB_Tachi merge below group rows by column
							// 7.
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						// Lies within both edges, so the beam is kept as it is. The bounds are
						// inclusive, so a beam ending exactly on an edge falls here rather than
						// into the crossing tests.
						if (xBF_Tachi_1.c[xt, 2] <= y01 && xBF_Tachi_1.c[xt, 2] > y03 && xBF_Tachi_1.c[xt, 1] >= x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] <= x02 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						// Crosses both edges, so only the span between them is kept. With the
						// cut-out from the first test, a beam at y 60 from -50 to 500 gives a
						// piece from 40 to 360, length 320.
						if (xBF_Tachi_1.c[xt, 2] <= y01 && xBF_Tachi_1.c[xt, 2] > y03 && xBF_Tachi_1.c[xt, 1] < x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x02 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 - (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						// Starts strictly between the edges and runs past the right one, so it is
						// cut at the right edge. With the same cut-out, a beam at y 60 from 100 to
						// 500 gives 100 to 360, length 260.
						if (xBF_Tachi_1.c[xt, 2] <= y01 && xBF_Tachi_1.c[xt, 2] > y03 && xBF_Tachi_1.c[xt, 1] > x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 1] < x02 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x02 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 - (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 2 uses two bands split at y03. In the upper band, y03 <= y < y01, the
					// left edge x01 - (y01 - y) moves left as y drops and the right side stays at
					// x01. In the lower band, y02 < y < y03, the left edge is x02 - (y - y02),
					// moving left as y rises, and the right side stays at x02. Each band has shape
					// 1's four crossing tests, and length uses Math.Abs.
					if (shape == 2)
					{
						// Example: x01 300, y01 100 and a beam at y 70 give an edge of 270; a beam
						// from 200 to 280 starts left of it and ends between 270 and 300, so the
						// piece is 270 to 280, length 10.
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] < x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] < x01 && xBF_Tachi_1.c[xt, 3] > x01 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 - (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] >= x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] <= x01)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						// Crosses both the slanted edge and x01, so the span between them is kept.
						// With the values above, a beam from 200 to 400 gives 270 to 300, length
						// 30.
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] < x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x01)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 - (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] > x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 1] < x01 && xBF_Tachi_1.c[xt, 3] > x01)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						// Lower band of shape 2. Both of its y bounds are strict while the upper
						// band includes y03, so a beam at exactly y03 is handled only by the upper
						// band. Example: x02 500, y02 0 and a beam at y 20 give an edge of 480; a
						// beam from 400 to 600 crosses both, and the third test below turns it
						// into 480 to 500.
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] < x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] < x02 && xBF_Tachi_1.c[xt, 3] > x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x02 - (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] >= x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] <= x02)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] < x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x02)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x02 - (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] > x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 1] < x02 && xBF_Tachi_1.c[xt, 3] > x02)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 3 mirrors shape 1 upward: its band is y01 <= y < y03, and both edges
					// move inward with the height above y02, the left at x01 + (y - y02) and the
					// right at x02 - (y - y02). The four tests split a beam the same way as shape
					// 1's, so again at most one piece comes from each beam.
					if (shape == 3)
					{
						// Example: x01 0, x02 400, y02 0, y01 0, y03 100 and a beam at y 30 from
						// -10 to 200 give edges 30 and 370; the beam crosses only the left edge,
						// so the piece is 30 to 200, length 170.
						if (xBF_Tachi_1.c[xt, 2] >= y01 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] < x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] < x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 + (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] >= y01 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] >= x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] <= x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						// Crosses both edges. With the values above, a beam from -10 to 500 gives
						// 30 to 370, length 340.
						if (xBF_Tachi_1.c[xt, 2] >= y01 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] < x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 + (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 - (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] >= y01 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] > x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 1] < x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 - (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 4 has a fixed side and a slanted edge. In the upper band, y03 <= y <
					// y01, they are x01 and x01 + (y01 - y); in the lower band, y02 < y < y03,
					// they are x02 and x02 + (y - y02). The first three tests of each band split a
					// beam as crossing the fixed side only, lying between side and edge, or
					// crossing both. Length uses Math.Abs.
					if (shape == 4)
					{
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] < x01 && xBF_Tachi_1.c[xt, 3] > x01 && xBF_Tachi_1.c[xt, 3] < x01 + (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] >= x01 && xBF_Tachi_1.c[xt, 3] <= x01 + (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						// Crosses both side and edge, so the piece runs from x01 to the edge.
						// Example: x01 100, y01 200 and a beam at y 150 from 0 to 500 give an edge
						// of 150, so the piece is 100 to 150, length 50.
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] < x01 && xBF_Tachi_1.c[xt, 3] > x01 + (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01;
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] > x02 && xBF_Tachi_1.c[xt, 1] < x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x01 + (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						// Lower band of shape 4, strictly between y02 and y03, tested against x02
						// and the edge x02 + (y - y02). Example for the third test: x02 100, y02 0
						// and a beam at y 40 from 0 to 500 give 100 to 140, length 40.
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] < x02 && xBF_Tachi_1.c[xt, 3] > x02 && xBF_Tachi_1.c[xt, 3] < x02 + (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01;
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] >= x02 && xBF_Tachi_1.c[xt, 3] <= x02 + (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] < x02 && xBF_Tachi_1.c[xt, 3] > x02 + (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x02;
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 + (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] > x02 && xBF_Tachi_1.c[xt, 1] < x02 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x02 + (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 + (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 5 runs exactly the same four tests and assignments as shape 1.
					if (shape == 5)
					{
						if (xBF_Tachi_1.c[xt, 2] <= y01 && xBF_Tachi_1.c[xt, 2] > y03 && xBF_Tachi_1.c[xt, 1] < x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] < x02 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] <= y01 && xBF_Tachi_1.c[xt, 2] > y03 && xBF_Tachi_1.c[xt, 1] >= x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] <= x02 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] <= y01 && xBF_Tachi_1.c[xt, 2] > y03 && xBF_Tachi_1.c[xt, 1] < x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x02 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 - (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] <= y01 && xBF_Tachi_1.c[xt, 2] > y03 && xBF_Tachi_1.c[xt, 1] > x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 1] < x02 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x02 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 - (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 6 repeats shape 2's tests and assignments, except that the lower
					// band's upper bound is inclusive, y <= y03.
					if (shape == 6)
					{
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] < x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] < x01 && xBF_Tachi_1.c[xt, 3] > x01 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 - (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] >= x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] <= x01)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] < x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x01)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 - (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] > x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 1] < x01 && xBF_Tachi_1.c[xt, 3] > x01)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] <= y03 && xBF_Tachi_1.c[xt, 1] < x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] < x02 && xBF_Tachi_1.c[xt, 3] > x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x02 - (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] <= y03 && xBF_Tachi_1.c[xt, 1] >= x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] <= x02)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] <= y03 && xBF_Tachi_1.c[xt, 1] < x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x02)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x02 - (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] <= y03 && xBF_Tachi_1.c[xt, 1] > x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 1] < x02 && xBF_Tachi_1.c[xt, 3] > x02)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 7 repeats shape 3's tests and assignments; only the fourth test
					// differs.
					if (shape == 7)
					{
						if (xBF_Tachi_1.c[xt, 2] >= y01 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] < x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] < x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 + (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] >= y01 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] >= x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] <= x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] >= y01 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] < x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 + (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 - (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						// Unlike shape 3, the start may sit exactly on the left edge here. The end
						// test still keeps this case apart from the whole-beam test above.
						if (xBF_Tachi_1.c[xt, 2] >= y01 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] >= x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 1] < x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 - (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 8 follows shape 4's bands and assignments. The bounds differ in three
					// tests: the fourth upper-band test compares the start with x01 instead of
					// x02, the first lower-band test lets the end reach the edge, and the fourth
					// lower-band test lets the start sit on x02.
					if (shape == 8)
					{
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] < x01 && xBF_Tachi_1.c[xt, 3] > x01 && xBF_Tachi_1.c[xt, 3] < x01 + (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] >= x01 && xBF_Tachi_1.c[xt, 3] <= x01 + (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] < x01 && xBF_Tachi_1.c[xt, 3] > x01 + (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01;
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] > x01 && xBF_Tachi_1.c[xt, 1] < x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x01 + (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] < x02 && xBF_Tachi_1.c[xt, 3] > x02 && xBF_Tachi_1.c[xt, 3] <= x02 + (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01;
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] >= x02 && xBF_Tachi_1.c[xt, 3] <= x02 + (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] < x02 && xBF_Tachi_1.c[xt, 3] > x02 + (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x02;
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 + (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] >= x02 && xBF_Tachi_1.c[xt, 1] < x02 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x02 + (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 + (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 9 runs the same four tests and assignments as shapes 1 and 5.
					if (shape == 9)
					{
						if (xBF_Tachi_1.c[xt, 2] <= y01 && xBF_Tachi_1.c[xt, 2] > y03 && xBF_Tachi_1.c[xt, 1] < x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] < x02 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] <= y01 && xBF_Tachi_1.c[xt, 2] > y03 && xBF_Tachi_1.c[xt, 1] >= x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] <= x02 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] <= y01 && xBF_Tachi_1.c[xt, 2] > y03 && xBF_Tachi_1.c[xt, 1] < x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x02 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 - (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] <= y01 && xBF_Tachi_1.c[xt, 2] > y03 && xBF_Tachi_1.c[xt, 1] > x01 + (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 1] < x02 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x02 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 - (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 10 has three bands. The upper one matches shape 2's upper band with an
					// added y03 > 0 requirement. The middle one, y04 < y < y03, also needs y03 > 0
					// and tests against the fixed values x03 and x02. The lower one, y02 < y <=
					// y04, matches shape 2's lower band with y04 in place of y03. A y03 of 0 or
					// less therefore turns off the first two bands.
					if (shape == 10)
					{
						if (xBF_Tachi_1.c[xt, 2] < y01 && y03 > 0 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] < x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] < x01 && xBF_Tachi_1.c[xt, 3] > x01 - (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 - (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && y03 > 0 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] >= x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] <= x01)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && y03 > 0 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] < x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x01)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 - (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && y03 > 0 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] > x01 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 1] < x01 && xBF_Tachi_1.c[xt, 3] > x01)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						// Middle band of shape 10. Its limits do not slant: pieces are cut at x03
						// on the left, and the third and fourth tests write x01 as the piece end.
						if (xBF_Tachi_1.c[xt, 2] < y03 && y03 > 0 && xBF_Tachi_1.c[xt, 2] > y04 && xBF_Tachi_1.c[xt, 1] < x03 && xBF_Tachi_1.c[xt, 3] < x03 && xBF_Tachi_1.c[xt, 3] > x02)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x03;
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y03 && y03 > 0 && xBF_Tachi_1.c[xt, 2] > y04 && xBF_Tachi_1.c[xt, 1] >= x03 && xBF_Tachi_1.c[xt, 3] <= x02)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y03 && y03 > 0 && xBF_Tachi_1.c[xt, 2] > y04 && xBF_Tachi_1.c[xt, 1] < x03 && xBF_Tachi_1.c[xt, 3] > x02)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x03;
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y03 && y03 > 0 && xBF_Tachi_1.c[xt, 2] > y04 && xBF_Tachi_1.c[xt, 1] > x03 && xBF_Tachi_1.c[xt, 1] < x02 && xBF_Tachi_1.c[xt, 3] > x02)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						// Lower band of shape 10, with the slanted edge x02 - (y - y02) and the
						// fixed side x02. y04 is inclusive here and exclusive in the middle band,
						// so a beam at exactly y04 is clipped only in this band.
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] <= y04 && xBF_Tachi_1.c[xt, 1] < x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] < x02 && xBF_Tachi_1.c[xt, 3] > x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x02 - (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] <= y04 && xBF_Tachi_1.c[xt, 1] >= x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] <= x02)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] <= y04 && xBF_Tachi_1.c[xt, 1] < x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x02)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x02 - (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] <= y04 && xBF_Tachi_1.c[xt, 1] > x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 1] < x02 && xBF_Tachi_1.c[xt, 3] > x02)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02;
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 11 runs the same four tests and assignments as shape 3.
					if (shape == 11)
					{
						if (xBF_Tachi_1.c[xt, 2] >= y01 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] < x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] < x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 + (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] >= y01 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] >= x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] <= x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] >= y01 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] < x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01 + (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 - (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] >= y01 && xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 1] > x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 1] < x02 - (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x02 - (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 - (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1];
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 12 has three bands and no y03 > 0 requirement. The upper, y03 <= y <
					// y01, tests against x02 and the edge x02 + (y01 - y). The middle, y04 < y <
					// y03, tests against x01 and x03 and writes x01 + (y - y01) as the slanted
					// end. The lower, y02 < y <= y04, tests against x01 and the edge x01 + (y -
					// y02).
					if (shape == 12)
					{
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] < x02 && xBF_Tachi_1.c[xt, 3] > x02 && xBF_Tachi_1.c[xt, 3] < x02 + (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01;
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] >= x02 && xBF_Tachi_1.c[xt, 3] <= x02 + (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] < x02 && xBF_Tachi_1.c[xt, 3] > x02 + (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x02;
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y01 && xBF_Tachi_1.c[xt, 2] >= y03 && xBF_Tachi_1.c[xt, 1] > x02 && xBF_Tachi_1.c[xt, 1] < x02 - (y01 - xBF_Tachi_1.c[xt, 2]) && xBF_Tachi_1.c[xt, 3] > x02 + (y01 - xBF_Tachi_1.c[xt, 2]))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x02 + (y01 - xBF_Tachi_1.c[xt, 2]);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 2] > y04 && xBF_Tachi_1.c[xt, 1] < x01 && xBF_Tachi_1.c[xt, 3] > x01 && xBF_Tachi_1.c[xt, 3] < x03)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01 + (xBF_Tachi_1.c[xt, 2] - y01);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 2] > y04 && xBF_Tachi_1.c[xt, 1] >= x01 && xBF_Tachi_1.c[xt, 3] <= x03)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 2] > y04 && xBF_Tachi_1.c[xt, 1] < x01 && xBF_Tachi_1.c[xt, 3] > x03)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01;
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01 + (xBF_Tachi_1.c[xt, 2] - y01);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] < y03 && xBF_Tachi_1.c[xt, 2] > y04 && xBF_Tachi_1.c[xt, 1] > x01 && xBF_Tachi_1.c[xt, 1] < x03 && xBF_Tachi_1.c[xt, 3] > x03)
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01 + (xBF_Tachi_1.c[xt, 2] - y01);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						// Lower band of shape 12. Example for its third test: x01 100, y02 0 and a
						// beam at y 30 from 0 to 500 cross both x01 and the edge at 130, giving
						// 100 to 130, length 30.
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] <= y04 && xBF_Tachi_1.c[xt, 1] < x01 && xBF_Tachi_1.c[xt, 3] > x01 && xBF_Tachi_1.c[xt, 3] <= x01 + (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01;
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] <= y04 && xBF_Tachi_1.c[xt, 1] >= x01 && xBF_Tachi_1.c[xt, 3] <= x01 + (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = xBF_Tachi_1.c[xt, 3];
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] <= y04 && xBF_Tachi_1.c[xt, 1] < x01 && xBF_Tachi_1.c[xt, 3] > x01 + (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = x01;
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01 + (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
						if (xBF_Tachi_1.c[xt, 2] > y02 && xBF_Tachi_1.c[xt, 2] <= y04 && xBF_Tachi_1.c[xt, 1] > x01 && xBF_Tachi_1.c[xt, 1] < x01 + (xBF_Tachi_1.c[xt, 2] - y02) && xBF_Tachi_1.c[xt, 3] > x01 + (xBF_Tachi_1.c[xt, 2] - y02))
						{
							row2++;
							xBF_Tachi_2.c[row2, 1] = xBF_Tachi_1.c[xt, 1];
							xBF_Tachi_2.c[row2, 2] = xBF_Tachi_1.c[xt, 2];
							xBF_Tachi_2.c[row2, 3] = x01 + (xBF_Tachi_1.c[xt, 2] - y02);
							xBF_Tachi_2.c[row2, 4] = xBF_Tachi_1.c[xt, 4];
							xBF_Tachi_2.c[row2, 5] = xBF_Tachi_1.c[xt, 5];
							xBF_Tachi_2.c[row2, 6] = Math.Abs(xBF_Tachi_2.c[row2, 3] - xBF_Tachi_2.c[row2, 1]);
							xBF_Tachi_2.c[row2, 7] = kameko_id;
							xBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					xt++;
				}
				xkame++;
			}
			// Packs the clipped pieces over columns 1 to 9, the same way as xBF_Tachi_1. Pieces
			// were appended from row 1 without gaps, so this pass moves rows only when a piece
			// holds 0 in column 1, which it reads as a free row.
			int x2slot = 1;
			while (x2slot <= 99)
			{
				int j = x2slot + 1;
				while (j <= 100)
				{
					if (xBF_Tachi_2.c[x2slot, 1] == 0 && xBF_Tachi_2.c[j, 1] > 0)
					{
						int col = 1;
						while (col <= 9)
						{
							kk[col] = xBF_Tachi_2.c[x2slot, col];
							xBF_Tachi_2.c[x2slot, col] = xBF_Tachi_2.c[j, col];
							xBF_Tachi_2.c[j, col] = kk[col];
							col++;
						}
					}
					j++;
				}
				x2slot++;
			}
			// Clears both vertical tables for the same reason as the horizontal clear above.
			int yclr = 1;
			while (yclr <= 100)
			{
				int col = 1;
				while (col <= 10)
				{
					yBF_Tachi_1.c[yclr, col] = 0;
					yBF_Tachi_2.c[yclr, col] = 0;
					col++;
				}
				yclr++;
			}
			// Copies each yGL_YukaBeam row whose column 1, the beam's x, is above 1 into the same
			// row number, as for the horizontal beams.
			int ybeam = 1;
			while (ybeam <= yGL_YukaBeam.coun)
			{
				if (yGL_YukaBeam.ichi[ybeam, 1] > 1)
				{
					int col = 1;
					while (col <= 5)
					{
						yBF_Tachi_1.c[ybeam, col] = yGL_YukaBeam.ichi[ybeam, col];
						col++;
					}
				}
				ybeam++;
			}
			// Packs the occupied rows to the top, keeping their order, the same way as for
			// xBF_Tachi_1.
			int y1slot = 1;
			while (y1slot <= 99)
			{
				int j = y1slot + 1;
				while (j <= 100)
				{
					if (yBF_Tachi_1.c[y1slot, 1] == 0 && yBF_Tachi_1.c[j, 1] > 0)
					{
						int col = 1;
						while (col <= 5)
						{
							kk[col] = yBF_Tachi_1.c[y1slot, col];
							yBF_Tachi_1.c[y1slot, col] = yBF_Tachi_1.c[j, col];
							yBF_Tachi_1.c[j, col] = kk[col];
							col++;
						}
					}
					j++;
				}
				y1slot++;
			}
			// Sorts by column 1, the x, descending: the current row trades places with any later
			// row of greater x. Example: x values 100, 300, 200 end as 300, 200, 100. Requiring
			// the current row to be occupied keeps the free rows at the bottom out of the sort.
			int y1sortx = 1;
			while (y1sortx <= 99)
			{
				int j = y1sortx + 1;
				while (j <= 100)
				{
					if (yBF_Tachi_1.c[y1sortx, 1] < yBF_Tachi_1.c[j, 1] && yBF_Tachi_1.c[y1sortx, 1] > 0)
					{
						int col = 1;
						while (col <= 5)
						{
							kk[col] = yBF_Tachi_1.c[y1sortx, col];
							yBF_Tachi_1.c[y1sortx, col] = yBF_Tachi_1.c[j, col];
							yBF_Tachi_1.c[j, col] = kk[col];
							col++;
						}
					}
					j++;
				}
				y1sortx++;
			}
			// Among rows with the same x, orders by column 2, the upper end, ascending. Rows with
			// different x are never exchanged here.
			int y1sorty = 1;
			while (y1sorty <= 99)
			{
				int j = y1sorty + 1;
				while (j <= 100)
				{
					if (yBF_Tachi_1.c[y1sorty, 1] == yBF_Tachi_1.c[j, 1] && yBF_Tachi_1.c[y1sorty, 1] > 0 && yBF_Tachi_1.c[y1sorty, 2] > yBF_Tachi_1.c[j, 2])
					{
						int col = 1;
						while (col <= 5)
						{
							kk[col] = yBF_Tachi_1.c[y1sorty, col];
							yBF_Tachi_1.c[y1sorty, col] = yBF_Tachi_1.c[j, col];
							yBF_Tachi_1.c[j, col] = kk[col];
							col++;
						}
					}
					j++;
				}
				y1sorty++;
			}
			// Counts the occupied vertical rows; the clipping below still scans all 100.
			yBF_Tachi_1.coun = 0;
			int y1cnt = 1;
			while (y1cnt <= 100)
			{
				if (yBF_Tachi_1.c[y1cnt, 1] > 0)
				{
					yBF_Tachi_1.coun++;
				}
				y1cnt++;
			}
			// Restarts the append position so the vertical pieces fill yBF_Tachi_2 from row 1.
			row2 = 0;
			int ykame = 1;
			// Same loop over cut-outs as for the horizontal beams. Here each shape's tests place a
			// vertical beam by its x (column 1) in an x range, then clip its upper end (column 2)
			// and lower end (column 4) against the cut-out's limits at that x.
			while (ykame <= F1_Kameko.coun)
			{
				x01 = F1_Kameko.ichi[ykame, 1];
				y01 = F1_Kameko.ichi[ykame, 2];
				x02 = F1_Kameko.ichi[ykame, 3];
				y02 = F1_Kameko.ichi[ykame, 4];
				x03 = F1_Kameko.ichi[ykame, 5];
				y03 = F1_Kameko.ichi[ykame, 6];
				x04 = F1_Kameko.ichi[ykame, 7];
				y04 = F1_Kameko.ichi[ykame, 8];
				shape = F1_Kameko.ichi[ykame, 11];
				kameko_id = F1_Kameko.ichi[ykame, 12];
				int yt = 1;
				while (yt <= 100)
				{
					// Shape 1 splits x at x03, with y01 as the upper limit. For x01 < x <= x03 the
					// lower limit is y01 - (x - x01), falling as x moves right; for x03 < x < x02
					// it is y01 - (x02 - x), rising toward x02. The tests in each range cover a
					// beam that crosses only the lower limit, lies within, crosses both, or
					// crosses only y01.
					if (shape == 1)
					{
						// Example: x01 0, y01 100 and a beam at x 50 give a lower limit of 50; a
						// beam from 80 down to 0 crosses only that limit, so the piece runs 80
						// down to 50, length 30.
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] < y01 && yBF_Tachi_1.c[yt, 2] > y01 - (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] < y01 - (yBF_Tachi_1.c[yt, 1] - x01))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01 - (yBF_Tachi_1.c[yt, 1] - x01);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						// Within both limits, inclusive, so the beam is kept as it is.
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] <= y01 && yBF_Tachi_1.c[yt, 4] >= y01 - (yBF_Tachi_1.c[yt, 1] - x01))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						// Crosses both limits. With the values above, a beam from 300 down to 0
						// gives y01 down to the limit, 100 to 50, length 50.
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01 - (yBF_Tachi_1.c[yt, 1] - x01))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01 - (yBF_Tachi_1.c[yt, 1] - x01);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						// Crosses only y01, so the top is cut to y01 and the beam's own bottom
						// stays. With the values above, a beam from 300 down to 70 gives 100 to
						// 70.
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01 && yBF_Tachi_1.c[yt, 4] > y01 - (yBF_Tachi_1.c[yt, 1] - x01))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						// Second x range of shape 1, x03 < x < x02. Example: x02 400, y01 100 and
						// a beam at x 350 give a lower limit of 50.
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] < y01 && yBF_Tachi_1.c[yt, 2] > y01 - (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y01 - (x02 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01 - (x02 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] <= y01 && yBF_Tachi_1.c[yt, 4] >= y01 - (x02 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01 - (x02 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01 - (x02 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] > y01 - (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y02;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = 100;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 2 covers x03 < x <= x01 with two slanted limits, the upper y01 - (x01
					// - x) and the lower y02 + (x01 - x), which approach each other as x moves
					// left of x01. The tests split a beam as crossing only the upper limit, lying
					// within, crossing both, or crossing only the lower limit.
					if (shape == 2)
					{
						if (yBF_Tachi_1.c[yt, 1] <= x01 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 - (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] > y02 + (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y01 - (x01 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 - (x01 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] <= x01 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] <= y01 - (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] >= y02 + (x01 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4];
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						// Crosses both. Example: x01 300, y01 200, y02 0 and a beam at x 250 give
						// limits 150 and 50; a beam from 400 down to -10 becomes 150 to 50, length
						// 100.
						if (yBF_Tachi_1.c[yt, 1] <= x01 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 - (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y02 + (x01 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 - (x01 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 + (x01 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						// Crosses only the lower limit, so the top stays and the bottom rises to
						// it. With the values above, a beam from 120 down to -10 becomes 120 to
						// 50.
						if (yBF_Tachi_1.c[yt, 1] <= x01 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y02 + (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 2] < y01 - (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y02 + (x01 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 + (x01 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 3 has a fixed lower limit and a slanted upper one. For x01 < x <= x03
					// they are y02 and y02 + (x - x01); for x03 < x < x02 they are y01 and y01 +
					// (x02 - x). The tests in each range split a beam the same way as shape 2's.
					if (shape == 3)
					{
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] < y02 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 2] > y02 && yBF_Tachi_1.c[yt, 4] < y02)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] <= y02 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] >= y02)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						// Crosses both. Example: x01 0, y02 0 and a beam at x 40 give an upper
						// limit of 40; a beam from 100 down to -5 becomes 40 to 0, length 40.
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] > y02 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] < y02)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y02 + (yBF_Tachi_1.c[yt, 1] - x01);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] > y02 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] < y02 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] > y02)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y02 + (yBF_Tachi_1.c[yt, 1] - x01);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						// Second x range of shape 3, where the fixed lower limit is y01 and the
						// upper limit y01 + (x02 - x) grows as x moves left of x02.
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] < y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] <= y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] >= y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 + (x02 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] > y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 + (x02 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 4 covers x01 <= x < x03, with upper limit y01 - (x - x02) and lower
					// limit y02 + (x - x02), both measured from x02. The tests follow shape 2's
					// pattern.
					if (shape == 4)
					{
						if (yBF_Tachi_1.c[yt, 1] >= x01 && yBF_Tachi_1.c[yt, 1] < x03 && yBF_Tachi_1.c[yt, 2] > y01 - (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] > y02 + (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] < y01 - (yBF_Tachi_1.c[yt, 1] - x02))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 - (yBF_Tachi_1.c[yt, 1] - x02);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] >= x01 && yBF_Tachi_1.c[yt, 1] < x03 && yBF_Tachi_1.c[yt, 2] <= y01 - (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] >= y02 + (yBF_Tachi_1.c[yt, 1] - x02))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						// Crosses both. Example: x02 0, y01 200, y02 0 and a beam at x 60 give
						// limits 140 and 60; a beam from 300 down to 0 becomes 140 to 60, length
						// 80.
						if (yBF_Tachi_1.c[yt, 1] >= x01 && yBF_Tachi_1.c[yt, 1] < x03 && yBF_Tachi_1.c[yt, 2] > y01 - (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] < y02 + (yBF_Tachi_1.c[yt, 1] - x02))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 - (yBF_Tachi_1.c[yt, 1] - x02);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 + (yBF_Tachi_1.c[yt, 1] - x02);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] >= x01 && yBF_Tachi_1.c[yt, 1] < x03 && yBF_Tachi_1.c[yt, 2] > y02 + (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 2] < y01 - (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] < y02 + (yBF_Tachi_1.c[yt, 1] - x02))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 + (yBF_Tachi_1.c[yt, 1] - x02);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 5 splits x into three ranges: x01 < x <= x03 with shape 1's
					// first-range tests, x03 < x < x04 with the flat limits y01 above and y03
					// below, and x04 <= x < x02 with y02 above and the slanted lower limit y02 -
					// (x02 - x).
					if (shape == 5)
					{
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] < y01 && yBF_Tachi_1.c[yt, 2] > y01 - (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] < y01 - (yBF_Tachi_1.c[yt, 1] - x01))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01 - (yBF_Tachi_1.c[yt, 1] - x01);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] <= y01 && yBF_Tachi_1.c[yt, 4] >= y01 - (yBF_Tachi_1.c[yt, 1] - x01))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01 - (yBF_Tachi_1.c[yt, 1] - x01))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01 - (yBF_Tachi_1.c[yt, 1] - x01);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01 && yBF_Tachi_1.c[yt, 4] > y01 - (yBF_Tachi_1.c[yt, 1] - x01))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						// Middle range of shape 5. Example: y01 100 and y03 20; a beam from 150
						// down to 0 crosses both and the third test in this range turns it into
						// 100 to 20, length 80.
						if (yBF_Tachi_1.c[yt, 1] < x04 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] < y01 && yBF_Tachi_1.c[yt, 2] > y03 && yBF_Tachi_1.c[yt, 4] < y03)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y03;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x04 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] <= y01 && yBF_Tachi_1.c[yt, 4] >= y03)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x04 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y03)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y03;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x04 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01 && yBF_Tachi_1.c[yt, 4] > y03)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						// Third range of shape 5. Example: x02 400, y02 100 and a beam at x 380
						// give a lower limit of 80; a beam from 90 down to 0 crosses only that
						// limit, giving 90 to 80, length 10.
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] >= x04 && yBF_Tachi_1.c[yt, 2] < y02 && yBF_Tachi_1.c[yt, 2] > y02 - (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y02 - (x02 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 - (x02 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] >= x04 && yBF_Tachi_1.c[yt, 2] <= y02 && yBF_Tachi_1.c[yt, 4] >= y02 - (x02 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] >= x04 && yBF_Tachi_1.c[yt, 2] > y02 && yBF_Tachi_1.c[yt, 4] < y02 - (x02 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y02;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 - (x02 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] >= x04 && yBF_Tachi_1.c[yt, 2] > y02 && yBF_Tachi_1.c[yt, 4] > y02 - (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y02)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y02;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = 100;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 6 runs the same four tests as shape 2.
					if (shape == 6)
					{
						if (yBF_Tachi_1.c[yt, 1] <= x01 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 - (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] > y02 + (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y01 - (x01 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 - (x01 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] <= x01 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] <= y01 - (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] >= y02 + (x01 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] <= x01 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 - (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y02 + (x01 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 - (x01 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 + (x01 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] <= x01 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y02 + (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 2] < y01 - (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y02 + (x01 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 + (x01 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 7 splits x into three ranges with y01 as the lower limit throughout.
					// The upper limit is y01 + (x - x01) for x01 < x <= x03, the flat y03 for x03
					// < x < x04, and y01 + (x02 - x) for x04 <= x < x02.
					if (shape == 7)
					{
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] < y01 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4];
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] <= y01 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] >= y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						// Crosses both. Example: x01 0, y01 0 and a beam at x 30 give an upper
						// limit of 30; a beam from 100 down to -10 becomes 30 to 0, length 30.
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] > y01 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] < y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 + (yBF_Tachi_1.c[yt, 1] - x01);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] > y01 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] < y01 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] > y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 + (yBF_Tachi_1.c[yt, 1] - x01);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						// Middle range of shape 7. Example: y03 100 and y01 0; a beam from 150
						// down to -20 crosses both, and the third test in this range turns it into
						// 100 to 0.
						if (yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 1] < x04 && yBF_Tachi_1.c[yt, 2] < y03 && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 1] < x04 && yBF_Tachi_1.c[yt, 2] <= y03 && yBF_Tachi_1.c[yt, 4] >= y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 1] < x04 && yBF_Tachi_1.c[yt, 2] > y03 && yBF_Tachi_1.c[yt, 4] < y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y03;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 1] < x04 && yBF_Tachi_1.c[yt, 2] > y03 && yBF_Tachi_1.c[yt, 4] < y03 && yBF_Tachi_1.c[yt, 4] > y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y03;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] >= x04 && yBF_Tachi_1.c[yt, 2] < y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] >= x04 && yBF_Tachi_1.c[yt, 2] <= y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] >= y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] >= x04 && yBF_Tachi_1.c[yt, 2] > y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 + (x02 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] >= x04 && yBF_Tachi_1.c[yt, 2] > y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] > y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 + (x02 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = 100;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 8 runs the same four tests as shape 4.
					if (shape == 8)
					{
						if (yBF_Tachi_1.c[yt, 1] >= x01 && yBF_Tachi_1.c[yt, 1] < x03 && yBF_Tachi_1.c[yt, 2] > y01 - (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] > y02 + (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] < y01 - (yBF_Tachi_1.c[yt, 1] - x02))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 - (yBF_Tachi_1.c[yt, 1] - x02);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] >= x01 && yBF_Tachi_1.c[yt, 1] < x03 && yBF_Tachi_1.c[yt, 2] <= y01 - (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] >= y02 + (yBF_Tachi_1.c[yt, 1] - x02))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] >= x01 && yBF_Tachi_1.c[yt, 1] < x03 && yBF_Tachi_1.c[yt, 2] > y01 - (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] < y02 + (yBF_Tachi_1.c[yt, 1] - x02))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 - (yBF_Tachi_1.c[yt, 1] - x02);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 + (yBF_Tachi_1.c[yt, 1] - x02);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] >= x01 && yBF_Tachi_1.c[yt, 1] < x03 && yBF_Tachi_1.c[yt, 2] > y02 + (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 2] < y01 - (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] < y02 + (yBF_Tachi_1.c[yt, 1] - x02))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 + (yBF_Tachi_1.c[yt, 1] - x02);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 9 runs the same eight tests and assignments as shape 1.
					if (shape == 9)
					{
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] < y01 && yBF_Tachi_1.c[yt, 2] > y01 - (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] < y01 - (yBF_Tachi_1.c[yt, 1] - x01))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01 - (yBF_Tachi_1.c[yt, 1] - x01);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] <= y01 && yBF_Tachi_1.c[yt, 4] >= y01 - (yBF_Tachi_1.c[yt, 1] - x01))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01 - (yBF_Tachi_1.c[yt, 1] - x01))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01 - (yBF_Tachi_1.c[yt, 1] - x01);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01 && yBF_Tachi_1.c[yt, 4] > y01 - (yBF_Tachi_1.c[yt, 1] - x01))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] < y01 && yBF_Tachi_1.c[yt, 2] > y01 - (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y01 - (x02 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01 - (x02 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] <= y01 && yBF_Tachi_1.c[yt, 4] >= y01 - (x02 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01 - (x02 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01 - (x02 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] > y01 - (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y02;
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = 100;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 10 uses shape 2's four tests, with the x range x04 < x <= x01 instead
					// of starting above x03.
					if (shape == 10)
					{
						if (yBF_Tachi_1.c[yt, 1] <= x01 && yBF_Tachi_1.c[yt, 1] > x04 && yBF_Tachi_1.c[yt, 2] > y01 - (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] > y02 + (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y01 - (x01 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 - (x01 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] <= x01 && yBF_Tachi_1.c[yt, 1] > x04 && yBF_Tachi_1.c[yt, 2] <= y01 - (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] >= y02 + (x01 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] <= x01 && yBF_Tachi_1.c[yt, 1] > x04 && yBF_Tachi_1.c[yt, 2] > y01 - (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y02 + (x01 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 - (x01 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 + (x01 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] <= x01 && yBF_Tachi_1.c[yt, 1] > x04 && yBF_Tachi_1.c[yt, 2] > y02 + (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 2] < y01 - (x01 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y02 + (x01 - yBF_Tachi_1.c[yt, 1]))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 + (x01 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 11 runs the same eight tests and assignments as shape 3.
					if (shape == 11)
					{
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] < y02 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 2] > y02 && yBF_Tachi_1.c[yt, 4] < y02)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] <= y02 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] >= y02)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] > y02 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] < y02)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y02 + (yBF_Tachi_1.c[yt, 1] - x01);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] > x01 && yBF_Tachi_1.c[yt, 1] <= x03 && yBF_Tachi_1.c[yt, 2] > y02 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] < y02 + (yBF_Tachi_1.c[yt, 1] - x01) && yBF_Tachi_1.c[yt, 4] > y02)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y02 + (yBF_Tachi_1.c[yt, 1] - x01);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] < y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 2] > y01 && yBF_Tachi_1.c[yt, 4] < y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] <= y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] >= y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 + (x02 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y01;
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] < x02 && yBF_Tachi_1.c[yt, 1] > x03 && yBF_Tachi_1.c[yt, 2] > y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] < y01 + (x02 - yBF_Tachi_1.c[yt, 1]) && yBF_Tachi_1.c[yt, 4] > y01)
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 + (x02 - yBF_Tachi_1.c[yt, 1]);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					// Shape 12 runs the same four tests as shape 4.
					if (shape == 12)
					{
						if (yBF_Tachi_1.c[yt, 1] >= x01 && yBF_Tachi_1.c[yt, 1] < x03 && yBF_Tachi_1.c[yt, 2] > y01 - (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] > y02 + (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] < y01 - (yBF_Tachi_1.c[yt, 1] - x02))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 - (yBF_Tachi_1.c[yt, 1] - x02);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] >= x01 && yBF_Tachi_1.c[yt, 1] < x03 && yBF_Tachi_1.c[yt, 2] <= y01 - (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] >= y02 + (yBF_Tachi_1.c[yt, 1] - x02))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = yBF_Tachi_1.c[yt, 4];
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] >= x01 && yBF_Tachi_1.c[yt, 1] < x03 && yBF_Tachi_1.c[yt, 2] > y01 - (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] < y02 + (yBF_Tachi_1.c[yt, 1] - x02))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = y01 - (yBF_Tachi_1.c[yt, 1] - x02);
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 + (yBF_Tachi_1.c[yt, 1] - x02);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
						if (yBF_Tachi_1.c[yt, 1] >= x01 && yBF_Tachi_1.c[yt, 1] < x03 && yBF_Tachi_1.c[yt, 2] > y02 + (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 2] < y01 - (yBF_Tachi_1.c[yt, 1] - x02) && yBF_Tachi_1.c[yt, 4] < y02 + (yBF_Tachi_1.c[yt, 1] - x02))
						{
							row2++;
							yBF_Tachi_2.c[row2, 1] = yBF_Tachi_1.c[yt, 1];
							yBF_Tachi_2.c[row2, 2] = yBF_Tachi_1.c[yt, 2];
							yBF_Tachi_2.c[row2, 3] = yBF_Tachi_1.c[yt, 3];
							yBF_Tachi_2.c[row2, 4] = y02 + (yBF_Tachi_1.c[yt, 1] - x02);
							yBF_Tachi_2.c[row2, 5] = yBF_Tachi_1.c[yt, 5];
							yBF_Tachi_2.c[row2, 6] = Math.Abs(yBF_Tachi_2.c[row2, 2] - yBF_Tachi_2.c[row2, 4]);
							yBF_Tachi_2.c[row2, 7] = kameko_id;
							yBF_Tachi_2.c[row2, 8] = shape;
						}
					}
					yt++;
				}
				ykame++;
			}
			// Packs yBF_Tachi_2 over columns 1 to 9, the same way as xBF_Tachi_2.
			int y2slot = 1;
			while (y2slot <= 99)
			{
				int j = y2slot + 1;
				while (j <= 100)
				{
					if (yBF_Tachi_2.c[y2slot, 1] == 0 && yBF_Tachi_2.c[j, 1] > 0)
					{
						int col = 1;
						while (col <= 9)
						{
							kk[col] = yBF_Tachi_2.c[y2slot, col];
							yBF_Tachi_2.c[y2slot, col] = yBF_Tachi_2.c[j, col];
							yBF_Tachi_2.c[j, col] = kk[col];
							col++;
						}
					}
					j++;
				}
				y2slot++;
			}
			// Counts the occupied rows of both piece tables. The overlap passes below add one to a
			// count for each split and subtract nothing for the rows they clear, so afterwards
			// each count is the number of rows copied into FB_Tachi, and that range can include
			// freed rows.
			xBF_Tachi_2.coun = 0;
			int x2cnt = 1;
			while (x2cnt <= 100)
			{
				if (xBF_Tachi_2.c[x2cnt, 1] > 0)
				{
					xBF_Tachi_2.coun++;
				}
				x2cnt++;
			}
			yBF_Tachi_2.coun = 0;
			int y2cnt = 1;
			while (y2cnt <= 100)
			{
				if (yBF_Tachi_2.c[y2cnt, 1] > 0)
				{
					yBF_Tachi_2.coun++;
				}
				y2cnt++;
			}
			// xcount is read once, before the overlap pass, and marks the row just past the pieces
			// counted so far.
			xcount = xBF_Tachi_2.coun;
			int xi = 1;
			// Trims overlaps between horizontal pieces of different cut-outs at the same y. Each
			// row i is compared with every later row j, and i itself is never changed. The four
			// tests run one after another, each seeing j as the previous one left it. A cleared j
			// has y 0 while i needs a positive y, so a cleared row is not touched again.
			while (xi <= 99)
			{
				int j = xi + 1;
				while (j <= 100)
				{
					// i starts at or before j and ends inside it, so j's start moves up to i's
					// end. Example: i from 0 to 100 and j from 60 to 200 at the same y leave j as
					// 100 to 200.
					if (xBF_Tachi_2.c[xi, 2] > 0 && xBF_Tachi_2.c[xi, 7] != xBF_Tachi_2.c[j, 7] && xBF_Tachi_2.c[xi, 2] == xBF_Tachi_2.c[j, 2] && xBF_Tachi_2.c[xi, 1] <= xBF_Tachi_2.c[j, 1] && xBF_Tachi_2.c[xi, 3] > xBF_Tachi_2.c[j, 1] && xBF_Tachi_2.c[xi, 3] < xBF_Tachi_2.c[j, 3])
					{
						xBF_Tachi_2.c[j, 1] = xBF_Tachi_2.c[xi, 3];
					}
					// i starts inside j and reaches or passes j's end, so j's end moves back to
					// i's start. Example: i from 150 to 300 and j from 60 to 200 leave j as 60 to
					// 150.
					if (xBF_Tachi_2.c[xi, 2] > 0 && xBF_Tachi_2.c[xi, 7] != xBF_Tachi_2.c[j, 7] && xBF_Tachi_2.c[xi, 2] == xBF_Tachi_2.c[j, 2] && xBF_Tachi_2.c[xi, 1] > xBF_Tachi_2.c[j, 1] && xBF_Tachi_2.c[xi, 1] < xBF_Tachi_2.c[j, 3] && xBF_Tachi_2.c[xi, 3] >= xBF_Tachi_2.c[j, 3])
					{
						xBF_Tachi_2.c[j, 3] = xBF_Tachi_2.c[xi, 1];
					}
					// i covers j, so columns 1 to 8 of j are zeroed and the row becomes free for
					// the packing pass below. Example: i from 0 to 300 and j from 60 to 200.
					if (xBF_Tachi_2.c[xi, 2] > 0 && xBF_Tachi_2.c[xi, 7] != xBF_Tachi_2.c[j, 7] && xBF_Tachi_2.c[xi, 2] == xBF_Tachi_2.c[j, 2] && xBF_Tachi_2.c[xi, 1] <= xBF_Tachi_2.c[j, 1] && xBF_Tachi_2.c[xi, 3] >= xBF_Tachi_2.c[j, 3])
					{
						int col = 1;
						while (col <= 8)
						{
							xBF_Tachi_2.c[j, col] = 0;
							col++;
						}
					}
					// i lies strictly inside j. j is cut to end where i starts, and an extra row
					// starting at i's end is written at xcount + 1, with its other columns taken
					// from j as they stand after that cut. xBF_Tachi_2.coun grows by one for it.
					if (xBF_Tachi_2.c[xi, 2] > 0 && xBF_Tachi_2.c[xi, 3] > 0 && xBF_Tachi_2.c[xi, 7] != xBF_Tachi_2.c[j, 7] && xBF_Tachi_2.c[xi, 2] == xBF_Tachi_2.c[j, 2] && xBF_Tachi_2.c[xi, 1] > xBF_Tachi_2.c[j, 1] && xBF_Tachi_2.c[xi, 3] < xBF_Tachi_2.c[j, 3])
					{
						xBF_Tachi_2.c[j, 3] = xBF_Tachi_2.c[xi, 1];
						xBF_Tachi_2.c[xcount + 1, 1] = xBF_Tachi_2.c[xi, 3];
						xBF_Tachi_2.c[xcount + 1, 2] = xBF_Tachi_2.c[j, 2];
						xBF_Tachi_2.c[xcount + 1, 3] = xBF_Tachi_2.c[j, 3];
						xBF_Tachi_2.c[xcount + 1, 4] = xBF_Tachi_2.c[j, 4];
						xBF_Tachi_2.c[xcount + 1, 5] = xBF_Tachi_2.c[j, 5];
						xBF_Tachi_2.c[xcount + 1, 6] = xBF_Tachi_2.c[j, 6];
						xBF_Tachi_2.c[xcount + 1, 7] = xBF_Tachi_2.c[j, 7];
						xBF_Tachi_2.c[xcount + 1, 8] = xBF_Tachi_2.c[j, 8];
						xBF_Tachi_2.c[xcount + 1, 9] = xBF_Tachi_2.c[j, 9];
						xBF_Tachi_2.coun++;
					}
					j++;
				}
				xi++;
			}
			// Packs the horizontal pieces again, closing the rows freed by the trimming.
			int x2slot2 = 1;
			while (x2slot2 <= 99)
			{
				int j = x2slot2 + 1;
				while (j <= 100)
				{
					if (xBF_Tachi_2.c[x2slot2, 1] == 0 && xBF_Tachi_2.c[j, 1] > 0)
					{
						int col = 1;
						while (col <= 9)
						{
							kk[col] = xBF_Tachi_2.c[x2slot2, col];
							xBF_Tachi_2.c[x2slot2, col] = xBF_Tachi_2.c[j, col];
							xBF_Tachi_2.c[j, col] = kk[col];
							col++;
						}
					}
					j++;
				}
				x2slot2++;
			}
			// row2 is reused here as the vertical piece count before the overlap pass. Extra rows
			// from splits go just past it.
			row2 = yBF_Tachi_2.coun;
			int yi = 1;
			while (yi <= 99)
			{
				int j = yi + 1;
				while (j <= 100)
				{
					// Vertical counterpart of the trims above, for pieces at the same x from
					// different cut-outs. i's top lies inside j and i reaches down to or below j's
					// bottom, so j's bottom rises to i's top. Example: i from 100 down to 0 and j
					// from 200 down to 50 leave j as 200 to 100.
					if (yBF_Tachi_2.c[yi, 1] > 0 && yBF_Tachi_2.c[yi, 7] != yBF_Tachi_2.c[j, 7] && yBF_Tachi_2.c[yi, 1] == yBF_Tachi_2.c[j, 1] && yBF_Tachi_2.c[yi, 2] < yBF_Tachi_2.c[j, 2] && yBF_Tachi_2.c[yi, 2] > yBF_Tachi_2.c[j, 4] && yBF_Tachi_2.c[yi, 4] <= yBF_Tachi_2.c[j, 4])
					{
						yBF_Tachi_2.c[j, 4] = yBF_Tachi_2.c[yi, 2];
					}
					// i's top is at or above j's top and i's bottom lies inside j, so j's top
					// drops to i's bottom. Example: i from 300 down to 120 and j from 200 down to
					// 50 leave j as 120 to 50.
					if (yBF_Tachi_2.c[yi, 1] > 0 && yBF_Tachi_2.c[yi, 7] != yBF_Tachi_2.c[j, 7] && yBF_Tachi_2.c[yi, 1] == yBF_Tachi_2.c[j, 1] && yBF_Tachi_2.c[yi, 2] >= yBF_Tachi_2.c[j, 2] && yBF_Tachi_2.c[yi, 4] < yBF_Tachi_2.c[j, 2] && yBF_Tachi_2.c[yi, 4] > yBF_Tachi_2.c[j, 4])
					{
						yBF_Tachi_2.c[j, 2] = yBF_Tachi_2.c[yi, 4];
					}
					// i covers j, so all nine columns of j are zeroed; its column 1 is then 0 and
					// no longer equals any positive x.
					if (yBF_Tachi_2.c[yi, 1] > 0 && yBF_Tachi_2.c[yi, 7] != yBF_Tachi_2.c[j, 7] && yBF_Tachi_2.c[yi, 1] == yBF_Tachi_2.c[j, 1] && yBF_Tachi_2.c[yi, 2] >= yBF_Tachi_2.c[j, 2] && yBF_Tachi_2.c[yi, 4] <= yBF_Tachi_2.c[j, 4])
					{
						int col = 1;
						while (col <= 9)
						{
							yBF_Tachi_2.c[j, col] = 0;
							col++;
						}
					}
					// i lies strictly inside j. j's lower end is raised to i's top, and an extra
					// row starting at i's bottom is written at row2 + 1, with the rest copied from
					// j as it stands after that change. yBF_Tachi_2.coun grows by one.
					if (yBF_Tachi_2.c[yi, 1] > 0 && yBF_Tachi_2.c[yi, 7] != yBF_Tachi_2.c[j, 7] && yBF_Tachi_2.c[yi, 1] == yBF_Tachi_2.c[j, 1] && yBF_Tachi_2.c[yi, 2] < yBF_Tachi_2.c[j, 2] && yBF_Tachi_2.c[yi, 4] > yBF_Tachi_2.c[j, 4])
					{
						yBF_Tachi_2.c[j, 4] = yBF_Tachi_2.c[yi, 2];
						yBF_Tachi_2.c[row2 + 1, 1] = yBF_Tachi_2.c[j, 1];
						yBF_Tachi_2.c[row2 + 1, 2] = yBF_Tachi_2.c[yi, 4];
						yBF_Tachi_2.c[row2 + 1, 3] = yBF_Tachi_2.c[j, 3];
						yBF_Tachi_2.c[row2 + 1, 4] = yBF_Tachi_2.c[j, 4];
						yBF_Tachi_2.c[row2 + 1, 5] = yBF_Tachi_2.c[j, 5];
						yBF_Tachi_2.c[row2 + 1, 6] = yBF_Tachi_2.c[j, 6];
						yBF_Tachi_2.c[row2 + 1, 7] = yBF_Tachi_2.c[j, 7];
						yBF_Tachi_2.c[row2 + 1, 8] = yBF_Tachi_2.c[j, 8];
						yBF_Tachi_2.c[row2 + 1, 9] = yBF_Tachi_2.c[j, 9];
						yBF_Tachi_2.coun++;
					}
					j++;
				}
				yi++;
			}
			// Packs yBF_Tachi_2 by moving each occupied row into the free slot and zeroing its old
			// place, instead of swapping. Free vertical rows hold zeros in columns 1 to 9, so the
			// effect matches a swap.
			int y2slot2 = 1;
			while (y2slot2 <= 99)
			{
				int j = y2slot2 + 1;
				while (j <= 100)
				{
					if (yBF_Tachi_2.c[y2slot2, 1] == 0 && yBF_Tachi_2.c[j, 1] > 0)
					{
						int col = 1;
						while (col <= 9)
						{
							yBF_Tachi_2.c[y2slot2, col] = yBF_Tachi_2.c[j, col];
							yBF_Tachi_2.c[j, col] = 0;
							col++;
						}
					}
					j++;
				}
				y2slot2++;
			}
			// FB_Tachi is sized for both piece tables, horizontal rows first. Example: counts of
			// 12 and 5 give 17 rows.
			FB_Tachi.coun = xBF_Tachi_2.coun + yBF_Tachi_2.coun;
			// Clears only the rows about to be filled; rows past the new count keep what they
			// held.
			int fbclr = 1;
			while (fbclr <= FB_Tachi.coun)
			{
				int col = 1;
				while (col <= 10)
				{
					FB_Tachi.c[fbclr, col] = 0;
					col++;
				}
				fbclr++;
			}
			// Copies the horizontal pieces, all ten columns, into FB_Tachi rows 1 to
			// xBF_Tachi_2.coun.
			int x2row = 1;
			while (x2row <= xBF_Tachi_2.coun)
			{
				int col = 1;
				while (col <= 10)
				{
					FB_Tachi.c[x2row, col] = xBF_Tachi_2.c[x2row, col];
					col++;
				}
				x2row++;
			}
			// row2 restarts so that yBF_Tachi_2 is read from its first row while fbrow continues
			// after the horizontal rows. Example: with 12 horizontal and 5 vertical pieces,
			// FB_Tachi rows 13 to 17 receive vertical rows 1 to 5.
			row2 = 0;
			int fbrow = xBF_Tachi_2.coun + 1;
			while (fbrow <= FB_Tachi.coun)
			{
				row2++;
				int col = 1;
				while (col <= 10)
				{
					FB_Tachi.c[fbrow, col] = yBF_Tachi_2.c[row2, col];
					col++;
				}
				fbrow++;
			}
			// For each cut-out, every FB_Tachi row tagged with its id in column 7 gets columns 1
			// to 4 replaced by the cut-out's first two corners and column 8 set to its shape.
			// Column 5 and the length in column 6 stay, so after this step a row names its cut-out
			// rather than where the piece lies.
			int fbkame = 1;
			while (fbkame <= F1_Kameko.coun)
			{
				x01 = F1_Kameko.ichi[fbkame, 1];
				y01 = F1_Kameko.ichi[fbkame, 2];
				x02 = F1_Kameko.ichi[fbkame, 3];
				y02 = F1_Kameko.ichi[fbkame, 4];
				shape = F1_Kameko.ichi[fbkame, 11];
				kameko_id = F1_Kameko.ichi[fbkame, 12];
				int fb = 1;
				while (fb <= FB_Tachi.coun)
				{
					// Rows are matched on column 7 alone, so if two cut-outs share an id, the
					// later one's corners are the ones kept.
					if (FB_Tachi.c[fb, 7] == kameko_id)
					{
						FB_Tachi.c[fb, 1] = x01;
						FB_Tachi.c[fb, 2] = y01;
						FB_Tachi.c[fb, 3] = x02;
						FB_Tachi.c[fb, 4] = y02;
						FB_Tachi.c[fb, 8] = shape;
					}
					fb++;
				}
				fbkame++;
			}
			// Merges rows with the same cut-out id in column 7 and the same column 5, both above
			// 0: the first row of each group collects the sum of column 6 and the others are
			// zeroed. Example: three rows for id 4 with column 5 equal to 2 and lengths 320, 150
			// and 30 end as one row of length 500 and two free rows.
			int fbsum = 1;
			while (fbsum <= FB_Tachi.coun - 1)
			{
				int j = fbsum + 1;
				while (j <= FB_Tachi.coun)
				{
					// A zeroed row has 0 in column 7 and fails the positive-id test, so it is
					// never merged twice.
					if (FB_Tachi.c[fbsum, 7] == FB_Tachi.c[j, 7] && FB_Tachi.c[fbsum, 7] > 0 && FB_Tachi.c[fbsum, 5] == FB_Tachi.c[j, 5] && FB_Tachi.c[fbsum, 5] > 0)
					{
						FB_Tachi.c[fbsum, 6] += FB_Tachi.c[j, 6];
						int col = 1;
						while (col <= 10)
						{
							FB_Tachi.c[j, col] = 0;
							col++;
						}
					}
					j++;
				}
				fbsum++;
			}
			// Packs FB_Tachi by moving each occupied row into the first free slot before it and
			// zeroing its old place. Column 1 is the flag here, and after the corner step it holds
			// the cut-out's x01 rather than a piece start.
			int fbslot = 1;
			while (fbslot <= FB_Tachi.coun - 1)
			{
				int j = fbslot + 1;
				while (j <= FB_Tachi.coun)
				{
					// The second half of the test, 0 below column 1 of j, is the occupied check on
					// the row being moved.
					if (FB_Tachi.c[fbslot, 1] == 0 && FB_Tachi.c[fbslot, 1] < FB_Tachi.c[j, 1])
					{
						int col = 1;
						while (col <= 10)
						{
							FB_Tachi.c[fbslot, col] = FB_Tachi.c[j, col];
							FB_Tachi.c[j, col] = 0;
							col++;
						}
					}
					j++;
				}
				fbslot++;
			}
		}
	}
}
