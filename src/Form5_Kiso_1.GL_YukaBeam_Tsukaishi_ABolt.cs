/*
 * Edits the form's beam and point tables, each held as rows 1 to coun of an ichi array, with
 * columns 1–4 for coordinates and columns 5–7 for attribute codes. The Teisei methods delete the
 * entries under a clicked point in whichever table radioButton1, 2 or 3 selects. They then close
 * the gaps and repaint pictureBox1. The D_inputcheck methods test a new entry against its table
 * before it is stored. Beams overlapping it on the same line are trimmed, split or removed, while
 * a repeated point has its column 5 overwritten, and Flag.D_check reports what was found. All
 * compaction uses one rule: a row whose start x lies outside 72–756 or start y outside 36–1008
 * counts as empty and is shifted out.
 */
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form5_Kiso_1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// When radioButton1 is checked, deletes each horizontal and vertical beam whose span
		/// contains the clicked point, then compacts both tables and repaints. A horizontal row
		/// matches when y1 equals its column 4 y and x1 lies in [column 1, column 3] inclusive. For
		/// example, row 100..500 at y 200 is removed by a click at (300, 200) or at (500, 200).
		/// </summary>
		private void Teisei_GL_YukaBeam(int x1, int y1 )
		{
			if ( radioButton1.Checked == true)
			{
				// n is read once, so every original row is still tested after coun drops partway
				// through the scan.
				for (int a = 1, n = xGL_YukaBeam.coun; a <= n; a ++)
				{
					// These are form-level fields, so after the call they hold the last row
					// examined, not the deleted one.
					x01 = xGL_YukaBeam.ichi[a, 1];
					y01 = xGL_YukaBeam.ichi[a, 2];
					x02 = xGL_YukaBeam.ichi[a, 3];
					y02 = xGL_YukaBeam.ichi[a, 4];
					Shubetsu = xGL_YukaBeam.ichi[a, 5];
					Tekkin = xGL_YukaBeam.ichi[a, 6];
					Strap = xGL_YukaBeam.ichi[a, 7];

					if ( x1 >= x01 && x1 <= x02
						&& y1 == y02 )
					{
						// Setting column 1 to 0 puts it below 72, which is what makes the
						// compaction below treat the row as empty.
						xGL_YukaBeam.ichi[a, 0] = 0;
						xGL_YukaBeam.ichi[a, 1] = 0;
						xGL_YukaBeam.ichi[a, 2] = 0;
						xGL_YukaBeam.ichi[a, 3] = 0;
						xGL_YukaBeam.ichi[a, 4] = 0;
						xGL_YukaBeam.ichi[a, 5] = 0;
						xGL_YukaBeam.ichi[a, 6] = 0;
						xGL_YukaBeam.ichi[a, 7] = 0;
						xGL_YukaBeam.coun --;
					}
				}

				// For an empty row, each pass pulls row c+1 into it and zeroes c+1, so a single
				// gap travels to the end in one pass. A run of k adjacent empty rows needs k
				// passes: [0,0,B] becomes [0,B,0] and then [B,0,0]. Because c+1 reaches 100, the
				// table must have at least 101 rows.
				for (int b = 1; b <= 99; b ++)
				{
                    for (int c = 1; c <= 99; c ++)
                    {
						if ( xGL_YukaBeam.ichi[c, 1] < 72
							|| xGL_YukaBeam.ichi[c, 1] > 756
							|| xGL_YukaBeam.ichi[c, 2] < 36
							|| xGL_YukaBeam.ichi[c, 2] > 1008 )
						{
							xGL_YukaBeam.ichi[c, 0] = xGL_YukaBeam.ichi[c+1, 0];
							xGL_YukaBeam.ichi[c, 1] = xGL_YukaBeam.ichi[c+1, 1];
							xGL_YukaBeam.ichi[c, 2] = xGL_YukaBeam.ichi[c+1, 2];
							xGL_YukaBeam.ichi[c, 3] = xGL_YukaBeam.ichi[c+1, 3];
							xGL_YukaBeam.ichi[c, 4] = xGL_YukaBeam.ichi[c+1, 4];
							xGL_YukaBeam.ichi[c, 5] = xGL_YukaBeam.ichi[c+1, 5];
							xGL_YukaBeam.ichi[c, 6] = xGL_YukaBeam.ichi[c+1, 6];
							xGL_YukaBeam.ichi[c, 7] = xGL_YukaBeam.ichi[c+1, 7];
							xGL_YukaBeam.ichi[c+1, 0] = 0;
							xGL_YukaBeam.ichi[c+1, 1] = 0;
							xGL_YukaBeam.ichi[c+1, 2] = 0;
							xGL_YukaBeam.ichi[c+1, 3] = 0;
							xGL_YukaBeam.ichi[c+1, 4] = 0;
							xGL_YukaBeam.ichi[c+1, 5] = 0;
							xGL_YukaBeam.ichi[c+1, 6] = 0;
							xGL_YukaBeam.ichi[c+1, 7] = 0;
						}
					}
				}

				// Vertical rows keep the upper y in column 2 and the lower y in column 4. A match
				// needs x1 equal to column 1 and y1 between those two y values inclusive; for
				// example, row (300,800)–(300,200) is removed by a click at (300,500).
				for (int d = 1, n = yGL_YukaBeam.coun; d <= n; d ++)
				{
					x01 = yGL_YukaBeam.ichi[d, 1];
					y01 = yGL_YukaBeam.ichi[d, 2];
					x02 = yGL_YukaBeam.ichi[d, 3];
					y02 = yGL_YukaBeam.ichi[d, 4];
					Shubetsu = yGL_YukaBeam.ichi[d, 5];
					Tekkin = yGL_YukaBeam.ichi[d, 6];
					Strap = yGL_YukaBeam.ichi[d, 7];

					if ( x1 == x01 
						&& y1 <= y01 && y1 >= y02 )
					{
						yGL_YukaBeam.ichi[d, 0] = 0;
						yGL_YukaBeam.ichi[d, 1] = 0;
						yGL_YukaBeam.ichi[d, 2] = 0;
						yGL_YukaBeam.ichi[d, 3] = 0;
						yGL_YukaBeam.ichi[d, 4] = 0;
						yGL_YukaBeam.ichi[d, 5] = 0;
						yGL_YukaBeam.ichi[d, 6] = 0;
						yGL_YukaBeam.ichi[d, 7] = 0;
						yGL_YukaBeam.coun --;
					}
				}

				// Uses the same compaction as the horizontal table but only nine passes, so one
				// call closes runs of up to nine adjacent empty rows.
				for ( int e = 1; e <= 9; e ++)
				{
                    for ( int f = 1; f <= 99; f ++)
                    {
						if ( yGL_YukaBeam.ichi[f, 1] < 72
							|| yGL_YukaBeam.ichi[f, 1] > 756
							|| yGL_YukaBeam.ichi[f, 2] < 36
							|| yGL_YukaBeam.ichi[f, 2] > 1008 )
						{
							yGL_YukaBeam.ichi[f, 0] = yGL_YukaBeam.ichi[f+1, 0];
							yGL_YukaBeam.ichi[f, 1] = yGL_YukaBeam.ichi[f+1, 1];
							yGL_YukaBeam.ichi[f, 2] = yGL_YukaBeam.ichi[f+1, 2];
							yGL_YukaBeam.ichi[f, 3] = yGL_YukaBeam.ichi[f+1, 3];
							yGL_YukaBeam.ichi[f, 4] = yGL_YukaBeam.ichi[f+1, 4];
							yGL_YukaBeam.ichi[f, 5] = yGL_YukaBeam.ichi[f+1, 5];
							yGL_YukaBeam.ichi[f, 6] = yGL_YukaBeam.ichi[f+1, 6];
							yGL_YukaBeam.ichi[f, 7] = yGL_YukaBeam.ichi[f+1, 7];
							yGL_YukaBeam.ichi[f+1, 0] = 0;
							yGL_YukaBeam.ichi[f+1, 1] = 0;
							yGL_YukaBeam.ichi[f+1, 2] = 0;
							yGL_YukaBeam.ichi[f+1, 3] = 0;
							yGL_YukaBeam.ichi[f+1, 4] = 0;
							yGL_YukaBeam.ichi[f+1, 5] = 0;
							yGL_YukaBeam.ichi[f+1, 6] = 0;
							yGL_YukaBeam.ichi[f+1, 7] = 0;
						}
					}
				}
				// Refresh repaints pictureBox1 immediately from the tables as they now stand.
				pictureBox1.Refresh();
			}
		}

		
		
		/// <summary>
		/// When radioButton2 is checked, removes each GL_Tsukaishi row whose point in columns 1 and
		/// 2 equals the click exactly, then compacts with 99 passes and repaints.
		/// </summary>
		private void Teisei_GL_Tsukaishi(int x1, int y1 )
		{
			if ( radioButton2.Checked == true)
			{
				// The bound re-reads coun on every iteration, so each deletion also drops one row
				// from the end of the scan.
				for (int a = 1; a <= GL_Tsukaishi.coun; a ++)
				{
					x01 = GL_Tsukaishi.ichi[a, 1];
					y01 = GL_Tsukaishi.ichi[a, 2];
					Shubetsu = GL_Tsukaishi.ichi[a, 5];

					if ( x1 == x01 && y1 == y01 )
					{
						GL_Tsukaishi.ichi[a, 0] = 0;
						GL_Tsukaishi.ichi[a, 1] = 0;
						GL_Tsukaishi.ichi[a, 2] = 0;
						GL_Tsukaishi.ichi[a, 3] = 0;
						GL_Tsukaishi.ichi[a, 4] = 0;
						GL_Tsukaishi.ichi[a, 5] = 0;
						GL_Tsukaishi.ichi[a, 6] = 0;
						GL_Tsukaishi.ichi[a, 7] = 0;
						GL_Tsukaishi.coun --;
					}
				}

				for ( int b = 1; b <= 99; b ++)
				{
					for (int c = 1; c <= 99; c ++)
					{
						if ( GL_Tsukaishi.ichi[c, 1] < 72
							|| GL_Tsukaishi.ichi[c, 1] > 756
							|| GL_Tsukaishi.ichi[c, 2] < 36
							|| GL_Tsukaishi.ichi[c, 2] > 1008 )
						{
							GL_Tsukaishi.ichi[c, 0] = GL_Tsukaishi.ichi[c+1, 0];
							GL_Tsukaishi.ichi[c, 1] = GL_Tsukaishi.ichi[c+1, 1];
							GL_Tsukaishi.ichi[c, 2] = GL_Tsukaishi.ichi[c+1, 2];
							GL_Tsukaishi.ichi[c, 3] = GL_Tsukaishi.ichi[c+1, 3];
							GL_Tsukaishi.ichi[c, 4] = GL_Tsukaishi.ichi[c+1, 4];
							GL_Tsukaishi.ichi[c, 5] = GL_Tsukaishi.ichi[c+1, 5];
							GL_Tsukaishi.ichi[c, 6] = GL_Tsukaishi.ichi[c+1, 6];
							GL_Tsukaishi.ichi[c, 7] = GL_Tsukaishi.ichi[c+1, 7];
							GL_Tsukaishi.ichi[c+1, 0] = 0;
							GL_Tsukaishi.ichi[c+1, 1] = 0;
							GL_Tsukaishi.ichi[c+1, 2] = 0;
							GL_Tsukaishi.ichi[c+1, 3] = 0;
							GL_Tsukaishi.ichi[c+1, 4] = 0;
							GL_Tsukaishi.ichi[c+1, 5] = 0;
							GL_Tsukaishi.ichi[c+1, 6] = 0;
							GL_Tsukaishi.ichi[c+1, 7] = 0;
						}
					}
				}
				pictureBox1.Refresh();
			}
		}
		
		
		
		
		/// <summary>
		/// Works like Teisei_GL_Tsukaishi, but on GL_ABolt and only when radioButton3 is checked.
		/// </summary>
		private void Teisei_GL_ABolt(int x1, int y1 )
		{
			if ( radioButton3.Checked == true)
			{
				for (int a = 1; a <= GL_ABolt.coun; a ++)
				{
					x01 = GL_ABolt.ichi[a, 1];
					y01 = GL_ABolt.ichi[a, 2];
					Shubetsu = GL_ABolt.ichi[a, 5];

					if ( x1 == x01 && y1 == y01 )
					{
						GL_ABolt.ichi[a, 0] = 0;
						GL_ABolt.ichi[a, 1] = 0;
						GL_ABolt.ichi[a, 2] = 0;
						GL_ABolt.ichi[a, 3] = 0;
						GL_ABolt.ichi[a, 4] = 0;
						GL_ABolt.ichi[a, 5] = 0;
						GL_ABolt.ichi[a, 6] = 0;
						GL_ABolt.ichi[a, 7] = 0;
						GL_ABolt.coun --;
					}
				}

				for ( int b = 1; b <= 99; b ++)
				{
					for (int c = 1; c <= 99; c ++)
					{
						if ( GL_ABolt.ichi[c, 1] < 72
							|| GL_ABolt.ichi[c, 1] > 756
							|| GL_ABolt.ichi[c, 2] < 36
							|| GL_ABolt.ichi[c, 2] > 1008 )
						{
							GL_ABolt.ichi[c, 0] = GL_ABolt.ichi[c+1, 0];
							GL_ABolt.ichi[c, 1] = GL_ABolt.ichi[c+1, 1];
							GL_ABolt.ichi[c, 2] = GL_ABolt.ichi[c+1, 2];
							GL_ABolt.ichi[c, 3] = GL_ABolt.ichi[c+1, 3];
							GL_ABolt.ichi[c, 4] = GL_ABolt.ichi[c+1, 4];
							GL_ABolt.ichi[c, 5] = GL_ABolt.ichi[c+1, 5];
							GL_ABolt.ichi[c, 6] = GL_ABolt.ichi[c+1, 6];
							GL_ABolt.ichi[c, 7] = GL_ABolt.ichi[c+1, 7];
							GL_ABolt.ichi[c+1, 0] = 0;
							GL_ABolt.ichi[c+1, 1] = 0;
							GL_ABolt.ichi[c+1, 2] = 0;
							GL_ABolt.ichi[c+1, 3] = 0;
							GL_ABolt.ichi[c+1, 4] = 0;
							GL_ABolt.ichi[c+1, 5] = 0;
							GL_ABolt.ichi[c+1, 6] = 0;
							GL_ABolt.ichi[c+1, 7] = 0;
						}
					}
				}
				pictureBox1.Refresh();
			}
		}
		
		
		
		
		/// <summary>
		/// For radioButton1, makes room for a new beam from (x1,y1) to (x2,y2) by cutting stored
		/// beams that overlap it on the same line. The horizontal checks treat x1 as the left end
		/// and x2 as the right end. Each cut shows the overlap message and sets Flag.D_check true;
		/// nothing here sets it false, so without an overlap the flag keeps its earlier value.
		/// </summary>
		private void D_inputcheck_GL_YukaBeam(int x1, int y1, int x2, int y2)
		{
			if ( radioButton1.Checked == true)
			{
				// Case 1: the new beam lies strictly inside an existing one, so that beam is
				// split. With existing 100..500 at y 200 and new 200..300, the row becomes
				// 100..200, and 300..500 is appended as row coun+1. Because the bound re-reads
				// coun, the appended row is also scanned, but its start equals x2, so it is not
				// cut again.
				for (int a = 1; a <= xGL_YukaBeam.coun; a ++)
				{
					if( x1 >  xGL_YukaBeam.ichi[a, 1] 
						&& y1 == xGL_YukaBeam.ichi[a, 2] 
						&& x1 <  xGL_YukaBeam.ichi[a, 3] 
						&& x2 < xGL_YukaBeam.ichi[a, 3] 
						&& x1 != x2 )
					{
						MessageBox.Show("入力が重複しています。" 
							+ "\n"
							+ "重複部分をカットします！");
						// The appended row copies y, end point and columns 5–7 from row a; its
						// column 0 is not written.
						xGL_YukaBeam.ichi[xGL_YukaBeam.coun+1, 1] = x2;
						xGL_YukaBeam.ichi[xGL_YukaBeam.coun+1, 2] = xGL_YukaBeam.ichi[a, 2];
						xGL_YukaBeam.ichi[xGL_YukaBeam.coun+1, 3] = xGL_YukaBeam.ichi[a, 3];
						xGL_YukaBeam.ichi[xGL_YukaBeam.coun+1, 4] = xGL_YukaBeam.ichi[a, 4];
						xGL_YukaBeam.ichi[xGL_YukaBeam.coun+1, 5] = xGL_YukaBeam.ichi[a, 5];
						xGL_YukaBeam.ichi[xGL_YukaBeam.coun+1, 6] = xGL_YukaBeam.ichi[a, 6];
						xGL_YukaBeam.ichi[xGL_YukaBeam.coun+1, 7] = xGL_YukaBeam.ichi[a, 7];
						xGL_YukaBeam.coun = xGL_YukaBeam.coun + 1;
						xGL_YukaBeam.ichi[a, 3] = x1;
						Flag.D_check = true;
					}
				}
				// Case 2: the new beam starts inside an existing one and reaches or passes its
				// end, so the end is cut back to x1. For example, 100..500 with new 300..600
				// becomes 100..300. A row already split by case 1 now ends at x1 and no longer
				// matches here.
				for (int a = 1; a <= xGL_YukaBeam.coun; a ++)
				{
					if( x1 >  xGL_YukaBeam.ichi[a, 1] 
						&& y1 == xGL_YukaBeam.ichi[a, 2] 
						&& x1 <  xGL_YukaBeam.ichi[a, 3]
						&& x2 >= xGL_YukaBeam.ichi[a, 3])
					{
						MessageBox.Show("入力が重複しています。" 
							+ "\n"
							+ "重複部分をカットします！");
						xGL_YukaBeam.ichi[a, 3] = x1;
						Flag.D_check = true;
					}
				}
				// Case 3: the new beam starts at or before an existing start and ends inside, so
				// the start moves to x2. For example, 100..500 with new 50..200 becomes 200..500.
				for (int a = 1; a <= xGL_YukaBeam.coun; a ++)
				{
					if( x1 <= xGL_YukaBeam.ichi[a, 1] 
						&& x2 >  xGL_YukaBeam.ichi[a, 1] 
						&& y1 == xGL_YukaBeam.ichi[a, 2] 
						&& x2 < xGL_YukaBeam.ichi[a, 3] )
					{
						MessageBox.Show("入力が重複しています。" 
							+ "\n"
							+ "重複部分をカットします！");
						xGL_YukaBeam.ichi[a, 1] = x2;
						Flag.D_check = true;
					}
				}
				// Case 4: the new beam covers the whole row, so columns 1–7 are zeroed and coun is
				// lowered. n stays fixed so the scan length does not shrink; column 0 is not
				// cleared.
				for (int a = 1, n = xGL_YukaBeam.coun; a <= n; a ++)
				{
					if( x1 <= xGL_YukaBeam.ichi[a, 1] 
						&& y1 == xGL_YukaBeam.ichi[a, 2] 
						&& x2 >= xGL_YukaBeam.ichi[a, 3] )
					{
						MessageBox.Show("入力が重複しています。" 
							+ "\n"
							+ "重複部分をカットします！");
						xGL_YukaBeam.ichi[a, 1] = 0;
						xGL_YukaBeam.ichi[a, 2] = 0;
						xGL_YukaBeam.ichi[a, 3] = 0;
						xGL_YukaBeam.ichi[a, 4] = 0;
						xGL_YukaBeam.ichi[a, 5] = 0;
						xGL_YukaBeam.ichi[a, 6] = 0;
						xGL_YukaBeam.ichi[a, 7] = 0;
						xGL_YukaBeam.coun --;
						Flag.D_check = true;
					}
				}

				// Compacts as in Teisei, but moves only columns 1–7.
				for (int a = 1; a <= 99; a ++)
				{
					for (int b = 1; b <= 99; b ++)
					{
						if ( xGL_YukaBeam.ichi[b, 1] < 72
							|| xGL_YukaBeam.ichi[b, 1] > 756
							|| xGL_YukaBeam.ichi[b, 2] < 36
							|| xGL_YukaBeam.ichi[b, 2] > 1008 )
						{
							xGL_YukaBeam.ichi[b, 1] = xGL_YukaBeam.ichi[b+1, 1];
							xGL_YukaBeam.ichi[b, 2] = xGL_YukaBeam.ichi[b+1, 2];
							xGL_YukaBeam.ichi[b, 3] = xGL_YukaBeam.ichi[b+1, 3];
							xGL_YukaBeam.ichi[b, 4] = xGL_YukaBeam.ichi[b+1, 4];
							xGL_YukaBeam.ichi[b, 5] = xGL_YukaBeam.ichi[b+1, 5];
							xGL_YukaBeam.ichi[b, 6] = xGL_YukaBeam.ichi[b+1, 6];
							xGL_YukaBeam.ichi[b, 7] = xGL_YukaBeam.ichi[b+1, 7];
							xGL_YukaBeam.ichi[b+1, 1] = 0;
							xGL_YukaBeam.ichi[b+1, 2] = 0;
							xGL_YukaBeam.ichi[b+1, 3] = 0;
							xGL_YukaBeam.ichi[b+1, 4] = 0;
							xGL_YukaBeam.ichi[b+1, 5] = 0;
							xGL_YukaBeam.ichi[b+1, 6] = 0;
							xGL_YukaBeam.ichi[b+1, 7] = 0;
						}
					}
				}

				// Vertical case 1 mirrors the horizontal split on y. x1 must equal the row's x, y1
				// must be strictly between its upper y (column 2) and lower y (column 4), and y2
				// must be above the lower y. For example, existing 800..200 with new 600→400 keeps
				// 800..600 and appends 400..200.
				for (int a = 1; a <= yGL_YukaBeam.coun; a ++)
				{
					if( x1 == yGL_YukaBeam.ichi[a, 1] 
						&& y1 <  yGL_YukaBeam.ichi[a, 2] 
						&& y1 >  yGL_YukaBeam.ichi[a, 4] 
						&& y2 >  yGL_YukaBeam.ichi[a, 4]
						&& y1 != y2)
					{
						MessageBox.Show("入力が重複しています。" 
							+ "\n"
							+ "重複部分をカットします！");
						yGL_YukaBeam.ichi[yGL_YukaBeam.coun+1, 1] = yGL_YukaBeam.ichi[a, 1];
						yGL_YukaBeam.ichi[yGL_YukaBeam.coun+1, 2] = y2;
						yGL_YukaBeam.ichi[yGL_YukaBeam.coun+1, 3] = yGL_YukaBeam.ichi[a, 3];
						yGL_YukaBeam.ichi[yGL_YukaBeam.coun+1, 4] = yGL_YukaBeam.ichi[a, 4];
						yGL_YukaBeam.ichi[yGL_YukaBeam.coun+1, 5] = yGL_YukaBeam.ichi[a, 5];
						yGL_YukaBeam.ichi[yGL_YukaBeam.coun+1, 6] = yGL_YukaBeam.ichi[a, 6];
						yGL_YukaBeam.ichi[yGL_YukaBeam.coun+1, 7] = yGL_YukaBeam.ichi[a, 7];
						yGL_YukaBeam.coun = yGL_YukaBeam.coun + 1;
						yGL_YukaBeam.ichi[a, 4] = y1;
						Flag.D_check = true;
					}
				}
				// Vertical case 2: the new beam starts at or above the top and ends inside, so the
				// top moves to y2. For example, 800..200 with new 900→500 becomes 500..200.
				for (int a = 1; a <= yGL_YukaBeam.coun; a ++)
				{
					if( x1 == yGL_YukaBeam.ichi[a, 1] 
						&& y1 >= yGL_YukaBeam.ichi[a, 2] 
						&& y2 <  yGL_YukaBeam.ichi[a, 2] 
						&& y2 > yGL_YukaBeam.ichi[a, 4] )
					{
						MessageBox.Show("入力が重複しています。" 
							+ "\n"
							+ "重複部分をカットします！");
						yGL_YukaBeam.ichi[a, 2] = y2;
						Flag.D_check = true;
					}
				}
				// Vertical case 3: the new beam starts inside and ends at or below the bottom, so
				// the bottom moves to y1. For example, 800..200 with new 500→100 becomes 800..500.
				for (int a = 1; a <= yGL_YukaBeam.coun; a ++)
				{
					if( x1 == yGL_YukaBeam.ichi[a, 1] 
						&& y1 <  yGL_YukaBeam.ichi[a, 2] 
						&& y1 >  yGL_YukaBeam.ichi[a, 4]
						&& y2 <= yGL_YukaBeam.ichi[a, 4])
					{
						MessageBox.Show("入力が重複しています。" 
							+ "\n"
							+ "重複部分をカットします！");
						yGL_YukaBeam.ichi[a, 4] = y1;
						Flag.D_check = true;
					}
				}
				// Vertical case 4: the new beam spans the row from top to bottom, so the row is
				// zeroed; n stays fixed while coun drops.
				for (int a = 1, n = yGL_YukaBeam.coun; a <= n; a ++)
				{
					if( x1 == yGL_YukaBeam.ichi[a, 1] 
						&& y1 >= yGL_YukaBeam.ichi[a, 2] 
						&& y2 <= yGL_YukaBeam.ichi[a, 4])
					{
						MessageBox.Show("入力が重複しています。" 
							+ "\n"
							+ "重複部分をカットします！");
						yGL_YukaBeam.ichi[a, 1] = 0;
						yGL_YukaBeam.ichi[a, 2] = 0;
						yGL_YukaBeam.ichi[a, 3] = 0;
						yGL_YukaBeam.ichi[a, 4] = 0;
						yGL_YukaBeam.ichi[a, 5] = 0;
						yGL_YukaBeam.ichi[a, 6] = 0;
						yGL_YukaBeam.ichi[a, 7] = 0;
						yGL_YukaBeam.coun --;
						Flag.D_check = true;
					}
				}
				// Compacts the vertical table with 99 passes, moving columns 1–7.
				for (int a = 1; a <= 99; a ++)
				{
					for (int b = 1; b <= 99; b ++)
					{
						if ( yGL_YukaBeam.ichi[b, 1] < 72
							|| yGL_YukaBeam.ichi[b, 1] > 756
							|| yGL_YukaBeam.ichi[b, 2] < 36
							|| yGL_YukaBeam.ichi[b, 2] > 1008 )
						{
							yGL_YukaBeam.ichi[b, 1] = yGL_YukaBeam.ichi[b+1, 1];
							yGL_YukaBeam.ichi[b, 2] = yGL_YukaBeam.ichi[b+1, 2];
							yGL_YukaBeam.ichi[b, 3] = yGL_YukaBeam.ichi[b+1, 3];
							yGL_YukaBeam.ichi[b, 4] = yGL_YukaBeam.ichi[b+1, 4];
							yGL_YukaBeam.ichi[b, 5] = yGL_YukaBeam.ichi[b+1, 5];
							yGL_YukaBeam.ichi[b, 6] = yGL_YukaBeam.ichi[b+1, 6];
							yGL_YukaBeam.ichi[b, 7] = yGL_YukaBeam.ichi[b+1, 7];
							yGL_YukaBeam.ichi[b+1, 1] = 0;
							yGL_YukaBeam.ichi[b+1, 2] = 0;
							yGL_YukaBeam.ichi[b+1, 3] = 0;
							yGL_YukaBeam.ichi[b+1, 4] = 0;
							yGL_YukaBeam.ichi[b+1, 5] = 0;
							yGL_YukaBeam.ichi[b+1, 6] = 0;
							yGL_YukaBeam.ichi[b+1, 7] = 0;
						}
					}
				}
			}
		}
		
		
		
		
		
		
		/// <summary>
		/// Sets D_check true first and sets it false only when radioButton2 is checked and a stored
		/// row sits exactly at (x1,y1). That row then takes a new column 5 code from listBox2 and
		/// is redrawn.
		/// </summary>
		private void D_inputcheck_GL_Tsukaishi(int x1, int y1)
		{
			// These locals hide the form fields of the same name, so this check leaves those
			// fields unchanged.
			int x01 = 0;
			int y01 = 0;

			Flag.D_check = true;

			if ( radioButton2.Checked == true)
			{
				for (int a = 1; a <= GL_Tsukaishi.coun; a ++)
				{
					x01 = GL_Tsukaishi.ichi[a, 1];
					y01 = GL_Tsukaishi.ichi[a, 2];

					if( x1 == x01 && y1 == y01)
					{
						MessageBox.Show("入力が重複しています。" 
							+ "\n"
							+ "上書きします！");
						Flag.D_check = false;

						// Indexes 0–4 map to codes 1–5. Any other index, such as -1 when nothing
						// is selected, leaves Shubetsu at its previous value, and that value is
						// the one written.
						switch (this.listBox2.SelectedIndex)
						{
							case 0:
								Shubetsu =	1;
								break;
							case 1:
								Shubetsu =	2;
								break;
							case 2:
								Shubetsu =	3;
								break;
							case 3:
								Shubetsu =	4;
								break;
							case 4:
								Shubetsu =	5;
								break;
						}
						GL_Tsukaishi.ichi[a, 5] = Shubetsu;
						pictureBox1.Refresh();
					}
				}
			}
		}

		
		/// <summary>
		/// Works like D_inputcheck_GL_Tsukaishi, but on GL_ABolt, when radioButton3 is checked and
		/// with listBox3 giving the code.
		/// </summary>
		private void D_inputcheck_GL_ABolt(int x1, int y1)
		{
			int x01 = 0;
			int y01 = 0;

			Flag.D_check = true;

			if ( radioButton3.Checked == true)
			{
				for (int a = 1; a <= GL_ABolt.coun; a ++)
				{
					x01 = GL_ABolt.ichi[a, 1];
					y01 = GL_ABolt.ichi[a, 2];

					if( x1 == x01 && y1 == y01)
					{
						MessageBox.Show("入力が重複しています。" 
							+ "\n"
							+ "上書きします！");

						Flag.D_check = false;

						// Indexes 0 and 1 map to codes 1 and 2; any other index leaves Shubetsu at
						// its earlier value.
						switch (this.listBox3.SelectedIndex)
						{
							case 0:
								Shubetsu =	1;
								break;
							case 1:
								Shubetsu =	2;
								break;
						}
						GL_ABolt.ichi[a, 5] = Shubetsu;
						pictureBox1.Refresh();
					}
				}
			}
		}
	}
}
