/*
 * Builds several result tables from shared grid tables. Slab_Beta renumbers and sorts GL_Beta rows
 * that match F1_Yane rows, copies 20 of them into Slab_B, and stores per-row spans, derived
 * values, two percentage ratios and a pass (1) or fail (-1) flag. Secchi_NC and Secchi_BC fill
 * Secch_NC and Secch_BC from Slab_N and Slab_B and compare a stored value against a limit taken
 * from F1.Ippan[88]. Secchi_BC reads Slab_B column 12, which Slab_Beta writes, so Slab_Beta must
 * run first. Shihaimen_2F splits each F2_Block rectangle into four per-edge pieces in F2_Kameko.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form6_Check_ch : System.Windows.Forms.Form
	{

		/// <summary>
		/// Results go only into GL_Beta, Slab_B and a loop of exactly 20 rows, whatever
		/// GL_Beta.coun is.
		/// </summary>
		public void Slab_Beta()
		{
			//’è’…—Ìˆæ”»’èˆ—
			int counter = 0;
			int[] data = new int[7];

			// Gives each GL_Beta row whose columns 1-4 equal an F1_Yane row a sequence number in
			// column 0, in F1_Yane order. If a row matches twice, the later number wins. Rows with
			// no match keep their old column 0.
			for(int ii=1;ii<=F1_Yane.coun;ii++)
			{
				for(int jj=1;jj<=GL_Beta.coun;jj++)
				{
					if (F1_Yane.ichi[ii,1] == GL_Beta.ichi[jj,1] && F1_Yane.ichi[ii,2] == GL_Beta.ichi[jj,2] &&
						F1_Yane.ichi[ii,3] == GL_Beta.ichi[jj,3] && F1_Yane.ichi[ii,4] == GL_Beta.ichi[jj,4])
					{
						counter++;
						GL_Beta.ichi[jj,0] = counter;
					}
				}
			}

			// Exchange sort, ascending on column 0, that swaps columns 0-6 only. A row holding 0
			// in column 0 never satisfies either side of the test, so it stays where it is. Only
			// rows with positive numbers are reordered around it.
			for(int ii=1;ii<=GL_Beta.coun-1;ii++)
			{
				for(int jj=ii+1;jj<=GL_Beta.coun;jj++)
				{
					if (GL_Beta.ichi[ii,0] > GL_Beta.ichi[jj,0] && GL_Beta.ichi[jj,0] > 0)
					{
						data[0] = GL_Beta.ichi[ii,0];
						data[1] = GL_Beta.ichi[ii,1];
						data[2] = GL_Beta.ichi[ii,2];
						data[3] = GL_Beta.ichi[ii,3];
						data[4] = GL_Beta.ichi[ii,4];
						data[5] = GL_Beta.ichi[ii,5];
						data[6] = GL_Beta.ichi[ii,6];

						GL_Beta.ichi[ii,0] = GL_Beta.ichi[jj,0];
						GL_Beta.ichi[ii,1] = GL_Beta.ichi[jj,1];
						GL_Beta.ichi[ii,2] = GL_Beta.ichi[jj,2];
						GL_Beta.ichi[ii,3] = GL_Beta.ichi[jj,3];
						GL_Beta.ichi[ii,4] = GL_Beta.ichi[jj,4];
						GL_Beta.ichi[ii,5] = GL_Beta.ichi[jj,5];
						GL_Beta.ichi[ii,6] = GL_Beta.ichi[jj,6];

						GL_Beta.ichi[jj,0] = data[0];
						GL_Beta.ichi[jj,1] = data[1];
						GL_Beta.ichi[jj,2] = data[2];
						GL_Beta.ichi[jj,3] = data[3];
						GL_Beta.ichi[jj,4] = data[4];
						GL_Beta.ichi[jj,5] = data[5];
						GL_Beta.ichi[jj,6] = data[6];
					}
				}
			}

			//íP“ÆŒ‹‰Ê“o˜^
			for(int kk=1;kk<=20;kk++)
				for(int mm=0;mm<=7;mm++)
				{
					// Copies rows 1-20, columns 0-7. Column 5 and column 6 (the type code read by
					// the switch below) come from here.
					Slab_B.c[kk,mm] = GL_Beta.ichi[kk,mm];
				}

			// The count is carried over, but the loop below still processes all 20 rows.
			Slab_B.coun = GL_Beta.coun;

			int pp = 1;

			while(pp <= 20)
			{
				// Example: column 5 = 270 gives kakusa 200, and sunpo = (int)(200*0.875) = 175.
				// The cast truncates toward zero.
				int kakusa = Slab_B.c[pp,5] - 70;
				int hi = 0;
				int sunpo = (int)(kakusa * 0.875);
				int kijun = 196;
				double lix = 0,liy = 0;
				int Ix=0,Iy=0;
				int anzen_x = 0,anzen_y = 0;
				int Anzenkensa_flg = 1;

				// Type codes 1 to 4 choose hi. Any other code leaves hi at 0, which makes sunpo_x
				// and sunpo_y 0 and forces the fail flag.
				switch(Slab_B.c[pp,6])
				{
						case 1:
							hi = 357;//‹M¨•ö
							break;
						case 2:
							hi = 633;//‘ä´Œü1
							break;
						case 3:
							hi = 633;//´Œü‚“ü‚Á‚Ä‚¢‚é•t‰Á•Ç
							break;
						case 4:
							hi = 838;//\‘¢•Ç
							break;
				}

				// The two branches make lix always the shorter span and liy the longer one, each
				// scaled by Grid_1/1000 per 36 units. Example: width 72 and height 108 at Grid_1
				// 910 give lix 1.82 and liy 2.73. A Grid_1 outside the four listed values leaves
				// both at 0.
				if(Slab_B.c[pp,3] - Slab_B.c[pp,1] <= Slab_B.c[pp,4] - Slab_B.c[pp,2])
				{
					if(Flag.Grid_1 == 910)
					{
						lix = ((Slab_B.c[pp,3] - Slab_B.c[pp,1])*0.91/36);
						liy = ((Slab_B.c[pp,4] - Slab_B.c[pp,2])*0.91/36);
					}
					if(Flag.Grid_1 == 940)
					{
						lix = ((Slab_B.c[pp,3] - Slab_B.c[pp,1])*0.94/36);
						liy = ((Slab_B.c[pp,4] - Slab_B.c[pp,2])*0.94/36);
					}
					if(Flag.Grid_1 == 985)
					{
						lix = ((Slab_B.c[pp,3] - Slab_B.c[pp,1])*0.985/36);
						liy = ((Slab_B.c[pp,4] - Slab_B.c[pp,2])*0.985/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						lix = ((Slab_B.c[pp,3] - Slab_B.c[pp,1])*1.00/36);
						liy = ((Slab_B.c[pp,4] - Slab_B.c[pp,2])*1.00/36);
					}
				}
				if(Slab_B.c[pp,3] - Slab_B.c[pp,1] > Slab_B.c[pp,4] - Slab_B.c[pp,2])
				{
					if(Flag.Grid_1 == 910)
					{
						liy = ((Slab_B.c[pp,3] - Slab_B.c[pp,1])*0.91/36);
						lix = ((Slab_B.c[pp,4] - Slab_B.c[pp,2])*0.91/36);
					}
					if(Flag.Grid_1 == 940)
					{
						liy = ((Slab_B.c[pp,3] - Slab_B.c[pp,1])*0.94/36);
						lix = ((Slab_B.c[pp,4] - Slab_B.c[pp,2])*0.94/36);
					}
					if(Flag.Grid_1 == 985)
					{
						liy = ((Slab_B.c[pp,3] - Slab_B.c[pp,1])*0.985/36);
						lix = ((Slab_B.c[pp,4] - Slab_B.c[pp,2])*0.985/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						liy = ((Slab_B.c[pp,3] - Slab_B.c[pp,1])*1.00/36);
						lix = ((Slab_B.c[pp,4] - Slab_B.c[pp,2])*1.00/36);
					}
				}
				// Reads every fourth Kisohan row: pp 1, 2, 3 map to rows 1, 5, 9.
				int a = pp + ((pp - 1) * 3);
				int Ip = Kisohan.c[a,14];
			
				// Ix is the share of Ip weighted by liy^4 over lix^4 + liy^4, rounded with
				// floor(+0.5). Zero spans leave Ix at 0.
				if(Math.Pow(lix,4) + Math.Pow(liy,4) > 0)
				{
					Ix = (int)Math.Floor(Math.Pow(liy,4) * Ip / (Math.Pow(lix,4) + Math.Pow(liy,4)) + 0.5);
				}
				// Both values use Ix and lix^2, with divisors 12 and 18, and are rounded half up.
				anzen_x = (int)Math.Floor(Ix * lix * lix / 12 + 0.5);
				anzen_y = (int)Math.Floor(Ix * lix * lix / 18 + 0.5);
			
				// The product is divided as integers before 0.5 is added, so the result is the
				// truncated quotient. Example: 633*196*175/10000 = 2171. The x and y values are
				// always equal.
				int sunpo_x = (int)Math.Floor(hi * kijun * sunpo / 10000 + 0.5);
				int sunpo_y = (int)Math.Floor(hi * kijun * sunpo / 10000 + 0.5);

				double ritsu_x = 0,ritsu_y = 0;

				if(sunpo_x > 0)
				{
					// Also integer division before the +0.5, so the percentage is truncated.
					// Example: 100*1000/2171 = 46. A non-positive denominator leaves the ratio at
					// 0.
					ritsu_x = (int)Math.Floor(100 * anzen_x / sunpo_x+0.5);
				}
				if(sunpo_y > 0)
				{
					ritsu_y = (int)Math.Floor(100 * anzen_y / sunpo_y+0.5);
				}

				// A ratio above 100, or exactly 0 (including the zero-denominator case), marks the
				// row as failed.
				if(ritsu_x > 100 || ritsu_x == 0)
				{
					Anzenkensa_flg = -1;
				}
				if(ritsu_y > 100 || ritsu_y == 0)
				{
					Anzenkensa_flg = -1;
				}

				// Column 6 held the type code and is overwritten here with kakusa, after hi has
				// been derived from it. Calling this again on the same Slab_B data without
				// recopying would therefore read kakusa as the type code.
				Slab_B.c[pp,6] = kakusa;
				Slab_B.c[pp,7] = hi;
				// Spans are stored as thousandths, rounded: lix 1.82 becomes 1820.
				Slab_B.c[pp,8] = (int)(lix * 1000 + 0.5);
				Slab_B.c[pp,9] = (int)(liy * 1000 + 0.5);
				Slab_B.c[pp,10] = sunpo;
				Slab_B.c[pp,11] = kijun;
				Slab_B.c[pp,12] = Ip;
				Slab_B.c[pp,13] = Ix;
				Slab_B.c[pp,14] = anzen_x;
				Slab_B.c[pp,15] = anzen_y;
				Slab_B.c[pp,16] = sunpo_x;
				Slab_B.c[pp,17] = sunpo_y;
				Slab_B.c[pp,18] = (int)ritsu_x;
				Slab_B.c[pp,19] = (int)ritsu_y;
				Slab_B.c[pp,20] = Anzenkensa_flg;
				pp = pp + 1;
			}
		}

		/// <summary>
		/// Copies Slab_N into Secch_NC, then checks rows 1-40 against a limit that depends on each
		/// row's category code.
		/// </summary>
		public void Secchi_NC()
		{
			//”Z’uÊŒvŽZˆ—
			int Anzenkensa_flg = -1;

			// Columns 0-4 are copied straight across. Slab_N columns 11, 5 and 14 land in Secch_NC
			// columns 9, 10 and 11.
			for(int kk=1;kk<=50;kk++)
			{
				Secch_NC.c[kk,0] = Slab_N.c[kk,0];
				Secch_NC.c[kk,1] = Slab_N.c[kk,1];
				Secch_NC.c[kk,2] = Slab_N.c[kk,2];
				Secch_NC.c[kk,3] = Slab_N.c[kk,3];
				Secch_NC.c[kk,4] = Slab_N.c[kk,4];
				Secch_NC.c[kk,9] = Slab_N.c[kk,11];
				Secch_NC.c[kk,10] = Slab_N.c[kk,5];
				Secch_NC.c[kk,11] = Slab_N.c[kk,14];
			}

			Secch_NC.coun = Slab_N.coun;

			// int.Parse throws on text that is not an integer, so all five entries must hold whole
			// numbers before this runs.
			int sunp_N = int.Parse(F1.Ippan[91]);
			int sunp_C = int.Parse(F1.Ippan[94]);
			int sunp_W = int.Parse(F1.Ippan[97]);
			int sunp_S = int.Parse(F1.Ippan[100]);
			int sunp_D = int.Parse(F1.Ippan[103]);
			int double_ash = 40;

			int nn = 1;
			// Only 40 of the 50 copied rows are evaluated.
			while(nn <= double_ash)
			{
				double sekkei = Secch_NC.c[nn,10];
				int senhe = Secch_NC.c[nn,9];
				int kijun = 0;

				// Category codes 1 to 5 pick one of the five parsed values. Any other code leaves
				// kijun at 0, so nothing is subtracted below.
				if(senhe == 1)
				{
					kijun = sunp_N;
				}
				if(senhe == 2)
				{
					kijun = sunp_C;
				}
				if(senhe == 3)
				{
					kijun = sunp_W;
				}
				if(senhe == 4)
				{
					kijun = sunp_S;
				}
				if(senhe == 5)
				{
					kijun = sunp_D;
				}

				double ash_1 = double.Parse(F1.Ippan[88]);
				// 20*kijun/1000 is integer division, so only whole units are subtracted. Example:
				// kijun 75 gives 1, and ash_1 3.0 then gives ash_h = (int)(200.5) = 200.
				int ash_h = (int)((ash_1 - 20 * kijun / 1000) * 100 + 0.5);

				int ash_k = Slab_N.c[nn,15];//100‚Ì•œŒ³’l
				// Percentage of the limit, rounded half up. Example: ash_k 150 against ash_h 200
				// gives 75.5, so 75, which passes. Values from 0 to 99 pass.
				int hantei = (int)((ash_k / (double)ash_h) * 100 + 0.5);
				Anzenkensa_flg = -1;
				if(hantei < 100 && hantei >= 0)
				{
					Anzenkensa_flg = 1;
				}

				// Stored in hundredths, truncated by the cast.
				Secch_NC.c[nn,5] = (int)(ash_1*100);
				Secch_NC.c[nn,6] = kijun;
				Secch_NC.c[nn,7] = ash_h;
				Secch_NC.c[nn,8] = ash_k;
				Secch_NC.c[nn,12] = hantei;
				Secch_NC.c[nn,13] = Anzenkensa_flg;

				nn = nn + 1;
			}
		}

		/// <summary>
		/// Copies the first 20 Slab_B rows into Secch_BC and checks each against a limit reduced by
		/// that row's column 5 value.
		/// </summary>
		public void Secchi_BC()
		{
			int Anzenkensa_flg = -1;

			for(int kk=1;kk<=20;kk++)
			{
				// Clears the same columns that the next lines refill. Columns 5 and 7-10 are
				// written by the loop below.
				Secch_BC.c[kk,0] = 0;
				Secch_BC.c[kk,1] = 0;
				Secch_BC.c[kk,2] = 0;
				Secch_BC.c[kk,3] = 0;
				Secch_BC.c[kk,4] = 0;
				Secch_BC.c[kk,6] = 0;

				Secch_BC.c[kk,0] = Slab_B.c[kk,0];
				Secch_BC.c[kk,1] = Slab_B.c[kk,1];
				Secch_BC.c[kk,2] = Slab_B.c[kk,2];
				Secch_BC.c[kk,3] = Slab_B.c[kk,3];
				Secch_BC.c[kk,4] = Slab_B.c[kk,4];
				Secch_BC.c[kk,6] = Slab_B.c[kk,5];
			}

			// Takes the same count that Slab_Beta copied into Slab_B.coun.
			Secch_BC.coun = GL_Beta.coun;

			int nn = 1;
			while(nn <= 20)
			{
				double kijun = Secch_BC.c[nn,6];

				double ash_1 = double.Parse(F1.Ippan[88]);
				// kijun is a double here, so the reduction keeps its fraction. Example: kijun 50
				// and ash_1 3.0 give (3.0 - 1.2)*100 + 0.5 = 180.5, stored as 180.
				int ash_h = (int)((ash_1 - 24 * kijun / 1000) * 100 + 0.5);

				// Column 12 is the Ip value that Slab_Beta stored, so that method must have filled
				// Slab_B first.
				int ash_k = Slab_B.c[nn,12];//100‚Ì•œŒ³’l

				int hantei = (int)((ash_k / (double)ash_h) * 100 + 0.5);
				Anzenkensa_flg = -1;
				if(hantei < 100 && hantei >= 0)
				{
					Anzenkensa_flg = 1;
				}

				Secch_BC.c[nn,5] = (int)(ash_1*100);
				Secch_BC.c[nn,7] = ash_h;
				Secch_BC.c[nn,8] = ash_k;
				Secch_BC.c[nn,9] = hantei;
				Secch_BC.c[nn,10] = Anzenkensa_flg;

				nn = nn + 1;
			}
		}


		/// <summary>
		/// Turns each F2_Block rectangle into four F2_Kameko rows, one per edge, so that their
		/// areas add up to the rectangle's area.
		/// </summary>
		public void Shihaimen_2F()
		{
			//’g–Êí—ðˆ—
			int counter = 0;
			double tanpen_check = 0.0;
			double menseki = 0.0;

			// Clears 80 rows. At four rows per block, that covers 20 blocks.
			for(int kk=1;kk<=80;kk++)
			{
				for(int mm=1;mm<=17;mm++)
				{
					F2_Kameko.ichi[kk,mm] = 0;
				}
			}

			for(int ii=1;ii<=F2_Block.coun;ii++)
			{
				// These are class fields, not locals, so other code in the class sees the values
				// of the last block processed.
				x01 = F2_Block.ichi[ii,1];
				y01 = F2_Block.ichi[ii,2];
				x02 = F2_Block.ichi[ii,3];
				y02 = F2_Block.ichi[ii,4];
				shubetsu = F2_Block.ichi[ii,5];

				// When the height is not positive, the ratio keeps its previous value. Before the
				// first block that value is 0.0, which sends the block to the taller-than-wide
				// branch.
				if(y02 - y01 > 0)
				{
					tanpen_check = (x02 - x01) /((double)(y02 - y01));
				}
				// Square block. Every edge gets a triangle of one quarter of the area. Columns 5-6
				// hold the centre, column 7 holds 0 and column 8 holds the side length. Column 11
				// holds the edge code (1-4 here) and column 12 holds the row number.
				if(tanpen_check == 1)
				{
					//‹éŒ`‚Ì‚P”Ô–Ú‚Ì•Ó
					counter++;
					if(Flag.Grid_1 == 910)
					{
						// The area is w*h/4, scaled by (Grid_1/10)^2 per 36 squared units: 8281 =
						// 91^2 and 10000 = 100^2. Example: a 72 by 72 square at Grid_1 1000 gives
						// 10000 per edge. A Grid_1 outside these values reuses the previous
						// menseki.
						menseki = ((x02 - x01)*(y02 - y01)*8281/2/2/36/36);
					}
					if(Flag.Grid_1 == 940)
					{
						menseki = ((x02 - x01)*(y02 - y01)*8836/2/2/36/36);
					}
					if(Flag.Grid_1 == 985)
					{
						menseki = ((x02 - x01)*(y02 - y01)*9702/2/2/36/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						menseki = ((x02 - x01)*(y02 - y01)*10000/2/2/36/36);
					}
					// Edges are always listed in the order y02 side, x02 side, y01 side, x01 side,
					// with endpoints in columns 1-4.
					F2_Kameko.ichi[counter,1] = x01;
					F2_Kameko.ichi[counter,2] = y02;
					F2_Kameko.ichi[counter,3] = x02;
					F2_Kameko.ichi[counter,4] = y02;
					F2_Kameko.ichi[counter,5] = x02 - (x02 - x01)/2;
					F2_Kameko.ichi[counter,6] = y02 - (x02 - x01)/2;
					F2_Kameko.ichi[counter,7] = 0;
					F2_Kameko.ichi[counter,8] = x02 - x01;
					F2_Kameko.ichi[counter,9] = (int)menseki;
					F2_Kameko.ichi[counter,10] = shubetsu;
					F2_Kameko.ichi[counter,11] = 1;
					F2_Kameko.ichi[counter,12] = counter;

					//‹éŒ`‚Ì‚Q”Ô–Ú‚Ì•Ó
					counter++;
					if(Flag.Grid_1 == 910)
					{
						menseki = ((y02 - y01)*(x02 - x01)*8281/2/2/36/36);
					}
					if(Flag.Grid_1 == 940)
					{
						menseki = ((y02 - y01)*(x02 - x01)*8836/2/2/36/36);
					}
					if(Flag.Grid_1 == 985)
					{
						menseki = ((y02 - y01)*(x02 - x01)*9702/2/2/36/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						menseki = ((y02 - y01)*(x02 - x01)*10000/2/2/36/36);
					}
					F2_Kameko.ichi[counter,1] = x02;
					F2_Kameko.ichi[counter,2] = y02;
					F2_Kameko.ichi[counter,3] = x02;
					F2_Kameko.ichi[counter,4] = y01;
					F2_Kameko.ichi[counter,5] = x02 - (y02 - y01)/2;
					F2_Kameko.ichi[counter,6] = y02 - (y02 - y01)/2;
					F2_Kameko.ichi[counter,7] = 0;
					F2_Kameko.ichi[counter,8] = Math.Abs(y02 - y01);
					F2_Kameko.ichi[counter,9] = (int)menseki;
					F2_Kameko.ichi[counter,10] = shubetsu;
					F2_Kameko.ichi[counter,11] = 2;
					F2_Kameko.ichi[counter,12] = counter;

					//‹éŒ`‚Ì‚R”Ô–Ú‚Ì•Ó
					counter++;
					if(Flag.Grid_1 == 910)
					{
						menseki = ((x02 - x01)*(y02 - y01)*8281/2/2/36/36);
					}
					if(Flag.Grid_1 == 940)
					{
						menseki = ((x02 - x01)*(y02 - y01)*8836/2/2/36/36);
					}
					if(Flag.Grid_1 == 985)
					{
						menseki = ((x02 - x01)*(y02 - y01)*9702/2/2/36/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						menseki = ((x02 - x01)*(y02 - y01)*10000/2/2/36/36);
					}
					F2_Kameko.ichi[counter,1] = x01;
					F2_Kameko.ichi[counter,2] = y01;
					F2_Kameko.ichi[counter,3] = x02;
					F2_Kameko.ichi[counter,4] = y01;
					F2_Kameko.ichi[counter,5] = x02 - (x02 - x01)/2;
					F2_Kameko.ichi[counter,6] = y02 - (x02 - x01)/2;
					F2_Kameko.ichi[counter,7] = 0;
					F2_Kameko.ichi[counter,8] = Math.Abs(x02 - x01);
					F2_Kameko.ichi[counter,9] = (int)menseki;
					F2_Kameko.ichi[counter,10] = shubetsu;
					F2_Kameko.ichi[counter,11] = 3;
					F2_Kameko.ichi[counter,12] = counter;

					//‹éŒ`‚Ì‚S”Ô–Ú‚Ì•Ó
					counter++;
					if(Flag.Grid_1 == 910)
					{
						menseki = ((y02 - y01)*(x02 - x01)*8281/2/2/36/36);
					}
					if(Flag.Grid_1 == 940)
					{
						menseki = ((y02 - y01)*(x02 - x01)*8836/2/2/36/36);
					}
					if(Flag.Grid_1 == 985)
					{
						menseki = ((y02 - y01)*(x02 - x01)*9702/2/2/36/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						menseki = ((y02 - y01)*(x02 - x01)*10000/2/2/36/36);
					}
					F2_Kameko.ichi[counter,1] = x01;
					F2_Kameko.ichi[counter,2] = y02;
					F2_Kameko.ichi[counter,3] = x01;
					F2_Kameko.ichi[counter,4] = y01;
					F2_Kameko.ichi[counter,5] = x01 + (y02 - y01)/2;
					F2_Kameko.ichi[counter,6] = y01 + (y02 - y01)/2;
					F2_Kameko.ichi[counter,7] = 0;
					F2_Kameko.ichi[counter,8] = Math.Abs(y02 - y01);
					F2_Kameko.ichi[counter,9] = (int)menseki;
					F2_Kameko.ichi[counter,10] = shubetsu;
					F2_Kameko.ichi[counter,11] = 4;
					F2_Kameko.ichi[counter,12] = counter;

					F2_Kameko.coun = counter;
				}
				// Recomputing from unchanged inputs gives the same ratio, so each block enters
				// exactly one of the three branches and adds four rows.
				if(y02 - y01 > 0)
				{
					tanpen_check = (x02 - x01) /((double)(y02 - y01));
				}
				// Wider than tall. The y02 and y01 sides (codes 5, 7) get trapezoids of
				// (2w-h)*h/4, and the x sides (6, 8) get triangles of h*h/4. Example: w 108, h 72
				// at 910 gives 16562 and 8281. Together they make 49686, which equals
				// 108*72*8281/1296.
				if(tanpen_check > 1)
				{
					//‘½Šp‚Ì‚P”Ô–Ú‚Ì•Ó
					counter++;
					if(Flag.Grid_1 == 910)
					{
						menseki = (((x02 - x01) + ((x02 - x01) - (y02 - y01)))*(y02-y01)*8281/2/2/36/36);
					}
					if(Flag.Grid_1 == 940)
					{
						menseki = (((x02 - x01) + ((x02 - x01) - (y02 - y01)))*(y02-y01)*8836/2/2/36/36);
					}
					if(Flag.Grid_1 == 985)
					{
						menseki = (((x02 - x01) + ((x02 - x01) - (y02 - y01)))*(y02-y01)*9702/2/2/36/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						menseki = (((x02 - x01) + ((x02 - x01) - (y02 - y01)))*(y02-y01)*10000/2/2/36/36);
					}
					// Columns 5-8 hold the two ends of the mid-height ridge line, each inset h/2
					// from the short sides.
					F2_Kameko.ichi[counter,1] = x01;
					F2_Kameko.ichi[counter,2] = y02;
					F2_Kameko.ichi[counter,3] = x02;
					F2_Kameko.ichi[counter,4] = y02;
					F2_Kameko.ichi[counter,5] = x01 + (y02 - y01)/2;
					F2_Kameko.ichi[counter,6] = y02 - (y02 - y01)/2;
					F2_Kameko.ichi[counter,7] = x02 - (y02 - y01)/2;
					F2_Kameko.ichi[counter,8] = y02 - (y02 - y01)/2;
					F2_Kameko.ichi[counter,9] = (int)menseki;
					F2_Kameko.ichi[counter,10] = shubetsu;
					F2_Kameko.ichi[counter,11] = 5;
					F2_Kameko.ichi[counter,12] = counter;

					//‘½Šp‚Ì‚Q”Ô–Ú‚Ì•Ó
					counter++;
					if(Flag.Grid_1 == 910)
					{
						menseki = ((y02 - y01)*(y02 - y01)*8281/2/2/36/36);
					}
					if(Flag.Grid_1 == 940)
					{
						menseki = ((y02 - y01)*(y02 - y01)*8836/2/2/36/36);
					}
					if(Flag.Grid_1 == 985)
					{
						menseki = ((y02 - y01)*(y02 - y01)*9702/2/2/36/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						menseki = ((y02 - y01)*(y02 - y01)*10000/2/2/36/36);
					}
					// The triangle on a short side records only its apex in columns 5-6. Columns
					// 7-8 hold zeros.
					F2_Kameko.ichi[counter,1] = x02;
					F2_Kameko.ichi[counter,2] = y02;
					F2_Kameko.ichi[counter,3] = x02;
					F2_Kameko.ichi[counter,4] = y01;
					F2_Kameko.ichi[counter,5] = x02 - (y02 - y01)/2;
					F2_Kameko.ichi[counter,6] = y02 - (y02 - y01)/2;
					F2_Kameko.ichi[counter,7] = 0;
					F2_Kameko.ichi[counter,8] = 0;
					F2_Kameko.ichi[counter,9] = (int)menseki;
					F2_Kameko.ichi[counter,10] = shubetsu;
					F2_Kameko.ichi[counter,11] = 6;
					F2_Kameko.ichi[counter,12] = counter;

					//‘½Šp‚Ì‚R”Ô–Ú‚Ì•Ó
					counter++;
					if(Flag.Grid_1 == 910)
					{
						menseki = (((x02 - x01) + ((x02 - x01) - (y02 - y01)))*(y02-y01)*8281/2/2/36/36);
					}
					if(Flag.Grid_1 == 940)
					{
						menseki = (((x02 - x01) + ((x02 - x01) - (y02 - y01)))*(y02-y01)*8836/2/2/36/36);
					}
					if(Flag.Grid_1 == 985)
					{
						menseki = (((x02 - x01) + ((x02 - x01) - (y02 - y01)))*(y02-y01)*9702/2/2/36/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						menseki = (((x02 - x01) + ((x02 - x01) - (y02 - y01)))*(y02-y01)*10000/2/2/36/36);
					}
					F2_Kameko.ichi[counter,1] = x01;
					F2_Kameko.ichi[counter,2] = y01;
					F2_Kameko.ichi[counter,3] = x02;
					F2_Kameko.ichi[counter,4] = y01;
					F2_Kameko.ichi[counter,5] = x01 + (y02 - y01)/2;
					F2_Kameko.ichi[counter,6] = y01 + (y02 - y01)/2;
					F2_Kameko.ichi[counter,7] = x02 - (y02 - y01)/2;
					F2_Kameko.ichi[counter,8] = y02 - (y02 - y01)/2;
					F2_Kameko.ichi[counter,9] = (int)menseki;
					F2_Kameko.ichi[counter,10] = shubetsu;
					F2_Kameko.ichi[counter,11] = 7;
					F2_Kameko.ichi[counter,12] = counter;

					//‘½Šp‚Ì‚S”Ô–Ú‚Ì•Ó
					counter++;
					if(Flag.Grid_1 == 910)
					{
						menseki = ((y02 - y01)*(y02 - y01)*8281/2/2/36/36);
					}
					if(Flag.Grid_1 == 940)
					{
						menseki = ((y02 - y01)*(y02 - y01)*8836/2/2/36/36);
					}
					if(Flag.Grid_1 == 985)
					{
						menseki = ((y02 - y01)*(y02 - y01)*9702/2/2/36/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						menseki = ((y02 - y01)*(y02 - y01)*10000/2/2/36/36);
					}
					F2_Kameko.ichi[counter,1] = x01;
					F2_Kameko.ichi[counter,2] = y02;
					F2_Kameko.ichi[counter,3] = x01;
					F2_Kameko.ichi[counter,4] = y01;
					F2_Kameko.ichi[counter,5] = x01 + (y02 - y01)/2;
					F2_Kameko.ichi[counter,6] = y01 + (y02 - y01)/2;
					F2_Kameko.ichi[counter,7] = 0;
					F2_Kameko.ichi[counter,8] = 0;
					F2_Kameko.ichi[counter,9] = (int)menseki;
					F2_Kameko.ichi[counter,10] = shubetsu;
					F2_Kameko.ichi[counter,11] = 8;
					F2_Kameko.ichi[counter,12] = counter;

					F2_Kameko.coun = counter;
				}
				if(y02 - y01 > 0)
				{
					tanpen_check = (x02 - x01) /((double)(y02 - y01));
				}
				// Taller than wide. The roles flip: the y sides (codes 9, 11) get triangles of
				// w*w/4, and the x sides (10, 12) get trapezoids of (2h-w)*w/4.
				if(tanpen_check < 1)
				{
					//‘½Šp‚Ì‚P”Ô–Ú‚Ì•Ó
					counter++;
					if(Flag.Grid_1 == 910)
					{
						menseki = ((x02 - x01)*(x02 - x01)*8281/2/2/36/36);
					}
					if(Flag.Grid_1 == 940)
					{
						menseki = ((x02 - x01)*(x02 - x01)*8836/2/2/36/36);
					}
					if(Flag.Grid_1 == 985)
					{
						menseki = ((x02 - x01)*(x02 - x01)*9702/2/2/36/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						menseki = ((x02 - x01)*(x02 - x01)*10000/2/2/36/36);
					}
					// Columns 5-6 hold the apex, column 7 holds 0 and column 8 holds the edge
					// length w.
					F2_Kameko.ichi[counter,1] = x01;
					F2_Kameko.ichi[counter,2] = y02;
					F2_Kameko.ichi[counter,3] = x02;
					F2_Kameko.ichi[counter,4] = y02;
					F2_Kameko.ichi[counter,5] = x01 + (x02 - x01)/2;
					F2_Kameko.ichi[counter,6] = y02 - (x02 - x01)/2;
					F2_Kameko.ichi[counter,7] = 0;
					F2_Kameko.ichi[counter,8] = Math.Abs(x02 - x01);
					F2_Kameko.ichi[counter,9] = (int)menseki;
					F2_Kameko.ichi[counter,10] = shubetsu;
					F2_Kameko.ichi[counter,11] = 9;
					F2_Kameko.ichi[counter,12] = counter;

					//‘½Šp‚Ì‚Q”Ô–Ú‚Ì•Ó
					counter++;
					if(Flag.Grid_1 == 910)
					{
						menseki = (((y02 - y01) + ((y02 - y01) - (x02 - x01)))*(x02-x01)*8281/2/2/36/36);
					}
					if(Flag.Grid_1 == 940)
					{
						menseki = (((y02 - y01) + ((y02 - y01) - (x02 - x01)))*(x02-x01)*8836/2/2/36/36);
					}
					if(Flag.Grid_1 == 985)
					{
						menseki = (((y02 - y01) + ((y02 - y01) - (x02 - x01)))*(x02-x01)*9702/2/2/36/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						menseki = (((y02 - y01) + ((y02 - y01) - (x02 - x01)))*(x02-x01)*10000/2/2/36/36);
					}
					// Columns 5-8 hold the two ridge ends, each inset w/2 from the short sides.
					F2_Kameko.ichi[counter,1] = x02;
					F2_Kameko.ichi[counter,2] = y02;
					F2_Kameko.ichi[counter,3] = x02;
					F2_Kameko.ichi[counter,4] = y01;
					F2_Kameko.ichi[counter,5] = x02 - (x02 - x01)/2;
					F2_Kameko.ichi[counter,6] = y02 - (x02 - x01)/2;
					F2_Kameko.ichi[counter,7] = x01 + (x02 - x01)/2;
					F2_Kameko.ichi[counter,8] = y01 + (x02 - x01)/2;
					F2_Kameko.ichi[counter,9] = (int)menseki;
					F2_Kameko.ichi[counter,10] = shubetsu;
					F2_Kameko.ichi[counter,11] = 10;
					F2_Kameko.ichi[counter,12] = counter;

					//‘½Šp‚Ì‚R”Ô–Ú‚Ì•Ó
					counter++;
					if(Flag.Grid_1 == 910)
					{
						menseki = ((x02 - x01)*(x02 - x01)*8281/2/2/36/36);
					}
					if(Flag.Grid_1 == 940)
					{
						menseki = ((x02 - x01)*(x02 - x01)*8836/2/2/36/36);
					}
					if(Flag.Grid_1 == 985)
					{
						menseki = ((x02 - x01)*(x02 - x01)*9702/2/2/36/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						menseki = ((x02 - x01)*(x02 - x01)*10000/2/2/36/36);
					}
					F2_Kameko.ichi[counter,1] = x01;
					F2_Kameko.ichi[counter,2] = y01;
					F2_Kameko.ichi[counter,3] = x02;
					F2_Kameko.ichi[counter,4] = y01;
					F2_Kameko.ichi[counter,5] = x01 + (x02 - x01)/2;
					F2_Kameko.ichi[counter,6] = y01 + (x02 - x01)/2;
					F2_Kameko.ichi[counter,7] = 0;
					F2_Kameko.ichi[counter,8] = Math.Abs(x02 - x01);
					F2_Kameko.ichi[counter,9] = (int)menseki;
					F2_Kameko.ichi[counter,10] = shubetsu;
					F2_Kameko.ichi[counter,11] = 11;
					F2_Kameko.ichi[counter,12] = counter;

					//‘½Šp‚Ì‚S”Ô–Ú‚Ì•Ó
					counter++;
					if(Flag.Grid_1 == 910)
					{
						menseki = (((y02 - y01) + ((y02 - y01) - (x02 - x01)))*(x02-x01)*8281/2/2/36/36);
					}
					if(Flag.Grid_1 == 940)
					{
						menseki = (((y02 - y01) + ((y02 - y01) - (x02 - x01)))*(x02-x01)*8836/2/2/36/36);
					}
					if(Flag.Grid_1 == 985)
					{
						menseki = (((y02 - y01) + ((y02 - y01) - (x02 - x01)))*(x02-x01)*9702/2/2/36/36);
					}
					if(Flag.Grid_1 == 1000)
					{
						menseki = (((y02 - y01) + ((y02 - y01) - (x02 - x01)))*(x02-x01)*10000/2/2/36/36);
					}
					F2_Kameko.ichi[counter,1] = x01;
					F2_Kameko.ichi[counter,2] = y02;
					F2_Kameko.ichi[counter,3] = x01;
					F2_Kameko.ichi[counter,4] = y01;
					F2_Kameko.ichi[counter,5] = x02 - (x02 - x01)/2;
					F2_Kameko.ichi[counter,6] = y02 - (x02 - x01)/2;
					F2_Kameko.ichi[counter,7] = x01 + (x02 - x01)/2;
					F2_Kameko.ichi[counter,8] = y01 + (x02 - x01)/2;
					F2_Kameko.ichi[counter,9] = (int)menseki;
					F2_Kameko.ichi[counter,10] = shubetsu;
					F2_Kameko.ichi[counter,11] = 12;
					F2_Kameko.ichi[counter,12] = counter;

					// The count is set only after a block is processed, so an empty F2_Block
					// leaves F2_Kameko.coun unchanged while its rows are cleared.
					F2_Kameko.coun = counter;
				}
			}
		}
	}
}
