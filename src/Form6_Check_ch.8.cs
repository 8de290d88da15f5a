using System;
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form6_Check_ch : Form
	{

		public void Kisoharitokutei()
		{
			// The values are read in pairs per group, and num16 to num20 are the sums of each
			// pair. int.Parse throws if any field is not an integer.
			int num = int.Parse(F1.Ippan[90]);
			int num2 = int.Parse(F1.Ippan[93]);
			int num3 = int.Parse(F1.Ippan[96]);
			int num4 = int.Parse(F1.Ippan[99]);
			int num5 = int.Parse(F1.Ippan[102]);
			int num6 = int.Parse(F1.Ippan[91]);
			int num7 = int.Parse(F1.Ippan[94]);
			int num8 = int.Parse(F1.Ippan[97]);
			int num9 = int.Parse(F1.Ippan[100]);
			int num10 = int.Parse(F1.Ippan[103]);
			int num11 = int.Parse(F1.Ippan[89]);
			int num12 = int.Parse(F1.Ippan[92]);
			int num13 = int.Parse(F1.Ippan[95]);
			int num14 = int.Parse(F1.Ippan[98]);
			int num15 = int.Parse(F1.Ippan[101]);
			int num16 = num + num6;
			int num17 = num2 + num7;
			int num18 = num3 + num8;
			int num19 = num4 + num9;
			int num20 = num5 + num10;
			// Rows 1 to 100 are cleared so that nothing from an earlier run survives. KisoHari is
			// cleared only up to column 35.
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
			// The count is copied before filtering, and it is recounted at the end once the empty
			// rows are closed up.
			x1F_Kenteihari.coun = x1F_Kaiko.coun;
			for (int m = 1; m <= x1F_Kaiko.coun; m++)
			{
				for (int n = 1; n <= 4; n++)
				{
					x1F_Kenteihari.c[m, n] = x1F_Kaiko.ichi[m, n];
				}
			}
			for (int num21 = 1; num21 <= x1F_Kenteihari.coun; num21++)
			{
				for (int num22 = 1; num22 <= F1_Yane.coun; num22++)
				{
					x01 = F1_Yane.ichi[num22, 1];
					y01 = F1_Yane.ichi[num22, 2];
					x02 = F1_Yane.ichi[num22, 3];
					y02 = F1_Yane.ichi[num22, 4];
					// Only x lines lying along the bottom or top edge of a roof rectangle, and
					// inside its x range, are marked in column 5. All the other rows are zeroed
					// below.
					if (x1F_Kenteihari.c[num21, 1] >= x01 && x1F_Kenteihari.c[num21, 2] == y01 && x1F_Kenteihari.c[num21, 3] <= x02 && x1F_Kenteihari.c[num21, 4] == y01)
					{
						x1F_Kenteihari.c[num21, 5] = 1;
					}
					if (x1F_Kenteihari.c[num21, 1] >= x01 && x1F_Kenteihari.c[num21, 2] == y02 && x1F_Kenteihari.c[num21, 3] <= x02 && x1F_Kenteihari.c[num21, 4] == y02)
					{
						x1F_Kenteihari.c[num21, 5] = 1;
					}
				}
			}
			for (int num23 = 1; num23 <= x1F_Kenteihari.coun; num23++)
			{
				if (x1F_Kenteihari.c[num23, 5] == 0)
				{
					x1F_Kenteihari.c[num23, 1] = 0;
					x1F_Kenteihari.c[num23, 2] = 0;
					x1F_Kenteihari.c[num23, 3] = 0;
					x1F_Kenteihari.c[num23, 4] = 0;
				}
			}
			for (int num24 = 1; num24 <= 100; num24++)
			{
				for (int num25 = 1; num25 <= 99; num25++)
				{
					// Each pass moves a filled row up into the empty slot above it. A hundred
					// passes pack all 100 rows to the top in their original order.
					if (x1F_Kenteihari.c[num25, 1] == 0 && x1F_Kenteihari.c[num25 + 1, 1] > 0)
					{
						x1F_Kenteihari.c[num25, 1] = x1F_Kenteihari.c[num25 + 1, 1];
						x1F_Kenteihari.c[num25, 2] = x1F_Kenteihari.c[num25 + 1, 2];
						x1F_Kenteihari.c[num25, 3] = x1F_Kenteihari.c[num25 + 1, 3];
						x1F_Kenteihari.c[num25, 4] = x1F_Kenteihari.c[num25 + 1, 4];
						x1F_Kenteihari.c[num25, 5] = x1F_Kenteihari.c[num25 + 1, 5];
						x1F_Kenteihari.c[num25 + 1, 1] = 0;
						x1F_Kenteihari.c[num25 + 1, 2] = 0;
						x1F_Kenteihari.c[num25 + 1, 3] = 0;
						x1F_Kenteihari.c[num25 + 1, 4] = 0;
						x1F_Kenteihari.c[num25 + 1, 5] = 0;
					}
				}
			}
			x1F_Kenteihari.coun = 0;
			for (int num26 = 1; num26 <= 100; num26++)
			{
				if (x1F_Kenteihari.c[num26, 1] > 0)
				{
					x1F_Kenteihari.coun++;
				}
			}
			y1F_Kenteihari.coun = y1F_Kaiko.coun;
			for (int num27 = 1; num27 <= y1F_Kaiko.coun; num27++)
			{
				for (int num28 = 1; num28 <= 4; num28++)
				{
					y1F_Kenteihari.c[num27, num28] = y1F_Kaiko.ichi[num27, num28];
				}
			}
			for (int num29 = 1; num29 <= 100; num29++)
			{
				for (int num30 = 1; num30 <= F1_Yane.coun; num30++)
				{
					x01 = F1_Yane.ichi[num30, 1];
					y01 = F1_Yane.ichi[num30, 2];
					x02 = F1_Yane.ichi[num30, 3];
					y02 = F1_Yane.ichi[num30, 4];
					// y lines must lie on the left or right edge of a roof rectangle. This loop
					// walks all 100 rows, not just up to the count.
					if (y1F_Kenteihari.c[num29, 1] == x01 && y1F_Kenteihari.c[num29, 2] <= y02 && y1F_Kenteihari.c[num29, 3] == x01 && y1F_Kenteihari.c[num29, 4] >= y01)
					{
						y1F_Kenteihari.c[num29, 5] = 1;
					}
					if (y1F_Kenteihari.c[num29, 1] == x02 && y1F_Kenteihari.c[num29, 2] <= y02 && y1F_Kenteihari.c[num29, 3] == x02 && y1F_Kenteihari.c[num29, 4] >= y01)
					{
						y1F_Kenteihari.c[num29, 5] = 1;
					}
				}
			}
			for (int num31 = 1; num31 <= 100; num31++)
			{
				if (y1F_Kenteihari.c[num31, 5] == 0)
				{
					y1F_Kenteihari.c[num31, 1] = 0;
					y1F_Kenteihari.c[num31, 2] = 0;
					y1F_Kenteihari.c[num31, 3] = 0;
					y1F_Kenteihari.c[num31, 4] = 0;
				}
			}
			for (int num32 = 1; num32 <= 100; num32++)
			{
				for (int num33 = 1; num33 <= 99; num33++)
				{
					if (y1F_Kenteihari.c[num33, 1] == 0 && y1F_Kenteihari.c[num33 + 1, 1] > 0)
					{
						y1F_Kenteihari.c[num33, 1] = y1F_Kenteihari.c[num33 + 1, 1];
						y1F_Kenteihari.c[num33, 2] = y1F_Kenteihari.c[num33 + 1, 2];
						y1F_Kenteihari.c[num33, 3] = y1F_Kenteihari.c[num33 + 1, 3];
						y1F_Kenteihari.c[num33, 4] = y1F_Kenteihari.c[num33 + 1, 4];
						y1F_Kenteihari.c[num33, 5] = y1F_Kenteihari.c[num33 + 1, 5];
						y1F_Kenteihari.c[num33 + 1, 1] = 0;
						y1F_Kenteihari.c[num33 + 1, 2] = 0;
						y1F_Kenteihari.c[num33 + 1, 3] = 0;
						y1F_Kenteihari.c[num33 + 1, 4] = 0;
						y1F_Kenteihari.c[num33 + 1, 5] = 0;
					}
				}
			}
			y1F_Kenteihari.coun = 0;
			for (int num34 = 1; num34 <= 100; num34++)
			{
				if (y1F_Kenteihari.c[num34, 1] > 0)
				{
					y1F_Kenteihari.coun++;
				}
			}
			// The x lines take rows 1 to x count and the y lines follow, so the y loop below
			// starts after the x rows.
			KisoHari.coun = x1F_Kenteihari.coun + y1F_Kenteihari.coun;
			for (int num35 = 1; num35 <= x1F_Kenteihari.coun; num35++)
			{
				for (int num36 = 1; num36 <= 5; num36++)
				{
					KisoHari.c[num35, num36] = x1F_Kenteihari.c[num35, num36];
				}
			}
			for (int num37 = 1; num37 <= x1F_Kenteihari.coun; num37++)
			{
				for (int num38 = 1; num38 <= xGL_YukaBeam.coun; num38++)
				{
					// The x line must lie inside a floor beam on the same y. When several beams
					// match, the last one wins. Column 8 marks the direction, 1 for x and 2 for y.
					if (KisoHari.c[num37, 1] >= xGL_YukaBeam.ichi[num38, 1] && KisoHari.c[num37, 2] == xGL_YukaBeam.ichi[num38, 2] && KisoHari.c[num37, 3] <= xGL_YukaBeam.ichi[num38, 3] && KisoHari.c[num37, 4] == xGL_YukaBeam.ichi[num38, 4] && xGL_YukaBeam.ichi[num38, 1] > 0)
					{
						KisoHari.c[num37, 5] = xGL_YukaBeam.ichi[num38, 5];
						KisoHari.c[num37, 8] = 1;
						if (xGL_YukaBeam.ichi[num38, 6] == 1)
						{
							KisoHari.c[num37, 6] = 127;
						}
						if (xGL_YukaBeam.ichi[num38, 6] == 2)
						{
							KisoHari.c[num37, 6] = 250;
						}
						if (xGL_YukaBeam.ichi[num38, 6] == 3)
						{
							KisoHari.c[num37, 6] = 253;
						}
						if (xGL_YukaBeam.ichi[num38, 6] == 4)
						{
							KisoHari.c[num37, 6] = 380;
						}
						if (xGL_YukaBeam.ichi[num38, 6] == 5)
						{
							KisoHari.c[num37, 6] = 507;
						}
						if (xGL_YukaBeam.ichi[num38, 7] == 1)
						{
							KisoHari.c[num37, 27] = 300;
						}
						if (xGL_YukaBeam.ichi[num38, 7] == 2)
						{
							KisoHari.c[num37, 27] = 250;
						}
						if (xGL_YukaBeam.ichi[num38, 7] == 3)
						{
							KisoHari.c[num37, 27] = 200;
						}
						if (xGL_YukaBeam.ichi[num38, 7] == 4)
						{
							KisoHari.c[num37, 27] = 150;
						}
						if (xGL_YukaBeam.ichi[num38, 7] == 5)
						{
							KisoHari.c[num37, 27] = 100;
						}
						if (xGL_YukaBeam.ichi[num38, 7] == 6)
						{
							KisoHari.c[num37, 27] = 75;
						}
					}
				}
				// Column 5 selects one of five groups, and columns 9, 10 and 15 take that group's
				// settings. A group outside 1 to 5 leaves them at 0.
				if (KisoHari.c[num37, 5] == 1)
				{
					KisoHari.c[num37, 9] = num11;
				}
				if (KisoHari.c[num37, 5] == 2)
				{
					KisoHari.c[num37, 9] = num12;
				}
				if (KisoHari.c[num37, 5] == 3)
				{
					KisoHari.c[num37, 9] = num13;
				}
				if (KisoHari.c[num37, 5] == 4)
				{
					KisoHari.c[num37, 9] = num14;
				}
				if (KisoHari.c[num37, 5] == 5)
				{
					KisoHari.c[num37, 9] = num15;
				}
				if (KisoHari.c[num37, 5] == 1)
				{
					KisoHari.c[num37, 10] = num16;
				}
				if (KisoHari.c[num37, 5] == 2)
				{
					KisoHari.c[num37, 10] = num17;
				}
				if (KisoHari.c[num37, 5] == 3)
				{
					KisoHari.c[num37, 10] = num18;
				}
				if (KisoHari.c[num37, 5] == 4)
				{
					KisoHari.c[num37, 10] = num19;
				}
				if (KisoHari.c[num37, 5] == 5)
				{
					KisoHari.c[num37, 10] = num20;
				}
				if (KisoHari.c[num37, 5] == 1)
				{
					// The setting is stored at 100 times as an int and truncated, so 1.25 becomes
					// 125.
					KisoHari.c[num37, 15] = (int)(double.Parse(F1.Ippan[120]) * 100.0);
				}
				if (KisoHari.c[num37, 5] == 2)
				{
					KisoHari.c[num37, 15] = (int)(double.Parse(F1.Ippan[121]) * 100.0);
				}
				if (KisoHari.c[num37, 5] == 3)
				{
					KisoHari.c[num37, 15] = (int)(double.Parse(F1.Ippan[122]) * 100.0);
				}
				if (KisoHari.c[num37, 5] == 4)
				{
					KisoHari.c[num37, 15] = (int)(double.Parse(F1.Ippan[123]) * 100.0);
				}
				if (KisoHari.c[num37, 5] == 5)
				{
					KisoHari.c[num37, 15] = (int)(double.Parse(F1.Ippan[124]) * 100.0);
				}
				// The span is the absolute difference of the x ends, so the order of the ends does
				// not matter.
				int num39 = Math.Abs(KisoHari.c[num37, 3] - KisoHari.c[num37, 1]);
				if (Flag.Grid_1 == 910)
				{
					// Spans are in grid units, 36 units to one grid module, and Flag.Grid_1 gives
					// the module length. For example, 72 units on a 910 module come to 72 / 36 *
					// 910 = 1820. If Grid_1 is any other value, column 17 keeps its earlier
					// content.
					KisoHari.c[num37, 17] = (int)Math.Floor(num39 / 36.0 * 910.0 + 0.5);
				}
				if (Flag.Grid_1 == 940)
				{
					KisoHari.c[num37, 17] = (int)Math.Floor(num39 / 36.0 * 940.0 + 0.5);
				}
				if (Flag.Grid_1 == 985)
				{
					KisoHari.c[num37, 17] = (int)Math.Floor(num39 / 36.0 * 985.0 + 0.5);
				}
				if (Flag.Grid_1 == 1000)
				{
					KisoHari.c[num37, 17] = (int)Math.Floor(num39 / 36.0 * 1000.0 + 0.5);
				}
				KisoHari.c[num37, 14] = 0;
			}
			for (int num40 = 1; num40 <= y1F_Kenteihari.coun; num40++)
			{
				for (int num41 = 1; num41 <= 5; num41++)
				{
					KisoHari.c[x1F_Kenteihari.coun + num40, num41] = y1F_Kenteihari.c[num40, num41];
				}
			}
			for (int num42 = x1F_Kenteihari.coun + 1; num42 <= KisoHari.coun; num42++)
			{
				for (int num43 = 1; num43 <= yGL_YukaBeam.coun; num43++)
				{
					if (KisoHari.c[num42, 1] == yGL_YukaBeam.ichi[num43, 1] && KisoHari.c[num42, 2] <= yGL_YukaBeam.ichi[num43, 2] && KisoHari.c[num42, 3] == yGL_YukaBeam.ichi[num43, 3] && KisoHari.c[num42, 4] >= yGL_YukaBeam.ichi[num43, 4] && yGL_YukaBeam.ichi[num43, 1] > 0)
					{
						KisoHari.c[num42, 5] = yGL_YukaBeam.ichi[num43, 5];
						KisoHari.c[num42, 8] = 2;
						if (yGL_YukaBeam.ichi[num43, 6] == 1)
						{
							KisoHari.c[num42, 6] = 127;
						}
						if (yGL_YukaBeam.ichi[num43, 6] == 2)
						{
							KisoHari.c[num42, 6] = 250;
						}
						if (yGL_YukaBeam.ichi[num43, 6] == 3)
						{
							KisoHari.c[num42, 6] = 253;
						}
						if (yGL_YukaBeam.ichi[num43, 6] == 4)
						{
							KisoHari.c[num42, 6] = 380;
						}
						if (yGL_YukaBeam.ichi[num43, 6] == 5)
						{
							KisoHari.c[num42, 6] = 507;
						}
						if (yGL_YukaBeam.ichi[num43, 7] == 1)
						{
							KisoHari.c[num42, 27] = 300;
						}
						if (yGL_YukaBeam.ichi[num43, 7] == 2)
						{
							KisoHari.c[num42, 27] = 250;
						}
						if (yGL_YukaBeam.ichi[num43, 7] == 3)
						{
							KisoHari.c[num42, 27] = 200;
						}
						if (yGL_YukaBeam.ichi[num43, 7] == 4)
						{
							KisoHari.c[num42, 27] = 150;
						}
						if (yGL_YukaBeam.ichi[num43, 7] == 5)
						{
							KisoHari.c[num42, 27] = 100;
						}
						if (yGL_YukaBeam.ichi[num43, 7] == 6)
						{
							KisoHari.c[num42, 27] = 75;
						}
					}
				}
				if (KisoHari.c[num42, 5] == 1)
				{
					KisoHari.c[num42, 9] = num11;
				}
				if (KisoHari.c[num42, 5] == 2)
				{
					KisoHari.c[num42, 9] = num12;
				}
				if (KisoHari.c[num42, 5] == 3)
				{
					KisoHari.c[num42, 9] = num13;
				}
				if (KisoHari.c[num42, 5] == 4)
				{
					KisoHari.c[num42, 9] = num14;
				}
				if (KisoHari.c[num42, 5] == 5)
				{
					KisoHari.c[num42, 9] = num15;
				}
				if (KisoHari.c[num42, 5] == 1)
				{
					KisoHari.c[num42, 10] = num16;
				}
				if (KisoHari.c[num42, 5] == 2)
				{
					KisoHari.c[num42, 10] = num17;
				}
				if (KisoHari.c[num42, 5] == 3)
				{
					KisoHari.c[num42, 10] = num18;
				}
				if (KisoHari.c[num42, 5] == 4)
				{
					KisoHari.c[num42, 10] = num19;
				}
				if (KisoHari.c[num42, 5] == 5)
				{
					KisoHari.c[num42, 10] = num20;
				}
				if (KisoHari.c[num42, 5] == 1)
				{
					KisoHari.c[num42, 15] = (int)(double.Parse(F1.Ippan[120]) * 100.0);
				}
				if (KisoHari.c[num42, 5] == 2)
				{
					KisoHari.c[num42, 15] = (int)(double.Parse(F1.Ippan[121]) * 100.0);
				}
				if (KisoHari.c[num42, 5] == 3)
				{
					KisoHari.c[num42, 15] = (int)(double.Parse(F1.Ippan[122]) * 100.0);
				}
				if (KisoHari.c[num42, 5] == 4)
				{
					KisoHari.c[num42, 15] = (int)(double.Parse(F1.Ippan[123]) * 100.0);
				}
				if (KisoHari.c[num42, 5] == 5)
				{
					KisoHari.c[num42, 15] = (int)(double.Parse(F1.Ippan[124]) * 100.0);
				}
                int num44 = Math.Abs(KisoHari.c[num42, 2] - KisoHari.c[num42, 4]);
				if (Flag.Grid_1 == 910)
				{
					// Same conversion as for the x lines, but the length comes from the y
					// coordinates because these lines run along y.
					KisoHari.c[num42, 17] = (int)Math.Floor(num44 / 36.0 * 910.0 + 0.5);
				}
				if (Flag.Grid_1 == 940)
				{
					KisoHari.c[num42, 17] = (int)Math.Floor(num44 / 36.0 * 940.0 + 0.5);
				}
				if (Flag.Grid_1 == 985)
				{
					KisoHari.c[num42, 17] = (int)Math.Floor(num44 / 36.0 * 985.0 + 0.5);
				}
				if (Flag.Grid_1 == 1000)
				{
					KisoHari.c[num42, 17] = (int)Math.Floor(num44 / 36.0 * 1000.0 + 0.5);
				}
				KisoHari.c[num42, 14] = 0;
			}
			// Column 7 numbers the beams from 1 within each group, in row order.
			int num45 = 0;
			for (int num46 = 1; num46 <= KisoHari.coun; num46++)
			{
				if (KisoHari.c[num46, 5] == 1)
				{
					num45++;
					KisoHari.c[num46, 7] = num45;
				}
			}
			num45 = 0;
			for (int num47 = 1; num47 <= KisoHari.coun; num47++)
			{
				if (KisoHari.c[num47, 5] == 2)
				{
					num45++;
					KisoHari.c[num47, 7] = num45;
				}
			}
			num45 = 0;
			for (int num48 = 1; num48 <= KisoHari.coun; num48++)
			{
				if (KisoHari.c[num48, 5] == 3)
				{
					num45++;
					KisoHari.c[num48, 7] = num45;
				}
			}
			num45 = 0;
			for (int num49 = 1; num49 <= KisoHari.coun; num49++)
			{
				if (KisoHari.c[num49, 5] == 4)
				{
					num45++;
					KisoHari.c[num49, 7] = num45;
				}
			}
			num45 = 0;
			for (int num50 = 1; num50 <= KisoHari.coun; num50++)
			{
				if (KisoHari.c[num50, 5] == 5)
				{
					num45++;
					KisoHari.c[num50, 7] = num45;
				}
			}
			for (int num51 = 1; num51 <= KisoHari.coun; num51++)
			{
				// This order matters. A 250 row gets its offset of 100 and is then rewritten to
				// 253 afterwards. If the 250 branch ran first, the 253 test would then apply the
				// offset of 70 on top of it.
				if (KisoHari.c[num51, 6] == 127 || KisoHari.c[num51, 6] >= 253)
				{
					KisoHari.c[num51, 11] = KisoHari.c[num51, 10] - 70;
				}
				if (KisoHari.c[num51, 6] == 250)
				{
					KisoHari.c[num51, 11] = KisoHari.c[num51, 10] - 100;
					KisoHari.c[num51, 6] = 253;
				}
				int num52 = KisoHari.c[num51, 11];
				double num53 = num52;
				// Column 12 is 0.875 times column 11, rounded to hundredths and then truncated to
				// a whole number. For example, 430 gives 376.25, which is stored as 376.
				double d = num53 * 0.875 * 100.0 + 0.5;
				int num54 = (int)(Math.Floor(d) / 100.0);
				KisoHari.c[num51, 12] = num54;
				if (KisoHari.c[num51, 7] >= 1)
				{
					KisoHari.c[num51, 13] = 196;
				}
			}
			for (int num55 = 1; num55 <= KisoHari.coun; num55++)
			{
				KisoHari.c[num55, 14] = 0;
			}
			// Column 14 adds up column 11 of every Kisohan rectangle that the beam lies inside,
			// whether it runs along x or along y. It is cleared first so that running this again
			// does not add to old totals.
			for (int num56 = 1; num56 <= KisoHari.coun; num56++)
			{
				for (int num57 = 1; num57 <= Kisohan.coun; num57++)
				{
					x01 = Kisohan.c[num57, 1];
					y01 = Kisohan.c[num57, 2];
					x02 = Kisohan.c[num57, 3];
					y02 = Kisohan.c[num57, 4];
					if (KisoHari.c[num56, 1] >= x01 && KisoHari.c[num56, 3] <= x02 && KisoHari.c[num56, 2] == y01 && KisoHari.c[num56, 4] == y02)
					{
						KisoHari.c[num56, 14] = KisoHari.c[num56, 14] + Kisohan.c[num57, 11];
					}
					if (KisoHari.c[num56, 1] == x01 && KisoHari.c[num56, 3] == x02 && KisoHari.c[num56, 2] <= y01 && KisoHari.c[num56, 4] >= y02)
					{
						KisoHari.c[num56, 14] = KisoHari.c[num56, 14] + Kisohan.c[num57, 11];
					}
				}
			}
			for (int num58 = 1; num58 <= KisoHari.coun; num58++)
			{
				// Column 16 is the net load: the summed load in column 14 minus the value in
				// column 15. Both are held at 100 times their value, so the result is too.
				KisoHari.c[num58, 16] = (int)Math.Floor(KisoHari.c[num58, 14] - (double)KisoHari.c[num58, 15] + 0.5);
				double d = KisoHari.c[num58, 16] / 100.0;
				double num59 = KisoHari.c[num58, 17] / 1000.0;
				// This is the moment of a simply supported span under uniform load, wL²/8. The
				// load is scaled down by 100 and the span by 1000, and the result is stored at 100
				// times. For example, a net load of 1000 (10.0) on a span of 1820 (1.82) gives 10
				// * 1.82² / 8 = 4.14, stored as 414. Columns 18 and 30 hold the same value.
				int num60 = (int)Math.Floor(d * num59 * num59 * 100.0 / 8.0 + 0.5);
				KisoHari.c[num58, 18] = num60;
				KisoHari.c[num58, 30] = num60;
				double num61 = KisoHari.c[num58, 6];
				double num62 = KisoHari.c[num58, 12];
				double num63 = KisoHari.c[num58, 13];
				// Column 19 is the product of size, strength and lever arm, divided by 10000.
				// Column 20 is the moment as a percentage of it.
				int num64 = (int)Math.Floor(num61 * num63 * num62 / 10000.0 + 0.5);
				KisoHari.c[num58, 19] = num64;
				int num65 = (int)Math.Floor(num60 * 100.0 / num64 + 0.5);
				KisoHari.c[num58, 20] = num65;
				// This is the end shear of the same span, wL/2, also stored at 100 times. For
				// example, 10 * 1.82 / 2 = 9.1 is stored as 910.
				int num66 = (int)Math.Floor(d * num59 * 100.0 / 2.0 + 0.5);
				KisoHari.c[num58, 21] = num66;
				int num67 = 70;
				KisoHari.c[num58, 22] = num67;
				int num68 = KisoHari.c[num58, 9];
				// The shear capacity uses a fixed stress of 70 times column 9 and the lever arm.
				// Column 24 is the shear as a percentage of it.
				int num69 = (int)Math.Floor(num67 * (double)num68 * num62 / 1000.0 + 0.5);
				KisoHari.c[num58, 23] = num69;
				int num70 = (int)Math.Floor(num66 * 100.0 / num69 + 0.5);
				KisoHari.c[num58, 24] = num70;
				double num71 = KisoHari.c[num58, 10];
				// The first spacing limit is half of column 10, rounded down.
				int num72 = (int)Math.Floor(num71 / 2.0);
				KisoHari.c[num58, 25] = num72;
				num68 = KisoHari.c[num58, 9];
				// The second spacing limit is 71.3 / (0.002 * column 9), rounded down.
				double num73 = 71.3 / (0.002 * num68);
                int num74 = (int)Math.Floor(num73);
				KisoHari.c[num58, 26] = num74;
                int num75 = KisoHari.c[num58, 27];
				// The pass flag needs the spacing in column 27 to be positive and within both
				// limits. A spacing above either limit clears it.
				if (num75 <= num72 && num75 <= num74 && num75 > 0)
				{
					KisoHari.c[num58, 28] = 1;
				}
				if (num75 > num72 || num75 > num74)
				{
					KisoHari.c[num58, 28] = 0;
				}
			}
			// One pass moves each filled row up by at most one slot. A hundred passes are enough
			// to close every gap in the 100 rows while keeping their order. Only columns 1 to 30
			// move, so anything kept in higher columns stays with the old row number.
			for (int num76 = 1; num76 <= 100; num76++)
			{
				for (int num77 = 1; num77 <= 99; num77++)
				{
					if (KisoHari.c[num77, 1] != 0 || KisoHari.c[num77 + 1, 1] <= 0)
					{
						continue;
					}
					for (int num78 = 1; num78 <= 30; num78++)
					{
						KisoHari.c[num77, num78] = KisoHari.c[num77 + 1, num78];
						KisoHari.c[num77 + 1, num78] = 0;
					}
				}
			}
			// The count runs to row 99 only, and a row counts only if its column 1 is positive.
			KisoHari.coun = 0;
			for (int num79 = 1; num79 <= 99; num79++)
			{
				if (KisoHari.c[num79, 1] > 0)
				{
					KisoHari.coun++;
				}
			}
        }

        /// <summary>
        /// This copies every beam and finds its slab width in column 5. It then works out the
        /// overhang moment, the shear, the stress ratios and the reinforcement for each row.
        /// </summary>
        public void Slab_Nuno()
        {
            int i;
            int j;
            int k;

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

            for (i = 1; i <= Slab_N.coun; i++) {
                for (j = 1; j <= xGL_Nuno.coun; j++) {
                    x01 = xGL_Nuno.ichi[j,1];
                    y01 = xGL_Nuno.ichi[j,2];
                    x02 = xGL_Nuno.ichi[j,3];
                    y02 = xGL_Nuno.ichi[j,4];
                    k = xGL_Nuno.ichi[j,5];
                    // Only x slab lines on the beam's own y are considered. Any overlap counts,
                    // and the last match wins.
                    if (Slab_N.c[i,2] == y01 && Slab_N.c[i,4] == y02 && y01 == y02) {
                        if (Slab_N.c[i,1] < x01 && Slab_N.c[i,3] > x01 && Slab_N.c[i,3] < x02) {
                            Slab_N.c[i,5] = k;
                        }
                        if (Slab_N.c[i,1] >= x01 && Slab_N.c[i,3] <= x02) {
                            Slab_N.c[i,5] = k;
                        }
                        if (Slab_N.c[i,1] <= x01 && Slab_N.c[i,3] >= x02) {
                            Slab_N.c[i,5] = k;
                        }
                        if (Slab_N.c[i,1] > x01 && Slab_N.c[i,1] < x02 && Slab_N.c[i,3] > x02) {
                            Slab_N.c[i,5] = k;
                        }
                    }
                }
                for (j = 1; j <= yGL_Nuno.coun; j++) {
                    x01 = yGL_Nuno.ichi[j,1];
                    y01 = yGL_Nuno.ichi[j,2];
                    x02 = yGL_Nuno.ichi[j,3];
                    y02 = yGL_Nuno.ichi[j,4];
                    k = yGL_Nuno.ichi[j,5];
                    // Only y slab lines on the beam's own x are considered. Any overlap counts,
                    // and the last match wins.
                    if (Slab_N.c[i,1] == x01 && Slab_N.c[i,3] == x02 && x01 == x02) {
                        if (Slab_N.c[i,2] > y01 && Slab_N.c[i,4] > y02 && Slab_N.c[i,4] < y01) {
                            Slab_N.c[i,5] = k;
                        }
                        if (Slab_N.c[i,2] <= y01 && Slab_N.c[i,4] >= y02) {
                            Slab_N.c[i,5] = k;
                        }
                        if (Slab_N.c[i,2] >= y01 && Slab_N.c[i,4] <= y02) {
                            Slab_N.c[i,5] = k;
                        }
                        if (Slab_N.c[i,2] < y01 && Slab_N.c[i,2] > y02 && Slab_N.c[i,4] < y02) {
                            Slab_N.c[i,5] = k;
                        }
                    }
                }
            }

            Slab_N.coun = 0;
            // The recount stops at row 40, so beams past row 40 are not checked here.
            for (i = 1; i <= 40; i++) {
                if (Slab_N.c[i,1] > 0) Slab_N.coun = Slab_N.coun + 1;
            }

            for (i = 1; i <= Slab_N.coun; i++) {
                int B_slab = Slab_N.c[i,5];
                int B_sp1 = 150;
                int B_sp2 = B_sp1 - 70;
                int F_c = 237;
                int G_al_sp = (int)(B_sp2 * 0.875);
                int d = Slab_N.c[i,12];
                int fc = 196;
                // The overhang is half of what the slab width exceeds column 12. A slab narrower
                // than column 12 gives a negative overhang.
                int ag_nuno = (B_slab - d) / 2;
                double wf = Slab_N.c[i,14];
                double al = 0.0;
                // The line load in column 14 is spread over the slab width, times 1000. A width of
                // 0 leaves the load at 0 instead of dividing by zero.
                if (B_slab > 0) al = 1000.0 * wf / B_slab;
                int M_nuno = 0;
                // The cantilever moment is w·a²/2, scaled down by 10^6 and rounded. For example, w
                // = 50 and a = 200 give 50 * 40000 / 2 / 10^6 = 1.
                int du = (int)Math.Floor((double)al * ag_nuno * ag_nuno / 2.0 / 1000000.0 + 0.5);
                // F_c * fc * G_al_sp is computed in integer arithmetic and divided by 10000 before
                // the +0.5, so the quotient is already truncated. For example, 237 * 196 * 70 /
                // 10000 gives 325.
                int Ta = (int)Math.Floor(F_c * fc * G_al_sp / 10000 + 0.5);
                // 100 * du / Ta is also an integer division, so the ratio is truncated before
                // rounding. Ta of 0 or less leaves M_nuno at 0.
                if (Ta > 0) M_nuno = (int)Math.Floor(100 * du / Ta + 0.5);
                // The rounded shear is divided by 1000 in integer arithmetic, so any value under
                // 1000 becomes 0.
                int Q_nuno = (int)Math.Floor((double)al * ag_nuno + 0.5) / 1000;
                int fs = 70;
                int j_al_sp = (int)Math.Floor(fs * (double)G_al_sp + 0.5);
                int Q_al_nuno = (int)Math.Floor(Q_nuno * 100.0 / j_al_sp + 0.5);
                int ag_shin = ag_nuno - 75;
                // du * 1000000 / G_al_sp / F_c is evaluated in int before being widened to double.
                // Fractions are lost, and du above 2147 overflows the product.
                double wa_nuno = du * 1000000 / G_al_sp / F_c;
                double j_ratio = 1.9;
                double f_c = 0.95;
                double ft = 100.0;
                int A_nuno = (int)(wa_nuno * F_c / (j_ratio * f_c * ft));
                double P_nuno = 0.0;
                // An overhang of 75 or less leaves the ratio at 0 instead of dividing by zero or a
                // negative value.
                if (ag_shin > 0) P_nuno = A_nuno / (double)ag_shin;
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
                // The ratio constants are stored at 100 times as ints, for example 1.9 as 190 and
                // 0.95 as 95. Casting to int truncates, so a product that falls just short of a
                // whole number would be stored one lower.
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
