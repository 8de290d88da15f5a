/*
 * Draws the plan sheet shown in pictureBox1 and moves the sheets of all five tabs with the mouse
 * wheel. Flag.Hyouji_B selects one of two layouts, 100 or 200, and at 200 every stored coordinate
 * is doubled before drawing. Draw_x and Draw_y record how far the wheel has moved the current box;
 * the paint handler subtracts them from its label positions so the X and Y labels stay fixed on
 * screen. Activation and radioButton100 return the box to its start position, zero both offsets
 * and repaint. The paint handler draws the grid first, then segments, labelled segments, point
 * markers and text, so later items cover earlier ones.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form2_Plan : System.Windows.Forms.Form
	{
		/// <summary>
		/// Moves the picture box of the selected tab (index 0 to 4 maps to pictureBox1 to
		/// pictureBox5) vertically when Flag.Scroll is 1 and horizontally when it is 2; any other
		/// value moves nothing. Draw_x and Draw_y are one pair shared by all five boxes.
		/// </summary>
		private void Form2_MouseWheel(object sender, MouseEventArgs e)
		{
			if (tabControl1.SelectedIndex == 0) {
				if (Flag.Scroll == 1) {
					// One standard wheel notch has Delta 120, so the box moves 120 / 6 = 20
					// pixels: up for a forward turn, down for -120. Integer division turns any
					// Delta between -5 and 5 into no movement.
					this.pictureBox1.Top -= e.Delta / 6;
					// The offset changes by the same amount as the box, so a label placed at a
					// fixed position minus Draw_y keeps the same screen position.
					this.Draw_y -= e.Delta / 6;
				}
				if (Flag.Scroll == 2) {
					this.pictureBox1.Left -= e.Delta / 6;
					this.Draw_x -= e.Delta / 6;
				}
			}
			if (tabControl1.SelectedIndex == 1) {
				if (Flag.Scroll == 1) {
					this.pictureBox2.Top -= e.Delta / 6;
					this.Draw_y -= e.Delta / 6;
				}
				if (Flag.Scroll == 2) {
					this.pictureBox2.Left -= e.Delta / 6;
					this.Draw_x -= e.Delta / 6;
				}
			}
			if (tabControl1.SelectedIndex == 2) {
				if (Flag.Scroll == 1) {
					this.pictureBox3.Top -= e.Delta / 6;
					this.Draw_y -= e.Delta / 6;
				}
				if (Flag.Scroll == 2) {
					this.pictureBox3.Left -= e.Delta / 6;
					this.Draw_x -= e.Delta / 6;
				}
			}
			if (tabControl1.SelectedIndex == 3) {
				if (Flag.Scroll == 1) {
					this.pictureBox4.Top -= e.Delta / 6;
					this.Draw_y -= e.Delta / 6;
				}
				if (Flag.Scroll == 2) {
					this.pictureBox4.Left -= e.Delta / 6;
					this.Draw_x -= e.Delta / 6;
				}
			}
			if (tabControl1.SelectedIndex == 4) {
				if (Flag.Scroll == 1) {
					this.pictureBox5.Top -= e.Delta / 6;
					this.Draw_y -= e.Delta / 6;
				}
				if (Flag.Scroll == 2) {
					this.pictureBox5.Left -= e.Delta / 6;
					this.Draw_x -= e.Delta / 6;
				}
			}
		}
		
		/// <summary>
		/// Paints the whole sheet from the shared tables each time it runs, using the layout chosen
		/// by Flag.Hyouji_B. For any other value it draws nothing and leaves the box size
		/// unchanged.
		/// </summary>
		private void pictureBox1_Paint(object sender, PaintEventArgs e)
		{
			// 線の色に青を指定する
			Pen p = new Pen(Color.Blue);

			if (Flag.Hyouji_B == 100) {
				// The box is resized on every paint to match the layout, so switching Hyouji_B
				// also changes the scrollable area.
				pictureBox1.Height = 1152;
				pictureBox1.Width = 828;

				// 横の線
				for (int i = 0; i <= 27; i++) {
					// Draws 28 lines at y = 36, 72 … 1008, spanning x 72 to 756, which gives 27
					// rows of 36-pixel cells.
					e.Graphics.DrawLine(p, 72, 36 + 36 * i, 756, 36 + 36 * i);
				}

				// 縦の線
				for (int i = 0; i <= 19; i++) {
					// Draws 20 lines at x = 72 … 756, which gives 19 columns between y 36 and
					// 1008.
					e.Graphics.DrawLine(p, 72 + 36 * i, 36, 72 + 36 * i, 1008);
				}

				// Draws a 3-pixel plus at every 9 pixels, a quarter of a cell. That is 81 × 113 =
				// 9153 pluses and 18306 DrawLine calls per paint, covering x 36 to 756 and y 36 to
				// 1044.
				for (int i = 0; i <= 80; i++) {
					for (int j = 4; j <= 116; j++) {
						e.Graphics.DrawLine(p, 36 + 9 * i - 1, 9 * j, 36 + 9 * i + 1, 9 * j);
						e.Graphics.DrawLine(p, 36 + 9 * i, 9 * j - 1, 36 + 9 * i, 9 * j + 1);
					}
				}

				Font F1 = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel);
				Point P1;
				for (int i = 0; i <= 19; i++) {
					// Keeps the X labels fixed on screen. With Top = -612 and Draw_y = 0 the label
					// sits at 624, which is screen y 12. After one notch Top is -632 and the label
					// is at 644, still screen y 12.
					P1 = new Point(60 + 36 * i, 624 - Draw_y);
					TextRenderer.DrawText(e.Graphics, "X" + i.ToString(), F1, P1, Color.Blue);
				}
				for (int i = 0; i <= 27; i++) {
					// Y numbering runs bottom to top: Y0 is drawn at 996, just above the bottom
					// line at 1008, and Y27 at 996 - 972 = 24. The x position 771 - Draw_x stays
					// fixed on screen in the same way as the X labels.
					P1 = new Point(771 - Draw_x, 996 - 36 * i);
					TextRenderer.DrawText(e.Graphics, "Y" + i.ToString(), F1, P1, Color.Blue);
				}
				F1.Dispose();

				// 縦上の線
				for (int i = 0; i <= 19; i++) {
					// Short 9-pixel ticks above the top edge, at the same x positions as the
					// vertical lines.
					e.Graphics.DrawLine(p, 72 + 36 * i, 36, 72 + 36 * i, 27);
				}

				// 横右の線
				for (int i = 0; i <= 27; i++) {
					// 12-pixel ticks to the right of the grid, one per horizontal line.
					e.Graphics.DrawLine(p, 756, 36 + 36 * i, 768, 36 + 36 * i);
				}
			}

			// Same grid with every spacing doubled: 72-pixel cells and an 18-pixel plus pitch. The
			// label anchors 1602 and 768 and the tick lengths of 9 and 12 pixels are not doubled.
			if (Flag.Hyouji_B == 200) {
				pictureBox1.Height = 2304;
				pictureBox1.Width = 1980;

				// 横の線
				for (int i = 0; i <= 27; i++) {
					e.Graphics.DrawLine(p, 144, 72 + 72 * i, 1512, 72 + 72 * i);
				}

				// 縦の線
				for (int i = 0; i <= 19; i++) {
					e.Graphics.DrawLine(p, 144 + 72 * i, 72, 144 + 72 * i, 2016);
				}

				for (int i = 0; i <= 80; i++) {
					for (int j = 4; j <= 116; j++) {
						e.Graphics.DrawLine(p, 72 + 18 * i - 1, 18 * j, 72 + 18 * i + 1, 18 * j);
						e.Graphics.DrawLine(p, 72 + 18 * i, 18 * j - 1, 72 + 18 * i, 18 * j + 1);
					}
				}

				Font F2 = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel);
				Point P2;
				for (int i = 0; i <= 19; i++) {
					P2 = new Point(132 + 72 * i, 1602 - Draw_y);
					TextRenderer.DrawText(e.Graphics, "X" + i.ToString(), F2, P2, Color.Blue);
				}
				for (int i = 0; i <= 27; i++) {
					P2 = new Point(768 - Draw_x, 2008 - 72 * i);
					TextRenderer.DrawText(e.Graphics, "Y" + i.ToString(), F2, P2, Color.Blue);
				}
				F2.Dispose();

				// 縦上の線
				for (int i = 0; i <= 19; i++) {
					e.Graphics.DrawLine(p, 144 + 72 * i, 72, 144 + 72 * i, 63);
				}

				// 横右の線
				for (int i = 0; i <= 27; i++) {
					e.Graphics.DrawLine(p, 1512, 72 + 72 * i, 1524, 72 + 72 * i);
				}
			}

			p.Dispose();
			
			
			// Navy and purple 3-pixel pens shared by the two segment tables that follow.
			Pen p1 = new Pen(Color.Navy, 3);
			Pen p2 = new Pen(Color.Purple, 3);
			
			// Rows 1 to coun are read and row 0 never is. Columns 1–4 hold the two end points in
			// 100-layout pixels, and column 5 is the code that picks pen and marks.
			for (int i = 1; i <= x1F_Kaiko.coun; i++) {
				x01 = x1F_Kaiko.ichi[i, 1];
				y01 = x1F_Kaiko.ichi[i, 2];
				x02 = x1F_Kaiko.ichi[i, 3];
				y02 = x1F_Kaiko.ichi[i, 4];
				Hakidashi = x1F_Kaiko.ichi[i, 5];
				
				if (Flag.Hyouji_B == 100) {
					if (Hakidashi == 1) {
						// Each end is pulled in by 3 pixels; the segment only gets shorter when
						// x01 < x02.
						e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);
						
						// Both branches give the midpoint rounded down from the smaller x. For
						// example, 72 and 181 give 72 + 109 / 2 = 126 in either order.
						if (x02 > x01) {
							x03 = x01 + ((x02 - x01) / 2);
						} else {
							x03 = x02 + ((x01 - x02) / 2);
						}
						
						// For a level segment (y01 = y02 = 100) each mark runs from 104 up to 96,
						// an 8-pixel bar crossing the line. Codes 1 and 3 draw two such bars, 5
						// pixels apart.
						e.Graphics.DrawLine(p1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
						e.Graphics.DrawLine(p1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
					}
					
					// Code 2 draws a single bar at the midpoint; codes 3 and 4 repeat codes 1 and
					// 2 in purple.
					if (Hakidashi == 2) {
						e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);
						
						if (x02 > x01) {
							x03 = x01 + ((x02 - x01) / 2);
						} else {
							x03 = x02 + ((x01 - x02) / 2);
						}
						
						e.Graphics.DrawLine(p1, x03, y01 + 4, x03, y02 - 4);
					}
					
					if (Hakidashi == 3) {
						e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);
						
						if (x02 > x01) {
							x03 = x01 + ((x02 - x01) / 2);
						} else {
							x03 = x02 + ((x01 - x02) / 2);
						}
						
						e.Graphics.DrawLine(p2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
						e.Graphics.DrawLine(p2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
					}
					
					if (Hakidashi == 4) {
						e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);
						
						if (x02 > x01) {
							x03 = x01 + ((x02 - x01) / 2);
						} else {
							x03 = x02 + ((x01 - x02) / 2);
						}
						
						e.Graphics.DrawLine(p2, x03, y01 + 4, x03, y02 - 4);
					}
					
					// Codes 5 and 6 draw only the line. Any code outside 1–6 draws nothing for
					// that row.
					if (Hakidashi == 5) {
						e.Graphics.DrawLine(p1, x01 + 3, y01, x02 - 3, y02);
					}
					
					if (Hakidashi == 6) {
						e.Graphics.DrawLine(p2, x01 + 3, y01, x02 - 3, y02);
					}
				}
				
				if (Flag.Hyouji_B == 200) {
					// The doubling does not pile up, because these fields are reloaded from the
					// table at the top of each row.
					x01 *= 2;
					y01 *= 2;
					x02 *= 2;
					y02 *= 2;
					
					if (Hakidashi == 1) {
						// At the 200 layout the end inset grows to 5 pixels, but the bar offsets
						// (-2, +3, ±4) keep their pixel size.
						e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);
						
						if (x02 > x01) {
							x03 = x01 + ((x02 - x01) / 2);
						} else {
							x03 = x02 + ((x01 - x02) / 2);
						}
						
						e.Graphics.DrawLine(p1, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
						e.Graphics.DrawLine(p1, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
					}
					
					if (Hakidashi == 2) {
						e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);
						
						if (x02 > x01) {
							x03 = x01 + ((x02 - x01) / 2);
						} else {
							x03 = x02 + ((x01 - x02) / 2);
						}
						
						e.Graphics.DrawLine(p1, x03, y01 + 4, x03, y02 - 4);
					}
					
					if (Hakidashi == 3) {
						e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);
						
						if (x02 > x01) {
							x03 = x01 + ((x02 - x01) / 2);
						} else {
							x03 = x02 + ((x01 - x02) / 2);
						}
						
						e.Graphics.DrawLine(p2, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
						e.Graphics.DrawLine(p2, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
					}
					
					if (Hakidashi == 4) {
						e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);
						
						if (x02 > x01) {
							x03 = x01 + ((x02 - x01) / 2);
						} else {
							x03 = x02 + ((x01 - x02) / 2);
						}
						
						e.Graphics.DrawLine(p2, x03, y01 + 4, x03, y02 - 4);
					}
					
					if (Hakidashi == 5) {
						e.Graphics.DrawLine(p1, x01 + 5, y01, x02 - 5, y02);
					}
					
					if (Hakidashi == 6) {
						e.Graphics.DrawLine(p2, x01 + 5, y01, x02 - 5, y02);
					}
				}
			}
			
			// Same codes for the second table, drawn along y: bars are horizontal and 8 pixels
			// wide around x01.
			for (int i = 1; i <= y1F_Kaiko.coun; i++) {
				x01 = y1F_Kaiko.ichi[i, 1];
				y01 = y1F_Kaiko.ichi[i, 2];
				x02 = y1F_Kaiko.ichi[i, 3];
				y02 = y1F_Kaiko.ichi[i, 4];
				Hakidashi = y1F_Kaiko.ichi[i, 5];
				
				if (Flag.Hyouji_B == 100) {
					if (Hakidashi == 1) {
						// Ends are pulled in by 3 pixels; the segment only gets shorter when y01 >
						// y02.
						e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);
						
						if (x02 > x01) {
							y03 = y01 + ((y02 - y01) / 2);
						} else {
							y03 = y02 + ((y01 - y02) / 2);
						}
						
						e.Graphics.DrawLine(p1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
						e.Graphics.DrawLine(p1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
					}
					
					if (Hakidashi == 2) {
						e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);
						
						if (x02 > x01) {
							y03 = y01 + ((y02 - y01) / 2);
						} else {
							y03 = y02 + ((y01 - y02) / 2);
						}
						
						e.Graphics.DrawLine(p1, x01 - 4, y03, x01 + 4, y03);
					}
					
					if (Hakidashi == 3) {
						e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);
						
						if (x02 > x01) {
							y03 = y01 + ((y02 - y01) / 2);
						} else {
							y03 = y02 + ((y01 - y02) / 2);
						}
						
						e.Graphics.DrawLine(p2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
						e.Graphics.DrawLine(p2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
					}
					
					if (Hakidashi == 4) {
						e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);
						
						if (x02 > x01) {
							y03 = y01 + ((y02 - y01) / 2);
						} else {
							y03 = y02 + ((y01 - y02) / 2);
						}
						
						e.Graphics.DrawLine(p2, x01 - 4, y03, x01 + 4, y03);
					}
					
					if (Hakidashi == 5) {
						e.Graphics.DrawLine(p1, x01, y01 - 3, x02, y02 + 3);
					}
					
					if (Hakidashi == 6) {
						e.Graphics.DrawLine(p2, x01, y01 - 3, x02, y02 + 3);
					}
				}
				
				if (Flag.Hyouji_B == 200) {
					x01 *= 2;
					y01 *= 2;
					x02 *= 2;
					y02 *= 2;
					
					if (Hakidashi == 1) {
						e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);
						
						// Midpoint rounded down from the smaller y. For example, 100 and 205 give
						// 100 + 105 / 2 = 152 in either order.
						if (y02 > y01) {
							y03 = y01 + ((y02 - y01) / 2);
						} else {
							y03 = y02 + ((y01 - y02) / 2);
						}
						
						e.Graphics.DrawLine(p1, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
						e.Graphics.DrawLine(p1, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
					}
					
					if (Hakidashi == 2) {
						e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);
						
						if (y02 > y01) {
							y03 = y01 + ((y02 - y01) / 2);
						} else {
							y03 = y02 + ((y01 - y02) / 2);
						}
						
						e.Graphics.DrawLine(p1, x01 - 4, y03, x01 + 4, y03);
					}
					
					if (Hakidashi == 3) {
						e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);
						
						if (y02 > y01) {
							y03 = y01 + ((y02 - y01) / 2);
						} else {
							y03 = y02 + ((y01 - y02) / 2);
						}
						
						e.Graphics.DrawLine(p2, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
						e.Graphics.DrawLine(p2, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
					}
					
					if (Hakidashi == 4) {
						e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);
						
						if (y02 > y01) {
							y03 = y01 + ((y02 - y01) / 2);
						} else {
							y03 = y02 + ((y01 - y02) / 2);
						}
						
						e.Graphics.DrawLine(p2, x01 - 4, y03, x01 + 4, y03);
					}
					
					if (Hakidashi == 5) {
						e.Graphics.DrawLine(p1, x01, y01 - 5, x02, y02 + 5);
					}
					
					if (Hakidashi == 6) {
						e.Graphics.DrawLine(p2, x01, y01 - 5, x02, y02 + 5);
					}
				}
			}
			
			p1.Dispose();
			p2.Dispose();
			
			
			// Segments with a grey-boxed "(code)" label. Codes 1–2 use solid navy 5 px, 3–4 solid
			// purple 5 px, 5–6 dashed navy 4 px and 7–8 dashed purple 4 px. Any other code draws
			// nothing.
			int Tategu = 0;
			Pen p3 = new Pen(Color.Navy, 5);
			Pen p4 = new Pen(Color.Purple, 5);
			Pen p5 = new Pen(Color.Navy, 4);
			p5.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			Pen p6 = new Pen(Color.Purple, 4);
			p6.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			Font F21 = new Font("MS Pゴシック", 7);
			SolidBrush B1 = new SolidBrush(Color.Black);
			SolidBrush B2 = new SolidBrush(Color.Gainsboro);
			
			for (int i = 1; i <= x1F_Kabe.coun; i++) {
				x01 = x1F_Kabe.ichi[i, 1];
				y01 = x1F_Kabe.ichi[i, 2];
				x02 = x1F_Kabe.ichi[i, 3];
				y02 = x1F_Kabe.ichi[i, 4];
				Tategu = x1F_Kabe.ichi[i, 5];
				
				if (Flag.Hyouji_B == 100) {
					if (Tategu == 1 || Tategu == 2) {
						e.Graphics.DrawLine(p3, x01 + 3, y01, x02 - 3, y02);
						
						// The 12×12 grey square sits just right of and below the first point, and
						// the code text is drawn over it in black 7-point type.
						e.Graphics.FillRectangle(B2, x01 + 8, y01 + 4, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 6, y01 + 2);
					}
					
					if (Tategu == 3 || Tategu == 4) {
						e.Graphics.DrawLine(p4, x01 + 3, y01, x02 - 3, y02);
						
						e.Graphics.FillRectangle(B2, x01 + 8, y01 + 4, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 6, y01 + 2);
					}
					
					if (Tategu == 5 || Tategu == 6) {
						e.Graphics.DrawLine(p5, x01 + 3, y01, x02 - 3, y02);
						
						e.Graphics.FillRectangle(B2, x01 + 8, y01 + 4, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 6, y01 + 2);
					}
					
					if (Tategu == 7 || Tategu == 8) {
						e.Graphics.DrawLine(p6, x01 + 3, y01, x02 - 3, y02);
						
						e.Graphics.FillRectangle(B2, x01 + 8, y01 + 4, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 6, y01 + 2);
					}
				}
				
				if (Flag.Hyouji_B == 200) {
					x01 *= 2;
					y01 *= 2;
					x02 *= 2;
					y02 *= 2;
					
					if (Tategu == 1 || Tategu == 2) {
						e.Graphics.DrawLine(p3, x01 + 5, y01, x02 - 5, y02);
						
						e.Graphics.FillRectangle(B2, x01 + 8, y01 + 4, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 6, y01 + 2);
					}
					
					if (Tategu == 3 || Tategu == 4) {
						e.Graphics.DrawLine(p4, x01 + 5, y01, x02 - 5, y02);
						
						e.Graphics.FillRectangle(B2, x01 + 8, y01 + 4, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 6, y01 + 2);
					}
					
					// At the 200 layout only codes 1–4 take the 5-pixel inset; the dashed codes
					// keep 3. The label box offsets are never doubled.
					if (Tategu == 5 || Tategu == 6) {
						e.Graphics.DrawLine(p5, x01 + 3, y01, x02 - 3, y02);
						
						e.Graphics.FillRectangle(B2, x01 + 8, y01 + 4, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 6, y01 + 2);
					}
					
					if (Tategu == 7 || Tategu == 8) {
						e.Graphics.DrawLine(p6, x01 + 3, y01, x02 - 3, y02);
						
						e.Graphics.FillRectangle(B2, x01 + 8, y01 + 4, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 6, y01 + 2);
					}
				}
			}
			
			// The same code table for the second list. Here the label box sits 18 pixels above and
			// 4 to the right of the first point.
			for (int i = 1; i <= y1F_Kabe.coun; i++) {
				x01 = y1F_Kabe.ichi[i, 1];
				y01 = y1F_Kabe.ichi[i, 2];
				x02 = y1F_Kabe.ichi[i, 3];
				y02 = y1F_Kabe.ichi[i, 4];
				Tategu = y1F_Kabe.ichi[i, 5];
				
				if (Flag.Hyouji_B == 100) {
					if (Tategu == 1 || Tategu == 2) {
						e.Graphics.DrawLine(p3, x01, y01 - 3, x02, y02 + 3);
						
						e.Graphics.FillRectangle(B2, x01 + 4, y01 - 18, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 4, y01 - 18);
					}
					
					if (Tategu == 3 || Tategu == 4) {
						e.Graphics.DrawLine(p4, x01, y01 - 3, x02, y02 + 3);
						
						e.Graphics.FillRectangle(B2, x01 + 4, y01 - 18, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 4, y01 - 18);
					}
					
					if (Tategu == 5 || Tategu == 6) {
						e.Graphics.DrawLine(p5, x01, y01 - 3, x02, y02 + 3);
						
						e.Graphics.FillRectangle(B2, x01 + 4, y01 - 18, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 4, y01 - 18);
					}
					
					if (Tategu == 7 || Tategu == 8) {
						e.Graphics.DrawLine(p6, x01, y01 - 3, x02, y02 + 3);
						
						e.Graphics.FillRectangle(B2, x01 + 4, y01 - 18, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 4, y01 - 18);
					}
				}
				
				if (Flag.Hyouji_B == 200) {
					x01 *= 2;
					y01 *= 2;
					x02 *= 2;
					y02 *= 2;
					
					if (Tategu == 1 || Tategu == 2) {
						// The inset stays 3 pixels at both layouts for this list.
						e.Graphics.DrawLine(p3, x01, y01 - 3, x02, y02 + 3);
						
						e.Graphics.FillRectangle(B2, x01 + 4, y01 - 18, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 4, y01 - 18);
					}
					
					if (Tategu == 3 || Tategu == 4) {
						e.Graphics.DrawLine(p4, x01, y01 - 3, x02, y02 + 3);
						
						e.Graphics.FillRectangle(B2, x01 + 4, y01 - 18, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 4, y01 - 18);
					}
					
					if (Tategu == 5 || Tategu == 6) {
						e.Graphics.DrawLine(p5, x01, y01 - 3, x02, y02 + 3);
						
						e.Graphics.FillRectangle(B2, x01 + 4, y01 - 18, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 4, y01 - 18);
					}
					
					if (Tategu == 7 || Tategu == 8) {
						e.Graphics.DrawLine(p6, x01, y01 - 3, x02, y02 + 3);
						
						e.Graphics.FillRectangle(B2, x01 + 4, y01 - 18, 12, 12);
						e.Graphics.DrawString ("(" + Tategu.ToString() + ")", F21, B1, x01 + 4, y01 - 18);
					}
				}
			}
			
			p3.Dispose();
			p4.Dispose();
			p5.Dispose();
			p6.Dispose();
			B1.Dispose();
			B2.Dispose();
			
			
			int HashiraFlag = 0;
			Pen p7 = new Pen(Color.Magenta, 2);
			
			// Each row is a point (columns 1–2) and a kind (column 3). Kind 1 draws a magenta
			// square and kind 2 adds a circle; any other kind draws nothing.
			if (F1_Hashira.coun > 0) {
				for (int i = 1; i <= F1_Hashira.coun; i++) {
					x01 = F1_Hashira.ichi[i, 1];
					y01 = F1_Hashira.ichi[i, 2];
					HashiraFlag = F1_Hashira.ichi[i, 3];
					
					if (Flag.Hyouji_B == 100) {
						if (HashiraFlag == 1) {
							// A 7-pixel square from x01 - 3 spans x01 - 3 to x01 + 4, so it sits
							// one pixel off centre.
							e.Graphics.DrawRectangle(p7, x01 - 3, y01 - 3, 7, 7);
						}
						
						if (HashiraFlag == 2) {
							e.Graphics.DrawRectangle(p7, x01 - 3, y01 - 3, 7, 7);
							// A circle of diameter 18 from x01 - 9 is centred on the point.
							e.Graphics.DrawEllipse(p7, x01 - 9, y01 - 9, 18, 18);
						}
					}
					
					if (Flag.Hyouji_B == 200) {
						if (HashiraFlag == 1) {
							// The doubling happens inside each kind's branch, so only rows that
							// are drawn are scaled.
							x01 *= 2;
							y01 *= 2;
							e.Graphics.DrawRectangle(p7, x01 - 4, y01 - 4, 8, 8);
						}
						
						if (HashiraFlag == 2) {
							x01 *= 2;
							y01 *= 2;
							e.Graphics.DrawRectangle(p7, x01 - 4, y01 - 4, 8, 8);
							e.Graphics.DrawEllipse(p7, x01 - 10, y01 - 10, 19, 19);
						}
					}
				}
			}
			p7.Dispose();
			
			
			string roomname1 = "";
			Font F22 = new Font("MS Pゴシック", 9);
			SolidBrush B3 = new SolidBrush(Color.Black);
			
			for (int i = 1; i <= F1_Room.coun; i++) {
				// The room table stores text, so a cell that is not integer text makes int.Parse
				// throw and stops the rest of this paint.
				x01 = int.Parse(F1_Room.ichi[i, 1]);
				y01 = int.Parse(F1_Room.ichi[i, 2]);
				roomname1 = F1_Room.ichi[i, 3];
				
				if (Flag.Hyouji_B == 100) {
					e.Graphics.DrawString (roomname1, F22, B3, x01, y01);
				}
				// The position is doubled but the 9-point font is not, so names keep their size at
				// the 200 layout.
				if (Flag.Hyouji_B == 200) {
					x01 *= 2;
					y01 *= 2;
					e.Graphics.DrawString (roomname1, F22, B3, x01, y01);
				}
			}
			
			B3.Dispose();
		}
		
		/// <summary>
		/// Runs on every activation. It restores the default radio and list selections and puts
		/// pictureBox1 back at its start position with the 100-layout size.
		/// </summary>
		private void Form_Plan_Activated(object sender, EventArgs e)
		{
			// WinForms raises CheckedChanged only when the value changes. If radioButton100 was
			// unchecked, its handler runs here and also sets Hyouji_B to 100.
			radioButton100.Checked = true;
			radioButton100.BackColor = Color.White;
			radioButton1.Checked = true;
			radioButton1.BackColor = Color.White;
			listBox1.Enabled = true;
			// Selecting index 0 throws if listBox1 has no items.
			listBox1.SelectedIndex = 0;
			listBox1.BackColor = Color.White;
			Flag.Drawpage = 0;
			// Only pictureBox1 goes back to its start below, so the offsets restart with it only
			// while its sheet is shown; another sheet keeps its box and its offsets.
			if (this.tabControl1.SelectedIndex == 0) {
				this.Draw_x = 0;
				this.Draw_y = 0;
			}
			// Top -612 shows the sheet from y 612 downward; the X labels at 624 then appear near
			// the top of the view.
			this.pictureBox1.Top = -612;
			this.pictureBox1.Left = 0;
			this.pictureBox1.Height = 1152;
			this.pictureBox1.Width = 828;
			// Refresh repaints at once, so the sheet is drawn with the restored offsets before the
			// user can scroll.
			this.pictureBox1.Refresh();
		}
		
		/// <summary>
		/// Acts only when the button becomes checked. It switches to the 100 layout, zeroes both
		/// offsets and resets whichever tab's box is showing.
		/// </summary>
		private void radioButton100_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton100.Checked == true) {
				this.Draw_x = 0;
				this.Draw_y = 0;
				Flag.Hyouji_B = 100;
				radioButton100.BackColor = Color.White;
				// Unchecking radioButton200 raises its CheckedChanged event when it was checked.
				radioButton200.Checked = false;
				radioButton200.BackColor = SystemColors.Control;
				
				// Flag.Drawpage is set to the index of the shown tab, so it always matches the box
				// that was reset.
				if (this.tabControl1.SelectedIndex == 0) {
					Flag.Drawpage = 0;
					pictureBox1.Top = -612;
					pictureBox1.Left = 0;
					pictureBox1.Height = 1152;
					pictureBox1.Width = 828;
					this.pictureBox1.Refresh();
				}
				if (this.tabControl1.SelectedIndex == 1) {
					Flag.Drawpage = 1;
					pictureBox2.Top = -612;
					pictureBox2.Left = 0;
					pictureBox2.Height = 1152;
					pictureBox2.Width = 828;
					this.pictureBox2.Refresh();
				}
				if (this.tabControl1.SelectedIndex == 2) {
					Flag.Drawpage = 2;
					pictureBox3.Top = -612;
					pictureBox3.Left = 0;
					pictureBox3.Height = 1152;
					pictureBox3.Width = 828;
					this.pictureBox3.Refresh();
				}
				if (this.tabControl1.SelectedIndex == 3) {
					Flag.Drawpage = 3;
					pictureBox4.Top = -612;
					pictureBox4.Left = 0;
					pictureBox4.Height = 1152;
					pictureBox4.Width = 828;
					this.pictureBox4.Refresh();
				}
				if (this.tabControl1.SelectedIndex == 4) {
					Flag.Drawpage = 4;
					pictureBox5.Top = -612;
					pictureBox5.Left = 0;
					pictureBox5.Height = 1152;
					pictureBox5.Width = 828;
					this.pictureBox5.Refresh();
				}
			}
		}
		
		/// <summary>
		/// Selecting this button makes the wheel scroll vertically (Flag.Scroll 1) and clears
		/// radioButton201 by hand.
		/// </summary>
		private void radioButton101_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioButton101.Checked == true) {
				this.radioButton101.BackColor = Color.White;
				this.radioButton201.Checked = false;
				this.radioButton201.BackColor = SystemColors.Control;
				Flag.Scroll = 1;
			}
		}
	}
}
