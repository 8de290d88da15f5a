/*
 * Paints the plan view into pictureBox2 in fixed layers. First comes a blue grid with X/Y labels.
 * Then, when Flag.Kaisuu is 2, the lower floor's openings, walls and columns are drawn in gray.
 * Last come the upper floor's openings, walls, columns and room names. Flag.Hyouji_B picks the
 * scale: at 100 stored coordinates are drawn as-is, at 200 they are doubled and the box is
 * enlarged, and any other value draws nothing. Each data holder is read as a coun/ichi pair from
 * row 1 through coun, and the class fields x01..y03 and Hakidashi are overwritten as scratch on
 * every paint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace dranevel
{
	/// <summary>
	/// 平面図
	/// </summary>
	public partial class Form2_Plan : Form
	{
		/// <summary>
		/// Drawing order sets stacking: later layers paint over the grid and the gray lower floor.
		/// Draw_x shifts the Y-label column left and Draw_y shifts the X-label row up; their values
		/// are set elsewhere in the class.
		/// </summary>
		private void pictureBox2_Paint(object sender, PaintEventArgs e)
		{
			//１．方眼を描く
			Pen p = new Pen(Color.Blue);
			
			
			
			// At scale 100 a grid cell is 36 px and the dot pitch 9 px; the box is resized to
			// 828×1152 on each paint so the grid and labels fit.
			if (Flag.Hyouji_B == 100) {
				//202×302mm
				pictureBox2.Height = 1152;
				pictureBox2.Width = 828;

				// 28 horizontal lines, i=0..27, run from x=72 to 756; i=0 gives y=36 and i=27
				// gives y=36+972=1008.
				for (int i = 0; i <= 27; i++) {
					e.Graphics.DrawLine(p, 32 + 40, 36 + 4 * 9 * i, 716 + 40, 36 + 4 * 9 * i);
				}
				// 20 vertical lines at x=72+36i put X0 at 72 and X19 at 756, matching the right
				// end of the horizontal lines; they span y=36..1008.
				for (int i = 0; i <= 19; i++) {
					e.Graphics.DrawLine(p, 32 + 4 * 9 * i + 40, 36, 32 + 4 * 9 * i + 40, 36 + 27 * 4 * 9);
				}
				// Fine dot field: each point is a 3-px plus made of two short strokes. x runs
				// 36..756 and y runs 36..1044, so the dots reach one cell left of and one cell
				// below the main grid.
				for (int i = 0; i <= 80; i++) {
					for (int j = 4; j <= 116; j++) {
						e.Graphics.DrawLine(p, 36 + 9 * i - 1, 9 * j, 36 + 9 * i + 1, 9 * j);
						e.Graphics.DrawLine(p, 36 + 9 * i, 9 * j - 1, 36 + 9 * i, 9 * j + 1);
					}
				}

				// The 12-pixel bold label font is created and disposed on each paint by the using
				// block.
				using (Font fLabel = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel)) {
					for (int i = 0; i <= 19; i++) {
						// Each X label starts 12 px left of its vertical line; the row sits at
						// y=624 minus Draw_y.
						Point point = new Point(32 + 4 * 9 * i + 40 - 12, 624 - Draw_y);
						TextRenderer.DrawText(e.Graphics,
						                      "X" + i.ToString(), fLabel, point,
						                      Color.Blue);
					}
					// Y labels count upward: i=0 sits at y=1008-12=996 by the bottom line, and
					// i=27 at 996-972=24 by the top line; x is 771 minus Draw_x.
					for (int i = 0; i <= 27; i++) {
						Point point = new Point(731 + 40 - Draw_x, 36 + 27 * 4 * 9 - 12 - 4 * 9 * i);
						TextRenderer.DrawText(e.Graphics,
						                      "Y" + i.ToString(), fLabel, point,
						                      Color.Blue);
					}
					for (int i = 0; i <= 19; i++) {
						e.Graphics.DrawLine(p, 32 + 4 * 9 * i + 40, 36, 32 + 4 * 9 * i + 40, 27);
					}
					for (int i = 0; i <= 27; i++) {
						e.Graphics.DrawLine(p, 716 + 40, 36 + 4 * 9 * i, 728 + 40, 36 + 4 * 9 * i);
					}
				}

			}
			
			
			
			// Scale 200 doubles the cell to 72 px and the dot pitch to 18, and the box grows to
			// 1980×2304.
			if (Flag.Hyouji_B == 200) {
				//1173×1919mm
				pictureBox2.Height = 2304;
				pictureBox2.Width = 1980;


				// Horizontal lines run x=144..1512 at y=72+72i, so y covers 72..2016 for i=0..27.
				for (int i = 0; i <= 27; i++) {
					e.Graphics.DrawLine(p, 104 + 40, 72 + 36 * 2 * i, 1472 + 40, 72 + 36 * 2 * i);
				}
				for (int i = 0; i <= 19; i++) {
					e.Graphics.DrawLine(p, 104 + 36 * 2 * i + 40, 72, 104 + 36 * 2 * i + 40, 72 + 27 * 36 * 2);
				}

				// Dot field at 18-px pitch covers x=72..1512 and y=72..2088; the plus marks stay 3
				// px across.
				for (int i = 0; i <= 80; i++) {
					for (int j = 4; j <= 116; j++) {
						e.Graphics.DrawLine(p, 72 + 18 * i - 1, 18 * j, 72 + 18 * i + 1, 18 * j);
						e.Graphics.DrawLine(p, 72 + 18 * i, 18 * j - 1, 72 + 18 * i, 18 * j + 1);
					}
				}


				// Label positions here are fixed numbers, not doubles of the 100-scale ones. X
				// labels sit at y=1602-Draw_y, Y labels at x=768-Draw_x, and the Y label offset is
				// 8 px instead of 12.
				using (Font fLabel = new Font("MS　ゴシック", 12, FontStyle.Bold, GraphicsUnit.Pixel)) {
					for (int i = 0; i <= 19; i++) {
						Point point = new Point(104 + 36 * 2 * i + 40 - 12, 1602 - Draw_y);
						TextRenderer.DrawText(e.Graphics,
						                      "X" + i.ToString(), fLabel, point,
						                      Color.Blue);
					}
					for (int i = 0; i <= 27; i++) {
						Point point = new Point(728 + 40 - Draw_x, 72 + 27 * 36 * 2 - 8 - 36 * 2 * i);
						TextRenderer.DrawText(e.Graphics,
						                      "Y" + i.ToString(), fLabel, point,
						                      Color.Blue);
					}
					// Ticks rise 9 px above the top line (72 to 63), the same length as at scale
					// 100.
					for (int i = 0; i <= 19; i++) {
						e.Graphics.DrawLine(p, 104 + 36 * 2 * i + 40, 72, 104 + 36 * 2 * i + 40, 63);
					}
					// Right-hand ticks run 12 px, from 1512 to 1524.
					for (int i = 0; i <= 27; i++) {
						e.Graphics.DrawLine(p, 1472 + 40, 72 + 36 * 2 * i, 1484 + 40, 72 + 36 * 2 * i);
					}
				}
			}

			// The grid pen is released here; each later layer creates its own pens.
			p.Dispose();
			
			
			
			
			
			
			//２．階図描く
			if (Flag.Kaisuu == 2) {
				
				//床図
				
				x01 = 0;
				// This block runs only when Flag.Kaisuu is 2; it draws the x1F/y1F/F1 data in gray
				// so the upper floor drawn afterward sits on top of it.
				y01 = 0;
				x02 = 0;
				y02 = 0;
				// Lower-floor openings use a thin 2-px gray pen. Horizontal segments are inset
				// along x by 3 px per end at scale 100, so 100→200 is drawn as 103→197.
				Pen p2two = new Pen(Color.Gray, 2);
				for (int i = 1; i <= x1F_Kaiko.coun; i++) {
					x01 = x1F_Kaiko.ichi[i, 1];
					y01 = x1F_Kaiko.ichi[i, 2];
					x02 = x1F_Kaiko.ichi[i, 3];
					y02 = x1F_Kaiko.ichi[i, 4];
					if (Flag.Hyouji_B == 100) {
						e.Graphics.DrawLine(p2two, x01 + 3, y01, x02 - 3, y02);
					}
					// At scale 200 the coordinates are doubled first and the inset is applied
					// afterward, so it is 5 px rather than a doubled 6.
					if (Flag.Hyouji_B == 200) {
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine(p2two, x01 + 5, y01, x02 - 5, y02);
					}
				}
				// Vertical segments move the start by -3 in y and the end by +3. This shortens the
				// line when y01 is larger than y02, e.g. 300→200 becomes 297→203.
				for (int i = 1; i <= y1F_Kaiko.coun; i++) {
					x01 = y1F_Kaiko.ichi[i, 1];
					y01 = y1F_Kaiko.ichi[i, 2];
					x02 = y1F_Kaiko.ichi[i, 3];
					y02 = y1F_Kaiko.ichi[i, 4];
					if (Flag.Hyouji_B == 100) {
						e.Graphics.DrawLine(p2two, x01, y01 - 3, x02, y02 + 3);
					}
					if (Flag.Hyouji_B == 200) {
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine(p2two, x01, y01 - 5, x02, y02 + 5);
					}
				}
				p2two.Dispose();
				
				
				
				// Lower-floor walls use the same insets as its openings but a 4-px gray pen, so
				// walls read heavier than openings.
				Pen p2two_a = new Pen(Color.Gray, 4);
				for (int i = 1; i <= x1F_Kabe.coun; i++) {
					x01 = x1F_Kabe.ichi[i, 1];
					y01 = x1F_Kabe.ichi[i, 2];
					x02 = x1F_Kabe.ichi[i, 3];
					y02 = x1F_Kabe.ichi[i, 4];
					if (Flag.Hyouji_B == 100) {
						e.Graphics.DrawLine(p2two_a, x01 + 3, y01, x02 - 3, y02);
					}
					if (Flag.Hyouji_B == 200) {
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine(p2two_a, x01 + 5, y01, x02 - 5, y02);
					}
				}
				for (int i = 1; i <= y1F_Kabe.coun; i++) {
					x01 = y1F_Kabe.ichi[i, 1];
					y01 = y1F_Kabe.ichi[i, 2];
					x02 = y1F_Kabe.ichi[i, 3];
					y02 = y1F_Kabe.ichi[i, 4];
					if (Flag.Hyouji_B == 100) {
						e.Graphics.DrawLine(p2two_a, x01, y01 - 3, x02, y02 + 3);
					}
					if (Flag.Hyouji_B == 200) {
						x01 = x01 * 2;
						y01 = y01 * 2;
						x02 = x02 * 2;
						y02 = y02 * 2;
						e.Graphics.DrawLine(p2two_a, x01, y01 - 5, x02, y02 + 5);
					}
				}
				p2two_a.Dispose();
				
				
				// Each lower-floor column is a 7×7 square whose top-left is 3 px up and left of
				// the point, spanning x-3 to x+4. At scale 200 it is 8×8 starting 4 px up and left
				// of the doubled point.
				Pen p2three = new Pen(Color.Gray, 2);
				if (F1_Hashira.coun > 0) {
					for (int i = 1; i <= F1_Hashira.coun; i++) {
						x01 = F1_Hashira.ichi[i, 1];
						y01 = F1_Hashira.ichi[i, 2];
						if (Flag.Hyouji_B == 100) {
							e.Graphics.DrawRectangle(p2three, x01 - 3, y01 - 3, 7, 7);
                        }
						if (Flag.Hyouji_B == 200) {
							x01 = x01 * 2;
							y01 = y01 * 2;
							e.Graphics.DrawRectangle(p2three, x01 - 4, y01 - 4, 8, 8);
						}
					}
				}
				p2three.Dispose();
			}
				
				
				
				
				
			//壁
			x01 = 0;
			y01 = 0;
			x02 = 0;
			y02 = 0;
			x03 = 0;
			y03 = 0;
			// Hakidashi receives the kind code from column 5 of each opening row and selects the
			// symbol drawn below.
			Hakidashi = 0;

			
			// Navy marks doors and purple marks continuous windows, both at 3 px; these two pens
			// serve both opening loops.
			Pen p2five = new Pen(Color.Navy, 3);             //ドア
			Pen p2five_B = new Pen(Color.Purple, 3);        //連窓
			int dee = 0;

			
			// Wall pens come in navy and purple: solid at 5 px, and dashed at 4 px for outer
			// walls.
			Pen p4one = new Pen(Color.Navy, 5);             //壁補色
			Pen p4one_B = new Pen(Color.Purple, 5);         //壁補色

			Pen p4two = new Pen(Color.Navy, 4);            //外壁
			p4two.DashStyle = DashStyle.Dash;
			Pen p4two_C = new Pen(Color.Purple, 4);       //外壁
			p4two_C.DashStyle = DashStyle.Dash;

			// f, sb and sbb draw the small "(n)" wall tags as black text over a Gainsboro box.
			Font f = new Font("MS Pゴシック", 7);  //文字フォント
			SolidBrush sb = new SolidBrush(Color.Black);   //文字色は黒
			SolidBrush sbb = new SolidBrush(Color.Gainsboro);   //文字背景

			//壁ヨコ
			for (int i = 1; i <= x2F_Kaiko.coun; i++) {
				// Each row of a horizontal upper-floor opening gives its start in columns 1–2, its
				// end in columns 3–4 and its kind in column 5.
				x01 = x2F_Kaiko.ichi[i, 1];
				y01 = x2F_Kaiko.ichi[i, 2];
				x02 = x2F_Kaiko.ichi[i, 3];
				y02 = x2F_Kaiko.ichi[i, 4];
				Hakidashi = x2F_Kaiko.ichi[i, 5];
				// Kind codes 1 (navy) and 3 (purple) draw the line plus two short cross strokes at
				// the midpoint. Codes 2 and 4 draw one cross stroke, and 5 and 6 draw only the
				// line. Any other code draws nothing.
				if (Flag.Hyouji_B == 100) {

					//通常の両引き戸
					if (Hakidashi == 1) {
						e.Graphics.DrawLine(p2five, x01 + 3, y01, x02 - 3, y02);
						// Both branches give the midpoint of x01 and x02; the branch only decides
						// which end the half-length is measured from. For example, 100 and 200
						// give 150 either way.
						if (x02 > x01) {
							x03 = x01 + +(x02 - x01) / 2;
						}
						else {
							x03 = x02 + +(x01 - x02) / 2;
						}
						// The two cross strokes sit 2 px left and 3 px right of the midpoint and
						// run from y+4 to y-4, 8 px tall when the segment is level.
						e.Graphics.DrawLine(p2five, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
						e.Graphics.DrawLine(p2five, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
					}
					if (Hakidashi == 2) {
						e.Graphics.DrawLine(p2five, x01 + 3, y01, x02 - 3, y02);
						if (x02 > x01) {
							x03 = x01 + +(x02 - x01) / 2;
						}
						else {
							x03 = x02 + +(x01 - x02) / 2;
						}
						e.Graphics.DrawLine(p2five, x03, y01 + 4, x03, y02 - 4);
					}
					
					//通常の連窓
					if (Hakidashi == 3) {
						e.Graphics.DrawLine(p2five_B, x01 + 3, y01, x02 - 3, y02);
						if (x02 > x01) {
							x03 = x01 + +(x02 - x01) / 2;
						}
						else {
							x03 = x02 + +(x01 - x02) / 2;
						}
						e.Graphics.DrawLine(p2five_B, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
						e.Graphics.DrawLine(p2five_B, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
					}
					if (Hakidashi == 4) {
						e.Graphics.DrawLine(p2five_B, x01 + 3, y01, x02 - 3, y02);
						if (x02 > x01) {
							x03 = x01 + +(x02 - x01) / 2;
						}
						else {
							x03 = x02 + +(x01 - x02) / 2;
						}
						e.Graphics.DrawLine(p2five_B, x03, y01 + 4, x03, y02 - 4);
					}
					
					//カツ戸
					if (Hakidashi == 5) {
						e.Graphics.DrawLine(p2five, x01 + 3, y01, x02 - 3, y02);
					}
					if (Hakidashi == 6) {
						e.Graphics.DrawLine(p2five_B, x01 + 3, y01, x02 - 3, y02);
					}
				}

				// At scale 200 the ends are doubled and inset by 5. The cross strokes keep their
				// scale-100 offsets (±4, -2/+3), so the symbols do not grow with the plan.
				if (Flag.Hyouji_B == 200) {
					x01 = x01 * 2;
					y01 = y01 * 2;
					x02 = x02 * 2;
					y02 = y02 * 2;
					
					if (Hakidashi == 1) {
						e.Graphics.DrawLine(p2five, x01 + 5, y01, x02 - 5, y02);
						if (x02 > x01) {
							x03 = x01 + +(x02 - x01) / 2;
						}
						else {
							x03 = x02 + +(x01 - x02) / 2;
						}
						e.Graphics.DrawLine(p2five, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
						e.Graphics.DrawLine(p2five, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
					}
					if (Hakidashi == 2) {
						e.Graphics.DrawLine(p2five, x01 + 5, y01, x02 - 5, y02);
						if (x02 > x01) {
							x03 = x01 + +(x02 - x01) / 2;
						}
						else {
							x03 = x02 + +(x01 - x02) / 2;
						}
						e.Graphics.DrawLine(p2five, x03, y01 + 4, x03, y02 - 4);
					}
					
					if (Hakidashi == 3) {
						e.Graphics.DrawLine(p2five_B, x01 + 5, y01, x02 - 5, y02);
						if (x02 > x01) {
							x03 = x01 + +(x02 - x01) / 2;
						}
						else {
							x03 = x02 + +(x01 - x02) / 2;
						}
						e.Graphics.DrawLine(p2five_B, x03 - 2, y01 + 4, x03 - 2, y02 - 4);
						e.Graphics.DrawLine(p2five_B, x03 + 3, y01 + 4, x03 + 3, y02 - 4);
					}
					if (Hakidashi == 4) {
						e.Graphics.DrawLine(p2five_B, x01 + 5, y01, x02 - 5, y02);
						if (x02 > x01) {
							x03 = x01 + +(x02 - x01) / 2;
						}
						else {
							x03 = x02 + +(x01 - x02) / 2;
						}
						e.Graphics.DrawLine(p2five_B, x03, y01 + 4, x03, y02 - 4);
					}

					if (Hakidashi == 5) {
						e.Graphics.DrawLine(p2five, x01 + 5, y01, x02 - 5, y02);
					}
					if (Hakidashi == 6) {
						e.Graphics.DrawLine(p2five_B, x01 + 5, y01, x02 - 5, y02);
					}
				}
			}
			
			
			//壁タテ
			for (int i = 1; i <= y2F_Kaiko.coun; i++) {
				// Vertical openings mirror the horizontal ones with x and y swapped: the ends
				// shift as y01-3/y02+3, and the cross strokes are horizontal, running from x01-4
				// to x01+4.
				x01 = y2F_Kaiko.ichi[i, 1];
				y01 = y2F_Kaiko.ichi[i, 2];
				x02 = y2F_Kaiko.ichi[i, 3];
				y02 = y2F_Kaiko.ichi[i, 4];
				Hakidashi = y2F_Kaiko.ichi[i, 5];

				if (Flag.Hyouji_B == 100) {
					if (Hakidashi == 1) {
						e.Graphics.DrawLine(p2five, x01, y01 - 3, x02, y02 + 3);
						// Whichever branch runs, y03 ends up at the midpoint of y01 and y02; for
						// example, 200 and 300 give 250.
						if (x02 > x01) {
							y03 = y01 + +(y02 - y01) / 2;
						}
						else {
							y03 = y02 + +(y01 - y02) / 2;
						}
						e.Graphics.DrawLine(p2five, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
						e.Graphics.DrawLine(p2five, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
					}
					if (Hakidashi == 2) {
						e.Graphics.DrawLine(p2five, x01, y01 - 3, x02, y02 + 3);
						if (x02 > x01) {
							y03 = y01 + +(y02 - y01) / 2;
						}
						else {
							y03 = y02 + +(y01 - y02) / 2;
						}
						e.Graphics.DrawLine(p2five, x01 - 4, y03, x01 + 4, y03);
					}
					
					
					if (Hakidashi == 3) {
						e.Graphics.DrawLine(p2five_B, x01, y01 - 3, x02, y02 + 3);
						if (x02 > x01) {
							y03 = y01 + +(y02 - y01) / 2;
						}
						else {
							y03 = y02 + +(y01 - y02) / 2;
						}
						e.Graphics.DrawLine(p2five_B, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
						e.Graphics.DrawLine(p2five_B, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
					}
					if (Hakidashi == 4) {
						e.Graphics.DrawLine(p2five_B, x01, y01 - 3, x02, y02 + 3);
						if (x02 > x01) {
							y03 = y01 + +(y02 - y01) / 2;
						}
						else {
							y03 = y02 + +(y01 - y02) / 2;
						}
						e.Graphics.DrawLine(p2five_B, x01 - 4, y03, x01 + 4, y03);
					}


					if (Hakidashi == 5) {
						e.Graphics.DrawLine(p2five, x01, y01 - 3, x02, y02 + 3);
					}
					if (Hakidashi == 6) {
						e.Graphics.DrawLine(p2five_B, x01, y01 - 3, x02, y02 + 3);
					}
				}
				
				
				// Here the branch follows y02 > y01; as above, either branch yields the same
				// midpoint.
				if (Flag.Hyouji_B == 200) {
					x01 = x01 * 2;
					y01 = y01 * 2;
					x02 = x02 * 2;
					y02 = y02 * 2;

					if (Hakidashi == 1) {
						e.Graphics.DrawLine(p2five, x01, y01 - 5, x02, y02 + 5);
						if (y02 > y01) {
							y03 = y01 + +(y02 - y01) / 2;
						}
						else {
							y03 = y02 + +(y01 - y02) / 2;
						}
						e.Graphics.DrawLine(p2five, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
						e.Graphics.DrawLine(p2five, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
					}
					if (Hakidashi == 2) {
						e.Graphics.DrawLine(p2five, x01, y01 - 5, x02, y02 + 5);
						if (y02 > y01) {
							y03 = y01 + +(y02 - y01) / 2;
						}
						else {
							y03 = y02 + +(y01 - y02) / 2;
						}
						e.Graphics.DrawLine(p2five, x01 - 4, y03, x01 + 4, y03);
					}
					
					if (Hakidashi == 3) {
						e.Graphics.DrawLine(p2five_B, x01, y01 - 5, x02, y02 + 5);
						if (y02 > y01) {
							y03 = y01 + +(y02 - y01) / 2;
						}
						else {
							y03 = y02 + +(y01 - y02) / 2;
						}
						e.Graphics.DrawLine(p2five_B, x01 - 4, y03 - 2, x01 + 4, y03 - 2);
						e.Graphics.DrawLine(p2five_B, x01 - 4, y03 + 3, x01 + 4, y03 + 3);
					}
					if (Hakidashi == 4) {
						e.Graphics.DrawLine(p2five_B, x01, y01 - 5, x02, y02 + 5);
						if (y02 > y01) {
							y03 = y01 + +(y02 - y01) / 2;
						}
						else {
							y03 = y02 + +(y01 - y02) / 2;
						}
						e.Graphics.DrawLine(p2five_B, x01 - 4, y03, x01 + 4, y03);
					}
					
					if (Hakidashi == 5) {
						e.Graphics.DrawLine(p2five, x01, y01 - 5, x02, y02 + 5);
					}
					
					if (Hakidashi == 6) {
						e.Graphics.DrawLine(p2five_B, x01, y01 - 5, x02, y02 + 5);
					}
				}

			}

			//ー－－－－－－－－－－－－－－－－－－

			//壁ヨコ
			for (int i = 1; i <= x2F_Kabe.coun; i++) {
				x01 = x2F_Kabe.ichi[i, 1];//始点
				y01 = x2F_Kabe.ichi[i, 2];
				x02 = x2F_Kabe.ichi[i, 3];//終点
				y02 = x2F_Kabe.ichi[i, 4];
				dee = x2F_Kabe.ichi[i, 5];//通り芯
				// Column 5 is a code that picks the pen and is also printed as the "(n)" tag.
				// Codes pair up: 1/2 navy solid, 3/4 purple solid, 5/6 navy dashed, 7/8 purple
				// dashed. Codes outside 1–8 draw neither wall nor tag.
				if (Flag.Hyouji_B == 100) {
					if (dee == 1 || dee == 2) {
						e.Graphics.DrawLine(p4one, x01 + 3, y01, x02 - 3, y02);
						// The tag box is 12×12, placed 8 px right of and 4 px below the start,
						// with the text 2 px up and left of the box. For example, start (100,50)
						// puts the box at (108,54) and the text at (106,52).
						e.Graphics.FillRectangle(sbb, x01 + 8, y01 + 4, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 8 - 2, y01 + 4 - 2);
					}
					if (dee == 3 || dee == 4) {
						e.Graphics.DrawLine(p4one_B, x01 + 3, y01, x02 - 3, y02);
						e.Graphics.FillRectangle(sbb, x01 + 8, y01 + 4, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 8 - 2, y01 + 4 - 2);
					}

					if (dee == 5 || dee == 6) {
						e.Graphics.DrawLine(p4two, x01 + 3, y01, x02 - 3, y02);
						e.Graphics.FillRectangle(sbb, x01 + 8, y01 + 4, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 8 - 2, y01 + 4 - 2);
					}
					if (dee == 7 || dee == 8) {
						e.Graphics.DrawLine(p4two_C, x01 + 3, y01, x02 - 3, y02);
						e.Graphics.FillRectangle(sbb, x01 + 8, y01 + 4, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 8 - 2, y01 + 4 - 2);
					}
				}


				// At scale 200 only the wall ends are doubled; the 3-px inset and the tag offsets
				// stay as at scale 100.
				if (Flag.Hyouji_B == 200) {
					x01 = x01 * 2;
					y01 = y01 * 2;
					x02 = x02 * 2;
					y02 = y02 * 2;
					
					if (dee == 1 || dee == 2) {
						e.Graphics.DrawLine(p4one, x01 + 3, y01, x02 - 3, y02);
						e.Graphics.FillRectangle(sbb, x01 + 8, y01 + 4, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 8 - 2, y01 + 4 - 2);
					}
					if (dee == 3 || dee == 4) {
						e.Graphics.DrawLine(p4one_B, x01 + 3, y01, x02 - 3, y02);
						e.Graphics.FillRectangle(sbb, x01 + 8, y01 + 4, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 8 - 2, y01 + 4 - 2);
					}

					if (dee == 5 || dee == 6) {
						e.Graphics.DrawLine(p4two, x01 + 3, y01, x02 - 3, y02);
						e.Graphics.FillRectangle(sbb, x01 + 8, y01 + 4, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 8 - 2, y01 + 4 - 2);
					}
					if (dee == 7 || dee == 8) {
						e.Graphics.DrawLine(p4two_C, x01 + 3, y01, x02 - 3, y02);
						e.Graphics.FillRectangle(sbb, x01 + 8, y01 + 4, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 8 - 2, y01 + 4 - 2);
					}
				}
			}
			
			
			//ー－－－－－－－－－－－－－－－－－－
			
			//壁タテ
			for (int i = 1; i <= y2F_Kabe.coun; i++) {
				x01 = y2F_Kabe.ichi[i, 1];//始点
				y01 = y2F_Kabe.ichi[i, 2];
				x02 = y2F_Kabe.ichi[i, 3];//終点
				y02 = y2F_Kabe.ichi[i, 4];
				dee = y2F_Kabe.ichi[i, 5];//通り芯
				// For vertical walls the box and text share one corner, 4 px right of and 18 px
				// above the start; for example, start (100,50) puts both at (104,32).
				if (Flag.Hyouji_B == 100) {
					if (dee == 1 || dee == 2) {
						e.Graphics.DrawLine(p4one, x01, y01 - 3, x02, y02 + 3);
						e.Graphics.FillRectangle(sbb, x01 + 4, y01 - 12 - 6, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 4, y01 - 12 - 6);
					}
					if (dee == 3 || dee == 4) {
						e.Graphics.DrawLine(p4one_B, x01, y01 - 3, x02, y02 + 3);
						e.Graphics.FillRectangle(sbb, x01 + 4, y01 - 12 - 6, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 4, y01 - 12 - 6);
					}

					if (dee == 5 || dee == 6) {
						e.Graphics.DrawLine(p4two, x01, y01 - 3, x02, y02 + 3);
						e.Graphics.FillRectangle(sbb, x01 + 4, y01 - 12 - 6, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 4, y01 - 12 - 6);
					}
					if (dee == 7 || dee == 8) {
						e.Graphics.DrawLine(p4two_C, x01, y01 - 3, x02, y02 + 3);
						e.Graphics.FillRectangle(sbb, x01 + 4, y01 - 12 - 6, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 4, y01 - 12 - 6);
					}
				}


				if (Flag.Hyouji_B == 200) {
					x01 = x01 * 2;
					y01 = y01 * 2;
					x02 = x02 * 2;
					y02 = y02 * 2;
					
					if (dee == 1 || dee == 2) {
						e.Graphics.DrawLine(p4one, x01, y01 - 3, x02, y02 + 3);
						e.Graphics.FillRectangle(sbb, x01 + 4, y01 - 12 - 6, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 4, y01 - 12 - 6);
					}
					if (dee == 3 || dee == 4) {
						e.Graphics.DrawLine(p4one_B, x01, y01 - 3, x02, y02 + 3);
						e.Graphics.FillRectangle(sbb, x01 + 4, y01 - 12 - 6, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 4, y01 - 12 - 6);
					}

					if (dee == 5 || dee == 6) {
						e.Graphics.DrawLine(p4two, x01, y01 - 3, x02, y02 + 3);
						e.Graphics.FillRectangle(sbb, x01 + 4, y01 - 12 - 6, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 4, y01 - 12 - 6);
					}
					if (dee == 7 || dee == 8) {
						e.Graphics.DrawLine(p4two_C, x01, y01 - 3, x02, y02 + 3);
						e.Graphics.FillRectangle(sbb, x01 + 4, y01 - 12 - 6, 3 * 4, 3 * 4);
						e.Graphics.DrawString("(" + dee.ToString() + ")", f, sb, x01 + 4, y01 - 12 - 6);
					}
				}
			}
			
			
			p4one.Dispose();
			p4one_B.Dispose();
			p4two.Dispose();
			p4two_C.Dispose();
			
			//２階柱
			int sa = 0;
			// Upper-floor columns are drawn in magenta. Column 3 is a kind code: 1 draws a square,
			// 2 draws a square inside a circle, and other codes draw nothing.
			Pen p2two_B = new Pen(Color.Magenta, 2);
			if (F2_Hashira.coun > 0) {

				for (int i = 1; i <= F2_Hashira.coun; i++) {
					x01 = F2_Hashira.ichi[i, 1];
					y01 = F2_Hashira.ichi[i, 2];
					sa = F2_Hashira.ichi[i, 3];
					
					if (Flag.Hyouji_B == 100) {
						
						if (sa == 1) {
							e.Graphics.DrawRectangle(p2two_B, x01 - 3, y01 - 3, 7, 7);
						}
						if (sa == 2) {
							e.Graphics.DrawRectangle(p2two_B, x01 - 3, y01 - 3, 7, 7);
							// The 18-px circle starting at x-9 is centred on the point, while the
							// 7-px square spans x-3..x+4, one pixel off-centre.
							e.Graphics.DrawEllipse(p2two_B, x01 - 9, y01 - 9, 18, 18);
						}
						
						
					}
					// At scale 200 the square becomes 8×8, starting 4 px up and left of the
					// doubled point, and the circle becomes 19 px, starting 10 px up and left.
					if (Flag.Hyouji_B == 200) {
						if (sa == 1) {
							x01 = x01 * 2;
							y01 = y01 * 2;
							e.Graphics.DrawRectangle(p2two_B, x01 - 4, y01 - 4, 8, 8);
						}
						if (sa == 2) {
							x01 = x01 * 2;
							y01 = y01 * 2;
							e.Graphics.DrawRectangle(p2two_B, x01 - 4, y01 - 4, 8, 8);
							e.Graphics.DrawEllipse(p2two_B, x01 - 10, y01 - 10, 19, 19);
						}
					}
				}
			}
			p2two_B.Dispose();
			
			
			//２Ｆ部屋
			string moji = "";
			// F2_Room.ichi holds strings, so the position is parsed with int.Parse, which throws a
			// FormatException if column 1 or 2 is not an integer. Column 3 is the room name, drawn
			// with its top-left at that point.
			Font fRoom = new Font("MS Pゴシック", 9);  //文字フォント
			SolidBrush s1 = new SolidBrush(Color.Black);   //文字色は黒
			for (int i = 1; i <= F2_Room.coun; i++) {
				x01 = int.Parse(F2_Room.ichi[i, 1]);
				y01 = int.Parse(F2_Room.ichi[i, 2]);
				moji = F2_Room.ichi[i, 3];
				if (Flag.Hyouji_B == 100) {
					e.Graphics.DrawString(moji, fRoom, s1, x01, y01);  //部屋名
				}
				// At scale 200 the position is doubled but the 9-point font is not, so room names
				// stay the same size while the plan doubles.
				if (Flag.Hyouji_B == 200) {
					x01 = x01 * 2;
					y01 = y01 * 2;
					e.Graphics.DrawString(moji, fRoom, s1, x01, y01);  //部屋名
				}
			}
			// sb and sbb are released only after both wall loops, which each use them for the
			// tags.
			sb.Dispose();
			sbb.Dispose();
			s1.Dispose();
		}
	}
}
