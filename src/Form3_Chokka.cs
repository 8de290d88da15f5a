/*
 * Measures how much of the upper floor sits directly on the lower floor, and draws the results on
 * two tabs of scrollable picture boxes. The first tab's paint handler reruns Kabe_Cho_x and
 * Kabe_Cho_y. These copy the shared 1F and 2F wall and opening lists into the Ckabe and D_Wall
 * arrays, sort and merge them, flag the 2F segments that overlap 1F ones, and sum lengths per grid
 * line into Chokka_Lx and Chokka_Ly. The handler then scales those sums with Flag.Grid_1 and
 * prints the supported-to-total length ratio. The second tab's paint runs Col_Chokka, which
 * matches 2F posts to 1F posts at the same point and prints the matched share. All three
 * calculations act only when Flag.Kaisuu is 2, and their results live in form fields, so the
 * second tab draws the 2F wall lines as the first tab's last paint left them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace dranevel
{
	/// <summary>
	/// Form3_Chokka の概略説明です。
	/// </summary>
	public class Form3_Chokka : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// pictureBox2 holds the post drawing on tab index 1, and pictureBox1 holds the wall
		/// drawing on tab index 0; each is resized and moved by the wheel and tab handlers.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;

		/// <summary>
		/// Scratch coordinates shared by both paint handlers and by Kabe_Cho_x and Kabe_Cho_y;
		/// every user overwrites them before reading, so no value carries meaning from one call to
		/// the next.
		/// </summary>
		int x01 = 0;
		int y01 = 0;
		int x02 = 0;
		int y02 = 0;

		int k2 = 0;
		int k3 = 0;
		
		int Draw_y = 0;

		/// <summary>
		/// Row buffer for the adjacent-row swaps in every sort pass; slots 1 to 4 are used for wall
		/// rows and 1 to 3 for post rows, and slot 0 stays unused.
		/// </summary>
		int[] k1= new int [5];

		/// <summary>
		/// Legend anchor positions, refilled by each paint handler with its own spacing just before
		/// use, so the two tabs never see each other's values.
		/// </summary>
		int [] retsu= new int [31];
		int [] gyou= new int [31];

		/// <summary>
		/// Segment tables with rows 1 to 108 and columns 1 to 4. In the x tables column 1 is the
		/// start x, column 2 the y and column 3 the end x. In the y tables column 1 is the x,
		/// column 2 is source column 2 and column 3 is source column 4. Column 4 is set to 0 on
		/// copy.
		/// </summary>
		int [,] Ckabe_x1F= new int [109,5];
		int [,] Ckabe_y1F= new int [109,5];
		int [,] Ckabe_x2F= new int [109,5];
		int [,] Ckabe_y2F= new int [109,5];
		/// <summary>
		/// One row per 2F post, rows 1 to 100: columns 1 and 2 are its x and y, and column 3
		/// becomes 1 when a 1F post has exactly the same point.
		/// </summary>
		int [,] C_Col= new int [101,4];
		/// <summary>
		/// Same layout as the 2F Ckabe tables. After Kabe_Cho_x or Kabe_Cho_y they hold only the 2F
		/// segments flagged in column 4 as overlapping some 1F segment, packed from row 1.
		/// </summary>
		int [,] D_Wall_x= new int [109,5];
		int [,] D_Wall_y= new int [109,5];

		/// <summary>
		/// One row per horizontal 9-pixel line: row k has y = 36 + 9k in column 1, so rows 0 to 108
		/// cover y 36 to 1008. Column 2 sums 2F lengths, column 4 sums supported lengths, column 10
		/// repeats column 4 when flagged, and column 11 copies column 2.
		/// </summary>
		int [,] Chokka_Lx= new int [111,14];
		/// <summary>
		/// Same scheme for vertical lines, with row k at x = 72 + 9k, so rows 0 to 76 cover x 72 to
		/// 756, and row 77 holds the totals.
		/// </summary>
		int [,] Chokka_Ly= new int [81,14];

		/// <summary>
		/// One row per horizontal 9-pixel line, with row k at y = 36 + 9k: column 5 counts matched
		/// 2F posts on that line, column 6 counts all 2F posts, and row 109 holds both totals.
		/// </summary>
		int [,] Chokka_Col= new int [111,14];

		/// <summary>
		/// Filled-row counts, recomputed after every rebuild; the drawing loops read rows 1 up to
		/// these counts, so they rely on filled rows being packed from row 1.
		/// </summary>
		int Ckabe_x1F_coun=0;
		int Ckabe_y1F_coun=0;
		int Ckabe_x2F_coun=0;
		int Ckabe_y2F_coun=0;
		int D_Wall_x_coun=0;
		int D_Wall_y_coun=0;
		

		/// <summary>
		/// Scaled lengths and their "0.00" text. They are fields, so a value survives from one
		/// paint to the next when no branch assigns it.
		/// </summary>
		double Nagasa=0;
		double Naga_x=0;
		double Naga_y=0;
		
		/// <summary>
		/// Wall ratio; it keeps its previous value when both totals are zero, because the division
		/// is then skipped.
		/// </summary>
		double Kabe_Chokka= 0.00;
		string Str_Nagasa="";
		string Str_Naga_x="";
		string Str_Naga_y="";
		string Str_Kabe_Chokka = "";


		double Jufu_x=0;
		double Jufu_y=0;

		string Str_Jufu_x = "";
		string Str_Jufu_y = "";
		
		/// <summary>
		/// Post-tab values: Jufuku is the match flag of the current C_Col row, Hon is one row's
		/// count, Col_Hon and Jufu_Hon are the totals, and Col_Chokkaritsu is their ratio.
		/// </summary>
		int Jufuku=0;
		int Hon=0;
		int Col_Hon=0;
		int Jufu_Hon=0;
		double Col_Chokkaritsu=0;
		string Str_Col_Chokkaritsu="";
		string Str_Col_Hon="";
		string Str_Jufu_Hon="";

		private System.ComponentModel.IContainer components = null;

		public Form3_Chokka()
		{
			InitializeComponent();

			// Wheel events arrive at the form, not at the picture boxes, so one handler scrolls
			// whichever box belongs to the selected tab.
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Form3_MouseWheel);

			tabControl1.SelectedIndex= 0;
		}

		private void Form3_Chokka_Load(object sender, System.EventArgs e)
		{
			// The block lists are rebuilt once per load; painting never calls this again.
			Yuka_ToBlock();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void Form3_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			if( tabControl1.SelectedIndex== 0)	// 壁直下
			{
				// Moves the picture by a sixth of the wheel delta: a delta of 120 lowers Top by 20
				// pixels. Refresh repaints, and each repaint reruns the whole wall or post
				// calculation inside the paint handler.
				pictureBox1.Top = pictureBox1.Top- e.Delta/6;
				Draw_y = Draw_y - e.Delta/6;
				pictureBox1.Refresh();
			}
			if(tabControl1.SelectedIndex== 1)	// 柱直下
			{
				pictureBox2.Top = pictureBox2.Top- e.Delta/6;
				Draw_y = Draw_y - e.Delta/6;
				pictureBox2.Refresh();
			}
		
		}

		private void Form3_Chokka_Activated(object sender, System.EventArgs e)
		{
	
			if( tabControl1.SelectedIndex== 0)	// 壁直下
			{
				// 936 by 1224 pixels is large enough for everything drawn: the table frames reach
				// x 900 and y 1152, and the wall legend starts at y 1179. Top -612 is half the
				// height, so the view opens at the middle. Every activation undoes any wheel
				// scrolling.
				pictureBox1.Height = 1224;
				pictureBox1.Width = 936;
				pictureBox1.Left = 0;
				pictureBox1.Top = -612;
			}

			if(tabControl1.SelectedIndex== 1)	// 柱直下
			{
				pictureBox2.Height = 1224;
				pictureBox2.Width = 936;
				pictureBox2.Left = 0;
				pictureBox2.Top = -612;
			}


		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Switching tabs resets only the box on the newly selected tab, to the same size and
			// position the Activated handler uses.
			if( tabControl1.SelectedIndex== 0)	// 壁直下
			{
				pictureBox1.Height = 1224;
				pictureBox1.Width = 936;
				pictureBox1.Left = 0;
				pictureBox1.Top = -612;
			}

			if(tabControl1.SelectedIndex== 1)	// 柱直下
			{
				pictureBox2.Height = 1224;
				pictureBox2.Width = 936;
				pictureBox2.Left = 0;
				pictureBox2.Top = -612;
			}	
		}

		/// <summary>
		/// The calculation must run before the 2F lines and tables are drawn, because they read the
		/// arrays it rebuilds. Labels whose value is zero are left out.
		/// </summary>
		private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Pen gPen0 = new Pen( Color.Blue, 1);
			// 1F walls are drawn 5 pixels wide, openings 2 and posts as 8-pixel gray squares. 2F
			// lines are all drawn fuchsia first, then the supported ones are drawn navy over them.
			Pen gPen1 = new Pen( Color.Gray, 5);
			Pen Wall_c_pen_F2 = new Pen( Color.Gray, 2);
			Pen Hashira_pen = new Pen(Color.Gray, 1);
			Pen Ckabe_pen_2F = new Pen( Color.Fuchsia, 5);
			Pen D_Wall_pen_2F = new Pen( Color.Navy, 5);
			Pen k_pen = new Pen(Color.Black, 1);

			Font drawFont6 = new Font("ＭＳ Pゴシック", 9);
			Font drawFont7 = new Font("ＭＳ Pゴシック", 8);

			SolidBrush drawBrush = new SolidBrush(Color.Black);
			SolidBrush drawBrushN = new SolidBrush(Color.Blue);


			// グリッド

			int B_Knt;
			int R_Knt;
			int pt;

			// Main grid: 28 horizontal lines from y 36 to 1008 between x 72 and 756, and 20
			// vertical lines from x 72 to 756, all 36 pixels apart.
			for (R_Knt= 0; R_Knt <= 27; R_Knt++)
			{
				e.Graphics.DrawLine(gPen0, 72, 36+36*R_Knt, 756,36+36*R_Knt);
			}

			for (R_Knt= 0; R_Knt <= 19; R_Knt++)
			{
				e.Graphics.DrawLine(gPen0, 72+36*R_Knt, 36, 72+36*R_Knt,1008);
			}

			// Small crosses every 9 pixels: 77 columns from x 72 to 756 by 109 rows from y 36 to
			// 1008. This 9-pixel pitch is the row pitch of Chokka_Lx, Chokka_Ly and Chokka_Col, so
			// a segment only lands in a table row if its coordinate falls on it.
			for(B_Knt=0; B_Knt<=76; B_Knt++)
			{
				for(pt=4; pt<=112; pt++)
				{
					e.Graphics.DrawLine(gPen0, 72+9*B_Knt-1, 9*pt, 72+9*B_Knt+1,9*pt);
					e.Graphics.DrawLine(gPen0, 72+9*B_Knt, 9*pt-1, 72+9*B_Knt,9*pt+1);				
				}
			}

			// Entries are read from index 1 up to coun, with columns 1 to 4 as x1, y1, x2, y2.
			for (int Kabe_Knt= 1; Kabe_Knt <= x1F_Kabe.coun; Kabe_Knt++)
			{
				x01= x1F_Kabe.ichi[Kabe_Knt,1]; y01= x1F_Kabe.ichi[Kabe_Knt,2];
				x02= x1F_Kabe.ichi[Kabe_Knt,3]; y02= x1F_Kabe.ichi[Kabe_Knt,4];
				e.Graphics.DrawLine( gPen1 , x01, y01, x02, y02 );
			}
			for (int Kabe_Knt= 1; Kabe_Knt <= y1F_Kabe.coun; Kabe_Knt++)
			{
				x01= y1F_Kabe.ichi[Kabe_Knt,1]; y01= y1F_Kabe.ichi[Kabe_Knt,2];
				x02= y1F_Kabe.ichi[Kabe_Knt,3]; y02= y1F_Kabe.ichi[Kabe_Knt,4];
				e.Graphics.DrawLine( gPen1 , x01, y01, x02, y02 );
			}

			

			for (int Kaiko_Knt= 1; Kaiko_Knt <= x1F_Kaiko.coun; Kaiko_Knt++)
			{
				x01= x1F_Kaiko.ichi[Kaiko_Knt,1]; y01= x1F_Kaiko.ichi[Kaiko_Knt,2];
				x02= x1F_Kaiko.ichi[Kaiko_Knt,3]; y02= x1F_Kaiko.ichi[Kaiko_Knt,4];
				e.Graphics.DrawLine( Wall_c_pen_F2 , x01, y01, x02, y02 );
			}
			for (int Kaiko_Knt= 1; Kaiko_Knt <= y1F_Kaiko.coun; Kaiko_Knt++)
			{
				x01= y1F_Kaiko.ichi[Kaiko_Knt,1]; y01= y1F_Kaiko.ichi[Kaiko_Knt,2];
				x02= y1F_Kaiko.ichi[Kaiko_Knt,3]; y02= y1F_Kaiko.ichi[Kaiko_Knt,4];
				e.Graphics.DrawLine( Wall_c_pen_F2 , x01, y01, x02, y02 );
			}

			for (int Hashira_Knt= 1; Hashira_Knt <= F1_Hashira.coun; Hashira_Knt++)
			{
				x01= F1_Hashira.ichi[Hashira_Knt,1]; y01= F1_Hashira.ichi[Hashira_Knt,2];
				e.Graphics.DrawRectangle( Hashira_pen, x01-4,y01-4,8,8);
			}			

			// Both calls must come first: they refill the Ckabe, D_Wall, Chokka_Lx and Chokka_Ly
			// arrays that the rest of this handler draws and prints.
			Kabe_Cho_x();
			Kabe_Cho_y();

			// Here retsu[k] = 36 + 36k and gyou[k] = 1044 + 15k; for example gyou[9] = 1179, just
			// below the bottom table, which ends at 1152.
			for (int Knt= 0; Knt <= 30; Knt++)
			{
				retsu[Knt]= 36+36*Knt;
			}

			for (int Knt= 0; Knt <= 30; Knt++)
			{
				gyou[Knt]= 1044+15*Knt;
			}
			
			// 凡例
			x01 = retsu[1]; y01 = gyou[9];
			e.Graphics.DrawString("凡例",drawFont6,drawBrush, x01,y01);
			x01 = retsu[2]; y01 = gyou[9]+9;
			e.Graphics.DrawLine(Ckabe_pen_2F, x01, y01-3 , x01+30 , y01-3);
			x01 = retsu[3]; y01 = gyou[9];
			e.Graphics.DrawString("2階線(非重複)を示す。",drawFont6,drawBrush, x01,y01);

			x01 = retsu[2]; y01 = gyou[10]+9;
			e.Graphics.DrawLine(D_Wall_pen_2F, x01, y01-3 , x01+30 , y01-3);
			x01 = retsu[3]; y01 = gyou[10];
			e.Graphics.DrawString("2階重複線（直下軸組あり）を示す。",drawFont6,drawBrush, x01,y01);
			

			x01 = retsu[12]; y01 = gyou[9];
			e.Graphics.DrawString("注）壁直下率の目安は60%以上とする。",drawFont6,drawBrush, x01,y01);

			// 2階重複線			
			x01 = retsu[1];
			y01 = gyou[1];
			// All 2F X segments, drawn 3 pixels short at each end; the navy pass after this
			// redraws the supported ones on top.
			for(int aa= 1; aa<= Ckabe_x2F_coun; aa++)
			{
				x01 = Ckabe_x2F[aa,1];
				y01 = Ckabe_x2F[aa,2];
				x02 = Ckabe_x2F[aa,3];			
				e.Graphics.DrawLine(Ckabe_pen_2F ,x01+3,y01 ,x02-3,y01);
			}		
			for(int bb= 1; bb<= D_Wall_x_coun; bb++)
			{
				x01 = D_Wall_x[bb,1];
				y01 = D_Wall_x[bb,2];
				x02 = D_Wall_x[bb,3];			
				e.Graphics.DrawLine(D_Wall_pen_2F ,x01+3,y01 ,x02-3,y01);
			}		
			// Frames: the right column spans x 792 to 900, split at 846 into the overlap and
			// line-length columns. The bottom band spans y 1044 to 1152, split at 1098 into
			// overlap and line-length rows, with a label strip from x 36 to 60.
			e.Graphics.DrawString("重複長",drawFont7,drawBrush, 798,7);
			e.Graphics.DrawString("線長(X)",drawFont7,drawBrush, 852,7);
			e.Graphics.DrawRectangle(k_pen, 792, 1, 108, 1151);
			e.Graphics.DrawLine(k_pen, 792, 24, 900, 24);
			e.Graphics.DrawLine(k_pen, 846, 1, 846, 1044);
			e.Graphics.DrawString("重",drawFont7,drawBrush, 40, 1050);
			e.Graphics.DrawString("複",drawFont7,drawBrush, 40, 1064);
			e.Graphics.DrawString("長",drawFont7,drawBrush, 40, 1078);
			e.Graphics.DrawString("線",drawFont7,drawBrush, 40, 1104);
			e.Graphics.DrawString("長",drawFont7,drawBrush, 40, 1118);
			e.Graphics.DrawString("(Y)",drawFont7,drawBrush, 40, 1132);
			e.Graphics.DrawRectangle(k_pen, 36, 1044, 864, 108);
			e.Graphics.DrawLine(k_pen, 60, 1044, 60,1152);
			e.Graphics.DrawLine(k_pen, 36, 1098, 792,1098);


			//  X方向線長

			for(int aa= 0; aa<= 108; aa++)
			{
				// Neighbouring rows are only 9 pixels apart, so odd rows print at 847 and even
				// rows at 874 to keep their labels from overlapping.
				if(aa%2== 1){x01= 847;	}
				if(aa%2== 0){x01= 874;	}
				y01 = Chokka_Lx[aa,1];
				
				// 36 pixels become Flag.Grid_1 / 1000. For example, 144 pixels with Grid_1 910
				// gives 144 * 0.910 / 36 = 3.64. Other Grid_1 values assign nothing, so Nagasa
				// keeps the value from the previous row.
				if(Flag.Grid_1== 910 ){Nagasa = Chokka_Lx[aa,11]*0.910/36;}
				if(Flag.Grid_1==	940 ){Nagasa = Chokka_Lx[aa,11]*0.940/36;}
				if(Flag.Grid_1== 985 ){Nagasa = Chokka_Lx[aa,11]*0.985/36;}
				if(Flag.Grid_1==1000 ){Nagasa = Chokka_Lx[aa,11]*1.000/36;}
				
				Str_Nagasa= Nagasa.ToString("0.00");
						
				if(Nagasa >0)
				{
					e.Graphics.DrawString( Str_Nagasa, drawFont7, drawBrush, x01, y01 );
				}
			}

			// Row 109 of Chokka_Lx holds the totals over rows 0 to 108. Column 11 is the total X
			// line length, and column 10 is the total length with a support below.
			x01= 847; y01= 1030;
			// The total is printed in blue at y 1030, below the last row.
			if(Flag.Grid_1== 910 ){Naga_x = Chokka_Lx[109,11]*0.910/36;}
			if(Flag.Grid_1==	940 ){Naga_x = Chokka_Lx[109,11]*0.940/36;}
			if(Flag.Grid_1== 985 ){Naga_x = Chokka_Lx[109,11]*0.985/36;}
			if(Flag.Grid_1==1000 ){Naga_x = Chokka_Lx[109,11]*1.000/36;}
	
			Str_Naga_x= Naga_x.ToString("0.00");
			if(Naga_x >0)
			{
				e.Graphics.DrawString( Str_Naga_x, drawFont7, drawBrushN, x01, y01 );
			}			

			//  X方向2F重複


			for(int aa= 0; aa<= 108; aa++)
			{
				// Same layout as the line-length column, at 796 and 820, reading the supported
				// length in column 10.
				if(aa%2== 1){x01= 796;	}
				if(aa%2== 0){x01= 820;	}
				y01 = Chokka_Lx[aa,1];
				
				if(Flag.Grid_1== 910 ){Nagasa = Chokka_Lx[aa,10]*0.910/36;}
				if(Flag.Grid_1==	940 ){Nagasa = Chokka_Lx[aa,10]*0.940/36;}
				if(Flag.Grid_1== 985 ){Nagasa = Chokka_Lx[aa,10]*0.985/36;}
				if(Flag.Grid_1==1000 ){Nagasa = Chokka_Lx[aa,10]*1.000/36;}

				Str_Nagasa= Nagasa.ToString("0.00");
			
				if(Nagasa >0)
				{
					e.Graphics.DrawString( Str_Nagasa, drawFont7, drawBrush, x01, y01 );
				}
			}

			x01= 796; y01= 1030;
			if(Flag.Grid_1== 910 ){Jufu_x = Chokka_Lx[109,10]*0.910/36;}
			if(Flag.Grid_1==	940 ){Jufu_x = Chokka_Lx[109,10]*0.940/36;}
			if(Flag.Grid_1== 985 ){Jufu_x = Chokka_Lx[109,10]*0.985/36;}
			if(Flag.Grid_1==1000 ){Jufu_x = Chokka_Lx[109,10]*1.000/36;}

			Str_Jufu_x= Jufu_x.ToString("0.00");
			if(Jufu_x >0)
			{
				e.Graphics.DrawString( Str_Jufu_x, drawFont7, drawBrushN, x01, y01 );
			}		
		
			//  y方向   2F重複

			for (int aa= 1; aa<= Ckabe_y2F_coun; aa++)
			{
				x01 = Ckabe_y2F[aa,1];
				y01 = Ckabe_y2F[aa,2];			
				y02 = Ckabe_y2F[aa,3];			
				e.Graphics.DrawLine( Ckabe_pen_2F , x01 , y01-3 ,x01, y02+3);				
			}		
			for (int aa= 1; aa<= D_Wall_y_coun; aa++)
			{
				x01 = D_Wall_y[aa,1];
				y01 = D_Wall_y[aa,2];			
				y02 = D_Wall_y[aa,3];			
				e.Graphics.DrawLine( D_Wall_pen_2F , x01 , y01-3 ,x01, y02+3);				
			}		

			//  Y方向線長

			for(int aa= 0; aa<= 18; aa++)
			{
				// Vertical lines are 9 pixels apart, so each group of four consecutive rows
				// aa*4+bb staggers its labels down 0, 11, 22 and 33 pixels from y 1048. aa from 0
				// to 18 covers rows 0 to 75, which leaves row 76 to the separate step below.
				for(int bb= 0; bb<=3; bb++)
				{
					x01 = Chokka_Ly[aa*4+bb,1];
					y01 = 1048+11*bb;

					if(Flag.Grid_1== 910 ){Nagasa = Chokka_Ly[aa*4+bb,10]*0.910/36;}
					if(Flag.Grid_1==    940 ){Nagasa = Chokka_Ly[aa*4+bb,10]*0.940/36;}
					if(Flag.Grid_1== 985 ){Nagasa = Chokka_Ly[aa*4+bb,10]*0.985/36;}
					if(Flag.Grid_1==1000 ){Nagasa = Chokka_Ly[aa*4+bb,10]*1.000/36;}
					
					Str_Nagasa= Nagasa.ToString("0.00");
					
					if(Nagasa >0)
					{
						e.Graphics.DrawString( Str_Nagasa, drawFont7, drawBrush, x01, y01 );
					}
					
				}
			}

			// Row 76 is the line at x 756, the right edge of the grid, and prints at the first
			// stagger step.
			x01= Chokka_Ly[76,1]; y01= 1048;
			
			if(Flag.Grid_1== 910 ){Nagasa = Chokka_Ly[76,10]*0.910/36;}
			if(Flag.Grid_1==    940 ){Nagasa = Chokka_Ly[76,10]*0.940/36;}
			if(Flag.Grid_1== 985 ){Nagasa = Chokka_Ly[76,10]*0.985/36;}
			if(Flag.Grid_1==1000 ){Nagasa = Chokka_Ly[76,10]*1.000/36;}

			Str_Nagasa= Nagasa.ToString("0.00");
						
			if(Nagasa >0)
			{
				e.Graphics.DrawString( Str_Nagasa, drawFont7, drawBrush, x01, y01 );
			}
			x01= 760; y01= 1048;
			// The supported total comes from row 77 and prints in blue at x 760, past the grid's
			// right edge.
			if(Flag.Grid_1== 910 ){Jufu_y = Chokka_Ly[77,10]*0.910/36;}
			if(Flag.Grid_1==    940 ){Jufu_y = Chokka_Ly[77,10]*0.940/36;}
			if(Flag.Grid_1== 985 ){Jufu_y = Chokka_Ly[77,10]*0.985/36;}
			if(Flag.Grid_1==1000 ){Jufu_y = Chokka_Ly[77,10]*1.000/36;}
			Str_Jufu_y= Jufu_y.ToString("0.00");
			if(Jufu_y >0)
			{
				e.Graphics.DrawString( Str_Jufu_y, drawFont7, drawBrushN, x01, y01 );
			}


			for(int aa= 0; aa<= 18; aa++)
			{
				for(int bb= 0; bb<=3; bb++)
				{
					x01 = Chokka_Ly[aa*4+bb,1];
					y01 = 1102+11*bb;

					// Same staggered layout in the lower band (y 1102 and down), reading the total
					// 2F length in column 11.
					if(Flag.Grid_1== 910 ){Nagasa = Chokka_Ly[aa*4+bb,11]*0.910/36;}
					if(Flag.Grid_1==    940 ){Nagasa = Chokka_Ly[aa*4+bb,11]*0.940/36;}
					if(Flag.Grid_1== 985 ){Nagasa = Chokka_Ly[aa*4+bb,11]*0.985/36;}
					if(Flag.Grid_1==1000 ){Nagasa = Chokka_Ly[aa*4+bb,11]*1.000/36;}
					
					Str_Nagasa= Nagasa.ToString("0.00");
					if(Nagasa >0)
					{
						e.Graphics.DrawString( Str_Nagasa, drawFont7, drawBrush, x01, y01 );
					}
				}
			}

			x01= Chokka_Ly[76,1]; y01= 1102;
			
			if(Flag.Grid_1== 910 ){Nagasa = Chokka_Ly[76,11]*0.910/36;}
			if(Flag.Grid_1==    940 ){Nagasa = Chokka_Ly[76,11]*0.940/36;}
			if(Flag.Grid_1== 985 ){Nagasa = Chokka_Ly[76,11]*0.985/36;}
			if(Flag.Grid_1==1000 ){Nagasa = Chokka_Ly[76,11]*1.000/36;}
	
			Str_Nagasa= Nagasa.ToString("0.00");
			if(Nagasa >0)
			{
				e.Graphics.DrawString( Str_Nagasa, drawFont7, drawBrush, x01, y01 );
			}

			x01= 760; y01= 1102;
			
			// Total 2F vertical length from row 77, the denominator's second term.
			if(Flag.Grid_1== 910 ){Naga_y = Chokka_Ly[77,11]*0.910/36;}
			if(Flag.Grid_1==    940 ){Naga_y = Chokka_Ly[77,11]*0.940/36;}
			if(Flag.Grid_1== 985 ){Naga_y = Chokka_Ly[77,11]*0.985/36;}
			if(Flag.Grid_1==1000 ){Naga_y = Chokka_Ly[77,11]*1.000/36;}

			Str_Naga_y= Naga_y.ToString("0.00");
			if(Naga_y >0)
			{
				e.Graphics.DrawString( Str_Naga_y, drawFont7, drawBrushN, x01, y01 );
			}		

			if(Naga_x+Naga_y >0)
			{
				// Example: supported 3.64 + 1.82 over total 5.46 + 3.64 gives 5.46 / 9.10 = 0.60.
				Kabe_Chokka = (Jufu_x+Jufu_y)/(Naga_x+Naga_y);
			}
			Str_Kabe_Chokka= Kabe_Chokka.ToString("0.00");

			e.Graphics.DrawString("壁直下率：",drawFont7,drawBrush, 800,1048);
			// The ratio is printed as its formula, built from the same strings shown in the
			// tables, so the figures match what is printed elsewhere.
			e.Graphics.DrawString("("+Str_Jufu_x+"+"+Str_Jufu_y+") /",drawFont7,drawBrushN, 800,1066);
			e.Graphics.DrawString("("+Str_Naga_x+"+"+Str_Naga_y+")",drawFont7,drawBrushN, 800,1084);
			e.Graphics.DrawString("= "+Str_Kabe_Chokka,drawFont7,drawBrushN, 800,1102);

			gPen0.Dispose();
			gPen1.Dispose();
			Wall_c_pen_F2.Dispose();
			Hashira_pen.Dispose();
			Ckabe_pen_2F.Dispose();
			D_Wall_pen_2F.Dispose();
			k_pen.Dispose();
			drawBrush.Dispose();
			drawBrushN.Dispose();


		}

		/// <summary>
		/// Draws the post tab and runs Col_Chokka to count 2F posts with and without a 1F post at
		/// the same point. The 2F wall lines it shows come from the Ckabe and D_Wall arrays, which
		/// only Kabe_Cho_x and Kabe_Cho_y fill, during pictureBox1_Paint. If that has not run,
		/// those loops draw nothing.
		/// </summary>
		private void pictureBox2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Pen gPen0 = new Pen( Color.Blue, 1);
			Pen gPen1 = new Pen( Color.Gray, 5);
			Pen Wall_c_pen_F2 = new Pen( Color.Gray, 2);
			Pen Hashira_pen = new Pen(Color.Gray, 1);
			Pen Ckabe_pen_2F = new Pen( Color.Fuchsia, 5);
			Pen D_Wall_pen_2F = new Pen( Color.Navy, 5);
			Pen Ckabe_Japan_pen_2F = new Pen( Color.Fuchsia, 2);
			Pen D_Wall_Japan_pen_2F = new Pen( Color.Navy, 2);
			Pen k_pen = new Pen(Color.Black, 1);

			Font drawFont6 = new Font("ＭＳ Pゴシック", 9);
			Font drawFont7 = new Font("ＭＳ Pゴシック", 8);
			
			SolidBrush drawBrush = new SolidBrush(Color.Black);
			SolidBrush drawBrushN = new SolidBrush(Color.Blue);


			// グリッド

			int B_Knt;
			int R_Knt;
			int pt;

			// Same grid and 9-pixel crosses as the wall tab, so post rows line up with the
			// Chokka_Col rows.
			for ( R_Knt= 0; R_Knt <= 27; R_Knt++)
			{
				e.Graphics.DrawLine(gPen0, 72, 36+36*R_Knt, 756,36+36*R_Knt);
			}

			for ( R_Knt= 0; R_Knt  <= 19; R_Knt++)
			{
				e.Graphics.DrawLine(gPen0, 72+36*R_Knt, 36, 72+36*R_Knt,1008);
			}

			for(B_Knt=0; B_Knt<=76; B_Knt++)
			{
				for(pt=4; pt<=112; pt++)
				{
					e.Graphics.DrawLine(gPen0, 72+9*B_Knt-1, 9*pt, 72+9*B_Knt+1,9*pt);
					e.Graphics.DrawLine(gPen0, 72+9*B_Knt, 9*pt-1, 72+9*B_Knt,9*pt+1);				
				}
			}

			e.Graphics.DrawString("重複柱",drawFont7,drawBrush, 798,7);
			e.Graphics.DrawString("2階柱数",drawFont7,drawBrush, 852,7);
			e.Graphics.DrawRectangle(k_pen, 792, 1, 108, 1151);
			e.Graphics.DrawLine(k_pen, 792, 24, 900, 24);
			// Unlike the wall tab, a rule at 1044 closes the count columns, and the bottom band is
			// left empty.
			e.Graphics.DrawLine(k_pen, 792,1044,900,1044);
			e.Graphics.DrawLine(k_pen, 846, 1, 846, 1044);

		

			// Here retsu[k] = 64 + 36k and gyou[k] = 1008 + 15k; for example gyou[3] = 1053. Both
			// values differ from the wall tab's, which is why each handler refills the arrays.
			for (int Knt= 0; Knt <= 30; Knt++)
			{
				retsu[Knt]= 64+36*Knt;
			}

			for (int Knt= 0; Knt <= 30; Knt++)
			{
				gyou[Knt]= 1008+15*Knt;
			}

			//　凡例

			x01 = retsu[1]; y01 = gyou[1]+7;
			e.Graphics.DrawString("凡例",drawFont6,drawBrush, x01-8,y01);
			x01 = retsu[1]; y01 = gyou[3]+7;
			// The legend symbols repeat the post markers drawn further down: a fuchsia-rimmed
			// circle for an unmatched 2F post and a navy square for a matched one.
			e.Graphics.DrawEllipse(Ckabe_Japan_pen_2F, x01-5,y01-4,9,9);
			x01 = retsu[2]; y01 = gyou[3];

			e.Graphics.DrawString("2階柱（直下柱なし）を示す。",drawFont6,drawBrush, x01-8,y01);

			x01 = retsu[1]; y01 = gyou[4]+7;

			e.Graphics.FillRectangle(Brushes.Navy, x01-4,y01-3,8,8);


			x01 = retsu[2]; y01 = gyou[4];
			e.Graphics.DrawString("2階重複柱（直下柱あり）を示す。",drawFont6,drawBrush, x01-8,y01);


			x01 = retsu[1]; y01 = gyou[5]+9;
			e.Graphics.DrawLine(Ckabe_pen_2F, x01-6,y01,x01+24,y01);
			x01 = retsu[2]; y01 = gyou[5];
			e.Graphics.DrawString("2階線(非重複)を示す。",drawFont6,drawBrush, x01,y01);

			x01 = retsu[1]; y01 = gyou[6]+9;
			e.Graphics.DrawLine(D_Wall_pen_2F, x01-6,y01,x01+24,y01);
			x01 = retsu[2]; y01 = gyou[6];
			e.Graphics.DrawString("2階重複線（直下軸組あり）を示す。",drawFont6,drawBrush, x01,y01);

			x01 = retsu[10]; y01 = gyou[3];
			e.Graphics.DrawString("注）柱直下率の目安は50%以上とする。",drawFont6,drawBrush, x01,y01);


			for (int Knt= 1; Knt<= x1F_Kabe.coun; Knt++)
			{
				x01= x1F_Kabe.ichi[Knt,1]; y01= x1F_Kabe.ichi[Knt,2];
				x02= x1F_Kabe.ichi[Knt,3]; y02= x1F_Kabe.ichi[Knt,4];
				e.Graphics.DrawLine( gPen1 , x01, y01, x02, y02 );
			}
			for (int Knt= 1; Knt<= y1F_Kabe.coun; Knt++)
			{
				x01= y1F_Kabe.ichi[Knt,1]; y01= y1F_Kabe.ichi[Knt,2];
				x02= y1F_Kabe.ichi[Knt,3]; y02= y1F_Kabe.ichi[Knt,4];
				e.Graphics.DrawLine( gPen1 , x01, y01, x02, y02 );
			}

			for (int Knt= 1; Knt<= x1F_Kaiko.coun; Knt++)
			{
				x01= x1F_Kaiko.ichi[Knt,1]; y01= x1F_Kaiko.ichi[Knt,2];
				x02= x1F_Kaiko.ichi[Knt,3]; y02= x1F_Kaiko.ichi[Knt,4];
				e.Graphics.DrawLine( Wall_c_pen_F2 , x01, y01, x02, y02 );
			}
			for (int Knt= 1; Knt<= y1F_Kaiko.coun; Knt++)
			{
				x01= y1F_Kaiko.ichi[Knt,1]; y01= y1F_Kaiko.ichi[Knt,2];
				x02= y1F_Kaiko.ichi[Knt,3]; y02= y1F_Kaiko.ichi[Knt,4];
				e.Graphics.DrawLine( Wall_c_pen_F2 , x01, y01, x02, y02 );
			}
			for (int Knt= 1; Knt<= F1_Hashira.coun; Knt++)
			{
				x01= F1_Hashira.ichi[Knt,1]; y01= F1_Hashira.ichi[Knt,2];
				e.Graphics.DrawRectangle(Hashira_pen,x01-4,y01-4,8,8);
			}
			// Must run before the marker and count loops, which read C_Col and Chokka_Col.
			Col_Chokka();
		
			// 2階重複線
			
			for(int aa= 1; aa<= Ckabe_x2F_coun; aa++)
			{
				x01 = Ckabe_x2F[aa,1];
				y01 = Ckabe_x2F[aa,2];
				x02 = Ckabe_x2F[aa,3];			
				e.Graphics.DrawLine(Ckabe_pen_2F ,x01+3,y01 ,x02-3,y01);
			}		
			for(int aa= 1; aa<= D_Wall_x_coun; aa++)
			{
				x01 = D_Wall_x[aa,1];
				y01 = D_Wall_x[aa,2];
				x02 = D_Wall_x[aa,3];			
				e.Graphics.DrawLine(D_Wall_pen_2F ,x01+3,y01 ,x02-3,y01);
			}		

			for (int aa= 1; aa<= Ckabe_y2F_coun; aa++)
			{
				x01 = Ckabe_y2F[aa,1];
				y01 = Ckabe_y2F[aa,2];			
				y02 = Ckabe_y2F[aa,3];			
				e.Graphics.DrawLine( Ckabe_pen_2F , x01 , y01-3 ,x01, y02+3);				
			}		
			for (int aa= 1; aa<= D_Wall_y_coun; aa++)
			{
				x01 = D_Wall_y[aa,1];
				y01 = D_Wall_y[aa,2];			
				y02 = D_Wall_y[aa,3];			
				e.Graphics.DrawLine( D_Wall_pen_2F , x01 , y01-3 ,x01, y02+3);				
			}		

			for(int aa=1; aa<= 100; aa++)
			{
				// Rows with x 0 are empty and get no marker; column 3 picks the shape. The gray
				// circle is 10 pixels wide, and the navy square 8.
				x01= C_Col[aa,1]; y01= C_Col[aa,2];
				Jufuku = C_Col[aa,3];
				if(x01>0 && Jufuku== 0)
				{
					e.Graphics.FillEllipse(Brushes.LightGray,x01-6,y01-6,10,10);
					e.Graphics.DrawEllipse(Ckabe_Japan_pen_2F,x01-6,y01-6,10,10);
					
				}
				if(x01>0 && Jufuku== 1)
				{
					e.Graphics.FillRectangle(Brushes.Navy, x01-4,y01-4,8,8);
				}		
			}		
					
			//直下数
			for(int aa= 1; aa<= 108; aa++)
			{
				// Rows 1 to 108 only, with odd and even rows alternating columns as on the wall
				// tab. Column 6 (all posts) goes to the right column and column 5 (matched) to the
				// left; rows with zero print nothing.
				if(aa%2== 1){x01= 847;	}
				if(aa%2== 0){x01= 874;	}
				y01 = Chokka_Col[aa,1];
				Hon = Chokka_Col[aa,6];
				if(Hon > 0)
				{
					e.Graphics.DrawString(Hon.ToString(), drawFont7, drawBrush, x01, y01 );
				}
			}


			x01= 874; y01= 1030;
			// Totals print even when zero, unlike the per-row counts.
			Col_Hon = Chokka_Col[109,6];
			Str_Col_Hon= Col_Hon.ToString();
			e.Graphics.DrawString(Str_Col_Hon, drawFont7, drawBrushN, x01, y01 );
				
			for(int aa= 1; aa<= 108; aa++)
			{
				if(aa%2== 1){x01= 796;	}
				if(aa%2== 0){x01= 820;	}
				y01 = Chokka_Col[aa,1];
				Hon = Chokka_Col[aa,5];
				if(Hon > 0)
				{
					e.Graphics.DrawString(Hon.ToString(), drawFont7, drawBrush, x01, y01 );
				}
			}


			x01= 796; y01= 1030;
			Jufu_Hon = Chokka_Col[109,5];
			Str_Jufu_Hon= Jufu_Hon.ToString();
			e.Graphics.DrawString(Str_Jufu_Hon, drawFont7, drawBrushN, x01, y01 );

			if(Col_Hon!= 0)
			{
				// The cast makes this a real division; with ints, 12 / 20 would give 0. With the
				// cast, 12 / 20.0 = 0.60. When Col_Hon is 0 the ratio from the previous paint
				// stays.
				Col_Chokkaritsu = Jufu_Hon / (double)Col_Hon;
			}
			Str_Col_Chokkaritsu = Col_Chokkaritsu.ToString("0.00");

			e.Graphics.DrawString("柱直下率：",drawFont7,drawBrush, 800,1048);
			e.Graphics.DrawString(Str_Jufu_Hon + "/" + Str_Col_Hon,drawFont7,drawBrushN, 800,1070);
			e.Graphics.DrawString("= "+Str_Col_Chokkaritsu,drawFont7,drawBrushN, 800,1084);
			
			gPen0.Dispose();
			gPen1.Dispose();
			Wall_c_pen_F2.Dispose();
			Hashira_pen.Dispose();
			Ckabe_pen_2F.Dispose();
			D_Wall_pen_2F.Dispose();
			Ckabe_Japan_pen_2F.Dispose();
			D_Wall_Japan_pen_2F.Dispose();
			k_pen.Dispose();
			drawBrush.Dispose();
			drawBrushN.Dispose();

		}

		/// <summary>
		/// Rebuilds every X-direction table and Chokka_Lx in a fixed order: 2F copy, 1F copy and
		/// merge, supported subset, then per-line sums. Each later step reads what the earlier ones
		/// wrote. When Flag.Kaisuu is not 2, nothing changes, and the paint handler draws the
		/// previous run's arrays.
		/// </summary>
		public void Kabe_Cho_x()
		{

			if(Flag.Kaisuu== 2)
			{
				int Knt;
				int Knt2;

				// ---  Ok 5/19 ---

				for(Knt= 1; Knt<= 108; Knt++)
				{
					for(Knt2= 1; Knt2<= 4; Knt2++)
					{
						Ckabe_x2F[Knt,Knt2]=0;
					}
				}

				for(Knt= 1; Knt<= 108; Knt++)
				{
					for(Knt2= 1; Knt2<= 4; Knt2++)
					{
						D_Wall_x[Knt,Knt2]=0;
					}
				}

				for(Knt= 1; Knt<= x2F_Kabe.coun ; Knt++)
				{
					// Walls fill the rows with their own index; openings follow at x2F_Kabe.coun +
					// index. An entry whose x is 0 or less leaves its row zero, which leaves a
					// gap. Only columns 1 to 3 are copied, so each entry is taken as horizontal at
					// its column 2 y.
					if(x2F_Kabe.ichi[Knt,1]>0)
					{
						Ckabe_x2F[Knt,1] = x2F_Kabe.ichi[Knt,1];
						Ckabe_x2F[Knt,2] = x2F_Kabe.ichi[Knt,2];
						Ckabe_x2F[Knt,3] = x2F_Kabe.ichi[Knt,3];
						Ckabe_x2F[Knt,4] = 0;
					}
				}

				for(Knt= 1; Knt<= x2F_Kaiko.coun ; Knt++)
				{
					Knt2 = x2F_Kabe.coun + Knt;
					if(x2F_Kaiko.ichi[Knt,1]>0)
					{
						Ckabe_x2F[Knt2,1] = x2F_Kaiko.ichi[Knt,1];
						Ckabe_x2F[Knt2,2] = x2F_Kaiko.ichi[Knt,2];
						Ckabe_x2F[Knt2,3] = x2F_Kaiko.ichi[Knt,3];
						Ckabe_x2F[Knt2,4] = 0;
					}
				}

		
				// Bubble sort by y, over 108 passes of adjacent swaps. A row whose y is 0 never
				// swaps, so empty rows stay in place and only the runs of filled rows between them
				// get ordered.
				for (Knt= 1; Knt<= 108; Knt++)
				{
					for (Knt2= 1; Knt2<= 107; Knt2++)
					{
						if(Ckabe_x2F[Knt2+1,2]>0 && Ckabe_x2F[Knt2,2] > Ckabe_x2F[Knt2+1,2])
						{
							for(int Knt3= 1; Knt3<= 4; Knt3++)
							{
								k1[Knt3] = Ckabe_x2F[Knt2,Knt3];
								Ckabe_x2F[Knt2,Knt3] = Ckabe_x2F[Knt2+1,Knt3];
								Ckabe_x2F[Knt2+1,Knt3] = k1[Knt3];				
							}
						}
					}
				}

				// After the y pass, rows with equal y sit next to each other; this pass orders
				// them by start x.
				for (Knt= 1; Knt<= 108; Knt++)
				{
					for (Knt2= 1; Knt2<= 107; Knt2++)
					{
						if(Ckabe_x2F[Knt2,2] == Ckabe_x2F[Knt2+1,2] && Ckabe_x2F[Knt2,2]  >0)
						{
							if(Ckabe_x2F[Knt2,1] > Ckabe_x2F[Knt2+1,1])
							{
								for( int Knt3= 1; Knt3<= 4; Knt3++)
								{
									k1[Knt3] = Ckabe_x2F[Knt2,Knt3];
									Ckabe_x2F[Knt2,Knt3] = Ckabe_x2F[Knt2+1,Knt3];
									Ckabe_x2F[Knt2+1,Knt3] = k1[Knt3];
								}
							}
						}
					}
				}
				
				Ckabe_x2F_coun=0;
				for(Knt= 1; Knt<= 100; Knt++)
				{
					if(Ckabe_x2F[Knt,1]>0){Ckabe_x2F_coun++;}
				}
				//  Ok 5/19 --- 2FX  ---
				

				//  Ok 5/19 ---  1FX --- 

				for(Knt= 1; Knt<= 108; Knt++)
				{
					for(Knt2= 1; Knt2<= 4; Knt2++)
					{
						Ckabe_x1F[Knt,Knt2]=0;
					}
				}

				// Same copy for 1F, but an opening is taken only when its column 5 is greater than
				// 0.
				for(Knt= 1; Knt<= x1F_Kabe.coun ; Knt++)
				{
					if(x1F_Kabe.ichi[Knt,1]>0)
					{
						Ckabe_x1F[Knt,1] = x1F_Kabe.ichi[Knt,1];
						Ckabe_x1F[Knt,2] = x1F_Kabe.ichi[Knt,2];
						Ckabe_x1F[Knt,3] = x1F_Kabe.ichi[Knt,3];
						Ckabe_x1F[Knt,4] = 0;
					}
				}

				for(Knt= 1; Knt<= x1F_Kaiko.coun ; Knt++)
				{
					Knt2 = x1F_Kabe.coun + Knt;
					if(x1F_Kaiko.ichi[Knt,1]>0 && x1F_Kaiko.ichi[Knt,5]>0)
					{
						Ckabe_x1F[Knt2,1] = x1F_Kaiko.ichi[Knt,1];
						Ckabe_x1F[Knt2,2] = x1F_Kaiko.ichi[Knt,2];
						Ckabe_x1F[Knt2,3] = x1F_Kaiko.ichi[Knt,3];
						Ckabe_x1F[Knt2,4] = 0;
					}
				}


				
				for (Knt= 1; Knt<= 108; Knt++)
				{
					for (Knt2= 1; Knt2<= 107; Knt2++)
					{
						if( Ckabe_x1F[Knt2+1,2] >0 && Ckabe_x1F[Knt2,2] > Ckabe_x1F[Knt2+1,2])
						{
							for(int Knt3= 1; Knt3<= 4; Knt3++)
							{
								k1[Knt3] = Ckabe_x1F[Knt2,Knt3];
								Ckabe_x1F[Knt2,Knt3] = Ckabe_x1F[Knt2+1,Knt3];
								Ckabe_x1F[Knt2+1,Knt3] = k1[Knt3];				
							}
						}
					}
				}

				for (Knt= 1; Knt<= 108; Knt++)
				{
					for (Knt2= 1; Knt2<= 107; Knt2++)
					{
						if(Ckabe_x1F[Knt2,2] == Ckabe_x1F[Knt2+1,2] && Ckabe_x1F[Knt2,2] >0)
						{
							if(Ckabe_x1F[Knt2,1] > Ckabe_x1F[Knt2+1,1])
							{
								for( int Knt3= 1; Knt3<= 4; Knt3++)
								{
									k1[Knt3] = Ckabe_x1F[Knt2,Knt3];
									Ckabe_x1F[Knt2,Knt3] = Ckabe_x1F[Knt2+1,Knt3];
									Ckabe_x1F[Knt2+1,Knt3] = k1[Knt3];
								}
							}
						}
					}
				}


				// Joins touching 1F segments on one line: when a later row starts where this one
				// ends and reaches further, this row takes its end and the later row is cleared.
				// For example, [72,108] and [108,180] at y 144 become [72,180]. Because the inner
				// loop reads the updated end, a further [180,216] also joins.
				for (Knt= 1; Knt<= 107; Knt++)
				{
					for (Knt2= 1+Knt; Knt2<= 108; Knt2++)
					{
						if(Ckabe_x1F[Knt,2] == Ckabe_x1F[Knt2,2] && Ckabe_x1F[Knt2,2] >0)
						{
							if(Ckabe_x1F[Knt,3] == Ckabe_x1F[Knt2,1] && Ckabe_x1F[Knt2,1] >0)
							{
								if(Ckabe_x1F[Knt,3] < Ckabe_x1F[Knt2,3] && Ckabe_x1F[Knt2,3] >0)
								{
									Ckabe_x1F[Knt,3] = Ckabe_x1F[Knt2,3];
									for( int Knt3= 1; Knt3<= 4; Knt3++)
									{
										Ckabe_x1F[Knt2,Knt3] = 0;
									}
								}
							}
						}
					}
				}

				// Each of the 108 passes moves any filled row up into an empty row just above it,
				// so the gaps left by merging close and filled rows end up packed from row 1 in
				// their existing order.
				for (Knt= 1; Knt<= 108; Knt++)
				{
					for (Knt2= 1; Knt2<= 107; Knt2++)
					{
						if(Ckabe_x1F[Knt2,2] == 0 && Ckabe_x1F[Knt2+1,2] >0)
						{
							if(Ckabe_x1F[Knt2,3] == 0 && Ckabe_x1F[Knt2+1,3] >0)
							{
								for( int Knt3= 1; Knt3<= 4; Knt3++)
								{
									Ckabe_x1F[Knt2,Knt3] = Ckabe_x1F[Knt2+1,Knt3];
									Ckabe_x1F[Knt2+1,Knt3] = 0;
								}
							}
						}
					}
				}

				Ckabe_x1F_coun=0;
				for(Knt= 1; Knt<= 108; Knt++)
				{
					if(Ckabe_x1F[Knt,1]>0){Ckabe_x1F_coun++;}
				}
  			
				// Ok 5/19 --- D_Wall_x ---

				for(Knt= 1; Knt<= x2F_Kabe.coun ; Knt++)
				{
					if(x2F_Kabe.ichi[Knt,1]>0)
					{
						D_Wall_x[Knt,1] = x2F_Kabe.ichi[Knt,1];
						D_Wall_x[Knt,2] = x2F_Kabe.ichi[Knt,2];
						D_Wall_x[Knt,3] = x2F_Kabe.ichi[Knt,3];
						D_Wall_x[Knt,4] = 0;
					}
				}

				for(Knt= 1; Knt<= x2F_Kaiko.coun ; Knt++)
				{
					Knt2 = x2F_Kabe.coun + Knt;
					if(x2F_Kaiko.ichi[Knt,1]>0)
					{
						D_Wall_x[Knt2,1] = x2F_Kaiko.ichi[Knt,1];
						D_Wall_x[Knt2,2] = x2F_Kaiko.ichi[Knt,2];
						D_Wall_x[Knt2,3] = x2F_Kaiko.ichi[Knt,3];
						D_Wall_x[Knt2,4] = 0;
					}
				}
		
				for (Knt= 1; Knt<= 108; Knt++)
				{
					for (Knt2= 1; Knt2<= 107; Knt2++)
					{
						if(D_Wall_x[Knt2+1,2]>0 && D_Wall_x[Knt2,2] > D_Wall_x[Knt2+1,2])
						{
							for(int Knt3= 1; Knt3<= 4; Knt3++)
							{
								k1[Knt3] = D_Wall_x[Knt2,Knt3];
								D_Wall_x[Knt2,Knt3] = D_Wall_x[Knt2+1,Knt3];
								D_Wall_x[Knt2+1,Knt3] = k1[Knt3];				
							}
						}
					}
				}

				for (Knt= 1; Knt<= 108; Knt++)
				{
					for (Knt2= 1; Knt2<= 107; Knt2++)
					{
						if(D_Wall_x[Knt2,2] == D_Wall_x[Knt2+1,2] && D_Wall_x[Knt2,2]  >0)
						{
							if(D_Wall_x[Knt2,1] > D_Wall_x[Knt2+1,1])
							{
								for( int Knt3= 1; Knt3<= 4; Knt3++)
								{
									k1[Knt3] = D_Wall_x[Knt2,Knt3];
									D_Wall_x[Knt2,Knt3] = D_Wall_x[Knt2+1,Knt3];
									D_Wall_x[Knt2+1,Knt3] = k1[Knt3];
								}
							}
						}
					}
				}	

				D_Wall_x_coun=0;
				for(Knt= 1; Knt<= 108; Knt++)
				{
					if(D_Wall_x[Knt,1]>0){D_Wall_x_coun++;}
				}

				// Flags a 2F segment in column 4 when a 1F segment on the same y overlaps it in
				// any way. The six tests cover the 1F segment lying inside, crossing the end,
				// ending at the same end, crossing the start, sharing the start, and covering it
				// whole. Touching only at an end does not count. For example, 1F [72,144] against
				// 2F [108,216] passes the fourth test. The whole 2F length counts later, not just
				// the overlap.
				for(Knt= 1; Knt<= Ckabe_x1F_coun; Knt++)
				{
					x01 = Ckabe_x1F[Knt,1];
					y01 = Ckabe_x1F[Knt,2];
					x02 = Ckabe_x1F[Knt,3];
															
					for( Knt2= 1; Knt2<= D_Wall_x_coun; Knt2++)
					{
						if(y01 == D_Wall_x[Knt2,2] && x01 > D_Wall_x[Knt2,1] && x02 < D_Wall_x[Knt2,3] && x01 != x02)
						{
							D_Wall_x[Knt2,4]=1;
						}
					}

					for( Knt2= 1; Knt2<= D_Wall_x_coun; Knt2++)
					{
						if(y01 == D_Wall_x[Knt2,2] && x01 > D_Wall_x[Knt2,1] && x01 < D_Wall_x[Knt2,3] && x02 > D_Wall_x[Knt2,3])
						{
							D_Wall_x[Knt2,4]=1;
						}
					}

					for( Knt2= 1; Knt2<= D_Wall_x_coun; Knt2++)
					{
						if(y01 == D_Wall_x[Knt2,2] && x01 > D_Wall_x[Knt2,1] && x01 < D_Wall_x[Knt2,3] && x02 == D_Wall_x[Knt2,3])
						{
							D_Wall_x[Knt2,4]=1;
						}
					}

					for( Knt2= 1; Knt2<= D_Wall_x_coun; Knt2++)
					{
						if(y01 == D_Wall_x[Knt2,2] && x01 < D_Wall_x[Knt2,1] && x02 > D_Wall_x[Knt2,1] && x02 < D_Wall_x[Knt2,3])
						{
							D_Wall_x[Knt2,4]=1;
						}
					}
	
					for( Knt2= 1; Knt2<= D_Wall_x_coun; Knt2++)
					{
						if(y01 == D_Wall_x[Knt2,2] && x01 == D_Wall_x[Knt2,1] && x02 > D_Wall_x[Knt2,1] && x02 < D_Wall_x[Knt2,3])
						{
							D_Wall_x[Knt2,4]=1;
						}
					}

					for( Knt2= 1; Knt2<= D_Wall_x_coun; Knt2++)
					{
						if(y01 == D_Wall_x[Knt2,2] && x01 <= D_Wall_x[Knt2,1]  && x02 >= D_Wall_x[Knt2,3])
						{
							D_Wall_x[Knt2,4]=1;
						}
					}
				}

				// Unflagged rows are cleared, then the same packing pass (over rows 1 to 100) and
				// a recount leave only the supported segments.
				for (Knt= 1; Knt<= 108; Knt++)
				{
					if(D_Wall_x[Knt,2] > 0 && D_Wall_x[Knt,4]== 0)
					{
						for(Knt2= 1; Knt2<= 4; Knt2++)
						{
							D_Wall_x[Knt,Knt2]=0;
						}
					}
				}

				for (Knt= 1; Knt<= 100; Knt++)
				{
					for (Knt2= 1; Knt2<= 99; Knt2++)
					{
						if(D_Wall_x[Knt2,2] == 0 && D_Wall_x[Knt2+1,2] >0)
						{
							if(D_Wall_x[Knt2,3] == 0 && D_Wall_x[Knt2+1,3] >0)
							{
								for( int Knt3= 1; Knt3<= 4; Knt3++)
								{
									D_Wall_x[Knt2,Knt3] = D_Wall_x[Knt2+1,Knt3];
									D_Wall_x[Knt2+1,Knt3] = 0;
								}
							}
						}
					}
				}

				D_Wall_x_coun=0;
				for(Knt= 1; Knt<= 100; Knt++)
				{
					if(D_Wall_x[Knt,1]>0){D_Wall_x_coun++;}
				}

				//  Ok 5/19 ---- Dwall_x -- End

				// 	Chokka (Lx)

				for(Knt= 0; Knt<= 110; Knt++)
				{
					// Clearing columns 2 to 13 on all rows also zeroes the totals in row 109,
					// which the sums below add into; without this the totals would grow with every
					// paint.
					for(Knt2= 2; Knt2<= 13; Knt2++)
					{
						Chokka_Lx[Knt,1]= 36+9*Knt;
						Chokka_Lx[Knt,Knt2]=0;
					}
				}

				for (Knt= 0; Knt<= 108; Knt++)
				{
					// Adds each 2F segment's length to the row whose y equals its y. For example,
					// row 12 (y 144) with segments [72,180] and [252,288] gets column 2 = 108 + 36
					// = 144. Supported segments add into column 4 the same way.
					for (Knt2= 1; Knt2<= 108; Knt2++)
					{
						if(Chokka_Lx[Knt,1]== Ckabe_x2F[Knt2,2] && Ckabe_x2F[Knt2,2]  >0)
						{
							if(Ckabe_x2F[Knt,4]== 0)
							{
								Chokka_Lx[Knt,2]=Chokka_Lx[Knt,2]+Ckabe_x2F[Knt2,3]-Ckabe_x2F[Knt2,1];
								Chokka_Lx[Knt,3]=Ckabe_x2F[Knt2,4];
							}
						}

						if(Chokka_Lx[Knt,1]== D_Wall_x[Knt2,2] && D_Wall_x[Knt2,2]  >0)
						{
							if(D_Wall_x[Knt2,4]== 1)
							{
								Chokka_Lx[Knt,4]=Chokka_Lx[Knt,4]+D_Wall_x[Knt2,3]-D_Wall_x[Knt2,1];
								Chokka_Lx[Knt,5]=D_Wall_x[Knt2,4];
							}
						}
					}
				}

				k2=Chokka_Lx[108, 2];

				// Column 10 takes the supported length only where column 5 holds the flag value 1
				// copied from D_Wall_x.
				for (Knt= 0; Knt<= 108; Knt++)
				{
					if(Chokka_Lx[Knt,4]>0)
					{
						if(Chokka_Lx[Knt,5]== 1)
						{
							Chokka_Lx[Knt,10]=Chokka_Lx[Knt,10]+Chokka_Lx[Knt,4];
						}
					}
				}

				for (Knt= 0; Knt<= 108; Knt++)
				{
					Chokka_Lx[109,10]=Chokka_Lx[109,10]+Chokka_Lx[Knt, 10];
				}


				// Column 1 is always positive after the setup loop, so column 11 copies column 2
				// on every row 0 to 108.
				for (Knt= 0; Knt<= 108; Knt++)
				{
					if(Chokka_Lx[Knt,1]>0)
					{
						Chokka_Lx[Knt,11]=Chokka_Lx[Knt,2];
					}
				}
				
				for (Knt= 0; Knt<= 108; Knt++)
				{
					Chokka_Lx[109,11]=Chokka_Lx[109,11]+Chokka_Lx[Knt, 11];
				}

			}
		}


		/// <summary>
		/// Same pipeline as Kabe_Cho_x for vertical segments, over rows 1 to 100, producing
		/// Chokka_Ly. It likewise does nothing unless Flag.Kaisuu is 2.
		/// </summary>
		public void Kabe_Cho_y()
		{
				
			if(Flag.Kaisuu== 2)
			{
				int Knt;
				int Knt2;

				 // ---  Ok 5/19 ---

				for(Knt= 1; Knt<= 100; Knt++)
				{
					for(Knt2= 1; Knt2<= 4; Knt2++)
					{
						Ckabe_y2F[Knt,Knt2]=0;
					}
				}

				for(Knt= 1; Knt<= 100; Knt++)
				{
					for(Knt2= 1; Knt2<= 4; Knt2++)
					{
						D_Wall_y[Knt,Knt2]=0;
					}
				}

				for(Knt= 1; Knt<= y2F_Kabe.coun ; Knt++)
				{
					if(y2F_Kabe.ichi[Knt,1]>0)
					{
						// For vertical entries, column 3 takes source column 4, the second y; the
						// sums below take column 2 minus column 3 as the length.
						Ckabe_y2F[Knt,1] = y2F_Kabe.ichi[Knt,1];
						Ckabe_y2F[Knt,2] = y2F_Kabe.ichi[Knt,2];
						Ckabe_y2F[Knt,3] = y2F_Kabe.ichi[Knt,4];
						Ckabe_y2F[Knt,4] = 0;
					}
				}

				for(Knt= 1; Knt<= y2F_Kaiko.coun ; Knt++)
				{
					Knt2 = y2F_Kabe.coun + Knt;
					if(y2F_Kaiko.ichi[Knt,1]>0)
					{
						Ckabe_y2F[Knt2,1] = y2F_Kaiko.ichi[Knt,1];
						Ckabe_y2F[Knt2,2] = y2F_Kaiko.ichi[Knt,2];
						Ckabe_y2F[Knt2,3] = y2F_Kaiko.ichi[Knt,4];
						Ckabe_y2F[Knt2,4] = 0;
					}
				}
							

				// Ordered by x first and then by column 2, with the same rule that rows whose x is
				// 0 never move.
				for (Knt= 1; Knt<= 100; Knt++)
				{
					for (Knt2= 1; Knt2<= 99; Knt2++)
					{
						if(Ckabe_y2F[Knt2+1,1]>0 && Ckabe_y2F[Knt2,1] > Ckabe_y2F[Knt2+1,1])
						{
							for(int Knt3= 1; Knt3<= 4; Knt3++)
							{
								k1[Knt3] = Ckabe_y2F[Knt2,Knt3];
								Ckabe_y2F[Knt2,Knt3] = Ckabe_y2F[Knt2+1,Knt3];
								Ckabe_y2F[Knt2+1,Knt3] = k1[Knt3];				
							}
						}
					}
				}

				for (Knt= 1; Knt<= 100; Knt++)
				{
					for (Knt2= 1; Knt2<= 99; Knt2++)
					{
						if(Ckabe_y2F[Knt2,1] == Ckabe_y2F[Knt2+1,1] && Ckabe_y2F[Knt2,1] >0)
						{
							if(Ckabe_y2F[Knt2,2] > Ckabe_y2F[Knt2+1,2])
							{
								for( int Knt3= 1; Knt3<= 4; Knt3++)
								{
									k1[Knt3] = Ckabe_y2F[Knt2,Knt3];
									Ckabe_y2F[Knt2,Knt3] = Ckabe_y2F[Knt2+1,Knt3];
									Ckabe_y2F[Knt2+1,Knt3] = k1[Knt3];
								}
							}
						}
					}
				}

				Ckabe_y2F_coun=0;
				for(Knt= 1; Knt<= 100; Knt++)
				{
					if(Ckabe_y2F[Knt,1]>0){Ckabe_y2F_coun++;}
				}
				//  Ok 5/19 --- 2FY  ---
				

				//  Ok 5/19 ---  1FY --- 

				for(Knt= 1; Knt<= 100; Knt++)
				{
					for(Knt2= 1; Knt2<= 4; Knt2++)
					{
						Ckabe_y1F[Knt,Knt2]=0;
					}
				}

				for(Knt= 1; Knt<= y1F_Kabe.coun ; Knt++)
				{
					if(y1F_Kabe.ichi[Knt,1]>0)
					{
						Ckabe_y1F[Knt,1] = y1F_Kabe.ichi[Knt,1];
						Ckabe_y1F[Knt,2] = y1F_Kabe.ichi[Knt,2];
						Ckabe_y1F[Knt,3] = y1F_Kabe.ichi[Knt,4];
						Ckabe_y1F[Knt,4] = 0;
					}
				}

				for(Knt= 1; Knt<= y1F_Kaiko.coun ; Knt++)
				{
					Knt2 = y1F_Kabe.coun + Knt;
					if(y1F_Kaiko.ichi[Knt,1]>0 && y1F_Kaiko.ichi[Knt,5]>0)
					{
						Ckabe_y1F[Knt2,1] = y1F_Kaiko.ichi[Knt,1];
						Ckabe_y1F[Knt2,2] = y1F_Kaiko.ichi[Knt,2];
						Ckabe_y1F[Knt2,3] = y1F_Kaiko.ichi[Knt,4];
						Ckabe_y1F[Knt2,4] = 0;
					}
				}


				for (Knt= 1; Knt<= 100; Knt++)
				{
					for (Knt2= 1; Knt2<= 99; Knt2++)
					{
						if( Ckabe_y1F[Knt2+1,1] >0 && Ckabe_y1F[Knt2,1] > Ckabe_y1F[Knt2+1,1])
						{
							for(int Knt3= 1; Knt3<= 4; Knt3++)
							{
								k1[Knt3] = Ckabe_y1F[Knt2,Knt3];
								Ckabe_y1F[Knt2,Knt3] = Ckabe_y1F[Knt2+1,Knt3];
								Ckabe_y1F[Knt2+1,Knt3] = k1[Knt3];				
							}
						}
					}
				}

				for (Knt= 1; Knt<= 100; Knt++)
				{
					for (Knt2= 1; Knt2<= 99; Knt2++)
					{
						if(Ckabe_y1F[Knt2,1] == Ckabe_y1F[Knt2+1,1] && Ckabe_y1F[Knt2,1] >0)
						{
							if(Ckabe_y1F[Knt2,2] > Ckabe_y1F[Knt2+1,2])
							{
								for( int Knt3= 1; Knt3<= 4; Knt3++)
								{
									k1[Knt3] = Ckabe_y1F[Knt2,Knt3];
									Ckabe_y1F[Knt2,Knt3] = Ckabe_y1F[Knt2+1,Knt3];
									Ckabe_y1F[Knt2+1,Knt3] = k1[Knt3];
								}
							}
						}
					}
				}


				// Joins a later row on the same x whose column 2 equals this row's column 3 and
				// whose column 3 is larger, then clears the later row. This loop runs to row 108,
				// while the other passes stop at 100.
				for (Knt= 1; Knt<= 107; Knt++)
				{
					for (Knt2= 1+Knt; Knt2<= 108; Knt2++)
					{
						if(Ckabe_y1F[Knt,1] == Ckabe_y1F[Knt2,1] && Ckabe_y1F[Knt2,1] >0)
						{
							if(Ckabe_y1F[Knt,3] == Ckabe_y1F[Knt2,2] && Ckabe_y1F[Knt2,2] >0)
							{
								if(Ckabe_y1F[Knt,3] < Ckabe_y1F[Knt2,3] && Ckabe_y1F[Knt2,3] >0)
								{
									Ckabe_y1F[Knt,3] = Ckabe_y1F[Knt2,3];
									for( int Knt3= 1; Knt3<= 4; Knt3++)
									{
										Ckabe_y1F[Knt2,Knt3] = 0;
									}
								}
							}
						}
					}
				}

				for (Knt= 1; Knt<= 100; Knt++)
				{
					for (Knt2= 1; Knt2<= 99; Knt2++)
					{
						if(Ckabe_y1F[Knt2,1] == 0 && Ckabe_y1F[Knt2+1,1] >0)
						{
							if(Ckabe_y1F[Knt2,3] == 0 && Ckabe_y1F[Knt2+1,3] >0)
							{
								for( int Knt3= 1; Knt3<= 4; Knt3++)
								{
									Ckabe_y1F[Knt2,Knt3] = Ckabe_y1F[Knt2+1,Knt3];
									Ckabe_y1F[Knt2+1,Knt3] = 0;
								}
							}
						}
					}
				}

				Ckabe_y1F_coun=0;
				for(Knt= 1; Knt<= 100; Knt++)
				{
					if(Ckabe_y1F[Knt,1]>0){Ckabe_y1F_coun++;}
				}
				

				// Ok 5/19 --- D_Wall_y ---

				for(Knt= 1; Knt<= y2F_Kabe.coun ; Knt++)
				{
					if(y2F_Kabe.ichi[Knt,1]>0)
					{
						D_Wall_y[Knt,1] = y2F_Kabe.ichi[Knt,1];
						D_Wall_y[Knt,2] = y2F_Kabe.ichi[Knt,2];
						D_Wall_y[Knt,3] = y2F_Kabe.ichi[Knt,4];
						D_Wall_y[Knt,4] = 0;
					}
				}

				for(Knt= 1; Knt<= y2F_Kaiko.coun ; Knt++)
				{
					Knt2 = y2F_Kabe.coun + Knt;
					if(y2F_Kaiko.ichi[Knt,1]>0)
					{
						D_Wall_y[Knt2,1] = y2F_Kaiko.ichi[Knt,1];
						D_Wall_y[Knt2,2] = y2F_Kaiko.ichi[Knt,2];
						D_Wall_y[Knt2,3] = y2F_Kaiko.ichi[Knt,4];
						D_Wall_y[Knt2,4] = 0;
					}
				}
		
				for (Knt= 1; Knt<= 100; Knt++)
				{
					for (Knt2= 1; Knt2<= 99; Knt2++)
					{
						if(D_Wall_y[Knt2+1,1]>0 && D_Wall_y[Knt2,1] > D_Wall_y[Knt2+1,1])
						{
							for(int Knt3= 1; Knt3<= 4; Knt3++)
							{
								k1[Knt3] = D_Wall_y[Knt2,Knt3];
								D_Wall_y[Knt2,Knt3] = D_Wall_y[Knt2+1,Knt3];
								D_Wall_y[Knt2+1,Knt3] = k1[Knt3];				
							}
						}
					}
				}

				for (Knt= 1; Knt<= 100; Knt++)
				{
					for (Knt2= 1; Knt2<= 99; Knt2++)
					{
						if(D_Wall_y[Knt2,1] == D_Wall_y[Knt2+1,1] && D_Wall_y[Knt2,1]  >0)
						{
							if(D_Wall_y[Knt2,2] > D_Wall_y[Knt2+1,2])
							{
								for( int Knt3= 1; Knt3<= 4; Knt3++)
								{
									k1[Knt3] = D_Wall_y[Knt2,Knt3];
									D_Wall_y[Knt2,Knt3] = D_Wall_y[Knt2+1,Knt3];
									D_Wall_y[Knt2+1,Knt3] = k1[Knt3];
								}
							}
						}
					}
				}	

				D_Wall_y_coun=0;
				for(Knt= 1; Knt<= 100; Knt++)
				{
					if(D_Wall_y[Knt,1]>0){D_Wall_y_coun++;}
				}

				// The six tests mirror those of the X direction for segments stored with column 2
				// at or above column 3. The last one flags when the 1F segment's column 2 is at
				// least the 2F one's and its column 3 is at most the 2F column 3.
				for(Knt= 1; Knt<= Ckabe_y1F_coun; Knt++)
				{
					x01 = Ckabe_y1F[Knt,1];
					y01 = Ckabe_y1F[Knt,2];
					y02 = Ckabe_y1F[Knt,3];
															
					for( Knt2= 1; Knt2<= D_Wall_y_coun; Knt2++)
					{
						if(x01 == D_Wall_y[Knt2,1] && y01 < D_Wall_y[Knt2,2] && y02 > D_Wall_y[Knt2,3] && y01 != y02)
						{
							D_Wall_y[Knt2,4]=1;
						}
					}

					for( Knt2= 1; Knt2<= D_Wall_y_coun; Knt2++)
					{
						if(x01 == D_Wall_y[Knt2,1] && y01 < D_Wall_y[Knt2,2] && y01 > D_Wall_y[Knt2,3] && y02 < D_Wall_y[Knt2,3])
						{
							D_Wall_y[Knt2,4]=1;
						}
					}

					for( Knt2= 1; Knt2<= D_Wall_y_coun; Knt2++)
					{
						if(x01 == D_Wall_y[Knt2,1] && y01 < D_Wall_y[Knt2,2] && y01 > D_Wall_y[Knt2,3] && y02 == D_Wall_y[Knt2,3])
						{
							D_Wall_y[Knt2,4]=1;
						}
					}

					for( Knt2= 1; Knt2<= D_Wall_y_coun; Knt2++)
					{
						if(x01 == D_Wall_y[Knt2,1] && y01 > D_Wall_y[Knt2,2] && y02 < D_Wall_y[Knt2,2] && y02 > D_Wall_y[Knt2,3])
						{
							D_Wall_y[Knt2,4]=1;
						}
					}
	
					for( Knt2= 1; Knt2<= D_Wall_y_coun; Knt2++)
					{
						if(x01 == D_Wall_y[Knt2,1] && y01 == D_Wall_y[Knt2,2] && y02 < D_Wall_y[Knt2,2] && y02 > D_Wall_y[Knt2,3])
						{
							D_Wall_y[Knt2,4]=1;
						}
					}

					for( Knt2= 1; Knt2<= D_Wall_y_coun; Knt2++)
					{
						if(x01 == D_Wall_y[Knt2,1] && y01 >= D_Wall_y[Knt2,2]  && y02 <= D_Wall_y[Knt2,3])
						{
							D_Wall_y[Knt2,4]=1;
						}
					}
				}

				for (Knt= 1; Knt<= 100; Knt++)
				{
					if(D_Wall_y[Knt,1] > 0 && D_Wall_y[Knt,4]== 0)
					{
						for(Knt2= 1; Knt2<= 4; Knt2++)
						{
							D_Wall_y[Knt,Knt2]=0;
						}
					}
				}

				for (Knt= 1; Knt<= 100; Knt++)
				{
					for (Knt2= 1; Knt2<= 99; Knt2++)
					{
						if(D_Wall_y[Knt2,1] == 0 && D_Wall_y[Knt2+1,1] >0)
						{
							if(D_Wall_y[Knt2,3] == 0 && D_Wall_y[Knt2+1,3] >0)
							{
								for( int Knt3= 1; Knt3<= 4; Knt3++)
								{
									D_Wall_y[Knt2,Knt3] = D_Wall_y[Knt2+1,Knt3];
									D_Wall_y[Knt2+1,Knt3] = 0;
								}
							}
						}
					}
				}

				D_Wall_y_coun=0;
				for(Knt= 1; Knt<= 100; Knt++)
				{
					if(D_Wall_y[Knt,1]>0){D_Wall_y_coun++;}
				}

				//  Ok 5/19 ---- Dwall_y -- End

				//	Chokka (Ly)


				for(Knt= 0; Knt<= 80; Knt++)
				{
					// Rows 0 to 80 get x = 72 + 9k, and columns 2 to 13 are cleared, which
					// includes the totals in row 77.
					for(Knt2= 2; Knt2<= 13; Knt2++)
					{
						Chokka_Ly[Knt,1] = 72+9*Knt;
						Chokka_Ly[Knt,Knt2]=0;
					}
				}

				for (Knt= 0; Knt<= 76; Knt++)
				{
					// Row 8 (x 144), for example, collects every 2F vertical segment at x 144,
					// adding column 2 minus column 3 of each.
					for (Knt2= 1; Knt2<= 100; Knt2++)
					{
						if(Chokka_Ly[Knt,1]== Ckabe_y2F[Knt2,1] && Ckabe_y2F[Knt2,1]  >0)
						{
							if(Ckabe_y2F[Knt,4]== 0)
							{
								Chokka_Ly[Knt,2]=Chokka_Ly[Knt,2]+Ckabe_y2F[Knt2,2]-Ckabe_y2F[Knt2,3];
								Chokka_Ly[Knt,3]=Ckabe_y2F[Knt2,4];
							}
						}
											
						if(Chokka_Ly[Knt,1]== D_Wall_y[Knt2,1] && D_Wall_y[Knt2,1]  >0)
						{
							if(D_Wall_y[Knt2,4]== 1)
							{
								Chokka_Ly[Knt,4]=Chokka_Ly[Knt,4]+D_Wall_y[Knt2,2]-D_Wall_y[Knt2,3];
								Chokka_Ly[Knt,5]=D_Wall_y[Knt2,4];
							}
						}
					}
				}

		
				for (Knt= 0; Knt<= 76; Knt++)
				{
					if(Chokka_Ly[Knt,4]>0)
					{
						if(Chokka_Ly[Knt,5]== 1)
						{
							Chokka_Ly[Knt,10]=Chokka_Ly[Knt,10]+Chokka_Ly[Knt,4];
						}
					}
				}

				// Row 77 becomes the sum of rows 0 to 76; the wall tab reads it as the Y totals.
				for (Knt= 0; Knt<= 76; Knt++)
				{
					Chokka_Ly[77,10]=Chokka_Ly[77,10]+Chokka_Ly[Knt, 10];
				}

				k2=Chokka_Ly[77,10];

				for (Knt= 0; Knt<= 76; Knt++)
				{
					if(Chokka_Ly[Knt,1]>0)
					{
						Chokka_Ly[Knt,11]=Chokka_Ly[Knt,2];
					}
				}
				
				for (Knt= 0; Knt<= 76; Knt++)
				{
					Chokka_Ly[77,11]=Chokka_Ly[77,11]+Chokka_Ly[Knt, 11];
				}

			}

		}

		/// <summary>
		/// Counts 2F posts per horizontal line, in total and with a 1F post at the same point, into
		/// Chokka_Col. C_Col is rebuilt, sorted by y then x, and tallied. Does nothing unless
		/// Flag.Kaisuu is 2.
		/// </summary>
		public void Col_Chokka()
		{
			if(Flag.Kaisuu== 2)
			{
				int Knt,Knt2,Knt3;

				// ---  Ok 5/19 ---

				for(Knt= 1; Knt<= 100; Knt++)
				{
					// Rows 1 to 100 are copied as they are; rows with x 0 stay in C_Col but fail
					// the x > 0 checks later on.
					C_Col[Knt,1]= F2_Hashira.ichi[Knt,1];
					C_Col[Knt,2]= F2_Hashira.ichi[Knt,2];
					C_Col[Knt,3]=0;
				}
				for(Knt= 1; Knt<= 102; Knt++)
				{
					for(Knt2= 1; Knt2<= 6; Knt2++)
					{
					Chokka_Col[Knt, Knt2] = 0;
					}
				}

					for (Knt= 1; Knt<= 100; Knt++)
				{
						for (Knt2= 1; Knt2<= 100; Knt2++)
					{
							// The match needs both coordinates equal and positive. A second
							// matching 1F post sets the same flag again, so a 2F post counts once.
							if(C_Col[Knt,1]== F1_Hashira.ichi[Knt2,1] && F1_Hashira.ichi[Knt2,1] > 0 && C_Col[Knt,2]== F1_Hashira.ichi[Knt2,2] && F1_Hashira.ichi[Knt2,2]>0)
						{
								C_Col[Knt,3]= 1;
						}

					}
				}

				for (Knt= 1; Knt<= 100; Knt++)
				{
					for (Knt2= 1; Knt2<= 99; Knt2++)
					{
						// Sort by y, then by x within equal y; as in the wall tables, rows whose y
						// is 0 never move.
						if(C_Col[Knt2+1,2]>0 && C_Col[Knt2,2] > C_Col[Knt2+1,2])
						{
							for(Knt3= 1; Knt3<= 3; Knt3++)
							{
								k1[Knt3] = C_Col[Knt2,Knt3];
								C_Col[Knt2,Knt3] = C_Col[Knt2+1,Knt3];
								C_Col[Knt2+1,Knt3] = k1[Knt3];				
							}
						}
					}
				}

				for (Knt= 1; Knt<= 100; Knt++)
				{
					for (Knt2= 1; Knt2<= 99; Knt2++)
					{
						if(C_Col[Knt2,2] == C_Col[Knt2+1,2] && C_Col[Knt2,2]  >0)
						{
							if(C_Col[Knt2,1] > C_Col[Knt2+1,1])
							{
								for( Knt3= 1; Knt3<= 3; Knt3++)
								{
									k1[Knt3] = C_Col[Knt2,Knt3];
									C_Col[Knt2,Knt3] = C_Col[Knt2+1,Knt3];
									C_Col[Knt2+1,Knt3] = k1[Knt3];
								}
							}
						}
					}
				}


				// Rows 1 to 110 get y = 36 + 9k, and columns 2 to 13 are cleared, which resets the
				// totals in row 109 before they are summed again.
				for(Knt= 1; Knt<= 110 ; Knt++)
				{
						
					for(Knt2= 2; Knt2<= 13; Knt2++)
					{
						Chokka_Col[Knt,1]= 36+9*Knt;
						Chokka_Col[Knt, Knt2]=0;
					}
				}

				// Only rows 1 to 108 (y 45 to 1008) are scanned, so a post whose y is not one of
				// those values is left out of both counts.
				for (Knt= 1; Knt<= 108; Knt++)
				{
					for (Knt2= 1; Knt2<= 100; Knt2++)
					{
						if(Chokka_Col[Knt,1]== C_Col[Knt2,2] && C_Col[Knt2,2] >0)
						{
							if(C_Col[Knt2,1]>0)
							{
								if(C_Col[Knt2,3]== 1)
								{
									Chokka_Col[Knt,5]=Chokka_Col[Knt,5]+1;
								}
							}
						}
					}
				}

				for (Knt= 1; Knt<= 108; Knt++)
				{
					Chokka_Col[109,5]=Chokka_Col[109,5]+Chokka_Col[Knt, 5];
				}


				// Column 6 counts every 2F post on the line with x above 0, matched or not; it is
				// the denominator of the post ratio.
				for (Knt= 1; Knt<= 108; Knt++)
				{
					for (Knt2= 1; Knt2<= 100; Knt2++)
					{
						if(Chokka_Col[Knt,1]== C_Col[Knt2,2] && C_Col[Knt2,2] >0)
						{
							if(C_Col[Knt2,1]>0)
							{
								Chokka_Col[Knt,6]=Chokka_Col[Knt,6]+1;
							}
						}
					}
				}

				for (Knt= 1; Knt<= 108; Knt++)
				{
					Chokka_Col[109,6]=Chokka_Col[109,6]+Chokka_Col[Knt, 6];
				}


				k2=Chokka_Col[109, 5];
				k3=Chokka_Col[109, 6];

				
			}

			

		}

		/// <summary>
		/// Copies roof entries of kinds 1 and 2 into F2_Block, packed from slot 1. For the lower
		/// floor, kinds 1 to 4 are packed into F1_Block the same way.
		/// </summary>
		public void Yuka_ToBlock()
		{
			F2_Block.coun= 0;
			// Kabe_no advances together with F2_Block.coun, so both name the same slot.
			int Kabe_no =0;

			for(int Knt= 1; Knt<= F2_Yane.coun; Knt++)
			{
				if(F2_Yane.ichi[Knt,5] == 1 || F2_Yane.ichi[Knt,5] == 2)
				{
					Kabe_no ++;
					F2_Block.ichi[Kabe_no,1] = F2_Yane.ichi[Knt,1];
					F2_Block.ichi[Kabe_no,2] = F2_Yane.ichi[Knt,2];
					F2_Block.ichi[Kabe_no,3] = F2_Yane.ichi[Knt,3];
					F2_Block.ichi[Kabe_no,4] = F2_Yane.ichi[Knt,4];
					F2_Block.ichi[Kabe_no,5] = F2_Yane.ichi[Knt,5];
					F2_Block.coun++;
				}
			}
			
			// Only the count is reset; rows past the new count keep whatever they held before.
			F1_Block.coun= 0;

			for(int Knt= 1; Knt<= F1_Yane.coun; Knt++)
			{
				if(F1_Yane.ichi[Knt,5] == 1 ||F1_Yane.ichi[Knt,5] == 2 ||F1_Yane.ichi[Knt,5] == 3 ||F1_Yane.ichi[Knt,5] == 4)
				{
					F1_Block.coun++;
					F1_Block.ichi[F1_Block.coun,1] = F1_Yane.ichi[Knt,1];
					F1_Block.ichi[F1_Block.coun,2] = F1_Yane.ichi[Knt,2];
					F1_Block.ichi[F1_Block.coun,3] = F1_Yane.ichi[Knt,3];
					F1_Block.ichi[F1_Block.coun,4] = F1_Yane.ichi[Knt,4];
					F1_Block.ichi[F1_Block.coun,5] = F1_Yane.ichi[Knt,5];
				}
			}


		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.tabControl1.Location = new System.Drawing.Point(2, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(696, 502);
			this.tabControl1.TabIndex = 9;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.panel1);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(688, 473);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "壁直下率";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.Color.Gainsboro;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Location = new System.Drawing.Point(0, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(686, 470);
			this.panel1.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.pictureBox1.Location = new System.Drawing.Point(0, 47);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(554, 305);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.panel2);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(688, 473);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "柱直下率";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.AutoScroll = true;
			this.panel2.BackColor = System.Drawing.Color.Gainsboro;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.pictureBox2);
			this.panel2.Location = new System.Drawing.Point(0, 2);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(686, 472);
			this.panel2.TabIndex = 0;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBox2.Location = new System.Drawing.Point(0, 100);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(628, 352);
			this.pictureBox2.TabIndex = 0;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox2_Paint);
			// 
			// Form3_Chokka
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(701, 516);
			this.ControlBox = false;
			this.Controls.Add(this.tabControl1);
			this.Name = "Form3_Chokka";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "直下率";
			this.Activated += new System.EventHandler(this.Form3_Chokka_Activated);
			this.Load += new System.EventHandler(this.Form3_Chokka_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
