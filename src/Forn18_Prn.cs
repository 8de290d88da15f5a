/*
 * Prints up to two sheets from the drawing data: a wall sheet that shows how much second-floor
 * wall line lies directly over first-floor lines, and a column sheet that shows how many
 * second-floor columns stand on first-floor columns. The print button sets P_1 and calls Print on
 * the matching PrintDocument. Each PrintPage handler draws the grid, the legend and the tables,
 * and calls Kabe_Cho_x and Kabe_Cho_y (and, for the column sheet, Col_Chokka) to rebuild the
 * shared field arrays from x2F_Kabe, x1F_Kabe, F2_Hashira and related data first. Model
 * coordinates become print coordinates through one 0.667 scaling, and 36 model units are printed
 * as 0.910 m.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace dranevel
{
	/// <summary>
	/// Form18_Prm (壁直下率・柱直下率の伏図)
	/// </summary>	
	public class Forn18_Prn : System.Windows.Forms.Form
	{
		
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// checkBox10 selects the column sheet and checkBox9 the wall sheet. The click handler
		/// reads them to decide which document to print, and each PrintPage handler reads its own
		/// box again before it draws.
		/// </summary>
		private			System.Windows.Forms.CheckBox   checkBox10;
		private			System.Windows.Forms.CheckBox   checkBox9;
		/// <summary>
		/// printDocument1 raises printDocument9_PrintPage (wall sheet) and printDocument2 raises
		/// printDocument10_PrintPage (column sheet). The wiring is done in InitializeComponent.
		/// </summary>
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Drawing.Printing.PrintDocument printDocument2;
		private System.ComponentModel.IContainer components = null;

		//==== 帳票出力用　====


		int   P_1 = 0;

		/// <summary>
		/// These are scratch coordinates shared by every method. x001..y002 hold model coordinates
		/// and x01..y02 the print coordinates converted from them. Kabe_Cho_x and Kabe_Cho_y also
		/// reuse x01, y01, x02 and y02 as loop temporaries, so a value set before calling them does
		/// not survive the call.
		/// </summary>
		int   x001 = 0;
		int   y001 = 0;
		int   x002 = 0;
		int   y002 = 0;
		int   x01  = 0;
		int   y01  = 0;
		int   x02  = 0;
		int   y02  = 0;

		Point[] pt_3     = new Point[3];
		Point[] pt_4     = new Point[4];
		/// <summary>
		/// k2 and k3 receive totals at the end of the calculation methods. The drawing code takes
		/// its totals from the arrays directly.
		/// </summary>
		int  	k2       = 0;
		int  	k3       = 0;
		/// <summary>
		/// This is the swap buffer for one row during the bubble sorts. Only elements 1 to 4 are
		/// used.
		/// </summary>
		int[]	k1       = new int[ 5];
		/// <summary>
		/// These tables hold one wall segment per row, starting at row 1, with row 0 and column 0
		/// left unused. In the X tables column 1 is the start x, column 2 the y and column 3 the
		/// end x. In the Y tables column 1 is the x, and columns 2 and 3 are the two y ends. Column
		/// 4 is a flag. A row of zeros counts as empty.
		/// </summary>
		int[,]	Ckabe_x1F  = new int[109, 5];
		int[,]	Ckabe_y1F  = new int[109, 5];
		int[,]	Ckabe_x2F  = new int[109, 5];
		int[,]	Ckabe_y2F  = new int[109, 5];
		/// <summary>
		/// D_Wall_x and D_Wall_y start as copies of the 2F segments. After the overlap step they
		/// keep only the segments marked with column 4 = 1.
		/// </summary>
		int[,]	D_Wall_x  = new int[109, 5];
		int[,]	D_Wall_y  = new int[109, 5];
		/// <summary>
		/// C_Col holds up to 100 2F columns in rows 1..100. Column 1 is x, column 2 is y, and
		/// column 3 becomes 1 when a 1F column has exactly the same position.
		/// </summary>
		int[,]	C_Col      = new int[101, 4];
		/// <summary>
		/// These are per-line totals, with column 1 holding the line's coordinate. Chokka_Lx row i
		/// is the line y = 36 + 9i, using rows 0..108 with row 109 for sums. Chokka_Ly row i is the
		/// line x = 72 + 9i, using rows 0..76 with row 77 for sums. Chokka_Col uses y = 36 + 9i
		/// over rows 1..108, with row 109 for sums.
		/// </summary>
		int[,]	Chokka_Lx  = new int[111, 14];
		int[,]	Chokka_Ly  = new int[81, 14];
		int[,]	Chokka_Col = new int[111, 14];
		/// <summary>
		/// These count the filled rows and are set by the calculation methods. The drawing loops
		/// walk rows 1 to these counts, so they depend on the filled rows having been packed from
		/// row 1 upward.
		/// </summary>
		int  	Ckabe_x2F_coun = 0;
		int  	Ckabe_y2F_coun = 0;
		int  	Ckabe_x1F_coun = 0;
		int  	Ckabe_y1F_coun = 0;
		int  	D_Wall_x_coun = 0;
		int   	D_Wall_y_coun = 0;

		//==== 帳票出力用　=## ここまで ##==		

		public Forn18_Prn()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}


		//----------------------------------------------------
		//	「印刷」ボタン・イベント
		//----------------------------------------------------
		private void button1_Click(object sender, System.EventArgs e)
		{
			// Nothing is printed, and no calculation runs, unless Flag.Prn is 1.
			if (Flag.Prn == 1)
			{

				P_1 = 0;

				if (checkBox9.Checked)
				{
					// P_1 must be set before Print. The PrintPage handler checks it on entry to
					// decide whether to draw, and advances it when it returns.
					P_1 = 9;
					printDocument1.Print();
				}

				if (checkBox10.Checked)
				{
					// This is set to 10 even when the wall sheet has already run, because
					// printDocument10_PrintPage draws only when P_1 is 10 on entry.
					P_1 = 10;
					printDocument2.Print();
				}
			}
		}


		//----------------------------------------------------
		//	「印刷終了」ボタン・イベント
		//----------------------------------------------------
		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}



//==== A4帳票出力用ルーチン ====


		//----------------------------------------------------
		//	「壁直下率　」印刷
		//----------------------------------------------------

		private void printDocument9_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{

			// A sheet whose box has been cleared is skipped by moving P_1 on, so the drawing block
			// below is not entered.
			if (P_1 == 9)
			{
				if (checkBox9.Checked == false)
				{
					P_1++;
				}
			}

			if (P_1 == 9)
			{
				// The sheet body is drawn only when Flag.Kaisuu is 2. Otherwise the page is left
				// blank but P_1 still advances at the end.
				if (Flag.Kaisuu == 2)
				{
					if (checkBox9.Checked == true)
					{
		
			// posX and posY form a layout grid of 36 by 15 print units for the legend, anchored at
			// the converted legend origin set below.
			int[]    posX = new int[31];
			int[]    posY = new int[31];
			double   g0   = 0;
			double   dupX = 0;
			double   lenX = 0;
			double   dupY = 0;
			double   lenY = 0;
			double   rate = 0;
			string   g2, sDupX, sLenX, sDupY, sLenY, sRate;

			string   fontName = "ＭＳ Pゴシック";

			Font   fnt1   = new Font(fontName, 9);
			Font   fnt2   = new Font(fontName, 7);
			Font   fnt3   = new Font(fontName, 11);

			// myPen4 (fuchsia) draws 2F lines with nothing under them, myPen5 (navy) draws 2F
			// lines that overlap a 1F line, and myPen6 draws the thin black rules. The legend
			// below uses the same pens.
			Pen    myPen1 = new Pen(Color.Black, 1);            /* 実線用 */
			Pen    myPen2 = new Pen(Color.Gray, 5);           /* 梁線用 */
			Pen    myPen3 = new Pen(Color.Gray, 2);           /* 梁線用 */
			Pen    myPen31 = new Pen(Color.Gray, 1);           /* 梁線用 */
			Pen    myPen4 = new Pen(Color.Fuchsia, 4);           /* 壁線用 */
			Pen    myPen5 = new Pen(Color.Navy, 4);           /* 壁線用 */
			Pen    myPen6 = new Pen(Color.Black, 1);           /* 壁線用 */
			Pen    myPen7 = new Pen(Color.Navy, 2);           /* 壁線用 */
			Pen    myPen8 = new Pen(Color.Black, 1);           /* 壁線用 */
			Pen    myPen9 = new Pen(Color.Fuchsia, 2);           /* 壁線用 */

			SolidBrush blackBrush = new SolidBrush(Color.Black);
			SolidBrush blueBrush = new SolidBrush(Color.Blue);

//==== 罫線、その他の印刷 ====

			int   pitch = 18;
			int   indent = 40;

			// The header line carries the program name, the plan name from F1.Ippan[3] and the
			// current date and time at the very top of the page.
			e.Graphics.DrawString("dranevel", fnt2, blackBrush, 40, 0);
			e.Graphics.DrawString("計画名:" + F1.Ippan[3], fnt2, blackBrush, 100, 0);
			DateTime   dt = DateTime.Now;
			e.Graphics.DrawString(dt.ToString(), fnt2, blackBrush, 240, 0);

			e.Graphics.DrawString("壁直下率伏図", fnt3, blackBrush,    100, 2 * pitch);
			e.Graphics.DrawString("（計画名" + "　　" + F1.Ippan[3] + "　　　" + "）", fnt1, blackBrush, 230, 2 * pitch);
			e.Graphics.DrawString("（ 　6-1　 )", fnt1, blackBrush, 17 * indent, 2 * pitch);

			// The grid has 28 horizontal and 20 vertical rules, 24 print units apart, running from
			// (96,96) to (552,744). One pitch of 24 print units equals 36 model units at the 0.667
			// scale.
			for (int   i0=0; i0<28; i0++)
			{
				e.Graphics.DrawLine(myPen6, 92, 96 + 24 * i0, 552, 96 + 24 * i0);
			}
			for (int  i0=0; i0<20; i0++)
			{
				e.Graphics.DrawLine(myPen6, 96 + 24 * i0, 92, 96 + 24 * i0, 744);
			}
			for (int  i0=0; i0<20; i0++)
			{
				e.Graphics.DrawString("X" + i0.ToString(), fnt2, blackBrush, 90 + 24 * i0, 80);
			}
			for (int  i0=0; i0<28; i0++)
			{
				// Y labels count upward from the bottom. Y0 is printed at 738, level with the
				// bottom rule at 744.
				e.Graphics.DrawString("Y" + i0.ToString(), fnt2, blackBrush, 68, 738 - 24 * i0);
			}

			//---- 壁直下率の計算 ----

			Kabe_Cho_x();		//	壁直下率(X)
			// Both calculations run before any wall table is drawn. They rebuild every array read
			// below, and they overwrite x01..y02, so nothing converted earlier can be reused after
			// this point.
			Kabe_Cho_y();		//	壁直下率(Y)


//==============

			//---- 凡例の印刷 ----

			x001 = 36;
			// This is the model-to-print conversion used throughout: print x = round((x - 72) *
			// 0.667) + 96 and print y = 744 - round((1008 - y) * 0.667), with Floor(v + 0.5)
			// rounding half up. Here x 36 gives -24.012, which rounds to -24 and yields 72. y 1044
			// gives 744 + 24 = 768, the top of the bottom band.
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y001 = 1044;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

			// With that origin, posX[i] = 72 + 36i and posY[i] = 768 + 15i.
			for (int  i0=0; i0<31; i0++)
			{
				posX[i0] = x01 + 36 * i0;
			}
			for (int  i0=0; i0<31; i0++)
			{
				posY[i0] = y01 + 15 * i0;
			}

			// The legend occupies rows 9 and 10 of the layout grid (print y 903 and 918). Each
			// sample line is drawn 6 units below its row top so that it sits beside the text.
			x01 = posX[1];
			y01 = posY[9];
			e.Graphics.DrawString("凡例", fnt2, blackBrush, x01, y01);
			x01 = posX[2];
			y01 = posY[9] + 9;
			e.Graphics.DrawLine(myPen4, x01, y01 - 3, x01 + 30, y01 - 3);
			x01 = posX[3];
			y01 = posY[9];
			e.Graphics.DrawString("2階線(非重複)を示す。", fnt2,blackBrush, x01, y01);
			x01 = posX[2];
			y01 = posY[10] + 9;
			e.Graphics.DrawLine(myPen5, x01, y01 - 3, x01 + 30, y01 - 3);
			x01 = posX[3];
			y01 = posY[10];
			e.Graphics.DrawString("2階重複線（直下軸組あり）を示す。", fnt2,blackBrush, x01, y01);
			x01 = posX[10];
			y01 = posY[9];
			e.Graphics.DrawString("注）壁直下率の目安は60%以上とする。", fnt2,blackBrush, x01, y01);

//==============


//==== 壁線　長い部分の印刷 ====

			//-----　X方向　2階線非重複(2F)	-----

			x01 = posX[1];
			y01 = posY[1];
			// Every 2F X segment is drawn in fuchsia first. The overlapping ones in D_Wall_x have
			// the same coordinates and are drawn afterwards in navy, so an overlapping segment
			// ends up navy.
			for (int   i0=1; i0<=Ckabe_x2F_coun; i0++)
			{
				x001 = Ckabe_x2F[i0, 1];
				y001 = Ckabe_x2F[i0, 2];
				x002 = Ckabe_x2F[i0, 3];

				x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
				x02 = (int)Math.Floor((x002 - 72)* 0.667 + 0.5) + 96;
				y02 = 744 - (int)Math.Floor((1008 - y002)* 0.667 + 0.5);

				// Each horizontal line is shortened by 3 print units at both ends.
				e.Graphics.DrawLine(myPen4, x01 + 3, y01, x02 - 3, y01);
			}

			//-----　X方向　2階部分と梁重、続き壁、取付壁　-----

			for (int   i0=1; i0<=D_Wall_x_coun; i0++)
			{
				x001 = D_Wall_x[i0, 1];
				y001 = D_Wall_x[i0, 2];
				x002 = D_Wall_x[i0, 3];

				x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
				x02 = (int)Math.Floor((x002 - 72)* 0.667 + 0.5) + 96;
				y02 = 744 - (int)Math.Floor((1008 - y002)* 0.667 + 0.5);

				e.Graphics.DrawLine(myPen5, x01 + 3, y01, x02 - 3, y01);
			}

			//---------------

			x001 = 798;
			y001 = 7;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			// This is the heading of the overlap column of the X table. Both headings sit at print
			// y 76, converted from model y 7.
			e.Graphics.DrawString("重複長", fnt2, blackBrush, 586, y01);

			x001 = 862;
			y001 = 7;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			e.Graphics.DrawString("線長(X)", fnt2, blackBrush, x01, y01);

			x001 = 792;
			y001 = 1;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			// This is the outer box of the X table, from print (584,72) to (660,844). The rule at
			// y 88 below closes the heading row, and the rule at x 622 splits the overlap column
			// from the length column down to y 768.
			e.Graphics.DrawRectangle(myPen6,  584, y01, 76, 772);

			x001 = 792;
			y001 = 24;
			x002 = 900;
			y002 = 24;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			x02 = (int)Math.Floor((x002 - 72)* 0.667 + 0.5) + 96;
			y02 = 744 - (int)Math.Floor((1008 - y002)* 0.667 + 0.5);
			e.Graphics.DrawLine(myPen6, 584, y01, 660, y02);

			x001 = 862;
			y001 = 1;
			x002 = 862;
			y002 = 1044;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			x02 = (int)Math.Floor((x002 - 72)* 0.667 + 0.5) + 96;
			y02 = 744 - (int)Math.Floor((1008 - y002)* 0.667 + 0.5);
			e.Graphics.DrawLine(myPen6, 622, y01, 622, y02);

			x001 = 40;
			y001 = 1050;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			// The six characters below are stacked vertically in the narrow strip at print x 75.
			// They label the two rows of the Y table in the bottom band.
			e.Graphics.DrawString("重", fnt2, blackBrush, x01, y01);
			x001 = 40;
			y001 = 1064;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			e.Graphics.DrawString("複", fnt2, blackBrush, x01, y01);
			x001 = 40;
			y001 = 1078;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			e.Graphics.DrawString("長", fnt2, blackBrush, x01, y01);
			x001 = 40;
			y001 = 1104;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			e.Graphics.DrawString("線", fnt2, blackBrush, x01, y01);
			x001 = 40;
			y001 = 1118;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			e.Graphics.DrawString("長", fnt2, blackBrush, x01, y01);
			x001 = 40;
			y001 = 1132;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			e.Graphics.DrawString("(Y)", fnt2, blackBrush, x01, y01);

			x001 = 36;
			y001 = 1044;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			// This is the Y table box across the bottom band, from print (72,768) to (660,844).
			// The vertical rule at x 90 closes the label strip, and the rule at y 806 splits the
			// overlap row from the length row.
			e.Graphics.DrawRectangle(myPen6, 72, 768, 588, 76);		//  長線記入用枠

			x001 = 60;
			y001 = 1044;
			x002 = 60;
			y002 = 1152;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 + (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			x02 = (int)Math.Floor((x002 - 72)* 0.667 + 0.5) + 96;
			y02 = 744 + (int)Math.Floor((1008 - y002)* 0.667 + 0.5);
			e.Graphics.DrawLine(myPen6, 90, 768, 90, 844);

			x001 =  36;
			y001 = 1098;
			x002 = 792;
			y002 = 1098;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			x02 = (int)Math.Floor((x002 - 72)* 0.667 + 0.5) + 96;
			y02 = 744 - (int)Math.Floor((1008 - y002)* 0.667 + 0.5);
			e.Graphics.DrawLine(myPen6, 72, 806, 584, 806);

			//---- X方向　直下壁長印刷 ----

			for (int   i0=0; i0<=108; i0++)
			{
				if (i0 % 2 == 1)
				{
					x001 = 859;
				}
				else
				{
					x001 = 886;
				}

				y001 = Chokka_Lx[i0, 1];

				x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

				// Column 11 is the total 2F length on that y. For example, 144 model units (four
				// pitches) prints as 144 * 0.910 / 36 = 3.64. Rows with zero are left blank.
				g0 = Chokka_Lx[i0, 11] * 0.910 / 36;		//	単位換算 0.910(m)
				g2 = g0.ToString("0.00");

				if (g0 > 0)
				{
					e.Graphics.DrawString(g2, fnt2, blackBrush, x01, y01);
				}
			}


			// The X length total is printed in blue at the foot of the length column (model y
			// 1024). It stays blank when there are no 2F X lines.
			x001 = 862;
			y001 = 1024;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			// Row 109 of Chokka_Lx holds the sum of rows 0 to 108, filled in Kabe_Cho_x.
			lenX = Chokka_Lx[109, 11] * 0.910 / 36;		//	単位換算 0.910(m)
			sLenX = lenX.ToString("0.00");
			if (lenX > 0)
			{
				e.Graphics.DrawString(sLenX, fnt2, blueBrush, x01, y01);
			}

			// This uses the same staggered layout for column 10, the overlapping length, at model
			// x 805 and 829 in the left column of the table.
			for (int   i0=0; i0<=108; i0++)
			{
				if (i0 % 2 == 1)
				{
					x001 = 805;
				}
				else
				{
					x001 = 829;
				}

				y001 = Chokka_Lx[i0, 1];

				x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

				g0 = Chokka_Lx[i0, 10] * 0.910 / 36;		//	単位換算 0.910(m)
				g2 = g0.ToString("0.00");

				if (g0 > 0)
				{
					e.Graphics.DrawString(g2, fnt2, blackBrush, x01, y01);
				}
			}


			// dupX and lenX stay as unrounded doubles because the rate below is computed from
			// them, not from the printed strings.
			x001 = 809;
			y001 = 1024;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			dupX = Chokka_Lx[109, 10] * 0.910 / 36;		//	単位換算 0.910(m)
			sDupX = dupX.ToString("0.00");
			if (dupX > 0)
			{
				e.Graphics.DrawString(sDupX, fnt2, blueBrush, x01, y01);
			}

//==============

			//-----　Y方向　2階線非重複	-----

			for (int   i0=1; i0<=Ckabe_y2F_coun; i0++)
			{
				x001 = Ckabe_y2F[i0, 1];
				y001 = Ckabe_y2F[i0, 2];
				y002 = Ckabe_y2F[i0, 3];

				x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
				x02 = (int)Math.Floor((x002 - 72)* 0.667 + 0.5) + 96;
				y02 = 744 - (int)Math.Floor((1008 - y002)* 0.667 + 0.5);

				e.Graphics.DrawLine(myPen4, x01, y01 - 3, x01, y02 + 3);
			}

			//-----　Y方向　2階部分と梁重、続き壁、取付壁　-----

			for (int   i0=1; i0<=D_Wall_y_coun; i0++)
			{
				x001 = D_Wall_y[i0, 1];
				y001 = D_Wall_y[i0, 2];
				y002 = D_Wall_y[i0, 3];

				x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
				x02 = (int)Math.Floor((x002 - 72)* 0.667 + 0.5) + 96;
				y02 = 744 - (int)Math.Floor((1008 - y002)* 0.667 + 0.5);

				e.Graphics.DrawLine(myPen5, x01, y01 - 3, x01, y02 + 3);
			}

//==============

			//---- Y方向　直下壁長印刷 ----

			for (int   i0=0; i0<=18; i0++)
			{
				for (int   j0=0; j0<=3; j0++)
				{
					x001 = Chokka_Ly[i0 * 4 + j0, 1];
					y001 = 1048 + 11 * j0;

					x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

					// Column 10 is the overlapping Y length. For example, row 8 is the line x =
					// 144, grid line X2.
					g0 = Chokka_Ly[i0 * 4 + j0, 10] * 0.910 / 36;		//	単位換算 0.910(m)
					g2 = g0.ToString("0.00");

					if (g0 > 0)
					{
						e.Graphics.DrawString(g2, fnt2, blackBrush, x01, y01);
					}
				}
			}

			// Row 76 (x 756, grid line X19) falls outside the 19-by-4 loop, so it is printed
			// separately on the first text line.
			x001 = Chokka_Ly[76, 1];
			y001 = 1048;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

			g0 = Chokka_Ly[76, 10] * 0.910 / 36;		//	単位換算 0.910(m)
			g2 = g0.ToString("0.00");

			if (g0 > 0)
			{
				e.Graphics.DrawString(g2, fnt2, blackBrush, x01, y01);
			}

			// The overlapping Y total is printed in blue at model x 760, at the end of the overlap
			// row.
			x001 = 760;
			y001 = 1048;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			// Row 77 of Chokka_Ly holds the sum of rows 0 to 76, filled in Kabe_Cho_y.
			dupY = Chokka_Ly[77, 10] * 0.910 / 36;		//	単位換算 0.910(m)
			sDupY = dupY.ToString("0.00");
			if (dupY > 0)
			{
				e.Graphics.DrawString(sDupY, fnt2, blueBrush, x01, y01);
			}
			
			// This second block repeats the layout with column 11, the total Y length, starting at
			// model y 1102, below the rule at print y 806.
			for (int   i0=0; i0<=18; i0++)
			{
				for (int   j0=0; j0<=3; j0++)
				{
					x001 = Chokka_Ly[i0 * 4 + j0, 1];
					y001 = 1102 + 11 * j0;

					x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
					y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

					g0 = Chokka_Ly[i0 * 4 + j0, 11] * 0.910 / 36;		//	単位換算 0.910(m)
					g2 = g0.ToString("0.00");

					if (g0 > 0)
					{
						e.Graphics.DrawString(g2, fnt2, blackBrush, x01, y01);
					}
				}
			}

			x001 = Chokka_Ly[76, 1];
			y001 = 1102;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

			g0 = Chokka_Ly[76, 11] * 0.910 / 36;		//	単位換算 0.910(m)
			g2 = g0.ToString("0.00");

			if (g0 > 0)
			{
				e.Graphics.DrawString(g2, fnt2, blackBrush, x01, y01);
			}

			x001 = 760;
			y001 = 1102;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			lenY = Chokka_Ly[77, 11] * 0.910 / 36;		//	単位換算 0.910(m)
			sLenY = lenY.ToString("0.00");
			if (lenY > 0)
			{
				e.Graphics.DrawString(sLenY, fnt2, blueBrush, x01, y01);
			}

			// The rate combines both directions. For example, with dupX 3.64, dupY 1.82, lenX 5.46
			// and lenY 3.64, the result is 5.46 / 9.10 = 0.60. With no 2F lines at all, the guard
			// leaves the rate at 0 instead of dividing by zero.
			if (lenX + lenY > 0)
			{
				rate = (dupX + dupY) / (lenX + lenY);
			}

			// The rate is printed as a ratio with two decimals. The formula lines beside it show
			// the rounded component strings, so their sum can differ slightly from the printed
			// result.
			sRate = rate.ToString("0.00");

			x001 = 809;
			y001 = 1048;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			e.Graphics.DrawString("壁直下率：", fnt2, blackBrush, x01, y01);

			x001 = 809;
			y001 = 1066;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			e.Graphics.DrawString("(" + sDupX + "+" + sDupY + ") /", fnt2, blueBrush, x01, y01);

			x001 = 809;
			y001 = 1084;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			e.Graphics.DrawString("(" + sLenX + "+" + sLenY + ")", fnt2, blueBrush, x01, y01);

			x001 = 809;
			y001 = 1102;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			e.Graphics.DrawString("= " + sRate, fnt2, blueBrush, x01, y01);


//==============


					}
				}
			}												// ここまで印刷

			// P_1 advances after every call, whether or not anything was drawn. Reaching 10 tells
			// the print job that no further page follows.
			P_1++;
			if (P_1 == 10)
			{
				e.HasMorePages = false;
			}
		}



		//----------------------------------------------------
		//	「柱直下率　」印刷
		//----------------------------------------------------

		private void printDocument10_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{

			// This follows the same gating as the wall sheet, but keyed to P_1 = 10 and
			// checkBox10.
			if (P_1 == 10)
			{
				if (checkBox10.Checked == false)
				{
					P_1++;
				}
			}

			if (P_1 == 10)
			{
				if (Flag.Kaisuu == 2)
				{
					if (checkBox10.Checked == true)
					{
		
			int[]    posX = new int[31];
			int[]    posY = new int[31];
			// kk holds one column's overlap flag, and kn holds one row's count, while the marks
			// and numbers are drawn.
			int      kk = 0;
			int      kn = 0;
			int      colAll = 0;
			int      colDup = 0;
			string   sColAll, sColDup;
			double   rate = 0;
			string   sRate;

			string   fontName = "ＭＳ Pゴシック";

			Font   fnt1   = new Font(fontName, 9);
			Font   fnt2   = new Font(fontName, 7);
			Font   fnt3   = new Font(fontName, 11);

			Pen    myPen1 = new Pen(Color.Black, 1);            /* 実線用 */
			Pen    myPen2 = new Pen(Color.Gray, 5);           /* 梁線用 */
			Pen    myPen3 = new Pen(Color.Gray, 2);           /* 梁線用 */
			Pen    myPen31 = new Pen(Color.Gray, 1);           /* 梁線用 */
			Pen    myPen4 = new Pen(Color.Fuchsia, 4);           /* 壁線用 */
			Pen    myPen5 = new Pen(Color.Navy, 4);           /* 壁線用 */
			Pen    myPen6 = new Pen(Color.Black, 1);           /* 壁線用 */
			Pen    myPen7 = new Pen(Color.Navy, 2);           /* 壁線用 */
			Pen    myPen8 = new Pen(Color.Black, 1);           /* 壁線用 */
			Pen    myPen9 = new Pen(Color.Fuchsia, 2);           /* 壁線用 */

			SolidBrush blackBrush = new SolidBrush(Color.Black);
			SolidBrush blueBrush = new SolidBrush(Color.Blue);

//==== 罫線、その他の印刷 ====

			int   pitch = 18;
			int   indent = 40;

			e.Graphics.DrawString("dranevel", fnt2, blackBrush, 40, 0);
			e.Graphics.DrawString("計画名:" + F1.Ippan[3], fnt2, blackBrush, 100, 0);
			DateTime   dt = DateTime.Now;
			e.Graphics.DrawString(dt.ToString(), fnt2, blackBrush, 240, 0);

			e.Graphics.DrawString("柱直下率伏図", fnt3, blackBrush,    100, 2 * pitch);
			e.Graphics.DrawString("（計画名" + "　　" + F1.Ippan[3] + "　　　" + "）", fnt1, blackBrush, 230, 2 * pitch);
			e.Graphics.DrawString("（ 　6-2　 )", fnt1, blackBrush, 17 * indent, 2 * pitch);

			for (int   i0=0; i0<28; i0++)
			{
				e.Graphics.DrawLine(myPen6, 92, 96 + 24 * i0, 552, 96 + 24 * i0);
			}
			for (int  i0=0; i0<20; i0++)
			{
				e.Graphics.DrawLine(myPen6, 96 + 24 * i0, 92, 96 + 24 * i0, 744);
			}
			for (int  i0=0; i0<20; i0++)
			{
				e.Graphics.DrawString("X" + i0.ToString(), fnt2, blackBrush, 90 + 24 * i0, 80);
			}
			for (int  i0=0; i0<28; i0++)
			{
				e.Graphics.DrawString("Y" + i0.ToString(), fnt2, blackBrush, 68, 738 - 24 * i0);
			}

			//---- 枠・テキスト印刷 ----

			x001 = 792;
			y001 = 7;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			e.Graphics.DrawString("重複柱", fnt2, blackBrush, x01, y01);

			x001 = 848;
			y001 = 7;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			e.Graphics.DrawString("2階柱数", fnt2, blackBrush, x01, y01);

			x001 =  792;
			y001 =    1;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			x02 =   78;
			y02 =  768;
			e.Graphics.DrawRectangle(myPen6, x01, y01, x02, y02);

			x001 =  792;
			y001 =   24;
			x002 =  909;
			y002 =   24;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			x02 = (int)Math.Floor((x002 - 72)* 0.667 + 0.5) + 96;
			y02 = 744 - (int)Math.Floor((1008 - y002)* 0.667 + 0.5);
			e.Graphics.DrawLine(myPen6, x01, y01, x02, y02);

			x001 =  792;
			y001 = 1050;
			x002 =  909;
			y002 = 1050;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			x02 = (int)Math.Floor((x002 - 72)* 0.667 + 0.5) + 96;
			y02 = 744 - (int)Math.Floor((1008 - y002)* 0.667 + 0.5);
			e.Graphics.DrawLine(myPen6, x01, y01, x02, y02);

			x001 =  850;
			y001 =    1;
			x002 =  850;
			y002 = 1050;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			x02 = (int)Math.Floor((x002 - 72)* 0.667 + 0.5) + 96;
			y02 = 744 - (int)Math.Floor((1008 - y002)* 0.667 + 0.5);
			e.Graphics.DrawLine(myPen6, x01, y01, x02, y02);


			//---- 凡例の印刷 ----

			x001 =  64;
			y001 = 1008;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

			for (int   i0=0; i0<31; i0++)
			{
				posX[i0] = x01 + 36 * i0;
			}
			for (int  i0=0; i0<31; i0++)
			{
				posY[i0] = y01 + 15 * i0;
			}

			x01 = posX[1];
			y01 = posY[1] + 7;
			e.Graphics.DrawString("凡例", fnt2, blackBrush, x01 - 8, y01);

			x01 = posX[1];
			y01 = posY[3] + 7;
			// The legend symbols match the marks drawn below: a fuchsia ring for a column with
			// none under it, and a navy square for one with a column under it.
			e.Graphics.DrawEllipse(myPen9, x01 - 5, y01 - 4, 9, 9);
			x01 = posX[2];
			y01 = posY[3];
			e.Graphics.DrawString("2階柱（直下柱なし）を示す。", fnt2,blackBrush, x01 - 8, y01);

			x01 = posX[1];
			y01 = posY[4] + 7;
			e.Graphics.FillRectangle(Brushes.Navy, x01 - 4, y01 - 3, 8, 8);
			x01 = posX[2];
			y01 = posY[4];
			e.Graphics.DrawString("2階重複柱（直下柱あり）を示す。", fnt2,blackBrush, x01 - 8, y01);

			x01 = posX[1];
			y01 = posY[5] + 9;
			e.Graphics.DrawLine(myPen4, x01 - 6, y01, x01 + 24, y01);
			x01 = posX[2];
			y01 = posY[5];
			e.Graphics.DrawString("2階線(非重複)を示す。", fnt2,blackBrush, x01, y01);

			x01 = posX[1];
			y01 = posY[6] + 9;
			e.Graphics.DrawLine(myPen5, x01 - 6, y01, x01 + 24, y01);
			x01 = posX[2];
			y01 = posY[6];
			e.Graphics.DrawString("2階重複線（直下軸組あり）を示す。", fnt2,blackBrush, x01, y01);

			x01 = posX[8];
			y01 = posY[3];
			e.Graphics.DrawString("注）柱直下率の目安は50%以上とする。", fnt2,blackBrush, x01, y01);

			//---- 柱直下印刷 ----

			Kabe_Cho_x();		//	壁直下率(X)
			Kabe_Cho_y();		//	壁直下率(Y)
			Col_Chokka();		//	柱直下判定、柱直下率算定


			//-----　2F分　　-----

			for (int   i0=1; i0<=Ckabe_x2F_coun; i0++)
			{
				x001 = Ckabe_x2F[i0, 1];
				y001 = Ckabe_x2F[i0, 2];
				x002 = Ckabe_x2F[i0, 3];

				x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
				x02 = (int)Math.Floor((x002 - 72)* 0.667 + 0.5) + 96;

				e.Graphics.DrawLine(myPen4, x01+ 3, y01, x02 - 3, y01);
			}

			for (int   i0=1; i0<=D_Wall_x_coun; i0++)
			{
				x001 = D_Wall_x[i0, 1];
				y001 = D_Wall_x[i0, 2];
				x002 = D_Wall_x[i0, 3];

				x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
				x02 = (int)Math.Floor((x002 - 72)* 0.667 + 0.5) + 96;

				e.Graphics.DrawLine(myPen5, x01+ 3, y01, x02 - 3, y01);
			}

			for (int   i0=1; i0<=Ckabe_y2F_coun; i0++)
			{
				x001 = Ckabe_y2F[i0, 1];
				y001 = Ckabe_y2F[i0, 2];
				y002 = Ckabe_y2F[i0, 3];

				x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
				y02 = 744 - (int)Math.Floor((1008 - y002)* 0.667 + 0.5);

				e.Graphics.DrawLine(myPen4, x01, y01 - 3, x01, y02 + 3);
			}

			for (int   i0=1; i0<=D_Wall_y_coun; i0++)
			{
				x001 = D_Wall_y[i0, 1];
				y001 = D_Wall_y[i0, 2];
				y002 = D_Wall_y[i0, 3];

				x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
				y02 = 744 - (int)Math.Floor((1008 - y002)* 0.667 + 0.5);

				e.Graphics.DrawLine(myPen5, x01, y01 - 3, x01, y02 + 3);
			}

			//-----　柱印刷　-----

			for (int   i0=1; i0<=100; i0++)
			{
				x001 = C_Col[i0, 1];
				y001 = C_Col[i0, 2];

				x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

				kk = C_Col[i0, 3];

				// A column with no match under it gets a light gray disc outlined in fuchsia. A
				// column with a match gets a navy 8 by 8 square around the grid point.
				if (x01 >= 96 && kk == 0)            // 直下柱なし
				{
					e.Graphics.FillEllipse(Brushes.LightGray, x01 - 6, y01 - 6, 10, 10); 		// 塗つぶし
					e.Graphics.DrawEllipse(myPen9, x01 - 6, y01 - 6, 10, 10); 
				}

				if (x01 >= 96 && kk == 1)             // 直下柱あり
				{
					e.Graphics.FillRectangle(Brushes.Navy, x01 - 4, y01 - 4, 8, 8);
				}
			}

			// The per-row 2F column count (column 6) is printed at the row's y, alternating
			// between model x 856 and 883 like the wall table. Rows with zero are left blank. The
			// loop starts at row 1 because Chokka_Col row 0 is never filled.
			for (int   i0=1; i0<=108; i0++)
			{
				if (i0 % 2 == 1)
				{
					x001 = 856;
				}
				else
				{
					x001 = 883;
				}

				y001 = Chokka_Col[i0, 1];
				kn = Chokka_Col[i0, 6];

				x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

				if (kn > 0)
				{
					e.Graphics.DrawString(kn.ToString(), fnt2, blackBrush, x01, y01);
				}
			}

			x001 = 883;
			y001 = 1030;

			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			// The total number of 2F columns comes from row 109 and is printed in blue even when
			// it is 0.
			colAll = Chokka_Col[109, 6];				//	2F柱数
			sColAll = colAll.ToString();

			e.Graphics.DrawString(sColAll, fnt2, blueBrush, x01, y01);
			
			// The overlap counts (column 5) use the same staggering at model x 802 and 823, drawn
			// 3 print units further right.
			for (int   i0=1; i0<=108; i0++)
			{
				if (i0 % 2 == 1)
				{
					x001 = 802;
				}
				else
				{
					x001 = 823;
				}

				y001 = Chokka_Col[i0, 1];
				kn = Chokka_Col[i0, 5];

				x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
				y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

				if (kn > 0)
				{
					e.Graphics.DrawString(kn.ToString(), fnt2, blackBrush, x01 + 3, y01);
				}
			}

			x001 = 799;
			y001 = 1030;

			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);
			colDup = Chokka_Col[109, 5];				//	2F直下数
			sColDup = colDup.ToString();

			e.Graphics.DrawString(sColDup, fnt2, blueBrush, x01, y01);

			// The rate is overlapping columns divided by all 2F columns, for example 12 / 20 =
			// 0.60. The cast to double keeps integer division from truncating it to 0. With no
			// columns, the rate stays 0.
			if (colAll != 0)
			{
				rate = (double)colDup / colAll;
			}

			sRate = rate.ToString("0.00");

			x001 = 800;
			y001 = 1054;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

			e.Graphics.DrawString("柱直下率：", fnt2, blackBrush, x01, y01);

			x001 = 800;
			y001 = 1076;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

			e.Graphics.DrawString(sColDup + "/" + sColAll, fnt2, blueBrush, x01, y01);

			x001 = 800;
			y001 = 1090;
			x01 = (int)Math.Floor((x001 - 72)* 0.667 + 0.5) + 96;
			y01 = 744 - (int)Math.Floor((1008 - y001)* 0.667 + 0.5);

			e.Graphics.DrawString("= " + sRate, fnt2, blueBrush, x01, y01);


//==============

					}
				}
			}												// ここまで印刷
	
			// Reaching 11 ends the print job for the column sheet.
			P_1++;
			if (P_1 == 11)
			{
				e.HasMorePages = false;
			}
		}




		//----------------------------------------------------
		//	「壁直下率　」計算
		//----------------------------------------------------

		public void Kabe_Cho_x()
		{
			// All work is skipped unless Flag.Kaisuu is 2. The arrays and counts then keep
			// whatever the previous call left in them.
			if (Flag.Kaisuu == 2)
			{
				int  k0 = 0;

				//---- 代入　-----

				for (int  i0=1; i0<=108; i0++)
				{
					for (int  j0=1; j0<=4; j0++)
					{
						Ckabe_x2F[i0, j0] = 0;
					}
				}

				for (int  i0=1; i0<=108; i0++)
				{
					for (int  j0=1; j0<=4; j0++)
					{
						D_Wall_x[i0, j0] = 0;
					}
				}

				// Each 2F wall segment keeps its source row index. The x2F_Kaiko entries follow at
				// x2F_Kabe.coun + i, so both lists together must fit in rows 1..108. A source row
				// whose column 1 is not positive leaves a zero row in its place.
				for (int   i0=1; i0<=x2F_Kabe.coun; i0++)
				{
					if (x2F_Kabe.ichi[i0, 1] > 0)
					{
						Ckabe_x2F[i0, 1] = x2F_Kabe.ichi[i0, 1];
						Ckabe_x2F[i0, 2] = x2F_Kabe.ichi[i0, 2];
						Ckabe_x2F[i0, 3] = x2F_Kabe.ichi[i0, 3];
						Ckabe_x2F[i0, 4] = 0;
					}
				}

				for (int   i0=1; i0<=x2F_Kaiko.coun; i0++)
				{
					k0 = x2F_Kabe.coun + i0;
					if (x2F_Kaiko.ichi[i0, 1] > 0)
					{
						Ckabe_x2F[k0, 1] = x2F_Kaiko.ichi[i0, 1];
						Ckabe_x2F[k0, 2] = x2F_Kaiko.ichi[i0, 2];
						Ckabe_x2F[k0, 3] = x2F_Kaiko.ichi[i0, 3];
						Ckabe_x2F[k0, 4] = 0;
					}
				}

				//---- Ｙ小さい順に整列 ----

				for (int  i0=1; i0<=108; i0++)
				{
					for (int  j0=1; j0<=107; j0++)
					{
						if (Ckabe_x2F[j0 + 1, 2] > 0)
						{
							if (Ckabe_x2F[j0, 2] > Ckabe_x2F[j0 + 1, 2])
							{
								for (int   j1=1; j1<=4; j1++)
								{
									k1[j1] = Ckabe_x2F[j0, j1];
									Ckabe_x2F[j0, j1] = Ckabe_x2F[j0 + 1, j1];
									Ckabe_x2F[j0 + 1, j1] = k1[j1];
								}
							}
						}
					}
				}

				//---- Ｙ等しく、Ｘ小さい順に整列 ----

				for (int   i0=1; i0<=108; i0++)
				{
					for (int   j0=1; j0<=107; j0++)
					{
						if (Ckabe_x2F[j0, 2] == Ckabe_x2F[j0 + 1, 2])
						{
							if (Ckabe_x2F[j0, 2] > 0)
							{
								if (Ckabe_x2F[j0, 1] > Ckabe_x2F[j0 + 1, 1])
								{
									for (int   j1=1; j1<=4; j1++)
									{
										k1[j1] = Ckabe_x2F[j0, j1];
										Ckabe_x2F[j0, j1] = Ckabe_x2F[j0 + 1, j1];
										Ckabe_x2F[j0 + 1, j1] = k1[j1];
									}
								}
							}
						}
					}
				}

				// Only rows 1..100 are counted here.
				Ckabe_x2F_coun = 0;
				for (int  i0=1; i0<=100; i0++)
				{
					if (Ckabe_x2F[i0, 1] > 0)
					{
						Ckabe_x2F_coun++;
					}
				}

				//---------------

				for (int   i0=1; i0<=108; i0++)
				{
					for (int   j0=1; j0<=4; j0++)
					{
						Ckabe_x1F[i0, j0] = 0;
					}
				}

				for (int   i0=1; i0<=x1F_Kabe.coun; i0++)
				{
					if (x1F_Kabe.ichi[i0, 1] > 0)
					{
						Ckabe_x1F[i0, 1] = x1F_Kabe.ichi[i0, 1];
						Ckabe_x1F[i0, 2] = x1F_Kabe.ichi[i0, 2];
						Ckabe_x1F[i0, 3] = x1F_Kabe.ichi[i0, 3];
						Ckabe_x1F[i0, 4] = 0;
					}
				}

				for (int   i0=1; i0<=x1F_Kaiko.coun; i0++)
				{
					k0 = x1F_Kabe.coun + i0;
					// x1F_Kaiko entries are taken only when their column 5 is positive as well as
					// their column 1.
					if (x1F_Kaiko.ichi[i0, 1] > 0 && x1F_Kaiko.ichi[i0, 5] > 0)
					{
						Ckabe_x1F[k0, 1] = x1F_Kaiko.ichi[i0, 1];
						Ckabe_x1F[k0, 2] = x1F_Kaiko.ichi[i0, 2];
						Ckabe_x1F[k0, 3] = x1F_Kaiko.ichi[i0, 3];
						Ckabe_x1F[k0, 4] = 0;
					}
				}

				//---- Ｙ小さい順に整列 ----

				for (int   i0=1; i0<=108; i0++)
				{
					for (int   j0=1; j0<=107; j0++)
					{
						if (Ckabe_x1F[j0 + 1, 2] > 0)
						{
							if (Ckabe_x1F[j0, 2] > Ckabe_x1F[j0 + 1, 2])
							{
								for (int   j1=1; j1<=4; j1++)
								{
									k1[j1] = Ckabe_x1F[j0, j1];
									Ckabe_x1F[j0, j1] = Ckabe_x1F[j0 + 1, j1];
									Ckabe_x1F[j0 + 1, j1] = k1[j1];
								}
							}
						}
					}
				}

				//---- Ｙ等しく、Ｘ小さい順に整列 ----

				for (int   i0=1; i0<=108; i0++)
				{
					for (int   j0=1; j0<=107; j0++)
					{
						if (Ckabe_x1F[j0, 2] == Ckabe_x1F[j0 + 1, 2])
						{
							if (Ckabe_x1F[j0, 2] > 0)
							{
								if (Ckabe_x1F[j0, 1] > Ckabe_x1F[j0 + 1, 1])
								{
									for (int   j1=1; j1<=4; j1++)
									{
										k1[j1] = Ckabe_x1F[j0, j1];
										Ckabe_x1F[j0, j1] = Ckabe_x1F[j0 + 1, j1];
										Ckabe_x1F[j0 + 1, j1] = k1[j1];
									}
								}
							}
						}
					}
				}

				//---- 1階線をX値比較してまとめる ----

				for (int   j0=1; j0<=107; j0++)
				{
					for (int   j1=1 + j0; j1<=108; j1++)
					{
						if (Ckabe_x1F[j0, 2] == Ckabe_x1F[j1, 2] && Ckabe_x1F[j1, 2] > 0)
						{
							if (Ckabe_x1F[j0, 3] == Ckabe_x1F[j1, 1] && Ckabe_x1F[j1, 1] > 0)
							{
								if (Ckabe_x1F[j0, 3] < Ckabe_x1F[j1, 3] && Ckabe_x1F[j1, 3] > 0)
								{
									Ckabe_x1F[j0, 3] = Ckabe_x1F[j1, 3];
									for (int   j2=1; j2<=4; j2++)
									{
										Ckabe_x1F[j1, j2] = 0;
									}
								}
							}
						}
					}
				}

				//-----

				for (int  i0=1; i0<=108; i0++)
				{
					for (int  j0=1; j0<=107; j0++)
					{
						if (Ckabe_x1F[j0, 2] == 0 && Ckabe_x1F[j0 + 1, 2] > 0)
						{
							if (Ckabe_x1F[j0, 3] == 0 && Ckabe_x1F[j0 + 1, 3] > 0)
							{
								for (int  j1=1; j1<=4; j1++)
								{
									Ckabe_x1F[j0, j1] = Ckabe_x1F[j0 + 1, j1];
									Ckabe_x1F[j0 + 1, j1] = 0;
								}
							}
						}
					}
				}

				Ckabe_x1F_coun = 0;
				for (int  i0=1; i0<=108; i0++)
				{
					if (Ckabe_x1F[i0, 1] > 0)
					{
						Ckabe_x1F_coun++;
					}
				}

				//---------------

				for (int   i0=1; i0<=x2F_Kabe.coun; i0++)
				{
					if (x2F_Kabe.ichi[i0, 1] > 0)
					{
						D_Wall_x[i0, 1] = x2F_Kabe.ichi[i0, 1];
						D_Wall_x[i0, 2] = x2F_Kabe.ichi[i0, 2];
						D_Wall_x[i0, 3] = x2F_Kabe.ichi[i0, 3];
						D_Wall_x[i0, 4] = 0;
					}
				}

				for (int   i0=1; i0<=x2F_Kaiko.coun; i0++)
				{
					k0 = x2F_Kabe.coun + i0;
					if (x2F_Kaiko.ichi[i0, 1] > 0)
					{
						D_Wall_x[k0, 1] = x2F_Kaiko.ichi[i0, 1];
						D_Wall_x[k0, 2] = x2F_Kaiko.ichi[i0, 2];
						D_Wall_x[k0, 3] = x2F_Kaiko.ichi[i0, 3];
						D_Wall_x[k0, 4] = 0;
					}
				}

				//---- Ｙ小さい順に整列 ----

				for (int  i0=1; i0<=108; i0++)
				{
					for (int  j0=1; j0<=107; j0++)
					{
						if (D_Wall_x[j0 + 1, 2] > 0)
						{
							if (D_Wall_x[j0, 2] > D_Wall_x[j0 + 1, 2])
							{
								for (int   j1=1; j1<=4; j1++)
								{
									k1[j1] = D_Wall_x[j0, j1];
									D_Wall_x[j0, j1] = D_Wall_x[j0 + 1, j1];
									D_Wall_x[j0 + 1, j1] = k1[j1];
								}
							}
						}
					}
				}

				//---- Ｙ等しく、Ｘ小さい順に整列 ----

				for (int   i0=1; i0<=108; i0++)
				{
					for (int   j0=1; j0<=107; j0++)
					{
						if (D_Wall_x[j0, 2] == D_Wall_x[j0 + 1, 2])
						{
							if (D_Wall_x[j0, 2] > 0)
							{
								if (D_Wall_x[j0, 1] > D_Wall_x[j0 + 1, 1])
								{
									for (int   j1=1; j1<=4; j1++)
									{
										k1[j1] = D_Wall_x[j0, j1];
										D_Wall_x[j0, j1] = D_Wall_x[j0 + 1, j1];
										D_Wall_x[j0 + 1, j1] = k1[j1];
									}
								}
							}
						}
					}
				}

				D_Wall_x_coun = 0;
				for (int  i0=1; i0<=108; i0++)
				{
					if (D_Wall_x[i0, 1] > 0)
					{
						D_Wall_x_coun++;
					}
				}

				//---------------

				for (int   i0=1; i0<=Ckabe_x1F_coun; i0++)
				{
					// The shared fields x01, y01 and x02 are reused here to hold the current 1F
					// segment.
					x01 = Ckabe_x1F[i0, 1];
					y01 = Ckabe_x1F[i0, 2];
					x02 = Ckabe_x1F[i0, 3];

					for (int j0=1; j0<=D_Wall_x_coun; j0++)
					{
						if (y01 == D_Wall_x[j0, 2] && x01 > D_Wall_x[j0, 1] && x02 < D_Wall_x[j0, 3] && x01 != x02)
						{
							D_Wall_x[j0, 4] = 1;
						}
					}

					for (int j0=1; j0<=D_Wall_x_coun; j0++)
					{
						if (y01 == D_Wall_x[j0, 2] && x01 > D_Wall_x[j0, 1] && x01 < D_Wall_x[j0, 3] && x02 > D_Wall_x[j0, 3])
						{
							D_Wall_x[j0, 4] = 1;
						}
					}

					for (int j0=1; j0<=D_Wall_x_coun; j0++)
					{
						if (y01 == D_Wall_x[j0, 2] && x01 > D_Wall_x[j0, 1] && x01 < D_Wall_x[j0, 3] && x02 == D_Wall_x[j0, 3])
						{
							D_Wall_x[j0, 4] = 1;
						}
					}

					for (int j0=1; j0<=D_Wall_x_coun; j0++)
					{
						if (y01 == D_Wall_x[j0, 2] && x01 < D_Wall_x[j0, 1] && x02 > D_Wall_x[j0, 1] && x02 < D_Wall_x[j0, 3])
						{
							D_Wall_x[j0, 4] = 1;
						}
					}

					for (int j0=1; j0<=D_Wall_x_coun; j0++)
					{
						if (y01 == D_Wall_x[j0, 2] && x01 == D_Wall_x[j0, 1] && x02 > D_Wall_x[j0, 1] && x02 < D_Wall_x[j0, 3])
						{
							D_Wall_x[j0, 4] = 1;
						}
					}

					for (int j0=1; j0<=D_Wall_x_coun; j0++)
					{
						if (y01 == D_Wall_x[j0, 2] && x01 <= D_Wall_x[j0, 1] && x02 >= D_Wall_x[j0, 3])
						{
							D_Wall_x[j0, 4] = 1;
						}
					}
				}

				// Unmarked segments are cleared. A segment only partly covered by 1F lines
				// therefore stays, and its whole length counts as overlapping.
				for (int   i0=1; i0<=108; i0++)
				{
					if (D_Wall_x[i0, 2] > 0 && D_Wall_x[i0, 4] == 0)
					{
						for (int  j0=1; j0<=4; j0++)
						{
							D_Wall_x[i0, j0] = 0;
						}
					}
				}

				// This is the same compaction as for the 1F table, but over rows 1..100. The count
				// below also looks at rows 1..100 only.
				for (int   i0=1; i0<=100; i0++)
				{
					for (int  j0=1; j0<=99; j0++)
					{
						if (D_Wall_x[j0, 2] == 0 && D_Wall_x[j0 + 1, 2] > 0)
						{
							if (D_Wall_x[j0, 3] == 0 && D_Wall_x[j0 + 1, 3] > 0)
							{
								for (int  j1=1; j1<=4; j1++)
								{
									D_Wall_x[j0, j1] = D_Wall_x[j0 + 1, j1];
									D_Wall_x[j0 + 1, j1] = 0;
								}
							}
						}
					}
				}

				D_Wall_x_coun = 0;
				for (int  i0=1; i0<=100; i0++)
				{
					if (D_Wall_x[i0, 1] > 0)
					{
						D_Wall_x_coun++;
					}
				}

				//---------------

				for (int  i0=0; i0<=110; i0++)
				{
					for (int  j0=2; j0<=13; j0++)
					{
						Chokka_Lx[i0, 1] = 36 + 9 * i0;
						Chokka_Lx[i0, j0] = 0;
					}
				}

				// For each row, the length (end - start) of every 2F segment lying on that y is
				// added into column 2, and that of every marked overlapping segment into column 4.
				// A segment whose y is not 36 + 9i for some row 0..108 adds to no row.
				for (int   i0=0; i0<=108; i0++)
				{
					for (int   j0=1; j0<=108; j0++)
					{
						if (Chokka_Lx[i0, 1] == Ckabe_x2F[j0, 2] && Ckabe_x2F[j0, 2] > 0)
						{
							if (Ckabe_x2F[i0, 4] == 0)
							{
								Chokka_Lx[i0, 2] = Chokka_Lx[i0, 2] + Ckabe_x2F[j0, 3] - Ckabe_x2F[j0, 1];
								Chokka_Lx[i0, 3] = Ckabe_x2F[j0, 4];
							}
						}

						if (Chokka_Lx[i0, 1] == D_Wall_x[j0, 2] && D_Wall_x[j0, 2] > 0)
						{
							if (D_Wall_x[j0, 4] == 1)
							{
								Chokka_Lx[i0, 4] = Chokka_Lx[i0, 4] + D_Wall_x[j0, 3] - D_Wall_x[j0, 1];
								Chokka_Lx[i0, 5] = D_Wall_x[j0, 4];
							}
						}
					}
				}

				k2 = Chokka_Lx[108, 2];

				// Column 10 receives the overlapping length of each row that has any. Column 5 was
				// set to 1 only in rows that received a marked segment.
				for (int   i0=0; i0<=108; i0++)
				{
					if (Chokka_Lx[i0, 4] > 0)
					{
						if (Chokka_Lx[i0, 5] == 1)
						{
							Chokka_Lx[i0, 10] = Chokka_Lx[i0, 10] + Chokka_Lx[i0, 4];
						}
					}
				}

				for (int  i0=0; i0<=108; i0++)
				{
					Chokka_Lx[109, 10] = Chokka_Lx[109, 10] + Chokka_Lx[i0, 10];
				}

				// Column 1 is always positive after the reset, so every row copies its total 2F
				// length into column 11. Row 109 then sums column 11 over rows 0..108.
				for (int   i0=0; i0<=108; i0++)
				{
					if (Chokka_Lx[i0, 1] > 0)
					{
						Chokka_Lx[i0, 11] = Chokka_Lx[i0, 2];
					}
				}

				for (int  i0=0; i0<=108; i0++)
				{
					Chokka_Lx[109, 11] = Chokka_Lx[109, 11] + Chokka_Lx[i0, 11];
				}

			}
		}



		//----------------------------------------------------
		//	「壁直下率」計算
		//----------------------------------------------------

		public void Kabe_Cho_y()
		{

			// This mirrors Kabe_Cho_x for lines running along Y, using rows 1..100. Column 1 is x,
			// column 2 takes source column 2, and column 3 takes source column 4. Lengths are
			// computed as column 2 minus column 3, and the overlap tests treat column 2 as the
			// larger y.
			if (Flag.Kaisuu == 2)
			{
				int  k0 = 0;

				//---- 代入 ----

				for (int   i0=1; i0<=100; i0++)
				{
					for (int j0=1; j0<=4; j0++)
					{
						Ckabe_y2F[i0, j0] = 0;
					}
				}

				for (int   i0=1; i0<=100; i0++)
				{
					for (int j0=1; j0<=4; j0++)
					{
						D_Wall_y[i0, j0] = 0;
					}
				}

				for (int   i0=1; i0<=y2F_Kabe.coun; i0++)
				{
					if (y2F_Kabe.ichi[i0, 1] > 0)
					{
						Ckabe_y2F[i0, 1] = y2F_Kabe.ichi[i0, 1];
						Ckabe_y2F[i0, 2] = y2F_Kabe.ichi[i0, 2];
						Ckabe_y2F[i0, 3] = y2F_Kabe.ichi[i0, 4];
						Ckabe_y2F[i0, 4] = 0;
					}
				}

				// The y2F_Kaiko entries are appended after y2F_Kabe.coun, so together they must
				// fit the table.
				for (int   i0=1; i0<=y2F_Kaiko.coun; i0++)
				{
					k0 = y2F_Kabe.coun + i0;
					if (y2F_Kaiko.ichi[i0, 1] > 0)
					{
						Ckabe_y2F[k0, 1] = y2F_Kaiko.ichi[i0, 1];
						Ckabe_y2F[k0, 2] = y2F_Kaiko.ichi[i0, 2];
						Ckabe_y2F[k0, 3] = y2F_Kaiko.ichi[i0, 4];
						Ckabe_y2F[k0, 4] = 0;
					}
				}

				//---- Ｘ小さい順に整列 ----

				for (int  i0=1; i0<=100; i0++)
				{
					for (int  j0=1; j0<=99; j0++)
					{
						if (Ckabe_y2F[j0 + 1, 1] > 0)
						{
							if (Ckabe_y2F[j0, 1] > Ckabe_y2F[j0 + 1, 1])
							{
								for (int   j1=1; j1<=4; j1++)
								{
									k1[j1] = Ckabe_y2F[j0, j1];
									Ckabe_y2F[j0, j1] = Ckabe_y2F[j0 + 1, j1];
									Ckabe_y2F[j0 + 1, j1] = k1[j1];
								}
							}
						}
					}
				}

				//---- Ｘ等しく、Ｙ小さい順に整列 ----

				for (int   i0=1; i0<=100; i0++)
				{
					for (int   j0=1; j0<=99; j0++)
					{
						if (Ckabe_y2F[j0, 1] == Ckabe_y2F[j0 + 1, 1])
						{
							if (Ckabe_y2F[j0, 1] > 0)
							{
								if (Ckabe_y2F[j0, 2] > Ckabe_y2F[j0 + 1, 2])
								{
									for (int   j1=1; j1<=4; j1++)
									{
										k1[j1] = Ckabe_y2F[j0, j1];
										Ckabe_y2F[j0, j1] = Ckabe_y2F[j0 + 1, j1];
										Ckabe_y2F[j0 + 1, j1] = k1[j1];
									}
								}
							}
						}
					}
				}

				Ckabe_y2F_coun = 0;
				for (int  i0=1; i0<=100; i0++)
				{
					if (Ckabe_y2F[i0, 1] > 0)
					{
						Ckabe_y2F_coun++;
					}
				}

				//---------------

				for (int   i0=1; i0<=100; i0++)
				{
					for (int   j0=1; j0<=4; j0++)
					{
						Ckabe_y1F[i0, j0] = 0;
					}
				}

				for (int   i0=1; i0<=y1F_Kabe.coun; i0++)
				{
					if (y1F_Kabe.ichi[i0, 1] > 0)
					{
						Ckabe_y1F[i0, 1] = y1F_Kabe.ichi[i0, 1];
						Ckabe_y1F[i0, 2] = y1F_Kabe.ichi[i0, 2];
						Ckabe_y1F[i0, 3] = y1F_Kabe.ichi[i0, 4];
						Ckabe_y1F[i0, 4] = 0;
					}
				}

				for (int   i0=1; i0<=y1F_Kaiko.coun; i0++)
				{
					k0 = y1F_Kabe.coun + i0;
					// As in the X direction, y1F_Kaiko entries need a positive column 5 to be
					// taken.
					if (y1F_Kaiko.ichi[i0, 1] > 0 && y1F_Kaiko.ichi[i0, 5] > 0)
					{
						Ckabe_y1F[k0, 1] = y1F_Kaiko.ichi[i0, 1];
						Ckabe_y1F[k0, 2] = y1F_Kaiko.ichi[i0, 2];
						Ckabe_y1F[k0, 3] = y1F_Kaiko.ichi[i0, 4];
						Ckabe_y1F[k0, 4] = 0;
					}
				}

				//---- Ｘ小さい順に整列 ----

				for (int  i0=1; i0<=100; i0++)
				{
					for (int  j0=1; j0<=99; j0++)
					{
						if (Ckabe_y1F[j0 + 1, 1] > 0)
						{
							if (Ckabe_y1F[j0, 1] > Ckabe_y1F[j0 + 1, 1])
							{
								for (int   j1=1; j1<=4; j1++)
								{
									k1[j1] = Ckabe_y1F[j0, j1];
									Ckabe_y1F[j0, j1] = Ckabe_y1F[j0 + 1, j1];
									Ckabe_y1F[j0 + 1, j1] = k1[j1];
								}
							}
						}
					}
				}

				//---- Ｘ等しく、Ｙ小さい順に整列 ----

				for (int   i0=1; i0<=100; i0++)
				{
					for (int   j0=1; j0<=99; j0++)
					{
						if (Ckabe_y1F[j0, 1] == Ckabe_y1F[j0 + 1, 1])
						{
							if (Ckabe_y1F[j0, 1] > 0)
							{
								if (Ckabe_y1F[j0, 2] > Ckabe_y1F[j0 + 1, 2])
								{
									for (int   j1=1; j1<=4; j1++)
									{
										k1[j1] = Ckabe_y1F[j0, j1];
										Ckabe_y1F[j0, j1] = Ckabe_y1F[j0 + 1, j1];
										Ckabe_y1F[j0 + 1, j1] = k1[j1];
									}
								}
							}
						}
					}
				}

				//---- 1階線をY値比較してまとめる ----

				for (int   j0=1; j0<=107; j0++)
				{
					for (int   j1=1 + j0; j1<=108; j1++)
					{
						if (Ckabe_y1F[j0, 1] == Ckabe_y1F[j1, 1] && Ckabe_y1F[j1, 1] > 0)
						{
							if (Ckabe_y1F[j0, 3] == Ckabe_y1F[j1, 2] && Ckabe_y1F[j1, 2] > 0)
							{
								if (Ckabe_y1F[j0, 3] < Ckabe_y1F[j1, 3] && Ckabe_y1F[j1, 3] > 0)
								{
									Ckabe_y1F[j0, 3] = Ckabe_y1F[j1, 3];
									for (int   j2=1; j2<=4; j2++)
									{
										Ckabe_y1F[j1, j2] = 0;
									}
								}
							}
						}
					}
				}

				//-----

				for (int  i0=1; i0<=100; i0++)
				{
					// The compaction moves filled rows up into empty rows before them, over rows
					// 1..100.
					for (int  j0=1; j0<=99; j0++)
					{
						if (Ckabe_y1F[j0, 1] == 0 && Ckabe_y1F[j0 + 1, 1] > 0)
						{
							if (Ckabe_y1F[j0, 3] == 0 && Ckabe_y1F[j0 + 1, 3] > 0)
							{
								for (int  j1=1; j1<=4; j1++)
								{
									Ckabe_y1F[j0, j1] = Ckabe_y1F[j0 + 1, j1];
									Ckabe_y1F[j0 + 1, j1] = 0;
								}
							}
						}
					}
				}

				Ckabe_y1F_coun = 0;
				for (int  i0=1; i0<=100; i0++)
				{
					if (Ckabe_y1F[i0, 1] > 0)
					{
						Ckabe_y1F_coun++;
					}
				}

				//---------------

				for (int   i0=1; i0<=y2F_Kabe.coun; i0++)
				{
					if (y2F_Kabe.ichi[i0, 1] > 0)
					{
						D_Wall_y[i0, 1] = y2F_Kabe.ichi[i0, 1];
						D_Wall_y[i0, 2] = y2F_Kabe.ichi[i0, 2];
						D_Wall_y[i0, 3] = y2F_Kabe.ichi[i0, 4];
						D_Wall_y[i0, 4] = 0;
					}
				}

				for (int   i0=1; i0<=y2F_Kaiko.coun; i0++)
				{
					k0 = y2F_Kabe.coun + i0;
					if (y2F_Kaiko.ichi[i0, 1] > 0)
					{
						D_Wall_y[k0, 1] = y2F_Kaiko.ichi[i0, 1];
						D_Wall_y[k0, 2] = y2F_Kaiko.ichi[i0, 2];
						D_Wall_y[k0, 3] = y2F_Kaiko.ichi[i0, 4];
						D_Wall_y[k0, 4] = 0;
					}
				}

				//---- Ｘ小さい順に整列 ----

				for (int  i0=1; i0<=100; i0++)
				{
					for (int  j0=1; j0<=99; j0++)
					{
						if (D_Wall_y[j0 + 1, 1] > 0)
						{
							if (D_Wall_y[j0, 1] > D_Wall_y[j0 + 1, 1])
							{
								for (int   j1=1; j1<=4; j1++)
								{
									k1[j1] = D_Wall_y[j0, j1];
									D_Wall_y[j0, j1] = D_Wall_y[j0 + 1, j1];
									D_Wall_y[j0 + 1, j1] = k1[j1];
								}
							}
						}
					}
				}

				//---- Ｘ等しく、Ｙ小さい順に整列 ----

				for (int   i0=1; i0<=100; i0++)
				{
					for (int   j0=1; j0<=99; j0++)
					{
						if (D_Wall_y[j0, 1] == D_Wall_y[j0 + 1, 1])
						{
							if (D_Wall_y[j0, 1] > 0)
							{
								if (D_Wall_y[j0, 2] > D_Wall_y[j0 + 1, 2])
								{
									for (int   j1=1; j1<=4; j1++)
									{
										k1[j1] = D_Wall_y[j0, j1];
										D_Wall_y[j0, j1] = D_Wall_y[j0 + 1, j1];
										D_Wall_y[j0 + 1, j1] = k1[j1];
									}
								}
							}
						}
					}
				}

				D_Wall_y_coun = 0;
				for (int  i0=1; i0<=100; i0++)
				{
					if (D_Wall_y[i0, 1] > 0)
					{
						D_Wall_y_coun++;
					}
				}

				//---------------

				for (int   i0=1; i0<=Ckabe_y1F_coun; i0++)
				{
					// Again, the shared fields x01, y01 and y02 are overwritten here.
					x01 = Ckabe_y1F[i0, 1];
					y01 = Ckabe_y1F[i0, 2];
					y02 = Ckabe_y1F[i0, 3];

					for (int j0=1; j0<=D_Wall_y_coun; j0++)
					{
						if (x01 == D_Wall_y[j0, 1] && y01 < D_Wall_y[j0, 2] && y02 > D_Wall_y[j0, 3] && y01 != y02)
						{
							D_Wall_y[j0, 4] = 1;
						}
					}

					for (int j0=1; j0<=D_Wall_y_coun; j0++)
					{
						if (x01 == D_Wall_y[j0, 1] && y01 < D_Wall_y[j0, 2] && y01 > D_Wall_y[j0, 3] && y02 < D_Wall_y[j0, 3])
						{
							D_Wall_y[j0, 4] = 1;
						}
					}

					for (int j0=1; j0<=D_Wall_y_coun; j0++)
					{
						if (x01 == D_Wall_y[j0, 1] && y01 < D_Wall_y[j0, 2] && y01 > D_Wall_y[j0, 3] && y02 == D_Wall_y[j0, 3])
						{
							D_Wall_y[j0, 4] = 1;
						}
					}

					for (int j0=1; j0<=D_Wall_y_coun; j0++)
					{
						if (x01 == D_Wall_y[j0, 1] && y01 > D_Wall_y[j0, 2] && y02 < D_Wall_y[j0, 2] && y02 > D_Wall_y[j0, 3])
						{
							D_Wall_y[j0, 4] = 1;
						}
					}

					for (int j0=1; j0<=D_Wall_y_coun; j0++)
					{
						if (x01 == D_Wall_y[j0, 1] && y01 == D_Wall_y[j0, 2] && y02 < D_Wall_y[j0, 2] && y02 > D_Wall_y[j0, 3])
						{
							D_Wall_y[j0, 4] = 1;
						}
					}

					for (int j0=1; j0<=D_Wall_y_coun; j0++)
					{
						if (x01 == D_Wall_y[j0, 1] && y01 >= D_Wall_y[j0, 2] && y02 <= D_Wall_y[j0, 3])
						{
							D_Wall_y[j0, 4] = 1;
						}
					}
				}

				// Unmarked Y segments are cleared, and the rest are compacted and counted over
				// rows 1..100.
				for (int   i0=1; i0<=100; i0++)
				{
					if (D_Wall_y[i0, 1] > 0 && D_Wall_y[i0, 4] == 0)
					{
						for (int  j0=1; j0<=4; j0++)
						{
							D_Wall_y[i0, j0] = 0;
						}
					}
				}

				for (int   i0=1; i0<=100; i0++)
				{
					for (int  j0=1; j0<=99; j0++)
					{
						if (D_Wall_y[j0, 1] == 0 && D_Wall_y[j0 + 1, 1] > 0)
						{
							if (D_Wall_y[j0, 3] == 0 && D_Wall_y[j0 + 1, 3] > 0)
							{
								for (int  j1=1; j1<=4; j1++)
								{
									D_Wall_y[j0, j1] = D_Wall_y[j0 + 1, j1];
									D_Wall_y[j0 + 1, j1] = 0;
								}
							}
						}
					}
				}

				D_Wall_y_coun = 0;
				for (int  i0=1; i0<=100; i0++)
				{
					if (D_Wall_y[i0, 1] > 0)
					{
						D_Wall_y_coun++;
					}
				}

				//---------------

				for (int  i0=0; i0<=80; i0++)
				{
					for (int  j0=2; j0<=13; j0++)
					{
						Chokka_Ly[i0, 1] = 72 + 9 * i0;
						Chokka_Ly[i0, j0] = 0;
					}
				}

				// Lengths are added as column 2 minus column 3, into column 2 for all 2F segments
				// on that x and into column 4 for the marked overlapping ones.
				for (int   i0=0; i0<=76; i0++)
				{
					for (int   j0=1; j0<=100; j0++)
					{
						if (Chokka_Ly[i0, 1] == Ckabe_y2F[j0, 1] && Ckabe_y2F[j0, 1] > 0)
						{
							if (Ckabe_y2F[i0, 4] == 0)
							{
								Chokka_Ly[i0, 2] = Chokka_Ly[i0, 2] + Ckabe_y2F[j0, 2] - Ckabe_y2F[j0, 3];
								Chokka_Ly[i0, 3] = Ckabe_y2F[j0, 4];
							}
						}

						if (Chokka_Ly[i0, 1] == D_Wall_y[j0, 1] && D_Wall_y[j0, 1] > 0)
						{
							if (D_Wall_y[j0, 4] == 1)
							{
								Chokka_Ly[i0, 4] = Chokka_Ly[i0, 4] + D_Wall_y[j0, 2] - D_Wall_y[j0, 3];
								Chokka_Ly[i0, 5] = D_Wall_y[j0, 4];
							}
						}
					}
				}

				// Column 10 gets each row's overlapping Y length. Row 77 then sums it over rows
				// 0..76.
				for (int   i0=0; i0<=76; i0++)
				{
					if (Chokka_Ly[i0, 4] > 0)
					{
						if (Chokka_Ly[i0, 5] == 1)
						{
							Chokka_Ly[i0, 10] = Chokka_Ly[i0, 10] + Chokka_Ly[i0, 4];
						}
					}
				}

				for (int  i0=0; i0<=76; i0++)
				{
					Chokka_Ly[77, 10] = Chokka_Ly[77, 10] + Chokka_Ly[i0, 10];
				}
				k2 = Chokka_Ly[77, 10];

				// Every row copies its total Y length into column 11, and row 77 sums it below for
				// the lenY total.
				for (int   i0=0; i0<=76; i0++)
				{
					if (Chokka_Ly[i0, 1] > 0)
					{
						Chokka_Ly[i0, 11] = Chokka_Ly[i0, 2];
					}
				}

				for (int  i0=0; i0<=76; i0++)
				{
					Chokka_Ly[77, 11] = Chokka_Ly[77, 11] + Chokka_Ly[i0, 11];
				}
			}
		}



		//----------------------------------------------------
		//	「柱直下率」計算
		//----------------------------------------------------

		public void Col_Chokka()
		{

			// Nothing is computed unless Flag.Kaisuu is 2.
			if (Flag.Kaisuu == 2)
			{

				//---- 代入 ----

				for (int  i0=1; i0<=100; i0++)
				{
					// This copies x and y from the first 100 rows of F2_Hashira.ichi and clears
					// the overlap flag. Source rows holding zeros become empty rows.
					C_Col[i0, 1] = F2_Hashira.ichi[i0, 1];
					C_Col[i0, 2] = F2_Hashira.ichi[i0, 2];
					C_Col[i0, 3] = 0;
				}

				for (int   i0=1; i0<=102; i0++)
				{
					for (int j0=1; j0<=6; j0++)
					{
						Chokka_Col[i0, j0] = 0;
					}
				}

				//---- 重複柱判定 ----

				for (int   i0=1; i0<=100; i0++)
				{
					for (int j0=1; j0<=100; j0++)
					{
						if (C_Col[i0, 1] == F1_Hashira.ichi[j0, 1] && F1_Hashira.ichi[j0, 1] > 0)
						{
							if (C_Col[i0, 2] == F1_Hashira.ichi[j0, 2] && F1_Hashira.ichi[j0, 2] > 0)
							{
								C_Col[i0, 3] = 1;
							}
						}
					}
				}

				//---- Ｙ小さい順に整列 ----

				for (int  i0=1; i0<=100; i0++)
				{
					for (int  j0=1; j0<=99; j0++)
					{
						if (C_Col[j0 + 1, 2] > 0)
						{
							if (C_Col[j0, 2] > C_Col[j0 + 1, 2])
							{
								for (int   j1=1; j1<=3; j1++)
								{
									k1[j1] = C_Col[j0, j1];
									C_Col[j0, j1] = C_Col[j0 + 1, j1];
									C_Col[j0 + 1, j1] = k1[j1];
								}
							}
						}
					}
				}

				//---- Ｙ等しく、Ｘ小さい順に整列 ----

				for (int   i0=1; i0<=100; i0++)
				{
					for (int   j0=1; j0<=99; j0++)
					{
						if (C_Col[j0, 2] == C_Col[j0 + 1, 2])
						{
							if (C_Col[j0, 2] > 0)
							{
								if (C_Col[j0, 1] > C_Col[j0 + 1, 1])
								{
									for (int   j1=1; j1<=3; j1++)
									{
										k1[j1] = C_Col[j0, j1];
										C_Col[j0, j1] = C_Col[j0 + 1, j1];
										C_Col[j0 + 1, j1] = k1[j1];
									}
								}
							}
						}
					}
				}

				//---------------

				for (int   i0=1; i0<=110; i0++)
				{
					for (int   j0=2; j0<=13; j0++)
					{
						Chokka_Col[i0, 1] = 36 + 9 * i0;
						Chokka_Col[i0, j0] = 0;
					}
				}

				// Column 5 counts, for each row's y, the 2F columns whose flag is set. For
				// example, two flagged columns at y 360 give 2 in row 36.
				for (int   i0=1; i0<=108; i0++)
				{
					for (int  j0=1; j0<=100; j0++)
					{
						if (Chokka_Col[i0, 1] == C_Col[j0, 2] && C_Col[j0, 2] > 0)
						{
							if (C_Col[j0, 1] > 0)
							{
								if (C_Col[j0, 3] == 1)
								{
									Chokka_Col[i0, 5] = Chokka_Col[i0, 5] + 1;
								}
							}
						}
					}
				}

				for (int  i0=1; i0<=108; i0++)
				{
					Chokka_Col[109, 5] = Chokka_Col[109, 5] + Chokka_Col[i0, 5];
				}

				// Column 6 counts every 2F column with a positive x on that y, whether flagged or
				// not.
				for (int   i0=1; i0<=108; i0++)
				{
					for (int  j0=1; j0<=100; j0++)
					{
						if (Chokka_Col[i0, 1] == C_Col[j0, 2] && C_Col[j0, 2] > 0)
						{
							if (C_Col[j0, 1] > 0)
							{
								Chokka_Col[i0, 6] = Chokka_Col[i0, 6] + 1;
							}
						}
					}
				}

				// Row 109 column 6 becomes the total number of 2F columns that fall on a row, the
				// divisor of the column rate.
				for (int  i0=1; i0<=108; i0++)
				{
					Chokka_Col[109, 6] = Chokka_Col[109, 6] + Chokka_Col[i0, 6];
				}

				k2 = Chokka_Col[109, 5];
				k3 = Chokka_Col[109, 6];

			}
		}


//==== ここまで ====

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container's components are disposed here, before the base form
			// cleanup runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.checkBox10 = new System.Windows.Forms.CheckBox();
			this.checkBox9 = new System.Windows.Forms.CheckBox();
			this.printDocument1 = new PrnDocument();
			this.printDocument2 = new PrnDocument();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label1.Location = new System.Drawing.Point(232, 51);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(108, 26);
			this.label1.TabIndex = 6;
			this.label1.Text = "注）レ印のある項目\r\n　　を印刷します。";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(222, 129);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(118, 27);
			this.button2.TabIndex = 5;
			this.button2.Text = "印刷終了";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(222, 96);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(118, 27);
			this.button1.TabIndex = 4;
			this.button1.Text = "印　刷";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// checkBox10
			// 
			this.checkBox10.AutoSize = true;
			this.checkBox10.Location = new System.Drawing.Point(46, 73);
			this.checkBox10.Name = "checkBox10";
			this.checkBox10.Size = new System.Drawing.Size(72, 16);
			this.checkBox10.TabIndex = 55;
			this.checkBox10.Text = "柱直下率";
			this.checkBox10.UseVisualStyleBackColor = true;
			// 
			// checkBox9
			// 
			this.checkBox9.AutoSize = true;
			this.checkBox9.Location = new System.Drawing.Point(46, 51);
			this.checkBox9.Name = "checkBox9";
			this.checkBox9.Size = new System.Drawing.Size(72, 16);
			this.checkBox9.TabIndex = 54;
			this.checkBox9.Text = "壁直下率";
			this.checkBox9.UseVisualStyleBackColor = true;
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument9_PrintPage);
			// 
			// printDocument2
			// 
			this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument10_PrintPage);
			// 
			// Forn18_Prn
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(365, 177);
			this.Controls.Add(this.checkBox10);
			this.Controls.Add(this.checkBox9);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form18_Prm";
			this.Text = "印 刷-直下率";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
