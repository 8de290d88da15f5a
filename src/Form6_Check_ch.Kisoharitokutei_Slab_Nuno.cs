/*
 * Builds a table of foundation girders from x- and y-direction segments, checks each girder, then
 * derives slab results for the same rows. Kisoharitokutei keeps only segments that lie on an edge
 * of an F1_Yane rectangle. It tags them with beam data from xGL_YukaBeam or yGL_YukaBeam, sizes
 * them from group values in F1.Ippan, sums loads from Kisohan, and fills KisoHari with moment,
 * shear and spacing results. Slab_Nuno then copies the KisoHari rows into Slab_N and takes a width
 * from xGL_Nuno or yGL_Nuno, so it works on KisoHari as Kisoharitokutei leaves it. Both methods
 * use the form fields x01, y01, x02 and y02 as scratch coordinates, index rows from 1, and treat a
 * row as empty when its column 1 is not positive.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form6_Check_ch : Form
	{

		/// <summary>
		/// Rebuilds KisoHari from scratch: rows 1 to the x count hold x-direction girders, and the
		/// rows after them hold y-direction girders. Each row keeps its coordinates in columns 1 to
		/// 4 and its results up to column 30.
		/// </summary>
		public void Kisoharitokutei()
		{
			// The values are read in pairs per group, and takasa_A to takasa_E are the sums of each
			// pair. int.Parse throws if any field is not an integer.
			int ue_A = int.Parse(F1.Ippan[90]);
			int ue_B = int.Parse(F1.Ippan[93]);
			int ue_C = int.Parse(F1.Ippan[96]);
			int ue_D = int.Parse(F1.Ippan[99]);
			int ue_E = int.Parse(F1.Ippan[102]);
			int shita_A = int.Parse(F1.Ippan[91]);
			int shita_B = int.Parse(F1.Ippan[94]);
			int shita_C = int.Parse(F1.Ippan[97]);
			int shita_D = int.Parse(F1.Ippan[100]);
			int shita_E = int.Parse(F1.Ippan[103]);
			int haba_A = int.Parse(F1.Ippan[89]);
			int haba_B = int.Parse(F1.Ippan[92]);
			int haba_C = int.Parse(F1.Ippan[95]);
			int haba_D = int.Parse(F1.Ippan[98]);
			int haba_E = int.Parse(F1.Ippan[101]);
			int takasa_A = ue_A + shita_A;
			int takasa_B = ue_B + shita_B;
			int takasa_C = ue_C + shita_C;
			int takasa_D = ue_D + shita_D;
			int takasa_E = ue_E + shita_E;
			// Rows 1 to 100 are cleared so nothing from an earlier call survives. Column 5 of the
			// two filter tables must start at 0 because it is the keep flag set below.
			for (int i = 1; i <= 100; i++)
			{
				for (int j = 1; j <= 35; j++)
				{
					KisoHari.c[i, j] = 0;
				}
				for (int k = 1; k <= 7; k++)
				{
					x1F_Kenteihari.c[i, k] = 0;
				}
				for (int l = 1; l <= 7; l++)
				{
					y1F_Kenteihari.c[i, l] = 0;
				}
			}
			// x candidates come from x1F_Kaiko columns 1 to 4, holding start x, y, end x and y;
			// the count is replaced after filtering.
			x1F_Kenteihari.coun = x1F_Kaiko.coun;
			for (int m = 1; m <= x1F_Kaiko.coun; m++)
			{
				for (int n = 1; n <= 4; n++)
				{
					x1F_Kenteihari.c[m, n] = x1F_Kaiko.ichi[m, n];
				}
			}
			// A segment is kept when both its ends lie on the y01 or y02 edge of some F1_Yane
			// rectangle and its x range lies inside x01 to x02. For example, a rectangle
			// (0,0)-(36,18) keeps the segment (6,18)-(30,18) but not (6,9)-(30,9).
			for (int xken = 1; xken <= x1F_Kenteihari.coun; xken++)
			{
				for (int yane = 1; yane <= F1_Yane.coun; yane++)
				{
					x01 = F1_Yane.ichi[yane, 1];
					y01 = F1_Yane.ichi[yane, 2];
					x02 = F1_Yane.ichi[yane, 3];
					y02 = F1_Yane.ichi[yane, 4];
					if (x1F_Kenteihari.c[xken, 1] >= x01 && x1F_Kenteihari.c[xken, 2] == y01 && x1F_Kenteihari.c[xken, 3] <= x02 && x1F_Kenteihari.c[xken, 4] == y01)
					{
						x1F_Kenteihari.c[xken, 5] = 1;
					}
					if (x1F_Kenteihari.c[xken, 1] >= x01 && x1F_Kenteihari.c[xken, 2] == y02 && x1F_Kenteihari.c[xken, 3] <= x02 && x1F_Kenteihari.c[xken, 4] == y02)
					{
						x1F_Kenteihari.c[xken, 5] = 1;
					}
				}
			}
			// Rejected rows keep column 5 at 0 and lose their coordinates, which marks them empty
			// for the compaction below.
			for (int xken = 1; xken <= x1F_Kenteihari.coun; xken++)
			{
				if (x1F_Kenteihari.c[xken, 5] == 0)
				{
					x1F_Kenteihari.c[xken, 1] = 0;
					x1F_Kenteihari.c[xken, 2] = 0;
					x1F_Kenteihari.c[xken, 3] = 0;
					x1F_Kenteihari.c[xken, 4] = 0;
				}
			}
			// Moves each filled row up over an empty row above it. One hundred passes over rows 1
			// to 100 bring every filled row to the top and keep their order.
			for (int pass = 1; pass <= 100; pass++)
			{
				for (int row = 1; row <= 99; row++)
				{
					if (x1F_Kenteihari.c[row, 1] == 0 && x1F_Kenteihari.c[row + 1, 1] > 0)
					{
						x1F_Kenteihari.c[row, 1] = x1F_Kenteihari.c[row + 1, 1];
						x1F_Kenteihari.c[row, 2] = x1F_Kenteihari.c[row + 1, 2];
						x1F_Kenteihari.c[row, 3] = x1F_Kenteihari.c[row + 1, 3];
						x1F_Kenteihari.c[row, 4] = x1F_Kenteihari.c[row + 1, 4];
						x1F_Kenteihari.c[row, 5] = x1F_Kenteihari.c[row + 1, 5];
						x1F_Kenteihari.c[row + 1, 1] = 0;
						x1F_Kenteihari.c[row + 1, 2] = 0;
						x1F_Kenteihari.c[row + 1, 3] = 0;
						x1F_Kenteihari.c[row + 1, 4] = 0;
						x1F_Kenteihari.c[row + 1, 5] = 0;
					}
				}
			}
			// The count is rebuilt by scanning all 100 rows, so a kept segment whose start x is
			// not positive is not counted.
			x1F_Kenteihari.coun = 0;
			for (int xken = 1; xken <= 100; xken++)
			{
				if (x1F_Kenteihari.c[xken, 1] > 0)
				{
					x1F_Kenteihari.coun++;
				}
			}
			// For y candidates, columns 1 and 3 hold the x value and columns 2 and 4 hold the two
			// y ends.
			y1F_Kenteihari.coun = y1F_Kaiko.coun;
			for (int yken = 1; yken <= y1F_Kaiko.coun; yken++)
			{
				for (int col = 1; col <= 4; col++)
				{
					y1F_Kenteihari.c[yken, col] = y1F_Kaiko.ichi[yken, col];
				}
			}
			// A y segment is kept when its x equals the left or right edge of a rectangle, its
			// column 2 is not above y02 and its column 4 is not below y01. All 100 rows are
			// tested, not only the copied ones.
			for (int yken = 1; yken <= 100; yken++)
			{
				for (int yane = 1; yane <= F1_Yane.coun; yane++)
				{
					x01 = F1_Yane.ichi[yane, 1];
					y01 = F1_Yane.ichi[yane, 2];
					x02 = F1_Yane.ichi[yane, 3];
					y02 = F1_Yane.ichi[yane, 4];
					if (y1F_Kenteihari.c[yken, 1] == x01 && y1F_Kenteihari.c[yken, 2] <= y02 && y1F_Kenteihari.c[yken, 3] == x01 && y1F_Kenteihari.c[yken, 4] >= y01)
					{
						y1F_Kenteihari.c[yken, 5] = 1;
					}
					if (y1F_Kenteihari.c[yken, 1] == x02 && y1F_Kenteihari.c[yken, 2] <= y02 && y1F_Kenteihari.c[yken, 3] == x02 && y1F_Kenteihari.c[yken, 4] >= y01)
					{
						y1F_Kenteihari.c[yken, 5] = 1;
					}
				}
			}
			// The y rows go through the same clearing, compaction and recount as the x rows.
			for (int yken = 1; yken <= 100; yken++)
			{
				if (y1F_Kenteihari.c[yken, 5] == 0)
				{
					y1F_Kenteihari.c[yken, 1] = 0;
					y1F_Kenteihari.c[yken, 2] = 0;
					y1F_Kenteihari.c[yken, 3] = 0;
					y1F_Kenteihari.c[yken, 4] = 0;
				}
			}
			for (int pass = 1; pass <= 100; pass++)
			{
				for (int row = 1; row <= 99; row++)
				{
					if (y1F_Kenteihari.c[row, 1] == 0 && y1F_Kenteihari.c[row + 1, 1] > 0)
					{
						y1F_Kenteihari.c[row, 1] = y1F_Kenteihari.c[row + 1, 1];
						y1F_Kenteihari.c[row, 2] = y1F_Kenteihari.c[row + 1, 2];
						y1F_Kenteihari.c[row, 3] = y1F_Kenteihari.c[row + 1, 3];
						y1F_Kenteihari.c[row, 4] = y1F_Kenteihari.c[row + 1, 4];
						y1F_Kenteihari.c[row, 5] = y1F_Kenteihari.c[row + 1, 5];
						y1F_Kenteihari.c[row + 1, 1] = 0;
						y1F_Kenteihari.c[row + 1, 2] = 0;
						y1F_Kenteihari.c[row + 1, 3] = 0;
						y1F_Kenteihari.c[row + 1, 4] = 0;
						y1F_Kenteihari.c[row + 1, 5] = 0;
					}
				}
			}
			y1F_Kenteihari.coun = 0;
			for (int yken = 1; yken <= 100; yken++)
			{
				if (y1F_Kenteihari.c[yken, 1] > 0)
				{
					y1F_Kenteihari.coun++;
				}
			}
			// Column 5 is copied with the coordinates, and for a kept row it holds 1. So a girder
			// that matches no beam below keeps group 1 and takes the A values.
			KisoHari.coun = x1F_Kenteihari.coun + y1F_Kenteihari.coun;
			for (int xken = 1; xken <= x1F_Kenteihari.coun; xken++)
			{
				for (int col = 1; col <= 5; col++)
				{
					KisoHari.c[xken, col] = x1F_Kenteihari.c[xken, col];
				}
			}
			// An x girder matches a beam when it has the beam's y ends and lies within the beam's
			// x range; the last matching beam wins. Column 8 records the direction: 1 here, 2 for
			// y girders.
			for (int hari = 1; hari <= x1F_Kenteihari.coun; hari++)
			{
				for (int beam = 1; beam <= xGL_YukaBeam.coun; beam++)
				{
					if (KisoHari.c[hari, 1] >= xGL_YukaBeam.ichi[beam, 1] && KisoHari.c[hari, 2] == xGL_YukaBeam.ichi[beam, 2] && KisoHari.c[hari, 3] <= xGL_YukaBeam.ichi[beam, 3] && KisoHari.c[hari, 4] == xGL_YukaBeam.ichi[beam, 4] && xGL_YukaBeam.ichi[beam, 1] > 0)
					{
						KisoHari.c[hari, 5] = xGL_YukaBeam.ichi[beam, 5];
						KisoHari.c[hari, 8] = 1;
						// The beam code in column 6 gives the girder's column 6: 1 gives 127, 2
						// gives 250, 3 gives 253, 4 gives 380 and 5 gives 507. Any other code
						// leaves the column unchanged.
						if (xGL_YukaBeam.ichi[beam, 6] == 1)
						{
							KisoHari.c[hari, 6] = 127;
						}
						if (xGL_YukaBeam.ichi[beam, 6] == 2)
						{
							KisoHari.c[hari, 6] = 250;
						}
						if (xGL_YukaBeam.ichi[beam, 6] == 3)
						{
							KisoHari.c[hari, 6] = 253;
						}
						if (xGL_YukaBeam.ichi[beam, 6] == 4)
						{
							KisoHari.c[hari, 6] = 380;
						}
						if (xGL_YukaBeam.ichi[beam, 6] == 5)
						{
							KisoHari.c[hari, 6] = 507;
						}
						// The beam code in column 7 picks the pitch in column 27: codes 1 to 6
						// give 300, 250, 200, 150, 100 and 75. This pitch is checked against two
						// limits near the end.
						if (xGL_YukaBeam.ichi[beam, 7] == 1)
						{
							KisoHari.c[hari, 27] = 300;
						}
						if (xGL_YukaBeam.ichi[beam, 7] == 2)
						{
							KisoHari.c[hari, 27] = 250;
						}
						if (xGL_YukaBeam.ichi[beam, 7] == 3)
						{
							KisoHari.c[hari, 27] = 200;
						}
						if (xGL_YukaBeam.ichi[beam, 7] == 4)
						{
							KisoHari.c[hari, 27] = 150;
						}
						if (xGL_YukaBeam.ichi[beam, 7] == 5)
						{
							KisoHari.c[hari, 27] = 100;
						}
						if (xGL_YukaBeam.ichi[beam, 7] == 6)
						{
							KisoHari.c[hari, 27] = 75;
						}
					}
				}
				// The group in column 5 selects the width for column 9, the height sum for column
				// 10, and column 15 from F1.Ippan entries 120 to 124. A group outside 1 to 5
				// leaves all three at 0.
				if (KisoHari.c[hari, 5] == 1)
				{
					KisoHari.c[hari, 9] = haba_A;
				}
				if (KisoHari.c[hari, 5] == 2)
				{
					KisoHari.c[hari, 9] = haba_B;
				}
				if (KisoHari.c[hari, 5] == 3)
				{
					KisoHari.c[hari, 9] = haba_C;
				}
				if (KisoHari.c[hari, 5] == 4)
				{
					KisoHari.c[hari, 9] = haba_D;
				}
				if (KisoHari.c[hari, 5] == 5)
				{
					KisoHari.c[hari, 9] = haba_E;
				}
				if (KisoHari.c[hari, 5] == 1)
				{
					KisoHari.c[hari, 10] = takasa_A;
				}
				if (KisoHari.c[hari, 5] == 2)
				{
					KisoHari.c[hari, 10] = takasa_B;
				}
				if (KisoHari.c[hari, 5] == 3)
				{
					KisoHari.c[hari, 10] = takasa_C;
				}
				if (KisoHari.c[hari, 5] == 4)
				{
					KisoHari.c[hari, 10] = takasa_D;
				}
				if (KisoHari.c[hari, 5] == 5)
				{
					KisoHari.c[hari, 10] = takasa_E;
				}
				if (KisoHari.c[hari, 5] == 1)
				{
					// The field is parsed as a decimal and scaled by 100 with truncation, so 1.25
					// is stored as 125.
					KisoHari.c[hari, 15] = (int)(double.Parse(F1.Ippan[120]) * 100.0);
				}
				if (KisoHari.c[hari, 5] == 2)
				{
					KisoHari.c[hari, 15] = (int)(double.Parse(F1.Ippan[121]) * 100.0);
				}
				if (KisoHari.c[hari, 5] == 3)
				{
					KisoHari.c[hari, 15] = (int)(double.Parse(F1.Ippan[122]) * 100.0);
				}
				if (KisoHari.c[hari, 5] == 4)
				{
					KisoHari.c[hari, 15] = (int)(double.Parse(F1.Ippan[123]) * 100.0);
				}
				if (KisoHari.c[hari, 5] == 5)
				{
					KisoHari.c[hari, 15] = (int)(double.Parse(F1.Ippan[124]) * 100.0);
				}
				// Column 17 is the coordinate span divided by 36 and multiplied by Flag.Grid_1,
				// rounded half up; a span of 72 with Grid_1 910 gives 1820. Any other Grid_1 value
				// leaves column 17 at 0.
				int span = Math.Abs(KisoHari.c[hari, 3] - KisoHari.c[hari, 1]);
				if (Flag.Grid_1 == 910)
				{
					KisoHari.c[hari, 17] = (int)Math.Floor(span / 36.0 * 910.0 + 0.5);
				}
				if (Flag.Grid_1 == 940)
				{
					KisoHari.c[hari, 17] = (int)Math.Floor(span / 36.0 * 940.0 + 0.5);
				}
				if (Flag.Grid_1 == 985)
				{
					KisoHari.c[hari, 17] = (int)Math.Floor(span / 36.0 * 985.0 + 0.5);
				}
				if (Flag.Grid_1 == 1000)
				{
					KisoHari.c[hari, 17] = (int)Math.Floor(span / 36.0 * 1000.0 + 0.5);
				}
				// Column 14 accumulates loads later, so it starts at 0.
				KisoHari.c[hari, 14] = 0;
			}
			// y girders are appended straight after the x girders, so their rows start at
			// x1F_Kenteihari.coun + 1.
			for (int yken = 1; yken <= y1F_Kenteihari.coun; yken++)
			{
				for (int col = 1; col <= 5; col++)
				{
					KisoHari.c[x1F_Kenteihari.coun + yken, col] = y1F_Kenteihari.c[yken, col];
				}
			}
			// A y girder matches a beam when both of its x values equal the beam's, its column 2
			// is not above the beam's and its column 4 is not below it. The codes map to the same
			// values as for x girders.
			for (int hari = x1F_Kenteihari.coun + 1; hari <= KisoHari.coun; hari++)
			{
				for (int beam = 1; beam <= yGL_YukaBeam.coun; beam++)
				{
					if (KisoHari.c[hari, 1] == yGL_YukaBeam.ichi[beam, 1] && KisoHari.c[hari, 2] <= yGL_YukaBeam.ichi[beam, 2] && KisoHari.c[hari, 3] == yGL_YukaBeam.ichi[beam, 3] && KisoHari.c[hari, 4] >= yGL_YukaBeam.ichi[beam, 4] && yGL_YukaBeam.ichi[beam, 1] > 0)
					{
						KisoHari.c[hari, 5] = yGL_YukaBeam.ichi[beam, 5];
						KisoHari.c[hari, 8] = 2;
						if (yGL_YukaBeam.ichi[beam, 6] == 1)
						{
							KisoHari.c[hari, 6] = 127;
						}
						if (yGL_YukaBeam.ichi[beam, 6] == 2)
						{
							KisoHari.c[hari, 6] = 250;
						}
						if (yGL_YukaBeam.ichi[beam, 6] == 3)
						{
							KisoHari.c[hari, 6] = 253;
						}
						if (yGL_YukaBeam.ichi[beam, 6] == 4)
						{
							KisoHari.c[hari, 6] = 380;
						}
						if (yGL_YukaBeam.ichi[beam, 6] == 5)
						{
							KisoHari.c[hari, 6] = 507;
						}
						if (yGL_YukaBeam.ichi[beam, 7] == 1)
						{
							KisoHari.c[hari, 27] = 300;
						}
						if (yGL_YukaBeam.ichi[beam, 7] == 2)
						{
							KisoHari.c[hari, 27] = 250;
						}
						if (yGL_YukaBeam.ichi[beam, 7] == 3)
						{
							KisoHari.c[hari, 27] = 200;
						}
						if (yGL_YukaBeam.ichi[beam, 7] == 4)
						{
							KisoHari.c[hari, 27] = 150;
						}
						if (yGL_YukaBeam.ichi[beam, 7] == 5)
						{
							KisoHari.c[hari, 27] = 100;
						}
						if (yGL_YukaBeam.ichi[beam, 7] == 6)
						{
							KisoHari.c[hari, 27] = 75;
						}
					}
				}
				if (KisoHari.c[hari, 5] == 1)
				{
					KisoHari.c[hari, 9] = haba_A;
				}
				if (KisoHari.c[hari, 5] == 2)
				{
					KisoHari.c[hari, 9] = haba_B;
				}
				if (KisoHari.c[hari, 5] == 3)
				{
					KisoHari.c[hari, 9] = haba_C;
				}
				if (KisoHari.c[hari, 5] == 4)
				{
					KisoHari.c[hari, 9] = haba_D;
				}
				if (KisoHari.c[hari, 5] == 5)
				{
					KisoHari.c[hari, 9] = haba_E;
				}
				if (KisoHari.c[hari, 5] == 1)
				{
					KisoHari.c[hari, 10] = takasa_A;
				}
				if (KisoHari.c[hari, 5] == 2)
				{
					KisoHari.c[hari, 10] = takasa_B;
				}
				if (KisoHari.c[hari, 5] == 3)
				{
					KisoHari.c[hari, 10] = takasa_C;
				}
				if (KisoHari.c[hari, 5] == 4)
				{
					KisoHari.c[hari, 10] = takasa_D;
				}
				if (KisoHari.c[hari, 5] == 5)
				{
					KisoHari.c[hari, 10] = takasa_E;
				}
				if (KisoHari.c[hari, 5] == 1)
				{
					KisoHari.c[hari, 15] = (int)(double.Parse(F1.Ippan[120]) * 100.0);
				}
				if (KisoHari.c[hari, 5] == 2)
				{
					KisoHari.c[hari, 15] = (int)(double.Parse(F1.Ippan[121]) * 100.0);
				}
				if (KisoHari.c[hari, 5] == 3)
				{
					KisoHari.c[hari, 15] = (int)(double.Parse(F1.Ippan[122]) * 100.0);
				}
				if (KisoHari.c[hari, 5] == 4)
				{
					KisoHari.c[hari, 15] = (int)(double.Parse(F1.Ippan[123]) * 100.0);
				}
				if (KisoHari.c[hari, 5] == 5)
				{
					KisoHari.c[hari, 15] = (int)(double.Parse(F1.Ippan[124]) * 100.0);
				}
                // y girders measure their span along y, using columns 2 and 4.
                int span = Math.Abs(KisoHari.c[hari, 2] - KisoHari.c[hari, 4]);
				if (Flag.Grid_1 == 910)
				{
					KisoHari.c[hari, 17] = (int)Math.Floor(span / 36.0 * 910.0 + 0.5);
				}
				if (Flag.Grid_1 == 940)
				{
					KisoHari.c[hari, 17] = (int)Math.Floor(span / 36.0 * 940.0 + 0.5);
				}
				if (Flag.Grid_1 == 985)
				{
					KisoHari.c[hari, 17] = (int)Math.Floor(span / 36.0 * 985.0 + 0.5);
				}
				if (Flag.Grid_1 == 1000)
				{
					KisoHari.c[hari, 17] = (int)Math.Floor(span / 36.0 * 1000.0 + 0.5);
				}
				KisoHari.c[hari, 14] = 0;
			}
			// Column 7 numbers the girders within each group in row order, x girders first; groups
			// 1, 2, 1 are numbered 1, 1, 2. A row whose group is outside 1 to 5 keeps 0.
			int bango = 0;
			for (int hari = 1; hari <= KisoHari.coun; hari++)
			{
				if (KisoHari.c[hari, 5] == 1)
				{
					bango++;
					KisoHari.c[hari, 7] = bango;
				}
			}
			bango = 0;
			for (int hari = 1; hari <= KisoHari.coun; hari++)
			{
				if (KisoHari.c[hari, 5] == 2)
				{
					bango++;
					KisoHari.c[hari, 7] = bango;
				}
			}
			bango = 0;
			for (int hari = 1; hari <= KisoHari.coun; hari++)
			{
				if (KisoHari.c[hari, 5] == 3)
				{
					bango++;
					KisoHari.c[hari, 7] = bango;
				}
			}
			bango = 0;
			for (int hari = 1; hari <= KisoHari.coun; hari++)
			{
				if (KisoHari.c[hari, 5] == 4)
				{
					bango++;
					KisoHari.c[hari, 7] = bango;
				}
			}
			bango = 0;
			for (int hari = 1; hari <= KisoHari.coun; hari++)
			{
				if (KisoHari.c[hari, 5] == 5)
				{
					bango++;
					KisoHari.c[hari, 7] = bango;
				}
			}
			// Column 11 is the height minus 70, or minus 100 when column 6 is 250, and that 250 is
			// then rewritten to 253 for the later steps. A row whose column 6 is still 0 keeps
			// column 11 at 0.
			for (int hari = 1; hari <= KisoHari.coun; hari++)
			{
				if (KisoHari.c[hari, 6] == 127 || KisoHari.c[hari, 6] >= 253)
				{
					KisoHari.c[hari, 11] = KisoHari.c[hari, 10] - 70;
				}
				if (KisoHari.c[hari, 6] == 250)
				{
					KisoHari.c[hari, 11] = KisoHari.c[hari, 10] - 100;
					KisoHari.c[hari, 6] = 253;
				}
				// Column 12 is column 11 times 0.875, rounded to two decimals and then truncated
				// to an integer: 530 gives 463.75, which is stored as 463.
				int yuko = KisoHari.c[hari, 11];
				double yuko_d = yuko;
				double lever100 = yuko_d * 0.875 * 100.0 + 0.5;
				int lever = (int)(Math.Floor(lever100) / 100.0);
				KisoHari.c[hari, 12] = lever;
				// Column 13 is set to 196 only for numbered rows, that is, rows with a group from
				// 1 to 5.
				if (KisoHari.c[hari, 7] >= 1)
				{
					KisoHari.c[hari, 13] = 196;
				}
			}
			// Clearing column 14 again keeps the summation below from adding onto an earlier
			// value.
			for (int hari = 1; hari <= KisoHari.coun; hari++)
			{
				KisoHari.c[hari, 14] = 0;
			}
			// Adds Kisohan column 11 for each entry that passes either test. The first test needs
			// the girder's y ends to equal y01 and y02 and its x range to lie inside x01 to x02.
			// The second needs its x values to equal x01 and x02, column 2 not above y01 and
			// column 4 not below y02.
			for (int hari = 1; hari <= KisoHari.coun; hari++)
			{
				for (int han = 1; han <= Kisohan.coun; han++)
				{
					x01 = Kisohan.c[han, 1];
					y01 = Kisohan.c[han, 2];
					x02 = Kisohan.c[han, 3];
					y02 = Kisohan.c[han, 4];
					if (KisoHari.c[hari, 1] >= x01 && KisoHari.c[hari, 3] <= x02 && KisoHari.c[hari, 2] == y01 && KisoHari.c[hari, 4] == y02)
					{
						KisoHari.c[hari, 14] = KisoHari.c[hari, 14] + Kisohan.c[han, 11];
					}
					if (KisoHari.c[hari, 1] == x01 && KisoHari.c[hari, 3] == x02 && KisoHari.c[hari, 2] <= y01 && KisoHari.c[hari, 4] >= y02)
					{
						KisoHari.c[hari, 14] = KisoHari.c[hari, 14] + Kisohan.c[han, 11];
					}
				}
			}
			// Column 16 is the load sum minus column 15. The moment is w times L squared over 8
			// and the shear is w times L over 2, both times 100. For example, 1500 and 1820 give w
			// 15 and L 1.82, so the moment is 621 and the shear 1365.
			for (int hari = 1; hari <= KisoHari.coun; hari++)
			{
				KisoHari.c[hari, 16] = (int)Math.Floor(KisoHari.c[hari, 14] - (double)KisoHari.c[hari, 15] + 0.5);
				double w = KisoHari.c[hari, 16] / 100.0;
				double span_m = KisoHari.c[hari, 17] / 1000.0;
				int moment = (int)Math.Floor(w * span_m * span_m * 100.0 / 8.0 + 0.5);
				KisoHari.c[hari, 18] = moment;
				KisoHari.c[hari, 30] = moment;
				// The allowed moment is column 6 times column 13 times column 12, divided by
				// 10000: 253, 196 and 463 give 2296. Column 20 is the moment as a rounded
				// percentage of it, 27 for 621.
				double at = KisoHari.c[hari, 6];
				double lever = KisoHari.c[hari, 12];
				double ft = KisoHari.c[hari, 13];
				int Ma = (int)Math.Floor(at * ft * lever / 10000.0 + 0.5);
				KisoHari.c[hari, 19] = Ma;
				int M_ratio = (int)Math.Floor(moment * 100.0 / Ma + 0.5);
				KisoHari.c[hari, 20] = M_ratio;
				int Q = (int)Math.Floor(w * span_m * 100.0 / 2.0 + 0.5);
				KisoHari.c[hari, 21] = Q;
				// The allowed shear is 70 times the width times column 12, divided by 1000: width
				// 150 and 463 give 4862, so a shear of 1365 is 28 percent.
				int fs = 70;
				KisoHari.c[hari, 22] = fs;
				int haba = KisoHari.c[hari, 9];
				int Qa = (int)Math.Floor(fs * (double)haba * lever / 1000.0 + 0.5);
				KisoHari.c[hari, 23] = Qa;
				int Q_ratio = (int)Math.Floor(Q * 100.0 / Qa + 0.5);
				KisoHari.c[hari, 24] = Q_ratio;
				// Column 25 is half the height, floored, so 600 gives 300. Column 26 is 71.3
				// divided by 0.002 times the width, floored, so width 150 gives 237.
				double takasa = KisoHari.c[hari, 10];
				int limit1 = (int)Math.Floor(takasa / 2.0);
				KisoHari.c[hari, 25] = limit1;
				haba = KisoHari.c[hari, 9];
				double limit2_d = 71.3 / (0.002 * haba);
                int limit2 = (int)Math.Floor(limit2_d);
				KisoHari.c[hari, 26] = limit2;
                int pitch = KisoHari.c[hari, 27];
				// Column 28 becomes 1 when the pitch is positive and within both limits, as 200 is
				// against 300 and 237. It becomes 0 when the pitch exceeds either limit, and a
				// zero pitch leaves it unchanged.
				if (pitch <= limit1 && pitch <= limit2 && pitch > 0)
				{
					KisoHari.c[hari, 28] = 1;
				}
				if (pitch > limit1 || pitch > limit2)
				{
					KisoHari.c[hari, 28] = 0;
				}
			}
			// Compacts again after the calculations, but only columns 1 to 30 move; the count is
			// then taken over rows 1 to 99.
			for (int pass = 1; pass <= 100; pass++)
			{
				for (int row = 1; row <= 99; row++)
				{
					if (KisoHari.c[row, 1] != 0 || KisoHari.c[row + 1, 1] <= 0)
					{
						continue;
					}
					for (int col = 1; col <= 30; col++)
					{
						KisoHari.c[row, col] = KisoHari.c[row + 1, col];
						KisoHari.c[row + 1, col] = 0;
					}
				}
			}
			KisoHari.coun = 0;
			for (int hari = 1; hari <= 99; hari++)
			{
				if (KisoHari.c[hari, 1] > 0)
				{
					KisoHari.coun++;
				}
			}
        }

        /// <summary>
        /// Copies each KisoHari row into Slab_N and finds a slab width for it in xGL_Nuno or
        /// yGL_Nuno. It then computes results from half the difference between that width and the
        /// girder width, using the load sum in column 14.
        /// </summary>
        public void Slab_Nuno()
        {
            int i;
            int j;
            int B_nuno;

            // The columns copied below and the slab width in column 5 are cleared. Column 5 stays 0
            // when no slab line matches.
            for (i = 1; i <= 50; i++) {
                Slab_N.c[i,1] = 0;
                Slab_N.c[i,5] = 0;
                Slab_N.c[i,2] = 0;
                Slab_N.c[i,3] = 0;
                Slab_N.c[i,4] = 0;
                Slab_N.c[i,11] = 0;
                Slab_N.c[i,12] = 0;
                Slab_N.c[i,14] = 0;
            }

            // Column 0 receives the within-group number from KisoHari column 7, column 11 the
            // group, column 12 the width and column 14 the load sum.
            for (i = 1; i <= KisoHari.coun; i++) {
                Slab_N.c[i,0] = KisoHari.c[i,7];
                Slab_N.c[i,1] = KisoHari.c[i,1];
                Slab_N.c[i,2] = KisoHari.c[i,2];
                Slab_N.c[i,3] = KisoHari.c[i,3];
                Slab_N.c[i,4] = KisoHari.c[i,4];
                Slab_N.c[i,11] = KisoHari.c[i,5];
                Slab_N.c[i,12] = KisoHari.c[i,9];
                Slab_N.c[i,14] = KisoHari.c[i,14];
            }
            Slab_N.coun = KisoHari.coun;

            // Only x lines whose two y ends both equal the row's y are used. Partial overlap at
            // either end, lying inside or covering all set column 5 to the line's width, and a
            // later match overwrites an earlier one.
            for (i = 1; i <= Slab_N.coun; i++) {
                for (j = 1; j <= xGL_Nuno.coun; j++) {
                    x01 = xGL_Nuno.ichi[j,1];
                    y01 = xGL_Nuno.ichi[j,2];
                    x02 = xGL_Nuno.ichi[j,3];
                    y02 = xGL_Nuno.ichi[j,4];
                    B_nuno = xGL_Nuno.ichi[j,5];
                    if (Slab_N.c[i,2] == y01 && Slab_N.c[i,4] == y02 && y01 == y02) {
                        if (Slab_N.c[i,1] < x01 && Slab_N.c[i,3] > x01 && Slab_N.c[i,3] < x02) {
                            Slab_N.c[i,5] = B_nuno;
                        }
                        if (Slab_N.c[i,1] >= x01 && Slab_N.c[i,3] <= x02) {
                            Slab_N.c[i,5] = B_nuno;
                        }
                        if (Slab_N.c[i,1] <= x01 && Slab_N.c[i,3] >= x02) {
                            Slab_N.c[i,5] = B_nuno;
                        }
                        if (Slab_N.c[i,1] > x01 && Slab_N.c[i,1] < x02 && Slab_N.c[i,3] > x02) {
                            Slab_N.c[i,5] = B_nuno;
                        }
                    }
                }
                // y lines must have both x ends equal to the row's x. They are checked after the x
                // lines, so a match here replaces a width found there.
                for (j = 1; j <= yGL_Nuno.coun; j++) {
                    x01 = yGL_Nuno.ichi[j,1];
                    y01 = yGL_Nuno.ichi[j,2];
                    x02 = yGL_Nuno.ichi[j,3];
                    y02 = yGL_Nuno.ichi[j,4];
                    B_nuno = yGL_Nuno.ichi[j,5];
                    if (Slab_N.c[i,1] == x01 && Slab_N.c[i,3] == x02 && x01 == x02) {
                        if (Slab_N.c[i,2] > y01 && Slab_N.c[i,4] > y02 && Slab_N.c[i,4] < y01) {
                            Slab_N.c[i,5] = B_nuno;
                        }
                        if (Slab_N.c[i,2] <= y01 && Slab_N.c[i,4] >= y02) {
                            Slab_N.c[i,5] = B_nuno;
                        }
                        if (Slab_N.c[i,2] >= y01 && Slab_N.c[i,4] <= y02) {
                            Slab_N.c[i,5] = B_nuno;
                        }
                        if (Slab_N.c[i,2] < y01 && Slab_N.c[i,2] > y02 && Slab_N.c[i,4] < y02) {
                            Slab_N.c[i,5] = B_nuno;
                        }
                    }
                }
            }

            // The count is taken again over rows 1 to 40, counting rows whose column 1 is
            // positive.
            Slab_N.coun = 0;
            for (i = 1; i <= 40; i++) {
                if (Slab_N.c[i,1] > 0) Slab_N.coun = Slab_N.coun + 1;
            }

            for (i = 1; i <= Slab_N.coun; i++) {
                // The inputs are fixed: B_sp2 is 150 minus 70, which is 80, and G_al_sp truncates
                // 80 times 0.875 to 70.
                int B_slab = Slab_N.c[i,5];
                int B_sp1 = 150;
                int B_sp2 = B_sp1 - 70;
                int F_c = 237;
                int G_al_sp = (int)(B_sp2 * 0.875);
                int B_tachi = Slab_N.c[i,12];
                int fc = 196;
                // Integer division halves the width difference and drops any odd half. When no
                // slab line matched, column 5 is 0 and ag_nuno becomes negative.
                int ag_nuno = (B_slab - B_tachi) / 2;
                double wf = Slab_N.c[i,14];
                double al = 0.0;
                // al spreads the load over the slab width per 1000. A zero width leaves al at 0,
                // which makes du, Q_nuno and every result taken from them 0.
                if (B_slab > 0) al = 1000.0 * wf / B_slab;
                int M_nuno = 0;
                // du is al times ag_nuno squared, halved and divided by 1000000: slab width 600,
                // girder width 150 and load 3000 give ag_nuno 225, al 5000 and du 127.
                int du = (int)Math.Floor((double)al * ag_nuno * ag_nuno / 2.0 / 1000000.0 + 0.5);
                // F_c * fc * G_al_sp / 10000 is integer division done before the rounding, so Ta
                // is always 325 with these fixed inputs.
                int Ta = (int)Math.Floor(F_c * fc * G_al_sp / 10000 + 0.5);
                // 100 * du / Ta is also integer division, so the percentage is truncated: du 127
                // gives 39.
                if (Ta > 0) M_nuno = (int)Math.Floor(100 * du / Ta + 0.5);
                // The division by 1000 is applied to the rounded int and truncates: al 5000 and
                // ag_nuno 225 give 1125.
                int Q_nuno = (int)Math.Floor((double)al * ag_nuno + 0.5) / 1000;
                int fs = 70;
                // j_al_sp is 70 times 70, which is 4900, so a Q_nuno of 1125 gives a ratio of 23.
                int j_al_sp = (int)Math.Floor(fs * (double)G_al_sp + 0.5);
                int Q_al_nuno = (int)Math.Floor(Q_nuno * 100.0 / j_al_sp + 0.5);
                int ag_shin = ag_nuno - 75;
                // wa_nuno is computed in integer arithmetic before it becomes a double, so its
                // fraction is lost: du 127 gives 7655.
                double wa_nuno = du * 1000000 / G_al_sp / F_c;
                double j_ratio = 1.9;
                double f_c = 0.95;
                double ft = 100.0;
                // A_nuno divides by 1.9 times 0.95 times 100, which is 180.5, and truncates, so
                // 7655 gives 10051. P_nuno is A_nuno per unit of ag_shin, 67.0 for 150, and stays
                // 0 when ag_shin is not positive.
                int A_nuno = (int)(wa_nuno * F_c / (j_ratio * f_c * ft));
                double P_nuno = 0.0;
                if (ag_shin > 0) P_nuno = A_nuno / (double)ag_shin;
                // Results go to columns 8 to 31. The fixed 1.9 and 0.95 are stored times 100 as
                // 190 and 95, and P_nuno is stored times 100 and truncated, so 67.0 becomes 6700.
                Slab_N.c[i,8] = B_sp1;
                Slab_N.c[i,9] = B_sp2;
                Slab_N.c[i,10] = G_al_sp;
                Slab_N.c[i,13] = ag_nuno;
                Slab_N.c[i,15] = (int)al;
                Slab_N.c[i,16] = F_c;
                Slab_N.c[i,17] = fc;
                Slab_N.c[i,18] = du;
                Slab_N.c[i,19] = Ta;
                Slab_N.c[i,20] = M_nuno;
                Slab_N.c[i,21] = Q_nuno;
                Slab_N.c[i,22] = fs;
                Slab_N.c[i,23] = j_al_sp;
                Slab_N.c[i,24] = Q_al_nuno;
                Slab_N.c[i,25] = (int)wa_nuno;
                Slab_N.c[i,26] = (int)(j_ratio * 100.0);
                Slab_N.c[i,27] = (int)(f_c * 100.0);
                Slab_N.c[i,28] = (int)ft;
                Slab_N.c[i,29] = A_nuno;
                Slab_N.c[i,30] = ag_shin;
                Slab_N.c[i,31] = (int)(P_nuno * 100.0);
            }
        }
    }
}
