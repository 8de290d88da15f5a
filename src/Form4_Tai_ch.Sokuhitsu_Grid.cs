/*
 * Builds two area-requirement tables and a per-side result table from area rows already in
 * Grid_Sokutan and force totals in Lx_Goukei and Ly_Goukei. Flag.Kaisuu selects the path: 2 runs
 * the two-storey path, 1 the single-storey path, and any other value leaves Grid_Sokuhitsu cleared
 * and Grid_Kaberitsu untouched. Each path filters area rows by side label and category, picks a
 * coefficient by F1.Ippan[37], multiplies it by the area, and totals the result per side. The
 * totals feed Grid_Kaberitsu.Hi, where each side's force total is divided by its required total
 * and compared with the opposite side to mark OK or NG. The source grids and force totals must be
 * filled before this runs, because it only reads them.
 */
using System.Windows.Forms;

namespace dranevel
{
	/// <summary>
	/// Form4_Tai_ch の概要の説明です。
	/// </summary>
	public partial class Form4_Tai_ch : System.Windows.Forms.Form
	{
		public void Sokuhitsu_Grid()
		{
			// Scratch values for coefficient, area and their product, reused by every
			// required-value loop in both paths.
			double kazuchi;
			double menseki;
			double hitsuyouchi;

			
			// Blanks fields 0..6 of rows 0..40 in both tables, so rows not filled below read as ""
			// rather than keeping values from an earlier call; the later tests against "" depend
			// on this.
			for(int Tate=0; Tate <= 6; Tate++)
			{
				for(int Yoko=0; Yoko <= 40; Yoko++)
				{
					Grid_Sokuhitsu.F2[Tate,Yoko] = "";
					Grid_Sokuhitsu.F1[Tate,Yoko] = "";
				}
			}

			// Two-storey path: upper-storey rows come from NS_2F and WE_2F into Grid_Sokuhitsu.F2,
			// and ground-floor rows come from NS and WE into Grid_Sokuhitsu.F1.
			if (Flag.Kaisuu == 2)
			{
			#region 2階テーブルゲッツ
			//------ヘッダー部-------
			Grid_Sokuhitsu.F2[0,0] = "側端部";
			Grid_Sokuhitsu.F2[1,0] = "区分";
			Grid_Sokuhitsu.F2[3,0] = "面積";

			//--------- NS 2Fの取得 -----------
			int sj = 0;
			// Matching rows are appended from index 1 upward, with sj as the running count, so
			// north rows come first, then south, west and east; row 0 keeps the headers. A source
			// row is taken only if its area field (index 5) is not "". Example: two north matches
			// and one south match fill rows 1, 2 and 3.
			for(int NS1 = 1; NS1 <= 40; NS1++)
			{
				if(Grid_Sokutan.NS_2F[0,NS1]=="北1/4" && Grid_Sokutan.NS_2F[1,NS1]=="2F部" && Grid_Sokutan.NS_2F[5,NS1]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F2[0,sj] = Grid_Sokutan.NS_2F[0,NS1];
					Grid_Sokuhitsu.F2[1,sj] = Grid_Sokutan.NS_2F[1,NS1];
					Grid_Sokuhitsu.F2[3,sj] = Grid_Sokutan.NS_2F[5,NS1];
				}
			}

			for(int NS2 = 1; NS2 <= 40; NS2++)
			{
				if(Grid_Sokutan.NS_2F[0,NS2]=="南1/4" && Grid_Sokutan.NS_2F[1,NS2]=="2F部" && Grid_Sokutan.NS_2F[5,NS2]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F2[0,sj] = Grid_Sokutan.NS_2F[0,NS2];
					Grid_Sokuhitsu.F2[1,sj] = Grid_Sokutan.NS_2F[1,NS2];
					Grid_Sokuhitsu.F2[3,sj] = Grid_Sokutan.NS_2F[5,NS2];
				}
			}
			// Pulls a row up one place when its area cell is null and the next row's is not; the
			// outer loop repeats the pass 40 times, so a row can climb past several gaps.
			for(int NS3 = 1; NS3 <= 40; NS3++)
			{
				for(int NS4 = 1; NS4 <= 39; NS4++)
				{
					if(Grid_Sokuhitsu.F2[3,NS4]==null && Grid_Sokuhitsu.F2[3,NS4+1]!=null)
					{
						Grid_Sokuhitsu.F2[0,NS4] = Grid_Sokuhitsu.F2[0,NS4+1];
						Grid_Sokuhitsu.F2[1,NS4] = Grid_Sokuhitsu.F2[1,NS4+1];
						Grid_Sokuhitsu.F2[3,NS4] = Grid_Sokuhitsu.F2[3,NS4+1];
					}
				}
			}

			//--------- WE 2Fの取得 -----------
			for(int WE1 = 1; WE1 <= 40; WE1++)
			{
				if(Grid_Sokutan.WE_2F[0,WE1]=="西1/4" && Grid_Sokutan.WE_2F[1,WE1]=="2F部" && Grid_Sokutan.WE_2F[5,WE1]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F2[0,sj] = Grid_Sokutan.WE_2F[0,WE1];
					Grid_Sokuhitsu.F2[1,sj] = Grid_Sokutan.WE_2F[1,WE1];
					Grid_Sokuhitsu.F2[3,sj] = Grid_Sokutan.WE_2F[5,WE1];
				}
			}

			for(int WE2 = 1; WE2 <= 40; WE2++)
			{
				if(Grid_Sokutan.WE_2F[0,WE2]=="東1/4" && Grid_Sokutan.WE_2F[1,WE2]=="2F部" && Grid_Sokutan.WE_2F[5,WE2]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F2[0,sj] = Grid_Sokutan.WE_2F[0,WE2];
					Grid_Sokuhitsu.F2[1,sj] = Grid_Sokutan.WE_2F[1,WE2];
					Grid_Sokuhitsu.F2[3,sj] = Grid_Sokutan.WE_2F[5,WE2];
				}
			}
			// Same pull-up pass, but here a gap is an area cell equal to "".
			for(int WE3 = 1; WE3 <= 40; WE3++)
			{
				for(int WE4 = 1; WE4 <= 39; WE4++)
				{
					if(Grid_Sokuhitsu.F2[3,WE4]=="" && Grid_Sokuhitsu.F2[3,WE4+1]!="")
					{
						Grid_Sokuhitsu.F2[0,WE4] = Grid_Sokuhitsu.F2[0,WE4+1];
						Grid_Sokuhitsu.F2[1,WE4] = Grid_Sokuhitsu.F2[1,WE4+1];
						Grid_Sokuhitsu.F2[3,WE4] = Grid_Sokuhitsu.F2[3,WE4+1];
					}
				}
			} 
			//2Fの必要準寸 取得
			Grid_Sokuhitsu.F2[2,0] = "数値";
			// F1.Ippan[37] picks the coefficient. "0" gives 0.15 and "1" gives 0.21 to every "2F部"
			// row among rows 1..9, and any other value leaves the coefficient column as "". The
			// Flag.Kaisuu test repeats the enclosing branch's condition.
			if (Flag.Kaisuu == 2 && F1.Ippan[37]=="0")
			{
				for(int sj2=1;sj2<=9;sj2++)
				{
					if(Grid_Sokuhitsu.F2[1,sj2]=="2F部")
					{
						Grid_Sokuhitsu.F2[2,sj2] = "0.15";
					}
				}
			}
			if (Flag.Kaisuu == 2 && F1.Ippan[37]=="1")
			{
				for(int sj2=1;sj2<=9;sj2++)
				{
					if(Grid_Sokuhitsu.F2[1,sj2]=="2F部")
					{
						Grid_Sokuhitsu.F2[2,sj2] = "0.21";
					}
				}
			}


			Grid_Sokuhitsu.F2[4,0] = "必要値";
			Grid_Sokuhitsu.F2[5,0] = "必要計";

			// Only rows 1..4 get a required value. It is written to both the value and total
			// columns, since each upper-storey side is totalled from its single row. Example: 0.21
			// × 20 gives "4.20" in both.
			for(int sj3 = 1; sj3 <= 4 ; sj3++)
			{
				kazuchi = double.Parse(Grid_Sokuhitsu.F2[2,sj3]);
				if (Grid_Sokuhitsu.F2[3,sj3]!=null)
				{
					menseki = double.Parse(Grid_Sokuhitsu.F2[3,sj3]);
					hitsuyouchi = kazuchi * menseki;
					Grid_Sokuhitsu.F2[4,sj3] =  hitsuyouchi.ToString("0.00");
					Grid_Sokuhitsu.F2[5,sj3] =  hitsuyouchi.ToString("0.00");
				}
			}
			#endregion

			#region 1F 表示
			Grid_Sokuhitsu.F1[0,0] = "側端部";
			Grid_Sokuhitsu.F1[1,0] = "区分";
			Grid_Sokuhitsu.F1[3,0] = "面積";
			// Restarts the row count so ground-floor rows also begin at row 1 of their own table.
			sj = 0;

			// For each side, storey rows ("2階1F") are gathered before lean-to rows ("下屋"), so a
			// side's lean-to row directly follows its storey row. The totalling step below relies
			// on this order.
			for(int NS1 = 1; NS1 <= 40; NS1++)
			{
				if(Grid_Sokutan.NS[0,NS1]=="北1/4" && Grid_Sokutan.NS[1,NS1]=="2階1F" && Grid_Sokutan.NS[5,NS1]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F1[0,sj] = Grid_Sokutan.NS[0,NS1];
					Grid_Sokuhitsu.F1[1,sj] = Grid_Sokutan.NS[1,NS1];
					Grid_Sokuhitsu.F1[3,sj] = Grid_Sokutan.NS[5,NS1];
				}
			}
			for(int NS1 = 1; NS1 <= 40; NS1++)
			{
				if(Grid_Sokutan.NS[0,NS1]=="北1/4" && Grid_Sokutan.NS[1,NS1]=="下屋" && Grid_Sokutan.NS[5,NS1]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F1[0,sj] = Grid_Sokutan.NS[0,NS1];
					Grid_Sokuhitsu.F1[1,sj] = Grid_Sokutan.NS[1,NS1];
					Grid_Sokuhitsu.F1[3,sj] = Grid_Sokutan.NS[5,NS1];
				}
			}

			for(int NS2 = 1; NS2 <= 40; NS2++)
			{
				if(Grid_Sokutan.NS[0,NS2]=="南1/4" && Grid_Sokutan.NS[1,NS2]=="2階1F" && Grid_Sokutan.NS[5,NS2]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F1[0,sj] = Grid_Sokutan.NS[0,NS2];
					Grid_Sokuhitsu.F1[1,sj] = Grid_Sokutan.NS[1,NS2];
					Grid_Sokuhitsu.F1[3,sj] = Grid_Sokutan.NS[5,NS2];
				}
			}
			for(int NS2 = 1; NS2 <= 40; NS2++)
			{
				if(Grid_Sokutan.NS[0,NS2]=="南1/4" && Grid_Sokutan.NS[1,NS2]=="下屋" && Grid_Sokutan.NS[5,NS2]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F1[0,sj] = Grid_Sokutan.NS[0,NS2];
					Grid_Sokuhitsu.F1[1,sj] = Grid_Sokutan.NS[1,NS2];
					Grid_Sokuhitsu.F1[3,sj] = Grid_Sokutan.NS[5,NS2];
				}
			}

			for(int NS3 = 1; NS3 <= 40; NS3++)
			{
				for(int NS4 = 1; NS4 <= 39; NS4++)
				{
					if(Grid_Sokuhitsu.F1[3,NS4]=="" && Grid_Sokuhitsu.F1[3,NS4+1]!="")
					{
						Grid_Sokuhitsu.F1[0,NS4] = Grid_Sokuhitsu.F1[0,NS4+1];
						Grid_Sokuhitsu.F1[1,NS4] = Grid_Sokuhitsu.F1[1,NS4+1];
						Grid_Sokuhitsu.F1[3,NS4] = Grid_Sokuhitsu.F1[3,NS4+1];
					}
				}
			}

			//--------- WE の取得 -----------
			for(int WE1 = 1; WE1 <= 40; WE1++)
			{
				if(Grid_Sokutan.WE[0,WE1]=="西1/4" && Grid_Sokutan.WE[1,WE1]=="2階1F" && Grid_Sokutan.WE[5,WE1]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F1[0,sj] = Grid_Sokutan.WE[0,WE1];
					Grid_Sokuhitsu.F1[1,sj] = Grid_Sokutan.WE[1,WE1];
					Grid_Sokuhitsu.F1[3,sj] = Grid_Sokutan.WE[5,WE1];
				}
			}
			for(int WE1 = 1; WE1 <= 40; WE1++)
			{
				if(Grid_Sokutan.WE[0,WE1]=="西1/4" && Grid_Sokutan.WE[1,WE1]=="下屋" && Grid_Sokutan.WE[5,WE1]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F1[0,sj] = Grid_Sokutan.WE[0,WE1];
					Grid_Sokuhitsu.F1[1,sj] = Grid_Sokutan.WE[1,WE1];
					Grid_Sokuhitsu.F1[3,sj] = Grid_Sokutan.WE[5,WE1];
				}
			}
			for(int WE3 = 1; WE3 <= 40; WE3++)
			{
				if(Grid_Sokutan.WE[0,WE3]=="東1/4" && Grid_Sokutan.WE[1,WE3]=="2階1F" && Grid_Sokutan.WE[5,WE3]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F1[0,sj] = Grid_Sokutan.WE[0,WE3];
					Grid_Sokuhitsu.F1[1,sj] = Grid_Sokutan.WE[1,WE3];
					Grid_Sokuhitsu.F1[3,sj] = Grid_Sokutan.WE[5,WE3];
				}
			}
			for(int WE3 = 1; WE3 <= 40; WE3++)
			{
				if(Grid_Sokutan.WE[0,WE3]=="東1/4" && Grid_Sokutan.WE[1,WE3]=="下屋" && Grid_Sokutan.WE[5,WE3]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F1[0,sj] = Grid_Sokutan.WE[0,WE3];
					Grid_Sokuhitsu.F1[1,sj] = Grid_Sokutan.WE[1,WE3];
					Grid_Sokuhitsu.F1[3,sj] = Grid_Sokutan.WE[5,WE3];
				}
			}

			for(int WE5 = 1; WE5 <= 40; WE5++)
			{
				for(int WE6 = 1; WE6 <= 39; WE6++)
				{
					if(Grid_Sokuhitsu.F1[3,WE6]=="" && Grid_Sokuhitsu.F1[3,WE6+1]!="")
					{
						Grid_Sokuhitsu.F1[0,WE6] = Grid_Sokuhitsu.F1[0,WE6+1];
						Grid_Sokuhitsu.F1[1,WE6] = Grid_Sokuhitsu.F1[1,WE6+1];
						Grid_Sokuhitsu.F1[3,WE6] = Grid_Sokuhitsu.F1[3,WE6+1];
					}
				}
			}
			//2階1Fの必要準寸 取得
			Grid_Sokuhitsu.F1[2,0] = "数値";
			// Ground-floor coefficients: "0" gives 0.29 for storey rows and 0.11 for lean-to rows,
			// "1" gives 0.33 and 0.15. Rows with neither category keep "".
			if (Flag.Kaisuu == 2 && F1.Ippan[37]=="0")
			{
				for(int sj5=1;sj5<=9;sj5++)
				{
					if(Grid_Sokuhitsu.F1[1,sj5]=="2階1F")
					{
						Grid_Sokuhitsu.F1[2,sj5] = "0.29";
					}
					if(Grid_Sokuhitsu.F1[1,sj5]=="下屋")
					{
						Grid_Sokuhitsu.F1[2,sj5] = "0.11";
					}
				}
			}

			if (Flag.Kaisuu == 2 && F1.Ippan[37]=="1")
			{
				for(int sj6=1;sj6<=9;sj6++)
				{
					if(Grid_Sokuhitsu.F1[1,sj6]=="2階1F")
					{
						Grid_Sokuhitsu.F1[2,sj6] = "0.33";
					}
					if(Grid_Sokuhitsu.F1[1,sj6]=="下屋")
					{
						Grid_Sokuhitsu.F1[2,sj6] = "0.15";
					}
				}
			}

			Grid_Sokuhitsu.F1[4,0] = "必要値";
			Grid_Sokuhitsu.F1[5,0] = "必要計";
			// Rows 1..8 get coefficient × area only where both cells are filled, so a row whose
			// category matched no coefficient is skipped. Example: 0.29 × 30 = "8.70".
			for(int sj6 = 1; sj6 <= 8 ; sj6++)
			{
				if (Grid_Sokuhitsu.F1[2,sj6]!="" && Grid_Sokuhitsu.F1[3,sj6]!="")
				{
					kazuchi = double.Parse(Grid_Sokuhitsu.F1[2,sj6]);
					menseki = double.Parse(Grid_Sokuhitsu.F1[3,sj6]);
					hitsuyouchi = kazuchi * menseki;
					Grid_Sokuhitsu.F1[4,sj6] =  hitsuyouchi.ToString("0.00");
				}
			}

			double  NS_kei;

			// Each side's total stands on its last row. Where a lean-to row follows the storey row
			// of the same side, the storey row's total stays "" and the lean-to row gets the sum
			// of both. For example, 8.70 + 1.10 = 9.80.
			for(int sj8 = 1; sj8 <= 8; sj8++)
			{
				// A row ends its side when the next row's side label differs; after the last
				// filled row the next label is "", which also differs. Because sj8 starts at 1,
				// the look-back at row 1 reads the header "側端部", which never equals a side label.
				if (Grid_Sokuhitsu.F1[4,sj8]!="" && Grid_Sokuhitsu.F1[0,sj8]!=Grid_Sokuhitsu.F1[0,sj8+1])
				{
					NS_kei = double.Parse(Grid_Sokuhitsu.F1[4,sj8]);
					if (Grid_Sokuhitsu.F1[0,sj8-1]==Grid_Sokuhitsu.F1[0,sj8])
					{
						NS_kei = NS_kei + double.Parse(Grid_Sokuhitsu.F1[4,sj8-1]);
					}
					Grid_Sokuhitsu.F1[5,sj8] = NS_kei.ToString("0.00");
				}
			}

			//******** Sokuhitsu_Kasoku *********
			sj = 0;
			// Clears rows 1..7, columns 1..8 of the result table. Columns 1..4 are the upper
			// storey and 5..8 the ground floor, each in N, S, W, E order.
			for(int sj1=1;sj1<=7;sj1++)
			{
				for(int sj2=1;sj2<=8;sj2++)
				{
					Grid_Kaberitsu.Hi[sj1,sj2] = "";
				}
			}

			// Row 1 labels each column with its storey, and row 2 labels the side.
			for(int sj3=1;sj3<=4;sj3++)
			{
				Grid_Kaberitsu.Hi[1,sj3] = "2F";
			}
			for(int sj3=5;sj3<=8;sj3++)
			{
				Grid_Kaberitsu.Hi[1,sj3] = "1F";
			}
			
			Grid_Kaberitsu.Hi[2,1] = "北1/4";
			Grid_Kaberitsu.Hi[2,2] = "南1/4";
			Grid_Kaberitsu.Hi[2,3] = "西1/4";
			Grid_Kaberitsu.Hi[2,4] = "東1/4";
			Grid_Kaberitsu.Hi[2,5] = "北1/4";
			Grid_Kaberitsu.Hi[2,6] = "南1/4";
			Grid_Kaberitsu.Hi[2,7] = "西1/4";
			Grid_Kaberitsu.Hi[2,8] = "東1/4";
			
			// sj starts at 4, so the first ground-floor total lands in column 5.
			sj = 4;
			// Upper-storey totals are copied by row position, so columns 1..4 line up with N, S,
			// W, E only when each side contributed exactly one row, in that order.
			for(int sj4=1;sj4<=4;sj4++)
			{
				Grid_Kaberitsu.Hi[3,sj4] = Grid_Sokuhitsu.F2[5,sj4];
			}
			// The ground-floor totals are taken in row order, one for each side in N, S, W, E
			// order, whichever sides have a lean-to row.
			for(int sj4=1;sj4<=8;sj4++)
			{
				if (Grid_Sokuhitsu.F1[5,sj4]!="")
				{
					sj = sj + 1;
					Grid_Kaberitsu.Hi[3,sj] = Grid_Sokuhitsu.F1[5,sj4];
				}
			}


			//Lx Ly 取得
			Grid_Kaberitsu.Hi[4,1] = Lx_Goukei.N_2F[112,1].ToString("#0.00");
			Grid_Kaberitsu.Hi[4,2] = Lx_Goukei.S_2F[112,1].ToString("#0.00");
			Grid_Kaberitsu.Hi[4,3] = Ly_Goukei.W_2F[80,1].ToString("#0.00");
			Grid_Kaberitsu.Hi[4,4] = Ly_Goukei.E_2F[80,1].ToString("#0.00");
			Grid_Kaberitsu.Hi[4,5] = Lx_Goukei.N_1F[112,1].ToString("#0.00");
			Grid_Kaberitsu.Hi[4,6] = Lx_Goukei.S_1F[112,1].ToString("#0.00");
			Grid_Kaberitsu.Hi[4,7] = Ly_Goukei.W_1F[80,1].ToString("#0.00");
			Grid_Kaberitsu.Hi[4,8] = Ly_Goukei.E_1F[80,1].ToString("#0.00");


			//Z軸作用力合計／必要值　の取得
			double giryoku_N_2F = 0;
			if (Grid_Sokuhitsu.F2[5,1]!="")
			{
				giryoku_N_2F = Lx_Goukei.N_2F[112,1] / double.Parse(Grid_Sokuhitsu.F2[5,1]);
				Grid_Kaberitsu.Hi[5,1] = giryoku_N_2F.ToString("#0.00");
			}
			double giryoku_S_2F = 0;
			if (Grid_Sokuhitsu.F2[5,2]!="")
			{
				giryoku_S_2F = Lx_Goukei.S_2F[112,1] / double.Parse(Grid_Sokuhitsu.F2[5,2]);
				Grid_Kaberitsu.Hi[5,2] = giryoku_S_2F.ToString("#0.00");
			}
			double giryoku_W_2F = 0;
			if (Grid_Sokuhitsu.F2[5,3]!="")
			{
				giryoku_W_2F = Ly_Goukei.W_2F[80,1] / double.Parse(Grid_Sokuhitsu.F2[5,3]);
				Grid_Kaberitsu.Hi[5,3] = giryoku_W_2F.ToString("#0.00");
			}
			double giryoku_E_2F = 0;
			if (Grid_Sokuhitsu.F2[5,4]!="")
			{
				giryoku_E_2F = Ly_Goukei.E_2F[80,1] / double.Parse(Grid_Sokuhitsu.F2[5,4]);
				Grid_Kaberitsu.Hi[5,4] = giryoku_E_2F.ToString("#0.00");
			}
			 
			// Each ground-floor ratio divides by its side's total, copied into row 3 above.
			double giryoku_N_1F = 0;
			if (Grid_Kaberitsu.Hi[3,5]!="")
			{
				giryoku_N_1F = Lx_Goukei.N_1F[112,1] / double.Parse(Grid_Kaberitsu.Hi[3,5]);
				Grid_Kaberitsu.Hi[5,5] = giryoku_N_1F.ToString("#0.00");
			}
			double giryoku_S_1F = 0;
			if (Grid_Kaberitsu.Hi[3,6]!="")
			{
				giryoku_S_1F = Lx_Goukei.S_1F[112,1] / double.Parse(Grid_Kaberitsu.Hi[3,6]);
				Grid_Kaberitsu.Hi[5,6] = giryoku_S_1F.ToString("#0.00");
			}
			double giryoku_W_1F = 0;
			if (Grid_Kaberitsu.Hi[3,7]!="")
			{
				giryoku_W_1F = Ly_Goukei.W_1F[80,1] / double.Parse(Grid_Kaberitsu.Hi[3,7]);
				Grid_Kaberitsu.Hi[5,7] = giryoku_W_1F.ToString("#0.00");
			}
			double giryoku_E_1F = 0;
			if (Grid_Kaberitsu.Hi[3,8]!="")
			{
				giryoku_E_1F = Ly_Goukei.E_1F[80,1] / double.Parse(Grid_Kaberitsu.Hi[3,8]);
				Grid_Kaberitsu.Hi[5,8] = giryoku_E_1F.ToString("#0.00");
			}
			//*******  Sokuhitsu_Yokosoku 最後の 余力
			double N_Yoryoku = 0;
			double S_Yoryoku = 0;
			double W_Yoryoku = 0;
			double E_Yoryoku = 0;

			//N側の協力倍率
			if (giryoku_S_2F > 0)
			{
				N_Yoryoku = giryoku_N_2F / giryoku_S_2F;
				Grid_Kaberitsu.Hi[6,1] = N_Yoryoku.ToString("#0.00");
			}

			//S側の協力倍率
			if (giryoku_N_2F > 0)
			{
				S_Yoryoku = giryoku_S_2F / giryoku_N_2F;
				Grid_Kaberitsu.Hi[6,2] = S_Yoryoku.ToString("#0.00");
			}

			//W側の協力倍率
			if (giryoku_E_2F > 0)
			{
				W_Yoryoku = giryoku_W_2F / giryoku_E_2F;
				Grid_Kaberitsu.Hi[6,3] = W_Yoryoku.ToString("#0.00");
			}

			//E側の協力倍率
			if (giryoku_W_2F > 0)
			{
				E_Yoryoku = giryoku_E_2F / giryoku_W_2F;
				Grid_Kaberitsu.Hi[6,4] = E_Yoryoku.ToString("#0.00");
			}

			//Z軸方向力の計算
			double N_Yoryoku_1F;
			double S_Yoryoku_1F;
			double W_Yoryoku_1F;
			double E_Yoryoku_1F;

			//N側の協力倍率
			N_Yoryoku_1F = 0;
			S_Yoryoku_1F = 0;
			if (giryoku_S_1F > 0)
			{
				N_Yoryoku_1F = giryoku_N_1F / giryoku_S_1F;
				Grid_Kaberitsu.Hi[6,5] = N_Yoryoku_1F.ToString("#0.00");
			}

			//S側の協力倍率
			if (giryoku_N_1F > 0)
			{
				S_Yoryoku_1F = giryoku_S_1F / giryoku_N_1F;
				Grid_Kaberitsu.Hi[6,6] = S_Yoryoku_1F.ToString("#0.00");
			}

			//W側の協力倍率
			W_Yoryoku_1F = 0;
			E_Yoryoku_1F = 0;

			if (giryoku_E_1F > 0)
			{
				W_Yoryoku_1F = giryoku_W_1F / giryoku_E_1F;
				Grid_Kaberitsu.Hi[6,7] = W_Yoryoku_1F.ToString("#0.00");
			}

			//E側の協力倍率
			if (giryoku_W_1F > 0)
			{
				E_Yoryoku_1F = giryoku_E_1F / giryoku_W_1F;
				Grid_Kaberitsu.Hi[6,8] = E_Yoryoku_1F.ToString("#0.00");
			}

			//最後の チェックマーク
			if (N_Yoryoku>=0.5 || giryoku_N_2F>=1)
			{
				Grid_Kaberitsu.Hi[7,1] = "OK";
			}
			if (N_Yoryoku<0.5 && giryoku_N_2F<1)
			{
				Grid_Kaberitsu.Hi[7,1] = "NG";
			}
			if (S_Yoryoku>=0.5 || giryoku_S_2F>=1)
			{
				Grid_Kaberitsu.Hi[7,2] = "OK";
			}
			if (S_Yoryoku<0.5 && giryoku_S_2F<1)
			{
				Grid_Kaberitsu.Hi[7,2] = "NG";
			}
			if (W_Yoryoku>=0.5 || giryoku_W_2F>=1)
			{
				Grid_Kaberitsu.Hi[7,3] = "OK";
			}
			if (W_Yoryoku<0.5 && giryoku_W_2F<1)
			{
				Grid_Kaberitsu.Hi[7,3] = "NG";
			}
			if (E_Yoryoku>=0.5 || giryoku_E_2F>=1)
			{
				Grid_Kaberitsu.Hi[7,4] = "OK";
			}
			if (E_Yoryoku<0.5 && giryoku_E_2F<1)
			{
				Grid_Kaberitsu.Hi[7,4] = "NG";
			}
			
			// Ground-floor marks in columns 5..8 use the same OK/NG rule with the ground-floor
			// ratios.
			if (N_Yoryoku_1F>=0.5 || giryoku_N_1F>=1)
			{
				Grid_Kaberitsu.Hi[7,5] = "OK";
			}
			if (N_Yoryoku_1F<0.5 && giryoku_N_1F<1)
			{
				Grid_Kaberitsu.Hi[7,5] = "NG";
			}
			if (S_Yoryoku_1F>=0.5 || giryoku_S_1F>=1)
			{
				Grid_Kaberitsu.Hi[7,6] = "OK";
			}
			if (S_Yoryoku_1F<0.5 && giryoku_S_1F<1)
			{
				Grid_Kaberitsu.Hi[7,6] = "NG";
			}
			if (W_Yoryoku_1F>=0.5 || giryoku_W_1F>=1)
			{
				Grid_Kaberitsu.Hi[7,7] = "OK";
			}
			if (W_Yoryoku_1F<0.5 && giryoku_W_1F<1)
			{
				Grid_Kaberitsu.Hi[7,7] = "NG";
			}
			if (E_Yoryoku_1F>=0.5 || giryoku_E_1F>=1)
			{
				Grid_Kaberitsu.Hi[7,8] = "OK";
			}
			if (E_Yoryoku_1F<0.5 && giryoku_E_1F<1)
			{
				Grid_Kaberitsu.Hi[7,8] = "NG";
			}
			#endregion
			}

			

			// Single-storey path: only "下屋部" rows are gathered into Grid_Sokuhitsu.F1. F2 receives
			// headers alone, so its data rows stay "" from the clear at the top.
			if (Flag.Kaisuu == 1)
			{

			#region 1階テーブルゲッツ
			//------ヘッダー部-------
			Grid_Sokuhitsu.F2[0,0] = "側端部";
			Grid_Sokuhitsu.F2[1,0] = "区分";
			Grid_Sokuhitsu.F2[3,0] = "面積";
			Grid_Sokuhitsu.F2[4,0] = "必要値";
			Grid_Sokuhitsu.F2[5,0] = "必要値計";

			//--------- NS 1Fの取得 -----------
			Grid_Sokuhitsu.F1[0,0] = "側端部";
			Grid_Sokuhitsu.F1[1,0] = "区分";
			Grid_Sokuhitsu.F1[3,0] = "面積";
			int sj = 0;

			// Rows are appended in north, south, west, east order, with sj counting from 1 as in
			// the two-storey path.
			for(int NS1 = 1; NS1 <= 40; NS1++)
			{
				if(Grid_Sokutan.NS[0,NS1]=="北1/4" && Grid_Sokutan.NS[1,NS1]=="下屋部" && Grid_Sokutan.NS[5,NS1]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F1[0,sj] = Grid_Sokutan.NS[0,NS1];
					Grid_Sokuhitsu.F1[1,sj] = Grid_Sokutan.NS[1,NS1];
					Grid_Sokuhitsu.F1[3,sj] = Grid_Sokutan.NS[5,NS1];
				}
			}

			for(int NS2 = 1; NS2 <= 40; NS2++)
			{
				if(Grid_Sokutan.NS[0,NS2]=="南1/4" && Grid_Sokutan.NS[1,NS2]=="下屋部" && Grid_Sokutan.NS[5,NS2]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F1[0,sj] = Grid_Sokutan.NS[0,NS2];
					Grid_Sokuhitsu.F1[1,sj] = Grid_Sokutan.NS[1,NS2];
					Grid_Sokuhitsu.F1[3,sj] = Grid_Sokutan.NS[5,NS2];
				}
			}

			// The pull-up pass here covers rows 1..9 only, with null as the gap test.
			for(int NS3 = 1; NS3 <= 9; NS3++)
			{
				for(int NS4 = 1; NS4 <= 8; NS4++)
				{
					if(Grid_Sokuhitsu.F1[3,NS4]==null && Grid_Sokuhitsu.F1[3,NS4+1]!=null)
					{
						Grid_Sokuhitsu.F1[0,NS4] = Grid_Sokuhitsu.F1[0,NS4+1];
						Grid_Sokuhitsu.F1[1,NS4] = Grid_Sokuhitsu.F1[1,NS4+1];
						Grid_Sokuhitsu.F1[3,NS4] = Grid_Sokuhitsu.F1[3,NS4+1];
					}
				}	
			} 

			//--------- WE の取得 -----------
			for(int WE1 = 1; WE1 <= 40; WE1++)
			{
				if(Grid_Sokutan.WE[0,WE1]=="西1/4" && Grid_Sokutan.WE[1,WE1]=="下屋部" && Grid_Sokutan.WE[5,WE1]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F1[0,sj] = Grid_Sokutan.WE[0,WE1];
					Grid_Sokuhitsu.F1[1,sj] = Grid_Sokutan.WE[1,WE1];
					Grid_Sokuhitsu.F1[3,sj] = Grid_Sokutan.WE[5,WE1];
				}	
			}

			for(int WE2 = 1; WE2 <= 40; WE2++)
			{
				if(Grid_Sokutan.WE[0,WE2]=="東1/4" && Grid_Sokutan.WE[1,WE2]=="下屋部" && Grid_Sokutan.WE[5,WE2]!="")
				{
					sj = sj + 1;
					Grid_Sokuhitsu.F1[0,sj] = Grid_Sokutan.WE[0,WE2];
					Grid_Sokuhitsu.F1[1,sj] = Grid_Sokutan.WE[1,WE2];
					Grid_Sokuhitsu.F1[3,sj] = Grid_Sokutan.WE[5,WE2];
				}
			}

			for(int WE3 = 1; WE3 <= 9; WE3++)
			{
				for(int WE4 = 1; WE4 <= 8; WE4++)
				{
					if(Grid_Sokuhitsu.F1[3,WE4]==null && Grid_Sokuhitsu.F1[3,WE4+1]!=null)
					{
						Grid_Sokuhitsu.F1[0,WE4] = Grid_Sokuhitsu.F1[0,WE4+1];
						Grid_Sokuhitsu.F1[1,WE4] = Grid_Sokuhitsu.F1[1,WE4+1];
						Grid_Sokuhitsu.F1[3,WE4] = Grid_Sokuhitsu.F1[3,WE4+1];
					}
				}
			}
			//1Fの必要準寸 取得
			Grid_Sokuhitsu.F1[2,0] = "数値";
			// The coefficient is 0.11 when F1.Ippan[37] is "0" and 0.15 when it is "1"; other
			// values leave "" and the row gets no required value.
			if (Flag.Kaisuu == 1 && F1.Ippan[37]=="0")
			{
				for(int sj5=1;sj5<=9;sj5++)
				{
					if(Grid_Sokuhitsu.F1[1,sj5]=="下屋部")
					{
						Grid_Sokuhitsu.F1[2,sj5] = "0.11";
					}
				}
			}

			if (Flag.Kaisuu == 1 && F1.Ippan[37]=="1")
			{
				for(int sj6=1;sj6<=9;sj6++)
				{
					if(Grid_Sokuhitsu.F1[1,sj6]=="下屋部")
					{
						Grid_Sokuhitsu.F1[2,sj6] = "0.15";
					}
				}
			}

			Grid_Sokuhitsu.F1[4,0] = "必要値";
			Grid_Sokuhitsu.F1[5,0] = "必要値計";
			// Each filled row's value is also its total, since this path has one row per side.
			// Example: 0.15 × 12 gives "1.80" in both columns.
			for(int sj7 = 1; sj7 <= 8 ; sj7++)
			{
				if (Grid_Sokuhitsu.F1[2,sj7]!="" && Grid_Sokuhitsu.F1[3,sj7]!="")
				{
					kazuchi = double.Parse(Grid_Sokuhitsu.F1[2,sj7]);
					menseki = double.Parse(Grid_Sokuhitsu.F1[3,sj7]);
					hitsuyouchi = kazuchi * menseki;
					Grid_Sokuhitsu.F1[4,sj7] =  hitsuyouchi.ToString("0.00");
					Grid_Sokuhitsu.F1[5,sj7] =  hitsuyouchi.ToString("0.00");
				}
			}
			#endregion

			#region 1F 横足し

			sj = 0;
			//クリア
			for(int sj1=1;sj1<=7;sj1++)
			{
				for(int sj2=1;sj2<=8;sj2++)
				{
					Grid_Kaberitsu.Hi[sj1,sj2] = "";
				}
			}

			for(int sj3=1;sj3<=4;sj3++)
			{
				Grid_Kaberitsu.Hi[1,sj3] = "2F";
			}
			for(int sj3=5;sj3<=8;sj3++)
			{
				Grid_Kaberitsu.Hi[1,sj3] = "1F";
			}
			// Row 2 side labels come from the first four rows of each table. In this path the F2
			// rows are blank, so columns 1..4 get "" and columns 5..8 take the ground-floor labels
			// of rows 1..4.
			for(int sj4=1;sj4<=4;sj4++)
			{
				Grid_Kaberitsu.Hi[2,sj4] = Grid_Sokuhitsu.F2[0,sj4];
				sj = 4 + sj4;
				Grid_Kaberitsu.Hi[2,sj] = Grid_Sokuhitsu.F1[0,sj4];
			}
			sj = 0;
			// Totals are copied by the same row-to-column mapping, so blank upper-storey totals
			// leave columns 1..4 of row 3 empty.
			for(int sj5=1;sj5<=4;sj5++)
			{
				Grid_Kaberitsu.Hi[3,sj5] = Grid_Sokuhitsu.F2[5,sj5];
				sj = 4 + sj5;
				Grid_Kaberitsu.Hi[3,sj] = Grid_Sokuhitsu.F1[5,sj5];
			}
			
			// The upper-storey force cells stay blank; only the ground-floor totals at [112,1] and
			// [80,1] are shown.
			Grid_Kaberitsu.Hi[4,1] = "";
			Grid_Kaberitsu.Hi[4,2] = "";
			Grid_Kaberitsu.Hi[4,3] = "";
			Grid_Kaberitsu.Hi[4,4] = "";
			Grid_Kaberitsu.Hi[4,5] = Lx_Goukei.N_1F[112,1].ToString("#0.00");
			Grid_Kaberitsu.Hi[4,6] = Lx_Goukei.S_1F[112,1].ToString("#0.00");
			Grid_Kaberitsu.Hi[4,7] = Ly_Goukei.W_1F[80,1].ToString("#0.00");
			Grid_Kaberitsu.Hi[4,8] = Ly_Goukei.E_1F[80,1].ToString("#0.00");

			//Z軸作用力合計／必要值　の取得
			double giryoku_N_2F = 0;
			if (Grid_Sokuhitsu.F1[5,1]!="")
			{
				giryoku_N_2F = Lx_Goukei.N_1F[112,1] / double.Parse(Grid_Sokuhitsu.F1[5,1]);
				Grid_Kaberitsu.Hi[5,5] = giryoku_N_2F.ToString("#0.00");
			}
			double giryoku_S_2F = 0;
			if (Grid_Sokuhitsu.F1[5,2]!="")
			{
				giryoku_S_2F = Lx_Goukei.S_1F[112,1] / double.Parse(Grid_Sokuhitsu.F1[5,2]);
				Grid_Kaberitsu.Hi[5,6] = giryoku_S_2F.ToString("#0.00");
			}
			double giryoku_W_2F = 0;
			if (Grid_Sokuhitsu.F1[5,3]!="")
			{
				giryoku_W_2F = Ly_Goukei.W_1F[80,1] / double.Parse(Grid_Sokuhitsu.F1[5,3]);
				Grid_Kaberitsu.Hi[5,7] = giryoku_W_2F.ToString("#0.00");
			}
			double giryoku_E_2F = 0;
			if (Grid_Sokuhitsu.F1[5,4]!="")
			{
				giryoku_E_2F = Ly_Goukei.E_1F[80,1] / double.Parse(Grid_Sokuhitsu.F1[5,4]);
				Grid_Kaberitsu.Hi[5,8] = giryoku_E_2F.ToString("#0.00");
			}

			//*******  Sokuhitsu_Yokosoku 最後の 余力
			double N_Yoryoku = 0;
			double S_Yoryoku = 0;
			double W_Yoryoku = 0;
			double E_Yoryoku = 0;

			//N側の協力倍率
			N_Yoryoku = 0;
			S_Yoryoku = 0;
			if (giryoku_S_2F > 0)
			{
				N_Yoryoku = giryoku_N_2F / giryoku_S_2F;
				Grid_Kaberitsu.Hi[6,5] = N_Yoryoku.ToString("#0.00");
			}
			//S側の協力倍率
			if (giryoku_N_2F > 0)
			{
				S_Yoryoku = giryoku_S_2F / giryoku_N_2F;
				Grid_Kaberitsu.Hi[6,6] = S_Yoryoku.ToString("#0.00");
			}
			//W側の協力倍率
			W_Yoryoku = 0;
			E_Yoryoku = 0;
			if (giryoku_E_2F > 0)
			{
				W_Yoryoku = giryoku_W_2F / giryoku_E_2F;
				Grid_Kaberitsu.Hi[6,7] = W_Yoryoku.ToString("#0.00");
			}
			//E側の協力倍率
			if (giryoku_W_2F > 0)
			{
				E_Yoryoku = giryoku_E_2F / giryoku_W_2F;
				Grid_Kaberitsu.Hi[6,8] = E_Yoryoku.ToString("#0.00");
			}
			//最後の チェックマーク
			if (N_Yoryoku>=0.5 || giryoku_N_2F>=1)
			{
				Grid_Kaberitsu.Hi[7,5] = "OK";
			}
			if (N_Yoryoku<0.5 && giryoku_N_2F<1)
			{
				Grid_Kaberitsu.Hi[7,5] = "NG";
			}
			if (S_Yoryoku>=0.5 || giryoku_S_2F>=1)
			{
				Grid_Kaberitsu.Hi[7,6] = "OK";
			}
			if (S_Yoryoku<0.5 && giryoku_S_2F<1)
			{
				Grid_Kaberitsu.Hi[7,6] = "NG";
			}
			if (W_Yoryoku>=0.5 || giryoku_W_2F>=1)
			{
				Grid_Kaberitsu.Hi[7,7] = "OK";
			}
			if (W_Yoryoku<0.5 && giryoku_W_2F<1)
			{
				Grid_Kaberitsu.Hi[7,7] = "NG";
			}
			if (E_Yoryoku>=0.5 || giryoku_E_2F>=1)
			{
				Grid_Kaberitsu.Hi[7,8] = "OK";
			}
			if (E_Yoryoku<0.5 && giryoku_E_2F<1)
			{
				Grid_Kaberitsu.Hi[7,8] = "NG";
			}

			#endregion

			} 
		}
	}
}
