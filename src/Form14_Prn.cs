/*
 * Lets the user pick any of eight printouts and prints each chosen one through its own print
 * dialog and print document. Three buttons check all, clear all or invert the eight check boxes,
 * and a fourth closes the form. Printing runs only when Flag.Prn equals 1. Before each Print call,
 * the click handler stores that sheet's number in P_1, and the page handler reads and advances
 * that field to decide whether to draw and when to stop. The page handler shown here lays out the
 * building summary sheet from string values in F1.Ippan at fixed coordinates.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace dranevel
{
	/// <summary>
	/// Form14_Prn の概要の説明です。
	/// </summary>
	public partial class Form14_Prn : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Drawing.Printing.PrintDocument printDocument2;
		private System.Drawing.Printing.PrintDocument printDocument3;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button5;
		private System.Drawing.Printing.PrintDocument printDocument4;
		private System.Windows.Forms.CheckBox checkBox8;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Drawing.Printing.PrintDocument printDocument5;
		private System.Drawing.Printing.PrintDocument printDocument6;
		private System.Drawing.Printing.PrintDocument printDocument7;
		private System.Drawing.Printing.PrintDocument printDocument8;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.PrintDialog printDialog2;
		private System.Windows.Forms.PrintDialog printDialog3;
		private System.Windows.Forms.PrintDialog printDialog4;
		private System.Windows.Forms.PrintDialog printDialog5;
		private System.Windows.Forms.PrintDialog printDialog6;
		private System.Windows.Forms.PrintDialog printDialog7;
		private System.Windows.Forms.PrintDialog printDialog8;
		/// <summary>
		/// Sheet number of the document being printed. button1_Click sets it just before each Print
		/// call, and the PrintPage handler reads and increments it; 0 means no sheet has been
		/// chosen yet.
		/// </summary>
		int P_1=0;
		int x001=0,y001=0,x002=0,y002=0,x01=0,y01=0;
		int x02=0,y02=0,x03=0,y03=0;
        Point[] pt_3 = new Point[3];
		Point[] pt_4 = new Point[4];
		int   k2=0,k3=0;
		int[] k1 = new int[5];

		int[,] Ckabe_x1F = new int[109,5];
		int[,] Ckabe_y1F = new int[109,5];

		int[,] Ckabe_x2F = new int[109,5];
		int[,] Ckabe_y2F = new int[109,5];

		int[,] D_Wall_x = new int[109,5];
		int[,] D_Wall_y = new int[109,5];

		int[,] C_Col = new int[101,4];
		int[,] Chokka_Lx = new int[111,14];
		int[,] Chokka_Ly = new int[81,14];
		int[,] Chokka_Col = new int[111,14];
		int Ckabe_y2F_coun=0,Ckabe_y1F_coun=0;
		int D_Wall_y_coun=0;


		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Form14_Prn()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}


		/// <summary>
		/// Walks the eight check boxes in order from 1 to 8. For each checked box it sets P_1 to
		/// that sheet's number, shows that sheet's own print dialog, and prints only if the user
		/// answers OK. Cancelling one dialog skips just that sheet and goes on to the next. If
		/// Flag.Prn is anything other than 1, nothing happens.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if (Flag.Prn == 1)
			{
				// Reset so that no sheet number from an earlier run is left in P_1 when no box is
				// checked.
				P_1 = 0;
				if (checkBox1.Checked)
				{
					P_1 = 1;
					// PrintDocument.Print raises PrintPage for each page before returning, so P_1
					// keeps this sheet's number while the page handler runs.
					DialogResult r1 = printDialog1.ShowDialog();
					if( r1 == DialogResult.OK ){
						printDocument1.Print();
					}
				}
				if (checkBox2.Checked)
				{
					P_1 = 2;
					DialogResult r2 = printDialog2.ShowDialog();
					if( r2 == DialogResult.OK ){
						printDocument2.Print();
					}
				}
				if (checkBox3.Checked)
				{
					P_1 = 3;
					DialogResult r3 = printDialog3.ShowDialog();
					if( r3 == DialogResult.OK ){
						printDocument3.Print();
					}
				}
				if (checkBox4.Checked)
				{
					P_1 = 4;
					DialogResult r4 = printDialog4.ShowDialog();
					if( r4 == DialogResult.OK ){
						printDocument4.Print();
					}
				}
				if (checkBox5.Checked)
				{
					P_1 = 5;
					DialogResult r5 = printDialog5.ShowDialog();
					if( r5 == DialogResult.OK ){
						printDocument5.Print();
					}
				}
				if (checkBox6.Checked)
				{
					P_1 = 6;
					DialogResult r6 = printDialog6.ShowDialog();
					if( r6 == DialogResult.OK ){
						printDocument6.Print();
					}
				}
				if (checkBox7.Checked)
				{
					P_1 = 7;
					DialogResult r7 = printDialog7.ShowDialog();
					if( r7 == DialogResult.OK ){
						printDocument7.Print();
					}
				}
				if (checkBox8.Checked)
				{
					P_1 = 8;
					DialogResult r8 = printDialog8.ShowDialog();
					if( r8 == DialogResult.OK ){
						printDocument8.Print();
					}
				}
			}
		}


		private void button2_Click(object sender, System.EventArgs e)
		{
			// Closes the form without printing anything further.
			Close();
		}


		/// <summary>
		/// Checks every box; boxes that are already checked are left as they are.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			if (checkBox1.Checked == false)
			{
				checkBox1.Checked=true;
			}
			if (checkBox2.Checked == false)
			{
				checkBox2.Checked=true;
			}
			if (checkBox3.Checked == false)
			{
				checkBox3.Checked=true;
			}
			if (checkBox4.Checked == false)
			{
				checkBox4.Checked=true;
			}
			if (checkBox5.Checked == false)
			{
				checkBox5.Checked=true;
			}
			if (checkBox6.Checked == false)
			{
				checkBox6.Checked=true;
			}
			if (checkBox7.Checked == false)
			{
				checkBox7.Checked=true;
			}
			if (checkBox8.Checked == false)
			{
				checkBox8.Checked=true;
			}
		}


		/// <summary>
		/// Clears every box; boxes that are already clear are left as they are.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			if (checkBox1.Checked == true)
			{
				checkBox1.Checked=false;
			}
			if (checkBox2.Checked == true)
			{
				checkBox2.Checked=false;
			}
			if (checkBox3.Checked == true)
			{
				checkBox3.Checked=false;
			}
			if (checkBox4.Checked == true)
			{
				checkBox4.Checked=false;
			}
			if (checkBox5.Checked == true)
			{
				checkBox5.Checked=false;
			}
			if (checkBox6.Checked == true)
			{
				checkBox6.Checked=false;
			}
			if (checkBox7.Checked == true)
			{
				checkBox7.Checked=false;
			}
			if (checkBox8.Checked == true)
			{
				checkBox8.Checked=false;
			}
		}

		/// <summary>
		/// Inverts each box on its own. For example, with only boxes 1 and 3 checked, afterwards
		/// boxes 2 and 4 to 8 are checked and 1 and 3 are clear.
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e)
		{
			if (checkBox1.Checked == true)
			{
				checkBox1.Checked=false;
			}
			else
			{
				checkBox1.Checked=true;
			}
			if (checkBox2.Checked == true)
			{
				checkBox2.Checked=false;
			}
			else
			{
				checkBox2.Checked=true;
			}
			if (checkBox3.Checked == true)
			{
				checkBox3.Checked=false;
			}
			else
			{
				checkBox3.Checked=true;
			}
			if (checkBox4.Checked == true)
			{
				checkBox4.Checked=false;
			}
			else
			{
				checkBox4.Checked=true;
			}
			if (checkBox5.Checked == true)
			{
				checkBox5.Checked=false;
			}
			else
			{
				checkBox5.Checked=true;
			}
			if (checkBox6.Checked == true)
			{
				checkBox6.Checked=false;
			}
			else
			{
				checkBox6.Checked=true;
			}
			if (checkBox7.Checked == true)
			{
				checkBox7.Checked=false;
			}
			else
			{
				checkBox7.Checked=true;
			}
			if (checkBox8.Checked == true)
			{
				checkBox8.Checked=false;
			}
			else
			{
				checkBox8.Checked=true;
			}
		}

		#region ▼　【プリンター出力】　１.建物概要資料
		/// <summary>
		/// Draws sheet 1, the building summary, on a single page. Row positions are 108 + n*x0 with
		/// x0 = 18, so row 8 sits at y = 252 and row 47 at y = 954. x00 = 40 sets the columns:
		/// 12*x00 = 480 for the right-hand labels and 16*x00 = 640 for their values.
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// If P_1 is 1 but box 1 has been cleared, P_1 moves on to 2 and nothing is drawn on
			// the page.
			if (P_1 == 1)
			{
				if (checkBox1.Checked == false)
				{P_1=P_1+1;}
			}
			if (P_1 == 1)
			{
				if (checkBox1.Checked == true)
				{
					Pen p = new Pen(Color.Black, 2);
					// The same Japanese font face is used at four sizes: 9 pt for the body, 7 pt
					// for the header line, 11 pt for the title and 6 pt for the small digit.
					Font f  = new Font("MS Pゴシック", 9);
					Font f1 = new Font("MS Pゴシック", 7);
					Font f2 = new Font("MS Pゴシック", 11);
					Font f3 = new Font("MS Pゴシック", 6);
					SolidBrush b1   = new SolidBrush(Color.Black);
					SolidBrush b2    = new SolidBrush(Color.Black);
					SolidBrush b3  = new SolidBrush(SystemColors.ButtonFace); 
					SolidBrush b4  = new SolidBrush(Color.MistyRose);
					int x0=18,x00=40;
					// Header line at y = 0 holds the program name, the plan name from F1.Ippan[3]
					// and the current local date and time at x = 240.
					e.Graphics.DrawString("dranevel", f1, b1, 1*(x00),0); 
					e.Graphics.DrawString("計画名:"+F1.Ippan[3], f1, b1, 100,0); 
					System.DateTime t = System.DateTime.Now;
					e.Graphics.DrawString(t.ToString(), f1, b1, 6*(x00),0); 
					e.Graphics.DrawString("建物概要", f2, b1, 100,2*(x0)); 
					e.Graphics.DrawString("（計画名　　"+F1.Ippan[3]+"　　　）", f, b1, 230,2*(x0)); 
					// The "(1)" page tag sits at x = 17*40 = 680 on the title row.
					e.Graphics.DrawString("（ 　1　 )", f, b1, 17*(x00),2*(x0)); 
					// Left-column labels sit at x = 100. Each section heading is marked ■ with its
					// items below it, one 18-unit row each, and a blank row separates sections.
					e.Graphics.DrawString("■計画名他", f, b1, 100,108+1*(x0)); 
					e.Graphics.DrawString("設計者名", f, b1, 100,108+2*(x0)); 
					e.Graphics.DrawString("事務所名", f, b1, 100,108+3*(x0)); 
					e.Graphics.DrawString("計画名", f, b1, 100,108+4*(x0)); 
					e.Graphics.DrawString("建設地", f, b1, 100,108+5*(x0)); 
					e.Graphics.DrawString("■建物仕様", f, b1, 100,108+7*(x0)); 
					e.Graphics.DrawString("階数", f, b1, 100,108+8*(x0)); 
					e.Graphics.DrawString("屋根葺材", f, b1, 100,108+9*(x0)); 
					e.Graphics.DrawString("外装材", f, b1, 100,108+10*(x0)); 
					e.Graphics.DrawString("基礎形式", f, b1, 100,108+11*(x0)); 
					e.Graphics.DrawString("■壁量算定用床面積(㎡)", f, b1, 100,108+13*(x0)); 
					e.Graphics.DrawString("2階床面積", f, b1, 100,108+14*(x0)); 
					e.Graphics.DrawString("1階床面積", f, b1, 100,108+15*(x0)); 
					e.Graphics.DrawString("■小屋裏収納・床下収納", f, b1, 100,108+17*(x0)); 
					e.Graphics.DrawString(" 階　　床面積(㎡)　　平均天井高さ(m)", f, b1, 100,108+18*(x0)); 
					e.Graphics.DrawString("2階", f, b1, 100,108+19*(x0)); 
					e.Graphics.DrawString("1階", f, b1, 100,108+20*(x0)); 
					e.Graphics.DrawString("■屋根勾配（度）", f, b1, 100,108+22*(x0)); 
					e.Graphics.DrawString(" 階　　　X方向　　　　Y方向", f, b1, 100,108+23*(x0)); 
					e.Graphics.DrawString("2階", f, b1, 100,108+24*(x0)); 
					e.Graphics.DrawString("1階", f, b1, 100,108+25*(x0)); 
					e.Graphics.DrawString("■軒の出、ケラバの出(mm)", f, b1, 100,108+27*(x0)); 
					e.Graphics.DrawString("2階", f, b1, 100,108+28*(x0)); 
					e.Graphics.DrawString("1階", f, b1, 100,108+29*(x0)); 
					e.Graphics.DrawString("■地震地域係数", f, b1, 100,108+31*(x0)); 
					e.Graphics.DrawString("Ｚ", f, b1, 100,108+32*(x0)); 
					e.Graphics.DrawString("■風の見付面積(㎡)", f, b1, 100,108+34*(x0)); 
					e.Graphics.DrawString("X方向", f, b1, 100,108+35*(x0)); 
					e.Graphics.DrawString("2階屋根", f, b1, 150,108+35*(x0)); 
					e.Graphics.DrawString("2階（上）", f, b1, 150,108+36*(x0)); 
					e.Graphics.DrawString("2階（下）", f, b1, 150,108+37*(x0)); 
					e.Graphics.DrawString("1階屋根", f, b1, 150,108+38*(x0)); 
					e.Graphics.DrawString("1階（上）", f, b1, 150,108+39*(x0)); 
					e.Graphics.DrawString("Y方向", f, b1, 100,108+40*(x0)); 
					e.Graphics.DrawString("2階屋根", f, b1, 150,108+40*(x0)); 
					e.Graphics.DrawString("2階（上）", f, b1, 150,108+41*(x0)); 
					e.Graphics.DrawString("2階（下）", f, b1, 150,108+42*(x0)); 
					e.Graphics.DrawString("1階屋根", f, b1, 150,108+43*(x0)); 
					e.Graphics.DrawString("1階（上）", f, b1, 150,108+44*(x0)); 
					e.Graphics.DrawString("見付面積に乗ずる係数", f, b1, 100,108+45*(x0)); 
					e.Graphics.DrawString("地表面粗度区分", f, b1, 100,108+46*(x0)); 
					e.Graphics.DrawString("基準風速(m/s  )", f, b1, 100,108+47*(x0)); 
					// A small 6-point "2" is drawn 2 units above the baseline of row 47, at x =
					// 182, inside the gap left in the base wind speed unit label.
					e.Graphics.DrawString("2", f3, b1, 182,106+47*(x0)); 
					// Free-text values from F1.Ippan[1] to [4] are printed as stored at x = 230,
					// beside the designer, office, plan and site labels.
					e.Graphics.DrawString(F1.Ippan[1], f, b1, 230,108+2*(x0)); 
					e.Graphics.DrawString(F1.Ippan[2], f, b1, 230,108+3*(x0)); 
					e.Graphics.DrawString(F1.Ippan[3], f, b1, 230,108+4*(x0)); 
					e.Graphics.DrawString(F1.Ippan[4], f, b1, 230,108+5*(x0)); 
					// These are coded fields: each index holds a digit string, and only the listed
					// codes draw text. Any other value, including an empty one, leaves the cell
					// blank. Index 36 picks one or two storeys, 37 a light or heavy roof, 38 the
					// exterior finish and 39 the foundation type.
					if (F1.Ippan[36]=="0"){e.Graphics.DrawString("平屋", f, b1, 230,108+8*(x0)); }
					if (F1.Ippan[36]=="1"){e.Graphics.DrawString("2階建", f, b1, 230,108+8*(x0)); }
					if (F1.Ippan[37]=="0"){e.Graphics.DrawString("軽い屋根", f, b1, 230,108+9*(x0)); }
					if (F1.Ippan[37]=="1"){e.Graphics.DrawString("重い屋根", f, b1, 230,108+9*(x0)); }
					if (F1.Ippan[38]=="0"){e.Graphics.DrawString("ラスモルタル", f, b1, 230,108+10*(x0)); }
					if (F1.Ippan[38]=="1"){e.Graphics.DrawString("サイディング", f, b1, 230,108+10*(x0)); }
					if (F1.Ippan[38]=="2"){e.Graphics.DrawString("土壁", f, b1, 230,108+10*(x0)); }
					if (F1.Ippan[38]=="3"){e.Graphics.DrawString("ALC版等", f, b1, 230,108+10*(x0)); }
					if (F1.Ippan[39]=="0"){e.Graphics.DrawString("べた基礎", f, b1, 230,108+11*(x0)); }
					if (F1.Ippan[39]=="1"){e.Graphics.DrawString("布基礎", f, b1, 230,108+11*(x0)); }
					// Floor areas used for the wall-quantity calculation: second floor on row 14,
					// first floor on row 15.
					e.Graphics.DrawString(F1.Ippan[5], f, b1, 230,108+14*(x0)); 
					e.Graphics.DrawString(F1.Ippan[6], f, b1, 230,108+15*(x0)); 
					// Attic and underfloor storage: floor area at x = 150 and average ceiling
					// height at x = 230, on row 19 for the second floor and row 20 for the first.
					e.Graphics.DrawString(F1.Ippan[7], f, b1, 150,108+19*(x0)); 
					e.Graphics.DrawString(F1.Ippan[8], f, b1, 150,108+20*(x0)); 
					e.Graphics.DrawString(F1.Ippan[9], f, b1, 230,108+19*(x0)); 
					e.Graphics.DrawString(F1.Ippan[10], f, b1, 230,108+20*(x0)); 
					// Roof pitch in degrees: X direction at x = 150 and Y direction at x = 230, on
					// rows 24 and 25.
					e.Graphics.DrawString(F1.Ippan[11], f, b1, 150,108+24*(x0)); 
					e.Graphics.DrawString(F1.Ippan[12], f, b1, 150,108+25*(x0)); 
					e.Graphics.DrawString(F1.Ippan[13], f, b1, 230,108+24*(x0)); 
					e.Graphics.DrawString(F1.Ippan[14], f, b1, 230,108+25*(x0)); 
					// Eave and verge overhangs in mm: Ippan[86] for the second floor and [87] for
					// the first.
					e.Graphics.DrawString(F1.Ippan[86], f, b1, 230,108+28*(x0)); 
					e.Graphics.DrawString(F1.Ippan[87], f, b1, 230,108+29*(x0)); 
					// Ippan[40] codes 0 to 4 map to the seismic zone factor Z, printed as 1.2,
					// 1.0, 0.9, 0.8 or 0.7.
					if (F1.Ippan[40]=="0"){e.Graphics.DrawString("1.2", f, b1, 230,108+32*(x0)); }
					if (F1.Ippan[40]=="1"){e.Graphics.DrawString("1.0", f, b1, 230,108+32*(x0)); }
					if (F1.Ippan[40]=="2"){e.Graphics.DrawString("0.9", f, b1, 230,108+32*(x0)); }
					if (F1.Ippan[40]=="3"){e.Graphics.DrawString("0.8", f, b1, 230,108+32*(x0)); }
					if (F1.Ippan[40]=="4"){e.Graphics.DrawString("0.7", f, b1, 230,108+32*(x0)); }
					// Wind projected areas: Ippan[15] to [19] fill X-direction rows 35 to 39, and
					// [20] to [24] fill Y-direction rows 40 to 44. The multiplier in [25] is
					// shifted to x = 250.
					e.Graphics.DrawString(F1.Ippan[15], f, b1, 230,108+35*(x0)); 
					e.Graphics.DrawString(F1.Ippan[16], f, b1, 230,108+36*(x0)); 
					e.Graphics.DrawString(F1.Ippan[17], f, b1, 230,108+37*(x0)); 
					e.Graphics.DrawString(F1.Ippan[18], f, b1, 230,108+38*(x0)); 
					e.Graphics.DrawString(F1.Ippan[19], f, b1, 230,108+39*(x0)); 
					e.Graphics.DrawString(F1.Ippan[20], f, b1, 230,108+40*(x0)); 
					e.Graphics.DrawString(F1.Ippan[21], f, b1, 230,108+41*(x0)); 
					e.Graphics.DrawString(F1.Ippan[22], f, b1, 230,108+42*(x0)); 
					e.Graphics.DrawString(F1.Ippan[23], f, b1, 230,108+43*(x0)); 
					e.Graphics.DrawString(F1.Ippan[24], f, b1, 230,108+44*(x0)); 
					e.Graphics.DrawString(F1.Ippan[25], f, b1, 250,108+45*(x0)); 
					if (F1.Ippan[41]=="0"){e.Graphics.DrawString("Ⅰ", f, b1, 230,108+46*(x0)); }
					if (F1.Ippan[41]=="1"){e.Graphics.DrawString("Ⅱ", f, b1, 230,108+46*(x0)); }
					if (F1.Ippan[41]=="2"){e.Graphics.DrawString("Ⅲ", f, b1, 230,108+46*(x0)); }
					if (F1.Ippan[41]=="3"){e.Graphics.DrawString("Ⅳ", f, b1, 230,108+46*(x0)); }
					// Ippan[45] code n, from 0 to 8, prints a base wind speed of 30 + 2n; for
					// example, code 3 prints 36.
					if (F1.Ippan[45]=="0"){e.Graphics.DrawString("30", f, b1, 230,108+47*(x0)); }
					if (F1.Ippan[45]=="1"){e.Graphics.DrawString("32", f, b1, 230,108+47*(x0)); }
					if (F1.Ippan[45]=="2"){e.Graphics.DrawString("34", f, b1, 230,108+47*(x0)); }
					if (F1.Ippan[45]=="3"){e.Graphics.DrawString("36", f, b1, 230,108+47*(x0)); }
					if (F1.Ippan[45]=="4"){e.Graphics.DrawString("38", f, b1, 230,108+47*(x0)); }
					if (F1.Ippan[45]=="5"){e.Graphics.DrawString("40", f, b1, 230,108+47*(x0)); }
					if (F1.Ippan[45]=="6"){e.Graphics.DrawString("42", f, b1, 230,108+47*(x0)); }
					if (F1.Ippan[45]=="7"){e.Graphics.DrawString("44", f, b1, 230,108+47*(x0)); }
					if (F1.Ippan[45]=="8"){e.Graphics.DrawString("46", f, b1, 230,108+47*(x0)); }
					// The right-hand column starts at x = 480 and covers rows 7 to 25: snow,
					// heights, soil bearing capacity and module.
					e.Graphics.DrawString("■積雪(cm)", f, b1, 12*(x00),108+7*(x0)); 
					e.Graphics.DrawString("垂直積雪量", f, b1, 12*(x00),108+8*(x0)); 
					e.Graphics.DrawString("■高さ関係(mm)", f, b1, 12*(x00),108+10*(x0)); 
					e.Graphics.DrawString("最高の高さ", f, b1, 12*(x00),108+11*(x0)); 
					e.Graphics.DrawString("軒高", f, b1, 12*(x00),108+12*(x0)); 
					e.Graphics.DrawString("2階母屋上り壁高さ", f, b1, 12*(x00),108+13*(x0)); 
					e.Graphics.DrawString("2階階高", f, b1, 12*(x00),108+14*(x0)); 
					e.Graphics.DrawString("1階母屋上り壁高さ", f, b1, 12*(x00),108+15*(x0)); 
					e.Graphics.DrawString("1階階高", f, b1, 12*(x00),108+16*(x0)); 
					e.Graphics.DrawString("1階床高", f, b1, 12*(x00),108+17*(x0)); 
					e.Graphics.DrawString("標準基礎高(短期用)", f, b1, 12*(x00),108+18*(x0)); 
					e.Graphics.DrawString("根入れ深さ(短期用)", f, b1, 12*(x00),108+19*(x0)); 
					e.Graphics.DrawString("■地耐力(kN/㎡)", f, b1, 12*(x00),108+21*(x0)); 
					e.Graphics.DrawString("地盤の許容応力度", f, b1, 12*(x00),108+22*(x0)); 
					e.Graphics.DrawString("■モジュール", f, b1, 12*(x00),108+24*(x0)); 
					e.Graphics.DrawString("グリッド", f, b1, 12*(x00),108+25*(x0)); 
					// Values at x = 640 come from Ippan[26] to [35] and [88], each on the same row
					// as its label; for example, Ippan[27] on row 11 sits beside the maximum
					// height.
					e.Graphics.DrawString(F1.Ippan[26], f, b1, 16*(x00),108+8*(x0)); 
					e.Graphics.DrawString(F1.Ippan[27], f, b1, 16*(x00),108+11*(x0)); 
					e.Graphics.DrawString(F1.Ippan[28], f, b1, 16*(x00),108+12*(x0)); 
					e.Graphics.DrawString(F1.Ippan[29], f, b1, 16*(x00),108+13*(x0)); 
					e.Graphics.DrawString(F1.Ippan[30], f, b1, 16*(x00),108+14*(x0)); 
					e.Graphics.DrawString(F1.Ippan[31], f, b1, 16*(x00),108+15*(x0)); 
					e.Graphics.DrawString(F1.Ippan[32], f, b1, 16*(x00),108+16*(x0)); 
					e.Graphics.DrawString(F1.Ippan[33], f, b1, 16*(x00),108+17*(x0)); 
					e.Graphics.DrawString(F1.Ippan[34], f, b1, 16*(x00),108+18*(x0)); 
					e.Graphics.DrawString(F1.Ippan[35], f, b1, 16*(x00),108+19*(x0)); 
					e.Graphics.DrawString(F1.Ippan[88], f, b1, 16*(x00),108+22*(x0)); 
					// Ippan[42] codes 0 to 3 select the grid module 910, 940, 985 or 1000, printed
					// with a leading @.
					if (F1.Ippan[42]=="0"){e.Graphics.DrawString("@910", f, b1, 16*(x00),108+25*(x0)); }
					if (F1.Ippan[42]=="1"){e.Graphics.DrawString("@940", f, b1, 16*(x00),108+25*(x0)); }
					if (F1.Ippan[42]=="2"){e.Graphics.DrawString("@985", f, b1, 16*(x00),108+25*(x0)); }
					if (F1.Ippan[42]=="3"){e.Graphics.DrawString("@1000", f, b1, 16*(x00),108+25*(x0)); }
				}
			}
			// P_1 advances after every page. In the normal run it goes from 1 to 2 and
			// HasMorePages is set to false, so the job ends after one page. The next checked box's
			// block in button1_Click then overwrites P_1 with its own number.
			P_1=P_1+1;
			if (P_1 == 2)
			{
				e.HasMorePages = false;
			}
		}
		#endregion
	}
}
