/*
 * Builds the x1F_Taiyoso and y1F_Taiyoso row lists from the x1F/y1F Wall, Br and Tsuchi tables,
 * with a value in column 5 of each row derived from a code. The source tables are first sorted in
 * place. Their rows are then copied or appended, and the coun fields are used as offsets so each
 * block lands after the one before. Next, rows with the same end points are merged, rows with
 * value 0 are dropped, values are capped at 50 and the list is compacted. The distinct values go
 * to x1F_Saiyobai and y1F_Saiyobai. Finally, F1_Hashira points are counted at the row ends, and
 * Kaiko rows that overlap a list row get column 7 set to 2.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
	/// <summary>
	/// Form4_Tai_ch の概要の説明です。
	/// </summary>
	public partial class Form4_Tai_ch : System.Windows.Forms.Form
	{
		/// <summary>
		/// Scratch for the code read from column 6 of each appended Br row, written back to column
		/// 7 of that row.
		/// </summary>
		private int Muki;
		/// <summary>
		/// Scratch for the code read from column 5 of each appended Tsuchi row; it is kept in
		/// column 8 while column 5 takes the value derived from it.
		/// </summary>
		private int Atsu;

		/// <summary>
		/// Works in fixed passes over rows up to 100 rather than by coun, so the Taiyoso arrays
		/// need at least 101 rows and 11 columns; e and w hold one row while two rows are swapped.
		/// </summary>
		public void Kabe_1F_Check()
		{
			int a,b,c,ky1,ky2 = 0,menzai = 0;
			int[] e = new int[37];
			int[] w = new int[8];

			// Clears rows 0 to 100, columns 0 to 10, so rows left from an earlier call cannot
			// survive into this one.
			a = 0;
			while(a <= 100)
			{
				b = 0;
				while(b <= 10)
				{
					x1F_Taiyoso.c[a,b] = 0;
					y1F_Taiyoso.c[a,b] = 0;
					b = b + 1;
				}
				a = a + 1;
			}

			// Bubble sort of x1F_Wall by column 2 ascending, in 99 passes. A pair is compared only
			// when both rows have column 1 in 72 to 756, so rows outside that range, empty ones
			// included, act as barriers nothing moves across. Columns 1 to 6 move together.
			b = 1;
			while(b <= 99)
			{
				a = 1;
				while(a <= 99)
				{
					if(x1F_Wall.ichi[a,1] >= 72 &
						x1F_Wall.ichi[a,1] <= 756)
					{
						if(x1F_Wall.ichi[a+1,1] >= 72 &
							x1F_Wall.ichi[a+1,1] <= 756)
						{
							if(x1F_Wall.ichi[a,2] > x1F_Wall.ichi[a+1,2])
							{
								c = 1;
								while(c <= 6)
								{
									w[c] = x1F_Wall.ichi[a,c];
									x1F_Wall.ichi[a,c]
									= x1F_Wall.ichi[a+1,c];
									x1F_Wall.ichi[a+1,c]
									= w[c];
									c = c + 1;
								}
							}
						}

					}
					a = a + 1;
				}
				b = b + 1;
			}

			// Same sort for y1F_Wall, but the range test is on column 2 (36 to 1008) and the key
			// is column 1.
			b = 1;
			while(b <= 99)
			{
				a = 1;
				while(a <= 99)
				{
					if(y1F_Wall.ichi[a,2] >= 36 &
						y1F_Wall.ichi[a,2] <= 1008)
					{
						if(y1F_Wall.ichi[a+1,2] >= 36 &
							y1F_Wall.ichi[a+1,2] <= 1008)
						{
							if(y1F_Wall.ichi[a,1] > y1F_Wall.ichi[a+1,1])
							{
								c = 1;
								while(c <= 6)
								{
									w[c] = y1F_Wall.ichi[a,c];
									y1F_Wall.ichi[a,c]
										= y1F_Wall.ichi[a+1,c];
									y1F_Wall.ichi[a+1,c]
										= w[c];
									c = c + 1;
								}
							}
						}

					}
					a = a + 1;
				}
				b = b + 1;
			}

			// Setting the counts to the wall counts lets the append loops below place Br rows
			// directly after the wall rows.
			x1F_Taiyoso.coun = x1F_Wall.coun;
			y1F_Taiyoso.coun = y1F_Wall.coun;

			// Copies columns 1 to 4 of each row with a positive column 1, row 0 included. The code
			// in column 5 becomes a value: 0 for code 0, and for codes 1 to 6 Flag.Menzai at that
			// index times ten, truncated. For example, 2.5 gives 25 and 1.25 gives 12.
			a = 0;
			while(a <= 100)
			{
				b = 1;
				while(b <= 4)
				{
					if(x1F_Wall.ichi[a,1] > 0)
						x1F_Taiyoso.c[a,b] = x1F_Wall.ichi[a, b];
					b = b + 1;
				}

				if(x1F_Wall.ichi[a,1] > 0)
				{
					ky1 = x1F_Wall.ichi[a,5];
					switch(ky1)
					{
						case 0:
							menzai = 0;
							break;
						case 1:
							menzai = (int)(Flag.Menzai[1] * 10);
							break;
						case 2:
							menzai = (int)(Flag.Menzai[2] * 10);
							break;
						case 3:
							menzai = (int)(Flag.Menzai[3] * 10);
							break;
						case 4:
							menzai = (int)(Flag.Menzai[4] * 10);
							break;
						case 5:
							menzai = (int)(Flag.Menzai[5] * 10);
							break;
						case 6:
							menzai = (int)(Flag.Menzai[6] * 10);
							break;
					}
					x1F_Taiyoso.c[a,5] = menzai;
				}
				a = a + 1;;
			}

			// Same copy for y1F_Wall; the row test is still on column 1.
			a = 0;
			while(a <= 100)
			{
				b = 1;
				while(b <= 4)
				{
					if(y1F_Wall.ichi[a,1] > 0)
						y1F_Taiyoso.c[a,b] = y1F_Wall.ichi[a, b];
					b = b + 1;
				}
				if(y1F_Wall.ichi[a,1] > 0)
				{
					ky1 = y1F_Wall.ichi[a,5];
					switch(ky1)
					{
						case 0:
							menzai = 0;
							break;
						case 1:
							menzai = (int)(Flag.Menzai[1] * 10);
							break;
						case 2:
							menzai = (int)(Flag.Menzai[2] * 10);
							break;
						case 3:
							menzai = (int)(Flag.Menzai[3] * 10);
							break;
						case 4:
							menzai = (int)(Flag.Menzai[4] * 10);
							break;
						case 5:
							menzai = (int)(Flag.Menzai[5] * 10);
							break;
						case 6:
							menzai = (int)(Flag.Menzai[6] * 10);
							break;
					}
					y1F_Taiyoso.c[a,5] = menzai;
				}
				a = a + 1;;
			}

			// Resets the row buffer used by the swaps below.
			c = 1;
				while(c <= 31)
				{
					e[c] = 0;
					c = c + 1;
				}

			// Bubble sort of x1F_Taiyoso by column 2 over 100 passes. A swap needs the next row's
			// column 2 to be positive, so rows with zero there never move up past filled rows.
			// Columns 1 to 10 move together.
			b = 1;
			while(b <= 100)
			{
				a = 1;
				while(a <= 99)
				{
					if(x1F_Taiyoso.c[a,2] > x1F_Taiyoso.c[a+1,2]
						& x1F_Taiyoso.c[a+1,2] > 0)
					{
						c = 1;
						while(c <= 10)
						{
							e[c] = x1F_Taiyoso.c[a,c];
							x1F_Taiyoso.c[a,c]
								= x1F_Taiyoso.c[a+1, c];
							x1F_Taiyoso.c[a+1, c]
								= e[c];
							c = c + 1;
						}
					}
					a = a + 1;
				}
				b = b + 1;
			}

			// Orders rows with equal column 2 by column 1. This pass must follow the first sort,
			// because it only swaps neighbours whose column 2 is already equal.
			b = 1;
			while(b <= 100)
			{
				a = 1;
				while(a <= 99)
				{
					if(x1F_Taiyoso.c[a,2]
						== x1F_Taiyoso.c[a+1,2]
						& x1F_Taiyoso.c[a,1]
						> x1F_Taiyoso.c[a+1,1])
					{
						c = 1;
						while(c <= 10)
						{
							e[c] = x1F_Taiyoso.c[a,c];
							x1F_Taiyoso.c[a,c]
								= x1F_Taiyoso.c[a+1, c];
							x1F_Taiyoso.c[a+1, c]
								= e[c];
							c = c + 1;
						}
					}
					a = a + 1;
				}
				b = b + 1;
			}

			// y1F_Taiyoso is ordered by column 1 first, again without moving up a row whose column
			// 2 is zero.
			b = 1;
			while(b <= 100)
			{
				a = 1;
				while(a <= 99)
				{
					if(y1F_Taiyoso.c[a,1] > y1F_Taiyoso.c[a+1,1]
						& y1F_Taiyoso.c[a+1,2] > 0)
					{
						c = 1;
						while(c <= 10)
						{
							e[c] = y1F_Taiyoso.c[a,c];
							y1F_Taiyoso.c[a,c]
								= y1F_Taiyoso.c[a+1, c];
							y1F_Taiyoso.c[a+1, c]
								= e[c];
							c = c + 1;
						}
					}
					a = a + 1;
				}
				b = b + 1;
			}

			// Within a tie on column 1, rows are swapped when row a has the smaller column 2, so
			// column 2 ends up in descending order, unlike the x list.
			b = 1;
			while(b <= 100)
			{
				a = 1;
				while(a <= 99)
				{
					if(y1F_Taiyoso.c[a,1]
						== y1F_Taiyoso.c[a+1,1]
						& y1F_Taiyoso.c[a,2]
						< y1F_Taiyoso.c[a+1,2])
					{
						c = 1;
						while(c <= 10)
						{
							e[c] = y1F_Taiyoso.c[a,c];
							y1F_Taiyoso.c[a,c]
								= y1F_Taiyoso.c[a+1, c];
							y1F_Taiyoso.c[a+1, c]
								= e[c];
							c = c + 1;
						}
					}
					a = a + 1;
				}
				b = b + 1;
			}

			// Sorts x1F_Br the same way as x1F_Wall, moving seven columns per row.
			b = 1;
			while(b <= 99)
			{
				a = 1;
				while(a <= 99)
				{
					if(x1F_Br.ichi[a,1] >= 72 &
						x1F_Br.ichi[a,1] <= 756)
					{
						if(x1F_Br.ichi[a+1,1] >= 72 &
							x1F_Br.ichi[a+1,1] <= 756)
						{
							if(x1F_Br.ichi[a,2] > x1F_Br.ichi[a+1,2])
							{
								c = 1;
								while(c <= 7)
								{
									w[c] = x1F_Br.ichi[a,c];
									x1F_Br.ichi[a,c]
										= x1F_Br.ichi[a+1,c];
									x1F_Br.ichi[a+1,c]
										= w[c];
									c = c + 1;
								}
							}
						}

					}
					a = a + 1;
				}
				b = b + 1;
			}

			// Appends Br rows 1 to coun after the current x1F_Taiyoso.coun rows; with 12 wall
			// rows, Br row 1 lands in row 13. The count is raised only later, so the next loop
			// finds the appended rows by the same offset.
			a = 1;
			while(a <= x1F_Br.coun)
			{
				b = x1F_Taiyoso.coun + a;
				c = 1;
				while(c <= 7)
				{
					x1F_Taiyoso.c[b,c] = x1F_Br.ichi[a,c];
					c = c + 1;
				}
				a = a + 1;
			}

			// In each appended row, column 5 holds a code and column 6 the value kept in Muki.
			// Codes 0, 90, 45, 30 and 15 map to values 0, 30, 20, 15 and 10; codes 9090, 4545,
			// 3030 and 1515 map to 50, 40, 30 and 20. After the rewrite the code sits in column 6
			// and the old column 6 in column 7.
			a = x1F_Taiyoso.coun + 1;
			while(a <= x1F_Taiyoso.coun + x1F_Br.coun)
			{
				ky1 = x1F_Taiyoso.c[a, 5];
				Muki = x1F_Taiyoso.c[a, 6];
				switch(ky1)
				{
					case 0:
						menzai = 0;
						break;
					case 90:
						menzai = 30;
						break;
					case 45:
						menzai = 20;
						break;
					case 30:
						menzai = 15;
						break;
					case 15:
						menzai = 10;
						break;
					case 9090:
						menzai = 50;
						break;
					case 4545:
						menzai = 40;
						break;
					case 3030:
						menzai = 30;
						break;
					case 1515:
						menzai = 20;
						break;
				}
				// ky2 takes the code itself for each listed code, so column 6 keeps the code once
				// column 5 holds the value.
				switch(ky1)
				{
					case 0:
						ky2 = 0;
						break;
					case 90:
						ky2 = 90;
						break;
					case 45:
						ky2 = 45;
						break;
					case 30:
						ky2 = 30;
						break;
					case 15:
						ky2 = 15;
						break;
					case 9090:
						ky2 = 9090;
						break;
					case 4545:
						ky2 = 4545;
						break;
					case 3030:
						ky2 = 3030;
						break;
					case 1515:
						ky2 = 1515;
						break;
				}

				// A row whose columns 1 and 3 differ by less than 36 gets value 0, so the cleanup
				// below drops it; for example, 100 and 120 differ by 20.
				if(Math.Abs(x1F_Taiyoso.c[a,1] - x1F_Taiyoso.c[a,3]) < 36)
				{
					menzai = 0;
				}
				x1F_Taiyoso.c[a,5] = menzai;
				x1F_Taiyoso.c[a,6] = ky2;
				x1F_Taiyoso.c[a,7] = Muki;
				a = a + 1;
			}


			// Same sort for y1F_Br; the range test is on column 1 and the key is column 2, as for
			// x1F_Br.
			b = 1;
			while(b <= 99)
			{
				a = 1;
				while(a <= 99)
				{
					if(y1F_Br.ichi[a,1] >= 36 &
						y1F_Br.ichi[a,1] <= 1008)
					{
						if(y1F_Br.ichi[a+1,1] >= 36 &
							y1F_Br.ichi[a+1,1] <= 1008)
						{
							if(y1F_Br.ichi[a,2] > y1F_Br.ichi[a+1,2])
							{
								c = 1;
								while(c <= 7)
								{
									w[c] = y1F_Br.ichi[a,c];
									y1F_Br.ichi[a,c]
										= y1F_Br.ichi[a+1,c];
									y1F_Br.ichi[a+1,c]
										= w[c];
									c = c + 1;
								}
							}
						}

					}
					a = a + 1;
				}
				b = b + 1;
			}

			// Appends y1F_Br rows after the y wall rows, using y1F_Taiyoso.coun as the offset.
			a = 1;
			while(a <= y1F_Br.coun)
			{
				b = y1F_Taiyoso.coun + a;
				c = 1;
				while(c <= 7)
				{
					y1F_Taiyoso.c[b,c] = y1F_Br.ichi[a,c];
					c = c + 1;
				}
				a = a + 1;
			}

			a = y1F_Taiyoso.coun + 1;
			while(a <= y1F_Taiyoso.coun + y1F_Br.coun)
			{
				ky1 = y1F_Taiyoso.c[a, 5];
				Muki = y1F_Taiyoso.c[a, 6];
				switch(ky1)
				{
					case 0:
						menzai = 0;
						break;
					case 90:
						menzai = 30;
						break;
					case 45:
						menzai = 20;
						break;
					case 30:
						menzai = 15;
						break;
					case 15:
						menzai = 10;
						break;
					case 9090:
						menzai = 50;
						break;
					case 4545:
						menzai = 40;
						break;
					case 3030:
						menzai = 30;
						break;
					case 1515:
						menzai = 20;
						break;
				}
				switch(ky1)
				{
					case 0:
						ky2 = 0;
						break;
					case 90:
						ky2 = 90;
						break;
					case 45:
						ky2 = 45;
						break;
					case 30:
						ky2 = 30;
						break;
					case 15:
						ky2 = 15;
						break;
					case 9090:
						ky2 = 9090;
						break;
					case 4545:
						ky2 = 4545;
						break;
					case 3030:
						ky2 = 3030;
						break;
					case 1515:
						ky2 = 1515;
						break;
				}
				// For the y list, the short-row test uses columns 2 and 4.
				if(Math.Abs(y1F_Taiyoso.c[a,2] - y1F_Taiyoso.c[a,4]) < 36)
				{
					menzai = 0;
				}
				y1F_Taiyoso.c[a,5] = menzai;
				y1F_Taiyoso.c[a,6] = ky2;
				y1F_Taiyoso.c[a,7] = Muki;
				a = a + 1;
			}

			// The counts are raised only here, so the Tsuchi rows go after the Br rows.
			x1F_Taiyoso.coun = x1F_Taiyoso.coun + x1F_Br.coun;
			y1F_Taiyoso.coun = y1F_Taiyoso.coun + y1F_Br.coun;

			// Sorts x1F_Tsuchi like the other x tables, moving six columns per row.
			b = 1;
			while(b <= 99)
			{
				a = 1;
				while(a <= 99)
				{
					if(x1F_Tsuchi.ichi[a,1] >= 72 &
						x1F_Tsuchi.ichi[a,1] <= 756)
					{
						if(x1F_Tsuchi.ichi[a+1,1] >= 72 &
							x1F_Tsuchi.ichi[a+1,1] <= 756)
						{
							if(x1F_Tsuchi.ichi[a,2]
								> x1F_Tsuchi.ichi[a+1,2])
							{
								c = 1;
								while(c <= 6)
								{
									w[c] = x1F_Tsuchi.ichi[a,c];
									x1F_Tsuchi.ichi[a,c]
										= x1F_Tsuchi.ichi[a+1,c];
									x1F_Tsuchi.ichi[a+1,c]
										= w[c];
									c = c + 1;
								}
							}
						}

					}
					a = a + 1;
				}
				b = b + 1;
			}

			a = 1;
			while(a <= x1F_Tsuchi.coun)
			{
				b = x1F_Taiyoso.coun + a;
				c = 1;
				while(c <= 6)
				{
					x1F_Taiyoso.c[b,c] = x1F_Tsuchi.ichi[a, c];
					c = c + 1;
				}
				a = a + 1;
			}

			// Column 5 of each appended Tsuchi row is a code held in Atsu: 0 gives 0, 1 and 2 give
			// 10, and 3 gives 15. The code is kept in column 8, and the same short-row test as for
			// Br rows applies.
			a = x1F_Taiyoso.coun + 1;
			while(a <= x1F_Taiyoso.coun + x1F_Tsuchi.coun)
			{
				Atsu = x1F_Taiyoso.c[a, 5];
				switch(Atsu)
				{
					case 0:
						menzai = 0;
						break;
					case 1:
						menzai = 10;
						break;
					case 2:
						menzai = 10;
						break;
					case 3:
						menzai = 15;
						break;
				}
				if(Math.Abs(x1F_Taiyoso.c[a,1] - x1F_Taiyoso.c[a,3]) < 36)
				{
					menzai = 0;
				}
				x1F_Taiyoso.c[a,5] = menzai;
				x1F_Taiyoso.c[a,8] = Atsu;
				a = a + 1;
			}

			x1F_Taiyoso.coun = x1F_Taiyoso.coun + x1F_Tsuchi.coun;

			// The y1F_Tsuchi sort uses 36 to 1088 as its column 1 range.
			b = 1;
			while(b <= 99)
			{
				a = 1;
				while(a <= 99)
				{
					if(y1F_Tsuchi.ichi[a,1] >= 36 &
						y1F_Tsuchi.ichi[a,1] <= 1088)
					{
						if(y1F_Tsuchi.ichi[a+1,1] >= 36 &
							y1F_Tsuchi.ichi[a+1,1] <= 1088)
						{
							if(y1F_Tsuchi.ichi[a,2]
								> y1F_Tsuchi.ichi[a+1,2])
							{
								c = 1;
								while(c <= 6)
								{
									w[c] = y1F_Tsuchi.ichi[a,c];
									y1F_Tsuchi.ichi[a,c]
										= y1F_Tsuchi.ichi[a+1,c];
									y1F_Tsuchi.ichi[a+1,c]
										= w[c];
									c = c + 1;
								}
							}
						}

					}
					a = a + 1;
				}
				b = b + 1;
			}

			a = 1;
			while(a <= y1F_Tsuchi.coun)
			{
				b = y1F_Taiyoso.coun + a;
				c = 1;
				while(c <= 6)
				{
					y1F_Taiyoso.c[b,c] = y1F_Tsuchi.ichi[a,c];
					c = c + 1;
				}
				a = a + 1;
			}

			a = y1F_Taiyoso.coun + 1;
			while(a <= y1F_Taiyoso.coun + y1F_Tsuchi.coun)
			{
				Atsu = y1F_Taiyoso.c[a, 5];
				switch(Atsu)
				{
					case 0:
						menzai = 0;
						break;
					case 1:
						menzai = 10;
						break;
					case 2:
						menzai = 10;
						break;
					case 3:
						menzai = 15;
						break;
				}
				if(Math.Abs(y1F_Taiyoso.c[a,2] - y1F_Taiyoso.c[a,4]) < 36)
				{
					menzai = 0;
				}
				y1F_Taiyoso.c[a,5] = menzai;
				y1F_Taiyoso.c[a,8] = Atsu;
				a = a + 1;
			}

			y1F_Taiyoso.coun = y1F_Taiyoso.coun + y1F_Tsuchi.coun;

			// Column 9 is set to 1 when the start point (columns 1, 2) equals an F1_Hashira point.
			// The next loop adds 1 for each match of the end point (columns 3, 4), so a row with
			// both ends on such points gets 2.
			a = 1;
			while(a <= 100)
			{
				b = 1;
				while(b <= F1_Hashira.coun)
				{
					if(x1F_Taiyoso.c[a,1] == F1_Hashira.ichi[b,1]
						& x1F_Taiyoso.c[a,2] == F1_Hashira.ichi[b,2])
					x1F_Taiyoso.c[a,9] = 1;

					b = b + 1;
				}
				a = a + 1;
			}

			a = 1;
			while(a <= 100)
			{
				b = 1;
				while(b <= F1_Hashira.coun)
				{
					if(x1F_Taiyoso.c[a,3] == F1_Hashira.ichi[b,1]
						& x1F_Taiyoso.c[a,4] == F1_Hashira.ichi[b,2])
						x1F_Taiyoso.c[a,9] = x1F_Taiyoso.c[a,9] + 1;

					b = b + 1;
				}
				a = a + 1;
			}




			// Merges a later row b into an earlier row a when columns 1 to 4 are identical and b
			// has a nonzero column 6 or 8, which only the Br and Tsuchi steps set. Columns 5 to 9
			// of b are added into a and cleared in b. For example, a value of 20 plus 30 gives 50,
			// column 9 counts of 2 and 2 give 4, and b is left with value 0.
			a = 1;
			while(a <= 99)
			{
				b = a + 1;
				while(b <= 100)
				{
					if(x1F_Taiyoso.c[a,1] == x1F_Taiyoso.c[b,1] &
						x1F_Taiyoso.c[a,2] == x1F_Taiyoso.c[b,2] &
						x1F_Taiyoso.c[a,3] == x1F_Taiyoso.c[b,3] &
						x1F_Taiyoso.c[a,4] == x1F_Taiyoso.c[b,4] &
						x1F_Taiyoso.c[a,1] > 0)
					{
						if(x1F_Taiyoso.c[b,6] > 0 |
							x1F_Taiyoso.c[b,8] > 0)
						{
							c = 5;
							while(c <= 9)
							{
								x1F_Taiyoso.c[a,c]
									= x1F_Taiyoso.c[a,c]
									+ x1F_Taiyoso.c[b,c];

								x1F_Taiyoso.c[b,c] = 0;
								c = c + 1;
							}
						}
					}
					b = b + 1;
				}
				a = a + 1;
			}

			// Rows with value 0 are cleared in full, which removes merged-away rows, short rows
			// and rows from code 0.
			a = 1;
			while(a <= 100)
			{
				if(x1F_Taiyoso.c[a,5] == 0)
				{
					c = 1;
					while(c <= 10)
					{
						x1F_Taiyoso.c[a,c] = 0;
						c = c + 1;
					}
				}
				a = a + 1;
			}

			// Caps the value at 50, so a merge of 30 and 40 is stored as 50.
			a = 1;
			while(a <= 100)
			{
				if(x1F_Taiyoso.c[a,5] > 50)
				{
					x1F_Taiyoso.c[a,5] = 50;
				}
				a = a + 1;
			}


			// In 99 passes, a row moves up into an empty row above it when its columns 1 and 3 are
			// both at least 72. This closes the gaps left by the clearing.
			b = 1;
			while(b <= 99)
			{
				a = 1;
				while(a <= 99)
				{
					if(x1F_Taiyoso.c[a+1,1] >= 72 &
						x1F_Taiyoso.c[a,1] == 0 &
						x1F_Taiyoso.c[a+1,3] >= 72 &
						x1F_Taiyoso.c[a,3] == 0)
					{
						c = 1;
						while(c <= 10)
						{
							x1F_Taiyoso.c[a,c]
								= x1F_Taiyoso.c[a+1,c];
							x1F_Taiyoso.c[a+1,c] = 0;
							c = c + 1;
						}
					}
					a = a + 1;
				}
				b = b + 1;
			}

			// x1F_Saiyobai receives the positive values in row order. The nested loops then zero
			// repeats and shift entries up, leaving distinct values; for example, 20, 30, 20, 50
			// becomes 20, 30, 50.
			a = 1;
			while(a <= 100)
			{
				x1F_Saiyobai.c[a] = 0;
				a = a + 1;
			}

			b = 0;
			a = 1;
			while(a <= 100)
			{
				if(x1F_Taiyoso.c[a,5] > 0)
				{
					b = b + 1;
					x1F_Saiyobai.c[b] = x1F_Taiyoso.c[a,5];
				}
				a = a + 1;
			}

			c = 1;
			while(c <= 100)
			{
				a = 1;
				while(a <= 99)
				{
					b = a + 1;
					while(b <= 100)
					{
						if(x1F_Saiyobai.c[a] == x1F_Saiyobai.c[b]
							& x1F_Saiyobai.c[a] > 0)
							x1F_Saiyobai.c[b] = 0;

						if(x1F_Saiyobai.c[a] == 0
							& x1F_Saiyobai.c[a+1] > 0)
						{
							x1F_Saiyobai.c[a]
								= x1F_Saiyobai.c[a+1];
							x1F_Saiyobai.c[a+1] = 0;
						}

						b = b +1 ;
					}
					a = a + 1;
				}
				c = c + 1;
			}

			// The counts are rebuilt from the arrays, since merging and clearing changed how many
			// rows are filled.
			x1F_Taiyoso.coun = 0;
			x1F_Saiyobai.coun = 0;
			a = 1;
			while(a <= 100)
			{
				if(x1F_Taiyoso.c[a,1] > 0)
					x1F_Taiyoso.coun = x1F_Taiyoso.coun + 1;
				a = a + 1;
			}

			a = 1;
			while(a <= 100)
			{
				if(x1F_Saiyobai.c[a] > 0)
					x1F_Saiyobai.coun = x1F_Saiyobai.coun + 1;
				a = a + 1;
			}


			// The y list goes through the same steps: column 9 marking, merging, clearing,
			// capping, compaction and collecting distinct values. In the shift step the threshold
			// is 36, tested on columns 2 and 4.
			a = 1;
			while(a <= 100)
			{
				b = 1;
				while(b <= F1_Hashira.coun)
				{
					if(y1F_Taiyoso.c[a,1] == F1_Hashira.ichi[b,1]
						& y1F_Taiyoso.c[a,2] == F1_Hashira.ichi[b,2])
						y1F_Taiyoso.c[a,9] = 1;

					b = b + 1;
				}
				a = a + 1;
			}

			a = 1;
			while(a <= 100)
			{
				b = 1;
				while(b <= F1_Hashira.coun)
				{
					if(y1F_Taiyoso.c[a,3] == F1_Hashira.ichi[b,1]
						& y1F_Taiyoso.c[a,4] == F1_Hashira.ichi[b,2])
						y1F_Taiyoso.c[a,9] = y1F_Taiyoso.c[a,9] + 1;

					b = b + 1;
				}
				a = a + 1;
			}




			a = 1;
			while(a <= 99)
			{
				b = a + 1;
				while(b <= 100)
				{
					if(y1F_Taiyoso.c[a,1] == y1F_Taiyoso.c[b,1] &
						y1F_Taiyoso.c[a,2] == y1F_Taiyoso.c[b,2] &
						y1F_Taiyoso.c[a,3] == y1F_Taiyoso.c[b,3] &
						y1F_Taiyoso.c[a,4] == y1F_Taiyoso.c[b,4] &
						y1F_Taiyoso.c[a,1] > 0)
					{
						if(y1F_Taiyoso.c[b,6] > 0 |
							y1F_Taiyoso.c[b,8] > 0)
						{
							c = 5;
							while(c <= 9)
							{
								y1F_Taiyoso.c[a,c]
									= y1F_Taiyoso.c[a,c]
									+ y1F_Taiyoso.c[b,c];

								y1F_Taiyoso.c[b,c] = 0;
								c = c + 1;
							}
						}
					}
					b = b + 1;
				}
				a = a + 1;
			}

			a = 1;
			while(a <= 100)
			{
				if(y1F_Taiyoso.c[a,5] == 0)
				{
					c = 1;
					while(c <= 10)
					{
						y1F_Taiyoso.c[a,c] = 0;
						c = c + 1;
					}
				}
				a = a + 1;
			}

			a = 1;
			while(a <= 100)
			{
				if(y1F_Taiyoso.c[a,5] > 50)
				{
					y1F_Taiyoso.c[a,5] = 50;
				}
				a = a + 1;
			}


			// The row moves up only if its columns 2 and 4 are at least 36 and row a has zero in
			// both.
			b = 1;
			while(b <= 99)
			{
				a = 1;
				while(a <= 99)
				{
					if(y1F_Taiyoso.c[a+1,2] >= 36 &
						y1F_Taiyoso.c[a,2] == 0 &
						y1F_Taiyoso.c[a+1,4] >= 36 &
						y1F_Taiyoso.c[a,4] == 0)
					{
						c = 1;
						while(c <= 10)
						{
							y1F_Taiyoso.c[a,c]
								= y1F_Taiyoso.c[a+1,c];
							y1F_Taiyoso.c[a+1,c] = 0;
							c = c + 1;
						}
					}
					a = a + 1;
				}
				b = b + 1;
			}

			a = 1;
			while(a <= 100)
			{
				y1F_Saiyobai.c[a] = 0;
				a = a + 1;
			}

			b = 0;
			a = 1;
			while(a <= 100)
			{
				if(y1F_Taiyoso.c[a,5] > 0)
				{
					b = b + 1;
					y1F_Saiyobai.c[b] = y1F_Taiyoso.c[a,5];
				}
				a = a + 1;
			}

			c = 1;
			while(c <= 100)
			{
				a = 1;
				while(a <= 99)
				{
					b = a + 1;
					while(b <= 100)
					{
						if(y1F_Saiyobai.c[a] == y1F_Saiyobai.c[b]
							& y1F_Saiyobai.c[a] > 0)
							y1F_Saiyobai.c[b] = 0;

						if(y1F_Saiyobai.c[a] == 0
							& y1F_Saiyobai.c[a+1] > 0)
						{
							y1F_Saiyobai.c[a]
								= y1F_Saiyobai.c[a+1];
							y1F_Saiyobai.c[a+1] = 0;
						}

						b = b +1 ;
					}
					a = a + 1;
				}
				c = c + 1;
			}

			y1F_Taiyoso.coun = 0;
			y1F_Saiyobai.coun = 0;
			a = 1;
			while(a <= 100)
			{
				if(y1F_Taiyoso.c[a,1] > 0)
					y1F_Taiyoso.coun = y1F_Taiyoso.coun + 1;
				a = a + 1;
			}

			a = 1;
			while(a <= 100)
			{
				if(y1F_Saiyobai.c[a] > 0)
					y1F_Saiyobai.coun = y1F_Saiyobai.coun + 1;
				a = a + 1;
			}

			// Column 6 of each x1F_Kaiko row among rows 1 to 100 is set to 1 for a start-point
			// match with F1_Hashira, and the next loop adds 1 per end-point match.
			a = 1;
			while(a <= 100)
			{
				b = 1;
				while(b <= F1_Hashira.coun)
				{
					if(x1F_Kaiko.ichi[a,1] == F1_Hashira.ichi[b,1]
						& x1F_Kaiko.ichi[a,2] == F1_Hashira.ichi[b,2])
					{
						x1F_Kaiko.ichi[a, 6] = 1;
					}
					b = b + 1;
				}
				a = a + 1;
			}


			a = 1;
			while(a <= 100)
			{
				b = 1;
				while(b <= F1_Hashira.coun)
				{
					if(x1F_Kaiko.ichi[a,3] == F1_Hashira.ichi[b,1]
					& x1F_Kaiko.ichi[a,4] == F1_Hashira.ichi[b,2])
					{
						x1F_Kaiko.ichi[a,6]
							= x1F_Kaiko.ichi[a,6] + 1;
					}
					b = b + 1;
				}

				a = a + 1;
			}

			// Same end-point counting for y1F_Kaiko column 6.
			a = 1;

			while(a <= 100)
			{
				b = 1;
				while(b <= F1_Hashira.coun)
				{
					if(y1F_Kaiko.ichi[a,1] == F1_Hashira.ichi[b,1]
						& y1F_Kaiko.ichi[a,2] == F1_Hashira.ichi[b,2])
					{
						y1F_Kaiko.ichi[a, 6] = 1;
					}
					b = b + 1;
				}
				a = a + 1;
			}


			a = 1;
			while(a <= 100)
			{
				b = 1;
				while(b <= F1_Hashira.coun)
				{
					if(y1F_Kaiko.ichi[a,3] == F1_Hashira.ichi[b,1]
					& y1F_Kaiko.ichi[a,4] == F1_Hashira.ichi[b,2])
					{
						y1F_Kaiko.ichi[a,6]
							= y1F_Kaiko.ichi[a,6] + 1;
					}
					b = b + 1;
				}

				a = a + 1;
			}
				
			

			// An x1F_Kaiko row gets 2 in column 7 when it shares column 2 with a list row and its
			// column 1 to column 3 span overlaps that row's span. It overlaps if it lies within
			// the span, starts inside and runs past column 3, or starts before column 1 and ends
			// inside. For example, 100 to 200 against a row spanning 72 to 300 meets the first
			// test.
			a = 1;
			while(a <= x1F_Kaiko.coun)
			{
				b = 1;
				while(b <= 100)
				{
					if(x1F_Kaiko.ichi[a,1]
						>= x1F_Taiyoso.c[b,1]
						& x1F_Kaiko.ichi[a,2]
						== x1F_Taiyoso.c[b,2]
						& x1F_Kaiko.ichi[a,3]
						<= x1F_Taiyoso.c[b,3])
					{
						x1F_Kaiko.ichi[a,7] = 2;
					}

					if(x1F_Kaiko.ichi[a,1]
						> x1F_Taiyoso.c[b,1]
						& x1F_Kaiko.ichi[a,1]
						< x1F_Taiyoso.c[b,3]
						& x1F_Kaiko.ichi[a,2]
						== x1F_Taiyoso.c[b,2]
						& x1F_Kaiko.ichi[a,3]
						> x1F_Taiyoso.c[b,3])
					{
						x1F_Kaiko.ichi[a,7] = 2;
					}

					if(x1F_Kaiko.ichi[a,1]
						< x1F_Taiyoso.c[b,1]
						& x1F_Kaiko.ichi[a,2]
						== x1F_Taiyoso.c[b,2]
						& x1F_Kaiko.ichi[a,3]
						< x1F_Taiyoso.c[b,3]
						& x1F_Kaiko.ichi[a,3]
						> x1F_Taiyoso.c[b,1])
					{
						x1F_Kaiko.ichi[a,7] = 2;
					}
					b = b + 1;
				}
				a = a + 1;
			}

			// For y1F_Kaiko the match is on column 3 and the span is columns 2 to 4. The first
			// test marks a row whose span covers the list row's span, and the other two mark
			// partial overlaps at either end. For example, 100 to 300 against a row spanning 200
			// to 400 meets the second test.
			a = 1;
			while(a <= y1F_Kaiko.coun)
			{
				b = 1;
				while(b <= 100)
				{
					if(y1F_Kaiko.ichi[a,2]
						<= y1F_Taiyoso.c[b,2]
						& y1F_Kaiko.ichi[a,3]
						== y1F_Taiyoso.c[b,3]
						& y1F_Kaiko.ichi[a,4]
						>= y1F_Taiyoso.c[b,4])
					{
						y1F_Kaiko.ichi[a,7] = 2;
					}

					if(y1F_Kaiko.ichi[a,2]
						< y1F_Taiyoso.c[b,2]
						& y1F_Kaiko.ichi[a,4]
						> y1F_Taiyoso.c[b,2]
						& y1F_Kaiko.ichi[a,3]
						== y1F_Taiyoso.c[b,3]
						& y1F_Kaiko.ichi[a,4]
						< y1F_Taiyoso.c[b,4])
					{
						y1F_Kaiko.ichi[a,7] = 2;
					}

					if(y1F_Kaiko.ichi[a,2]
						> y1F_Taiyoso.c[b,2]
						& y1F_Kaiko.ichi[a,3]
						== y1F_Taiyoso.c[b,3]
						& y1F_Kaiko.ichi[a,4]
						> y1F_Taiyoso.c[b,4]
						& y1F_Kaiko.ichi[a,2]
						< y1F_Taiyoso.c[b,4])
					{
						y1F_Kaiko.ichi[a,7] = 2;
					}
					b = b + 1;
				}
				a = a + 1;
			}
		}
	}
}
