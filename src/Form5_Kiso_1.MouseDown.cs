/*
 * Turns presses on pictureBox1 into foundation plan entries. Each press is converted through s100
 * or s200, chosen by Flag.Hyouji_B, and the shared counter p.num pairs two left clicks into a
 * segment or rectangle, while one-click categories finish at p.num == 0. A finished entry is
 * vetted by its D_inputcheck_ routine through Flag.D_check, clamped to x 72..756 and y 36..1008,
 * and written to the next row of that category's ichi table, whose coun has a cap. pt_1, pt_2 and
 * drawFlag hold a separate preview pair, and the picture box is refreshed after each finishing
 * click.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
	/// <summary>
	/// Form5_Kiso_1 の概要の説明です。
	/// </summary>
	public partial class Form5_Kiso_1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Handles every mouse press on the plan. Sills, sleepers, foundation walls, strip footings
		/// and mat slabs each take two left clicks. The top of the method counts those clicks in
		/// p.num, the p.num == 1 blocks store the first point, and the p.num == 2 blocks finish the
		/// entry, after which p.num goes back to 0. Support stones and anchor bolts are placed by
		/// one left click at p.num == 0. A right click with no pending first click calls the
		/// matching Teisei_ routine; a right click with one pending drops it.
		/// </summary>
		private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			
			this.pictureBox1.Focus() ;	//画面の焦点をpictureBoxに合わせます。
			
			
			/*---------------------------------------1階土台のマウス入力------------------------------------------*/
			
			/*------入力のとっかかりはマウスのボタン=Leftになる------*/
			
			if(e.Button == MouseButtons.Left && this.radioButton51.Checked == true)	 /*1階土台のrabioButton*/
			{
				
				// The counter is raised here, before any handling further down, so the same press
				// is then processed with the new value: the first left click reads as p.num == 1
				// below and the second as p.num == 2.
				if(this.radioButton21.Checked == true)	  
				{
					p.num++ ;		//1階土台X方向(玄関方)
				}
				
 
				// Both direction buttons of this group take two clicks, so either one advances the
				// counter the same way.
				if(this.radioButton22.Checked == true)	 
				{
					p.num++ ;		//1階土台Y方向

				}
				
			}
			

			/*------入力のとっかかりはマウスのボタン=Leftになる------*/
			
			if(e.Button == MouseButtons.Left && this.radioButton52.Checked == true)	 /*基礎のrabioButton*/
			{
				
				// Only radioButton1 advances p.num in this group; radioButton2 and radioButton3
				// entries are finished by a single click that requires p.num to still be 0.
				if(this.radioButton1.Checked == true)
				{
					p.num++ ;		
				}

			}

			
			/*------入力のとっかかりはマウスのボタン=Leftになる------*/
			
			if(e.Button == MouseButtons.Left && this.radioButton53.Checked == true)	 /*地盤のrabioButton*/
			{
				
				// Both buttons of this group take two clicks, so either advances the counter.
				if(this.radioButton4.Checked == true)
				{
					p.num++ ;		
				}
				
 
				if(this.radioButton5.Checked == true)	 
				{
					p.num++ ;		

				}
				
			}

			

			/*------マウス入力のボタンはRightになる------*/
			
			if(e.Button == MouseButtons.Right)	
			{
				// The right-click point goes through the same conversion as a left click,
				// including the halving at scale 200; if Flag.Hyouji_B is neither 100 nor 200 both
				// coordinates stay 0 and the Teisei_ call receives (0, 0).
				p.x1 = 0 ;
				p.y1 = 0 ;
				
				if(Flag.Hyouji_B == 100)
				{
					p.x1 = s100.x(e.X) ;
					p.y1 = s100.y(e.Y) ;
				}
			
				if(Flag.Hyouji_B == 200)
				{
					p.x1 = s200.x(e.X) ;
					p.y1 = s200.y(e.Y) ;
					// At scale 200 the converted value is halved, e.g. s200.x returning 300 gives
					// p.x1 = 150, so every value stored at this scale is half of what s200
					// returns.
					p.x1 = p.x1 / 2 ;
					p.y1 = p.y1 / 2 ;

				}
						
				// x01 and y01 are shared fields; here they only carry the point into the Teisei_
				// call, and the entry blocks below reuse them for the stored first corner.
				x01 = p.x1 ;
				y01 = p.y1 ;
				
				
				// Position corrections run only when no first point is pending; with p.num at 1
				// the right click does nothing here and just cancels that point through the reset
				// at the end of this block.
				if(p.num == 0 && this.radioButton51.Checked == true)	 //1階土台のrabioButton=X、Yのどちらかが選択されていればOK
				{
					if(this.radioButton21.Checked == true)	
					{
						Teisei_1F_YukaBeam(x01, y01) ;	//孔ほぞ等位置修正記号の表示
					}

					if(this.radioButton22.Checked == true)	 
					{
						Teisei_1F_OObiki(x01, y01) ;	//孔ほぞ等位置修正記号の表示
					}
				}
				/*記号位置修正を入力画面上で使用できるようにしたため*/

				
				if(p.num == 0 && this.radioButton52.Checked == true)
				{
					if(this.radioButton1.Checked == true)
					{
						Teisei_GL_YukaBeam(x01, y01) ;	
					}

				
					if(this.radioButton2.Checked == true)	 
					{
						Teisei_GL_Tsukaishi(x01, y01) ;

					}
				
					// radioButton2 and radioButton3 never raise p.num, so for them this p.num == 0
					// test always holds on a right click.
					if(this.radioButton3.Checked == true)	
					{
						Teisei_GL_ABolt(x01, y01) ;	

					}
				
					
				}
				/*記号位置修正を入力画面上で使用できるようにしたため*/

				
				if(p.num == 0 && this.radioButton53.Checked == true)
				{
					// Both ground categories use the same rule: correction only when no first
					// point is waiting.
					if(this.radioButton4.Checked == true)
					{
						Teisei_GL_Nuno(x01, y01) ;	
					}
				
					if(this.radioButton5.Checked == true)	 
					{
						Teisei_GL_Beta(x01, y01) ;	

					}
			
				}
				/*記号位置修正を入力画面上で使用できるようにしたため*/

				// A right click also ends the rubber line below, so a pending first point is
				// dropped and the next left click starts a new entry.
				p.num = 0 ;
			}

			
			
			
			/*点線を表示するルーチンを作るため(1階土台)*/
			/*まずは基礎の座標を取る*/
			
			
			if(this.radioButton51.Checked == true)
			{

				// The preview pair works by toggling drawFlag: a left press with drawFlag false
				// starts a new line, and any other press of this group, including a right click or
				// the second left click, writes pt_2 and clears drawFlag.
				if(this.radioButton21.Checked == true || this.radioButton22.Checked == true)
				{
					
					if(Flag.Hyouji_B == 100)				//100分の1
					{
						
						// pt_2 is set to -1 at the start so the pair reads as having no second
						// point until the next press arrives.
						if(e.Button == MouseButtons.Left && drawFlag == false)
						{
							
							pt_1.X = s100.x(e.X) ;	
							pt_1.Y = s100.y(e.Y) ;
							
							drawFlag = true ;
							pt_2.X = -1 ;	//どの値でもないため
							pt_2.Y = -1 ;	
						}
						else
						{
							pt_2.X = s100.x(e.X) ;	
							pt_2.Y = s100.y(e.Y) ;
							
							drawFlag = false ;
							
						}
					}

					
					/*200分の1の作図ため(100分の1と同様の設定)*/ 
					
					if(Flag.Hyouji_B == 200)
					{
						
						
						if(e.Button == MouseButtons.Left && drawFlag == false)
						{
							
							// Unlike p.x1 and p.y1, the preview points keep the s200 values as
							// returned, without halving.
							pt_1.X = s200.x(e.X) ;	
							pt_1.Y = s200.y(e.Y) ;
							
							drawFlag = true ;
							pt_2.X = -1 ;	
							pt_2.Y = -1 ;	
						}
						else
						{
							pt_2.X = s200.x(e.X) ;	
							pt_2.Y = s200.y(e.Y) ;
							
							drawFlag = false ;
						}
					}
					
						
				
				}
			}

			
			
			
			
			
			/*------------------------1階土台のマウス入力------------------------------*/
			
			/*配列を取るまでのマウス入力:ｘ方向土台*/
			
			/*------マウス入力の座標を設定する------*/
			
		   if(this.radioButton51.Checked == true)
			{

				// Second click of a two-click entry: p.x1 and p.y1 still hold the first click,
				// stored by the block further down when p.num was 1.
				if(p.num == 2 && e.Button == MouseButtons.Left && this.radioButton21.Checked == true)	 /*1階のrabioButton=X方向*/
				{
				
					if(Flag.Hyouji_B == 100)
					{
						// p.x2 and p.y2 are not cleared here, so with a scale value other than 100
						// or 200 they keep whatever the previous entry left in them.
						p.x2 = s100.x(e.X) ;
						p.y2 = s100.y(e.Y) ;
					}
			
					if(Flag.Hyouji_B == 200)
					{
						p.x2 = s200.x(e.X) ;
						p.y2 = s200.y(e.Y) ;
						p.x2 = p.x2 / 2 ;
						p.y2 = p.y2 / 2 ;

					}

					// The larger of the x and y spans decides the direction, and a tie, including
					// two clicks on the same point, counts as horizontal. The second point is
					// snapped to the first point's y, and the ends are ordered so p.x1 is the
					// smaller.
					if(Math.Abs(p.x2 - p.x1) >= Math.Abs(p.y2 - p.y1))
					{
						p.y2 = p.y1 ;	//第1入力点と垂直線になるように、第2入力点を調整する

						if(p.x1 >= p.x2)	//逆方向に線を引いても取り扱えるように
						{

							x4 = p.x1 ;
							p.x1 = p.x2 ;
							p.x2 = x4 ;
						}

						// Width check in plan units, before clamping: p.x1 = 100 needs p.x2 of at
						// least 109, while p.x2 = 108 shows the message and stores nothing.
						if(p.x2 <= p.x1 + 8)		//幅を取る上でマウスを動かしていると200mmある幅が197になるので、
						{						//幅を200にとるために、余裕をもって225mmとする
							MessageBox.Show("土台は228mm以上必要です。") ;
						}
						else
						{
							// The check routine receives the ordered but unclamped coordinates and
							// reports rejection by leaving Flag.D_check false.
							D_inputcheck_1F_YukaBeam(p.x1, p.y1, p.x2, p.y2) ;
			
							// On rejection the flag is set back to true so the next entry starts
							// from true, and nothing is stored or counted.
							if(Flag.D_check == false)
							{
								Flag.D_check = true ;
							}
							else
							{
								x01 = p.x1 ;
								y01 = p.y1 ;
								x02 = p.x2 ;
								y02 = p.y2 ;

								// Clamping runs after the width and D_inputcheck tests, so an end
								// beyond the range is pulled in; e.g. x01 = 40 with x02 = 200 is
								// stored as 72 to 200.
								if(x01 < 72){x01 = 72;}	
								if(x01 > 756){x01 = 756;}
								if(y01 < 36){y01 = 36;}	
								if(y01 > 1008){y01 = 1008;}
								if(x02 < 72){x02 = 72;}	
								if(x02 > 756){x02 = 756;}	
								if(y02 < 36){y02 = 36;}	
								if(y02 > 1008){y02 = 1008;}
							
								/*------X方向土台は50個までしか入力できないようにした------*/
								++x1F_YukaBeam.coun ;
					
								// coun is raised before it is tested, so it is both the count and
								// the row about to be filled; rows 1 to 50 are used. At 51 the
								// increment is undone and nothing is written.
								if(x1F_YukaBeam.coun == 51)
								{
									Str_1 = "1階Ｘ方向土台の入力制限50個を越えています。\n" ;
									Str_1 = Str_1 + "不要な1階Ｘ方向土台を削除してください！" ;
									x1F_YukaBeam.coun = x1F_YukaBeam.coun - 1 ;
									MessageBox.Show(Str_1) ;
								
									p.num = 0;
								}
								else
								{
									// At exactly 50 the warning is shown, but the entry is still
									// written to row 50.
									if(x1F_YukaBeam.coun == 50)
									{
										Str_1 = "1階Ｘ方向土台の入力制限50個に達しました。\n" ;
										Str_1 = Str_1 + "これ以上入力するのであれば、\n" ;
										Str_1 = Str_1 + "不要な1階Ｘ方向土台を削除してください！" ;
										MessageBox.Show(Str_1) ;

									}
					
									// Columns 1 to 4 of the new row hold the clamped first and
									// second points in their sorted order.
									x1F_YukaBeam.ichi[x1F_YukaBeam.coun, 1] = x01 ;
									x1F_YukaBeam.ichi[x1F_YukaBeam.coun, 2] = y01 ;
									x1F_YukaBeam.ichi[x1F_YukaBeam.coun, 3] = x02 ;
									x1F_YukaBeam.ichi[x1F_YukaBeam.coun, 4] = y02 ;
								}
								/*------X方向土台は50個までしか入力できないようにした------*/
							}
						}
					}



					/*配列を取るまでのマウス入力:ｙ方向土台*/


					if(Math.Abs(p.x2 - p.x1) < Math.Abs(p.y2 - p.y1))
					{
						// This branch cannot also run after the horizontal one, because that
						// branch set p.y2 equal to p.y1, leaving a y span of 0; so one click
						// stores at most one entry. Here the second point is snapped to the first
						// point's x.
						p.x2 = p.x1 ;	//第1入力点と垂直線になるように、第2入力点を調整する

						// Vertical entries are ordered the other way round: p.y1 ends as the
						// larger value, e.g. clicks at y 100 and then 300 give p.y1 = 300 and p.y2
						// = 100.
						if(p.y1 <= p.y2)	//逆方向に線を引いても取り扱えるように
						{
							y4 = p.y1 ;
							p.y1 = p.y2 ;
							p.y2 = y4 ;
						}

						// With p.y1 = 300, p.y2 must be 291 or less to pass.
						if(p.y2 >= p.y1 - 8)			//幅を取る上でマウスを動かしていると225mmある幅が222になるので、
						{						//幅を200にとるために、余裕をもって227mmとする
							MessageBox.Show("土台は228mm以上必要です。") ;
						}
						else
						{

							D_inputcheck_1F_YukaBeam(p.x1, p.y1, p.x2, p.y2) ;
			
							if(Flag.D_check == false)
							{
								Flag.D_check = true ;
							}
							else
							{
								// The rows keep this order, so a vertical row holds the larger y
								// in column 2 and the smaller in column 4.
								x01 = p.x1 ;
								y01 = p.y1 ;
								x02 = p.x2 ;
								y02 = p.y2 ;

								if(x01 < 72){x01 = 72;}	
								if(x01 > 756){x01 = 756;}
								if(y01 < 36){y01 = 36;}	
								if(y01 > 1008){y01 = 1008;}
								if(x02 < 72){x02 = 72;}	
								if(x02 > 756){x02 = 756;}	
								if(y02 < 36){y02 = 36;}	
								if(y02 > 1008){y02 = 1008;}
							
								/*------Y方向土台は50個までしか入力できないようにした------*/
								++y1F_YukaBeam.coun ;
					
								// The same cap of 50 as the horizontal list, counted separately in
								// y1F_YukaBeam.coun.
								if(y1F_YukaBeam.coun == 51)
								{
									Str_1 = "1階Ｙ方向土台の入力制限50個を越えています。\n" ;
									Str_1 = Str_1 + "不要な1階Ｙ方向土台を削除してください!" ;
									y1F_YukaBeam.coun = y1F_YukaBeam.coun - 1 ;
									MessageBox.Show(Str_1) ;
								
									p.num = 0;
								}
								else
								{
									if(y1F_YukaBeam.coun == 50)
									{
										Str_1 = "1階Ｙ方向土台の入力制限50個に達しました。\n" ;
										Str_1 = Str_1 + "これ以上入力するのであれば、\n" ;
										Str_1 = Str_1 + "不要な1階Ｙ方向土台を削除してください！" ;
										MessageBox.Show(Str_1) ;

									}
					
									y1F_YukaBeam.ichi[y1F_YukaBeam.coun, 1] = x01 ;
									y1F_YukaBeam.ichi[y1F_YukaBeam.coun, 2] = y01 ;
									y1F_YukaBeam.ichi[y1F_YukaBeam.coun, 3] = x02 ;
									y1F_YukaBeam.ichi[y1F_YukaBeam.coun, 4] = y02 ;
								}
									/*------Y方向土台は50個までしか入力できないようにした------*/
							}
						}
					}
					
					pictureBox1.Refresh() ;	//pictureboxを消去し、新たに描く
					pictureBox1.Refresh() ;	//顔にアミアミが残らないように、一応2回書いておく
				}
			
				
				/*------マウス最初の入力時のみ、pt_1に左のボタンの値を代入------*/
				
				if(p.num == 1 && this.radioButton21.Checked == true && e.Button == MouseButtons.Left)	 /*1階のrabioButton=X方向*/
				{
					// Runs after the finishing block, so on the first click, with p.num just
					// raised to 1, the finishing block is skipped and only the first point is
					// recorded here.
					p.x1 = 0 ;
					p.y1 = 0 ;
				
					if(Flag.Hyouji_B == 100)
					{
						p.x1 = s100.x(e.X) ;
						p.y1 = s100.y(e.Y) ;
					}
			
					if(Flag.Hyouji_B == 200)
					{
						p.x1 = s200.x(e.X) ;
						p.y1 = s200.y(e.Y) ;
						p.x1 = p.x1 / 2 ;
						p.y1 = p.y1 / 2 ;

					}
				}
			}

			
			
			/*配列を取るまでのマウス入力:大引材*/
			
			/*------マウス入力の座標を設定する------*/
			
			if(this.radioButton51.Checked == true)
			{
				// The same two-click flow as the block above, storing into x1F_OObiki or
				// y1F_OObiki and vetted by D_inputcheck_1F_OObiki.
				if(p.num == 2 && e.Button == MouseButtons.Left && this.radioButton22.Checked == true)	 /*大引のrabioButton*/
				{

					if(Flag.Hyouji_B == 100)
					{
						p.x2 = s100.x(e.X) ;
						p.y2 = s100.y(e.Y) ;
					}
			
					if(Flag.Hyouji_B == 200)
					{
						p.x2 = s200.x(e.X) ;
						p.y2 = s200.y(e.Y) ;
						p.x2 = p.x2 / 2 ;
						p.y2 = p.y2 / 2 ;

					}

					if(Math.Abs(p.x2 - p.x1) >= Math.Abs(p.y2 - p.y1))
					{
						p.y2 = p.y1 ;	//第1入力点と垂直線になるように、第2入力点を調整する

						if(p.x1 >= p.x2)	//逆方向に線を引いても取り扱えるように
						{
							x4 = p.x1 ;
							p.x1 = p.x2 ;
							p.x2 = x4 ;
						}

						// p.x1 = 100 needs p.x2 of at least 109 for a horizontal entry of this
						// category.
						if(p.x2 <= p.x1 + 8)			//幅を取る上でマウスを動かしていると200mmある幅が197になるので、
						{						//幅を200にとるために、余裕をもって225mmとする
							MessageBox.Show("大引は228mm以上必要とします。") ;
						}
						else
						{
							D_inputcheck_1F_OObiki(p.x1, p.y1, p.x2, p.y2) ;
			
							if(Flag.D_check == false)
							{
								Flag.D_check = true ;
							}
							else
							{
								x01 = p.x1 ;
								y01 = p.y1 ;
								x02 = p.x2 ;
								y02 = p.y2 ;

								if(x01 < 72){x01 = 72;}	
								if(x01 > 756){x01 = 756;}
								if(y01 < 36){y01 = 36;}	
								if(y01 > 1008){y01 = 1008;}
								if(x02 < 72){x02 = 72;}	
								if(x02 > 756){x02 = 756;}	
								if(y02 < 36){y02 = 36;}	
								if(y02 > 1008){y02 = 1008;}
						
								// The counter is shared by all horizontal entries of this
								// category; a cap of 50 is applied as above.
								++x1F_OObiki.coun ;
								if(x1F_OObiki.coun == 51)
								{
									Str_1 = "Ｘ方向大引の入力制限50個を越えています。\n" ;
									Str_1 = Str_1 + "不要なＸ方向大引を削除してください！" ;
									x1F_OObiki.coun = x1F_OObiki.coun - 1 ;
									MessageBox.Show(Str_1) ;
								
									p.num = 0;
								}
								else
								{
									if(x1F_OObiki.coun == 50)
									{
										Str_1 = "Ｘ方向大引の入力制限50個に達しました。\n" ;
										Str_1 = Str_1 + "これ以上入力するのであれば、\n" ;
										Str_1 = Str_1 + "不要な1Ｘ方向大引を削除してください！" ;
										MessageBox.Show(Str_1) ;

									}
					
									x1F_OObiki.ichi[x1F_OObiki.coun, 1] = x01 ;
									x1F_OObiki.ichi[x1F_OObiki.coun, 2] = y01 ;
									x1F_OObiki.ichi[x1F_OObiki.coun, 3] = x02 ;
									x1F_OObiki.ichi[x1F_OObiki.coun, 4] = y02 ;
								}
							}
						}
					
					}
					
					
					/*配列を取るまでのマウス入力:ｙ方向大引*/


				


					if(Math.Abs(p.x2 - p.x1) < Math.Abs(p.y2 - p.y1))
					{
						p.x2 = p.x1 ;	//第1入力点と垂直線になるように、第2入力点を調整する

						if(p.y1 <= p.y2)	//逆方向に線を引いても取り扱えるように
						{
							y4 = p.y1 ;
							p.y1 = p.y2 ;
							p.y2 = y4 ;
						}

						// The vertical margin here is 35 rather than 8: p.y1 = 500 needs p.y2 of
						// 464 or less, while the horizontal case of this category uses 8.
						if(p.y2 >= p.y1 - 35)			//幅を取る上でマウスを動かしていると225mmある幅が222になるので、
						{						//幅を200にとるために、余裕をもって227mmとする
							MessageBox.Show("大引は228mm以上必要とします。") ;
						}
						else
						{
							D_inputcheck_1F_OObiki(p.x1, p.y1, p.x2, p.y2) ;
			
							if(Flag.D_check == false)
							{
								Flag.D_check = true ;
							}
							else
							{
								x01 = p.x1 ;
								y01 = p.y1 ;
								x02 = p.x2 ;
								y02 = p.y2 ;

								if(x01 < 72){x01 = 72;}	
								if(x01 > 756){x01 = 756;}
								if(y01 < 36){y01 = 36;}	
								if(y01 > 1008){y01 = 1008;}
								if(x02 < 72){x02 = 72;}	
								if(x02 > 756){x02 = 756;}	
								if(y02 < 36){y02 = 36;}	
								if(y02 > 1008){y02 = 1008;}
								
								++y1F_OObiki.coun ;
								if(y1F_OObiki.coun == 51)
								{
									Str_1 = "Ｙ方向大引の入力制限50個を越えています。\n" ;
									Str_1 = Str_1 + "不要なＹ方向大引を削除してください!" ;
									y1F_OObiki.coun = y1F_OObiki.coun - 1 ;
									MessageBox.Show(Str_1) ;
								
									p.num = 0;
								}
								else
								{
									if(y1F_OObiki.coun == 50)
									{
										Str_1 = "Ｙ方向大引の入力制限50個に達しました。\n" ;
										Str_1 = Str_1 + "これ以上入力するのであれば、\n" ;
										Str_1 = Str_1 + "不要なＹ方向大引を削除してください！" ;
										MessageBox.Show(Str_1) ;

									}
					
									y1F_OObiki.ichi[y1F_OObiki.coun, 1] = x01 ;
									y1F_OObiki.ichi[y1F_OObiki.coun, 2] = y01 ;
									y1F_OObiki.ichi[y1F_OObiki.coun, 3] = x02 ;
									y1F_OObiki.ichi[y1F_OObiki.coun, 4] = y02 ;
								}
							}
						}
					}
			
					pictureBox1.Refresh() ;	//pictureboxを消去し、新たに描く
					pictureBox1.Refresh() ;	//顔にアミアミが残らないように、一応2回書いておく
				}
			
				
				/*------マウス最初の入力時のみ、pt_1に左のボタンの値を代入------*/
				
				if(p.num == 1 && this.radioButton22.Checked == true && e.Button == MouseButtons.Left)	 /*大引のrabioButton*/
				{
					// First point of this category; the x and y are zeroed first so a scale value
					// other than 100 or 200 leaves (0, 0).
					p.x1 = 0 ;
					p.y1 = 0 ;
				
					if(Flag.Hyouji_B == 100)
					{
						p.x1 = s100.x(e.X) ;
						p.y1 = s100.y(e.Y) ;
					}
			
					if(Flag.Hyouji_B == 200)
					{
						p.x1 = s200.x(e.X) ;
						p.y1 = s200.y(e.Y) ;
						p.x1 = p.x1 / 2 ;
						p.y1 = p.y1 / 2 ;

					}
				}
			}

			
			/*p.numを0にして次の余をを受け付けるように*/
			if(this.radioButton51.Checked == true)
			{
				// Clears the counter after the second click whether or not the entry was stored,
				// so the next left click starts a new entry.
				if(p.num == 2)
				{
					p.num = 0 ;
				}
			}

			
			/*------------------------基礎のマウス入力------------------------------*/
			
			/*配列を取るまでのマウス入力:基礎立上り*/
			
			/*------マウス入力の座標を設定する------*/

			if(this.radioButton52.Checked == true)
			{
				// Only radioButton1 drives the preview pair in this group; the one-click
				// categories leave drawFlag and pt_1 as they are.
				if(this.radioButton1.Checked == true)
				{
					if(Flag.Hyouji_B == 100)		//100分の1のための設定
					{
						if(e.Button == MouseButtons.Left && drawFlag == false)
						{

							pt_1.X = s100.x(e.X) ;	
							pt_1.Y = s100.y(e.Y) ;
							drawFlag = true ;
							pt_2.X = -1 ;	//どの値でもないため
							pt_2.Y = -1 ;	
						}
						else
						{
							pt_2.X = s100.x(e.X) ;	
							pt_2.Y = s100.y(e.Y) ;	
							drawFlag = false ;
						}
					}


					/*配列を取りの200分の1のための設定(100分の1と同様の設定)*/ 
				
					if(Flag.Hyouji_B == 200)
					{
						if(e.Button == MouseButtons.Left && drawFlag == false)
						{
							pt_1.X = s200.x(e.X) ;	
							pt_1.Y = s200.y(e.Y) ;
							drawFlag = true ;
							pt_2.X = -1 ;	
							pt_2.Y = -1 ;	
						}
						else
						{
							pt_2.X = s200.x(e.X) ;	
							pt_2.Y = s200.y(e.Y) ;
							drawFlag = false ;
						}
					}
				}
			}
			
			/*------X方向基礎立上り------*/

			if(this.radioButton52.Checked == true)
			{
				// The same two-click flow as the first-floor lists, with a cap of 100 and three
				// extra attribute columns.
				if(p.num == 2 && e.Button == MouseButtons.Left && this.radioButton1.Checked == true)	 /*配置図のrabioButton=X方向(玄関方)*/
				{

					if(Flag.Hyouji_B == 100)
					{
						p.x2 = s100.x(e.X) ;
						p.y2 = s100.y(e.Y) ;
					}
			
					if(Flag.Hyouji_B == 200)
					{
						p.x2 = s200.x(e.X) ;
						p.y2 = s200.y(e.Y) ;
						p.x2 = p.x2 / 2 ;
						p.y2 = p.y2 / 2 ;
					}

					if(Math.Abs(p.x2 - p.x1) >= Math.Abs(p.y2 - p.y1))
					{
						p.y2 = p.y1 ;	//第1入力点と垂直線になるように、第2入力点を調整する

						if(p.x1 >= p.x2)	//逆方向に線を引いても取り扱えるように
						{
							x4 = p.x1 ;
							p.x1 = p.x2 ;
							p.x2 = x4 ;
						}

						// p.x1 = 100 needs p.x2 of at least 109, the same margin as the
						// first-floor lists.
						if(p.x2 <= p.x1 + 8)			//幅を取る上でマウスを動かしていると200mmある幅が197になるので、
						{						//幅を200にとるために、余裕をもって225mmとする
							MessageBox.Show("基礎立上りは228mm以上必要です。") ;
						}
						else
						{
							// Vetted against the ordered, unclamped ends by
							// D_inputcheck_GL_YukaBeam.
							D_inputcheck_GL_YukaBeam(p.x1, p.y1, p.x2, p.y2) ;

							if(Flag.D_check == false)
							{
								Flag.D_check = true ;
							}
							else
							{
								x01 = p.x1 ;
								y01 = p.y1 ;
								x02 = p.x2 ;
								y02 = p.y2 ;

								if(x01 < 72){x01 = 72;}	
								if(x01 > 756){x01 = 756;}
								if(y01 < 36){y01 = 36;}	
								if(y01 > 1008){y01 = 1008;}
								if(x02 < 72){x02 = 72;}	
								if(x02 > 756){x02 = 756;}	
								if(y02 < 36){y02 = 36;}	
								if(y02 > 1008){y02 = 1008;}
							
								/*------X方向立上りねは100個までしか入力できないようにした------*/
								++xGL_YukaBeam.coun ;
						
								// At 101 the increment is undone so coun stays at 100 and no row
								// is written.
								if(xGL_YukaBeam.coun == 101)
								{
									Str_1 = "Ｘ方向基礎立上りの入力制限100個を越えています。\n" ;
									Str_1 = Str_1 + "不要なＸ方向基礎立上りを削除してください！" ;
									xGL_YukaBeam.coun = xGL_YukaBeam.coun - 1 ;
									MessageBox.Show(Str_1) ;
								
									p.num = 0;
								}
								else
								{
									if(xGL_YukaBeam.coun == 100)
									{
										Str_1 = "Ｘ方向基礎立上りの入力制限100個に達しました。\n" ;
										Str_1 = Str_1 + "これ以上入力するのであれば、\n" ;
										Str_1 = Str_1 + "Ｘ方向基礎立上りを削除してください！" ;
										MessageBox.Show(Str_1) ;
									}


									/*------Shubetsuの設定------*/
									switch(this.listBox1.SelectedIndex)
									{
									
										// Each list maps its selected index n to code n + 1, e.g.
										// index 2 gives 3. If nothing is selected (-1) or the
										// index has no case, the field keeps the value it last
										// held, which may come from another category.
										case 0:
											Shubetsu = 1 ;
											break ;

										case 1:
											Shubetsu = 2 ;
											break ;

										case 2:
											Shubetsu = 3 ;
											break ;

										case 3:
											Shubetsu = 4 ;
											break ;

										case 4:
											Shubetsu = 5 ;
											break ;

									}
									/*------Tekkinの設定------*/
									switch(this.listBox8.SelectedIndex)
									{
									
										case 0:
											Tekkin = 1 ;
											break ;

										case 1:
											Tekkin = 2 ;
											break ;

										case 2:
											Tekkin = 3 ;
											break ;

										case 3:
											Tekkin = 4 ;
											break ;

										case 4:
											Tekkin = 5 ;
											break ;
									}

									/*------Strapの設定------*/
									switch(this.listBox9.SelectedIndex)
									{
									
										case 0:
											Strap = 1 ;
											break ;

										case 1:
											Strap = 2 ;
											break ;

										case 2:
											Strap = 3 ;
											break ;

										case 3:
											Strap = 4 ;
											break ;

										case 4:
											Strap = 5 ;
											break ;

										// listBox9 has one more case than the other two lists, so
										// Strap codes run from 1 to 6.
										case 5:
											Strap = 6 ;
											break ;

									}
							
							
							
									// Columns 5 to 7 hold the three attribute codes set just
									// above, after the clamped points in columns 1 to 4.
									xGL_YukaBeam.ichi[xGL_YukaBeam.coun, 1] = x01 ;
									xGL_YukaBeam.ichi[xGL_YukaBeam.coun, 2] = y01 ;
									xGL_YukaBeam.ichi[xGL_YukaBeam.coun, 3] = x02 ;
									xGL_YukaBeam.ichi[xGL_YukaBeam.coun, 4] = y02 ;
									xGL_YukaBeam.ichi[xGL_YukaBeam.coun, 5] = Shubetsu ;	//基礎立上り種別特例
									xGL_YukaBeam.ichi[xGL_YukaBeam.coun, 6] = Tekkin ;	//基礎立上り主筋
									xGL_YukaBeam.ichi[xGL_YukaBeam.coun, 7] = Strap ;	//基礎立上り肋筋
								}

								/*------X方向立上りねは100個までしか入力できないようにした------*/
							}
						}
					}
						
					// As with the first-floor lists, this branch is skipped after the horizontal
					// one because p.y2 now equals p.y1.
					if(Math.Abs(p.x2 - p.x1) < Math.Abs(p.y2 - p.y1))
					{
						p.x2 = p.x1 ;	//第1入力点と垂直線になるように、第2入力点を調整する

						if(p.y1 <= p.y2)	//逆方向に線を引いても取り扱えるように
						{
							y4 = p.y1 ;
							p.y1 = p.y2 ;
							p.y2 = y4 ;
						}

						if(p.y2 >= p.y1 - 8)			//幅を取る上でマウスを動かしていると225mmある幅が222になるので、
						{						//幅を200にとるために、余裕をもって227mmとする
							MessageBox.Show("基礎立上りは228mm以上必要です。") ;
						}
						else
						{
							D_inputcheck_GL_YukaBeam(p.x1, p.y1, p.x2, p.y2) ;

							if(Flag.D_check == false)
							{
								Flag.D_check = true ;
							}
							else
							{
								x01 = p.x1 ;
								y01 = p.y1 ;
								x02 = p.x2 ;
								y02 = p.y2 ;

								if(x01 < 72){x01 = 72;}	
								if(x01 > 756){x01 = 756;}
								if(y01 < 36){y01 = 36;}	
								if(y01 > 1008){y01 = 1008;}
								if(x02 < 72){x02 = 72;}	
								if(x02 > 756){x02 = 756;}	
								if(y02 < 36){y02 = 36;}	
								if(y02 > 1008){y02 = 1008;}
							
								/*------Y方向立上りねは100個までしか入力できないようにした------*/
								++yGL_YukaBeam.coun ;
						
								// The vertical list has its own cap of 100, counted separately in
								// yGL_YukaBeam.coun.
								if(yGL_YukaBeam.coun == 101)
								{
									Str_1 = "Ｙ方向基礎立上りの入力制限100個を越えています。\n" ;
									Str_1 = Str_1 + "不要なＹ方向基礎立上りを削除してください!" ;
									yGL_YukaBeam.coun = yGL_YukaBeam.coun - 1 ;
									MessageBox.Show(Str_1) ;
								
									p.num = 0;
								}
								else
								{
									if(yGL_YukaBeam.coun == 100)
									{
										Str_1 = "Ｙ方向基礎立上りの入力制限100個に達しました。\n" ;
										Str_1 = Str_1 + "これ以上入力するのであれば、\n" ;
										Str_1 = Str_1 + "不要なＹ方向基礎立上りを削除してください！" ;
										MessageBox.Show(Str_1) ;

									}

									/*------Shubetsuの設定------*/
									switch(this.listBox1.SelectedIndex)
									{
									
										case 0:
											Shubetsu = 1 ;
											break ;

										case 1:
											Shubetsu = 2 ;
											break ;

										case 2:
											Shubetsu = 3 ;
											break ;

										case 3:
											Shubetsu = 4 ;
											break ;

										case 4:
											Shubetsu = 5 ;
											break ;

									}
									/*------Tekkinの設定------*/
									switch(this.listBox8.SelectedIndex)
									{
									
										case 0:
											Tekkin = 1 ;
											break ;

										case 1:
											Tekkin = 2 ;
											break ;

										case 2:
											Tekkin = 3 ;
											break ;

										case 3:
											Tekkin = 4 ;
											break ;

										case 4:
											Tekkin = 5 ;
											break ;
									}

									/*------Strapの設定------*/
									switch(this.listBox9.SelectedIndex)
									{
									
										case 0:
											Strap = 1 ;
											break ;

										case 1:
											Strap = 2 ;
											break ;

										case 2:
											Strap = 3 ;
											break ;

										case 3:
											Strap = 4 ;
											break ;

										case 4:
											Strap = 5 ;
											break ;

										case 5:
											Strap = 6 ;
											break ;

									}
							
							
									yGL_YukaBeam.ichi[yGL_YukaBeam.coun, 1] = x01 ;
									yGL_YukaBeam.ichi[yGL_YukaBeam.coun, 2] = y01 ;
									yGL_YukaBeam.ichi[yGL_YukaBeam.coun, 3] = x02 ;
									yGL_YukaBeam.ichi[yGL_YukaBeam.coun, 4] = y02 ;
									yGL_YukaBeam.ichi[yGL_YukaBeam.coun, 5] = Shubetsu ;	//基礎立上り種別特例
									yGL_YukaBeam.ichi[yGL_YukaBeam.coun, 6] = Tekkin ;	//基礎立上り主筋
									yGL_YukaBeam.ichi[yGL_YukaBeam.coun, 7] = Strap ;	//基礎立上り肋筋
								}

								/*------Y方向立上りねは100個までしか入力できないようにした------*/
							}
						}
					}
					
					pictureBox1.Refresh() ;	//pictureboxを消去し、新たに描く
					pictureBox1.Refresh() ;	//顔にアミアミが残らないように、一応2回書いておく
				}
			
				
				/*------マウス最初の入力時のみ、pt_1に左のボタンの値を代入------*/
				
				if(p.num == 1 && this.radioButton1.Checked == true && e.Button == MouseButtons.Left)	 /*基礎のrabioButton=X方向*/
				{
					// First point of a foundation entry; it is recorded only when this press
					// raised p.num to 1.
					p.x1 = 0 ;
					p.y1 = 0 ;
				
					if(Flag.Hyouji_B == 100)
					{
						p.x1 = s100.x(e.X) ;
						p.y1 = s100.y(e.Y) ;
					}
			
					if(Flag.Hyouji_B == 200)
					{
						p.x1 = s200.x(e.X) ;
						p.y1 = s200.y(e.Y) ;
						p.x1 = p.x1 / 2 ;
						p.y1 = p.y1 / 2 ;
					}
				}
			}
			
			/*配列を取るまでのマウス入力:束石等*/
			
			/*------マウス入力の座標を設定する------*/
			
			if(this.radioButton52.Checked == true)
			{
				// One-click placement: p.num is not raised for radioButton2 at the top, so it is 0
				// here and this block both takes the point and finishes the entry.
				if(p.num == 0 && e.Button == MouseButtons.Left && this.radioButton2.Checked == true)	 /*束石等のrabioButton*/
				{
					
					/*------マウス入力の座標を設定する------*/
					
					if(Flag.Hyouji_B == 100)
					{
						p.x1 = s100.x(e.X) ;
						p.y1 = s100.y(e.Y) ;
					}
			
					if(Flag.Hyouji_B == 200)
					{
						p.x1 = s200.x(e.X) ;
						p.y1 = s200.y(e.Y) ;
						p.x1 = p.x1 / 2 ;
						p.y1 = p.y1 / 2 ;

					}
					
					
					

					x01 = p.x1 ;
					y01 = p.y1 ;
				
					// Vetted with the unclamped point; the clamping below affects only what is
					// stored.
					D_inputcheck_GL_Tsukaishi(x01, y01) ;

					if(Flag.D_check == false)
					{
						Flag.D_check = true ;
					}
					else
					{
						// Only one point exists, so only x01 and y01 are clamped.
						if(x01 < 72){x01 = 72;}	
						if(x01 > 756){x01 = 756;}
						if(y01 < 36){y01 = 36;}	
						if(y01 > 1008){y01 = 1008;}
						
						/*------束石等は100個までしか入力できないようにした------*/
						++GL_Tsukaishi.coun ;
					
						// Cap of 100 with the same undo-and-warn handling as the two-click lists.
						if(GL_Tsukaishi.coun == 101)
						{
							Str_1 = "束石・人通口等の入力制限100個を越えています。\n" ;
							Str_1 = Str_1 + "不要な束石・人通口等を削除してください！" ;
							GL_Tsukaishi.coun = GL_Tsukaishi.coun - 1 ;
							MessageBox.Show(Str_1) ;
								
							p.num = 0;
						}
						else
						{
							if(GL_Tsukaishi.coun == 100)
							{
								Str_1 = "束石・人通口等の入力制限100個に達しました。\n" ;
								Str_1 = Str_1 + "これ以上入力するのであれば、\n" ;
								Str_1 = Str_1 + "不要な束石・人通口等を削除してください！" ;
								MessageBox.Show(Str_1) ;

							}
					
							
							// listBox2 indexes 0 to 4 give codes 1 to 5; any other index leaves
							// Shubetsu at its previous value.
							switch(this.listBox2.SelectedIndex)
							{
									
								case 0:
									Shubetsu = 1 ;
									break ;

								case 1:
									Shubetsu = 2 ;
									break ;

								case 2:
									Shubetsu = 3 ;
									break ;

								case 3:
									Shubetsu = 4 ;
									break ;

								case 4:
									Shubetsu = 5 ;
									break ;

							}

							// Columns 3 and 4 are written as 0 because a single point has no
							// second corner; column 5 holds the listBox2 code.
							GL_Tsukaishi.ichi[GL_Tsukaishi.coun, 1] = x01 ;
							GL_Tsukaishi.ichi[GL_Tsukaishi.coun, 2] = y01 ;
							GL_Tsukaishi.ichi[GL_Tsukaishi.coun, 3] = 0 ;
							GL_Tsukaishi.ichi[GL_Tsukaishi.coun, 4] = 0 ;
							GL_Tsukaishi.ichi[GL_Tsukaishi.coun, 5] = Shubetsu ;
						}
					

						/*------束石等は100個までしか入力できないようにした------*/
					}
					

					pictureBox1.Refresh() ;	//pictureboxを消去し、新たに描く
					pictureBox1.Refresh() ;	//顔にアミアミが残らないように、一応2回書いておく
				}
			
						
				/*配列を取るまでのマウス入力:アンカーボルト*/
			
				
				if(p.num == 0 && e.Button == MouseButtons.Left && this.radioButton3.Checked == true)	 /*アンカーボルトのrabioButton*/
				{
				
					/*------マウス入力の座標を設定する------*/
					
					if(Flag.Hyouji_B == 100)
					{
						// Anchor bolts follow the same one-click flow as the block above, with
						// their own check routine, list and cap of 100.
						p.x1 = s100.x(e.X) ;
						p.y1 = s100.y(e.Y) ;
					}
			
					if(Flag.Hyouji_B == 200)
					{
						
						p.x1 = s200.x(e.X) ;
						p.y1 = s200.y(e.Y) ;
						p.x1 = p.x1 / 2 ;
						p.y1 = p.y1 / 2 ;
					}

					x01 = p.x1 ;
					y01 = p.y1 ;
					
					D_inputcheck_GL_ABolt(x01, y01) ;

					if(Flag.D_check == false)
					{
						Flag.D_check = true ;
					}
					else
					{
						if(x01 < 72){x01 = 72;}	
						if(x01 > 756){x01 = 756;}
						if(y01 < 36){y01 = 36;}	
						if(y01 > 1008){y01 = 1008;}
						
						/*----ABoltは100個までしか入力できないようにした------*/
						++GL_ABolt.coun ;
					
						if(GL_ABolt.coun == 101)
						{
							Str_1 = "ABoltの入力制限100個を越えています。\n" ;
							Str_1 = Str_1 + "不要なABoltを削除してください！" ;
							GL_ABolt.coun = GL_ABolt.coun - 1 ;
							MessageBox.Show(Str_1) ;
								
							p.num = 0;
						}
						else
						{
							if(GL_ABolt.coun == 100)
							{
								Str_1 = "ABoltの入力制限100個に達しました。\n" ;
								Str_1 = Str_1 + "これ以上入力するのであれば、\n" ;
								Str_1 = Str_1 + "不要なABoltを削除してください！" ;
								MessageBox.Show(Str_1) ;

							}
					
					
							// listBox3 gives only codes 1 or 2; any other index leaves Shubetsu
							// unchanged.
							switch(this.listBox3.SelectedIndex)
							{
									
								case 0:
									Shubetsu = 1 ;
									break ;

								case 1:
									Shubetsu = 2 ;
									break ;

							}

							// Stored in the same five-column layout as the single-point entries
							// above.
							GL_ABolt.ichi[GL_ABolt.coun, 1] = x01 ;
							GL_ABolt.ichi[GL_ABolt.coun, 2] = y01 ;
							GL_ABolt.ichi[GL_ABolt.coun, 3] = 0 ;
							GL_ABolt.ichi[GL_ABolt.coun, 4] = 0 ;
							GL_ABolt.ichi[GL_ABolt.coun, 5] = Shubetsu ;
						}
					

						/*------ABoltは100個までしか入力できないようにした------*/
					}
					

					pictureBox1.Refresh() ;	//pictureboxを消去し、新たに描く
					pictureBox1.Refresh() ;	//顔にアミアミが残らないように、一応2回書いておく
				}
			}
			
			/*------基礎立上りは次の余をを受け付けるように------*/
			if(this.radioButton52.Checked == true)
			{
				// One-click entries never raise p.num to 2, so this reset affects only
				// radioButton1 entries.
				if(p.num == 2)
				{
					p.num = 0 ;
				}
			}

		
			

			/*------------------------地盤のマウス入力------------------------------*/
			
			/*------入力のとっかかりはマウスのボタン=Leftになる(寸法設定を行うのはこの段階で行う)------*/
			
			
			
			/*配列を取るまでのマウス入力:ｘ方向布基礎底盤*/
			
			/*------マウス入力の座標を設定する------*/
			if(this.radioButton53.Checked == true)
			{
				// Both ground categories share the preview pair, started and ended by the same
				// drawFlag toggle as the other groups.
				if(this.radioButton4.Checked == true || this.radioButton5.Checked == true)	 /*地盤のrabioButton*/
				{
					if(Flag.Hyouji_B == 100)
					{
				
						if(e.Button == MouseButtons.Left && drawFlag == false)
						{
							pt_1.X = s100.x(e.X) ;	
							pt_1.Y = s100.y(e.Y) ;
							drawFlag = true ;
							pt_2.X = -1 ;	//どの値でもないため
							pt_2.Y = -1 ;	
						}
						else
						{
							pt_2.X = s100.x(e.X) ;	
							pt_2.Y = s100.y(e.Y) ;	
							drawFlag = false ;
						}
					}

					/*配列を取るための200分の1のマウス入力*/
					/*------マウス入力の座標を設定する------*/
			
					if(Flag.Hyouji_B == 200)
					{
						if(e.Button == MouseButtons.Left && drawFlag == false)
						{
							pt_1.X = s200.x(e.X) ;	
							pt_1.Y = s200.y(e.Y) ;
							drawFlag = true ;
							pt_2.X = -1 ;	
							pt_2.Y = -1 ;	
						}
						else
						{
							pt_2.X = s200.x(e.X) ;	
							pt_2.Y = s200.y(e.Y) ;	
							drawFlag = false ;
						}
					}
				}
			}
			
			/*------地盤のマウス入力------*/
			
			/*------X方向布基礎底盤------*/
			if(this.radioButton53.Checked == true)
			{

				if(p.num == 2 && e.Button == MouseButtons.Left && this.radioButton4.Checked == true)	 /*布基礎底盤のrabioButton*/
				{
					// gl is a message buffer local to this block, unlike the shared Str_1 used by
					// the other groups.
					string gl ;
					// p.x2 and p.y2 are cleared first, so with a scale value other than 100 or 200
					// the second point reads as (0, 0).
					p.x2 = 0 ;
					p.y2 = 0 ;
				
					if(Flag.Hyouji_B == 100)
					{
						p.x2 = s100.x(e.X) ;
						p.y2 = s100.y(e.Y) ;
					}
			
					if(Flag.Hyouji_B == 200)
					{
						p.x2 = s200.x(e.X) ;
						p.y2 = s200.y(e.Y) ;
						p.x2 = p.x2 / 2 ;
						p.y2 = p.y2 / 2 ;

					}
					
					if(Math.Abs(p.x2 - p.x1) >= Math.Abs(p.y2 - p.y1))
					{
						// Muki records drawing direction: it stays 1 when the first click was left
						// of the second and becomes 2 when the ends are swapped, e.g. clicks at x
						// 400 and then 200 store 200 to 400 with Muki = 2. A tie also counts as
						// swapped.
						Muki = 1 ;
						p.y2 = p.y1 ;	//第1入力点と垂直線になるように、第2入力点を調整する
					
						if(p.x1 >= p.x2)	//逆方向に線を引いても取り扱えるように
						{
							x4 = p.x1 ;
							p.x1 = p.x2 ;
							p.x2 = x4 ;
							Muki = 2 ;

						}

						// p.x1 = 100 needs p.x2 of at least 109 here as well.
						if(p.x2 <= p.x1 + 8)			//幅を取る上でマウスを動かしていると200mmある幅が197になるので、
						{						//幅を200にとるために、余裕をもって225mmとする
							MessageBox.Show("布基礎底盤は228mm以上必要です。") ;
						}
						else
						{
							// Vetted by D_inputcheck_GL_Nuno with the sorted, unclamped ends.
							D_inputcheck_GL_Nuno(p.x1, p.y1, p.x2, p.y2) ;
			
							if(Flag.D_check == false)
							{
								Flag.D_check = true ;
							}
							else
							{
								x01 = p.x1 ;
								y01 = p.y1 ;
								x02 = p.x2 ;
								y02 = p.y2 ;
							
						
								if(x01 < 72){x01 = 72;}	
								if(x01 > 756){x01 = 756;}
								if(y01 < 36){y01 = 36;}	
								if(y01 > 1008){y01 = 1008;}
								if(x02 < 72){x02 = 72;}	
								if(x02 > 756){x02 = 756;}	
								if(y02 < 36){y02 = 36;}	
								if(y02 > 1008){y02 = 1008;}
							
								/*------X方向布基礎底盤は50個までしか入力できないようにした------*/
								++xGL_Nuno.coun ;
					
								// Cap of 50 for this list; at 51 the increment is undone and no
								// row is written.
								if(xGL_Nuno.coun == 51)
								{
									gl = "Ｘ方向布基礎底盤の入力制限50個を越えています。\n" ;
									gl = gl + "不要なＸ方向布基礎底盤を削除してください！" ;
									xGL_Nuno.coun = xGL_Nuno.coun - 1 ;
									MessageBox.Show(gl) ;
								
									p.num = 0;
								}
								else
								{
									if(xGL_Nuno.coun == 50)
									{
										gl = "Ｘ方向布基礎底盤の入力制限50個に達しました。\n" ;
										gl = gl + "これ以上入力するのであれば、\n" ;
										gl = gl + "不要なＸ方向布基礎底盤を削除してください！" ;
										MessageBox.Show(gl) ;

									}



									// listBox4 maps indexes 0 to 5 to the descending values 900,
									// 800, 700, 600, 500 and 360 for column 5; any other index
									// keeps the previous Shubetsu.
									switch(this.listBox4.SelectedIndex)
									{
									
										case 0:
											Shubetsu = 900 ;
											break ;

										case 1:
											Shubetsu = 800 ;
											break ;

										case 2:
											Shubetsu = 700 ;
											break ;

										case 3:
											Shubetsu = 600 ;
											break ;

										case 4:
											Shubetsu = 500 ;
											break ;

										case 5:
											Shubetsu = 360 ;
											break ;

									}
						
									// listBox5 index 0 gives 1, not 0; indexes 1 to 3 give 50, 150
									// and 250.
									switch(this.listBox5.SelectedIndex)
									{
									
										case 0:
											Henshin = 1 ;
											break ;

										case 1:
											Henshin = 50 ;
											break ;

										case 2:
											Henshin = 150 ;
											break ;

										case 3:
											Henshin = 250 ;
											break ;

									}
						
									// Column 7 keeps Muki, so the click order can still be read
									// back after the ends were sorted.
									xGL_Nuno.ichi[xGL_Nuno.coun, 1] = x01 ;
									xGL_Nuno.ichi[xGL_Nuno.coun, 2] = y01 ;
									xGL_Nuno.ichi[xGL_Nuno.coun, 3] = x02 ;
									xGL_Nuno.ichi[xGL_Nuno.coun, 4] = y02 ;
									xGL_Nuno.ichi[xGL_Nuno.coun, 5] = Shubetsu ;	//地盤の高さ
									xGL_Nuno.ichi[xGL_Nuno.coun, 6] = Henshin ;	//地盤の深さ
									xGL_Nuno.ichi[xGL_Nuno.coun, 7] = Muki ;	//布基礎底盤の位置
								}

						
								/*------X方向布基礎底盤は50個までしか入力できないようにした------*/
							}
						}
						/*配列を取るまでのマウス入力:ｙ方向地盤*/
					}	



					if(Math.Abs(p.x2 - p.x1) < Math.Abs(p.y2 - p.y1))
					{
						// For vertical entries Muki becomes 2 when the first click had the smaller
						// or equal y, since that is when the ends are swapped so p.y1 holds the
						// larger value.
						Muki = 1 ;
						p.x2 = p.x1 ;	//第1入力点と垂直線になるように、第2入力点を調整する

						if(p.y1 <= p.y2)	//逆方向に線を引いても取り扱えるように
						{
							y4 = p.y1 ;
							p.y1 = p.y2 ;
							p.y2 = y4 ;
							Muki = 2 ;
						}

						// With p.y1 = 300, p.y2 must be 291 or less.
						if(p.y2 >= p.y1 - 8)			//幅を取る上でマウスを動かしていると225mmある幅が222になるので、
						{						//幅を200にとるために、余裕をもって227mmとする
							MessageBox.Show("布基礎底盤は228mm以上必要です。") ;
						}
						else
						{
							D_inputcheck_GL_Nuno(p.x1, p.y1, p.x2, p.y2) ;
			
							if(Flag.D_check == false)
							{
								Flag.D_check = true ;
							}
							else
							{

								x01 = p.x1 ;
								y01 = p.y1 ;
								x02 = p.x2 ;
								y02 = p.y2 ;
							
						
								if(x01 < 72){x01 = 72;}	
								if(x01 > 756){x01 = 756;}
								if(y01 < 36){y01 = 36;}	
								if(y01 > 1008){y01 = 1008;}
								if(x02 < 72){x02 = 72;}	
								if(x02 > 756){x02 = 756;}	
								if(y02 < 36){y02 = 36;}	
								if(y02 > 1008){y02 = 1008;}
							
								/*------Y方向布基礎底盤は50個までしか入力できないようにした------*/
								++yGL_Nuno.coun ;
					
								// The vertical list has its own cap of 50, counted in
								// yGL_Nuno.coun.
								if(yGL_Nuno.coun == 51)
								{
									gl = "Ｙ方向布基礎底盤の入力制限50個を越えています。\n" ;
									gl = gl + "不要なＹ方向布基礎底盤を削除してください！" ;

									yGL_Nuno.coun = yGL_Nuno.coun - 1 ;
									MessageBox.Show(gl) ;
								
									p.num = 0;
								}
								else
								{
									if(yGL_Nuno.coun == 50)
									{
										gl = "Ｙ方向布基礎底盤の入力制限50個に達しました。\n" ;
										gl = gl + "これ以上入力するのであれば、\n" ;
										gl = gl + "不要なＹ方向布基礎底盤を削除してください！" ;
								
										MessageBox.Show(gl) ;

									}



									switch(this.listBox4.SelectedIndex)
									{
									
										case 0:
											Shubetsu = 900 ;
											break ;

										case 1:
											Shubetsu = 800 ;
											break ;

										case 2:
											Shubetsu = 700 ;
											break ;

										case 3:
											Shubetsu = 600 ;
											break ;

										case 4:
											Shubetsu = 500 ;
											break ;

										case 5:
											Shubetsu = 360 ;
											break ;

									}
								
									// Same mapping as the horizontal case: index 0 gives 1, then
									// 50, 150 and 250.
									switch(this.listBox5.SelectedIndex)
									{
									
										case 0:
											Henshin = 1 ;
											break ;

										case 1:
											Henshin = 50 ;
											break ;

										case 2:
											Henshin = 150 ;
											break ;

										case 3:
											Henshin = 250 ;
											break ;

									}
								
									// Rows keep the larger y in column 2 and Muki in column 7,
									// matching the horizontal layout.
									yGL_Nuno.ichi[yGL_Nuno.coun, 1] = x01 ;
									yGL_Nuno.ichi[yGL_Nuno.coun, 2] = y01 ;
									yGL_Nuno.ichi[yGL_Nuno.coun, 3] = x02 ;
									yGL_Nuno.ichi[yGL_Nuno.coun, 4] = y02 ;
									yGL_Nuno.ichi[yGL_Nuno.coun, 5] = Shubetsu ;	//地盤の高さ
									yGL_Nuno.ichi[yGL_Nuno.coun, 6] = Henshin ;	//地盤の深さ
									yGL_Nuno.ichi[yGL_Nuno.coun, 7] = Muki ;	//布基礎底盤の位置
								}


							/*------Y方向布基礎底盤は50個までしか入力できないようにした------*/
							}
						}
						
					}
					
					pictureBox1.Refresh() ;	//pictureboxを消去し、新たに描く
					pictureBox1.Refresh() ;	//顔にアミアミが残らないように、一応2回書いておく
				}
			
				
				/*------マウス最初の入力時のみ、pt_1に左のボタンの値を代入------*/
				
				if(p.num == 1 && this.radioButton4.Checked == true && e.Button == MouseButtons.Left)	 /*布基礎底盤のrabioButton*/
				{
					// First point of a strip-footing entry, recorded only when this press raised
					// p.num to 1.
					p.x1 = 0 ;
					p.y1 = 0 ;
				
					if(Flag.Hyouji_B == 100)
					{
						p.x1 = s100.x(e.X) ;
						p.y1 = s100.y(e.Y) ;
					}
			
					if(Flag.Hyouji_B == 200)
					{
						p.x1 = s200.x(e.X) ;
						p.y1 = s200.y(e.Y) ;
						p.x1 = p.x1 / 2 ;
						p.y1 = p.y1 / 2 ;

					}
				}
			}	
			
			/*------ベタ底盤------*/
			if(this.radioButton53.Checked == true)
			{

				if(p.num == 2 && e.Button == MouseButtons.Left && this.radioButton5.Checked == true)	 /*ベタ底盤のrabioButton*/
				{
					// Message buffer local to this block.
					string ie ;
					p.x2 = 0 ;
					p.y2 = 0 ;
				
					if(Flag.Hyouji_B == 100)
					{
						p.x2 = s100.x(e.X) ;
						p.y2 = s100.y(e.Y) ;
					}
			
					if(Flag.Hyouji_B == 200)
					{
						p.x2 = s200.x(e.X) ;
						p.y2 = s200.y(e.Y) ;
						p.x2 = p.x2 / 2 ;
						p.y2 = p.y2 / 2 ;

					}


					// A mat slab is a rectangle given by two corners. p.x2 must differ from p.x1 by
					// more than 11; for example, p.x1 = 100 needs p.x2 of 112 or more, or 88 or less.
					// A flat drag (p.y1 == p.y2) gives no rectangle.
					if(Math.Abs(p.x2 - p.x1) > 11 && p.y1 != p.y2)			//幅を取る上でマウスを動かしていると200mmある幅が197になるので、
					{						//パソコンの使いやすさへの配慮でこのような設定をしている。
					
						// The four cases sort the corners so x01 < x02 and y01 < y02, and since
						// the guard rules out equal x or equal y, exactly one case runs. E.g.
						// clicks at (300, 100) and then (150, 400) match the second case and give
						// (150, 100) to (300, 400).
						if(p.x1 < p.x2 && p.y1 > p.y2)	//逆方向に線を引いても取り扱えるように
						{
							x01 = p.x1 ;
							y01 = p.y2 ;
							x02 = p.x2 ;
							y02 = p.y1 ;
						}

						if(p.x1 > p.x2 && p.y1 < p.y2)	//逆方向に線を引いても取り扱えるように
						{
							x01 = p.x2 ;
							y01 = p.y1 ;
							x02 = p.x1 ;
							y02 = p.y2 ;
						}

						if(p.x1 < p.x2 && p.y1 < p.y2)	//逆方向に線を引いても取り扱えるように
						{
							x01 = p.x1 ;
							y01 = p.y1 ;
							x02 = p.x2 ;
							y02 = p.y2 ;
						}


						if(p.x1 > p.x2 && p.y1 > p.y2)	//逆方向に線を引いても取り扱えるように
						{
							x01 = p.x2 ;
							y01 = p.y2 ;
							x02 = p.x1 ;
							y02 = p.y1 ;
						}

					
						// The check receives the points in click order, not the sorted corners.
						D_inputcheck_GL_Beta(p.x1, p.y1, p.x2, p.y2) ;
			
						if(Flag.D_check == false)
						{
							Flag.D_check = true ;
						}
						else
						{
							// Clamping applies to the sorted corners after the check, so the
							// stored rectangle can be smaller than the one checked.
							if(x01 < 72){x01 = 72;}	
							if(x01 > 756){x01 = 756;}
							if(y01 < 36){y01 = 36;}	
							if(y01 > 1008){y01 = 1008;}
							if(x02 < 72){x02 = 72;}	
							if(x02 > 756){x02 = 756;}	
							if(y02 < 36){y02 = 36;}	
							if(y02 > 1008){y02 = 1008;}
							
							/*------Betaは20個までしか入力できないようにした------*/
							++GL_Beta.coun ;
					
							// Cap of 20 for this list, with the same undo-and-warn handling as the
							// others.
							if(GL_Beta.coun == 21)
							{
								ie = "ベタ底盤の入力制限20個を越えています。\n" ;
								ie = ie + "不要なベタ底盤を削除してください！" ;
								GL_Beta.coun = GL_Beta.coun - 1 ;
								MessageBox.Show(ie) ;
								
								p.num = 0;
							}
							else
							{
								if(GL_Beta.coun == 20)
								{
									ie = "ベタ底盤の入力制限20個に達しました。\n" ;
									ie = ie + "これ以上入力するのであれば、\n" ;
									ie = ie + "不要なベタ底盤を削除してください！" ;
									MessageBox.Show(ie) ;

								}
					

								// listBox6 gives 150, 180 or 200 for column 5; any other index
								// keeps the previous Shubetsu.
								switch(this.listBox6.SelectedIndex)
								{
									
									case 0:
										Shubetsu = 150 ;
										break ;

									case 1:
										Shubetsu = 180 ;
										break ;

									case 2:
										Shubetsu = 200 ;
										break ;

								}

								// listBox7 indexes 0 to 3 give codes 1 to 4 for column 6.
								switch(this.listBox7.SelectedIndex)
								{
									
									case 0:
										Tekkin = 1 ;
										break ;

									case 1:
										Tekkin = 2 ;
										break ;

									case 2:
										Tekkin = 3 ;
										break ;

									case 3:
										Tekkin = 4 ;
										break ;

								}
					
								GL_Beta.ichi[GL_Beta.coun, 1] = x01 ;
								GL_Beta.ichi[GL_Beta.coun, 2] = y01 ;
								GL_Beta.ichi[GL_Beta.coun, 3] = x02 ;
								GL_Beta.ichi[GL_Beta.coun, 4] = y02 ;
								GL_Beta.ichi[GL_Beta.coun, 5] = Shubetsu ;	//ベタ底盤の厚さ
								GL_Beta.ichi[GL_Beta.coun, 6] = Tekkin ;	//主筋
							}

							/*------Betaは20個までしか入力できないようにした------*/
						}
					}
					

					// Refreshed once, including when the guard above turned the drag down without
					// any message.
					pictureBox1.Refresh() ;	//pictureboxを消去し、新たに描く
				}
			
				
				/*------マウス最初の入力時のみ、pt_1に左のボタンの値を代入------*/
				
				if(p.num == 1 && this.radioButton5.Checked == true && e.Button == MouseButtons.Left)	 /*ベタ底盤のrabioButton*/
				{
					// First corner of a rectangle, recorded only when this press raised p.num to
					// 1.
					p.x1 = 0 ;
					p.y1 = 0 ;
				
					if(Flag.Hyouji_B == 100)
					{
						p.x1 = s100.x(e.X) ;
						p.y1 = s100.y(e.Y) ;
					}
			
					if(Flag.Hyouji_B == 200)
					{
						p.x1 = s200.x(e.X) ;
						p.y1 = s200.y(e.Y) ;
						p.x1 = p.x1 / 2 ;
						p.y1 = p.y1 / 2 ;

					}
				}
				
				/*------次の余をを受け付けるように------*/

				if(p.num == 2)
				{
					// This reset sits inside the radioButton53 block, so it applies only to this
					// group; a rejected drag also ends here with p.num back at 0.
					p.num = 0 ;
				}
			}			

		}
	}
}
