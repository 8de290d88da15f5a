/*
 * Lets the user enter rectangles on a grid plan in pictureBox5 and stores them in FB_Yane.ichi,
 * one row each, with the top-left corner, the bottom-right corner and a type from 1 to 5. The
 * paint handler draws the grid at the scale chosen by Flag.Hyouji_B (100 or 200), then overlays
 * segments, walls, posts and the FB_Yane rectangles. On tab index 4 with radioButton6 checked,
 * MouseDown counts left clicks in p.num: the first click records a start corner and the second
 * finishes, checks overlap, clamps and appends the rectangle. MouseMove shows a reversible
 * rubber-band frame between the clicks, and a right click deletes the rectangles under the cursor.
 * Coordinates are stored at the 100 scale: clicks made at 200 are halved, and stored values are
 * doubled when drawn.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel {
	public partial class Form2_Plan : System.Windows.Forms.Form {
		/// <summary>
		/// Offsets subtracted from the X and Y axis-label positions in pictureBox5_Paint.
		/// </summary>
		private int Draw_x = 0, Draw_y = 0;
		/// <summary>
		/// Scratch coordinates shared by the paint handler, MouseDown and Teisei_FB_Yane; each of
		/// them overwrites these, so a value only means something within the call that set it.
		/// </summary>
		private int x01 = 0, y01 = 0, x02 = 0, y02 = 0, x03 = 0, y03 = 0, Hakidashi = 0;
		/// <summary>
		/// Shubetsu holds the rectangle type 1–5 taken from listBox6, or 0 when no item was mapped.
		/// </summary>
		private int Shubetsu = 0, Muki = 0;
		string Str_1 = "";
		/// <summary>
		/// True from a first left click until the next press; while it is set, MouseMove draws the
		/// rubber-band frame.
		/// </summary>
		bool drawFlag = false;

		snap_100 s100 = new snap_100();
		snap_200 s200 = new snap_200();

		#region フォーム封印
		private System.ComponentModel.IContainer components = null;

		#endregion Windows フォーム デザイナで生成されたコード
		public Form2_Plan() {
			InitializeComponent();
			this.MouseWheel += new MouseEventHandler(this.Form2_MouseWheel);

			// Flag.D_check must start true, because MouseDown treats false as a rejected overlap
			// and only re-arms it on that path.
			Flag.Hyouji_B = 100; Flag.Scroll = 0; Flag.D_check = true;
			p.x1 = 0; p.y1 = 0; p.x2 = 0; p.y2 = 0; p.num = 0;
			tabControl1.SelectedIndex = 0;
			// 2304 / 2 = 1152 = 36 * 32, the same height pictureBox5 gets at the 100 scale.
			pictureBox1.Height = 2304 / 2; pictureBox1.Width = 828;
		}

		private void Form2_Plan_Load(object sender, EventArgs e) {
			radioButton101.Checked = true; radioButton101.BackColor = Color.White;
		}
		#region 床軒先入力
		/// <summary>
		/// Each paint also resizes pictureBox5 to the scale: 828×1152 (36*23 by 36*32) at 100 and
		/// 1980×2304 at 200, which lets the scroll area follow a scale change.
		/// </summary>
		private void pictureBox5_Paint(object sender, PaintEventArgs e) {
			System.Drawing.Pen p1 = new System.Drawing.Pen(Color.Blue);
			if(Flag.Hyouji_B == 100) {
				pictureBox5.Height = 36 * 32; pictureBox5.Width = 36 * 23;

				// 28 horizontal grid lines at a 36 px pitch, from y=36 to y=1008, each spanning
				// x=72 to x=756.
				for(int i = 0;i <= 27;i++) {
					e.Graphics.DrawLine(p1, 36 * 2, 36 + 36 * i, 36 * 21, 36 + 36 * i);
				}
				// 20 vertical grid lines at x=72..756, running from y=36 down to y=1008.
				for(int i = 0;i <= 19;i++) {
					e.Graphics.DrawLine(p1, 36 * 2 + 36 * i, 36, 36 * 2 + 36 * i, 36 + 36 * 27);
				}
				// A field of small crosses at a 9 px pitch with 1 px arms, 81 columns from x=36
				// and 113 rows from y=36 (j=4) to y=1044.
				for(int i = 0;i <= 80;i++) {
					for(int j = 4;j <= 116;j++) {
						e.Graphics.DrawLine(p1, 36 + 9 * i - 1, 9 * j, 36 + 9 * i + 1, 9 * j);
						e.Graphics.DrawLine(p1, 36 + 9 * i, 9 * j - 1, 36 + 9 * i, 9 * j + 1);
					}
				}
				using(Font n1 = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel)) {
					for(int i = 0;i <= 19;i++) {
						Point pt = new Point(60 + 36 * i, 624 - Draw_y);
						TextRenderer.DrawText(e.Graphics, "X" + i.ToString(), n1, pt, Color.Blue);
					}
					for(int i = 0;i <= 27;i++) {
						// Y labels count upward: Y0 is drawn at y=996, the bottom line, and Y27 at
						// y=24, the top line.
						Point pt = new Point(771 - Draw_x, 996 - 36 * i);
						TextRenderer.DrawText(e.Graphics, "Y" + i.ToString(), n1, pt, Color.Blue);
					}

					// Short 9 px ticks above the top line at each vertical grid line, and 12 px
					// ticks to the right of x=756 at each horizontal line.
					for(int i = 0;i <= 19;i++) {
						e.Graphics.DrawLine(p1, 72 + 36 * i, 36, 72 + 36 * i, 36 - 9);
					}
					for(int i = 0;i <= 27;i++) {
						e.Graphics.DrawLine(p1, 756, 36 + 36 * i, 756 + 12, 36 + 36 * i);
					}
				}
			}
			if(Flag.Hyouji_B == 200) {
				// The 200 scale doubles every pitch (72 px grid, 18 px crosses), but the tick
				// lengths of 9 and 12 px and the font size are not doubled.
				pictureBox5.Height = 36 * 64; pictureBox5.Width = 36 * 55;

				for(int i = 0;i <= 27;i++) {
					e.Graphics.DrawLine(p1, 36 * 2 * 2, 36 * 2 + 36 * 2 * i, 36 * 21 * 2, 36 * 2 + 36 * 2 * i);
				}
				for(int i = 0;i <= 19;i++) {
					e.Graphics.DrawLine(p1, 36 * 2 * 2 + 36 * 2 * i, 36 * 2, 36 * 2 * 2 + 36 * 2 * i, 36 * 2 + 36 * 2 * 27);
				}
				for(int i = 0;i <= 80;i++) {
					for(int j = 4;j <= 116;j++) {
						e.Graphics.DrawLine(p1, 36 * 2 + 9 * 2 * i - 1, 9 * 2 * j, 36 * 2 + 9 * 2 * i + 1, 9 * 2 * j);
						e.Graphics.DrawLine(p1, 36 * 2 + 9 * 2 * i, 9 * 2 * j - 1, 36 * 2 + 9 * 2 * i, 9 * 2 * j + 1);
					}
				}
				using(Font n1 = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel)) {
					for(int i = 0;i <= 19;i++) {
						Point pt = new Point(132 + 36 * 2 * i, 1602 - Draw_y);
						TextRenderer.DrawText(e.Graphics, "X" + i.ToString(), n1, pt, Color.Blue);
					}
					for(int i = 0;i <= 27;i++) {
						Point pt = new Point(768 - Draw_x, 2008 - 36 * 2 * i);
						TextRenderer.DrawText(e.Graphics, "Y" + i.ToString(), n1, pt, Color.Blue);
					}

					for(int i = 0;i <= 19;i++) {
						e.Graphics.DrawLine(p1, 72 * 2 + 36 * 2 * i, 36 * 2, 72 * 2 + 36 * 2 * i, 36 * 2 - 9);
					}
					for(int i = 0;i <= 27;i++) {
						e.Graphics.DrawLine(p1, 36 * 2 * 21, 36 * 2 + 36 * 2 * i, 36 * 2 * 21 + 12, 36 * 2 + 36 * 2 * i);
					}
				}
			}
			p1.Dispose();

			x01 = 0; y01 = 0; x02 = 0; y02 = 0;

			Pen K_Muki = new Pen(Color.Gray, 2);
			#region 桁描画
			// Segment lists use columns 1–4 as x1, y1, x2, y2 at the stored scale. X-direction
			// segments are pulled in by 3 px at each end horizontally, y-direction ones
			// vertically; at 200 the pull is 5 px, applied after doubling.
			for(int i = 1;i <= x1F_Kaiko.coun;i++) {
				x01 = x1F_Kaiko.ichi[i, 1]; y01 = x1F_Kaiko.ichi[i, 2];
				x02 = x1F_Kaiko.ichi[i, 3]; y02 = x1F_Kaiko.ichi[i, 4];
				if(Flag.Hyouji_B == 100) {
					e.Graphics.DrawLine(K_Muki, x01 + 3, y01, x02 - 3, y02);
				}
				if(Flag.Hyouji_B == 200) {
					x01 *= 2; y01 *= 2; x02 *= 2; y02 *= 2;
					e.Graphics.DrawLine(K_Muki, x01 + 5, y01, x02 - 5, y02);
				}
			}
			for(int i = 1;i <= y1F_Kaiko.coun;i++) {
				x01 = y1F_Kaiko.ichi[i, 1]; y01 = y1F_Kaiko.ichi[i, 2];
				x02 = y1F_Kaiko.ichi[i, 3]; y02 = y1F_Kaiko.ichi[i, 4];
				if(Flag.Hyouji_B == 100) {
					e.Graphics.DrawLine(K_Muki, x01, y01 - 3, x02, y02 + 3);
				}
				if(Flag.Hyouji_B == 200) {
					x01 *= 2; y01 *= 2; x02 *= 2; y02 *= 2;
					e.Graphics.DrawLine(K_Muki, x01, y01 - 5, x02, y02 + 5);
				}
			}
			K_Muki.Dispose();
			#endregion

			Pen Kabe = new Pen(Color.Gray, 4);
			#region 壁芯描画
			for(int i = 1;i <= x1F_Kabe.coun;i++) {
				x01 = x1F_Kabe.ichi[i, 1]; y01 = x1F_Kabe.ichi[i, 2];
				x02 = x1F_Kabe.ichi[i, 3]; y02 = x1F_Kabe.ichi[i, 4];
				if(Flag.Hyouji_B == 100) {
					e.Graphics.DrawLine(Kabe, x01 + 3, y01, x02 - 3, y02);
				}
				if(Flag.Hyouji_B == 200) {
					x01 *= 2; y01 *= 2; x02 *= 2; y02 *= 2;
					e.Graphics.DrawLine(Kabe, x01 + 5, y01, x02 - 5, y02);
				}
			}
			for(int i = 1;i <= y1F_Kabe.coun;i++) {
				x01 = y1F_Kabe.ichi[i, 1]; y01 = y1F_Kabe.ichi[i, 2];
				x02 = y1F_Kabe.ichi[i, 3]; y02 = y1F_Kabe.ichi[i, 4];
				if(Flag.Hyouji_B == 100) {
					e.Graphics.DrawLine(Kabe, x01, y01 - 3, x02, y02 + 3);
				}
				if(Flag.Hyouji_B == 200) {
					x01 *= 2; y01 *= 2; x02 *= 2; y02 *= 2;
					e.Graphics.DrawLine(Kabe, x01, y01 - 5, x02, y02 + 5);
				}
			}
			Kabe.Dispose();
			#endregion

			Pen Hashira = new Pen(Color.Gray, 2);
			#region 間柱描画
			// Each post is a square centred on its point: 7×7 starting at x-3, y-3 at the 100
			// scale, and 8×8 starting at x-4, y-4 at the 200 scale.
			if(F1_Hashira.coun > 0) {
				for(int i = 1;i <= F1_Hashira.coun;i++) {
					x01 = F1_Hashira.ichi[i, 1]; y01 = F1_Hashira.ichi[i, 2];
					if(Flag.Hyouji_B == 100) {
						e.Graphics.DrawRectangle(Hashira, x01 - 3, y01 - 3, 7, 7);
					}
					if(Flag.Hyouji_B == 200) {
						x01 *= 2; y01 *= 2;
						e.Graphics.DrawRectangle(Hashira, x01 - 4, y01 - 4, 8, 8);
					}
				}
			}
			Hashira.Dispose();
			#endregion

			int a1;
			a1 = 0;
			Pen Muki2 = new Pen(Color.Purple, 3);
			Pen ChuuMuki = new Pen(Color.Gray, 3);

			#region 軒先位置描画
			// FB_Yane is drawn in two passes, types 1–4 first and type 5 second, so type-5
			// rectangles paint over the others wherever they overlap.
			for(int i = 1;i <= FB_Yane.coun;i++) {
				x01 = FB_Yane.ichi[i, 1]; y01 = FB_Yane.ichi[i, 2];
				x02 = FB_Yane.ichi[i, 3]; y02 = FB_Yane.ichi[i, 4];
				a1 = FB_Yane.ichi[i, 5];
				using(Font n1 = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel)) {
					if(Flag.Hyouji_B == 100) {
						Rectangle R1 = new Rectangle();
						// The four branches choose the top-left corner for each diagonal
						// direction; e.g. (100,300) and (200,150) match the first branch and give
						// R1 = (100,150) with size 100×150.
						if(x01 < x02 && y01 > y02) {
							R1.X = x01;
							R1.Y = y02;
						}
						if(x01 > x02 && y01 < y02) {
							R1.X = x02;
							R1.Y = y01;
						}
						if(x01 < x02 && y01 < y02) {
							R1.X = x01;
							R1.Y = y01;
						}
						if(x01 > x02 && y01 > y02) {
							R1.X = x02;
							R1.Y = y02;
						}

						R1.Width = Math.Abs(x01 - x02);
						R1.Height = Math.Abs(y01 - y02);
						Point pt = new Point(R1.X + 4, R1.Y + 4);
						// Only types 1–4 are drawn in this pass; rows cleared to 0 by
						// Teisei_FB_Yane and type-5 rows are skipped.
						if(a1 >= 1 && a1 < 5) {
							e.Graphics.FillRectangle(SystemBrushes.ButtonFace, R1.X, R1.Y, R1.Width, R1.Height);
							e.Graphics.DrawRectangle(Muki2, R1.X, R1.Y, R1.Width, R1.Height);
							TextRenderer.DrawText(e.Graphics, a1.ToString(), n1, pt, Color.Black);
						}
					}
					if(Flag.Hyouji_B == 200) {
						// The corners are doubled before the top-left corner is chosen, so the
						// rectangle and its label position are both at the 200 scale.
						x01 *= 2; y01 *= 2; x02 *= 2; y02 *= 2;
						Rectangle R1 = new Rectangle();
						if(x01 < x02 && y01 > y02) {
							R1.X = x01;
							R1.Y = y02;
						}
						if(x01 > x02 && y01 < y02) {
							R1.X = x02;
							R1.Y = y01;
						}
						if(x01 < x02 && y01 < y02) {
							R1.X = x01;
							R1.Y = y01;
						}
						if(x01 > x02 && y01 > y02) {
							R1.X = x02;
							R1.Y = y02;
						}

						R1.Width = Math.Abs(x01 - x02);
						R1.Height = Math.Abs(y01 - y02);
						Point pt = new Point(R1.X + 4, R1.Y + 4);
						if(a1 >= 1 && a1 < 5) {
							e.Graphics.FillRectangle(SystemBrushes.ButtonFace, R1.X, R1.Y, R1.Width, R1.Height);
							e.Graphics.DrawRectangle(Muki2, R1.X, R1.Y, R1.Width, R1.Height);
							TextRenderer.DrawText(e.Graphics, a1.ToString(), n1, pt, Color.Black);
						}
					}
				}
			}
			#endregion

			#region 中壁描画
			for(int i = 1;i <= FB_Yane.coun;i++) {
				x01 = FB_Yane.ichi[i, 1]; y01 = FB_Yane.ichi[i, 2];
				x02 = FB_Yane.ichi[i, 3]; y02 = FB_Yane.ichi[i, 4];
				a1 = FB_Yane.ichi[i, 5];
				using(Font n1 = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel)) {
					if(Flag.Hyouji_B == 100) {
						Rectangle R1 = new Rectangle();
						if(x01 < x02 && y01 > y02) {
							R1.X = x01;
							R1.Y = y02;
						}
						if(x01 > x02 && y01 < y02) {
							R1.X = x02;
							R1.Y = y01;
						}
						if(x01 < x02 && y01 < y02) {
							R1.X = x01;
							R1.Y = y01;
						}
						if(x01 > x02 && y01 > y02) {
							R1.X = x02;
							R1.Y = y02;
						}

						R1.Width = Math.Abs(x01 - x02);
						R1.Height = Math.Abs(y01 - y02);
						Point pt = new Point(R1.X + 4, R1.Y + 4);
						// Type 5 gets a ScrollBar fill and a gray frame, unlike the purple frame
						// used for types 1–4.
						if(a1 == 5) {
							e.Graphics.FillRectangle(SystemBrushes.ScrollBar, R1.X, R1.Y, R1.Width, R1.Height);
							e.Graphics.DrawRectangle(ChuuMuki, R1.X, R1.Y, R1.Width, R1.Height);
							TextRenderer.DrawText(e.Graphics, a1.ToString(), n1, pt, Color.Black);
						}
					}
					if(Flag.Hyouji_B == 200) {
						x01 *= 2; y01 *= 2; x02 *= 2; y02 *= 2;
						Rectangle R1 = new Rectangle();
						if(x01 < x02 && y01 > y02) {
							R1.X = x01;
							R1.Y = y02;
						}
						if(x01 > x02 && y01 < y02) {
							R1.X = x02;
							R1.Y = y01;
						}
						if(x01 < x02 && y01 < y02) {
							R1.X = x01;
							R1.Y = y01;
						}
						if(x01 > x02 && y01 > y02) {
							R1.X = x02;
							R1.Y = y02;
						}

						R1.Width = Math.Abs(x01 - x02);
						R1.Height = Math.Abs(y01 - y02);
						Point pt = new Point(R1.X + 4, R1.Y + 4);
						if(a1 == 5) {
							e.Graphics.FillRectangle(SystemBrushes.ScrollBar, R1.X, R1.Y, R1.Width, R1.Height);
							e.Graphics.DrawRectangle(ChuuMuki, R1.X, R1.Y, R1.Width, R1.Height);
							TextRenderer.DrawText(e.Graphics, a1.ToString(), n1, pt, Color.Black);
						}
					}
				}
			}
			#endregion

		}
		/// <summary>
		/// Every branch is gated on tab index 4, and the order matters: p.num is incremented first,
		/// then the second-click block (p.num == 2) runs before the first-click block (p.num == 1),
		/// and a count of 2 is reset to 0 at the end.
		/// </summary>
		private void pictureBox5_MouseDown(object sender, MouseEventArgs e) {
			if(e.Button == MouseButtons.Middle && tabControl1.SelectedIndex == 4) {
				// Middle clicks are only counted in Flag.Scroll here.
				Flag.Scroll++;
			}
			#region クリック数リセット・２点目ここから
			if(e.Button == MouseButtons.Left && tabControl1.SelectedIndex == 4) {
				if(radioButton6.Checked) {
					p.num++;
				}
			}
			#endregion
			#region 右クリック正誤入力
			// A right click converts the point to the stored scale (halved at 200) and deletes the
			// FB_Yane rectangles that contain it.
			if(e.Button == MouseButtons.Right && tabControl1.SelectedIndex == 4) {
				p.num = 0; // the pending start is overwritten below, so it is dropped
				p.x1 = 0; p.y1 = 0;
				x01 = 0; y01 = 0;
				if(Flag.Hyouji_B == 100) {
					p.x1 = s100.x(e.X);
					p.y1 = s100.y(e.Y);
				}
				if(Flag.Hyouji_B == 200) {
					p.x1 = s200.x(e.X);
					p.y1 = s200.y(e.Y);
					p.x1 = p.x1 / 2; p.y1 = p.y1 / 2;
				}
				x01 = p.x1; y01 = p.y1;
				if(radioButton6.Checked) {
					Teisei_FB_Yane(x01, y01);
				}
			}
			#endregion
			if(tabControl1.SelectedIndex == 4) {
				#region 始め引っ張るのできれいな線を書く
				// A first left click sets pt_1 and marks pt_2 as -1, so MouseMove knows no frame
				// exists yet to erase. Any other press, right or middle included, stores pt_2 and
				// ends the rubber band. pt_1 and pt_2 stay in client pixels and are not halved,
				// because they are only used for drawing the frame.
				if(radioButton6.Checked) {
					if(Flag.Hyouji_B == 100) {
						if(e.Button == MouseButtons.Left && drawFlag == false) {
							pt_1.X = s100.x(e.X);
							pt_1.Y = s100.y(e.Y);
							drawFlag = true;
							pt_2.X = -1; pt_2.Y = -1;
						} else {
							pt_2.X = s100.x(e.X);
							pt_2.Y = s100.y(e.Y);
							drawFlag = false;
						}
					}
					if(Flag.Hyouji_B == 200) {
						if(e.Button == MouseButtons.Left && drawFlag == false) {
							pt_1.X = s200.x(e.X);
							pt_1.Y = s200.y(e.Y);
							drawFlag = true;
							pt_2.X = -1; pt_2.Y = -1;
						} else {
							pt_2.X = s200.x(e.X);
							pt_2.Y = s200.y(e.Y);
							drawFlag = false;
						}
					}
				}
				#endregion
			}
			#region 二番目のクリック以下の処理
			if(tabControl1.SelectedIndex == 4) {
				// The second left click completes a rectangle; the start corner is the one stored
				// in p.x1/p.y1 on the previous click.
				if(p.num == 2 && e.Button == MouseButtons.Left && radioButton6.Checked) {
					p.x2 = 0; p.y2 = 0;
					x01 = 0; y01 = 0; x02 = 0; y02 = 0;
					Shubetsu = 0;
					Str_1 = "";
					#region 1通常
					if(Flag.Hyouji_B == 100) {
						p.x2 = s100.x(e.X);
						p.y2 = s100.y(e.Y);
					}
					#endregion
					#region 2拡大
					if(Flag.Hyouji_B == 200) {
						p.x2 = s200.x(e.X);
						p.y2 = s200.y(e.Y);
						p.x2 = p.x2 / 2; p.y2 = p.y2 / 2;
					}
					#endregion
					// A rectangle is kept only if the second corner lies more than 11 px to the
					// right of the first; e.g. p.x1=108 rejects p.x2=119 and accepts 120. A
					// rejected drag still refreshes the picture and resets p.num.
					if(p.x2 > p.x1 + 11) {
						//P1をＰ２より左下に書いた場合に対応 座標Ｐ１ＰXY１　座標Ｐ２ＰXY２
						//Ｐ１Ｙ大きく、Ｐ２Ｙ小さく（今の仕様)
						if(p.x1 < p.x2 && p.y1 > p.y2) {
							// Normalises to top-left (x01,y01) and bottom-right (x02,y02); e.g.
							// p1=(108,500) and p2=(300,200) give (108,200) and (300,500).
							x01 = p.x1;
							y01 = p.y2;
							x02 = p.x2;
							y02 = p.y1;
						}
						if(p.x1 > p.x2 && p.y1 < p.y2) {
							x01 = p.x2;
							y01 = p.y1;
							x02 = p.x1;
							y02 = p.y2;
						}
						if(p.x1 < p.x2 && p.y1 < p.y2) {
							x01 = p.x1;
							y01 = p.y1;
							x02 = p.x2;
							y02 = p.y2;
						}
						if(p.x1 > p.x2 && p.y1 > p.y2) {
							x01 = p.x2;
							y01 = p.y2;
							x02 = p.x1;
							y02 = p.y1;
						}
						#region ラジオボタンの値を、数に変換・戻り軒先始め終わりをコーナー部分で拾いやすく
						// List indexes 0–4 become types 1–5; with no selection (-1) Shubetsu stays
						// 0, which the overlap check treats like types 1–4.
						switch(listBox6.SelectedIndex) {
							case 0:
							Shubetsu = 1; break;
							case 1:
							Shubetsu = 2; break;
							case 2:
							Shubetsu = 3; break;
							case 3:
							Shubetsu = 4; break;
							case 4:
							Shubetsu = 5; break;
						}

						#endregion
						//########################### 入力有りと無しで分ける
						D_inputcheck_FB_Yane(p.x1, p.y1, p.x2, p.y2, Shubetsu);//重なり入力の判定
						// The overlap check is given the raw click corners, not the normalised
						// ones. It sets Flag.D_check false on a conflict; that entry is dropped
						// here and the flag re-armed for the next input.
						if(Flag.D_check == false) {
							Flag.D_check = true; //既存入力と重複入力の判定
						} else {
							// Both corners are clamped to the grid, x 72..756 and y 36..1008;
							// Teisei_FB_Yane uses the same bounds to tell a used row from an empty
							// one.
							if(x01 < 36 * 2) {
								x01 = 36 * 2;
							}
							if(x01 > 36 * 21) {
								x01 = 36 * 21;
							}
							if(y01 < 36 * 1) {
								y01 = 36 * 1;
							}
							if(y01 > 36 * 28) {
								y01 = 36 * 28;
							}

							if(x02 < 36 * 2) {
								x02 = 36 * 2;
							}
							if(x02 > 36 * 21) {
								x02 = 36 * 21;
							}
							if(y02 < 36 * 1) {
								y02 = 36 * 1;
							}
							if(y02 > 36 * 28) {
								y02 = 36 * 28;
							}

							//下から本処理
							#region 可変要素の配列：記録
							FB_Yane.coun = FB_Yane.coun + 1;
							// The count is raised before checking, so reaching 21 undoes it and
							// refuses the entry. This keeps at most 20 rows, at indexes 1–20 (row
							// 0 is never filled here); reaching 20 only warns and still stores.
							if(FB_Yane.coun == 21) {
								Str_1 = "1階床矩形の入力制限20個を越えています。\n";
								Str_1 += "不要な1階床矩形を削除してください！";
								FB_Yane.coun--; MessageBox.Show(Str_1); p.num = 0;
							} else {
								if(FB_Yane.coun == 20) {
									Str_1 = "1階床矩形の入力制限20個に達しました。\n";
									Str_1 += "これ以上入力するのであれば、\n";
									Str_1 += "不要な1階床矩形を削除してください！";
									MessageBox.Show(Str_1);
								}
								FB_Yane.ichi[FB_Yane.coun, 1] = x01;//Ｐ１のＸ座標
								FB_Yane.ichi[FB_Yane.coun, 2] = y01;//Ｐ１のＹ座標
								FB_Yane.ichi[FB_Yane.coun, 3] = x02;//Ｐ２のＸ座標
								FB_Yane.ichi[FB_Yane.coun, 4] = y02;//Ｐ２のＹ座標
								FB_Yane.ichi[FB_Yane.coun, 5] = Shubetsu;//外部下屋か中壁か
							}
							#endregion
						}
					}

					// Repaints so the new rectangle appears over the grid.
					pictureBox5.Refresh(); pictureBox5.Refresh();
				}
			}
			#endregion

			if(tabControl1.SelectedIndex == 4) {
				#region 一番目のクリックの処理
				// The first left click records the start corner at the stored scale, halving it at
				// 200 as the second click does.
				if(p.num == 1 && radioButton6.Checked && e.Button == MouseButtons.Left) {
					p.x1 = 0; p.y1 = 0;
					#region 1通常
					if(Flag.Hyouji_B == 100) {
						p.x1 = s100.x(e.X);
						p.y1 = s100.y(e.Y);
					}
					#endregion
					#region 2拡大
					if(Flag.Hyouji_B == 200) {
						p.x1 = s200.x(e.X);
						p.y1 = s200.y(e.Y);
						p.x1 = p.x1 / 2; p.y1 = p.y1 / 2;
					}
					#endregion
				}
				#endregion
			}
			if(tabControl1.SelectedIndex == 4) {
				if(p.num == 2) {//クリック数をリセット
					p.num = 0;
				}
			}
		}

		/// <summary>
		/// DrawReversibleFrame inverts the screen, so drawing the same frame twice erases it. The
		/// old frame is redrawn first to erase it (skipped while pt_2.X is -1), then pt_2 follows
		/// the mouse and the new frame is drawn.
		/// </summary>
		private void pictureBox5_MouseMove(object sender, MouseEventArgs e) {
			if(drawFlag == false) {
				return;
			}
			//ラバーリング処理又はフレーム描画（下書き所転）
			if(radioButton6.Checked) {
				//２点目が指されていればラバーリングをやめる
				if(pt_2.X != -1) {
					DrawRubberRect_5(pt_1, pt_2);
				}
			}
			if(Flag.Hyouji_B == 100) {
				pt_2.X = s100.x(e.X);
				pt_2.Y = s100.y(e.Y);
			}
			if(Flag.Hyouji_B == 200) {
				pt_2.X = s200.x(e.X);
				pt_2.Y = s200.y(e.Y);
			}
			DrawRubberRect_5(pt_1, pt_2);
		}
		/// <summary>
		/// DrawReversibleFrame works in screen coordinates, so both points are converted from
		/// pictureBox5 client coordinates first.
		/// </summary>
		private void DrawRubberRect_5(Point pt1, Point pt2) {
			//絶対位置を得る
			//座標変換
			pt1 = pictureBox5.PointToScreen(pt1);
			pt2 = pictureBox5.PointToScreen(pt2);

			Rectangle R = new Rectangle();
			//座標指定
			if(pt1.X < pt2.X && pt1.Y > pt2.Y) {
				//Ｐ１つまり始めの点Ｐ１のＸＹで座標決まり
				R.X = pt1.X; R.Y = pt2.Y;
			}
			if(pt1.X > pt2.X && pt1.Y < pt2.Y) {
				R.X = pt2.X; R.Y = pt1.Y;
			}
			if(pt1.X < pt2.X && pt1.Y < pt2.Y) {
				R.X = pt1.X; R.Y = pt1.Y;
			}
			if(pt1.X > pt2.X && pt1.Y > pt2.Y) {
				R.X = pt2.X; R.Y = pt2.Y;
			}

			// Width and height are absolute, so the frame is correct for whichever diagonal the
			// drag follows.
			R.Width = Math.Abs(pt1.X - pt2.X);
			R.Height = Math.Abs(pt1.Y - pt2.Y);

			//Thickは太い枠
			ControlPaint.DrawReversibleFrame(R, Color.Cyan, FrameStyle.Thick);
		}

		/// <summary>
		/// Rejects a new rectangle if any of its four corners, (x1,y1), (x2,y2), (x1,y2) and
		/// (x2,y1), lies strictly inside a stored one. Types 1–4 only conflict with types 1–4, and
		/// type 5 only with type 5. Corners on a stored edge pass, and each hit shows its own
		/// message. E.g. a stored (72,36)-(216,180) rejects a new corner at (100,100).
		/// </summary>
		private void D_inputcheck_FB_Yane(int x1, int y1, int x2, int y2, int Shubetsu) {
			if(radioButton6.Checked) {
				Flag.D_check = true;
				for(int i = 1;i <= FB_Yane.coun;i++) {
					#region 1種から4種まで判定
					if(Shubetsu <= 4) {
						if(x1 > FB_Yane.ichi[i, 1] && y1 > FB_Yane.ichi[i, 2]) {
							if(x1 < FB_Yane.ichi[i, 3] && y1 < FB_Yane.ichi[i, 4]) {
								if(FB_Yane.ichi[i, 5] <= 4) {
									MessageBox.Show("入力が重複しています。\n取りやめます！");
									Flag.D_check = false;
								}
							}
						}
						if(x2 > FB_Yane.ichi[i, 1] && y2 > FB_Yane.ichi[i, 2]) {
							if(x2 < FB_Yane.ichi[i, 3] && y2 < FB_Yane.ichi[i, 4]) {
								if(FB_Yane.ichi[i, 5] <= 4) {
									MessageBox.Show("入力が重複しています。\n取りやめます！");
									Flag.D_check = false;
								}
							}
						}
						if(x1 > FB_Yane.ichi[i, 1] && y2 > FB_Yane.ichi[i, 2]) {
							if(x1 < FB_Yane.ichi[i, 3] && y2 < FB_Yane.ichi[i, 4]) {
								if(FB_Yane.ichi[i, 5] <= 4) {
									MessageBox.Show("入力が重複しています。\n取りやめます！");
									Flag.D_check = false;
								}
							}
						}
						if(x2 > FB_Yane.ichi[i, 1] && y1 > FB_Yane.ichi[i, 2]) {
							if(x2 < FB_Yane.ichi[i, 3] && y1 < FB_Yane.ichi[i, 4]) {
								if(FB_Yane.ichi[i, 5] <= 4) {
									MessageBox.Show("入力が重複しています。\n取りやめます！");
									Flag.D_check = false;
								}
							}
						}
					}
					#endregion
					#region ５種判定
					if(Shubetsu == 5) {
						if(x1 > FB_Yane.ichi[i, 1] && y1 > FB_Yane.ichi[i, 2]) {
							if(x1 < FB_Yane.ichi[i, 3] && y1 < FB_Yane.ichi[i, 4]) {
								if(FB_Yane.ichi[i, 5] == 5) {
									MessageBox.Show("入力が重複しています。\n取りやめます！");
									Flag.D_check = false;
								}
							}
						}
						if(x2 > FB_Yane.ichi[i, 1] && y2 > FB_Yane.ichi[i, 2]) {
							if(x2 < FB_Yane.ichi[i, 3] && y2 < FB_Yane.ichi[i, 4]) {
								if(FB_Yane.ichi[i, 5] == 5) {
									MessageBox.Show("入力が重複しています。\n取りやめます！");
									Flag.D_check = false;
								}
							}
						}
						if(x1 > FB_Yane.ichi[i, 1] && y2 > FB_Yane.ichi[i, 2]) {
							if(x1 < FB_Yane.ichi[i, 3] && y2 < FB_Yane.ichi[i, 4]) {
								if(FB_Yane.ichi[i, 5] == 5) {
									MessageBox.Show("入力が重複しています。\n取りやめます！");
									Flag.D_check = false;
								}
							}
						}
						if(x2 > FB_Yane.ichi[i, 1] && y1 > FB_Yane.ichi[i, 2]) {
							if(x2 < FB_Yane.ichi[i, 3] && y1 < FB_Yane.ichi[i, 4]) {
								if(FB_Yane.ichi[i, 5] == 5) {
									MessageBox.Show("入力が重複しています。\n取りやめます！");
									Flag.D_check = false;
								}
							}
						}
					}
					#endregion
				}
			}
		}
		/// <summary>
		/// The first loop zeroes columns 0–7 of every row whose rectangle contains the point, edges
		/// included, and decrements the count for each one cleared. The second loop makes 19 passes
		/// over rows 1–19; wherever a row's x1/y1 lie outside the grid bounds, as a zeroed row's
		/// do, it pulls up row j+1 and clears that row. E.g. with rows 1–3 and row 2 deleted, row 3
		/// moves into row 2 and row 3 is zeroed, so the used rows stay packed from index 1.
		/// </summary>
		private void Teisei_FB_Yane(int x1, int y1) {
			x01 = 0; y01 = 0; x02 = 0; y02 = 0; Shubetsu = 0;
			if(radioButton6.Checked) {
				for(int i = 1;i <= FB_Yane.coun;i++) {
					x01 = FB_Yane.ichi[i, 1]; y01 = FB_Yane.ichi[i, 2];
					x02 = FB_Yane.ichi[i, 3]; y02 = FB_Yane.ichi[i, 4];
					Shubetsu = FB_Yane.ichi[i, 5];
					if(x1 >= x01 && x1 <= x02 && y1 >= y01 && y1 <= y02) {
						FB_Yane.ichi[i, 0] = 0;
						FB_Yane.ichi[i, 1] = 0; FB_Yane.ichi[i, 2] = 0;
						FB_Yane.ichi[i, 3] = 0; FB_Yane.ichi[i, 4] = 0;
						FB_Yane.ichi[i, 5] = 0; FB_Yane.ichi[i, 6] = 0; FB_Yane.ichi[i, 7] = 0;
						FB_Yane.coun--;
					}
				}
				//次点のデータを上行へ上げる
				for(int i = 1;i <= 19;i++) {
					for(int j = 1;j <= 19;j++) {
						if(FB_Yane.ichi[j, 1] < 36 * 2 || FB_Yane.ichi[j, 1] > 36 * 21
							|| FB_Yane.ichi[j, 2] < 36 || FB_Yane.ichi[j, 2] > 36 * 28) {
							FB_Yane.ichi[j, 0] = FB_Yane.ichi[j + 1, 0];
							FB_Yane.ichi[j, 1] = FB_Yane.ichi[j + 1, 1]; FB_Yane.ichi[j, 2] = FB_Yane.ichi[j + 1, 2];
							FB_Yane.ichi[j, 3] = FB_Yane.ichi[j + 1, 3]; FB_Yane.ichi[j, 4] = FB_Yane.ichi[j + 1, 4];
							FB_Yane.ichi[j, 5] = FB_Yane.ichi[j + 1, 5]; FB_Yane.ichi[j, 6] = FB_Yane.ichi[j + 1, 6]; FB_Yane.ichi[j, 7] = FB_Yane.ichi[j + 1, 7];

							FB_Yane.ichi[j + 1, 0] = 0;
							FB_Yane.ichi[j + 1, 1] = 0; FB_Yane.ichi[j + 1, 2] = 0;
							FB_Yane.ichi[j + 1, 3] = 0; FB_Yane.ichi[j + 1, 4] = 0;
							FB_Yane.ichi[j + 1, 5] = 0; FB_Yane.ichi[j + 1, 6] = 0; FB_Yane.ichi[j + 1, 7] = 0;
						}
					}
				}
				pictureBox5.Refresh();
			}
		}
		#endregion

	}
}
