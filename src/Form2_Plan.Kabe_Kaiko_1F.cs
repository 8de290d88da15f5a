/*
 * Keeps two sets of first-floor line segments, Kaiko and Kabe, each stored as a horizontal list
 * (x1F_*) and a vertical list (y1F_*) of 7-field rows in ichi, indexed from 1 and counted by coun.
 * The D_inputcheck methods cut back the stored rows that a new segment overlaps. They split, trim
 * or erase those rows, but they do not add the new segment. The Teisei methods erase every row
 * that passes through a picked point and then redraw pictureBox1. After any change, every method
 * runs the same compaction pass, which moves rows that pass a coordinate-range test forward over
 * zeroed rows.
 */
using System.Windows.Forms;
using Microsoft.Win32;


namespace dranevel
{
public partial class Form2_Plan : System.Windows.Forms.Form 
{
	 //高BS間壁、外壁　重複読明
	 private void D_inputcheck_1F_Kaiko(int x1, int y1, int x2, int y2)
	 {
		 // Only runs in the mode selected by radioButton2; in any other mode the lists and
		 // Flag.D_check are left untouched. In horizontal rows, field 1 is the start x, field 2
		 // the row's y and field 3 the end x; x1..x2 is the new span on row y1.
		 if (radioButton2.Checked)//区間入力
		 {
			 // Every overlap branch below clears this, so it stays true only if no stored row was
			 // split, trimmed or erased.
			 Flag.D_check = true;
			 //X重複読明
			 for (int i = 1; i <= x1F_Kaiko.coun; i += 1) 
			 {
				 // The new span lies strictly inside a stored row, so the row is split in two.
				 // Example: stored 100..500 and new 200..300 give 100..200 plus an appended
				 // 300..500.
				 if (x1 > x1F_Kaiko.ichi[i, 1] && y1 == x1F_Kaiko.ichi[i, 2] && x1 < x1F_Kaiko.ichi[i, 3] && x2 < x1F_Kaiko.ichi[i, 3] && x1 != x2)
				 //途中～終点が頭付け重複
				 {
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					// The tail goes into slot coun+1 with all seven fields copied. The loop bound
					// is read again after coun++, so this appended row is visited too, but its
					// start x2 fails x1 > start whenever x1 < x2.
					x1F_Kaiko.ichi[x1F_Kaiko.coun + 1, 1] = x2;
					x1F_Kaiko.ichi[x1F_Kaiko.coun + 1, 2] = x1F_Kaiko.ichi[i, 2];
					x1F_Kaiko.ichi[x1F_Kaiko.coun + 1, 3] = x1F_Kaiko.ichi[i, 3];
					x1F_Kaiko.ichi[x1F_Kaiko.coun + 1, 4] = x1F_Kaiko.ichi[i, 4];
					x1F_Kaiko.ichi[x1F_Kaiko.coun + 1, 5] = x1F_Kaiko.ichi[i, 5];
					x1F_Kaiko.ichi[x1F_Kaiko.coun + 1, 6] = x1F_Kaiko.ichi[i, 6];
					x1F_Kaiko.ichi[x1F_Kaiko.coun + 1, 7] = x1F_Kaiko.ichi[i, 7];
					x1F_Kaiko.coun++;
					x1F_Kaiko.ichi[i, 3] = x1;
					Flag.D_check = false;
				 }
			 }

			 for (int i = 1; i <= x1F_Kaiko.coun; i += 1) 
			 {
				 // The new span starts inside a stored row and runs past its end, so that row's
				 // end is pulled back to x1. Example: stored 100..500 and new 300..600 leave
				 // 100..300.
				 if (x1 > x1F_Kaiko.ichi[i, 1] && y1 == x1F_Kaiko.ichi[i, 2] && x1 < x1F_Kaiko.ichi[i, 3] && x2 >= x1F_Kaiko.ichi[i, 3])
				 //途中～始点が重複
				 {
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					x1F_Kaiko.ichi[i, 3] = x1;
					Flag.D_check = false;
				 }
			 }

			for (int i = 1; i <= x1F_Kaiko.coun; i += 1) 
			{
				// The new span covers the start of a stored row and ends inside it, so the start
				// moves to x2. Example: stored 100..500 and new 50..200 leave 200..500.
				if (x1 <= x1F_Kaiko.ichi[i, 1] && x2 > x1F_Kaiko.ichi[i, 1] && y1 == x1F_Kaiko.ichi[i, 2] && x2 < x1F_Kaiko.ichi[i, 3]) 
				//始点～終点が尻付け重複
				{
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					x1F_Kaiko.ichi[i, 1] = x2;
					Flag.D_check = false;
				}
			}

			// n is fixed before the loop because coun drops inside it. Erased rows stay in place
			// until compaction, so a live bound would stop early and skip the last rows.
			for( int i = 1, n = x1F_Kaiko.coun; i <= n; i = i + 1)
			{
				if (x1 <= x1F_Kaiko.ichi[i, 1] &&　y1 == x1F_Kaiko.ichi[i, 2] && x2 >= x1F_Kaiko.ichi[i, 3])
				{
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					// A row fully covered by the new span is zeroed. The zero start fails the
					// range test below, so compaction later pushes it out of the used slots.
					x1F_Kaiko.ichi[i, 1] = 0;
					x1F_Kaiko.ichi[i, 2] = 0;
					x1F_Kaiko.ichi[i, 3] = 0;
					x1F_Kaiko.ichi[i, 4] = 0;
					x1F_Kaiko.ichi[i, 5] = 0;
					x1F_Kaiko.ichi[i, 6] = 0;
					x1F_Kaiko.ichi[i, 7] = 0;
					x1F_Kaiko.coun--;
					Flag.D_check = false;
				}
			}

			// Each of 99 passes shifts the row at j+1 into any slot j whose row fails the test
			// (start 72..756, end 36..1008), so a run of zeroed rows is closed within 99 passes. A
			// nonzero row that fails the test is overwritten in the same way. j+1 reaches 100, so
			// ichi must hold rows up to index 100.
			for (int i = 1; i <= 99; i += 1) 
			{
				for (int j = 1; j <= 99; j += 1) {
					if (!(x1F_Kaiko.ichi[j, 1] >= 72 && x1F_Kaiko.ichi[j, 1] <= 756 && x1F_Kaiko.ichi[j, 3] >= 36) || x1F_Kaiko.ichi[j, 3] > 1008) {
						x1F_Kaiko.ichi[j, 1] = x1F_Kaiko.ichi[j + 1, 1];
						x1F_Kaiko.ichi[j, 2] = x1F_Kaiko.ichi[j + 1, 2];
						x1F_Kaiko.ichi[j, 3] = x1F_Kaiko.ichi[j + 1, 3];
						x1F_Kaiko.ichi[j, 4] = x1F_Kaiko.ichi[j + 1, 4];
						x1F_Kaiko.ichi[j, 5] = x1F_Kaiko.ichi[j + 1, 5];
						x1F_Kaiko.ichi[j, 6] = x1F_Kaiko.ichi[j + 1, 6];
						x1F_Kaiko.ichi[j, 7] = x1F_Kaiko.ichi[j + 1, 7];
						x1F_Kaiko.ichi[j + 1, 1] = 0;
						x1F_Kaiko.ichi[j + 1, 2] = 0;
						x1F_Kaiko.ichi[j + 1, 3] = 0;
						x1F_Kaiko.ichi[j + 1, 4] = 0;
						x1F_Kaiko.ichi[j + 1, 5] = 0;
						x1F_Kaiko.ichi[j + 1, 6] = 0;
						x1F_Kaiko.ichi[j + 1, 7] = 0;
					}
				}
			}

			 //Y重複読明
			 //終点～途中が重複
			for (int i = 1; i <= y1F_Kaiko.coun; i += 1) 
			{
				// Vertical rows keep the column x in field 1, the upper y in field 2 and the lower
				// y in field 4, and the new span runs from y1 down to y2. Example: stored 500→100
				// and new 400→300 give 500→400 plus an appended 300→100.
				if (x1 == y1F_Kaiko.ichi[i, 1] &&y1 < y1F_Kaiko.ichi[i, 2] && y1 > y1F_Kaiko.ichi[i, 4] && y2 > y1F_Kaiko.ichi[i, 4] && y1 != y2)
				{
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					y1F_Kaiko.ichi[y1F_Kaiko.coun + 1, 1] = y1F_Kaiko.ichi[i, 1];
					y1F_Kaiko.ichi[y1F_Kaiko.coun + 1, 2] = y2;
					y1F_Kaiko.ichi[y1F_Kaiko.coun + 1, 3] = y1F_Kaiko.ichi[i, 3];
					y1F_Kaiko.ichi[y1F_Kaiko.coun + 1, 4] = y1F_Kaiko.ichi[i, 4];
					y1F_Kaiko.ichi[y1F_Kaiko.coun + 1, 5] = y1F_Kaiko.ichi[i, 5];
					y1F_Kaiko.ichi[y1F_Kaiko.coun + 1, 6] = y1F_Kaiko.ichi[i, 6];
					y1F_Kaiko.ichi[y1F_Kaiko.coun + 1, 7] = y1F_Kaiko.ichi[i, 7];
					y1F_Kaiko.coun++;
					y1F_Kaiko.ichi[i, 4] = y1;
					Flag.D_check = false;
				}
			}

			for (int i = 1; i <= y1F_Kaiko.coun; i += 1) 
			{
				// The new span starts at or above the stored top and ends inside the row, so the
				// top drops to y2. Example: stored 500→100 and new 600→300 leave 300→100.
				if (x1 == y1F_Kaiko.ichi[i, 1] && y1 >= y1F_Kaiko.ichi[i, 2] && y2 < y1F_Kaiko.ichi[i, 2] && y2 > y1F_Kaiko.ichi[i, 4]) 
				//終点～始点が頭付け重複
				{
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					y1F_Kaiko.ichi[i, 2] = y2;
					Flag.D_check = false;
				}
			}
			 
			for (int i = 1; i <= y1F_Kaiko.coun; i += 1) 
			{
				// The new span starts inside the row and reaches or passes its bottom, so the
				// bottom rises to y1. Example: stored 500→100 and new 300→50 leave 500→300.
				if (x1 == y1F_Kaiko.ichi[i, 1] && y1 < y1F_Kaiko.ichi[i, 2] && y1 > y1F_Kaiko.ichi[i, 4] && y2 <= y1F_Kaiko.ichi[i, 4])
				//途中～始点が重複
				{
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					y1F_Kaiko.ichi[i, 4] = y1;
					Flag.D_check = false;
				}
			}

			// The bound is fixed for the same reason as in the horizontal erase loop. Rows lying
			// fully within y1..y2 on column x1 are zeroed.
			for( int i = 1, n = y1F_Kaiko.coun; i <= n; i = i + 1)
			{
				if (x1 == y1F_Kaiko.ichi[i, 1] &&　y1 >= y1F_Kaiko.ichi[i, 2] && y2 <= y1F_Kaiko.ichi[i, 4])
				{
					MessageBox.Show("入力が重複しています！\n既入力部分をカットします！");
					y1F_Kaiko.ichi[i, 1] = 0;
					y1F_Kaiko.ichi[i, 2] = 0;
					y1F_Kaiko.ichi[i, 3] = 0;
					y1F_Kaiko.ichi[i, 4] = 0;
					y1F_Kaiko.ichi[i, 5] = 0;
					y1F_Kaiko.ichi[i, 6] = 0;
					y1F_Kaiko.ichi[i, 7] = 0;
					y1F_Kaiko.coun--;
					Flag.D_check = false;
				}
			}
			// This runs the same compaction on the vertical list. The test still reads fields 1
			// and 3 here.
			for (int i = 1; i <= 99; i += 1) 
			{
				for (int j = 1; j <= 99; j += 1) 
				{
					if (!(y1F_Kaiko.ichi[j, 1] >= 72 && y1F_Kaiko.ichi[j, 1] <= 756 && y1F_Kaiko.ichi[j, 3] >= 36) || y1F_Kaiko.ichi[j, 3] > 1008) 
					{
						y1F_Kaiko.ichi[j, 1] = y1F_Kaiko.ichi[j + 1, 1];
						y1F_Kaiko.ichi[j, 2] = y1F_Kaiko.ichi[j + 1, 2];
						y1F_Kaiko.ichi[j, 3] = y1F_Kaiko.ichi[j + 1, 3];
						y1F_Kaiko.ichi[j, 4] = y1F_Kaiko.ichi[j + 1, 4];
						y1F_Kaiko.ichi[j, 5] = y1F_Kaiko.ichi[j + 1, 5];
						y1F_Kaiko.ichi[j, 6] = y1F_Kaiko.ichi[j + 1, 6];
						y1F_Kaiko.ichi[j, 7] = y1F_Kaiko.ichi[j + 1, 7];
						y1F_Kaiko.ichi[j + 1, 1] = 0;
						y1F_Kaiko.ichi[j + 1, 2] = 0;
						y1F_Kaiko.ichi[j + 1, 3] = 0;
						y1F_Kaiko.ichi[j + 1, 4] = 0;
						y1F_Kaiko.ichi[j + 1, 5] = 0;
						y1F_Kaiko.ichi[j + 1, 6] = 0;
						y1F_Kaiko.ichi[j + 1, 7] = 0;
					}
				}
			}
		}
	}
 
	/// <summary>
	/// Erases every stored row of the radioButton2 mode that contains the point (x1, y1), then
	/// compacts both lists and redraws. x01, y01, x02 and y02 are form fields used here as scratch.
	/// After the method they hold the last row read, not the one erased.
	/// </summary>
	private void Teisei_1F_Kaiko(int x1, int y1)
	{
		x01 = 0; y01 = 0; x02 = 0; y02 = 0;
		if (radioButton2.Checked)
		{
			//X
			for (int i = 1; i <= 100; i += 1) 
			{
				x01 = x1F_Kaiko.ichi[i, 1];
				y01 = x1F_Kaiko.ichi[i, 2];
				x02 = x1F_Kaiko.ichi[i, 3];
				y02 = x1F_Kaiko.ichi[i, 4];

				// The bounds are inclusive, so a point on the shared end of touching rows erases
				// both. Example: rows 100..200 and 200..300 on the same y with x1 = 200 are both
				// removed.
				if (y1 == y01 && x1 >= x01 && x1 <= x02) 
				{
					x1F_Kaiko.ichi[i, 1] = 0;
					x1F_Kaiko.ichi[i, 2] = 0;
					x1F_Kaiko.ichi[i, 3] = 0;
					x1F_Kaiko.ichi[i, 4] = 0;
					x1F_Kaiko.ichi[i, 5] = 0;
					x1F_Kaiko.ichi[i, 6] = 0;
					x1F_Kaiko.ichi[i, 7] = 0;
					x1F_Kaiko.coun--;
				}
			}
			// The erase loop scans all 100 slots and may leave gaps anywhere, and this pass closes
			// them before the vertical list is handled.
			for (int i = 1; i <= 99; i += 1) 
			{
				for (int j = 1; j <= 99; j += 1) 
				{
					if (!(x1F_Kaiko.ichi[j, 1] >= 72 && x1F_Kaiko.ichi[j, 1] <= 756 && x1F_Kaiko.ichi[j, 3] >= 36) || x1F_Kaiko.ichi[j, 3] > 1008) 
					{
						x1F_Kaiko.ichi[j, 1] = x1F_Kaiko.ichi[j + 1, 1];
						x1F_Kaiko.ichi[j, 2] = x1F_Kaiko.ichi[j + 1, 2];
						x1F_Kaiko.ichi[j, 3] = x1F_Kaiko.ichi[j + 1, 3];
						x1F_Kaiko.ichi[j, 4] = x1F_Kaiko.ichi[j + 1, 4];
						x1F_Kaiko.ichi[j, 5] = x1F_Kaiko.ichi[j + 1, 5];
						x1F_Kaiko.ichi[j, 6] = x1F_Kaiko.ichi[j + 1, 6];
						x1F_Kaiko.ichi[j, 7] = x1F_Kaiko.ichi[j + 1, 7];
						x1F_Kaiko.ichi[j + 1, 1] = 0;
						x1F_Kaiko.ichi[j + 1, 2] = 0;
						x1F_Kaiko.ichi[j + 1, 3] = 0;
						x1F_Kaiko.ichi[j + 1, 4] = 0;
						x1F_Kaiko.ichi[j + 1, 5] = 0;
						x1F_Kaiko.ichi[j + 1, 6] = 0;
						x1F_Kaiko.ichi[j + 1, 7] = 0;
					}
				}
			}
			//Y
			for (int i = 1; i <= 100; i += 1) 
			{
				x01 = y1F_Kaiko.ichi[i, 1];
				y01 = y1F_Kaiko.ichi[i, 2];
				x02 = y1F_Kaiko.ichi[i, 3];
				y02 = y1F_Kaiko.ichi[i, 4];

				// A vertical row matches when the point is on its column and between its lower
				// (field 4) and upper (field 2) y, both included. A point at a crossing can erase
				// one horizontal and one vertical row in the same call.
				if (x1 == x01 && y1 <= y01 && y1 >= y02) 
				{
					y1F_Kaiko.ichi[i, 1] = 0;
					y1F_Kaiko.ichi[i, 2] = 0;
					y1F_Kaiko.ichi[i, 3] = 0;
					y1F_Kaiko.ichi[i, 4] = 0;
					y1F_Kaiko.ichi[i, 5] = 0;
					y1F_Kaiko.ichi[i, 6] = 0;
					y1F_Kaiko.ichi[i, 7] = 0;
					y1F_Kaiko.coun--;
				}
			}
			for (int i = 1; i <= 99; i += 1) 
			{
				for (int j = 1; j <= 99; j += 1) 
				{
					if (!(y1F_Kaiko.ichi[j, 1] >= 72 && y1F_Kaiko.ichi[j, 1] <= 756 && y1F_Kaiko.ichi[j, 3] >= 36) || y1F_Kaiko.ichi[j, 3] > 1008) 
					{
						y1F_Kaiko.ichi[j, 1] = y1F_Kaiko.ichi[j + 1, 1];
						y1F_Kaiko.ichi[j, 2] = y1F_Kaiko.ichi[j + 1, 2];
						y1F_Kaiko.ichi[j, 3] = y1F_Kaiko.ichi[j + 1, 3];
						y1F_Kaiko.ichi[j, 4] = y1F_Kaiko.ichi[j + 1, 4];
						y1F_Kaiko.ichi[j, 5] = y1F_Kaiko.ichi[j + 1, 5];
						y1F_Kaiko.ichi[j, 6] = y1F_Kaiko.ichi[j + 1, 6];
						y1F_Kaiko.ichi[j, 7] = y1F_Kaiko.ichi[j + 1, 7];
						y1F_Kaiko.ichi[j + 1, 1] = 0;
						y1F_Kaiko.ichi[j + 1, 2] = 0;
						y1F_Kaiko.ichi[j + 1, 3] = 0;
						y1F_Kaiko.ichi[j + 1, 4] = 0;
						y1F_Kaiko.ichi[j + 1, 5] = 0;
						y1F_Kaiko.ichi[j + 1, 6] = 0;
						y1F_Kaiko.ichi[j + 1, 7] = 0;
					}
				}
			}
			// This repaints only after a radioButton2 edit, so the picture shows both trimmed
			// lists at once.
			pictureBox1.Refresh();
		}
	}


	//1階間仕切
	private void D_inputcheck_1F_Kabe(int x1, int y1, int x2, int y2)
	{
		// This is the same trimming as the Kaiko check but for x1F_Kabe and y1F_Kabe, and it runs
		// only when radioButton3 is selected.
		if (radioButton3.Checked)//区間入力
		{
			Flag.D_check = true;
			//X重複読明
			for (int i = 1; i <= x1F_Kabe.coun; i += 1) 
			{
				// coun < 100 keeps the appended slot coun+1 within index 100. When the list is
				// full, a new span strictly inside a stored row matches none of the later
				// branches, so that row is left whole.
				if (x1 > x1F_Kabe.ichi[i, 1] && y1 == x1F_Kabe.ichi[i, 2] && x1 < x1F_Kabe.ichi[i, 3] && x2 < x1F_Kabe.ichi[i, 3] && x1 != x2 && x1F_Kabe.coun < 100)
				//途中～終点が頭付け重複
				{
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					x1F_Kabe.ichi[x1F_Kabe.coun + 1, 1] = x2;
					x1F_Kabe.ichi[x1F_Kabe.coun + 1, 2] = x1F_Kabe.ichi[i, 2];
					x1F_Kabe.ichi[x1F_Kabe.coun + 1, 3] = x1F_Kabe.ichi[i, 3];
					x1F_Kabe.ichi[x1F_Kabe.coun + 1, 4] = x1F_Kabe.ichi[i, 4];
					x1F_Kabe.ichi[x1F_Kabe.coun + 1, 5] = x1F_Kabe.ichi[i, 5];
					x1F_Kabe.ichi[x1F_Kabe.coun + 1, 6] = x1F_Kabe.ichi[i, 6];
					x1F_Kabe.ichi[x1F_Kabe.coun + 1, 7] = x1F_Kabe.ichi[i, 7];
					x1F_Kabe.coun++;
					x1F_Kabe.ichi[i, 3] = x1;
					Flag.D_check = false;
				}
			}

			// This trims the end back to x1 when the new span starts inside a row and reaches past
			// its end.
			for (int i = 1; i <= x1F_Kabe.coun; i += 1) 
			{
				if (x1 > x1F_Kabe.ichi[i, 1] && y1 == x1F_Kabe.ichi[i, 2] && x1 < x1F_Kabe.ichi[i, 3] && x2 >= x1F_Kabe.ichi[i, 3])
				//途中～始点が重複
				{
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					x1F_Kabe.ichi[i, 3] = x1;
					Flag.D_check = false;
				}
			}

			// This moves the start to x2 when the new span covers the row's start and ends inside
			// it.
			for (int i = 1; i <= x1F_Kabe.coun; i += 1) 
			{
				if (x1 <= x1F_Kabe.ichi[i, 1] && x2 > x1F_Kabe.ichi[i, 1] && y1 == x1F_Kabe.ichi[i, 2] && x2 < x1F_Kabe.ichi[i, 3]) 
				//始点～終点が尻付け重複
				{
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					x1F_Kabe.ichi[i, 1] = x2;
					Flag.D_check = false;
				}
			}

			// n is held fixed because coun is decremented inside the loop.
			for( int i = 1, n = x1F_Kabe.coun; i <= n; i = i + 1)
			{
				if (x1 <= x1F_Kabe.ichi[i, 1] &&　y1 == x1F_Kabe.ichi[i, 2] && x2 >= x1F_Kabe.ichi[i, 3])
				{
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					x1F_Kabe.ichi[i, 1] = 0;
					x1F_Kabe.ichi[i, 2] = 0;
					x1F_Kabe.ichi[i, 3] = 0;
					x1F_Kabe.ichi[i, 4] = 0;
					x1F_Kabe.ichi[i, 5] = 0;
					x1F_Kabe.ichi[i, 6] = 0;
					x1F_Kabe.ichi[i, 7] = 0;
					x1F_Kabe.coun--;
					Flag.D_check = false;
				}
			}

			// This compacts the horizontal Kabe list with the same range test.
			for (int i = 1; i <= 99; i += 1) 
			{
				for (int j = 1; j <= 99; j += 1) 
				{
					if (!(x1F_Kabe.ichi[j, 1] >= 72 && x1F_Kabe.ichi[j, 1] <= 756 && x1F_Kabe.ichi[j, 3] >= 36) || x1F_Kabe.ichi[j, 3] > 1008) 
					{
						x1F_Kabe.ichi[j, 1] = x1F_Kabe.ichi[j + 1, 1];
						x1F_Kabe.ichi[j, 2] = x1F_Kabe.ichi[j + 1, 2];
						x1F_Kabe.ichi[j, 3] = x1F_Kabe.ichi[j + 1, 3];
						x1F_Kabe.ichi[j, 4] = x1F_Kabe.ichi[j + 1, 4];
						x1F_Kabe.ichi[j, 5] = x1F_Kabe.ichi[j + 1, 5];
						x1F_Kabe.ichi[j, 6] = x1F_Kabe.ichi[j + 1, 6];
						x1F_Kabe.ichi[j, 7] = x1F_Kabe.ichi[j + 1, 7];
						x1F_Kabe.ichi[j + 1, 1] = 0;
						x1F_Kabe.ichi[j + 1, 2] = 0;
						x1F_Kabe.ichi[j + 1, 3] = 0;
						x1F_Kabe.ichi[j + 1, 4] = 0;
						x1F_Kabe.ichi[j + 1, 5] = 0;
						x1F_Kabe.ichi[j + 1, 6] = 0;
						x1F_Kabe.ichi[j + 1, 7] = 0;
					}
				}
			}

			//Y重複読明
			//終点～途中が重複
			for (int i = 1; i <= y1F_Kabe.coun; i += 1) 
			{
				// This splits a vertical row around the new span, with the same full-list guard as
				// the horizontal split.
				if (x1 == y1F_Kabe.ichi[i, 1] &&y1 < y1F_Kabe.ichi[i, 2] && y1 > y1F_Kabe.ichi[i, 4] && y2 > y1F_Kabe.ichi[i, 4] && y1 != y2 && y1F_Kabe.coun < 100)
				{
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					y1F_Kabe.ichi[y1F_Kabe.coun + 1, 1] = y1F_Kabe.ichi[i, 1];
					y1F_Kabe.ichi[y1F_Kabe.coun + 1, 2] = y2;
					y1F_Kabe.ichi[y1F_Kabe.coun + 1, 3] = y1F_Kabe.ichi[i, 3];
					y1F_Kabe.ichi[y1F_Kabe.coun + 1, 4] = y1F_Kabe.ichi[i, 4];
					y1F_Kabe.ichi[y1F_Kabe.coun + 1, 5] = y1F_Kabe.ichi[i, 5];
					y1F_Kabe.ichi[y1F_Kabe.coun + 1, 6] = y1F_Kabe.ichi[i, 6];
					y1F_Kabe.ichi[y1F_Kabe.coun + 1, 7] = y1F_Kabe.ichi[i, 7];
					y1F_Kabe.coun++;
					y1F_Kabe.ichi[i, 4] = y1;
					Flag.D_check = false;
				}
			}

			for (int i = 1; i <= y1F_Kabe.coun; i += 1) 
			{
				if (x1 == y1F_Kabe.ichi[i, 1] && y1 >= y1F_Kabe.ichi[i, 2] && y2 < y1F_Kabe.ichi[i, 2] && y2 > y1F_Kabe.ichi[i, 4]) 
				//終点～始点が尻付け重複
				{
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					y1F_Kabe.ichi[i, 2] = y2;
					Flag.D_check = false;
				}
			}

			for (int i = 1; i <= y1F_Kabe.coun; i += 1) 
			{
				if (x1 == y1F_Kabe.ichi[i, 1] && y1 < y1F_Kabe.ichi[i, 2] && y1 > y1F_Kabe.ichi[i, 4] && y2 <= y1F_Kabe.ichi[i, 4])
				//途中～始点が重複
				{
					MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
					y1F_Kabe.ichi[i, 4] = y1;
					Flag.D_check = false;
				}
			}

			// This erases vertical rows that lie fully within y1..y2 on column x1.
			for( int i = 1, n = y1F_Kabe.coun; i <= n; i = i + 1)
			{
				if (x1 == y1F_Kabe.ichi[i, 1] &&　y1 >= y1F_Kabe.ichi[i, 2] && y2 <= y1F_Kabe.ichi[i, 4])
				{
					MessageBox.Show("入力が重複しています！\n既入力部分をカットします！");
					y1F_Kabe.ichi[i, 1] = 0;
					y1F_Kabe.ichi[i, 2] = 0;
					y1F_Kabe.ichi[i, 3] = 0;
					y1F_Kabe.ichi[i, 4] = 0;
					y1F_Kabe.ichi[i, 5] = 0;
					y1F_Kabe.ichi[i, 6] = 0;
					y1F_Kabe.ichi[i, 7] = 0;
					y1F_Kabe.coun--;
					Flag.D_check = false;
				}
			}

			// This compacts the vertical Kabe list.
			for (int i = 1; i <= 99; i += 1) 
			{
				for (int j = 1; j <= 99; j += 1) 
				{
					if (!(y1F_Kabe.ichi[j, 1] >= 72 && y1F_Kabe.ichi[j, 1] <= 756 && y1F_Kabe.ichi[j, 3] >= 36) || y1F_Kabe.ichi[j, 3] > 1008) 
					{
						y1F_Kabe.ichi[j, 1] = y1F_Kabe.ichi[j + 1, 1];
						y1F_Kabe.ichi[j, 2] = y1F_Kabe.ichi[j + 1, 2];
						y1F_Kabe.ichi[j, 3] = y1F_Kabe.ichi[j + 1, 3];
						y1F_Kabe.ichi[j, 4] = y1F_Kabe.ichi[j + 1, 4];
						y1F_Kabe.ichi[j, 5] = y1F_Kabe.ichi[j + 1, 5];
						y1F_Kabe.ichi[j, 6] = y1F_Kabe.ichi[j + 1, 6];
						y1F_Kabe.ichi[j, 7] = y1F_Kabe.ichi[j + 1, 7];
						y1F_Kabe.ichi[j + 1, 1] = 0;
						y1F_Kabe.ichi[j + 1, 2] = 0;
						y1F_Kabe.ichi[j + 1, 3] = 0;
						y1F_Kabe.ichi[j + 1, 4] = 0;
						y1F_Kabe.ichi[j + 1, 5] = 0;
						y1F_Kabe.ichi[j + 1, 6] = 0;
						y1F_Kabe.ichi[j + 1, 7] = 0;
					}
				}
			}
		}
	}




	/// <summary>
	/// This is the radioButton3 counterpart of Teisei_1F_Kaiko. It erases Kabe rows of both lists
	/// that contain (x1, y1), compacts them and redraws.
	/// </summary>
	private void Teisei_1F_Kabe(int x1, int y1)
	{
		x01 = 0; y01 = 0; x02 = 0; y02 = 0;
		if (radioButton3.Checked)
		{
			//X
			for (int i = 1; i <= 100; i += 1) 
			{
				x01 = x1F_Kabe.ichi[i, 1];
				y01 = x1F_Kabe.ichi[i, 2];
				x02 = x1F_Kabe.ichi[i, 3];
				y02 = x1F_Kabe.ichi[i, 4];

				// Inclusive ends mean that picking a row's endpoint also erases it.
				if (y1 == y01 && x1 >= x01 && x1 <= x02) 
				{
					x1F_Kabe.ichi[i, 1] = 0;
					x1F_Kabe.ichi[i, 2] = 0;
					x1F_Kabe.ichi[i, 3] = 0;
					x1F_Kabe.ichi[i, 4] = 0;
					x1F_Kabe.ichi[i, 5] = 0;
					x1F_Kabe.ichi[i, 6] = 0;
					x1F_Kabe.ichi[i, 7] = 0;
					x1F_Kabe.coun--;
				}
			}
			for (int i = 1; i <= 99; i += 1) 
			{
				for (int j = 1; j <= 99; j += 1) 
				{
					if (!(x1F_Kabe.ichi[j, 1] >= 72 && x1F_Kabe.ichi[j, 1] <= 756 && x1F_Kabe.ichi[j, 3] >= 36) || x1F_Kabe.ichi[j, 3] > 1008) 
					{
						x1F_Kabe.ichi[j, 1] = x1F_Kabe.ichi[j + 1, 1];
						x1F_Kabe.ichi[j, 2] = x1F_Kabe.ichi[j + 1, 2];
						x1F_Kabe.ichi[j, 3] = x1F_Kabe.ichi[j + 1, 3];
						x1F_Kabe.ichi[j, 4] = x1F_Kabe.ichi[j + 1, 4];
						x1F_Kabe.ichi[j, 5] = x1F_Kabe.ichi[j + 1, 5];
						x1F_Kabe.ichi[j, 6] = x1F_Kabe.ichi[j + 1, 6];
						x1F_Kabe.ichi[j, 7] = x1F_Kabe.ichi[j + 1, 7];
						x1F_Kabe.ichi[j + 1, 1] = 0;
						x1F_Kabe.ichi[j + 1, 2] = 0;
						x1F_Kabe.ichi[j + 1, 3] = 0;
						x1F_Kabe.ichi[j + 1, 4] = 0;
						x1F_Kabe.ichi[j + 1, 5] = 0;
						x1F_Kabe.ichi[j + 1, 6] = 0;
						x1F_Kabe.ichi[j + 1, 7] = 0;
					}
				}
			}
			//Y
			for (int i = 1; i <= 100; i += 1) 
			{
				x01 = y1F_Kabe.ichi[i, 1];
				y01 = y1F_Kabe.ichi[i, 2];
				x02 = y1F_Kabe.ichi[i, 3];
				y02 = y1F_Kabe.ichi[i, 4];

				// This matches vertical rows on column x1 whose span includes y1.
				if (x1 == x01 && y1 <= y01 && y1 >= y02) 
				{
					y1F_Kabe.ichi[i, 1] = 0;
					y1F_Kabe.ichi[i, 2] = 0;
					y1F_Kabe.ichi[i, 3] = 0;
					y1F_Kabe.ichi[i, 4] = 0;
					y1F_Kabe.ichi[i, 5] = 0;
					y1F_Kabe.ichi[i, 6] = 0;
					y1F_Kabe.ichi[i, 7] = 0;
					y1F_Kabe.coun--;
				}
			}
			for (int i = 1; i <= 99; i += 1) 
			{
				for (int j = 1; j <= 99; j += 1) 
				{
					if (!(y1F_Kabe.ichi[j, 1] >= 72 && y1F_Kabe.ichi[j, 1] <= 756 && y1F_Kabe.ichi[j, 3] >= 36) || y1F_Kabe.ichi[j, 3] > 1008) 
					{
						y1F_Kabe.ichi[j, 1] = y1F_Kabe.ichi[j + 1, 1];
						y1F_Kabe.ichi[j, 2] = y1F_Kabe.ichi[j + 1, 2];
						y1F_Kabe.ichi[j, 3] = y1F_Kabe.ichi[j + 1, 3];
						y1F_Kabe.ichi[j, 4] = y1F_Kabe.ichi[j + 1, 4];
						y1F_Kabe.ichi[j, 5] = y1F_Kabe.ichi[j + 1, 5];
						y1F_Kabe.ichi[j, 6] = y1F_Kabe.ichi[j + 1, 6];
						y1F_Kabe.ichi[j, 7] = y1F_Kabe.ichi[j + 1, 7];
						y1F_Kabe.ichi[j + 1, 1] = 0;
						y1F_Kabe.ichi[j + 1, 2] = 0;
						y1F_Kabe.ichi[j + 1, 3] = 0;
						y1F_Kabe.ichi[j + 1, 4] = 0;
						y1F_Kabe.ichi[j + 1, 5] = 0;
						y1F_Kabe.ichi[j + 1, 6] = 0;
						y1F_Kabe.ichi[j + 1, 7] = 0;
					}
				}
			}
			// This repaints after both Kabe lists are compacted.
			pictureBox1.Refresh();
		}
	}	
}
}
