/*
 * Computes per-row area tables for the first floor and the gable-end strips that a grid displays.
 * Kaberyou_NS_1F and Kaberyou_WE_1F sum weighted wall values into one total per row and pair each
 * row with a position that grows by 9 per row. They keep only the rows on one side of a split
 * value from Bunkatsu and put the sum of the kept positive rows in the last row. Sokuhitsu_NS_1F
 * sorts north and south strip rows by kind, turns their coordinate differences into lengths and
 * areas stored as two-decimal strings, keeps running totals per run of same-kind rows, and lays
 * the results out in Grid_Sokutan.NS. All three methods work through shared fields of the form
 * rather than parameters or return values.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form4_Tai_ch : System.Windows.Forms.Form
	{
		#region NS_1F方向 壁１側端─小屋裏(芯々端々):２階面積算出処理
		/// --------------------------------------------------------
		/// <summary>
		///  NS_1F方向 壁１側端─小屋裏(芯々端々):２階面積算出処理
		/// </summary>
		/// --------------------------------------------------------
		public void Kaberyou_NS_1F()
		{
			int Kabe = 0;		//数カウント
			int Dan = 0;		//数カウント

			//変数クリア処理--------------------
			for(Dan=1;Dan<=110;Dan++)
			{
				// Only indices 1 to 110 are cleared; indices 111 and 112 keep whatever they
				// already held and are still read into rows 111 and 112 below.
				Lx_Goukei_1F.c[Dan] = 0;
			}
			//----------------------------------

			//セットバックの表示
			for(Dan=1;Dan<=110;Dan++)
			{
				for(Kabe=1;Kabe<=10;Kabe++)
				{
					// Each row total is the sum over walls 1 to 10 of the row value times that
					// wall's factor in column 112; values 2 and 3 with factors 0.5 and 1 give 1 +
					// 3 = 4.
					Lx_Goukei_1F.c[Dan] += Lx_kei_1F.c[Kabe,Dan] * Lx_kei_1F.c[Kabe, 112];
					// Rounding happens after every addition, not once at the end, so each partial
					// sum is rounded; 1.234 + 1.234 gives 1.23, then 2.464 becomes 2.46.
					Lx_Goukei_1F.c[Dan] = double.Parse(Lx_Goukei_1F.c[Dan].ToString("0.00"));
				}
			}

			//変数クリア処理--------------------
			for(Dan=1;Dan<=112;Dan++)
			{
				Lx_Goukei.N_1F[Dan,1] = 0;
				Lx_Goukei.N_1F[Dan,2] = 0;
			}
			//----------------------------------

			//車１側端～３側端の長さ毎の面積算出
			for(Dan=1;Dan<=112;Dan++)
			{
				// Column 1 holds the row total and column 2 a position of 27 + 9 × row, so row 1
				// sits at 36, row 10 at 117 and row 112 at 1035.
				Lx_Goukei.N_1F[Dan,1] = Lx_Goukei_1F.c[Dan];
				Lx_Goukei.N_1F[Dan,2] = 27+(9*Dan);
			}
			
			//勾配あり壁始部分の面積集計----------
			for(Dan=1;Dan<112;Dan++)
			{
				// The north side keeps rows whose position does not exceed Bunkatsu.N[2]; with a
				// split of 100, row 8 (99) stays and row 9 (108) is zeroed. Row 112 is not tested
				// because it receives the sum next.
				if(Lx_Goukei.N_1F[Dan,2]>Bunkatsu.N[2])
				{
					Lx_Goukei.N_1F[Dan,1] = 0;
					Lx_Goukei.N_1F[Dan,2] = 0;
				}
			}
			//-------------------------------------

			//1/4側の集計
			Lx_Goukei.N_1F[112,1]=0;

			// The north total adds only positive values from rows 1 to 111; zero and negative rows
			// are skipped.
			for(Dan=1;Dan<=111;Dan++)
			{
				if(Lx_Goukei.N_1F[Dan,1]>0)
				{
					Lx_Goukei.N_1F[112,1] = Lx_Goukei.N_1F[112,1] + Lx_Goukei.N_1F[Dan,1];
				}
			}
			//-------------------------------------

			//Grid1出力[MakeCSV_1F]のための処理----
			//変数クリア処理--------------------
			for(Dan=1;Dan<=112;Dan++)
			{
				Lx_Goukei.S_1F[Dan,1] = 0;
				Lx_Goukei.S_1F[Dan,2] = 0;
			}
			//----------------------------------
			
			//車１側端～３側端の長さ毎の面積算出
			for(Dan=1;Dan<=112;Dan++)
			{
				// The south table is built from the same totals and positions, so both sides start
				// from identical data before the split.
				Lx_Goukei.S_1F[Dan,1] = Lx_Goukei_1F.c[Dan];
				Lx_Goukei.S_1F[Dan,2] = 27+(9*Dan);
			}
			//勾配あり壁始部分の面積集計
			for(Dan=1;Dan<=112;Dan++)
			{
				// The south side keeps the opposite half: rows below Bunkatsu.S[2] are zeroed, so
				// with a split of 100, rows 1 to 8 drop and row 9 onward stays. Unlike the north
				// loop, this one also tests row 112.
				if(Lx_Goukei.S_1F[Dan,2]<Bunkatsu.S[2])
				{
					Lx_Goukei.S_1F[Dan,1] = 0;
					Lx_Goukei.S_1F[Dan,2] = 0;
				}
			}
			// Rows 110 and 111 are forced to zero so they never enter the south total.
			Lx_Goukei.S_1F[110,1] = 0;//107/04/24 UPDATE
			Lx_Goukei.S_1F[111,1] = 0;//107/04/24 UPDATE
			//1/4側の集計
			Lx_Goukei.S_1F[112,1]=0;
			for(Dan=1;Dan<=111;Dan++)
			{
				if(Lx_Goukei.S_1F[Dan,1]>0)
				{
					Lx_Goukei.S_1F[112,1] = Lx_Goukei.S_1F[112,1] + Lx_Goukei.S_1F[Dan,1];
				}
			}
		}
		#endregion

		#region WE_1F方向 壁A側端－２階(芯々端々):１階面積算出処理
		/// --------------------------------------------------------
		/// <summary>
		///  WE_1F方向 壁A側端－２階(芯々端々):１階面積算出処理
		/// </summary>
		/// --------------------------------------------------------
		public void Kaberyou_WE_1F()
		{
			int Kabe = 0;		//数カウント
			int Dan = 0;		//数カウント

			//セットバックの表示
			for(Dan=1;Dan<=78;Dan++)
			{
				for(Kabe=1;Kabe<=10;Kabe++)
				{
					// This is the same weighted sum as the NS method, but over rows 1 to 78 with
					// the wall factors in column 80. Ly_Goukei_1F.c is not cleared in this method,
					// so each sum adds onto what c already holds.
					Ly_Goukei_1F.c[Dan] += Ly_kei_1F.c[Kabe,Dan] * Ly_kei_1F.c[Kabe, 80];
					Ly_Goukei_1F.c[Dan] = double.Parse(Ly_Goukei_1F.c[Dan].ToString("0.00"));
				}
			}

			//変数クリア処理--------------------
			for(Dan=1;Dan<=80;Dan++)//107/04/23 UPDATE
			{
				Ly_Goukei.W_1F[Dan,1] = 0;
				Ly_Goukei.W_1F[Dan,2] = 0;
			}
			//----------------------------------

			//車１側端～２側端の長さ毎の面積算出
			for(Dan=1;Dan<=80;Dan++)//107/04/23 UPDATE
			{
				// Positions here are 63 + 9 × row, so row 1 is at 72 and row 80 at 783. Rows 79
				// and 80 copy c values that this method does not compute.
				Ly_Goukei.W_1F[Dan,1] = Ly_Goukei_1F.c[Dan];
				Ly_Goukei.W_1F[Dan,2] = 63+(9*Dan);
			}
			//勾配あり壁始部分の面積集計
			for(Dan=1;Dan<=80;Dan++)//107/04/23 UPDATE
			{
				// The west side keeps rows at or below Bunkatsu.W[1]. This loop also tests row 80,
				// which is overwritten with the total right after.
				if(Ly_Goukei.W_1F[Dan,2]>Bunkatsu.W[1])
				{
					Ly_Goukei.W_1F[Dan,1] = 0;
					Ly_Goukei.W_1F[Dan,2] = 0;
				}
			}
			//1/4側の集計
			Ly_Goukei.W_1F[80,1]=0;//107/04/23 UPDATE
			// The west total is the sum of the positive values in rows 1 to 79, stored in row 80.
			for(Dan=1;Dan<=79;Dan++)//107/04/23 UPDATE
			{
				if(Ly_Goukei.W_1F[Dan,1]>0)
				{
					Ly_Goukei.W_1F[80,1] += Ly_Goukei.W_1F[Dan,1];
				}
			}


			//Grid1出力[MakeCSV_1F]のための処理----
			//変数クリア処理--------------------
			for(Dan=1;Dan<=80;Dan++)//107/04/23 UPDATE
			{
				Ly_Goukei.E_1F[Dan,1] = 0;
				Ly_Goukei.E_1F[Dan,2] = 0;
			}
			//----------------------------------

			//車１側端～２側端の長さ毎の面積算出
			for(Dan=1;Dan<=80;Dan++)//107/04/23 UPDATE
			{
				Ly_Goukei.E_1F[Dan,1] = Ly_Goukei_1F.c[Dan];
				Ly_Goukei.E_1F[Dan,2] = 63+(9*Dan);
			}
			//勾配あり壁始部分の面積集計
			for(Dan=1;Dan<=80;Dan++)//107/04/23 UPDATE
			{
				// The east side zeroes rows below Bunkatsu.E[1] and keeps the far half.
				if(Ly_Goukei.E_1F[Dan,2]<Bunkatsu.E[1])
				{
					Ly_Goukei.E_1F[Dan,1] = 0;
					Ly_Goukei.E_1F[Dan,2] = 0;
				}
			}
			// Rows 78 and 79 are left out of the east total, and row 80 is reset before it
			// accumulates.
			Ly_Goukei.E_1F[78,1] = 0;//107/04/24 UPDATE
			Ly_Goukei.E_1F[79,1] = 0;//107/04/24 UPDATE
			Ly_Goukei.E_1F[80,1] = 0;//107/04/23 UPDATE
			//1/4側の集計
			for(Dan=1;Dan<=79;Dan++)//107/04/23 UPDATE
			{
				if(Ly_Goukei.E_1F[Dan,1]>0)
				{
					Ly_Goukei.E_1F[80,1] = Ly_Goukei.E_1F[80,1] + Ly_Goukei.E_1F[Dan,1];//107/04/23 UPDATE
				}
			}
		}
		#endregion

		#region NS_1F方向 壁1側端-下屋側端の切妻長さ算出
		/// ------------------------------------------------------
		/// <summary>
		///  NS_1F方向 壁1側端-下屋側端の切妻長さ算出
		/// </summary>
		/// ----------------------------------------------------
		public void Sokuhitsu_NS_1F()//107/04/23 UPDATE
		{
			int Retsu = 0;	//列数整理のためのカウント
			int Gyou = 0;	//行数整理のためのカウント
			int kaisuu = 0;//階数整理のためのカウント
			// Tmp holds one row's columns 1 to 5 during a swap; index 0 is unused.
			int[] Tmp = new int[6];//仮データ退避用配列

			double kabesokuTmp = 0;
			double sokukabeTmp1 = 0;
			double sokukabeTmp2 = 0;

			//１階計算の場合---------------------
			if(Flag.Kaisuu == 2)
			{
				//２階一下屋→一下屋２階を追加した配列で
				//ソートを行う
				for(kaisuu=1; kaisuu<= 40;kaisuu++)//107/04/23 UPDATE
				{
					// Column 5 of Sokutan.N holds each row's kind. Forty passes of adjacent swaps
					// move every kind-3 row ahead of any adjacent run of kind-1 rows and keep the
					// order within each kind. A kind-0 row is never swapped, so no row crosses it.
					for(Retsu=1; Retsu<=39;Retsu++)//107/04/23 UPDATE
					{
						for(Gyou=1; Gyou <= 5;Gyou++)
						{
							//何階か0:データ無 1:下屋 3:２階
							if(Sokutan.N[Retsu,5] == 1 && Sokutan.N[Retsu + 1, 5] == 3)
							{
								// The kind column is swapped last, at Gyou 5, so the condition
								// stays true for all five columns and the whole row moves
								// together.
								Tmp[Gyou] = Sokutan.N[Retsu,Gyou];
								Sokutan.N[Retsu,Gyou] = Sokutan.N[Retsu+1,Gyou];
								Sokutan.N[Retsu + 1,Gyou] = Tmp[Gyou];
							}
						}
					}
				}
				//面積算出
				Sokutan.N_coun = 0;
				// For each occupied row, lengths come from coordinate differences scaled by
				// Grid_1/1000 and divided by 36. Columns 2 and 4 holding 0 and 72 with Grid_1 910
				// give 72 × 0.91 / 36 = 1.82.
				for(Retsu=1;Retsu<=40;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.N[Retsu ,5] == 3)
					{
						Str_Sokutan.N[Retsu,1] = "2階1F";
					}
					if(Sokutan.N[Retsu ,5] == 1)
					{
						Str_Sokutan.N[Retsu,1] = "下屋";
					}
					if(Sokutan.N[Retsu,5]>0)
					{
						// If Grid_1 is none of 910, 940, 985 or 1000, no branch runs and
						// kabesokuTmp keeps the value from the previous row.
						if(Flag.Grid_1==910)
						{
							kabesokuTmp = Math.Abs((Sokutan.N[Retsu,2]) - (Sokutan.N[Retsu,4]))*0.91/36.0;
						}
						if(Flag.Grid_1==940)
						{
							kabesokuTmp = Math.Abs((Sokutan.N[Retsu,2]) - (Sokutan.N[Retsu,4]))*0.94/36.0;
						}
						if(Flag.Grid_1==985)
						{
							kabesokuTmp = Math.Abs((Sokutan.N[Retsu,2]) - (Sokutan.N[Retsu,4]))*0.985/36.0;
						}
						if(Flag.Grid_1==1000)
						{
							kabesokuTmp = Math.Abs((Sokutan.N[Retsu,2]) - (Sokutan.N[Retsu,4]))/36.0;
						}
						// Each length is rounded to two decimals before the area is taken, so the
						// area is built from the displayed values.
						kabesokuTmp = Double.Parse(kabesokuTmp.ToString("0.00"));
						Str_Sokutan.N[Retsu,2] = kabesokuTmp.ToString("0.00");
						if(Flag.Grid_1==910)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.N[Retsu,3]) - (Sokutan.N[Retsu, 1]))*0.91/36.0;
						}
						if(Flag.Grid_1==940)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.N[Retsu,3]) - (Sokutan.N[Retsu, 1]))*0.94/36.0;
						}
						if(Flag.Grid_1==985)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.N[Retsu,3]) - (Sokutan.N[Retsu, 1]))*0.985/36.0;
						}
						if(Flag.Grid_1==1000)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.N[Retsu,3]) - (Sokutan.N[Retsu, 1]))/36.0;
						}
						sokukabeTmp1 = Double.Parse(sokukabeTmp1.ToString("0.00"));
						Str_Sokutan.N[Retsu,3] = sokukabeTmp1.ToString("0.00");
						// The area is the product of the two rounded lengths, rounded again; 1.82
						// × 1.82 = 3.3124 becomes 3.31.
						sokukabeTmp2 = (kabesokuTmp * sokukabeTmp1);
						sokukabeTmp2 = Double.Parse(sokukabeTmp2.ToString("0.00"));
						Str_Sokutan.N[Retsu,4] = sokukabeTmp2.ToString("0.00");
						// N_coun counts every row with a positive kind; the grid output later
						// reads rows 1 to N_coun.
						Sokutan.N_coun ++;
					}
				}
				double a = 0;
				double b = 0;
				for(Retsu=1;Retsu<=40;Retsu++)//107/04/23 UPDATE
				{
					// Column 5 starts as each row's own area. The next loop then carries a running
					// total down each run of adjacent kind-3 rows, so the last row of a run holds
					// the run's sum; areas 3.31 and 1.20 leave 4.51 on the second row.
					if(Sokutan.N[Retsu ,5] == 3)
					{
						Str_Sokutan.N[Retsu,5] = Str_Sokutan.N[Retsu,4];
					}
				}
				for(Retsu=1;Retsu<=39;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.N[Retsu ,5] == 3 && Sokutan.N[Retsu + 1 ,5] == 3)
					{
						a = Double.Parse(Str_Sokutan.N[Retsu,5]) + Double.Parse(Str_Sokutan.N[Retsu + 1,5]);
						Str_Sokutan.N[Retsu + 1,5] = a.ToString("0.00");
					}
				}
				// The same running total is built for runs of adjacent kind-1 rows.
				for(Retsu=1;Retsu<=40;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.N[Retsu ,5] == 1)
					{
						Str_Sokutan.N[Retsu,5] = Str_Sokutan.N[Retsu,4];
					}
				}
				for(Retsu=1;Retsu<=39;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.N[Retsu ,5] == 1 && Sokutan.N[Retsu + 1 ,5] == 1)
					{
						b = Double.Parse(Str_Sokutan.N[Retsu,5]) + Double.Parse(Str_Sokutan.N[Retsu + 1,5]);
						Str_Sokutan.N[Retsu + 1,5] = b.ToString("0.00");
					}
				}
				//ここまで算出処理
				//２階一下屋→一下屋２階を追加した配列で
				//ソートを行う
				for(kaisuu=1; kaisuu<= 40;kaisuu++)
				{
					// The south table goes through the same sort, measurement and running-total
					// steps as the north table.
					for(Retsu=1; Retsu<=39;Retsu++)
					{
						for(Gyou=1; Gyou <= 5;Gyou++)
						{
							//何階か0:データ無 1:下屋 3:２階
							if(Sokutan.S[Retsu,5] == 1 && Sokutan.S[Retsu + 1, 5] == 3)
							{
								Tmp[Gyou] = Sokutan.S[Retsu,Gyou];
								Sokutan.S[Retsu,Gyou] = Sokutan.S[Retsu+1,Gyou];
								Sokutan.S[Retsu + 1,Gyou] = Tmp[Gyou];
							}
						}
					}
				}
				//面積算出
				Sokutan.S_coun = 0;
				for(Retsu=1;Retsu<=40;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.S[Retsu ,5] == 3)
					{
						Str_Sokutan.S[Retsu,1] = "2階1F";
					}
					if(Sokutan.S[Retsu ,5] == 1)
					{
						Str_Sokutan.S[Retsu,1] = "下屋";
					}
					if(Sokutan.S[Retsu ,5] >0)
					{
						if(Flag.Grid_1==910)
						{
							kabesokuTmp = Math.Abs((Sokutan.S[Retsu,2]) - (Sokutan.S[Retsu,4]))*0.91/36.0;
						}
						if(Flag.Grid_1==940)
						{
							kabesokuTmp = Math.Abs((Sokutan.S[Retsu,2]) - (Sokutan.S[Retsu,4]))*0.94/36.0;
						}
						if(Flag.Grid_1==985)
						{
							kabesokuTmp = Math.Abs((Sokutan.S[Retsu,2]) - (Sokutan.S[Retsu,4]))*0.985/36.0;
						}
						if(Flag.Grid_1==1000)
						{
							kabesokuTmp = Math.Abs((Sokutan.S[Retsu,2]) - (Sokutan.S[Retsu,4]))/36.0;
						}
						kabesokuTmp = Double.Parse(kabesokuTmp.ToString("0.00"));
						Str_Sokutan.S[Retsu,2] = kabesokuTmp.ToString("0.00");
						if(Flag.Grid_1==910)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.S[Retsu,3]) - (Sokutan.S[Retsu, 1]))*0.91/36.0;
						}
						if(Flag.Grid_1==940)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.S[Retsu,3]) - (Sokutan.S[Retsu, 1]))*0.94/36.0;
						}
						if(Flag.Grid_1==985)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.S[Retsu,3]) - (Sokutan.S[Retsu, 1]))*0.985/36.0;
						}
						if(Flag.Grid_1==1000)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.S[Retsu,3]) - (Sokutan.S[Retsu, 1]))/36.0;
						}
						sokukabeTmp1 = Double.Parse(sokukabeTmp1.ToString("0.00"));
						Str_Sokutan.S[Retsu,3] = sokukabeTmp1.ToString("0.00");
						sokukabeTmp2 = (kabesokuTmp * sokukabeTmp1);
						sokukabeTmp2 = Double.Parse(sokukabeTmp2.ToString("0.00"));
						Str_Sokutan.S[Retsu,4] = sokukabeTmp2.ToString("0.00");
						Sokutan.S_coun ++;
					}
				}
				a = 0;
				b = 0;
				for(Retsu=1;Retsu<=40;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.S[Retsu ,5] == 3)
					{
						Str_Sokutan.S[Retsu,5] = Str_Sokutan.S[Retsu,4];
					}
				}
				for(Retsu=1;Retsu<=39;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.S[Retsu ,5] == 3 && Sokutan.S[Retsu + 1 ,5] == 3)
					{
						a = Double.Parse(Str_Sokutan.S[Retsu,5]) + Double.Parse(Str_Sokutan.S[Retsu + 1,5]);
						Str_Sokutan.S[Retsu + 1,5] = a.ToString("0.00");
					}
				}
				for(Retsu=1;Retsu<=40;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.S[Retsu ,5] == 1)
					{
						Str_Sokutan.S[Retsu,5] = Str_Sokutan.S[Retsu,4];
					}
				}
				for(Retsu=1;Retsu<=39;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.S[Retsu ,5] == 1 && Sokutan.S[Retsu + 1 ,5] == 1)
					{
						b = Double.Parse(Str_Sokutan.S[Retsu,5]) + Double.Parse(Str_Sokutan.S[Retsu + 1,5]);
						Str_Sokutan.S[Retsu + 1,5] = b.ToString("0.00");
					}
				}
			}
			//ここまで算出処理
		
			//２階計算の場合-----------------------
			if(Flag.Kaisuu == 1)
			{
				// This branch does no sorting. Only kind-1 rows are labelled and marked with 1 in
				// Sokuhitsu, and running totals cover kind-1 runs alone, but every row with a
				// positive kind is still measured and counted.
				Sokutan.N_coun = 0;
				for(Retsu=1;Retsu<=40;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.N[Retsu ,5] == 1)
					{
						Sokuhitsu.N[Retsu,1] = 1;
						Str_Sokutan.N[Retsu,1] ="下屋部";
					}
					if(Sokutan.N[Retsu,5]>0)
					{
						if(Flag.Grid_1==910)
						{
							kabesokuTmp = Math.Abs((Sokutan.N[Retsu,2]) - (Sokutan.N[Retsu,4]))*0.91/36.0;
						}
						if(Flag.Grid_1==940)
						{
							kabesokuTmp = Math.Abs((Sokutan.N[Retsu,2]) - (Sokutan.N[Retsu,4]))*0.94/36.0;
						}
						if(Flag.Grid_1==985)
						{
							kabesokuTmp = Math.Abs((Sokutan.N[Retsu,2]) - (Sokutan.N[Retsu,4]))*0.985/36.0;
						}
						if(Flag.Grid_1==1000)
						{
							kabesokuTmp = Math.Abs((Sokutan.N[Retsu,2]) - (Sokutan.N[Retsu,4]))/36.0;
						}
						kabesokuTmp = Double.Parse(kabesokuTmp.ToString("0.00"));
						Str_Sokutan.N[Retsu,2] = kabesokuTmp.ToString("0.00");
						if(Flag.Grid_1==910)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.N[Retsu,3]) - (Sokutan.N[Retsu, 1]))*0.91/36.0;
						}
						if(Flag.Grid_1==940)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.N[Retsu,3]) - (Sokutan.N[Retsu, 1]))*0.94/36.0;
						}
						if(Flag.Grid_1==985)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.N[Retsu,3]) - (Sokutan.N[Retsu, 1]))*0.985/36.0;
						}
						if(Flag.Grid_1==1000)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.N[Retsu,3]) - (Sokutan.N[Retsu, 1]))/36.0;
						}
						sokukabeTmp1 = Double.Parse(sokukabeTmp1.ToString("0.00"));
						Str_Sokutan.N[Retsu,3] = sokukabeTmp1.ToString("0.00");
						sokukabeTmp2 = (kabesokuTmp * sokukabeTmp1);
						sokukabeTmp2 = Double.Parse(sokukabeTmp2.ToString("0.00"));
						Str_Sokutan.N[Retsu,4] = sokukabeTmp2.ToString("0.00");
						Sokutan.N_coun ++;
					}
				}
				double a = 0;
		
				for(Retsu=1;Retsu<=40;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.N[Retsu ,5] == 1)
					{
						Str_Sokutan.N[Retsu,5] = Str_Sokutan.N[Retsu,4];
					}
				}
				for(Retsu=1;Retsu<=39;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.N[Retsu ,5] == 1 && Sokutan.N[Retsu + 1 ,5] == 1)
					{
						a = Double.Parse(Str_Sokutan.N[Retsu,5]) + Double.Parse(Str_Sokutan.N[Retsu + 1,5]);
						Str_Sokutan.N[Retsu + 1,5] = a.ToString("0.00");
					}
				}
				//ここまで算出処理
				//面積算出
				Sokutan.S_coun = 0;
				// South rows follow the same steps as the north rows in this branch.
				for(Retsu=1;Retsu<=40;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.S[Retsu ,5] == 1)
					{
						Sokuhitsu.S[Retsu,1] = 1;
						Str_Sokutan.S[Retsu,1] = "下屋部";
					}
					if(Sokutan.S[Retsu ,5] > 0)
					{
						if(Flag.Grid_1==910)
						{
							kabesokuTmp = Math.Abs((Sokutan.S[Retsu,2]) - (Sokutan.S[Retsu,4]))*0.91/36.0;
						}
						if(Flag.Grid_1==940)
						{
							kabesokuTmp = Math.Abs((Sokutan.S[Retsu,2]) - (Sokutan.S[Retsu,4]))*0.94/36.0;
						}
						if(Flag.Grid_1==985)
						{
							kabesokuTmp = Math.Abs((Sokutan.S[Retsu,2]) - (Sokutan.S[Retsu,4]))*0.985/36.0;
						}
						if(Flag.Grid_1==1000)
						{
							kabesokuTmp = Math.Abs((Sokutan.S[Retsu,2]) - (Sokutan.S[Retsu,4]))/36.0;
						}
						kabesokuTmp = Double.Parse(kabesokuTmp.ToString("0.00"));
						Str_Sokutan.S[Retsu,2] = kabesokuTmp.ToString("0.00");
						if(Flag.Grid_1==910)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.S[Retsu,3]) - (Sokutan.S[Retsu, 1]))*0.91/36.0;
						}
						if(Flag.Grid_1==940)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.S[Retsu,3]) - (Sokutan.S[Retsu, 1]))*0.94/36.0;
						}
						if(Flag.Grid_1==985)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.S[Retsu,3]) - (Sokutan.S[Retsu, 1]))*0.985/36.0;
						}
						if(Flag.Grid_1==1000)
						{
							sokukabeTmp1 = Math.Abs((Sokutan.S[Retsu,3]) - (Sokutan.S[Retsu, 1]))/36.0;
						}
						sokukabeTmp1 = Double.Parse(sokukabeTmp1.ToString("0.00"));
						Str_Sokutan.S[Retsu,3] = sokukabeTmp1.ToString("0.00");
						sokukabeTmp2 = (kabesokuTmp * sokukabeTmp1);
						sokukabeTmp2 = Double.Parse(sokukabeTmp2.ToString("0.00"));
						Str_Sokutan.S[Retsu,4] = sokukabeTmp2.ToString("0.00");
				
						Sokutan.S_coun ++;
					}
				}
				a = 0;
		
				for(Retsu=1;Retsu<=40;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.S[Retsu ,5] == 1)
					{
						Str_Sokutan.S[Retsu,5] = Str_Sokutan.S[Retsu,4];
					}
				}
				for(Retsu=1;Retsu<=39;Retsu++)//107/04/23 UPDATE
				{
					if(Sokutan.S[Retsu ,5] == 1 && Sokutan.S[Retsu + 1 ,5] == 1)
					{
						a = Double.Parse(Str_Sokutan.S[Retsu,5]) + Double.Parse(Str_Sokutan.S[Retsu + 1,5]);
						Str_Sokutan.S[Retsu + 1,5] = a.ToString("0.00");
					}
				}
			}
			//此処まで算出処理

			//107/04/23 戻り分-----------------------
			Grid_Sokutan.NS[0,0] = "側端";
			// Grid_Sokutan.NS is indexed by field first and row second. Row 0 holds the six column
			// headings, and data rows start at 1.
			Grid_Sokutan.NS[1,0] = "区分";
			Grid_Sokutan.NS[2,0] = "　縦";
			Grid_Sokutan.NS[3,0] = "　横";
			Grid_Sokutan.NS[4,0] = "面積";
			Grid_Sokutan.NS[5,0] = "　計";

			// Rows 1 to 40 are blanked so that values left from a previous call do not show.
			for(Retsu=1;Retsu<=40;Retsu++)//107/04/23 UPDATE
			{
				Grid_Sokutan.NS[0,Retsu] = "";
				Grid_Sokutan.NS[1,Retsu] = "";
				Grid_Sokutan.NS[2,Retsu] = "";
				Grid_Sokutan.NS[3,Retsu] = "";
				Grid_Sokutan.NS[4,Retsu] = "";
				Grid_Sokutan.NS[5,Retsu] = "";
			}
			// North rows fill grid rows 1 to N_coun straight from Str_Sokutan. This matches the
			// counted rows only when the occupied rows sit at the front of the table.
			for(Retsu=1;Retsu<=Sokutan.N_coun;Retsu++)
			{
				Grid_Sokutan.NS[0,Retsu] = "北1/4";
				Grid_Sokutan.NS[1,Retsu] = Str_Sokutan.N[Retsu,1];
				Grid_Sokutan.NS[2,Retsu] = Str_Sokutan.N[Retsu,2];
				Grid_Sokutan.NS[3,Retsu] = Str_Sokutan.N[Retsu,3];
				Grid_Sokutan.NS[4,Retsu] = Str_Sokutan.N[Retsu,4];
				// The running total is shown only where the label changes at the next row. That is
				// the last row of each same-label run, where column 5 holds the full sum.
				if(Str_Sokutan.N[Retsu,1] != Str_Sokutan.N[Retsu+1,1])
				{
					Grid_Sokutan.NS[5,Retsu] = Str_Sokutan.N[Retsu,5];
				}
			}
			for(Retsu=1;Retsu<=Sokutan.S_coun;Retsu++)
			{
				int retsu = 0;
				// South rows are placed after the north rows: with 3 north rows, south row 1 goes
				// to grid row 4.
				retsu = Retsu + Sokutan.N_coun;
				Grid_Sokutan.NS[0,retsu] = "南1/4";
				Grid_Sokutan.NS[1,retsu] = Str_Sokutan.S[Retsu,1];
				Grid_Sokutan.NS[2,retsu] = Str_Sokutan.S[Retsu,2];
				Grid_Sokutan.NS[3,retsu] = Str_Sokutan.S[Retsu,3];
				Grid_Sokutan.NS[4,retsu] = Str_Sokutan.S[Retsu,4];
				if(Str_Sokutan.S[Retsu,1] != Str_Sokutan.S[Retsu+1,1])
				{
					Grid_Sokutan.NS[5,retsu] = Str_Sokutan.S[Retsu,5];
				}
			}
			//------------------------------------------
		}
		#endregion
	}
}
