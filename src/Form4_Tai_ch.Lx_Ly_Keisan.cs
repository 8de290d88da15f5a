/*
 * Builds X and Y length tallies for each floor from the Taiyoso row tables, then runs the
 * remaining calculation steps when button1 is clicked. Each Lx/Ly method gives every Saiyobai
 * entry its own result row. It adds the spans of the matching Taiyoso rows into buckets keyed by
 * each row's fixed coordinate. It then totals each result row, moves zero-total rows to the end,
 * counts rows into Flag and gives each counted row a position value. The 1F and 2F methods differ
 * only in the tables they use, and all results live in shared static tables and Flag.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form4_Tai_ch : System.Windows.Forms.Form
	{
		/// <summary>
		/// Scratch for the start and end coordinates of the Taiyoso row being added; overwritten
		/// for each matching row.
		/// </summary>
		private int x01;
		private int y01;
		private int x02;
		private int y02;
		
		/// <summary>
		/// Flag.Kaisuu set to 2 runs both floors and set to 1 runs only the 1F steps; any other
		/// value computes nothing and just closes the form. In both branches the Lx/Ly tallies run
		/// before the Sokutanbu, Kaberyou and Sokuhitsu steps, and Sokuhitsu_Grid runs last.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if(Flag.Kaisuu==2){
			Kabe_2F_Check();
			Kabe_1F_Check();
			Lx_Keisan_2F();
			Ly_Keisan_2F();
			Lx_Keisan_1F();
			Ly_Keisan_1F();
			
			Sokutanbu_2F();
			Sokutanbu_1F();
			Kaberyou_NS_2F();
			Kaberyou_WE_2F();
			Kaberyou_NS_1F();
			Kaberyou_WE_1F();
			Sokuhitsu_NS_2F();
			Sokuhitsu_WE_2F();
			Sokuhitsu_NS_1F();
			Sokuhitsu_WE_1F();

			Sokuhitsu_Grid();
			}
			
			if(Flag.Kaisuu==1){
				Kabe_1F_Check();
				Lx_Keisan_1F();
				Ly_Keisan_1F();
				Sokutanbu_1F();
				Kaberyou_NS_1F();
				Kaberyou_WE_1F();
				Sokuhitsu_NS_1F();
				Sokuhitsu_WE_1F();
			
				Sokuhitsu_Grid();
			}
			
			this.Close();
		}
		
		private void button2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		
		public void Lx_Keisan_1F()
		{
			// Clears all ten result rows, columns 1 to 112, and the Lx_Goukei_1F totals, so a
			// repeated click does not add onto old sums.
			int i=0,j=0,k=0;
			for(k=1;k<=10;k++){
				for(j=1;j<=112;j++){
					Lx_Goukei_1F.c[j]=0;
					Lx_kei_1F.c[k,j]=0;
				}
			}
			// Result row k belongs to Saiyobai entry k. A Taiyoso row counts only when its column
			// 5 is positive and equals the entry truncated to int, and its column 2 equals 27+9j,
			// which picks bucket j (j=1 is 36, j=109 is 1008). Its span, column 3 minus column 1,
			// is scaled by Grid_1/500 per 72 units: x01=100 and x02=172 on a 910 grid adds
			// 72*1.82/72 = 1.82. Rows with x02 of zero or less add nothing, and so does any Grid_1
			// value other than the four listed.
			for(k=1;k<=x1F_Saiyobai.coun;k++){
				for(i=1;i<=100;i++){
					for(j=1;j<=109;j++){
						if(x1F_Taiyoso.c[i,5]==(int)x1F_Saiyobai.c[k] && x1F_Taiyoso.c[i,5]>0){
							if(x1F_Taiyoso.c[i,2]==27+(j)*9){
								x01=x1F_Taiyoso.c[i,1];
								x02=x1F_Taiyoso.c[i,3];
								
								
								if(x02>0){
									if(Flag.Grid_1==910)Lx_kei_1F.c[k,j]=Lx_kei_1F.c[k,j]+(x02-x01)*1.82/72;
									if(Flag.Grid_1==940)Lx_kei_1F.c[k,j]=Lx_kei_1F.c[k,j]+(x02-x01)*1.88/72;
									if(Flag.Grid_1==985)Lx_kei_1F.c[k,j]=Lx_kei_1F.c[k,j]+(x02-x01)*1.97/72;
									if(Flag.Grid_1==1000)Lx_kei_1F.c[k,j]=Lx_kei_1F.c[k,j]+(x02-x01)*2.0/72;
								}
							}
						}
					}
				}
			}
			// Column 110 holds each row's total over the 109 buckets.
			for(j=1;j<=10;j++){
				for(k=1;k<=109;k++){
					Lx_kei_1F.c[j,110]=Lx_kei_1F.c[j,110]+Lx_kei_1F.c[j,k];
				}		
			}
			
			// Column 112 keeps the entry divided by ten, so an entry of 45 stores 4.5.
			for(j=1;j<=x1F_Saiyobai.coun;j++){
				Lx_kei_1F.c[j,112]=x1F_Saiyobai.c[j]/10.0;
			}
			
			// Each pass copies row j+1 over any row j whose total is zero and then clears row j+1.
			// After ten passes the rows with a total come first in their original order. An
			// overwritten zero-total row also loses its column 112 value.
			for(k=1;k<=10;k++){
				for(j=1;j<=9;j++){
					if(Lx_kei_1F.c[j,110]== 0){
						for(i=1;i<=112;i++){
							Lx_kei_1F.c[j,i]=Lx_kei_1F.c[j+1,i];
							Lx_kei_1F.c[j+1,i]=0;
						}
					}
				}
			}
			// Counts rows by a positive column 112, not by their total.
			Flag.x1F_Taishu=0;
			for(j=1;j<=10;j++){
				if(Lx_kei_1F.c[j,112]>0){
					Flag.x1F_Taishu++;
				}
			}
			// Column 111 gets 785+56 times the row's rank among rows with a positive total, so the
			// first gets 841 and the second 897.
			k=0;
			for(j=1;j<=10;j++){
				if(Lx_kei_1F.c[j,110]>0){
					k++;
					Lx_kei_1F.c[j,111]=785+56*k;
				}
			}
		}
		
		
		/// <summary>
		/// Mirrors Lx_Keisan_1F on the other axis with 80 columns. Buckets 1 to 77 are keyed on
		/// column 1 equal to 63+9j (72 to 756), and the span is column 2 minus column 4. The total
		/// goes in 78, the position in 79 and the entry/10 in 80.
		/// </summary>
		public void Ly_Keisan_1F()
		{
			int i=0,j=0,k=0;
			for(k=1;k<=10;k++){
				for(j=1;j<=80;j++){
					Ly_Goukei_1F.c[j]=0;
					Ly_kei_1F.c[k,j]=0;
				}
			}
			for(k=1;k<=y1F_Saiyobai.coun;k++){
				for(j=1;j<=77;j++){
					for(i=1;i<=100;i++){
						if(y1F_Taiyoso.c[i,5]==(int)y1F_Saiyobai.c[k] && y1F_Taiyoso.c[i,5]>0){
							if(y1F_Taiyoso.c[i,1]==63+(j)*9){
								y01=y1F_Taiyoso.c[i,2];
								y02=y1F_Taiyoso.c[i,4];
								
								
								if(y02>0){
									if(Flag.Grid_1==910)Ly_kei_1F.c[k,j]=Ly_kei_1F.c[k,j]+(y01-y02)*1.82/72;
									if(Flag.Grid_1==940)Ly_kei_1F.c[k,j]=Ly_kei_1F.c[k,j]+(y01-y02)*1.88/72;
									if(Flag.Grid_1==985)Ly_kei_1F.c[k,j]=Ly_kei_1F.c[k,j]+(y01-y02)*1.97/72;
									if(Flag.Grid_1==1000)Ly_kei_1F.c[k,j]=Ly_kei_1F.c[k,j]+(y01-y02)*2.0/72;
								}
							}
						}
					}
				}
			}
			for(j=1;j<=10;j++){
				for(k=1;k<=77;k++){
					Ly_kei_1F.c[j,78]=Ly_kei_1F.c[j,78]+Ly_kei_1F.c[j,k];
				}		
			}

			for(j=1;j<=y1F_Saiyobai.coun;j++){
				Ly_kei_1F.c[j,80]=y1F_Saiyobai.c[j]/10.0;
			}
			
			for(k=1;k<=10;k++){
				for(j=1;j<=9;j++){
					if(Ly_kei_1F.c[j,78]== 0){
						for(i=1;i<=80;i++){
							Ly_kei_1F.c[j,i]=Ly_kei_1F.c[j+1,i];
							Ly_kei_1F.c[j+1,i]=0;
						}
					}
				}
			}
			// Unlike the Lx methods, rows are counted by a positive total in column 78.
			Flag.y1F_Taishu=0;
			for(j=1;j<=10;j++){
				if(Ly_kei_1F.c[j,78]>0){
					Flag.y1F_Taishu++;
				}
			}
			// The first ranked row gets 1080, the second 1125.
			k=0;
			for(j=1;j<=10;j++){
				if(Ly_kei_1F.c[j,78]>0){
					k++;
					Ly_kei_1F.c[j,79]=1035+45*k;
				}
			}
		}
		
		/// <summary>
		/// Same steps as Lx_Keisan_1F on the 2F tables, except the Saiyobai entry is compared
		/// without an int cast.
		/// </summary>
		public void Lx_Keisan_2F()
		{
			int i=0,j=0,k=0;
			for(k=1;k<=10;k++){
				for(j=1;j<=112;j++){

					Lx_Goukei_2F.c[j]=0;
					Lx_kei_2F.c[k,j]=0;
				}
			}
			for(k=1;k<=x2F_Saiyobai.coun;k++){
				for(i=1;i<=100;i++){
					for(j=1;j<=109;j++){
						if(x2F_Taiyoso.c[i,5]==x2F_Saiyobai.c[k] && x2F_Taiyoso.c[i,5]>0){
							
							if(x2F_Taiyoso.c[i,2]==27+(j)*9){
								x01=x2F_Taiyoso.c[i,1];
								x02=x2F_Taiyoso.c[i,3];
								
								
								if(x02>0){
									if(Flag.Grid_1==910)Lx_kei_2F.c[k,j]=Lx_kei_2F.c[k,j]+(x02-x01)*1.82/72;
									if(Flag.Grid_1==940)Lx_kei_2F.c[k,j]=Lx_kei_2F.c[k,j]+(x02-x01)*1.88/72;
									if(Flag.Grid_1==985)Lx_kei_2F.c[k,j]=Lx_kei_2F.c[k,j]+(x02-x01)*1.97/72;
									if(Flag.Grid_1==1000)Lx_kei_2F.c[k,j]=Lx_kei_2F.c[k,j]+(x02-x01)*2.0/72;
								}
								
							}
						}
					}
				}
			}	
			for(j=1;j<=10;j++){
				for(k=1;k<=109;k++){
					Lx_kei_2F.c[j,110]=Lx_kei_2F.c[j,110]+Lx_kei_2F.c[j,k];
				}		
			}
			
			for(j=1;j<=x2F_Saiyobai.coun;j++){
				Lx_kei_2F.c[j,112]=x2F_Saiyobai.c[j]/10.0;
			}
			for(k=1;k<=10;k++){
				for(j=1;j<=9;j++){
					if(Lx_kei_2F.c[j,110]== 0){
						for(i=1;i<=112;i++){
							Lx_kei_2F.c[j,i]=Lx_kei_2F.c[j+1,i];
							Lx_kei_2F.c[j+1,i]=0;
						}
					}
				}
			}
			
			Flag.x2F_Taishu=0;
			for(j=1;j<=10;j++){
				if(Lx_kei_2F.c[j,112]>0){
					Flag.x2F_Taishu++;
				}
			}
			
			k=0;
			for(j=1;j<=10;j++){
				if(Lx_kei_2F.c[j,110]>0){
					k++;
					Lx_kei_2F.c[j,111]=785+56*k;
				}
			}
		}
		
		/// <summary>
		/// Same steps as Ly_Keisan_1F on the 2F tables, again comparing the Saiyobai entry without
		/// an int cast.
		/// </summary>
		public void Ly_Keisan_2F()
		{
			int i=0,j=0,k=0;
			for(k=1;k<=10;k++){
				for(j=1;j<=80;j++){
					Ly_Goukei_2F.c[j]=0;
					Ly_kei_2F.c[k,j]=0;
				}
			}
			
			
			for(k=1;k<=y2F_Saiyobai.coun;k++){
				for(j=1;j<=77;j++){
					for(i=1;i<=100;i++){
						
						if(y2F_Taiyoso.c[i,5]==y2F_Saiyobai.c[k] && y2F_Taiyoso.c[i,5]>0){
							if(y2F_Taiyoso.c[i,1]==63+(j)*9){
								y01=y2F_Taiyoso.c[i,2];
								y02=y2F_Taiyoso.c[i,4];
								
								if(y02>0){
									if(Flag.Grid_1==910)Ly_kei_2F.c[k,j]=Ly_kei_2F.c[k,j]+(y01-y02)*1.82/72;
									if(Flag.Grid_1==940)Ly_kei_2F.c[k,j]=Ly_kei_2F.c[k,j]+(y01-y02)*1.88/72;
									if(Flag.Grid_1==985)Ly_kei_2F.c[k,j]=Ly_kei_2F.c[k,j]+(y01-y02)*1.97/72;
									if(Flag.Grid_1==1000)Ly_kei_2F.c[k,j]=Ly_kei_2F.c[k,j]+(y01-y02)*2.0/72;
								}
								
							}
						}
					}
				}
			}
			
			for(j=1;j<=10;j++){
				for(k=1;k<=77;k++){
					Ly_kei_2F.c[j,78]=Ly_kei_2F.c[j,78]+Ly_kei_2F.c[j,k];
				}		
			}
			
			for(j=1;j<=y2F_Saiyobai.coun;j++){
				Ly_kei_2F.c[j,80]=y2F_Saiyobai.c[j]/10.0;
			}			
			
			for(k=1;k<=10;k++){
				for(j=1;j<=9;j++){
					if(Ly_kei_2F.c[j,78]== 0){
						for(i=1;i<=80;i++){
							Ly_kei_2F.c[j,i]=Ly_kei_2F.c[j+1,i];
							Ly_kei_2F.c[j+1,i]=0;
						}
					}
				}
			}
			
			Flag.y2F_Taishu=0;
			for(j=1;j<=10;j++){
				if(Ly_kei_2F.c[j,78]>0){
					Flag.y2F_Taishu++;
				}
			}
			
			k=0;
			for(j=1;j<=10;j++){
				if(Ly_kei_2F.c[j,78]>0){
					k++;
					Ly_kei_2F.c[j,79]=1035+45*k;
				}
			}
		}
	}
}
