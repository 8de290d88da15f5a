/*
 * Validates the building input when the form opens and lists every problem it finds as a Japanese
 * message in textBox1. It first tests general values stored as strings in F1.Ippan, such as
 * missing areas, heights, loads and soil capacity limits. Then, for each floor, it matches wall
 * and opening ends against posts, marks openings that overlap walls or bearing elements, checks
 * structural-block corners and floor rectangles, merges wall and opening segments into runs to
 * find breaks along block edges, and checks that bearing walls sit on block outer edges. All
 * tables are 1-based, with coun as their row count; several scratch columns are rebuilt here
 * before they are read. Each failure sets err_T to 0.0, and err_T at the end decides whether
 * button1 is enabled and what Flag.Insatsu becomes.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form4_Tai_ch : Form
	{
		/// <summary>
		/// Takes the usual event-handler arguments but uses neither. Checks do not stop one
		/// another: a failing check appends its message and sets err_T to 0.0, and every later
		/// check still runs, so the user sees all problems at once.
		/// </summary>
		private void Form4_Tai_ch_Load(object sender, EventArgs e)
		{
			// Both calls come before any check reads the tables, so any table they change is
			// already changed when the checks below read it.
			Kabe_2F_Check();
			Kabe_1F_Check();
			// xtoori and ytoori hold the text of the two line labels for the message being built;
			// each is overwritten before every use.
			string xtoori = "";
			string ytoori = "";
			// Clearing first means the box holds only this run's messages; every check below
			// appends to it.
			textBox1.Text = "";
			// F1.Ippan holds the input as strings, and these tests compare text, so only the exact
			// text "0" counts as missing while "0.0" or "00" passes. The first-floor area test
			// fires for one or two storeys alike.
			if (F1.Ippan[6] == "0" && Flag.Kaisuu == 1)
			{
				err_T = 0.0;
				textBox1.Text += "1階壁量算定用床面積の入力忘れ。\r\n";
			}
			if (F1.Ippan[6] == "0" && Flag.Kaisuu == 2)
			{
				err_T = 0.0;
				textBox1.Text += "1階壁量算定用床面積の入力忘れ。\r\n";
			}
			// The second-floor area is required only when Flag.Kaisuu is 2.
			if (F1.Ippan[5] == "0" && Flag.Kaisuu == 2)
			{
				err_T = 0.0;
				textBox1.Text += "2階壁量算定用床面積の入力忘れ。\r\n";
			}
			// double.Parse throws FormatException on text that is not a number, which ends the
			// handler before any message is shown. Example: Ippan[5] = "80" and Ippan[7] = "41"
			// give 80 / 2 = 40 < 41, so the message is added; "40" would pass, as the test is
			// strict. This test runs whatever the storey count.
			if (double.Parse(F1.Ippan[5]) / 2.0 < double.Parse(F1.Ippan[7]))
			{
				err_T = 0.0;
				textBox1.Text += "2階小屋裏収納が2階床面積の1/2を超えています!\r\n";
			}
			if (double.Parse(F1.Ippan[6]) / 2.0 < double.Parse(F1.Ippan[8]))
			{
				err_T = 0.0;
				textBox1.Text += "1階小屋裏収納等が1階床面積の1/2を超えています!\r\n";
			}
			// Heights are compared directly with 1.4: "1.4" passes and "1.41" fails. Both floors
			// are tested whatever the storey count.
			if (double.Parse(F1.Ippan[9]) > 1.4)
			{
				err_T = 0.0;
				textBox1.Text += "2階小屋裏収納等の平均天井高さが1.4mを超えています!\r\n";
			}
			if (double.Parse(F1.Ippan[10]) > 1.4)
			{
				err_T = 0.0;
				textBox1.Text += "1階小屋裏収納等の平均天井高さが1.4mを超えています!\r\n";
			}
			// For two storeys, Ippan indexes 15, 16, 17, 19, 20, 21, 22 and 24 must not be "0";
			// for one storey, indexes 18, 19, 23 and 24 (tested further down). Only the exact text
			// "0" triggers these messages.
			if (F1.Ippan[15] == "0" && Flag.Kaisuu == 2)
			{
				err_T = 0.0;
				textBox1.Text += "風の2階屋根X方向見付面積の入力忘れ。\r\n";
			}
			if (F1.Ippan[16] == "0" && Flag.Kaisuu == 2)
			{
				err_T = 0.0;
				textBox1.Text += "風の2階上部X方向見付面積の入力忘れ。\r\n";
			}
			if (F1.Ippan[17] == "0" && Flag.Kaisuu == 2)
			{
				err_T = 0.0;
				textBox1.Text += "風の2階下部X方向見付面積の入力忘れ。\r\n";
			}
			if (F1.Ippan[19] == "0" && Flag.Kaisuu == 2)
			{
				err_T = 0.0;
				textBox1.Text += "風の1階上部X方向見付面積の入力忘れ。\r\n";
			}
			if (F1.Ippan[20] == "0" && Flag.Kaisuu == 2)
			{
				err_T = 0.0;
				textBox1.Text += "風の2階屋根Y方向見付面積の入力忘れ。\r\n";
			}
			if (F1.Ippan[21] == "0" && Flag.Kaisuu == 2)
			{
				err_T = 0.0;
				textBox1.Text += "風の2階上部Y方向見付面積の入力忘れ。\r\n";
			}
			if (F1.Ippan[22] == "0" && Flag.Kaisuu == 2)
			{
				err_T = 0.0;
				textBox1.Text += "風の2階下部Y方向見付面積の入力忘れ。\r\n";
			}
			if (F1.Ippan[24] == "0" && Flag.Kaisuu == 2)
			{
				err_T = 0.0;
				textBox1.Text += "風の1階上部Y方向見付面積の入力忘れ。\r\n";
			}
			if (F1.Ippan[18] == "0" && Flag.Kaisuu == 1)
			{
				err_T = 0.0;
				textBox1.Text += "風の1階屋根X方向見付面積の入力忘れ。\r\n";
			}
			if (F1.Ippan[19] == "0" && Flag.Kaisuu == 1)
			{
				err_T = 0.0;
				textBox1.Text += "風の1階上部X方向見付面積の入力忘れ。\r\n";
			}
			if (F1.Ippan[23] == "0" && Flag.Kaisuu == 1)
			{
				err_T = 0.0;
				textBox1.Text += "風の1階屋根Y方向見付面積の入力忘れ。\r\n";
			}
			if (F1.Ippan[24] == "0" && Flag.Kaisuu == 1)
			{
				err_T = 0.0;
				textBox1.Text += "風の1階上部Y方向見付面積の入力忘れ。\r\n";
			}
			// This coefficient is required whatever the storey count.
			if (F1.Ippan[25] == "0")
			{
				err_T = 0.0;
				textBox1.Text += "見付面積に乗ずる係数の入力忘れ。\r\n";
			}
			// Numeric tests through double.Parse treat "0", "0.0" and "00" alike as missing,
			// unlike the text comparisons above.
			if (double.Parse(F1.Ippan[26]) == 0.0)
			{
				err_T = 0.0;
				textBox1.Text += "積雪深の入力忘れ。\r\n";
			}
			// The second-floor storey height is required only with two storeys, while the
			// first-floor height is always required.
			if (double.Parse(F1.Ippan[30]) == 0.0 && Flag.Kaisuu == 2)
			{
				err_T = 0.0;
				textBox1.Text += "2階階高の入力忘れ。\r\n";
			}
			if (double.Parse(F1.Ippan[32]) == 0.0)
			{
				err_T = 0.0;
				textBox1.Text += "1階階高の入力忘れ。\r\n";
			}
			// int.Parse rejects text with a decimal point, such as "200.0", with a
			// FormatException. Example: "150" with two storeys adds the 200 mm overhang message;
			// "200" passes.
			if (int.Parse(F1.Ippan[86]) < 200 && Flag.Kaisuu == 2)
			{
				err_T = 0.0;
				textBox1.Text += "2階軒の出・ケラバの出は200mm以上とします。\r\n";
			}
			// A zero value gets the missing-value message and then, for Kisokeishiki 1 or 2, the
			// minimum-capacity message as well, since 0 is below both 20 and 30. Example: "25"
			// with Kisokeishiki 2 fails only the 30 kN/m² rule. Any other Kisokeishiki value skips
			// both limits.
			if (double.Parse(F1.Ippan[88]) == 0.0)
			{
				err_T = 0.0;
				textBox1.Text += "地耐力の入力忘れ。\r\n";
			}
			if (double.Parse(F1.Ippan[88]) < 20.0 && Flag.Kisokeishiki == 1)
			{
				err_T = 0.0;
				textBox1.Text += "ベタ基礎では地耐力20kN/㎡以上必要です。\r\n";
			}
			if (double.Parse(F1.Ippan[88]) < 30.0 && Flag.Kisokeishiki == 2)
			{
				err_T = 0.0;
				textBox1.Text += "布基礎では地耐力30kN/㎡以上必要です。\r\n";
			}
			// Only the first roof, floor, outer-wall and partition entries and the four foundation
			// entries A to D must be non-zero; this method tests no other load entries.
			if (double.Parse(F1.Ippan[108]) == 0.0)
			{
				err_T = 0.0;
				textBox1.Text += "屋根(1)の固定荷重入力忘れ。\r\n";
			}
			if (double.Parse(F1.Ippan[110]) == 0.0)
			{
				err_T = 0.0;
				textBox1.Text += "床(1)の固定荷重入力忘れ。\r\n";
			}
			if (double.Parse(F1.Ippan[116]) == 0.0)
			{
				err_T = 0.0;
				textBox1.Text += "外周壁(1)の固定荷重入力忘れ。\r\n";
			}
			if (double.Parse(F1.Ippan[118]) == 0.0)
			{
				err_T = 0.0;
				textBox1.Text += "間仕切壁(1)の固定荷重入力忘れ。\r\n";
			}
			if (double.Parse(F1.Ippan[120]) == 0.0)
			{
				err_T = 0.0;
				textBox1.Text += "Ａ基礎の固定荷重入力忘れ。\r\n";
			}
			if (double.Parse(F1.Ippan[121]) == 0.0)
			{
				err_T = 0.0;
				textBox1.Text += "Ｂ基礎の固定荷重入力忘れ。\r\n";
			}
			if (double.Parse(F1.Ippan[122]) == 0.0)
			{
				err_T = 0.0;
				textBox1.Text += "Ｃ基礎の固定荷重入力忘れ。\r\n";
			}
			if (double.Parse(F1.Ippan[123]) == 0.0)
			{
				err_T = 0.0;
				textBox1.Text += "Ｄ基礎の固定荷重入力忘れ。\r\n";
			}
			// row is the shared index of every loop below; toori holds the computed line number
			// before it is turned into text.
			int row;
			double toori;
			// The whole second-floor block, covering post matching, overlap marks, reports and the
			// roof test, runs only when Kaisuu is exactly 2.
			if (Flag.Kaisuu == 2)
			{
				// Columns 6 and 7 of the wall and opening tables are results built here. They are
				// zeroed first because the loops below only add to them or set them.
				for (row = 1; row <= x2F_Kabe.coun; row++)
				{
					x2F_Kabe.ichi[row, 6] = 0;
					x2F_Kabe.ichi[row, 7] = 0;
				}
				for (row = 1; row <= y2F_Kabe.coun; row++)
				{
					y2F_Kabe.ichi[row, 6] = 0;
					y2F_Kabe.ichi[row, 7] = 0;
				}
				for (row = 1; row <= x2F_Kaiko.coun; row++)
				{
					x2F_Kaiko.ichi[row, 6] = 0;
					x2F_Kaiko.ichi[row, 7] = 0;
				}
				for (row = 1; row <= y2F_Kaiko.coun; row++)
				{
					y2F_Kaiko.ichi[row, 6] = 0;
					y2F_Kaiko.ichi[row, 7] = 0;
				}
				// Column 6 of each wall counts the posts that share its start point (columns 1 and
				// 2) and then its end point (columns 3 and 4), by exact coordinate equality. A
				// wall with a post at each end reaches 2. A post listed twice at the same point
				// counts twice, so the count can exceed 2.
				for (row = 1; row <= x2F_Kabe.coun; row++)
				{
					for (int hashira = 1; hashira <= F2_Hashira.coun; hashira++)
					{
						if (x2F_Kabe.ichi[row, 1] == F2_Hashira.ichi[hashira, 1] && x2F_Kabe.ichi[row, 2] == F2_Hashira.ichi[hashira, 2])
						{
							x2F_Kabe.ichi[row, 6]++;
						}
					}
				}
				for (row = 1; row <= x2F_Kabe.coun; row++)
				{
					for (int hashira = 1; hashira <= F2_Hashira.coun; hashira++)
					{
						if (x2F_Kabe.ichi[row, 3] == F2_Hashira.ichi[hashira, 1] && x2F_Kabe.ichi[row, 4] == F2_Hashira.ichi[hashira, 2])
						{
							x2F_Kabe.ichi[row, 6]++;
						}
					}
				}
				for (row = 1; row <= y2F_Kabe.coun; row++)
				{
					for (int hashira = 1; hashira <= F2_Hashira.coun; hashira++)
					{
						if (y2F_Kabe.ichi[row, 1] == F2_Hashira.ichi[hashira, 1] && y2F_Kabe.ichi[row, 2] == F2_Hashira.ichi[hashira, 2])
						{
							y2F_Kabe.ichi[row, 6]++;
						}
					}
				}
				for (row = 1; row <= y2F_Kabe.coun; row++)
				{
					for (int hashira = 1; hashira <= F2_Hashira.coun; hashira++)
					{
						if (y2F_Kabe.ichi[row, 3] == F2_Hashira.ichi[hashira, 1] && y2F_Kabe.ichi[row, 4] == F2_Hashira.ichi[hashira, 2])
						{
							y2F_Kabe.ichi[row, 6]++;
						}
					}
				}
				// For openings, a match at the start sets column 6 to 1 instead of adding, so
				// duplicate posts at the start count once. The end match still adds one per
				// matching post. Example: one post at each end gives 1 + 1 = 2.
				for (row = 1; row <= x2F_Kaiko.coun; row++)
				{
					for (int hashira = 1; hashira <= F2_Hashira.coun; hashira++)
					{
						if (x2F_Kaiko.ichi[row, 1] == F2_Hashira.ichi[hashira, 1] && x2F_Kaiko.ichi[row, 2] == F2_Hashira.ichi[hashira, 2])
						{
							x2F_Kaiko.ichi[row, 6] = 1;
						}
					}
				}
				for (row = 1; row <= x2F_Kaiko.coun; row++)
				{
					for (int hashira = 1; hashira <= F2_Hashira.coun; hashira++)
					{
						if (x2F_Kaiko.ichi[row, 3] == F2_Hashira.ichi[hashira, 1] && x2F_Kaiko.ichi[row, 4] == F2_Hashira.ichi[hashira, 2])
						{
							x2F_Kaiko.ichi[row, 6]++;
						}
					}
				}
				for (row = 1; row <= 100; row++)
				{
					for (int hashira = 1; hashira <= F2_Hashira.coun; hashira++)
					{
						if (y2F_Kaiko.ichi[row, 1] == F2_Hashira.ichi[hashira, 1] && y2F_Kaiko.ichi[row, 2] == F2_Hashira.ichi[hashira, 2])
						{
							y2F_Kaiko.ichi[row, 6] = 1;
						}
					}
				}
				for (row = 1; row <= 100; row++)
				{
					for (int hashira = 1; hashira <= F2_Hashira.coun; hashira++)
					{
						if (y2F_Kaiko.ichi[row, 3] == F2_Hashira.ichi[hashira, 1] && y2F_Kaiko.ichi[row, 4] == F2_Hashira.ichi[hashira, 2])
						{
							y2F_Kaiko.ichi[row, 6]++;
						}
					}
				}
				// Column 7 is set to 2 when an X opening on the same line (equal column 2)
				// overlaps an X wall. This happens when the opening starts before the wall and
				// ends inside it, starts inside and ends past it, or spans the whole wall. The
				// tests are strict, so shared endpoints and an opening lying wholly inside a wall
				// leave no mark. Example: a wall from 144 to 288 and an opening from 108 to 216
				// match the first shape. Rows with a start x of 0 are skipped.
				for (row = 1; row <= x2F_Kaiko.coun; row++)
				{
					for (int kabe = 1; kabe <= x2F_Kabe.coun; kabe++)
					{
						if (x2F_Kaiko.ichi[row, 1] < x2F_Kabe.ichi[kabe, 1] && x2F_Kaiko.ichi[row, 3] > x2F_Kabe.ichi[kabe, 1] && x2F_Kaiko.ichi[row, 2] == x2F_Kabe.ichi[kabe, 2] && x2F_Kaiko.ichi[row, 3] < x2F_Kabe.ichi[kabe, 3] && x2F_Kaiko.ichi[row, 1] > 0)
						{
							x2F_Kaiko.ichi[row, 7] = 2;
						}
						if (x2F_Kaiko.ichi[row, 1] > x2F_Kabe.ichi[kabe, 1] && x2F_Kaiko.ichi[row, 1] < x2F_Kabe.ichi[kabe, 3] && x2F_Kaiko.ichi[row, 2] == x2F_Kabe.ichi[kabe, 2] && x2F_Kaiko.ichi[row, 3] > x2F_Kabe.ichi[kabe, 3] && x2F_Kaiko.ichi[row, 1] > 0)
						{
							x2F_Kaiko.ichi[row, 7] = 2;
						}
						if (x2F_Kaiko.ichi[row, 1] < x2F_Kabe.ichi[kabe, 1] && x2F_Kaiko.ichi[row, 2] == x2F_Kabe.ichi[kabe, 2] && x2F_Kaiko.ichi[row, 3] > x2F_Kabe.ichi[kabe, 3] && x2F_Kaiko.ichi[row, 3] > x2F_Kabe.ichi[kabe, 1] && x2F_Kaiko.ichi[row, 1] > 0)
						{
							x2F_Kaiko.ichi[row, 7] = 2;
						}
					}
				}
				// Y openings get column 7 = 2 from the three tests against Y walls below; the
				// overlap report further down reads only that value.
				for (row = 1; row <= y2F_Kaiko.coun; row++)
				{
					for (int kabe = 1; kabe <= y2F_Kabe.coun; kabe++)
					{
						if (y2F_Kaiko.ichi[row, 2] < y2F_Kabe.ichi[kabe, 2] && y2F_Kaiko.ichi[row, 2] > y2F_Kabe.ichi[kabe, 4] && y2F_Kaiko.ichi[row, 3] == y2F_Kabe.ichi[kabe, 3] && y2F_Kaiko.ichi[row, 4] < y2F_Kabe.ichi[kabe, 4] && y2F_Kaiko.ichi[row, 4] > 0)
						{
							y2F_Kaiko.ichi[row, 7] = 2;
						}
						if (y2F_Kaiko.ichi[row, 2] > y2F_Kabe.ichi[kabe, 2] && y2F_Kaiko.ichi[row, 4] < y2F_Kabe.ichi[kabe, 2] && y2F_Kaiko.ichi[row, 3] == y2F_Kabe.ichi[kabe, 3] && y2F_Kaiko.ichi[row, 4] > y2F_Kabe.ichi[kabe, 4] && y2F_Kaiko.ichi[row, 4] > 0)
						{
							y2F_Kaiko.ichi[row, 7] = 2;
						}
						if (y2F_Kaiko.ichi[row, 2] > y2F_Kabe.ichi[kabe, 2] && y2F_Kaiko.ichi[row, 3] == y2F_Kabe.ichi[kabe, 3] && y2F_Kaiko.ichi[row, 4] < y2F_Kabe.ichi[kabe, 4] && y2F_Kaiko.ichi[row, 4] > 0)
						{
							y2F_Kaiko.ichi[row, 7] = 2;
						}
					}
				}
				// A wall is reported when both start coordinates are above zero and fewer than two
				// post matches were counted; rows with a zero coordinate are treated as empty.
				// Example: x = 144 gives (144 − 72) / 36 = 2 and y = 936 gives (1008 − 936) / 36 =
				// 2, so the message names Y2 and X2. Other values can give fractions, which
				// ToString prints in the current culture's format.
				for (row = 1; row <= x2F_Kabe.coun; row++)
				{
					if (x2F_Kabe.ichi[row, 1] > 0 && x2F_Kabe.ichi[row, 2] > 0 && x2F_Kabe.ichi[row, 6] < 2)
					{
						toori = (x2F_Kabe.ichi[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - x2F_Kabe.ichi[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "2階\u3000Y" + ytoori + "通 X" + xtoori + "を始点とするX方向壁が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				// Y walls use the same conversion, but the message names the X line first.
				for (row = 1; row <= y2F_Kabe.coun; row++)
				{
					if (y2F_Kabe.ichi[row, 1] > 0 && y2F_Kabe.ichi[row, 2] > 0 && y2F_Kabe.ichi[row, 6] < 2)
					{
						toori = (y2F_Kabe.ichi[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - y2F_Kabe.ichi[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "2階\u3000X" + xtoori + "通 Y" + ytoori + "を始点とするY方向壁が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				// Openings are reported by the same rule as walls, using the count built above in
				// which the start is capped at 1.
				for (row = 1; row <= x2F_Kaiko.coun; row++)
				{
					if (x2F_Kaiko.ichi[row, 1] > 0 && x2F_Kaiko.ichi[row, 2] > 0 && x2F_Kaiko.ichi[row, 6] < 2)
					{
						toori = (x2F_Kaiko.ichi[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - x2F_Kaiko.ichi[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "2階\u3000Y" + ytoori + "通 X" + xtoori + "を始点とするX方向開口が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= y2F_Kaiko.coun; row++)
				{
					if (y2F_Kaiko.ichi[row, 1] > 0 && y2F_Kaiko.ichi[row, 2] > 0 && y2F_Kaiko.ichi[row, 6] < 2)
					{
						toori = (y2F_Kaiko.ichi[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - y2F_Kaiko.ichi[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "2階\u3000X" + xtoori + "通 Y" + ytoori + "を始点とするY方向開口が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				// Each opening marked in column 7 gets one overlap message, however many walls it
				// overlapped, because column 7 is a mark and not a count.
				for (row = 1; row <= x2F_Kaiko.coun; row++)
				{
					if (x2F_Kaiko.ichi[row, 1] > 0 && x2F_Kaiko.ichi[row, 2] > 0 && x2F_Kaiko.ichi[row, 7] == 2)
					{
						toori = (x2F_Kaiko.ichi[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - x2F_Kaiko.ichi[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "2階\u3000Y" + ytoori + "通 X" + xtoori + "を始点とするX方向開口が壁と重複しています。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= y2F_Kaiko.coun; row++)
				{
					if (y2F_Kaiko.ichi[row, 1] > 0 && y2F_Kaiko.ichi[row, 2] > 0 && y2F_Kaiko.ichi[row, 7] == 2)
					{
						toori = (y2F_Kaiko.ichi[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - y2F_Kaiko.ichi[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "2階\u3000X" + xtoori + "通 Y" + ytoori + "を始点とするY方向開口が壁と重複しています。\r\n";
						err_T = 0.0;
					}
				}
				// A second floor with no roof entries at all is an error. This message has no line
				// break, so the next appended message continues on the same line.
				if (F2_Yane.coun == 0)
				{
					textBox1.Text += "2階屋根入力を忘れています。";
					err_T = 0.0;
				}
			}
			// The first-floor checks repeat the second-floor ones against F1_Hashira and run for
			// one or two storeys; any other Kaisuu value skips them.
			if (Flag.Kaisuu == 1 || Flag.Kaisuu == 2)
			{
				for (row = 1; row <= x1F_Kabe.coun; row++)
				{
					x1F_Kabe.ichi[row, 6] = 0;
					x1F_Kabe.ichi[row, 7] = 0;
				}
				for (row = 1; row <= y1F_Kabe.coun; row++)
				{
					y1F_Kabe.ichi[row, 6] = 0;
					y1F_Kabe.ichi[row, 7] = 0;
				}
				for (row = 1; row <= x1F_Kaiko.coun; row++)
				{
					x1F_Kaiko.ichi[row, 6] = 0;
					x1F_Kaiko.ichi[row, 7] = 0;
				}
				for (row = 1; row <= y1F_Kaiko.coun; row++)
				{
					y1F_Kaiko.ichi[row, 6] = 0;
					y1F_Kaiko.ichi[row, 7] = 0;
				}
				// First-floor walls and openings are matched only against F1_Hashira, so a post
				// entered on the other floor never satisfies them.
				for (row = 1; row <= x1F_Kabe.coun; row++)
				{
					for (int hashira = 1; hashira <= F1_Hashira.coun; hashira++)
					{
						if (x1F_Kabe.ichi[row, 1] == F1_Hashira.ichi[hashira, 1] && x1F_Kabe.ichi[row, 2] == F1_Hashira.ichi[hashira, 2])
						{
							x1F_Kabe.ichi[row, 6]++;
						}
					}
				}
				for (row = 1; row <= x1F_Kabe.coun; row++)
				{
					for (int hashira = 1; hashira <= F1_Hashira.coun; hashira++)
					{
						if (x1F_Kabe.ichi[row, 3] == F1_Hashira.ichi[hashira, 1] && x1F_Kabe.ichi[row, 4] == F1_Hashira.ichi[hashira, 2])
						{
							x1F_Kabe.ichi[row, 6]++;
						}
					}
				}
				for (row = 1; row <= y1F_Kabe.coun; row++)
				{
					for (int hashira = 1; hashira <= F1_Hashira.coun; hashira++)
					{
						if (y1F_Kabe.ichi[row, 1] == F1_Hashira.ichi[hashira, 1] && y1F_Kabe.ichi[row, 2] == F1_Hashira.ichi[hashira, 2])
						{
							y1F_Kabe.ichi[row, 6]++;
						}
					}
				}
				for (row = 1; row <= y1F_Kabe.coun; row++)
				{
					for (int hashira = 1; hashira <= F1_Hashira.coun; hashira++)
					{
						if (y1F_Kabe.ichi[row, 3] == F1_Hashira.ichi[hashira, 1] && y1F_Kabe.ichi[row, 4] == F1_Hashira.ichi[hashira, 2])
						{
							y1F_Kabe.ichi[row, 6]++;
						}
					}
				}
				for (row = 1; row <= x1F_Kaiko.coun; row++)
				{
					for (int hashira = 1; hashira <= F1_Hashira.coun; hashira++)
					{
						if (x1F_Kaiko.ichi[row, 1] == F1_Hashira.ichi[hashira, 1] && x1F_Kaiko.ichi[row, 2] == F1_Hashira.ichi[hashira, 2])
						{
							x1F_Kaiko.ichi[row, 6] = 1;
						}
					}
				}
				for (row = 1; row <= x1F_Kaiko.coun; row++)
				{
					for (int hashira = 1; hashira <= F1_Hashira.coun; hashira++)
					{
						if (x1F_Kaiko.ichi[row, 3] == F1_Hashira.ichi[hashira, 1] && x1F_Kaiko.ichi[row, 4] == F1_Hashira.ichi[hashira, 2])
						{
							x1F_Kaiko.ichi[row, 6]++;
						}
					}
				}
				for (row = 1; row <= 100; row++)
				{
					for (int hashira = 1; hashira <= F1_Hashira.coun; hashira++)
					{
						if (y1F_Kaiko.ichi[row, 1] == F1_Hashira.ichi[hashira, 1] && y1F_Kaiko.ichi[row, 2] == F1_Hashira.ichi[hashira, 2])
						{
							y1F_Kaiko.ichi[row, 6] = 1;
						}
					}
				}
				for (row = 1; row <= 100; row++)
				{
					for (int hashira = 1; hashira <= F1_Hashira.coun; hashira++)
					{
						if (y1F_Kaiko.ichi[row, 3] == F1_Hashira.ichi[hashira, 1] && y1F_Kaiko.ichi[row, 4] == F1_Hashira.ichi[hashira, 2])
						{
							y1F_Kaiko.ichi[row, 6]++;
						}
					}
				}
				for (row = 1; row <= x1F_Kaiko.coun; row++)
				{
					for (int kabe = 1; kabe <= x1F_Kabe.coun; kabe++)
					{
						if (x1F_Kaiko.ichi[row, 1] < x1F_Kabe.ichi[kabe, 1] && x1F_Kaiko.ichi[row, 3] > x1F_Kabe.ichi[kabe, 1] && x1F_Kaiko.ichi[row, 2] == x1F_Kabe.ichi[kabe, 2] && x1F_Kaiko.ichi[row, 3] < x1F_Kabe.ichi[kabe, 3] && x1F_Kaiko.ichi[row, 1] > 0)
						{
							x1F_Kaiko.ichi[row, 7] = 2;
						}
						if (x1F_Kaiko.ichi[row, 1] > x1F_Kabe.ichi[kabe, 1] && x1F_Kaiko.ichi[row, 1] < x1F_Kabe.ichi[kabe, 3] && x1F_Kaiko.ichi[row, 2] == x1F_Kabe.ichi[kabe, 2] && x1F_Kaiko.ichi[row, 3] > x1F_Kabe.ichi[kabe, 3] && x1F_Kaiko.ichi[row, 1] > 0)
						{
							x1F_Kaiko.ichi[row, 7] = 2;
						}
						if (x1F_Kaiko.ichi[row, 1] < x1F_Kabe.ichi[kabe, 1] && x1F_Kaiko.ichi[row, 2] == x1F_Kabe.ichi[kabe, 2] && x1F_Kaiko.ichi[row, 3] > x1F_Kabe.ichi[kabe, 3] && x1F_Kaiko.ichi[row, 3] > x1F_Kabe.ichi[kabe, 1] && x1F_Kaiko.ichi[row, 1] > 0)
						{
							x1F_Kaiko.ichi[row, 7] = 2;
						}
					}
				}
				for (row = 1; row <= y1F_Kaiko.coun; row++)
				{
					for (int kabe = 1; kabe <= y1F_Kabe.coun; kabe++)
					{
						if (y1F_Kaiko.ichi[row, 2] < y1F_Kabe.ichi[kabe, 2] && y1F_Kaiko.ichi[row, 2] > y1F_Kabe.ichi[kabe, 4] && y1F_Kaiko.ichi[row, 3] == y1F_Kabe.ichi[kabe, 3] && y1F_Kaiko.ichi[row, 4] < y1F_Kabe.ichi[kabe, 4] && y1F_Kaiko.ichi[row, 4] > 0)
						{
							y1F_Kaiko.ichi[row, 7] = 2;
						}
						if (y1F_Kaiko.ichi[row, 2] > y1F_Kabe.ichi[kabe, 2] && y1F_Kaiko.ichi[row, 4] < y1F_Kabe.ichi[kabe, 2] && y1F_Kaiko.ichi[row, 3] == y1F_Kabe.ichi[kabe, 3] && y1F_Kaiko.ichi[row, 4] > y1F_Kabe.ichi[kabe, 4] && y1F_Kaiko.ichi[row, 4] > 0)
						{
							y1F_Kaiko.ichi[row, 7] = 2;
						}
						if (y1F_Kaiko.ichi[row, 2] > y1F_Kabe.ichi[kabe, 2] && y1F_Kaiko.ichi[row, 3] == y1F_Kabe.ichi[kabe, 3] && y1F_Kaiko.ichi[row, 4] < y1F_Kabe.ichi[kabe, 4] && y1F_Kaiko.ichi[row, 4] > 0)
						{
							y1F_Kaiko.ichi[row, 7] = 2;
						}
					}
				}
				// The reports mirror the second-floor ones with the 1階 prefix and use the same
				// label formula.
				for (row = 1; row <= x1F_Kabe.coun; row++)
				{
					if (x1F_Kabe.ichi[row, 1] > 0 && x1F_Kabe.ichi[row, 2] > 0 && x1F_Kabe.ichi[row, 6] < 2)
					{
						toori = (x1F_Kabe.ichi[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - x1F_Kabe.ichi[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階\u3000Y" + ytoori + "通 X" + xtoori + "を始点とするX方向壁が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= y1F_Kabe.coun; row++)
				{
					if (y1F_Kabe.ichi[row, 1] > 0 && y1F_Kabe.ichi[row, 2] > 0 && y1F_Kabe.ichi[row, 6] < 2)
					{
						toori = (y1F_Kabe.ichi[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - y1F_Kabe.ichi[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階\u3000X" + xtoori + "通 Y" + ytoori + "を始点とするY方向壁が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= x1F_Kaiko.coun; row++)
				{
					if (x1F_Kaiko.ichi[row, 1] > 0 && x1F_Kaiko.ichi[row, 2] > 0 && x1F_Kaiko.ichi[row, 6] < 2)
					{
						toori = (x1F_Kaiko.ichi[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - x1F_Kaiko.ichi[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階\u3000Y" + ytoori + "通 X" + xtoori + "を始点とするX方向開口が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= y1F_Kaiko.coun; row++)
				{
					if (y1F_Kaiko.ichi[row, 1] > 0 && y1F_Kaiko.ichi[row, 2] > 0 && y1F_Kaiko.ichi[row, 6] < 2)
					{
						toori = (y1F_Kaiko.ichi[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - y1F_Kaiko.ichi[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階\u3000X" + xtoori + "通 Y" + ytoori + "を始点とするY方向開口が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= x1F_Kaiko.coun; row++)
				{
					if (x1F_Kaiko.ichi[row, 1] > 0 && x1F_Kaiko.ichi[row, 2] > 0 && x1F_Kaiko.ichi[row, 7] == 2)
					{
						toori = (x1F_Kaiko.ichi[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - x1F_Kaiko.ichi[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階\u3000Y" + ytoori + "通 X" + xtoori + "を始点とするX方向開口が壁と重複しています。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= y1F_Kaiko.coun; row++)
				{
					if (y1F_Kaiko.ichi[row, 1] > 0 && y1F_Kaiko.ichi[row, 2] > 0 && y1F_Kaiko.ichi[row, 7] == 2)
					{
						toori = (y1F_Kaiko.ichi[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - y1F_Kaiko.ichi[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階\u3000X" + xtoori + "通 Y" + ytoori + "を始点とするY方向開口が壁と重複しています。\r\n";
						err_T = 0.0;
					}
				}
				// A missing first-floor roof is reported only for a one-storey building.
				if (Flag.Kaisuu == 1 && F1_Yane.coun == 0)
				{
					textBox1.Text += "1階屋根入力を忘れています。";
					err_T = 0.0;
				}
				// Columns 6 to 9 of each structural block flag which of its four corners has a
				// first-floor post: 6 = (x01,y01), 7 = (x01,y02), 8 = (x02,y02), 9 = (x02,y01).
				// Blocks whose type in column 5 is 5 or more are skipped and never checked for
				// corner posts. The flags are cleared first, as other checks set them too.
				for (row = 1; row <= F1_Yane.coun; row++)
				{
					F1_Yane.ichi[row, 6] = F1_Yane.ichi[row, 7] = F1_Yane.ichi[row, 8] = F1_Yane.ichi[row, 9] = 0;
					for (int hashira = 1; hashira <= F1_Hashira.coun; hashira++)
					{
						// x01, y01, x02, y02 and Shubetsu are not declared in this method, so they
						// are members of the class; this handler overwrites them freely and leaves
						// them holding the last values it assigned.
						x01 = F1_Yane.ichi[row, 1];
						y01 = F1_Yane.ichi[row, 2];
						x02 = F1_Yane.ichi[row, 3];
						y02 = F1_Yane.ichi[row, 4];
						Shubetsu = F1_Yane.ichi[row, 5];
						if (Shubetsu >= 5)
						{
							continue;
						}
						if (x01 == F1_Hashira.ichi[hashira, 1] && y01 == F1_Hashira.ichi[hashira, 2])
						{
							F1_Yane.ichi[row, 6] = 1;
						}
						if (x01 == F1_Hashira.ichi[hashira, 1] && y02 == F1_Hashira.ichi[hashira, 2])
						{
							F1_Yane.ichi[row, 7] = 1;
						}
						if (x02 == F1_Hashira.ichi[hashira, 1] && y02 == F1_Hashira.ichi[hashira, 2])
						{
							F1_Yane.ichi[row, 8] = 1;
						}
						if (x02 == F1_Hashira.ichi[hashira, 1] && y01 == F1_Hashira.ichi[hashira, 2])
						{
							F1_Yane.ichi[row, 9] = 1;
						}
					}
				}
				// These four strings hold the labels of one block's corners, rebuilt for each
				// message.
				string x01toori = "";
				string y01toori = "";
				string x02toori = "";
				string y02toori = "";
				// Each missing corner gives its own message naming that corner. Example: a block
				// from (144, 936) to (288, 792) with no post at its first corner is reported as
				// X2,Y2, because (144 − 72) / 36 = 2 and (1008 − 936) / 36 = 2. A block missing
				// all four corners gives four messages.
				for (row = 1; row <= F1_Yane.coun; row++)
				{
					if (F1_Yane.ichi[row, 5] < 5 && F1_Yane.ichi[row, 6] == 0)
					{
						x01 = F1_Yane.ichi[row, 1];
						y01 = F1_Yane.ichi[row, 2];
						x02 = F1_Yane.ichi[row, 3];
						y02 = F1_Yane.ichi[row, 4];
						toori = x01 - 72.0;
						toori /= 36.0;
						x01toori = toori.ToString();
						toori = (1008 - y01) / 36.0;
						y01toori = toori.ToString();
						toori = x02 - 72.0;
						toori /= 36.0;
						x02toori = toori.ToString();
						toori = (1008 - y02) / 36.0;
						y02toori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階構造ブロックX" + x01toori + ",Y" + y01toori + "の隅部に柱がありません。\r\n";
						err_T = 0.0;
					}
					if (F1_Yane.ichi[row, 5] < 5 && F1_Yane.ichi[row, 7] == 0)
					{
						x01 = F1_Yane.ichi[row, 1];
						y01 = F1_Yane.ichi[row, 2];
						x02 = F1_Yane.ichi[row, 3];
						y02 = F1_Yane.ichi[row, 4];
						toori = x01 - 72.0;
						toori /= 36.0;
						x01toori = toori.ToString();
						toori = (1008 - y01) / 36.0;
						y01toori = toori.ToString();
						toori = x02 - 72.0;
						toori /= 36.0;
						x02toori = toori.ToString();
						toori = (1008 - y02) / 36.0;
						y02toori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階構造ブロックX" + x01toori + ",Y" + y02toori + "の隅部に柱がありません。\r\n";
						err_T = 0.0;
					}
					if (F1_Yane.ichi[row, 5] < 5 && F1_Yane.ichi[row, 8] == 0)
					{
						x01 = F1_Yane.ichi[row, 1];
						y01 = F1_Yane.ichi[row, 2];
						x02 = F1_Yane.ichi[row, 3];
						y02 = F1_Yane.ichi[row, 4];
						toori = x01 - 72.0;
						toori /= 36.0;
						x01toori = toori.ToString();
						toori = (1008 - y01) / 36.0;
						y01toori = toori.ToString();
						toori = x02 - 72.0;
						toori /= 36.0;
						x02toori = toori.ToString();
						toori = (1008 - y02) / 36.0;
						y02toori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階構造ブロックX" + x02toori + ",Y" + y02toori + "の隅部に柱がありません。\r\n";
						err_T = 0.0;
					}
					if (F1_Yane.ichi[row, 5] < 5 && F1_Yane.ichi[row, 9] == 0)
					{
						x01 = F1_Yane.ichi[row, 1];
						y01 = F1_Yane.ichi[row, 2];
						x02 = F1_Yane.ichi[row, 3];
						y02 = F1_Yane.ichi[row, 4];
						toori = x01 - 72.0;
						toori /= 36.0;
						x01toori = toori.ToString();
						toori = (1008 - y01) / 36.0;
						y01toori = toori.ToString();
						toori = x02 - 72.0;
						toori /= 36.0;
						x02toori = toori.ToString();
						toori = (1008 - y02) / 36.0;
						y02toori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階構造ブロックX" + x02toori + ",Y" + y01toori + "の隅部に柱がありません。\r\n";
						err_T = 0.0;
					}
				}
				// A floor rectangle of type 1 or 2 counts as placed when it lies wholly inside,
				// edges included, at least one block of type 1 to 4. Column 6 records this and is
				// cleared first, as other checks set it too.
				for (row = 1; row <= FB_Yane.coun; row++)
				{
					FB_Yane.ichi[row, 6] = 0;
				}
				for (row = 1; row <= F1_Yane.coun; row++)
				{
					x01 = F1_Yane.ichi[row, 1];
					y01 = F1_Yane.ichi[row, 2];
					x02 = F1_Yane.ichi[row, 3];
					y02 = F1_Yane.ichi[row, 4];
					for (int fb = 1; fb <= FB_Yane.coun; fb++)
					{
						int shubetsu = F1_Yane.ichi[row, 5];
						int shubetsu2 = FB_Yane.ichi[fb, 5];
						// Example: a block of type 1 from (144, 792) to (360, 1008) contains a
						// floor rectangle of type 2 from (180, 828) to (324, 972), since both
						// corners fall inside or on its edges.
						if (shubetsu >= 1 && shubetsu <= 4 && shubetsu2 >= 1 && shubetsu2 <= 2 && x01 <= FB_Yane.ichi[fb, 1] && y01 <= FB_Yane.ichi[fb, 2] && x02 >= FB_Yane.ichi[fb, 3] && y02 >= FB_Yane.ichi[fb, 4])
						{
							FB_Yane.ichi[fb, 6] = 1;
						}
					}
				}
				// The message gives both corners of the rectangle, so the user can find it on the
				// plan.
				for (row = 1; row <= FB_Yane.coun; row++)
				{
					if (FB_Yane.ichi[row, 6] == 0 && FB_Yane.ichi[row, 5] >= 1 && FB_Yane.ichi[row, 5] <= 2)
					{
						x01 = FB_Yane.ichi[row, 1];
						y01 = FB_Yane.ichi[row, 2];
						x02 = FB_Yane.ichi[row, 3];
						y02 = FB_Yane.ichi[row, 4];
						toori = x01 - 72.0;
						toori /= 36.0;
						x01toori = toori.ToString();
						toori = (1008 - y01) / 36.0;
						y01toori = toori.ToString();
						toori = x02 - 72.0;
						toori /= 36.0;
						x02toori = toori.ToString();
						toori = (1008 - y02) / 36.0;
						y02toori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階床矩形X" + x01toori + ",Y" + y01toori + "--X" + x02toori + ",Y" + y02toori + "が1階構造ブロックの枠内に納まっていません。\r\n";
						err_T = 0.0;
					}
				}
			}
			if (Flag.Kaisuu == 2)
			{
				for (row = 1; row <= x2F_Taiyoso.coun; row++)
				{
					if (x2F_Taiyoso.c[row, 5] > 0 && x2F_Taiyoso.c[row, 6] == 0 && x2F_Taiyoso.c[row, 7] == 0 && x2F_Taiyoso.c[row, 8] == 0 && x2F_Taiyoso.c[row, 9] < 2)
					{
						toori = (x2F_Taiyoso.c[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - x2F_Taiyoso.c[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "2階\u3000Y" + ytoori + "通 X" + xtoori + "を始点とするX方向面材壁が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= y2F_Taiyoso.coun; row++)
				{
					if (y2F_Taiyoso.c[row, 5] > 0 && y2F_Taiyoso.c[row, 6] == 0 && y2F_Taiyoso.c[row, 7] == 0 && y2F_Taiyoso.c[row, 8] == 0 && y2F_Taiyoso.c[row, 9] < 2)
					{
						toori = (y2F_Taiyoso.c[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - y2F_Taiyoso.c[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "2階\u3000X" + xtoori + "通 Y" + ytoori + "を始点とするY方向面材壁が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= x2F_Taiyoso.coun; row++)
				{
					if (x2F_Taiyoso.c[row, 5] > 0 && x2F_Taiyoso.c[row, 6] > 0 && x2F_Taiyoso.c[row, 7] > 0 && x2F_Taiyoso.c[row, 8] == 0 && x2F_Taiyoso.c[row, 9] < 2)
					{
						toori = (x2F_Taiyoso.c[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - x2F_Taiyoso.c[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "2階\u3000Y" + ytoori + "通 X" + xtoori + "を始点とするX方向筋カイが柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= y2F_Taiyoso.coun; row++)
				{
					if (y2F_Taiyoso.c[row, 5] > 0 && y2F_Taiyoso.c[row, 6] > 0 && y2F_Taiyoso.c[row, 7] > 0 && y2F_Taiyoso.c[row, 8] == 0 && y2F_Taiyoso.c[row, 9] < 2)
					{
						toori = (y2F_Taiyoso.c[row, 1] - 64) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - y2F_Taiyoso.c[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "2階\u3000X" + xtoori + "通 Y" + ytoori + "を始点とするY方向筋カイが柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= x2F_Taiyoso.coun; row++)
				{
					if (x2F_Taiyoso.c[row, 5] > 0 && x2F_Taiyoso.c[row, 6] == 0 && x2F_Taiyoso.c[row, 7] == 0 && x2F_Taiyoso.c[row, 8] > 0 && x2F_Taiyoso.c[row, 9] < 2)
					{
						toori = (x2F_Taiyoso.c[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - x2F_Taiyoso.c[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "2階\u3000Y" + ytoori + "通 X" + xtoori + "を始点とするX方向土壁が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= y2F_Taiyoso.coun; row++)
				{
					if (y2F_Taiyoso.c[row, 5] > 0 && y2F_Taiyoso.c[row, 6] == 0 && y2F_Taiyoso.c[row, 7] == 0 && y2F_Taiyoso.c[row, 8] > 0 && y2F_Taiyoso.c[row, 9] < 2)
					{
						toori = (y2F_Taiyoso.c[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - y2F_Taiyoso.c[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "2階\u3000X" + xtoori + "通 Y" + ytoori + "を始点とするY方向土壁が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				if (x2F_Taiyoso.coun == 0)
				{
					textBox1.Text += "2階X方向に耐力壁がありません。\r\n";
					err_T = 0.0;
				}
				if (y2F_Taiyoso.coun == 0)
				{
					textBox1.Text += "2階Y方向に耐力壁がありません。\r\n";
					err_T = 0.0;
				}
				if (x2F_Saiyobai.coun > 10)
				{
					textBox1.Text += "2階X方向の壁倍率が10種を超えています。10種以内とします。\r\n";
					err_T = 0.0;
				}
				if (y2F_Saiyobai.coun > 10)
				{
					textBox1.Text += "2階Y方向の壁倍率が10種を超えています。10種以内とします。\r\n";
					err_T = 0.0;
				}
				for (row = 1; row <= x2F_Kaiko.coun; row++)
				{
					for (int taiyoso = 1; taiyoso <= x2F_Taiyoso.coun; taiyoso++)
					{
						if (x2F_Kaiko.ichi[row, 1] < x2F_Taiyoso.c[taiyoso, 1] && x2F_Kaiko.ichi[row, 3] > x2F_Taiyoso.c[taiyoso, 1] && x2F_Kaiko.ichi[row, 2] == x2F_Taiyoso.c[taiyoso, 2] && x2F_Kaiko.ichi[row, 3] < x2F_Taiyoso.c[taiyoso, 3] && x2F_Kaiko.ichi[row, 1] > 0)
						{
							toori = (x2F_Taiyoso.c[taiyoso, 1] - 72) / 36.0;
							xtoori = toori.ToString();
							toori = (1008 - x2F_Taiyoso.c[taiyoso, 2]) / 36.0;
							ytoori = toori.ToString();
							textBox1.Text = textBox1.Text + "2階Y" + ytoori + "通 X" + xtoori + "を始点とするX方向の耐力要素が開口部と重なっています。\r\n";
							err_T = 0.0;
						}
						if (x2F_Kaiko.ichi[row, 1] > x2F_Taiyoso.c[taiyoso, 1] && x2F_Kaiko.ichi[row, 1] < x2F_Taiyoso.c[taiyoso, 3] && x2F_Kaiko.ichi[row, 2] == x2F_Taiyoso.c[taiyoso, 2] && x2F_Kaiko.ichi[row, 3] > x2F_Taiyoso.c[taiyoso, 3] && x2F_Kaiko.ichi[row, 1] > 0)
						{
							toori = (x2F_Taiyoso.c[taiyoso, 1] - 72) / 36.0;
							xtoori = toori.ToString();
							toori = (1008 - x2F_Taiyoso.c[taiyoso, 2]) / 36.0;
							ytoori = toori.ToString();
							textBox1.Text = textBox1.Text + "2階Y" + ytoori + "通 X" + xtoori + "を始点とするX方向の耐力要素が開口部と重なっています。\r\n";
							err_T = 0.0;
						}
						if (x2F_Kaiko.ichi[row, 1] < x2F_Taiyoso.c[taiyoso, 1] && x2F_Kaiko.ichi[row, 2] == x2F_Taiyoso.c[taiyoso, 2] && x2F_Kaiko.ichi[row, 3] > x2F_Taiyoso.c[taiyoso, 3] && x2F_Kaiko.ichi[row, 3] > x2F_Taiyoso.c[taiyoso, 1] && x2F_Kaiko.ichi[row, 1] > 0)
						{
							toori = (x2F_Taiyoso.c[taiyoso, 1] - 72) / 36.0;
							xtoori = toori.ToString();
							toori = (1008 - x2F_Taiyoso.c[taiyoso, 2]) / 36.0;
							ytoori = toori.ToString();
							textBox1.Text = textBox1.Text + "2階Y" + ytoori + "通 X" + xtoori + "を始点とするX方向の耐力要素が開口部と重なっています。\r\n";
							err_T = 0.0;
						}
					}
				}
				for (row = 1; row <= y2F_Kaiko.coun; row++)
				{
					for (int taiyoso = 1; taiyoso <= y2F_Taiyoso.coun; taiyoso++)
					{
						if (y2F_Kaiko.ichi[row, 2] < y2F_Taiyoso.c[taiyoso, 2] && y2F_Kaiko.ichi[row, 2] > y2F_Taiyoso.c[taiyoso, 4] && y2F_Kaiko.ichi[row, 3] == y2F_Taiyoso.c[taiyoso, 3] && y2F_Kaiko.ichi[row, 4] < y2F_Taiyoso.c[taiyoso, 4] && y2F_Kaiko.ichi[row, 4] > 0)
						{
							toori = (y2F_Taiyoso.c[taiyoso, 1] - 72) / 36.0;
							xtoori = toori.ToString();
							toori = (1008 - y2F_Taiyoso.c[taiyoso, 2]) / 36.0;
							ytoori = toori.ToString();
							textBox1.Text = textBox1.Text + "2階X" + xtoori + "通 Y" + ytoori + "を始点とするY方向の耐力要素が開口部と重なっています。\r\n";
							err_T = 0.0;
						}
						if (y2F_Kaiko.ichi[row, 2] > y2F_Taiyoso.c[taiyoso, 2] && y2F_Kaiko.ichi[row, 4] < y2F_Taiyoso.c[taiyoso, 2] && y2F_Kaiko.ichi[row, 3] == y2F_Taiyoso.c[taiyoso, 3] && y2F_Kaiko.ichi[row, 4] > y2F_Taiyoso.c[taiyoso, 4] && y2F_Kaiko.ichi[row, 4] > 0)
						{
							toori = (y2F_Taiyoso.c[taiyoso, 1] - 72) / 36.0;
							xtoori = toori.ToString();
							toori = (1008 - y2F_Taiyoso.c[taiyoso, 2]) / 36.0;
							ytoori = toori.ToString();
							textBox1.Text = textBox1.Text + "2階X" + xtoori + "通 Y" + ytoori + "を始点とするY方向の耐力要素が開口部と重なっています。\r\n";
							err_T = 0.0;
						}
						if (y2F_Kaiko.ichi[row, 2] > y2F_Taiyoso.c[taiyoso, 2] && y2F_Kaiko.ichi[row, 3] == y2F_Taiyoso.c[taiyoso, 3] && y2F_Kaiko.ichi[row, 4] < y2F_Taiyoso.c[taiyoso, 4] && y2F_Kaiko.ichi[row, 4] > 0)
						{
							toori = (y2F_Taiyoso.c[taiyoso, 1] - 72) / 36.0;
							xtoori = toori.ToString();
							toori = (1008 - y2F_Taiyoso.c[taiyoso, 2]) / 36.0;
							ytoori = toori.ToString();
							textBox1.Text = textBox1.Text + "2階X" + xtoori + "通 Y" + ytoori + "を始点とするY方向の耐力要素が開口部と重なっています。\r\n";
							err_T = 0.0;
						}
					}
				}
			}
			if (Flag.Kaisuu == 1 || Flag.Kaisuu == 2)
			{
				for (row = 1; row <= x1F_Taiyoso.coun; row++)
				{
					if (x1F_Taiyoso.c[row, 5] > 0 && x1F_Taiyoso.c[row, 6] == 0 && x1F_Taiyoso.c[row, 7] == 0 && x1F_Taiyoso.c[row, 8] == 0 && x1F_Taiyoso.c[row, 9] < 2)
					{
						toori = (x1F_Taiyoso.c[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - x1F_Taiyoso.c[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階Y" + ytoori + "通 X" + xtoori + "を始点とするX方向面材壁が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= y1F_Taiyoso.coun; row++)
				{
					if (y1F_Taiyoso.c[row, 5] > 0 && y1F_Taiyoso.c[row, 6] == 0 && y1F_Taiyoso.c[row, 7] == 0 && y1F_Taiyoso.c[row, 8] == 0 && y1F_Taiyoso.c[row, 9] < 2)
					{
						toori = (y1F_Taiyoso.c[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - y1F_Taiyoso.c[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階X" + xtoori + "通 Y" + ytoori + "を始点とするY方向面材壁が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= x1F_Taiyoso.coun; row++)
				{
					if (x1F_Taiyoso.c[row, 5] > 0 && x1F_Taiyoso.c[row, 6] > 0 && x1F_Taiyoso.c[row, 7] > 0 && x1F_Taiyoso.c[row, 8] == 0 && x1F_Taiyoso.c[row, 9] < 2)
					{
						toori = (x1F_Taiyoso.c[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - x1F_Taiyoso.c[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階Y" + ytoori + "通 X" + xtoori + "を始点とするX方向筋カイが柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= y1F_Taiyoso.coun; row++)
				{
					if (y1F_Taiyoso.c[row, 5] > 0 && y1F_Taiyoso.c[row, 6] > 0 && y1F_Taiyoso.c[row, 7] > 0 && y1F_Taiyoso.c[row, 8] == 0 && y1F_Taiyoso.c[row, 9] < 2)
					{
						toori = (y1F_Taiyoso.c[row, 1] - 64) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - y1F_Taiyoso.c[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階X" + xtoori + "通 Y" + ytoori + "を始点とするY方向筋カイが柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= x1F_Taiyoso.coun; row++)
				{
					if (x1F_Taiyoso.c[row, 5] > 0 && x1F_Taiyoso.c[row, 6] == 0 && x1F_Taiyoso.c[row, 7] == 0 && x1F_Taiyoso.c[row, 8] > 0 && x1F_Taiyoso.c[row, 9] < 2)
					{
						toori = (x1F_Taiyoso.c[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - x1F_Taiyoso.c[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階Y" + ytoori + "通 X" + xtoori + "を始点とするX方向土壁が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				for (row = 1; row <= y1F_Taiyoso.coun; row++)
				{
					if (y1F_Taiyoso.c[row, 5] > 0 && y1F_Taiyoso.c[row, 6] == 0 && y1F_Taiyoso.c[row, 7] == 0 && y1F_Taiyoso.c[row, 8] > 0 && y1F_Taiyoso.c[row, 9] < 2)
					{
						toori = (y1F_Taiyoso.c[row, 1] - 72) / 36.0;
						xtoori = toori.ToString();
						toori = (1008 - y1F_Taiyoso.c[row, 2]) / 36.0;
						ytoori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階X" + xtoori + "通 Y" + ytoori + "を始点とするY方向土壁が柱に接続していません。\r\n";
						err_T = 0.0;
					}
				}
				if (x1F_Taiyoso.coun == 0)
				{
					textBox1.Text += "1階X方向に耐力壁がありません。\r\n";
					err_T = 0.0;
				}
				if (y1F_Taiyoso.coun == 0)
				{
					textBox1.Text += "1階Y方向に耐力壁がありません。\r\n";
					err_T = 0.0;
				}
				if (x1F_Saiyobai.coun > 10)
				{
					textBox1.Text += "1階X方向の壁倍率が10種を超えています。10種以内とします。\r\n";
					err_T = 0.0;
				}
				if (y1F_Saiyobai.coun > 10)
				{
					textBox1.Text += "1階Y方向の壁倍率が10種を超えています。10種以内とします。\r\n";
					err_T = 0.0;
				}
			}
			// The run check works on combined tables. Rows 1 to 200, columns 1 to 6, of F1x_Oobari
			// and F1y_Oobari are cleared first, because the merge and compaction steps below treat
			// zero rows as empty. The condition holds for any Kaisuu up to 2.
			if (Flag.Kaisuu <= 2)
			{
				for (row = 1; row <= 200; row++)
				{
					F1x_Oobari.c[row, 1] = 0;
					F1x_Oobari.c[row, 2] = 0;
					F1x_Oobari.c[row, 3] = 0;
					F1x_Oobari.c[row, 4] = 0;
					F1x_Oobari.c[row, 5] = 0;
					F1x_Oobari.c[row, 6] = 0;
					F1y_Oobari.c[row, 1] = 0;
					F1y_Oobari.c[row, 2] = 0;
					F1y_Oobari.c[row, 3] = 0;
					F1y_Oobari.c[row, 4] = 0;
					F1y_Oobari.c[row, 5] = 0;
					F1y_Oobari.c[row, 6] = 0;
				}
				// oobari_coun is the offset for copying. Openings fill rows 1 to x1F_Kaiko.coun
				// and walls follow directly after them. Rows past 200 are not cleared above.
				int oobari_coun = 0;
				// array is a swap buffer of four values; index 0 is unused, to match the 1-based
				// tables.
				int[] array = new int[5];
				for (row = 1; row <= x1F_Kaiko.coun; row++)
				{
					F1x_Oobari.c[row, 1] = x1F_Kaiko.ichi[row, 1];
					F1x_Oobari.c[row, 2] = x1F_Kaiko.ichi[row, 2];
					F1x_Oobari.c[row, 3] = x1F_Kaiko.ichi[row, 3];
					F1x_Oobari.c[row, 4] = x1F_Kaiko.ichi[row, 4];
				}
				oobari_coun += x1F_Kaiko.coun;
				for (row = 1; row <= x1F_Kabe.coun; row++)
				{
					F1x_Oobari.c[oobari_coun + row, 1] = x1F_Kabe.ichi[row, 1];
					F1x_Oobari.c[oobari_coun + row, 2] = x1F_Kabe.ichi[row, 2];
					F1x_Oobari.c[oobari_coun + row, 3] = x1F_Kabe.ichi[row, 3];
					F1x_Oobari.c[oobari_coun + row, 4] = x1F_Kabe.ichi[row, 4];
				}
				oobari_coun += x1F_Kabe.coun;
				// This is an exchange sort by line. A row swaps with any later row that has a
				// larger y, so the non-empty rows end in descending order of column 2. Rows with y
				// 0 are never moved by this pass. Example: y values 360, 720 and 540 become 720,
				// 540, 360.
				for (row = 1; row <= oobari_coun - 1; row++)
				{
					for (int row2 = row + 1; row2 <= oobari_coun; row2++)
					{
						if (F1x_Oobari.c[row, 2] < F1x_Oobari.c[row2, 2] && F1x_Oobari.c[row, 2] > 0)
						{
							array[1] = F1x_Oobari.c[row, 1];
							array[2] = F1x_Oobari.c[row, 2];
							array[3] = F1x_Oobari.c[row, 3];
							array[4] = F1x_Oobari.c[row, 4];
							F1x_Oobari.c[row, 1] = F1x_Oobari.c[row2, 1];
							F1x_Oobari.c[row, 2] = F1x_Oobari.c[row2, 2];
							F1x_Oobari.c[row, 3] = F1x_Oobari.c[row2, 3];
							F1x_Oobari.c[row, 4] = F1x_Oobari.c[row2, 4];
							F1x_Oobari.c[row2, 1] = array[1];
							F1x_Oobari.c[row2, 2] = array[2];
							F1x_Oobari.c[row2, 3] = array[3];
							F1x_Oobari.c[row2, 4] = array[4];
						}
					}
				}
				// Only rows on the same line are swapped here, putting them in ascending order of
				// start x, so pieces that touch become neighbours in order.
				for (row = 1; row <= oobari_coun - 1; row++)
				{
					for (int row2 = row + 1; row2 <= oobari_coun; row2++)
					{
						if (F1x_Oobari.c[row, 2] == F1x_Oobari.c[row2, 2] && F1x_Oobari.c[row, 2] > 0 && F1x_Oobari.c[row, 1] > F1x_Oobari.c[row2, 1])
						{
							array[1] = F1x_Oobari.c[row, 1];
							array[2] = F1x_Oobari.c[row, 2];
							array[3] = F1x_Oobari.c[row, 3];
							array[4] = F1x_Oobari.c[row, 4];
							F1x_Oobari.c[row, 1] = F1x_Oobari.c[row2, 1];
							F1x_Oobari.c[row, 2] = F1x_Oobari.c[row2, 2];
							F1x_Oobari.c[row, 3] = F1x_Oobari.c[row2, 3];
							F1x_Oobari.c[row, 4] = F1x_Oobari.c[row2, 4];
							F1x_Oobari.c[row2, 1] = array[1];
							F1x_Oobari.c[row2, 2] = array[2];
							F1x_Oobari.c[row2, 3] = array[3];
							F1x_Oobari.c[row2, 4] = array[4];
						}
					}
				}
				// When a row ends exactly where a later row on the same line starts, the first row
				// takes the later row's end and the later row is zeroed. The inner loop keeps
				// comparing against the extended end, so a chain merges in one pass. Example:
				// 72–144, 144–216 and 216–288 on y 360 become one run from 72 to 288. Gapped or
				// overlapping pieces stay separate, and the run keeps the column 4 of its first
				// piece.
				for (row = 1; row <= oobari_coun - 1; row++)
				{
					for (int row2 = row + 1; row2 <= oobari_coun; row2++)
					{
						if (F1x_Oobari.c[row, 2] == F1x_Oobari.c[row2, 2] && F1x_Oobari.c[row, 2] > 0 && F1x_Oobari.c[row, 3] == F1x_Oobari.c[row2, 1])
						{
							F1x_Oobari.c[row, 3] = F1x_Oobari.c[row2, 3];
							F1x_Oobari.c[row2, 1] = 0;
							F1x_Oobari.c[row2, 2] = 0;
							F1x_Oobari.c[row2, 3] = 0;
							F1x_Oobari.c[row2, 4] = 0;
						}
					}
				}
				// Compacting moves zeroed rows behind live ones, so the count xrun_coun below can be
				// used as the upper bound of the live rows.
				for (row = 1; row <= oobari_coun - 1; row++)
				{
					for (int row2 = row + 1; row2 <= oobari_coun; row2++)
					{
						if (F1x_Oobari.c[row, 2] == 0 && F1x_Oobari.c[row2, 2] > 0)
						{
							array[1] = F1x_Oobari.c[row, 1];
							array[2] = F1x_Oobari.c[row, 2];
							array[3] = F1x_Oobari.c[row, 3];
							array[4] = F1x_Oobari.c[row, 4];
							F1x_Oobari.c[row, 1] = F1x_Oobari.c[row2, 1];
							F1x_Oobari.c[row, 2] = F1x_Oobari.c[row2, 2];
							F1x_Oobari.c[row, 3] = F1x_Oobari.c[row2, 3];
							F1x_Oobari.c[row, 4] = F1x_Oobari.c[row2, 4];
							F1x_Oobari.c[row2, 1] = array[1];
							F1x_Oobari.c[row2, 2] = array[2];
							F1x_Oobari.c[row2, 3] = array[3];
							F1x_Oobari.c[row2, 4] = array[4];
						}
					}
				}
				// xrun_coun counts the non-empty rows over all 200 slots; after compaction these
				// are rows 1 to xrun_coun.
				int xrun_coun = 0;
				for (row = 1; row <= 200; row++)
				{
					if (F1x_Oobari.c[row, 2] > 0)
					{
						xrun_coun++;
					}
				}
				// Columns 5 and 6 become −1, as start and end flags, when the run lies on a
				// block's top (y01) or bottom (y02) edge and starts after that block's x01 or ends
				// before its x02. Each flag is set only while it is still 0. Example: for a block
				// from x 72 to 432 with y01 = 360, a run from 144 to 432 on y 360 gets a start
				// flag (144 > 72) but no end flag.
				for (row = 1; row <= xrun_coun; row++)
				{
					for (int yane = 1; yane <= F1_Yane.coun; yane++)
					{
						x01 = F1_Yane.ichi[yane, 1];
						y01 = F1_Yane.ichi[yane, 2];
						x02 = F1_Yane.ichi[yane, 3];
						y02 = F1_Yane.ichi[yane, 4];
						if (y01 > 0 && F1x_Oobari.c[row, 1] > x01 && F1x_Oobari.c[row, 5] == 0 && F1x_Oobari.c[row, 2] == y01)
						{
							F1x_Oobari.c[row, 5] = -1;
						}
						if (y01 > 0 && F1x_Oobari.c[row, 2] == y01 && F1x_Oobari.c[row, 6] == 0 && F1x_Oobari.c[row, 3] < x02)
						{
							F1x_Oobari.c[row, 6] = -1;
						}
						if (y02 > 0 && F1x_Oobari.c[row, 1] > x01 && F1x_Oobari.c[row, 5] == 0 && F1x_Oobari.c[row, 2] == y02)
						{
							F1x_Oobari.c[row, 5] = -1;
						}
						if (y02 > 0 && F1x_Oobari.c[row, 2] == y02 && F1x_Oobari.c[row, 6] == 0 && F1x_Oobari.c[row, 3] < x02)
						{
							F1x_Oobari.c[row, 6] = -1;
						}
						// A run lying strictly between a block's top and bottom, with both ends
						// inside its x range, is interior and is erased entirely, so it is neither
						// flagged by later blocks nor reported. Example: for a block from 72 to
						// 432 by 360 to 720, a run from 144 to 288 at y 540 is erased.
						if (F1x_Oobari.c[row, 2] > y01 && F1x_Oobari.c[row, 2] < y02 && F1x_Oobari.c[row, 1] >= x01 && F1x_Oobari.c[row, 1] <= x02 && F1x_Oobari.c[row, 3] >= x01 && F1x_Oobari.c[row, 3] <= x02)
						{
							F1x_Oobari.c[row, 1] = 0;
							F1x_Oobari.c[row, 2] = 0;
							F1x_Oobari.c[row, 3] = 0;
							F1x_Oobari.c[row, 4] = 0;
							F1x_Oobari.c[row, 5] = 0;
							F1x_Oobari.c[row, 6] = 0;
						}
					}
				}
				// In a second pass against every block, a flagged run on one of that block's edges
				// has both flags cleared if it starts at or before x01 and ends exactly at x02
				// (end flag), or starts exactly at x01 and ends at or after x02 (start flag).
				// Continuing the example: a second block with x01 = 144 and x02 = 432 on y 360
				// clears the run from 144 to 432.
				for (row = 1; row <= xrun_coun; row++)
				{
					for (int yane = 1; yane <= F1_Yane.coun; yane++)
					{
						x01 = F1_Yane.ichi[yane, 1];
						y01 = F1_Yane.ichi[yane, 2];
						x02 = F1_Yane.ichi[yane, 3];
						y02 = F1_Yane.ichi[yane, 4];
						if (F1x_Oobari.c[row, 2] == y01 && F1x_Oobari.c[row, 6] == -1 && F1x_Oobari.c[row, 1] <= x01 && F1x_Oobari.c[row, 3] == x02)
						{
							F1x_Oobari.c[row, 5] = 0;
							F1x_Oobari.c[row, 6] = 0;
						}
						if (F1x_Oobari.c[row, 2] == y01 && F1x_Oobari.c[row, 5] == -1 && F1x_Oobari.c[row, 1] == x01 && F1x_Oobari.c[row, 3] >= x02)
						{
							F1x_Oobari.c[row, 5] = 0;
							F1x_Oobari.c[row, 6] = 0;
						}
						if (F1x_Oobari.c[row, 2] == y02 && F1x_Oobari.c[row, 6] == -1 && F1x_Oobari.c[row, 1] <= x01 && F1x_Oobari.c[row, 3] == x02)
						{
							F1x_Oobari.c[row, 5] = 0;
							F1x_Oobari.c[row, 6] = 0;
						}
						if (F1x_Oobari.c[row, 2] == y02 && F1x_Oobari.c[row, 5] == -1 && F1x_Oobari.c[row, 1] == x01 && F1x_Oobari.c[row, 3] >= x02)
						{
							F1x_Oobari.c[row, 5] = 0;
							F1x_Oobari.c[row, 6] = 0;
						}
					}
				}
				string x01toori = "";
				string y01toori = "";
				string x02toori = "";
				string y02toori = "";
				// Each remaining start flag reports the run's start point, and each end flag
				// reports its end point (columns 3 and 4), so one run can give two messages.
				// Erased rows have x 0 and are skipped.
				for (row = 1; row <= xrun_coun; row++)
				{
					if (F1x_Oobari.c[row, 1] > 0 && F1x_Oobari.c[row, 5] == -1)
					{
						x01 = F1x_Oobari.c[row, 1];
						y01 = F1x_Oobari.c[row, 2];
						x02 = F1x_Oobari.c[row, 3];
						y02 = F1x_Oobari.c[row, 4];
						toori = x01 - 72.0;
						toori /= 36.0;
						x01toori = toori.ToString();
						toori = (1008 - y01) / 36.0;
						y01toori = toori.ToString();
						toori = x02 - 72.0;
						toori /= 36.0;
						x02toori = toori.ToString();
						toori = (1008 - y02) / 36.0;
						y02toori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階X方向壁または開口がX" + x01toori + ",Y" + y01toori + "でつながっていません。\r\n";
						err_T = 0.0;
					}
					if (F1x_Oobari.c[row, 1] > 0 && F1x_Oobari.c[row, 6] == -1)
					{
						x01 = F1x_Oobari.c[row, 1];
						y01 = F1x_Oobari.c[row, 2];
						x02 = F1x_Oobari.c[row, 3];
						y02 = F1x_Oobari.c[row, 4];
						toori = x01 - 72.0;
						toori /= 36.0;
						x01toori = toori.ToString();
						toori = (1008 - y01) / 36.0;
						y01toori = toori.ToString();
						toori = x02 - 72.0;
						toori /= 36.0;
						x02toori = toori.ToString();
						toori = (1008 - y02) / 36.0;
						y02toori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階X方向壁または開口がX" + x02toori + ",Y" + y02toori + "でつながっていません。\r\n";
						err_T = 0.0;
					}
				}
				// The Y-direction check restarts oobari_coun at zero, reuses array as the swap
				// buffer and repeats the steps with the axes swapped. It orders runs by descending
				// x in column 1, then by descending start y within a line. It merges rows where
				// one row's end y (column 4) equals another's start y (column 2), then compacts
				// them and counts them.
				oobari_coun = 0;
				for (row = 1; row <= y1F_Kaiko.coun; row++)
				{
					F1y_Oobari.c[row, 1] = y1F_Kaiko.ichi[row, 1];
					F1y_Oobari.c[row, 2] = y1F_Kaiko.ichi[row, 2];
					F1y_Oobari.c[row, 3] = y1F_Kaiko.ichi[row, 3];
					F1y_Oobari.c[row, 4] = y1F_Kaiko.ichi[row, 4];
				}
				oobari_coun += y1F_Kaiko.coun;
				for (row = 1; row <= y1F_Kabe.coun; row++)
				{
					F1y_Oobari.c[oobari_coun + row, 1] = y1F_Kabe.ichi[row, 1];
					F1y_Oobari.c[oobari_coun + row, 2] = y1F_Kabe.ichi[row, 2];
					F1y_Oobari.c[oobari_coun + row, 3] = y1F_Kabe.ichi[row, 3];
					F1y_Oobari.c[oobari_coun + row, 4] = y1F_Kabe.ichi[row, 4];
				}
				oobari_coun += y1F_Kabe.coun;
				for (row = 1; row <= oobari_coun - 1; row++)
				{
					for (int row2 = row + 1; row2 <= oobari_coun; row2++)
					{
						if (F1y_Oobari.c[row, 1] < F1y_Oobari.c[row2, 1] && F1y_Oobari.c[row, 1] > 0)
						{
							array[1] = F1y_Oobari.c[row, 1];
							array[2] = F1y_Oobari.c[row, 2];
							array[3] = F1y_Oobari.c[row, 3];
							array[4] = F1y_Oobari.c[row, 4];
							F1y_Oobari.c[row, 1] = F1y_Oobari.c[row2, 1];
							F1y_Oobari.c[row, 2] = F1y_Oobari.c[row2, 2];
							F1y_Oobari.c[row, 3] = F1y_Oobari.c[row2, 3];
							F1y_Oobari.c[row, 4] = F1y_Oobari.c[row2, 4];
							F1y_Oobari.c[row2, 1] = array[1];
							F1y_Oobari.c[row2, 2] = array[2];
							F1y_Oobari.c[row2, 3] = array[3];
							F1y_Oobari.c[row2, 4] = array[4];
						}
					}
				}
				for (row = 1; row <= oobari_coun - 1; row++)
				{
					for (int row2 = row + 1; row2 <= oobari_coun; row2++)
					{
						if (F1y_Oobari.c[row, 1] == F1y_Oobari.c[row2, 1] && F1y_Oobari.c[row, 1] > 0 && F1y_Oobari.c[row, 2] < F1y_Oobari.c[row2, 2])
						{
							array[1] = F1y_Oobari.c[row, 1];
							array[2] = F1y_Oobari.c[row, 2];
							array[3] = F1y_Oobari.c[row, 3];
							array[4] = F1y_Oobari.c[row, 4];
							F1y_Oobari.c[row, 1] = F1y_Oobari.c[row2, 1];
							F1y_Oobari.c[row, 2] = F1y_Oobari.c[row2, 2];
							F1y_Oobari.c[row, 3] = F1y_Oobari.c[row2, 3];
							F1y_Oobari.c[row, 4] = F1y_Oobari.c[row2, 4];
							F1y_Oobari.c[row2, 1] = array[1];
							F1y_Oobari.c[row2, 2] = array[2];
							F1y_Oobari.c[row2, 3] = array[3];
							F1y_Oobari.c[row2, 4] = array[4];
						}
					}
				}
				for (row = 1; row <= oobari_coun - 1; row++)
				{
					for (int row2 = row + 1; row2 <= oobari_coun; row2++)
					{
						if (F1y_Oobari.c[row, 1] == F1y_Oobari.c[row2, 1] && F1y_Oobari.c[row, 1] > 0 && F1y_Oobari.c[row, 4] == F1y_Oobari.c[row2, 2])
						{
							F1y_Oobari.c[row, 4] = F1y_Oobari.c[row2, 4];
							F1y_Oobari.c[row2, 1] = 0;
							F1y_Oobari.c[row2, 2] = 0;
							F1y_Oobari.c[row2, 3] = 0;
							F1y_Oobari.c[row2, 4] = 0;
						}
					}
				}
				for (row = 1; row <= oobari_coun - 1; row++)
				{
					for (int row2 = row + 1; row2 <= oobari_coun; row2++)
					{
						if (F1y_Oobari.c[row, 1] == 0 && F1y_Oobari.c[row2, 1] > 0)
						{
							array[1] = F1y_Oobari.c[row, 1];
							array[2] = F1y_Oobari.c[row, 2];
							array[3] = F1y_Oobari.c[row, 3];
							array[4] = F1y_Oobari.c[row, 4];
							F1y_Oobari.c[row, 1] = F1y_Oobari.c[row2, 1];
							F1y_Oobari.c[row, 2] = F1y_Oobari.c[row2, 2];
							F1y_Oobari.c[row, 3] = F1y_Oobari.c[row2, 3];
							F1y_Oobari.c[row, 4] = F1y_Oobari.c[row2, 4];
							F1y_Oobari.c[row2, 1] = array[1];
							F1y_Oobari.c[row2, 2] = array[2];
							F1y_Oobari.c[row2, 3] = array[3];
							F1y_Oobari.c[row2, 4] = array[4];
						}
					}
				}
				// yrun_coun counts the rows whose column 2 is non-zero, over all 200 slots.
				int yrun_coun = 0;
				for (row = 1; row <= 200; row++)
				{
					if (F1y_Oobari.c[row, 2] > 0)
					{
						yrun_coun++;
					}
				}
				// Y runs are flagged against a block's left (x01) and right (x02) edges. The start
				// flag is set when the run's start y is less than y02, and the end flag when its
				// end y is greater than y01. A run lying strictly between x01 and x02 whose y span
				// meets the block's y range is erased as interior.
				for (row = 1; row <= yrun_coun; row++)
				{
					for (int yane = 1; yane <= F1_Yane.coun; yane++)
					{
						x01 = F1_Yane.ichi[yane, 1];
						y01 = F1_Yane.ichi[yane, 2];
						x02 = F1_Yane.ichi[yane, 3];
						y02 = F1_Yane.ichi[yane, 4];
						if (x01 > 0 && F1y_Oobari.c[row, 1] == x01 && F1y_Oobari.c[row, 5] == 0 && F1y_Oobari.c[row, 2] < y02)
						{
							F1y_Oobari.c[row, 5] = -1;
						}
						if (x01 > 0 && F1y_Oobari.c[row, 1] == x01 && F1y_Oobari.c[row, 6] == 0 && F1y_Oobari.c[row, 4] > y01)
						{
							F1y_Oobari.c[row, 6] = -1;
						}
						if (x02 > 0 && F1y_Oobari.c[row, 1] == x02 && F1y_Oobari.c[row, 5] == 0 && F1y_Oobari.c[row, 2] < y02)
						{
							F1y_Oobari.c[row, 5] = -1;
						}
						if (x02 > 0 && F1y_Oobari.c[row, 1] == x02 && F1y_Oobari.c[row, 6] == 0 && F1y_Oobari.c[row, 4] > y01)
						{
							F1y_Oobari.c[row, 6] = -1;
						}
						if (F1y_Oobari.c[row, 1] > x01 && F1y_Oobari.c[row, 1] < x02 && F1y_Oobari.c[row, 2] <= y02 && F1y_Oobari.c[row, 4] >= y01 && F1y_Oobari.c[row, 3] > x01 && F1y_Oobari.c[row, 3] < x02)
						{
							F1y_Oobari.c[row, 1] = 0;
							F1y_Oobari.c[row, 2] = 0;
							F1y_Oobari.c[row, 3] = 0;
							F1y_Oobari.c[row, 4] = 0;
							F1y_Oobari.c[row, 5] = 0;
							F1y_Oobari.c[row, 6] = 0;
						}
					}
				}
				// Clearing mirrors the X rule. A flagged run on a block's left or right edge is
				// cleared when it starts exactly at y02 and ends at or before y01, or ends exactly
				// at y01 and starts at or after y02.
				for (row = 1; row <= yrun_coun; row++)
				{
					for (int yane = 1; yane <= F1_Yane.coun; yane++)
					{
						x01 = F1_Yane.ichi[yane, 1];
						y01 = F1_Yane.ichi[yane, 2];
						x02 = F1_Yane.ichi[yane, 3];
						y02 = F1_Yane.ichi[yane, 4];
						if (F1y_Oobari.c[row, 1] == x01 && F1y_Oobari.c[row, 5] == -1 && F1y_Oobari.c[row, 2] == y02 && F1y_Oobari.c[row, 4] <= y01)
						{
							F1y_Oobari.c[row, 5] = 0;
							F1y_Oobari.c[row, 6] = 0;
						}
						if (F1y_Oobari.c[row, 1] == x01 && F1y_Oobari.c[row, 6] == -1 && F1y_Oobari.c[row, 2] >= y02 && F1y_Oobari.c[row, 4] == y01)
						{
							F1y_Oobari.c[row, 5] = 0;
							F1y_Oobari.c[row, 6] = 0;
						}
						if (F1y_Oobari.c[row, 1] == x02 && F1y_Oobari.c[row, 5] == -1 && F1y_Oobari.c[row, 2] == y02 && F1y_Oobari.c[row, 4] <= y01)
						{
							F1y_Oobari.c[row, 5] = 0;
							F1y_Oobari.c[row, 6] = 0;
						}
						if (F1y_Oobari.c[row, 1] == x02 && F1y_Oobari.c[row, 6] == -1 && F1y_Oobari.c[row, 2] >= y02 && F1y_Oobari.c[row, 4] == y01)
						{
							F1y_Oobari.c[row, 5] = 0;
							F1y_Oobari.c[row, 6] = 0;
						}
					}
				}
				// Reports follow the X-run rule: the start flag names the start point and the end
				// flag names the end point.
				for (row = 1; row <= yrun_coun; row++)
				{
					if (F1y_Oobari.c[row, 1] > 0 && F1y_Oobari.c[row, 5] == -1)
					{
						x01 = F1y_Oobari.c[row, 1];
						y01 = F1y_Oobari.c[row, 2];
						x02 = F1y_Oobari.c[row, 3];
						y02 = F1y_Oobari.c[row, 4];
						toori = x01 - 72.0;
						toori /= 36.0;
						x01toori = toori.ToString();
						toori = (1008 - y01) / 36.0;
						y01toori = toori.ToString();
						toori = x02 - 72.0;
						toori /= 36.0;
						x02toori = toori.ToString();
						toori = (1008 - y02) / 36.0;
						y02toori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階Y方向壁または開口がX" + x01toori + ",Y" + y01toori + "でつながっていません。\r\n";
						err_T = 0.0;
					}
					if (F1y_Oobari.c[row, 1] > 0 && F1y_Oobari.c[row, 6] == -1)
					{
						x01 = F1y_Oobari.c[row, 1];
						y01 = F1y_Oobari.c[row, 2];
						x02 = F1y_Oobari.c[row, 3];
						y02 = F1y_Oobari.c[row, 4];
						toori = x01 - 72.0;
						toori /= 36.0;
						x01toori = toori.ToString();
						toori = (1008 - y01) / 36.0;
						y01toori = toori.ToString();
						toori = x02 - 72.0;
						toori /= 36.0;
						x02toori = toori.ToString();
						toori = (1008 - y02) / 36.0;
						y02toori = toori.ToString();
						textBox1.Text = textBox1.Text + "1階Y方向壁または開口がX" + x02toori + ",Y" + y02toori + "でつながっていません。\r\n";
						err_T = 0.0;
					}
				}
			}
			// Rows of x1F_Wall, x1F_Br and x1F_Tsuchi are copied one after another into a scratch
			// table, and each row must lie on the outer edge of some first-floor block. array2 (X)
			// and array3 (Y) hold rows 1 to 100, with the segment in columns 1 to 4 and the
			// on-edge mark in column 5, so each combined count must stay at 100 or below.
			if (Flag.Kaisuu <= 2)
			{
				int[,] array2 = new int[101, 10];
				int[,] array3 = new int[101, 10];
				for (row = 1; row <= 100; row++)
				{
					for (int col = 1; col <= 9; col++)
					{
						array2[row, col] = 0;
						array3[row, col] = 0;
					}
				}
				// coun grows as each source is appended: x1F_Wall fills rows 1 to its coun, then
				// x1F_Br rows follow, then x1F_Tsuchi rows. The br and tsuchi indexes map back to
				// 1-based source rows. Example: 3 wall rows and 2 x1F_Br rows put the latter in
				// rows 4 and 5, with br 1 and 2.
				int coun = x1F_Wall.coun;
				for (row = 1; row <= coun; row++)
				{
					int wall = row;
					{
						array2[row, 1] = x1F_Wall.ichi[wall, 1];
						array2[row, 2] = x1F_Wall.ichi[wall, 2];
						array2[row, 3] = x1F_Wall.ichi[wall, 3];
						array2[row, 4] = x1F_Wall.ichi[wall, 4];
					}
				}
				coun += x1F_Br.coun;
				for (row = x1F_Wall.coun + 1; row <= coun; row++)
				{
					int br = row - x1F_Wall.coun;
					{
						array2[row, 1] = x1F_Br.ichi[br, 1];
						array2[row, 2] = x1F_Br.ichi[br, 2];
						array2[row, 3] = x1F_Br.ichi[br, 3];
						array2[row, 4] = x1F_Br.ichi[br, 4];
					}
				}
				coun += x1F_Tsuchi.coun;
				for (row = x1F_Wall.coun + x1F_Br.coun + 1; row <= coun; row++)
				{
					int tsuchi = row - x1F_Wall.coun - x1F_Br.coun;
					{
						array2[row, 1] = x1F_Tsuchi.ichi[tsuchi, 1];
						array2[row, 2] = x1F_Tsuchi.ichi[tsuchi, 2];
						array2[row, 3] = x1F_Tsuchi.ichi[tsuchi, 3];
						array2[row, 4] = x1F_Tsuchi.ichi[tsuchi, 4];
					}
				}
				// An X element is on an edge when its y equals a block's y01 or y02 and its x span
				// lies within x01 to x02, ends included. Example: for a block from 72 to 432 with
				// y01 = 360, an element from 144 to 288 at y 360 is marked, but one from 36 to 288
				// is not, since 36 < 72.
				for (row = 1; row <= coun; row++)
				{
					for (int yane = 1; yane <= F1_Yane.coun; yane++)
					{
						x01 = F1_Yane.ichi[yane, 1];
						y01 = F1_Yane.ichi[yane, 2];
						x02 = F1_Yane.ichi[yane, 3];
						y02 = F1_Yane.ichi[yane, 4];
						if (y01 > 0 && array2[row, 1] >= x01 && array2[row, 3] <= x02 && array2[row, 2] == y01)
						{
							array2[row, 5] = 1;
						}
						if (y02 > 0 && array2[row, 1] >= x01 && array2[row, 3] <= x02 && array2[row, 2] == y02)
						{
							array2[row, 5] = 1;
						}
					}
				}
				string x01toori = "";
				string y01toori = "";
				string x02toori = "";
				string y02toori = "";
				// Every unmarked element with a non-zero x gets one message naming its start
				// point.
				for (row = 1; row <= coun; row++)
				{
					if (array2[row, 1] > 0 && array2[row, 5] == 0)
					{
						x01 = array2[row, 1];
						y01 = array2[row, 2];
						x02 = array2[row, 3];
						y02 = array2[row, 4];
						toori = x01 - 72.0;
						toori /= 36.0;
						x01toori = toori.ToString();
						toori = (1008 - y01) / 36.0;
						y01toori = toori.ToString();
						toori = x02 - 72.0;
						toori /= 36.0;
						x02toori = toori.ToString();
						toori = (1008 - y02) / 36.0;
						y02toori = toori.ToString();
						textBox1.Text = textBox1.Text + "Ｘ方向耐力壁がX" + x01toori + ",Y" + y01toori + "で構造ブロックの外周辺にありません。\r\n";
						err_T = 0.0;
					}
				}
				coun = y1F_Wall.coun;
				for (row = 1; row <= coun; row++)
				{
					int wall = row;
					{
						array3[row, 1] = y1F_Wall.ichi[wall, 1];
						array3[row, 2] = y1F_Wall.ichi[wall, 2];
						array3[row, 3] = y1F_Wall.ichi[wall, 3];
						array3[row, 4] = y1F_Wall.ichi[wall, 4];
					}
				}
				coun += y1F_Br.coun;
				for (row = y1F_Wall.coun + 1; row <= coun; row++)
				{
					int br = row - y1F_Wall.coun;
					{
						array3[row, 1] = y1F_Br.ichi[br, 1];
						array3[row, 2] = y1F_Br.ichi[br, 2];
						array3[row, 3] = y1F_Br.ichi[br, 3];
						array3[row, 4] = y1F_Br.ichi[br, 4];
					}
				}
				coun += y1F_Tsuchi.coun;
				for (row = y1F_Wall.coun + y1F_Br.coun + 1; row <= coun; row++)
				{
					int tsuchi = row - y1F_Wall.coun - y1F_Br.coun;
					{
						array3[row, 1] = y1F_Tsuchi.ichi[tsuchi, 1];
						array3[row, 2] = y1F_Tsuchi.ichi[tsuchi, 2];
						array3[row, 3] = y1F_Tsuchi.ichi[tsuchi, 3];
						array3[row, 4] = y1F_Tsuchi.ichi[tsuchi, 4];
					}
				}
				// Y elements need an x equal to a block's x01 or x02, but their y span only has to
				// meet the block's y range (start y ≤ y02 and end y ≥ y01) and need not lie inside
				// it. Example: for a block spanning y 360 to 720 at x 72, an element from 648 to
				// 900 at x 72 is marked.
				for (row = 1; row <= coun; row++)
				{
					for (int yane = 1; yane <= F1_Yane.coun; yane++)
					{
						x01 = F1_Yane.ichi[yane, 1];
						y01 = F1_Yane.ichi[yane, 2];
						x02 = F1_Yane.ichi[yane, 3];
						y02 = F1_Yane.ichi[yane, 4];
						if (x01 > 0 && array3[row, 2] <= y02 && array3[row, 4] >= y01 && array3[row, 1] == x01)
						{
							array3[row, 5] = 1;
						}
						if (x02 > 0 && array3[row, 2] <= y02 && array3[row, 4] >= y01 && array3[row, 1] == x02)
						{
							array3[row, 5] = 1;
						}
					}
				}
				x01toori = "";
				y01toori = "";
				x02toori = "";
				y02toori = "";
				for (row = 1; row <= coun; row++)
				{
					if (array3[row, 1] > 0 && array3[row, 5] == 0)
					{
						x01 = array3[row, 1];
						y01 = array3[row, 2];
						x02 = array3[row, 3];
						y02 = array3[row, 4];
						toori = x01 - 72.0;
						toori /= 36.0;
						x01toori = toori.ToString();
						toori = (1008 - y01) / 36.0;
						y01toori = toori.ToString();
						toori = x02 - 72.0;
						toori /= 36.0;
						x02toori = toori.ToString();
						toori = (1008 - y02) / 36.0;
						y02toori = toori.ToString();
						textBox1.Text = textBox1.Text + "Ｙ方向耐力壁がX" + x01toori + ",Y" + y01toori + "で構造ブロックの外周辺にありません。\r\n";
						err_T = 0.0;
					}
				}
			}
			// This method only ever sets err_T to 0.0, so after any failure it is 0.0; otherwise
			// it keeps its value from entry. On failure the abort message is added, the caret
			// moves to the start of the text, button1 is disabled and Flag.Insatsu is set to 0.
			if (err_T == 0.0)
			{
				textBox1.Text += "検証を中止します！";
				textBox1.SelectionStart = 0;
				button1.Enabled = false;
				Flag.Insatsu = 0;
			}
			// The success path needs err_T to be exactly 1.0. Any other value on entry that no
			// check changed leaves button1 and Flag.Insatsu as they were.
			if (err_T == 1.0)
			{
				textBox1.Text += "耐力壁の入力に矛盾はありません。\r\n";
				textBox1.Text += "壁量チェックを始めます！";
				textBox1.SelectionStart = 0;
				button1.Enabled = true;
				Flag.Insatsu = 2;
			}
		}
	}
}
