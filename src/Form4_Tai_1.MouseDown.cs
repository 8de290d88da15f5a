/*
 * Turns mouse presses on pictureBox1 into two-click members, stored by floor and direction. Left
 * clicks are counted in p.num. The first click stores the start in p.x1/p.y1. The second click
 * stores the end in p.x2/p.y2, snaps the segment to horizontal or vertical, checks its length and
 * calls the matching D_inputcheck routine, then clamps the ends and appends a row to one of twelve
 * tables (x1F_Wall through y2F_Tsuchi). pt_1, pt_2 and drawFlag track the same clicks on their
 * own, for the line being drawn. A right click drops a member in progress; if none is in progress
 * it passes the clicked point to a Teisei routine.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form4_Tai_1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// radioButton51 selects the 1F tables and radioButton52 the 2F tables. radioButton2,
		/// radioButton3 and radioButton4 select panel walls, braces or earth walls, going by the
		/// routines each block calls. All blocks run top to bottom in one pass and share p.num, so
		/// their order matters. The p.num==2 blocks finish a member, the p.num==1 blocks record its
		/// start, and the reset at the end of each floor section sets p.num back to 0 after every
		/// second click.
		/// </summary>
		private void pictureBox1_MouseDown_1(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Focus is given on every press, before the button is examined.
			pictureBox1.Focus();		

			// Each checked member-type button adds one to the click count. With exactly one
			// checked, p.num goes 0 → 1 on the first click and 1 → 2 on the second. With none
			// checked the count stays put and no placing block below runs.
			if (e.Button==System.Windows.Forms.MouseButtons.Left)
			{
				if (radioButton2.Checked) p.num=p.num+1;
				if (radioButton3.Checked) p.num=p.num+1;
				if (radioButton4.Checked) p.num=p.num+1;
			}

			if (e.Button==System.Windows.Forms.MouseButtons.Right)
			{
				// Reset to 0 first, so a Hyouji_B other than 100 or 200 gives the origin rather
				// than a stale point.
				p.x1=0;
				p.y1=0;
				if (Flag.Hyouji_B==100)
				{
					p.x1=s100.x(e.X);
					p.y1=s100.y(e.Y);
				}
				if (Flag.Hyouji_B==200)
				{
					p.x1=s200.x(e.X);
					p.y1=s200.y(e.Y);
					// Under the 200 view the converted point is halved before use. For example,
					// s200 giving (400, 300) becomes (200, 150). Every place below that fills p
					// from s200 halves it the same way.
					p.x1=p.x1/2;
					p.y1=p.y1/2;
				}

				// x01/y01 carry the point into the Teisei routines. They are shared fields that
				// the placing blocks later reuse for the clamped member ends.
				x01=p.x1;
				y01=p.y1;

				// The Teisei routines run only when no member is in progress (p.num 0). A right
				// click after the first left click only cancels that member, through the reset
				// below.
				if (p.num==0 && radioButton51.Checked)
				{
					if (radioButton2.Checked) Teisei_1F_Wall(x01,y01);
					if (radioButton3.Checked) Teisei_1F_Br(x01,y01);
					if (radioButton4.Checked) Teisei_1F_Tsuchi(x01,y01);
				}
				if (p.num==0 && radioButton52.Checked)
				{
					if (radioButton2.Checked) Teisei_2F_Wall(x01,y01);
					if (radioButton3.Checked) Teisei_2F_Br(x01,y01);
					if (radioButton4.Checked) Teisei_2F_Tsuchi(x01,y01);
				}
				// The right click also ends the rubber line, so a half-drawn member is dropped.
				p.num=0;
			}

			#region マウスの左ボタン(pt_1.X、pt_1.Yの座標取得)のとき

			// Runs only with a floor and a member type selected, and only for view scales 100 and
			// 200. drawFlag false means no start is held. A left click then stores pt_1 and sets
			// pt_2 to (-1, -1) to mark the end as not yet set. Any other press lands in the else
			// branch: a second left click, or a right or other button. It stores pt_2 and clears
			// drawFlag, so the next left click starts a fresh pair.
			if (radioButton51.Checked==true || radioButton52.Checked==true)
			{
				if ((radioButton2.Checked==true || radioButton3.Checked==true) || radioButton4.Checked==true)
				{
					if (Flag.Hyouji_B==100)
					{
						if (e.Button==System.Windows.Forms.MouseButtons.Left && drawFlag==false)
						{
							pt_1.X=s100.x(e.X);
							pt_1.Y=s100.y(e.Y);
							drawFlag = true;//一度保存したら、フラグを更新
							pt_2.X=-1;
							pt_2.Y=-1;
						}
						else
						{
							pt_2.X=s100.x(e.X);
							pt_2.Y=s100.y(e.Y);
							drawFlag = false;
                        }
					}
					if (Flag.Hyouji_B==200)
					{
						if (e.Button==System.Windows.Forms.MouseButtons.Left && drawFlag==false)
						{
							// pt_1 and pt_2 take the s200 result as it comes, without the halving
							// that is applied to p.
							pt_1.X=s200.x(e.X);
							pt_1.Y=s200.y(e.Y);
							drawFlag = true;//一度保存したら、フラグを更新
							pt_2.X=-1;
							pt_2.Y=-1;
						}
						else
						{
							pt_2.X=s200.x(e.X);
							pt_2.Y=s200.y(e.Y);
							drawFlag = false;
						}
					}
				}
			}
			#endregion

			#region 1階面材壁配置
			// Second click of a 1F panel wall. p.num reached 2 in the counting step at the top of
			// this handler.
			if (radioButton51.Checked==true)
			{
				if (p.num==2 && e.Button==System.Windows.Forms.MouseButtons.Left && radioButton2.Checked==true)
				{
					if (Flag.Hyouji_B==100)
					{
						p.x2=s100.x(e.X);
						p.y2=s100.y(e.Y);
					}
					if (Flag.Hyouji_B==200)
					{
						p.x2=s200.x(e.X);
						p.y2=s200.y(e.Y);
						p.x2=p.x2/2;
						p.y2=p.y2/2;
					}
		
					// When the run along x is at least the run along y, the wall becomes an
					// X-direction wall at the first click's y. Otherwise the block at 191 makes it
					// a Y-direction wall. A tie, such as dx = dy = 40, counts as X-direction. The
					// test at 191 runs after this block has set p.y2 to p.y1, which leaves |dy| at
					// 0, so at most one of the two blocks runs per click.
					if (Math.Abs(p.x2-p.x1)>=Math.Abs(p.y2-p.y1))
					{	
						p.y2=p.y1;
						// The ends are ordered so p.x1 is the smaller x. The length test then
						// needs more than 26 units: with p.x1 = 100, p.x2 = 126 is refused with a
						// message and 127 is accepted.
						if (p.x1>=p.x2)															{x4=p.x1;p.x1=p.x2;p.x2=x4;}
						if (p.x2<=p.x1+26)	MessageBox.Show("面材は600mm以上必要です。");
						else
						{
							// The check receives the ordered, unclamped ends. If it leaves
							// Flag.D_check false, the wall is not stored, and the flag is set back
							// to true so the next check starts from true.
							D_inputcheck_1F_Wall(p.x1,p.y1,p.x2,p.y2);
							if(Flag.D_check==false)
							{
								Flag.D_check=true;
							}
							else
							{
								x01=p.x1;
								y01=p.y1;
								x02=p.x2;
								y02=p.y2;
								// Clamps both ends into x 72..756 and y 36..1008. This happens
								// after the length test and D_inputcheck, so a stored row can
								// differ from what was checked; for example, x02 = 780 is stored
								// as 756.
								if (x01<72)		x01=72;
								if (x01>756)	x01=756;
								if (y01<36)		y01=36;
								if (y01>1008)	y01=1008;
								if (x02<72)		x02=72;
								if (x02>756)	x02=756;
								if (y02<36)		y02=36;
								if (y02>1008)	y02=1008;

								// The counter is raised before the limit test and also serves as
								// the row index, so rows start at 1. A value of 101 means 100 rows
								// are already filled: the increment is undone, a message is shown
								// and p.num is cleared. At exactly 100 the wall is still stored,
								// after a warning that the table is now full.
								x1F_Wall.coun=x1F_Wall.coun+1;
								if (x1F_Wall.coun==101)
								{
									Str_1  = "1階X方向面材壁の入力制限100個を越えています。\n";
									Str_1 += "不要な1階X方向面材壁を削除してください！";
									x1F_Wall.coun=x1F_Wall.coun-1;
									MessageBox.Show(Str_1);
									p.num=0;
								}
								else
								{
									if (x1F_Wall.coun==100)
									{
										Str_1  = "1階X方向面材壁の入力制限100個に達しました。\n";
										Str_1 += "これ以上入力するのであれば、\n";
										Str_1+= "不要な1階X方向面材壁を削除してください！";
										MessageBox.Show(Str_1);
									}
									// Type numbers 1..6 follow radioButton5..10, and the matching
									// text box value goes into Flag.Menzai under the same number.
									// Text that is not a number in the current culture keeps the
									// stored value. If none of these buttons is checked, Shubetsu
									// keeps its last value.
									if (radioButton5.Checked)
									{Shubetsu=1;Flag.Menzai[1]=Bairitsu(textBox1,1);}
									if (radioButton6.Checked)
									{Shubetsu=2;Flag.Menzai[2]=Bairitsu(textBox2,2);}
									if (radioButton7.Checked)
									{Shubetsu=3;Flag.Menzai[3]=Bairitsu(textBox3,3);}
									if (radioButton8.Checked)
									{Shubetsu=4;Flag.Menzai[4]=Bairitsu(textBox4,4);}
									if (radioButton9.Checked)
									{Shubetsu=5;Flag.Menzai[5]=Bairitsu(textBox5,5);}
									if (radioButton10.Checked)
									{Shubetsu=6;Flag.Menzai[6]=Bairitsu(textBox6,6);}	
									// Row layout: columns 1 to 4 hold the clamped ends (x01, y01,
									// x02, y02) and column 5 holds the type number chosen above.
									x1F_Wall.ichi[x1F_Wall.coun,1]=x01;
									x1F_Wall.ichi[x1F_Wall.coun,2]=y01;
									x1F_Wall.ichi[x1F_Wall.coun,3]=x02;
									x1F_Wall.ichi[x1F_Wall.coun,4]=y02;
									x1F_Wall.ichi[x1F_Wall.coun,5]=Shubetsu;
								}
							}//if(Flag.D_check==false)
						}//if (p.x2<=p.x1+26)
					}//if (Math.Abs(p.x2-p.x1)>=Math.Abs(p.y2-p.y1))
					// For a Y-direction wall, p.x2 takes p.x1 and the ends are swapped so that
					// p.y1 is the larger y, the reverse of the X case. The length test then needs
					// p.y2 below p.y1 - 26; for example, p.y1 = 500 needs p.y2 of 473 or less.
					if (Math.Abs(p.x2-p.x1)<Math.Abs(p.y2-p.y1))
					{
						p.x2=p.x1;
						if (p.y1<=p.y2)															{y4=p.y1;p.y1=p.y2;p.y2=y4;}
						if (p.y2>=p.y1-26)	MessageBox.Show("面材は600mm以上必要です。");
						else
						{
							D_inputcheck_1F_Wall(p.x1,p.y1,p.x2,p.y2);
							if(Flag.D_check==false)
							{
								Flag.D_check=true;
							}
							else
							{
								x01=p.x1;
								y01=p.y1;
								x02=p.x2;
								y02=p.y2;
								if (x01<72)		x01=72;
								if (x01>756)	x01=756;
								if (y01<36)		y01=36;
								if (y01>1008)	y01=1008;
								if (x02<72)		x02=72;
								if (x02>756)	x02=756;
								if (y02<36)		y02=36;
								if (y02>1008)	y02=1008;

								// Y-direction 1F walls fill y1F_Wall under the same 100-row limit.
								// The type is taken from radioButton5..10 exactly as for X walls.
								y1F_Wall.coun=y1F_Wall.coun+1;
								if (y1F_Wall.coun==101)
								{
									Str_1  = "1階Ｙ方向面材壁の入力制限100個を越えています。\n";
									Str_1 += "不要な1階Ｙ方向面材壁を削除してください!";
									y1F_Wall.coun=y1F_Wall.coun-1;
									MessageBox.Show(Str_1);
									p.num=0;
								}
								else
								{
									if (y1F_Wall.coun==100)
									{
										Str_1  = "1階Ｙ方向面材壁の入力制限100個に達しました。\n";
										Str_1 += "これ以上入力するのであれば、\n";
										Str_1+= "不要な1階Ｙ方向面材壁を削除してください！";
										MessageBox.Show(Str_1);
									}
									if (radioButton5.Checked)
									{Shubetsu=1;Flag.Menzai[1]=Bairitsu(textBox1,1);}
									if (radioButton6.Checked)
									{Shubetsu=2;Flag.Menzai[2]=Bairitsu(textBox2,2);}
									if (radioButton7.Checked)
									{Shubetsu=3;Flag.Menzai[3]=Bairitsu(textBox3,3);}
									if (radioButton8.Checked)
									{Shubetsu=4;Flag.Menzai[4]=Bairitsu(textBox4,4);}
									if (radioButton9.Checked)
									{Shubetsu=5;Flag.Menzai[5]=Bairitsu(textBox5,5);}
									if (radioButton10.Checked)
									{Shubetsu=6;Flag.Menzai[6]=Bairitsu(textBox6,6);}	
									y1F_Wall.ichi[y1F_Wall.coun,1]=x01;
									y1F_Wall.ichi[y1F_Wall.coun,2]=y01;
									y1F_Wall.ichi[y1F_Wall.coun,3]=x02;
									y1F_Wall.ichi[y1F_Wall.coun,4]=y02;
									y1F_Wall.ichi[y1F_Wall.coun,5]=Shubetsu;
								}
							}//if(Flag.D_check==false)
						}//if (p.y2>=p.y1-26)
					}//if (Math.Abs(p.x2-p.x1)<Math.Abs(p.y2-p.y1))
					// Repaints after the second click, whether the wall was stored, refused or too
					// short.
					pictureBox1.Refresh();
					pictureBox1.Refresh();					
				}//if (p.num==2&&e.Button==System.Windows.Forms.MouseButtons.Left&&radioButton2.Checked==true)
			}//if (radioButton51.Checked==true)
			// First click of a 1F panel wall: p.num has just become 1, so the start is recorded.
			// This block comes after the p.num==2 block and p.num does not change between them, so
			// both never act on the same click.
			if (radioButton51.Checked==true)
			{
				if (p.num==1 && radioButton2.Checked==true && e.Button==System.Windows.Forms.MouseButtons.Left)
				{
					p.x1=0;
					p.y1=0;
					if (Flag.Hyouji_B==100)
					{
						p.x1=s100.x(e.X);
						p.y1=s100.y(e.Y);
					}
					if (Flag.Hyouji_B==200)
					{
						p.x1=s200.x(e.X);
						p.y1=s200.y(e.Y);
						p.x1=p.x1/2;
						p.y1=p.y1/2;
					}
				}
			}
			#endregion


			#region 1階筋交い配置
			// Second click of a 1F brace. It uses the same capture, snap and clamp steps as the
			// panel wall, with a different length rule and an extra direction column.
			if (radioButton51.Checked==true)
			{
				if (p.num==2 && e.Button==System.Windows.Forms.MouseButtons.Left && radioButton3.Checked==true)
				{
					if (Flag.Hyouji_B==100)
					{
						p.x2=s100.x(e.X);
						p.y2=s100.y(e.Y);
					}
					if (Flag.Hyouji_B==200)
					{
						p.x2=s200.x(e.X);
						p.y2=s200.y(e.Y);
						p.x2=p.x2/2;
						p.y2=p.y2/2;
					}
			
					if (Math.Abs(p.x2-p.x1)>=Math.Abs(p.y2-p.y1))
					{
						p.y2=p.y1;
						// Shubetsu becomes 1..8 from listBox3 index 0..7. Any other index, such as
						// -1 with nothing selected, leaves Shubetsu at its previous value.
						switch(listBox3.SelectedIndex)
						{
							case 0:Shubetsu=1;break;
							case 1:Shubetsu=2;break;
							case 2:Shubetsu=3;break;
							case 3:Shubetsu=4;break;
							case 4:Shubetsu=5;break;
							case 5:Shubetsu=6;break;
							case 6:Shubetsu=7;break;
							case 7:Shubetsu=8;break;
						};
						// Types 1..4 get Muki 1 when drawn toward larger x and Muki 2 when drawn
						// toward smaller x. Types 5..8 get Muki 3 either way. A backward drawing
						// has its ends swapped. For example, p.x1 = 300, p.x2 = 200 with type 2
						// gives Muki 2 and ends 200 and 300; the swap at 320 is then skipped
						// because 200 < 300. Shubetsu and Muki are set before the length test, so
						// a brace that is too short still changes them.
						if (p.x1<p.x2 && Shubetsu<=4 && Shubetsu>0)				Muki=1;
						if (p.x1<p.x2 && Shubetsu>4)				Muki=3;
						if (p.x1>=p.x2 && Shubetsu<=4 && Shubetsu>0)	{Muki=2;x4=p.x1;p.x1=p.x2;p.x2=x4;}
						if (p.x1>=p.x2 && Shubetsu>4)	{Muki=3;x4=p.x1;p.x1=p.x2;p.x2=x4;}
						// Swaps the ends when Shubetsu is 0 or less and neither swap above ran, so
						// p.x1 ≤ p.x2 holds before the length test. In that case Muki keeps its
						// earlier value.
						if (p.x1>=p.x2)															{x4=p.x1;p.x1=p.x2;p.x2=x4;}
						// Braces need more than 35 units. With p.x1 = 100, p.x2 must be 136 or
						// more.
						if (p.x2<=p.x1+35)	MessageBox.Show("筋交いは3尺以上必要とします。");
						else
						{
							// Same rule as for walls: Flag.D_check left false refuses the brace,
							// and the flag is put back to true.
							D_inputcheck_1F_Br(p.x1,p.y1,p.x2,p.y2);
							if(Flag.D_check==false)
							{
								Flag.D_check=true;
							}
							else
							{
								x01=p.x1;
								y01=p.y1;
								x02=p.x2;
								y02=p.y2;
								if (x01<72)		x01=72;
								if (x01>756)	x01=756;
								if (y01<36)		y01=36;
								if (y01>1008)	y01=1008;
								if (x02<72)		x02=72;
								if (x02>756)	x02=756;
								if (y02<36)		y02=36;
								if (y02>1008)	y02=1008;

								x1F_Br.coun=x1F_Br.coun+1;
								if (x1F_Br.coun==101)
								{
									Str_1  = "1階Ｘ方向筋交いの入力制限100個を越えています。\n";
									Str_1 += "不要な1階Ｘ方向筋交いを削除してください！";
									x1F_Br.coun=x1F_Br.coun-1;
									MessageBox.Show(Str_1);
									p.num=0;
								}
								else
								{
									if (x1F_Br.coun==100)
									{
										Str_1  = "1階Ｘ方向筋交いの入力制限100個に達しました。\n";
										Str_1 += "これ以上入力するのであれば、\n";
										Str_1+= "不要な1階Ｘ方向筋交いを削除してください！";
										MessageBox.Show(Str_1);
									}
									// Column 5 of a brace row holds Bai, chosen from the same
									// listBox3 index, instead of Shubetsu, and column 6 holds
									// Muki. Like Shubetsu, Bai keeps its previous value for an
									// index outside 0..7.
									switch(listBox3.SelectedIndex)
									{
										case 0:Bai=90;break;
										case 1:Bai=45;break;
										case 2:Bai=30;break;
										case 3:Bai=15;break;
										case 4:Bai=9090;break;
										case 5:Bai=4545;break;
										case 6:Bai=3030;break;
										case 7:Bai=1515;break;
									};

									x1F_Br.ichi[x1F_Br.coun,1]=x01;
									x1F_Br.ichi[x1F_Br.coun,2]=y01;
									x1F_Br.ichi[x1F_Br.coun,3]=x02;
									x1F_Br.ichi[x1F_Br.coun,4]=y02;
									x1F_Br.ichi[x1F_Br.coun,5]=Bai;
									x1F_Br.ichi[x1F_Br.coun,6]=Muki;
								}
							}//if(Flag.D_check==false)
						}//if (p.x2<=p.x1+35)
					}//if (Math.Abs(p.x2-p.x1)>=Math.Abs(p.y2-p.y1))
					// For a Y-direction brace, Muki is 1 when the first click has the larger y.
					// Otherwise Muki is 2 and the ends are swapped so that p.y1 is the larger y.
					// Types 5..8 always get Muki 3. The length test needs p.y2 below p.y1 - 35.
					if (Math.Abs(p.x2-p.x1)<Math.Abs(p.y2-p.y1))
					{
						p.x2=p.x1;
						switch(listBox3.SelectedIndex)
						{
							case 0:Shubetsu=1;break;
							case 1:Shubetsu=2;break;
							case 2:Shubetsu=3;break;
							case 3:Shubetsu=4;break;
							case 4:Shubetsu=5;break;
							case 5:Shubetsu=6;break;
							case 6:Shubetsu=7;break;
							case 7:Shubetsu=8;break;
						};
						if (p.y1>p.y2 && Shubetsu<=4 && Shubetsu>0)				Muki=1;
						if (p.y1>p.y2 && Shubetsu>4)				Muki=3;
						if (p.y1<=p.y2 && Shubetsu<=4 && Shubetsu>0)	{Muki=2;y4=p.y1;p.y1=p.y2;p.y2=y4;}
						if (p.y1<=p.y2 && Shubetsu>4)	{Muki=3;y4=p.y1;p.y1=p.y2;p.y2=y4;}
						if (p.y1<=p.y2)															{y4=p.y1;p.y1=p.y2;p.y2=y4;}
						if (p.y2>=p.y1-35)	MessageBox.Show("筋交いは3尺以上必要とします。");
						else
						{
							D_inputcheck_1F_Br(p.x1,p.y1,p.x2,p.y2);
							if(Flag.D_check==false)
							{
								Flag.D_check=true;
							}
							else
							{
								x01=p.x1;
								y01=p.y1;
								x02=p.x2;
								y02=p.y2;
								if (x01<72)		x01=72;
								if (x01>756)	x01=756;
								if (y01<36)		y01=36;
								if (y01>1008)	y01=1008;
								if (x02<72)		x02=72;
								if (x02>756)	x02=756;
								if (y02<36)		y02=36;
								if (y02>1008)	y02=1008;

								// Y-direction 1F braces fill y1F_Br under the same rule: raise the
								// count, undo it at 101, warn at 100.
								y1F_Br.coun=y1F_Br.coun+1;
								if (y1F_Br.coun==101)
								{
									Str_1  = "1階Ｙ方向筋交いの入力制限100個を越えています。\n";
									Str_1 += "不要な1階Ｙ方向筋交いを削除してください!";
									y1F_Br.coun=y1F_Br.coun-1;
									MessageBox.Show(Str_1);
									p.num=0;
								}
								else
								{
									if (y1F_Br.coun==100)
									{
										Str_1  = "1階Ｙ方向筋交いの入力制限100個に達しました。\n";
										Str_1 += "これ以上入力するのであれば、\n";
										Str_1+= "不要な1階Ｙ方向筋交いを削除してください！";
										MessageBox.Show(Str_1);
									}
									switch(listBox3.SelectedIndex)
									{
										case 0:Bai=90;break;
										case 1:Bai=45;break;
										case 2:Bai=30;break;
										case 3:Bai=15;break;
										case 4:Bai=9090;break;
										case 5:Bai=4545;break;
										case 6:Bai=3030;break;
										case 7:Bai=1515;break;
									};
									y1F_Br.ichi[y1F_Br.coun,1]=x01;
									y1F_Br.ichi[y1F_Br.coun,2]=y01;
									y1F_Br.ichi[y1F_Br.coun,3]=x02;
									y1F_Br.ichi[y1F_Br.coun,4]=y02;
									y1F_Br.ichi[y1F_Br.coun,5]=Bai;
									y1F_Br.ichi[y1F_Br.coun,6]=Muki;
								}
							}//if(Flag.D_check==false)
						}//if (p.y2>=p.y1-35)
					}//if (Math.Abs(p.x2-p.x1)<Math.Abs(p.y2-p.y1))
					// Repaints after the brace's second click, on every path through the block.
					pictureBox1.Refresh();
					pictureBox1.Refresh();					
				}//if (p.num==2&&e.Button==System.Windows.Forms.MouseButtons.Left&&radioButton3.Checked==true)
			}//if (radioButton51.Checked==true)
			// First click of a 1F brace: records the start exactly as for walls.
			if (radioButton51.Checked==true)
			{
				if (p.num==1 && radioButton3.Checked==true && e.Button==System.Windows.Forms.MouseButtons.Left)
				{
					p.x1=0;
					p.y1=0;
					if (Flag.Hyouji_B==100)
					{
						p.x1=s100.x(e.X);
						p.y1=s100.y(e.Y);
					}
					if (Flag.Hyouji_B==200)
					{
						p.x1=s200.x(e.X);
						p.y1=s200.y(e.Y);
						p.x1=p.x1/2;
						p.y1=p.y1/2;
					}
				}
			}
			#endregion

			#region 1階土壁配置
			// 1F earth walls use the panel wall's snap and ordering but the brace's minimum of
			// more than 35 units, and they store no direction value.
			if (radioButton51.Checked==true)
			{
				if (p.num==2 && e.Button==System.Windows.Forms.MouseButtons.Left && radioButton4.Checked==true)
				{
					if (Flag.Hyouji_B==100)
					{
						p.x2=s100.x(e.X);
						p.y2=s100.y(e.Y);
					}
					if (Flag.Hyouji_B==200)
					{
						p.x2=s200.x(e.X);
						p.y2=s200.y(e.Y);
						p.x2=p.x2/2;
						p.y2=p.y2/2;
					}
			
					if (Math.Abs(p.x2-p.x1)>=Math.Abs(p.y2-p.y1))
					{
						p.y2=p.y1;
						if (p.x1>=p.x2)						{x4=p.x1;p.x1=p.x2;p.x2=x4;}
						if (p.x2<=p.x1+35)	MessageBox.Show("土壁は3尺以上必要とします。");
						else
						{
							D_inputcheck_1F_Tsuchi(p.x1,p.y1,p.x2,p.y2);
							if(Flag.D_check==false)
							{
								Flag.D_check=true;
							}
							else
							{
								x01=p.x1;
								y01=p.y1;
								x02=p.x2;
								y02=p.y2;
								if (x01<72)		x01=72;
								if (x01>756)	x01=756;
								if (y01<36)		y01=36;
								if (y01>1008)	y01=1008;
								if (x02<72)		x02=72;
								if (x02>756)	x02=756;
								if (y02<36)		y02=36;
								if (y02>1008)	y02=1008;
								
								x1F_Tsuchi.coun=x1F_Tsuchi.coun+1;
								if (x1F_Tsuchi.coun==101)
								{
									Str_1  = "1階Ｘ方向土壁の入力制限100個を越えています。\n";
									Str_1 += "不要な1階Ｘ方向土壁を削除してください！";
									x1F_Tsuchi.coun=x1F_Tsuchi.coun-1;
									MessageBox.Show(Str_1);
									p.num=0;
								}
								else
								{
									if (x1F_Tsuchi.coun==100)
									{
										Str_1  = "1階Ｘ方向土壁の入力制限100個に達しました。\n";
										Str_1 += "これ以上入力するのであれば、\n";
										Str_1+= "不要な1階Ｘ方向土壁を削除してください！";
										MessageBox.Show(Str_1);
									}
									// The earth-wall type comes from listBox4 index 0..2 as 1..3.
									// It is picked only after the limit test passes; any other
									// index keeps the previous Shubetsu.
									switch(listBox4.SelectedIndex)
									{
										case 0:Shubetsu=1;break;
										case 1:Shubetsu=2;break;
										case 2:Shubetsu=3;break;
									};
									x1F_Tsuchi.ichi[x1F_Tsuchi.coun,1]=x01;
									x1F_Tsuchi.ichi[x1F_Tsuchi.coun,2]=y01;
									x1F_Tsuchi.ichi[x1F_Tsuchi.coun,3]=x02;
									x1F_Tsuchi.ichi[x1F_Tsuchi.coun,4]=y02;
									x1F_Tsuchi.ichi[x1F_Tsuchi.coun,5]=Shubetsu;
								}
							}//if(Flag.D_check==false)
						}//if (p.x2<=p.x1+35)
					}//if (Math.Abs(p.x2-p.x1)>=Math.Abs(p.y2-p.y1))
					if (Math.Abs(p.x2-p.x1)<Math.Abs(p.y2-p.y1))
					{
						p.x2=p.x1;
						// The swap makes p.y1 the larger y, so the length test below compares
						// downward from p.y1.
						if (p.y1<=p.y2)															{y4=p.y1;p.y1=p.y2;p.y2=y4;}
						if (p.y2>=p.y1-35)	MessageBox.Show("土壁は3尺以上必要とします。");
						else
						{
							D_inputcheck_1F_Tsuchi(p.x1,p.y1,p.x2,p.y2);
							if(Flag.D_check==false)
							{
								Flag.D_check=true;
							}
							else
							{
								x01=p.x1;
								y01=p.y1;
								x02=p.x2;
								y02=p.y2;
								if (x01<72)		x01=72;
								if (x01>756)	x01=756;
								if (y01<36)		y01=36;
								if (y01>1008)	y01=1008;
								if (x02<72)		x02=72;
								if (x02>756)	x02=756;
								if (y02<36)		y02=36;
								if (y02>1008)	y02=1008;

								y1F_Tsuchi.coun=y1F_Tsuchi.coun+1;
								if (y1F_Tsuchi.coun==101)
								{
									Str_1  = "1階Ｙ方向土壁の入力制限100個を越えています。\n";
									Str_1 += "不要な1階Ｙ方向土壁を削除してください!";
									y1F_Tsuchi.coun=y1F_Tsuchi.coun-1;
									MessageBox.Show(Str_1);
									p.num=0;
								}
								else
								{
									if (y1F_Tsuchi.coun==100)
									{
										Str_1  = "1階Ｙ方向土壁の入力制限100個に達しました。\n";
										Str_1 += "これ以上入力するのであれば、\n";
										Str_1+= "不要な1階Ｙ方向土壁を削除してください！";
										MessageBox.Show(Str_1);
									}
									switch(listBox4.SelectedIndex)
									{
										case 0:Shubetsu=1;break;
										case 1:Shubetsu=2;break;
										case 2:Shubetsu=3;break;
									};
									y1F_Tsuchi.ichi[y1F_Tsuchi.coun,1]=x01;
									y1F_Tsuchi.ichi[y1F_Tsuchi.coun,2]=y01;
									y1F_Tsuchi.ichi[y1F_Tsuchi.coun,3]=x02;
									y1F_Tsuchi.ichi[y1F_Tsuchi.coun,4]=y02;
									y1F_Tsuchi.ichi[y1F_Tsuchi.coun,5]=Shubetsu;
								}
							}//if(Flag.D_check==false)
						}//if (p.y2>=p.y1-35)
					}//if (Math.Abs(p.x2-p.x1)<Math.Abs(p.y2-p.y1))
					// Repaints after the earth wall's second click.
					pictureBox1.Refresh();
					pictureBox1.Refresh();					
				}//if (p.num==2&&e.Button==System.Windows.Forms.MouseButtons.Left&&radioButton4.Checked==true)
			}//if (radioButton51.Checked==true)
			// First click of a 1F earth wall records the start.
			if (radioButton51.Checked==true)
			{
				if (p.num==1 && radioButton4.Checked==true && e.Button==System.Windows.Forms.MouseButtons.Left)
				{
					p.x1=0;
					p.y1=0;
					if (Flag.Hyouji_B==100)
					{
						p.x1=s100.x(e.X);
						p.y1=s100.y(e.Y);
					}
					if (Flag.Hyouji_B==200)
					{
						p.x1=s200.x(e.X);
						p.y1=s200.y(e.Y);
						p.x1=p.x1/2;
						p.y1=p.y1/2;
					}
				}
			}
			// Every second click on floor 1 ends here with p.num back at 0, so a refused or
			// too-short member needs two fresh clicks. The reset sits after all three 1F sections,
			// so each of them saw p.num==2 first.
			if (radioButton51.Checked==true)
			{
				if (p.num==2) {p.num=0;}
			}
			#endregion

			#region 2階面材壁配置
			// 2F panel walls repeat the 1F steps, with D_inputcheck_2F_Wall and the
			// x2F_Wall/y2F_Wall tables.
			if (radioButton52.Checked==true)
			{
				if (p.num==2 && e.Button==System.Windows.Forms.MouseButtons.Left && radioButton2.Checked==true)
				{
					if (Flag.Hyouji_B==100)
					{
						p.x2=s100.x(e.X);
						p.y2=s100.y(e.Y);
					}
					if (Flag.Hyouji_B==200)
					{
						p.x2=s200.x(e.X);
						p.y2=s200.y(e.Y);
						p.x2=p.x2/2;
						p.y2=p.y2/2;
					}
		
					// The same tie rule applies: equal runs along x and y give an X-direction
					// wall, and setting p.y2 here keeps the block at 743 from also running.
					if (Math.Abs(p.x2-p.x1)>=Math.Abs(p.y2-p.y1))
					{	
						p.y2=p.y1;
						if (p.x1>=p.x2)															{x4=p.x1;p.x1=p.x2;p.x2=x4;}
						if (p.x2<=p.x1+26)	MessageBox.Show("面材は600mm以上必要です。");
						else
						{
							// The 2F check is handled like the 1F one; a false Flag.D_check skips
							// storing and is reset to true.
							D_inputcheck_2F_Wall(p.x1,p.y1,p.x2,p.y2);
							if(Flag.D_check==false)
							{
								Flag.D_check=true;
							}
							else
							{
								x01=p.x1;
								y01=p.y1;
								x02=p.x2;
								y02=p.y2;
								if (x01<72)		x01=72;
								if (x01>756)	x01=756;
								if (y01<36)		y01=36;
								if (y01>1008)	y01=1008;
								if (x02<72)		x02=72;
								if (x02>756)	x02=756;
								if (y02<36)		y02=36;
								if (y02>1008)	y02=1008;

								// x2F_Wall has its own counter and 100-row limit, separate from
								// the 1F tables.
								x2F_Wall.coun=x2F_Wall.coun+1;
								if (x2F_Wall.coun==101)
								{
									Str_1  = "2階Ｘ方向面材壁の入力制限100個を越えています。\n";
									Str_1 += "不要な2階Ｘ方向面材壁を削除してください！";
									x2F_Wall.coun=x2F_Wall.coun-1;
									MessageBox.Show(Str_1);
									p.num=0;
								}
								else
								{
									if (x2F_Wall.coun==100)
									{
										Str_1  = "2階Ｘ方向面材壁の入力制限100個に達しました。\n";
										Str_1 += "これ以上入力するのであれば、\n";
										Str_1+= "不要な2階Ｘ方向面材壁を削除してください！";
										MessageBox.Show(Str_1);
									}
									// The wall type uses the same radio buttons and Flag.Menzai
									// slots as floor 1, so a 2F entry also updates the value
									// stored for that number.
									if (radioButton5.Checked)
									{Shubetsu=1;Flag.Menzai[1]=Bairitsu(textBox1,1);}
									if (radioButton6.Checked)
									{Shubetsu=2;Flag.Menzai[2]=Bairitsu(textBox2,2);}
									if (radioButton7.Checked)
									{Shubetsu=3;Flag.Menzai[3]=Bairitsu(textBox3,3);}
									if (radioButton8.Checked)
									{Shubetsu=4;Flag.Menzai[4]=Bairitsu(textBox4,4);}
									if (radioButton9.Checked)
									{Shubetsu=5;Flag.Menzai[5]=Bairitsu(textBox5,5);}
									if (radioButton10.Checked)
									{Shubetsu=6;Flag.Menzai[6]=Bairitsu(textBox6,6);}	
									x2F_Wall.ichi[x2F_Wall.coun,1]=x01;
									x2F_Wall.ichi[x2F_Wall.coun,2]=y01;
									x2F_Wall.ichi[x2F_Wall.coun,3]=x02;
									x2F_Wall.ichi[x2F_Wall.coun,4]=y02;
									x2F_Wall.ichi[x2F_Wall.coun,5]=Shubetsu;
								}
							}//if(Flag.D_check==false)
						}//if (p.x2<=p.x1+26)
					}//if (Math.Abs(p.x2-p.x1)>=Math.Abs(p.y2-p.y1))
					// 2F Y-direction walls: p.y1 is made the larger y, and the wall needs p.y2
					// below p.y1 - 26.
					if (Math.Abs(p.x2-p.x1)<Math.Abs(p.y2-p.y1))
					{
						p.x2=p.x1;
						if (p.y1<=p.y2)															{y4=p.y1;p.y1=p.y2;p.y2=y4;}
						if (p.y2>=p.y1-26)	MessageBox.Show("面材は600mm以上必要です。");
						else
						{
							D_inputcheck_2F_Wall(p.x1,p.y1,p.x2,p.y2);
							if(Flag.D_check==false)
							{
								Flag.D_check=true;
							}
							else
							{
								x01=p.x1;
								y01=p.y1;
								x02=p.x2;
								y02=p.y2;
								if (x01<72)		x01=72;
								if (x01>756)	x01=756;
								if (y01<36)		y01=36;
								if (y01>1008)	y01=1008;
								if (x02<72)		x02=72;
								if (x02>756)	x02=756;
								if (y02<36)		y02=36;
								if (y02>1008)	y02=1008;

								y2F_Wall.coun=y2F_Wall.coun+1;
								if (y2F_Wall.coun==101)
								{
									Str_1  = "2階Ｙ方向面材壁の入力制限100個を越えています。\n";
									Str_1 += "不要な2階Ｙ方向面材壁を削除してください!";
									y2F_Wall.coun=y2F_Wall.coun-1;
									MessageBox.Show(Str_1);
									p.num=0;
								}
								else
								{
									if (y2F_Wall.coun==100)
									{
										Str_1  = "2階Ｙ方向面材壁の入力制限100個に達しました。\n";
										Str_1 += "これ以上入力するのであれば、\n";
										Str_1+= "不要な2階Ｙ方向面材壁を削除してください！";
										MessageBox.Show(Str_1);
									}
									if (radioButton5.Checked)
									{Shubetsu=1;Flag.Menzai[1]=Bairitsu(textBox1,1);}
									if (radioButton6.Checked)
									{Shubetsu=2;Flag.Menzai[2]=Bairitsu(textBox2,2);}
									if (radioButton7.Checked)
									{Shubetsu=3;Flag.Menzai[3]=Bairitsu(textBox3,3);}
									if (radioButton8.Checked)
									{Shubetsu=4;Flag.Menzai[4]=Bairitsu(textBox4,4);}
									if (radioButton9.Checked)
									{Shubetsu=5;Flag.Menzai[5]=Bairitsu(textBox5,5);}
									if (radioButton10.Checked)
									{Shubetsu=6;Flag.Menzai[6]=Bairitsu(textBox6,6);}	
									y2F_Wall.ichi[y2F_Wall.coun,1]=x01;
									y2F_Wall.ichi[y2F_Wall.coun,2]=y01;
									y2F_Wall.ichi[y2F_Wall.coun,3]=x02;
									y2F_Wall.ichi[y2F_Wall.coun,4]=y02;
									y2F_Wall.ichi[y2F_Wall.coun,5]=Shubetsu;
								}
							}//if(Flag.D_check==false)
						}//if (p.y2>=p.y1-26)
					}//if (Math.Abs(p.x2-p.x1)<Math.Abs(p.y2-p.y1))
					// Repaints after the 2F wall's second click.
					pictureBox1.Refresh();
					pictureBox1.Refresh();					
				}//if (p.num==2&&e.Button==System.Windows.Forms.MouseButtons.Left&&radioButton2.Checked==true)
			}//if (radioButton52.Checked==true)
			// First click of a 2F panel wall records the start.
			if (radioButton52.Checked==true)
			{
				if (p.num==1 && radioButton2.Checked==true && e.Button==System.Windows.Forms.MouseButtons.Left)
				{
					p.x1=0;
					p.y1=0;
					if (Flag.Hyouji_B==100)
					{
						p.x1=s100.x(e.X);
						p.y1=s100.y(e.Y);
					}
					if (Flag.Hyouji_B==200)
					{
						p.x1=s200.x(e.X);
						p.y1=s200.y(e.Y);
						p.x1=p.x1/2;
						p.y1=p.y1/2;
					}
				}
			}
			#endregion

			#region 2階筋交い配置
			// 2F braces share listBox3 with floor 1 for both Shubetsu and Bai, and they store Muki
			// the same way.
			if (radioButton52.Checked==true)
			{
				if (p.num==2 && e.Button==System.Windows.Forms.MouseButtons.Left && radioButton3.Checked==true)
				{
					if (Flag.Hyouji_B==100)
					{
						p.x2=s100.x(e.X);
						p.y2=s100.y(e.Y);
					}
					if (Flag.Hyouji_B==200)
					{
						p.x2=s200.x(e.X);
						p.y2=s200.y(e.Y);
						p.x2=p.x2/2;
						p.y2=p.y2/2;
					}
			
					if (Math.Abs(p.x2-p.x1)>=Math.Abs(p.y2-p.y1))
					{
						p.y2=p.y1;
						switch(listBox3.SelectedIndex)
						{
							case 0:Shubetsu=1;break;
							case 1:Shubetsu=2;break;
							case 2:Shubetsu=3;break;
							case 3:Shubetsu=4;break;
							case 4:Shubetsu=5;break;
							case 5:Shubetsu=6;break;
							case 6:Shubetsu=7;break;
							case 7:Shubetsu=8;break;
						};
						// The Muki rule matches floor 1. Muki and Shubetsu are already updated if
						// the length test or D_inputcheck_2F_Br then refuses the brace.
						if (p.x1<p.x2 && Shubetsu<=4 && Shubetsu>0)				Muki=1;
						if (p.x1<p.x2 && Shubetsu>4)				Muki=3;
						if (p.x1>=p.x2 && Shubetsu<=4 && Shubetsu>0)	{Muki=2;x4=p.x1;p.x1=p.x2;p.x2=x4;}
						if (p.x1>=p.x2 && Shubetsu>4)	{Muki=3;x4=p.x1;p.x1=p.x2;p.x2=x4;}
						if (p.x1>=p.x2)															{x4=p.x1;p.x1=p.x2;p.x2=x4;}
						if (p.x2<=p.x1+35)	MessageBox.Show("筋交いは3尺以上必要とします。");
						else
						{
							// The 2F brace check sees the ordered, unclamped ends.
							D_inputcheck_2F_Br(p.x1,p.y1,p.x2,p.y2);
							if(Flag.D_check==false)
							{
								Flag.D_check=true;
							}
							else
							{
								x01=p.x1;
								y01=p.y1;
								x02=p.x2;
								y02=p.y2;
								if (x01<72)		x01=72;
								if (x01>756)	x01=756;
								if (y01<36)		y01=36;
								if (y01>1008)	y01=1008;
								if (x02<72)		x02=72;
								if (x02>756)	x02=756;
								if (y02<36)		y02=36;
								if (y02>1008)	y02=1008;

								// x2F_Br is counted on its own; reaching 101 undoes the increment
								// and clears p.num.
								x2F_Br.coun=x2F_Br.coun+1;
								if (x2F_Br.coun==101)
								{
									Str_1  = "2階Ｘ方向筋交いの入力制限100個を越えています。\n";
									Str_1 += "不要な2階Ｘ方向筋交いを削除してください！";
									x2F_Br.coun=x2F_Br.coun-1;
									MessageBox.Show(Str_1);
									p.num=0;
								}
								else
								{
									if (x2F_Br.coun==100)
									{
										Str_1  = "2階Ｘ方向筋交いの入力制限100個に達しました。\n";
										Str_1 += "これ以上入力するのであれば、\n";
										Str_1+= "不要な2階Ｘ方向筋交いを削除してください！";
										MessageBox.Show(Str_1);
									}
									switch(listBox3.SelectedIndex)
									{
										case 0:Bai=90;break;
										case 1:Bai=45;break;
										case 2:Bai=30;break;
										case 3:Bai=15;break;
										case 4:Bai=9090;break;
										case 5:Bai=4545;break;
										case 6:Bai=3030;break;
										case 7:Bai=1515;break;
									};

									x2F_Br.ichi[x2F_Br.coun,1]=x01;
									x2F_Br.ichi[x2F_Br.coun,2]=y01;
									x2F_Br.ichi[x2F_Br.coun,3]=x02;
									x2F_Br.ichi[x2F_Br.coun,4]=y02;
									x2F_Br.ichi[x2F_Br.coun,5]=Bai;
									x2F_Br.ichi[x2F_Br.coun,6]=Muki;
								}
							}//if(Flag.D_check==false)
						}//if (p.x2<=p.x1+35)
					}//if (Math.Abs(p.x2-p.x1)>=Math.Abs(p.y2-p.y1))
					// 2F Y braces: Muki is 1 when the first click has the larger y, otherwise 2
					// with the ends swapped; types 5..8 always get 3.
					if (Math.Abs(p.x2-p.x1)<Math.Abs(p.y2-p.y1))
					{
						p.x2=p.x1;
						switch(listBox3.SelectedIndex)
						{
							case 0:Shubetsu=1;break;
							case 1:Shubetsu=2;break;
							case 2:Shubetsu=3;break;
							case 3:Shubetsu=4;break;
							case 4:Shubetsu=5;break;
							case 5:Shubetsu=6;break;
							case 6:Shubetsu=7;break;
							case 7:Shubetsu=8;break;
						};
						if (p.y1>p.y2 && Shubetsu<=4 && Shubetsu>0)				Muki=1;
						if (p.y1>p.y2 && Shubetsu>4)				Muki=3;
						if (p.y1<=p.y2 && Shubetsu<=4 && Shubetsu>0)	{Muki=2;y4=p.y1;p.y1=p.y2;p.y2=y4;}
						if (p.y1<=p.y2 && Shubetsu>4)	{Muki=3;y4=p.y1;p.y1=p.y2;p.y2=y4;}
						if (p.y1<=p.y2)															{y4=p.y1;p.y1=p.y2;p.y2=y4;}
						if (p.y2>=p.y1-35)	MessageBox.Show("筋交いは3尺以上必要とします。");
						else
						{
							D_inputcheck_2F_Br(p.x1,p.y1,p.x2,p.y2);
							if(Flag.D_check==false)
							{
								Flag.D_check=true;
							}
							else
							{
								x01=p.x1;
								y01=p.y1;
								x02=p.x2;
								y02=p.y2;
								if (x01<72)		x01=72;
								if (x01>756)	x01=756;
								if (y01<36)		y01=36;
								if (y01>1008)	y01=1008;
								if (x02<72)		x02=72;
								if (x02>756)	x02=756;
								if (y02<36)		y02=36;
								if (y02>1008)	y02=1008;

								// y2F_Br follows the same limit rule.
								y2F_Br.coun=y2F_Br.coun+1;
								if (y2F_Br.coun==101)
								{
									Str_1  = "2階Ｙ方向筋交いの入力制限100個を越えています。\n";
									Str_1 += "不要な2階Ｙ方向筋交いを削除してください!";
									y2F_Br.coun=y2F_Br.coun-1;
									MessageBox.Show(Str_1);
									p.num=0;
								}
								else
								{
									if (y2F_Br.coun==100)
									{
										Str_1  = "2階Ｙ方向筋交いの入力制限100個に達しました。\n";
										Str_1 += "これ以上入力するのであれば、\n";
										Str_1+= "不要な2階Ｙ方向筋交いを削除してください！";
										MessageBox.Show(Str_1);
									}
									switch(listBox3.SelectedIndex)
									{
										case 0:Bai=90;break;
										case 1:Bai=45;break;
										case 2:Bai=30;break;
										case 3:Bai=15;break;
										case 4:Bai=9090;break;
										case 5:Bai=4545;break;
										case 6:Bai=3030;break;
										case 7:Bai=1515;break;
									};
									y2F_Br.ichi[y2F_Br.coun,1]=x01;
									y2F_Br.ichi[y2F_Br.coun,2]=y01;
									y2F_Br.ichi[y2F_Br.coun,3]=x02;
									y2F_Br.ichi[y2F_Br.coun,4]=y02;
									y2F_Br.ichi[y2F_Br.coun,5]=Bai;
									y2F_Br.ichi[y2F_Br.coun,6]=Muki;
								}
							}//if(Flag.D_check==false)
						}//if (p.y2>=p.y1-35)
					}//if (Math.Abs(p.x2-p.x1)<Math.Abs(p.y2-p.y1))
					// Repaints after the 2F brace's second click.
					pictureBox1.Refresh();
					pictureBox1.Refresh();					
				}//if (p.num==2&&e.Button==System.Windows.Forms.MouseButtons.Left&&radioButton3.Checked==true)
			}//if (radioButton52.Checked==true)
			// First click of a 2F brace records the start.
			if (radioButton52.Checked==true)
			{
				if (p.num==1 && radioButton3.Checked==true && e.Button==System.Windows.Forms.MouseButtons.Left)
				{
					p.x1=0;
					p.y1=0;
					if (Flag.Hyouji_B==100)
					{
						p.x1=s100.x(e.X);
						p.y1=s100.y(e.Y);
					}
					if (Flag.Hyouji_B==200)
					{
						p.x1=s200.x(e.X);
						p.y1=s200.y(e.Y);
						p.x1=p.x1/2;
						p.y1=p.y1/2;
					}
				}
			}
			#endregion

			#region 2階土壁配置
			// 2F earth walls follow floor 1, with D_inputcheck_2F_Tsuchi and a minimum of more
			// than 35 units.
			if (radioButton52.Checked==true)
			{
				if (p.num==2 && e.Button==System.Windows.Forms.MouseButtons.Left && radioButton4.Checked==true)
				{
					if (Flag.Hyouji_B==100)
					{
						p.x2=s100.x(e.X);
						p.y2=s100.y(e.Y);
					}
					if (Flag.Hyouji_B==200)
					{
						p.x2=s200.x(e.X);
						p.y2=s200.y(e.Y);
						p.x2=p.x2/2;
						p.y2=p.y2/2;
					}
			
					if (Math.Abs(p.x2-p.x1)>=Math.Abs(p.y2-p.y1))
					{
						p.y2=p.y1;
						if (p.x1>=p.x2)						{x4=p.x1;p.x1=p.x2;p.x2=x4;}
						if (p.x2<=p.x1+35)	MessageBox.Show("土壁は3尺以上必要とします。");
						else
						{
							D_inputcheck_2F_Tsuchi(p.x1,p.y1,p.x2,p.y2);
							if(Flag.D_check==false)
							{
								Flag.D_check=true;
							}
							else
							{
								x01=p.x1;
								y01=p.y1;
								x02=p.x2;
								y02=p.y2;
								if (x01<72)		x01=72;
								if (x01>756)	x01=756;
								if (y01<36)		y01=36;
								if (y01>1008)	y01=1008;
								if (x02<72)		x02=72;
								if (x02>756)	x02=756;
								if (y02<36)		y02=36;
								if (y02>1008)	y02=1008;
								
								// x2F_Tsuchi has its own count; the type is chosen from listBox4
								// only after the limit test passes.
								x2F_Tsuchi.coun=x2F_Tsuchi.coun+1;
								if (x2F_Tsuchi.coun==101)
								{
									Str_1  = "2階Ｘ方向土壁の入力制限100個を越えています。\n";
									Str_1 += "不要な2階Ｘ方向土壁を削除してください！";
									x2F_Tsuchi.coun=x2F_Tsuchi.coun-1;
									MessageBox.Show(Str_1);
									p.num=0;
								}
								else
								{
									if (x2F_Tsuchi.coun==100)
									{
										Str_1  = "2階Ｘ方向土壁の入力制限100個に達しました。\n";
										Str_1 += "これ以上入力するのであれば、\n";
										Str_1+= "不要な2階Ｘ方向土壁を削除してください！";
										MessageBox.Show(Str_1);
									}
									switch(listBox4.SelectedIndex)
									{
										case 0:Shubetsu=1;break;
										case 1:Shubetsu=2;break;
										case 2:Shubetsu=3;break;
									};
									x2F_Tsuchi.ichi[x2F_Tsuchi.coun,1]=x01;
									x2F_Tsuchi.ichi[x2F_Tsuchi.coun,2]=y01;
									x2F_Tsuchi.ichi[x2F_Tsuchi.coun,3]=x02;
									x2F_Tsuchi.ichi[x2F_Tsuchi.coun,4]=y02;
									x2F_Tsuchi.ichi[x2F_Tsuchi.coun,5]=Shubetsu;
								}
							}//if(Flag.D_check==false)
						}//if (p.x2<=p.x1+35)
					}//if (Math.Abs(p.x2-p.x1)>=Math.Abs(p.y2-p.y1))
					// 2F Y earth walls: p.x2 takes p.x1 and the ends are ordered with p.y1 as the
					// larger y.
					if (Math.Abs(p.x2-p.x1)<Math.Abs(p.y2-p.y1))
					{
						p.x2=p.x1;
						if (p.y1<=p.y2)															{y4=p.y1;p.y1=p.y2;p.y2=y4;}
						if (p.y2>=p.y1-35)	MessageBox.Show("土壁は3尺以上必要とします。");
						else
						{
							D_inputcheck_2F_Tsuchi(p.x1,p.y1,p.x2,p.y2);
							if(Flag.D_check==false)
							{
								Flag.D_check=true;
							}
							else
							{
								x01=p.x1;
								y01=p.y1;
								x02=p.x2;
								y02=p.y2;
								if (x01<72)		x01=72;
								if (x01>756)	x01=756;
								if (y01<36)		y01=36;
								if (y01>1008)	y01=1008;
								if (x02<72)		x02=72;
								if (x02>756)	x02=756;
								if (y02<36)		y02=36;
								if (y02>1008)	y02=1008;

								// y2F_Tsuchi follows the same 100-row limit.
								y2F_Tsuchi.coun=y2F_Tsuchi.coun+1;
								if (y2F_Tsuchi.coun==101)
								{
									Str_1  = "2階Ｙ方向土壁の入力制限100個を越えています。\n";
									Str_1 += "不要な2階Ｙ方向土壁を削除してください!";
									y2F_Tsuchi.coun=y2F_Tsuchi.coun-1;
									MessageBox.Show(Str_1);
									p.num=0;
								}
								else
								{
									if (y2F_Tsuchi.coun==100)
									{
										Str_1  = "2階Ｙ方向土壁の入力制限100個に達しました。\n";
										Str_1 += "これ以上入力するのであれば、\n";
										Str_1+= "不要な2階Ｙ方向土壁を削除してください！";
										MessageBox.Show(Str_1);
									}
									switch(listBox4.SelectedIndex)
									{
										case 0:Shubetsu=1;break;
										case 1:Shubetsu=2;break;
										case 2:Shubetsu=3;break;
									};
									y2F_Tsuchi.ichi[y2F_Tsuchi.coun,1]=x01;
									y2F_Tsuchi.ichi[y2F_Tsuchi.coun,2]=y01;
									y2F_Tsuchi.ichi[y2F_Tsuchi.coun,3]=x02;
									y2F_Tsuchi.ichi[y2F_Tsuchi.coun,4]=y02;
									y2F_Tsuchi.ichi[y2F_Tsuchi.coun,5]=Shubetsu;
								}
							}//if(Flag.D_check==false)
						}//if (p.y2>=p.y1-35)
					}//if (Math.Abs(p.x2-p.x1)<Math.Abs(p.y2-p.y1))
					// Repaints after the 2F earth wall's second click.
					pictureBox1.Refresh();
					pictureBox1.Refresh();					
				}//if (p.num==2&&e.Button==System.Windows.Forms.MouseButtons.Left&&radioButton4.Checked==true)
			}//if (radioButton52.Checked==true)
			// First click of a 2F earth wall records the start.
			if (radioButton52.Checked==true)
			{
				if (p.num==1 && radioButton4.Checked==true && e.Button==System.Windows.Forms.MouseButtons.Left)
				{
					p.x1=0;
					p.y1=0;
					if (Flag.Hyouji_B==100)
					{
						p.x1=s100.x(e.X);
						p.y1=s100.y(e.Y);
					}
					if (Flag.Hyouji_B==200)
					{
						p.x1=s200.x(e.X);
						p.y1=s200.y(e.Y);
						p.x1=p.x1/2;
						p.y1=p.y1/2;
					}
				}
			}
			// Ends every 2F second click with p.num at 0, after all three 2F sections have seen
			// p.num==2.
			if (radioButton52.Checked==true)
			{
				if (p.num==2) {p.num=0;}
			}
			#endregion
		}
	}
}
