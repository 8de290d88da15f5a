/*
 * Event handlers for Form5_Kiso_1 keep its radio buttons, list boxes and pictureBox1 in step.
 * Buttons 51 to 54 choose a view, 100 and 200 a zoom kept in Flag.Hyouji_B, 101 and 201 a value in
 * Flag.Scroll, and 1 to 5 a shape option that enables its own list boxes. A checked button is
 * painted White and an unchecked one SystemColors.Control, while ControlDark marks item buttons
 * that a view disables. Assigning Checked in code raises CheckedChanged whenever the value
 * changes, so the view handlers set the zoom and shape buttons, let those handlers run partway
 * through, and then overwrite parts of what they did. Shape options 4 and 5 are gated by
 * Flag.Kisokeishiki (2 and 1 respectively), and their Click handlers only show a message when it
 * does not match. The shape setup branches clear drawFlag and p.num, and most branches end with
 * pictureBox1.Refresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form5_Kiso_1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Zoom 100: resets Draw_x and Draw_y to zero, records 100 in Flag.Hyouji_B and unchecks
		/// radioButton200. That raises radioButton200's handler, which does nothing because it acts
		/// only on becoming checked.
		/// </summary>
		private void radioButton100_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton100.Checked)
			{
				Draw_x=0;
				Draw_y=0;
				Flag.Hyouji_B=100;
				radioButton100.BackColor=Color.White;
				radioButton200.Checked=false;
				radioButton200.BackColor=SystemColors.Control;
				
				// With view 51, 52 or 53 checked, the picture box becomes 828 wide by 1152 tall.
				// With view 54 or no view checked, the size is left alone, so view 54 keeps its
				// own 828 by 2070 layout.
				if(radioButton51.Checked)
				{
					pictureBox1.Height=1152 * 1;
					pictureBox1.Width=828 * 1;
					pictureBox1.Refresh();
				}
				if(radioButton52.Checked)
				{
					pictureBox1.Height=1152 * 1;
					pictureBox1.Width=828 * 1;
					pictureBox1.Refresh();
				}
				if(radioButton53.Checked)
				{
					pictureBox1.Height=1152 * 1;
					pictureBox1.Width=828 * 1;
					pictureBox1.Refresh();
				}
			}
		}

		/// <summary>
		/// Scroll option 1 stores 1 in Flag.Scroll and unchecks radioButton201. None of the
		/// handlers here read Flag.Scroll.
		/// </summary>
		private void radioButton101_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton101.Checked)
			{
				radioButton101.BackColor=Color.White;
				radioButton201.Checked=false;
				radioButton201.BackColor=SystemColors.Control;
				Flag.Scroll=1;
			}
		}

		/// <summary>
		/// Zoom 200 mirrors the 100 handler: Flag.Hyouji_B becomes 200, Draw_x and Draw_y go back
		/// to zero, and radioButton100 is unchecked.
		/// </summary>
		private void radioButton200_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton200.Checked)
			{
				Draw_x=0;
				Draw_y=0;
				Flag.Hyouji_B=200;
				radioButton200.BackColor=Color.White;
				radioButton100.Checked=false;
				radioButton100.BackColor=SystemColors.Control;

				// At 200 the height doubles to 2304 (1152 * 2) while the width is a fixed 1980,
				// not 828 * 2. The same pair is used everywhere else in these handlers for zoom
				// 200.
				if(radioButton51.Checked)
				{
					pictureBox1.Height=1152 * 2;
					pictureBox1.Width=1980;
					pictureBox1.Refresh();
				}
				if(radioButton52.Checked)
				{
					pictureBox1.Height=1152 * 2;
					pictureBox1.Width=1980;
					pictureBox1.Refresh();
				}
				if(radioButton53.Checked)
				{
					pictureBox1.Height=1152 * 2;
					pictureBox1.Width=1980;
					pictureBox1.Refresh();
				}
			}
		}

		/// <summary>
		/// Scroll option 2 stores 2 in Flag.Scroll and unchecks radioButton101. Its handler then
		/// does nothing because that button is now unchecked.
		/// </summary>
		private void radioButton201_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton201.Checked)
			{
				radioButton201.BackColor=Color.White;
				radioButton101.Checked=false;
				radioButton101.BackColor=SystemColors.Control;
				Flag.Scroll=2;
			}
		}

		/// <summary>
		/// The setup branch runs only while view 52 is checked. In every other case this handler
		/// just greys out and clears the list boxes of each shape option that is unchecked,
		/// including radioButton1 itself when it loses its check.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			//ひし形切り欠きを選択した場合
			if(radioButton1.Checked && radioButton52.Checked)
			{
				//表示倍率
				if(Flag.Hyouji_B==100)
				{
					// Sized from Flag.Hyouji_B as in the zoom handlers: 828 by 1152 at 100, 1980
					// by 2304 at 200. Any other value leaves the size unchanged.
					pictureBox1.Height=1152 * 1;
					pictureBox1.Width=828 * 1;
				}
				if(Flag.Hyouji_B==200)
				{
					pictureBox1.Height=1152 * 2;
					pictureBox1.Width=1980;
				}
					
				//Visible
				listBox1.Enabled=true;
				// Each list opens on a fixed entry: index 0 for listBox1 and listBox8, index 2 for
				// listBox9. ListBox throws if the index is beyond its item count, so the lists
				// must hold at least that many items.
				listBox1.SelectedIndex=0;
				listBox1.BackColor=Color.White;
				listBox8.Enabled=true;
				listBox8.SelectedIndex=0;
				listBox8.BackColor=Color.White;
				listBox9.Enabled=true;
				listBox9.SelectedIndex=2;
				listBox9.BackColor=Color.White;
				
				//RadioButtonの色
				radioButton1.BackColor=Color.White;
				// radioButton6 becomes the default item each time this branch runs, replacing any
				// earlier choice of item.
				radioButton6.BackColor=Color.White;
				
				//チェック項目初期化
				radioButton6.Checked=true;

				//フラグ等初期化
                drawFlag = false;
                p.num = 0;

                // The Refresh comes after drawFlag and p.num are reset, so the repaint runs with
                // them cleared.
                pictureBox1.Refresh();
			}

			//他の基本形状の色を戻す
			if(!radioButton1.Checked)
			{
				//RadioButtonの色
				radioButton1.BackColor=SystemColors.Control;

				//Visible
				listBox1.Enabled=false;
				// SelectedIndex -1 removes the selection, so a disabled list shows no choice.
				listBox1.SelectedIndex=-1;
				listBox1.BackColor=SystemColors.Control;
				listBox8.Enabled=false;
				listBox8.SelectedIndex=-1;
				listBox8.BackColor=SystemColors.Control;
				listBox9.Enabled=false;
				listBox9.SelectedIndex=-1;
				listBox9.BackColor=SystemColors.Control;
			}
			// The remaining blocks reset highlight and lists for every shape option that is not
			// checked. Whichever option lost its check is therefore reset no matter which handler
			// fired.
			if(!radioButton2.Checked)
			{
				//RadioButtonの色
				radioButton2.BackColor=SystemColors.Control;

				//Visible
				listBox2.Enabled=false;
				listBox2.SelectedIndex=-1;
				listBox2.BackColor=SystemColors.Control;
			}
			if(!radioButton3.Checked)
			{
				//RadioButtonの色
				radioButton3.BackColor=SystemColors.Control;
	
				//Visible
				listBox3.Enabled=false;
				listBox3.SelectedIndex=-1;
				listBox3.BackColor=SystemColors.Control;
			}
			if(!radioButton4.Checked)
			{
				//RadioButtonの色
				radioButton4.BackColor=SystemColors.Control;
				
				//Visible
				listBox4.Enabled=false;
				listBox4.SelectedIndex=-1;
				listBox4.BackColor=SystemColors.Control;
				listBox5.Enabled=false;
				listBox5.SelectedIndex=-1;
				listBox5.BackColor=SystemColors.Control;
			}
			if(!radioButton5.Checked)
			{
				//RadioButtonの色
				radioButton5.BackColor=SystemColors.Control;

				//Visible
				listBox6.Enabled=false;
				listBox6.SelectedIndex=-1;
				listBox6.BackColor=SystemColors.Control;
				listBox7.Enabled=false;
				listBox7.SelectedIndex=-1;
				listBox7.BackColor=SystemColors.Control;
			}
			// radioButton21 and radioButton22 have no list boxes in these handlers; only their
			// highlight is reset.
			if(!radioButton21.Checked)
			{
				radioButton21.BackColor=SystemColors.Control;
			}
			if(!radioButton22.Checked)
			{
				radioButton22.BackColor=SystemColors.Control;
			}
		}

		/// <summary>
		/// Mirrors radioButton1's handler. It first resets radioButton1's controls, then on view 52
		/// enables only listBox2 at index 0.
		/// </summary>
		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			//ひし形切り欠きの色を戻す
			if(!radioButton1.Checked)
			{
				//RadioButtonの色
				radioButton1.BackColor=SystemColors.Control;

				//Visible
				listBox1.Enabled=false;
				listBox1.SelectedIndex=-1;
				listBox1.BackColor=SystemColors.Control;
				listBox8.Enabled=false;
				listBox8.SelectedIndex=-1;
				listBox8.BackColor=SystemColors.Control;
				listBox9.Enabled=false;
				listBox9.SelectedIndex=-1;
				listBox9.BackColor=SystemColors.Control;
			}
			//応力解析を選択した場合
			if(radioButton2.Checked && radioButton52.Checked)
			{
				//表示倍率
				if(Flag.Hyouji_B==100)
				{
					pictureBox1.Height=1152 * 1;
					pictureBox1.Width=828 * 1;
				}
				if(Flag.Hyouji_B==200)
				{
					pictureBox1.Height=1152 * 2;
					pictureBox1.Width=1980;
				}
					
				//Visible
				listBox1.Enabled=false;
				listBox1.SelectedIndex=-1;
				listBox1.BackColor=SystemColors.Control;
				listBox2.Enabled=true;
				listBox2.SelectedIndex=0;
				listBox2.BackColor=Color.White;

				//RadioButtonの色
				radioButton2.BackColor=Color.White;

				//フラグ等初期化
				drawFlag=false;
				p.num = 0;
				
				pictureBox1.Refresh();

				//項目の初期設定
				if(!radioButton7.Checked && !radioButton8.Checked && !radioButton9.Checked && !radioButton10.Checked && !radioButton11.Checked && !radioButton12.Checked && !radioButton13.Checked)
				{
					// radioButton6 is made the default only when none of radioButton7 to
					// radioButton13 is checked, so an item picked earlier in that set survives the
					// switch. Setting radioButton6 when it is already checked raises no event.
					radioButton6.Checked=true;
				}
			}	
			
			//他の基本形状の色を戻す
			if(!radioButton2.Checked)
			{
				//RadioButtonの色
				radioButton2.BackColor=SystemColors.Control;

				//Visible
				listBox2.Enabled=false;
				listBox2.SelectedIndex=-1;
				listBox2.BackColor=SystemColors.Control;
			}
			if(!radioButton3.Checked)
			{
				//RadioButtonの色
				radioButton3.BackColor=SystemColors.Control;
	
				//Visible
				listBox3.Enabled=false;
				listBox3.SelectedIndex=-1;
				listBox3.BackColor=SystemColors.Control;
			}
			if(!radioButton4.Checked)
			{
				//RadioButtonの色
				radioButton4.BackColor=SystemColors.Control;
				
				//Visible
				listBox4.Enabled=false;
				listBox4.SelectedIndex=-1;
				listBox4.BackColor=SystemColors.Control;
				listBox5.Enabled=false;
				listBox5.SelectedIndex=-1;
				listBox5.BackColor=SystemColors.Control;
			}
			if(!radioButton5.Checked)
			{
				//RadioButtonの色
				radioButton5.BackColor=SystemColors.Control;

				//Visible
				listBox6.Enabled=false;
				listBox6.SelectedIndex=-1;
				listBox6.BackColor=SystemColors.Control;
				listBox7.Enabled=false;
				listBox7.SelectedIndex=-1;
				listBox7.BackColor=SystemColors.Control;
			}
			if(!radioButton21.Checked)
			{
				radioButton21.BackColor=SystemColors.Control;
			}
			if(!radioButton22.Checked)
			{
				radioButton22.BackColor=SystemColors.Control;
			}
		}

		/// <summary>
		/// On view 52 this enables listBox3 alone and makes radioButton12 the default item,
		/// highlighting it directly rather than through a handler.
		/// </summary>
		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
			//ひし形切り欠きの色を戻す
			if(!radioButton1.Checked)
			{
				//RadioButtonの色
				radioButton1.BackColor=SystemColors.Control;

				//Visible
				listBox1.Enabled=false;
				listBox1.SelectedIndex=-1;
				listBox1.BackColor=SystemColors.Control;
				listBox8.Enabled=false;
				listBox8.SelectedIndex=-1;
				listBox8.BackColor=SystemColors.Control;
				listBox9.Enabled=false;
				listBox9.SelectedIndex=-1;
				listBox9.BackColor=SystemColors.Control;
			}
			//応力解析の色を戻す
			if(!radioButton2.Checked)
			{
				//RadioButtonの色
				radioButton2.BackColor=SystemColors.Control;

				//Visible
				listBox2.Enabled=false;
				listBox2.SelectedIndex=-1;
				listBox2.BackColor=SystemColors.Control;
			}
			//鉄筋量を選択した場合
			if(radioButton3.Checked && radioButton52.Checked)
			{
				//表示倍率
				if(Flag.Hyouji_B==100)
				{
					pictureBox1.Height=1152 * 1;
					pictureBox1.Width=828 * 1;
				}
				if(Flag.Hyouji_B==200)
				{
					pictureBox1.Height=1152 * 2;
					pictureBox1.Width=1980;
				}
					
				//Visible
				listBox1.Enabled=false;
				listBox1.SelectedIndex=-1;
				listBox1.BackColor=SystemColors.Control;
				listBox2.Enabled=false;
				listBox2.SelectedIndex=-1;
				listBox2.BackColor=SystemColors.Control;
				listBox3.Enabled=true;
				listBox3.SelectedIndex=0;
				listBox3.BackColor=Color.White;
				
				//RadioButtonの色
				radioButton3.BackColor=Color.White;

				//チェック項目初期化
				radioButton12.Checked=true;
				radioButton12.BackColor=Color.White;

				//フラグ等初期化
				drawFlag=false;
				p.num = 0;

				pictureBox1.Refresh();
			}

			//他の基本形状の色を戻す
			if(!radioButton3.Checked)
			{
				//RadioButtonの色
				radioButton3.BackColor=SystemColors.Control;

				//Visible
				listBox3.Enabled=false;
				listBox3.SelectedIndex=-1;
				listBox3.BackColor=SystemColors.Control;
			}
			if(!radioButton4.Checked)
			{
				//RadioButtonの色
				radioButton4.BackColor=SystemColors.Control;
				
				//Visible
				listBox4.Enabled=false;
				listBox4.SelectedIndex=-1;
				listBox4.BackColor=SystemColors.Control;
				listBox5.Enabled=false;
				listBox5.SelectedIndex=-1;
				listBox5.BackColor=SystemColors.Control;
			}
			if(!radioButton5.Checked)
			{
				//RadioButtonの色
				radioButton5.BackColor=SystemColors.Control;

				//Visible
				listBox6.Enabled=false;
				listBox6.SelectedIndex=-1;
				listBox6.BackColor=SystemColors.Control;
				listBox7.Enabled=false;
				listBox7.SelectedIndex=-1;
				listBox7.BackColor=SystemColors.Control;
			}
			if(!radioButton21.Checked)
			{
				radioButton21.BackColor=SystemColors.Control;
			}
			if(!radioButton22.Checked)
			{
				radioButton22.BackColor=SystemColors.Control;
			}
		}

		/// <summary>
		/// The setup branch needs view 53 and Flag.Kisokeishiki equal to 2. With any other value
		/// the button stays checked but its lists stay disabled. Resetting radioButton4's own
		/// controls when it is unchecked is done by radioButton5's handler and the view handlers,
		/// not here.
		/// </summary>
		private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
		{
			//ひし形切り欠きの色を戻す
			if(!radioButton1.Checked)
			{
				//RadioButtonの色
				radioButton1.BackColor=SystemColors.Control;

				//Visible
				listBox1.Enabled=false;
				listBox1.SelectedIndex=-1;
				listBox1.BackColor=SystemColors.Control;
				listBox8.Enabled=false;
				listBox8.SelectedIndex=-1;
				listBox8.BackColor=SystemColors.Control;
				listBox9.Enabled=false;
				listBox9.SelectedIndex=-1;
				listBox9.BackColor=SystemColors.Control;
			}
			//応力解析の色を戻す
			if(!radioButton2.Checked)
			{
				//RadioButtonの色
				radioButton2.BackColor=SystemColors.Control;

				//Visible
				listBox2.Enabled=false;
				listBox2.SelectedIndex=-1;
				listBox2.BackColor=SystemColors.Control;
			}
			//鉄筋量の色を戻す
			if(!radioButton3.Checked)
			{
				//RadioButtonの色
				radioButton3.BackColor=SystemColors.Control;

				//Visible
				listBox3.Enabled=false;
				listBox3.SelectedIndex=-1;
				listBox3.BackColor=SystemColors.Control;
			}
			//はり状地業を選択した場合
			if(radioButton4.Checked && radioButton53.Checked && Flag.Kisokeishiki==2)
			{
				//表示倍率
				if(Flag.Hyouji_B==100)
				{
					pictureBox1.Height=1152 * 1;
					pictureBox1.Width=828 * 1;
				}
				if(Flag.Hyouji_B==200)
				{
					pictureBox1.Height=1152 * 2;
					pictureBox1.Width=1980;
				}
				//RadioButtonの色
				radioButton4.BackColor=Color.White;
				//フラグ等初期化
				drawFlag=false;
				p.num = 0;
				//Visible
				listBox4.Enabled=true;
				// listBox4 opens on index 5 and listBox5 stays disabled. When this runs from view
				// 53's handler, that handler enables listBox5 at index 0 afterwards.
				listBox4.SelectedIndex=5;
				listBox4.BackColor=Color.White;
				listBox5.Enabled=false;
				listBox5.SelectedIndex=-1;
				listBox5.BackColor=SystemColors.Control;
		
				pictureBox1.Refresh();
			}

			//他の基本形状の色を戻す
			if(!radioButton5.Checked)
			{
				//RadioButtonの色
				radioButton5.BackColor=SystemColors.Control;

				//Visible
				listBox6.Enabled=false;
				listBox6.SelectedIndex=-1;
				listBox6.BackColor=SystemColors.Control;
				listBox7.Enabled=false;
				listBox7.SelectedIndex=-1;
				listBox7.BackColor=SystemColors.Control;
			}
			if(!radioButton21.Checked)
			{
				radioButton21.BackColor=SystemColors.Control;
			}
			if(!radioButton22.Checked)
			{
				radioButton22.BackColor=SystemColors.Control;
			}
		}

		/// <summary>
		/// Click fires as well as CheckedChanged. With Flag.Kisokeishiki 1 the setup branch above
		/// is skipped, and this handler only shows a message box; it does not uncheck the button.
		/// </summary>
		private void radioButton4_Click(object sender, System.EventArgs e)
		{
			if(Flag.Kisokeishiki==1)
			{
				MessageBox.Show("一般事項でべた基礎を指定しています！");
			}
		}

		/// <summary>
		/// The setup branch needs view 53 and Flag.Kisokeishiki equal to 1. It enables both
		/// listBox6 and listBox7 at index 0, then refreshes.
		/// </summary>
		private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
		{
			//ひし形切り欠きの色を戻す
			if(!radioButton1.Checked)
			{
				//RadioButtonの色
				radioButton1.BackColor=SystemColors.Control;

				//Visible
				listBox1.Enabled=false;
				listBox1.SelectedIndex=-1;
				listBox1.BackColor=SystemColors.Control;
				listBox8.Enabled=false;
				listBox8.SelectedIndex=-1;
				listBox8.BackColor=SystemColors.Control;
				listBox9.Enabled=false;
				listBox9.SelectedIndex=-1;
				listBox9.BackColor=SystemColors.Control;
			}
			//応力解析の色を戻す
			if(!radioButton2.Checked)
			{
				//RadioButtonの色
				radioButton2.BackColor=SystemColors.Control;

				//Visible
				listBox2.Enabled=false;
				listBox2.SelectedIndex=-1;
				listBox2.BackColor=SystemColors.Control;
			}
			//鉄筋量の色を戻す
			if(!radioButton3.Checked)
			{
				//RadioButtonの色
				radioButton3.BackColor=SystemColors.Control;

				//Visible
				listBox3.Enabled=false;
				listBox3.SelectedIndex=-1;
				listBox3.BackColor=SystemColors.Control;
			}
			//はり状地業の色を戻す
			if(!radioButton4.Checked)
			{
				//RadioButtonの色
				radioButton4.BackColor=SystemColors.Control;

				//Visible
				listBox4.Enabled=false;
				listBox4.SelectedIndex=-1;
				listBox4.BackColor=SystemColors.Control;
				listBox5.Enabled=false;
				listBox5.SelectedIndex=-1;
				listBox5.BackColor=SystemColors.Control;
			}

			//べた基礎を選択した場合
			if(radioButton5.Checked && radioButton53.Checked && Flag.Kisokeishiki==1)
			{
				//RadioButtonの色
				radioButton5.BackColor=Color.White;
				//フラグ等初期化
				drawFlag=false;
				p.num = 0;

				//表示倍率
				if(Flag.Hyouji_B==100)
				{
					pictureBox1.Height=1152 * 1;
					pictureBox1.Width=828 * 1;
				}
				if(Flag.Hyouji_B==200)
				{
					pictureBox1.Height=1152 * 2;
					pictureBox1.Width=1980;
				}

				//RadioButtonの色
				radioButton5.BackColor=Color.White;
				//フラグ等初期化
				drawFlag=false;
				p.num = 0;

				//Visible
				listBox6.Enabled=true;
				listBox6.SelectedIndex=0;
				listBox6.BackColor=Color.White;
				listBox7.Enabled=true;
				listBox7.SelectedIndex=0;
				listBox7.BackColor=Color.White;

				pictureBox1.Refresh();
			}		

			//他の基本形状の色を戻す
			if(!radioButton21.Checked)
			{
				radioButton21.BackColor=SystemColors.Control;
			}
			if(!radioButton22.Checked)
			{
				radioButton22.BackColor=SystemColors.Control;
			}
		}

		/// <summary>
		/// Counterpart of radioButton4_Click: with Flag.Kisokeishiki 2, radioButton5's setup is
		/// skipped and only a message box appears.
		/// </summary>
		private void radioButton5_Click(object sender, System.EventArgs e)
		{
			if(Flag.Kisokeishiki==2)
			{
				MessageBox.Show("一般事項で布基礎を指定しています！");
			}
		}

		/// <summary>
		/// View 51 unchecks the other views, restores the zoom held in Flag.Hyouji_B and clears
		/// shape options 1 to 5. It then sets fixed item defaults: 8, 10 and 21 checked, with 6, 7,
		/// 12 and 13 disabled.
		/// </summary>
		private void radioButton51_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton51.Checked)
			{
				//RadioButtonの色
				radioButton51.BackColor=Color.White;
				radioButton52.BackColor=SystemColors.Control;
				radioButton53.BackColor=SystemColors.Control;
				radioButton54.BackColor=SystemColors.Control;

				//色初期化
				radioButton52.Checked=false;
				radioButton53.Checked=false;
				radioButton54.Checked=false;

				//拡大区分の初期設定
				// Back from view 54 neither zoom option is checked, so the zoom handler run below
				// zeroes Draw_x and Draw_y; Top and Left go back to the opening view with them.
				if(!radioButton100.Checked && !radioButton200.Checked)
				{
					pictureBox1.Top=-612;
					pictureBox1.Left=0;
				}
				// Flag.Hyouji_B is not changed while view 54 is shown, so the zoom chosen before
				// it is restored here. If the zoom button is already checked, assigning true
				// raises nothing and Draw_x and Draw_y keep their values.
				if(Flag.Hyouji_B==100)
				{
					radioButton100.Checked=true;
					radioButton100.BackColor=Color.White;
				}
				if(Flag.Hyouji_B==200)
				{
					radioButton200.Checked=true;
					radioButton200.BackColor=Color.White;
				}

				// Unchecking the shape options raises their handlers. With view 51 checked no
				// setup condition holds, so those handlers only reset their own controls.
				radioButton1.Checked=false;
				radioButton2.Checked=false;
				radioButton3.Checked=false;
				radioButton4.Checked=false;
				radioButton5.Checked=false;

				radioButton6.Checked=false;
				radioButton7.Checked=false;
				radioButton8.Checked=true;
				radioButton9.Checked=false;

				radioButton10.Checked=true;
				radioButton11.Checked=false;
				radioButton12.Checked=false;
				radioButton13.Checked=false;

				// radioButton21 is checked only in this view; views 52 and 53 leave both
				// radioButton21 and radioButton22 unchecked.
				radioButton21.Checked=true;
				radioButton22.Checked=false;

				//色の初期化
				radioButton1.BackColor=SystemColors.Control;
				radioButton2.BackColor=SystemColors.Control;
				radioButton3.BackColor=SystemColors.Control;
				radioButton4.BackColor=SystemColors.Control;
				radioButton5.BackColor=SystemColors.Control;

				radioButton21.BackColor=Color.White;
				radioButton22.BackColor=SystemColors.Control;

				// ControlDark pairs with the Enabled=false lines below, marking items 6, 7, 12 and
				// 13 as unavailable in this view.
				radioButton6.BackColor=SystemColors.ControlDark;
				radioButton7.BackColor=SystemColors.ControlDark;
				radioButton8.BackColor=Color.White;
				radioButton9.BackColor=SystemColors.Control;

				radioButton10.BackColor=Color.White;
				radioButton11.BackColor=SystemColors.Control;
				radioButton12.BackColor=SystemColors.ControlDark;
				radioButton13.BackColor=SystemColors.ControlDark;

				//寸法線RadioButtonのEnabled
				radioButton6.Enabled=false;
				radioButton7.Enabled=false;
				radioButton12.Enabled=false;
				radioButton13.Enabled=false;
				
				//Visible×
				listBox1.Enabled=false;
				listBox1.SelectedIndex=-1;
				listBox1.BackColor=SystemColors.Control;
				listBox2.Enabled=false;
				listBox2.SelectedIndex=-1;
				listBox2.BackColor=SystemColors.Control;
				listBox3.Enabled=false;
				listBox3.SelectedIndex=-1;
				listBox3.BackColor=SystemColors.Control;
				listBox4.Enabled=false;
				listBox4.SelectedIndex=-1;
				listBox4.BackColor=SystemColors.Control;
				listBox5.Enabled=false;
				listBox5.SelectedIndex=-1;
				listBox5.BackColor=SystemColors.Control;
				listBox6.Enabled=false;
				listBox6.SelectedIndex=-1;
				listBox6.BackColor=SystemColors.Control;
				listBox7.Enabled=false;
				listBox7.SelectedIndex=-1;
				listBox7.BackColor=SystemColors.Control;
				
				listBox8.Enabled=false;
				listBox8.SelectedIndex=-1;
				listBox8.BackColor=SystemColors.Control;

				//表示倍率
				if(Flag.Hyouji_B==100)
				{
					// This sizing also covers the case where the zoom button was already checked,
					// so its handler did not run and did not resize the picture box.
					pictureBox1.Height=1152 * 1;
					pictureBox1.Width=828 * 1;
				}
				if(Flag.Hyouji_B==200)
				{
					pictureBox1.Height=1152 * 2;
					pictureBox1.Width=1980;
				}
				
				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// View 52 selects shape option 1 with items 6, 9, 10 and 12, and enables all item buttons.
		/// Checking radioButton1 runs its handler first: it sizes the picture box, enables
		/// listBox1, listBox8 and listBox9, checks radioButton6 and refreshes. This handler then
		/// repeats the list settings and refreshes again.
		/// </summary>
		private void radioButton52_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton52.Checked)
			{
				//RadioButtonの色
				radioButton51.BackColor=SystemColors.Control;
				radioButton52.BackColor=Color.White;
				radioButton53.BackColor=SystemColors.Control;
				radioButton54.BackColor=SystemColors.Control;

				//色初期化
				radioButton51.Checked=false;
				radioButton53.Checked=false;
				radioButton54.Checked=false;

				//寸法線の初期設定
				radioButton8.Checked=true;

				//拡大区分の初期設定
				// Back from view 54 neither zoom option is checked, so the zoom handler run below
				// zeroes Draw_x and Draw_y; Top and Left go back to the opening view with them.
				if(!radioButton100.Checked && !radioButton200.Checked)
				{
					pictureBox1.Top=-612;
					pictureBox1.Left=0;
				}
				// As in view 51, the zoom button is set from Flag.Hyouji_B, and the zoom handler
				// runs only if the button was unchecked. The later sizing block handles the
				// already-checked case.
				if(Flag.Hyouji_B==100)
				{
					radioButton100.Checked=true;
					radioButton100.BackColor=Color.White;
				}
				if(Flag.Hyouji_B==200)
				{
					radioButton200.Checked=true;
					radioButton200.BackColor=Color.White;
				}

				//チェック項目の初期化
				radioButton1.Checked=true;
				radioButton2.Checked=false;
				radioButton3.Checked=false;
				radioButton4.Checked=false;
				radioButton5.Checked=false;

				radioButton6.Checked=true;
				radioButton7.Checked=false;
				radioButton8.Checked=false;
				radioButton9.Checked=true;

				radioButton10.Checked=true;
				radioButton11.Checked=false;
				radioButton12.Checked=true;
				radioButton13.Checked=false;

				radioButton21.Checked=false;
				radioButton22.Checked=false;

				//色の初期化
				radioButton1.BackColor=Color.White;
				radioButton2.BackColor=SystemColors.Control;
				radioButton3.BackColor=SystemColors.Control;
				radioButton4.BackColor=SystemColors.Control;
				radioButton5.BackColor=SystemColors.Control;

				radioButton21.BackColor=SystemColors.Control;
				radioButton22.BackColor=SystemColors.Control;

				radioButton6.BackColor=Color.White;
				radioButton7.BackColor=SystemColors.Control;
				radioButton8.BackColor=SystemColors.Control;
				radioButton9.BackColor=Color.White;

				radioButton10.BackColor=Color.White;
				radioButton11.BackColor=SystemColors.Control;
				radioButton12.BackColor=Color.White;
				radioButton13.BackColor=SystemColors.Control;

				//寸法線RadioButtonのEnabled
				radioButton6.Enabled=true;
				radioButton7.Enabled=true;
				radioButton12.Enabled=true;
				radioButton13.Enabled=true;
				
				//Visible
				listBox1.Enabled=true;
				listBox1.SelectedIndex=0;
				listBox1.BackColor=Color.White;
				listBox8.Enabled=true;
				listBox8.SelectedIndex=0;
				listBox8.BackColor=Color.White;
				listBox9.Enabled=true;
				listBox9.SelectedIndex=2;
				listBox9.BackColor=Color.White;
				
				// The other shape lists are cleared so that only listBox1, listBox8 and listBox9
				// stay active in this view.
				listBox2.Enabled=false;
				listBox2.SelectedIndex=-1;
				listBox2.BackColor=SystemColors.Control;
				listBox3.Enabled=false;
				listBox3.SelectedIndex=-1;
				listBox3.BackColor=SystemColors.Control;
				listBox4.Enabled=false;
				listBox4.SelectedIndex=-1;
				listBox4.BackColor=SystemColors.Control;
				listBox5.Enabled=false;
				listBox5.SelectedIndex=-1;
				listBox5.BackColor=SystemColors.Control;
				listBox6.Enabled=false;
				listBox6.SelectedIndex=-1;
				listBox6.BackColor=SystemColors.Control;
				listBox7.Enabled=false;
				listBox7.SelectedIndex=-1;
				listBox7.BackColor=SystemColors.Control;

				//表示倍率
				if(Flag.Hyouji_B==100)
				{
					// Same sizes as elsewhere: 828 by 1152 at zoom 100, 1980 by 2304 at zoom 200.
					pictureBox1.Height=1152 * 1;
					pictureBox1.Width=828 * 1;
				}
				if(Flag.Hyouji_B==200)
				{
					pictureBox1.Height=1152 * 2;
					pictureBox1.Width=1980;
				}

				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// View 53 picks shape option 4 or 5 from Flag.Kisokeishiki: 2 checks radioButton4 and 1
		/// checks radioButton5. Any other value leaves both unchecked, and neither block at the end
		/// enables listBox4 or listBox6.
		/// </summary>
		private void radioButton53_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton53.Checked)
			{
				//RadioButtonの色
				radioButton51.BackColor=SystemColors.Control;
				radioButton52.BackColor=SystemColors.Control;
				radioButton53.BackColor=Color.White;
				radioButton54.BackColor=SystemColors.Control;

				//色初期化
				radioButton51.Checked=false;
				radioButton52.Checked=false;
				radioButton54.Checked=false;

				//拡大区分の初期設定
				// Back from view 54 neither zoom option is checked, so the zoom handler run below
				// zeroes Draw_x and Draw_y; Top and Left go back to the opening view with them.
				if(!radioButton100.Checked && !radioButton200.Checked)
				{
					pictureBox1.Top=-612;
					pictureBox1.Left=0;
				}
				if(Flag.Hyouji_B==100)
				{
					radioButton100.Checked=true;
					radioButton100.BackColor=Color.White;
				}
				if(Flag.Hyouji_B==200)
				{
					radioButton200.Checked=true;
					radioButton200.BackColor=Color.White;
				}

				//チェック項目初期化
				radioButton1.Checked=false;
				radioButton2.Checked=false;
				radioButton3.Checked=false;
				// Checking radioButton4 or radioButton5 runs that button's handler immediately.
				// Since radioButton53 is already checked by then, its setup branch runs and
				// refreshes the picture box before this handler continues.
				if(Flag.Kisokeishiki==2)
				{
					radioButton4.Checked=true;
				}
				else
				{
					radioButton4.Checked=false;
				}
				if(Flag.Kisokeishiki==1)
				{
					radioButton5.Checked=true;
				}
				else
				{
					radioButton5.Checked=false;
				}

				// Item defaults for this view: 6, 9 and 11 checked, and 10, 12 and 13 unchecked.
				radioButton6.Checked=true;
				radioButton7.Checked=false;
				radioButton8.Checked=false;
				radioButton9.Checked=true;

				radioButton10.Checked=false;
				radioButton11.Checked=true;
				radioButton12.Checked=false;
				radioButton13.Checked=false;

				radioButton21.Checked=false;
				radioButton22.Checked=false;

				//色の初期化
				radioButton1.BackColor=SystemColors.Control;
				radioButton2.BackColor=SystemColors.Control;
				radioButton3.BackColor=SystemColors.Control;
				if(Flag.Kisokeishiki==2)
				{
					radioButton4.BackColor=Color.White;
				}
				else
				{
					radioButton4.BackColor=SystemColors.Control;
				}
				if(Flag.Kisokeishiki==1)
				{
					radioButton5.BackColor=Color.White;
				}
				else
				{
					radioButton5.BackColor=SystemColors.Control;
				}

				radioButton21.BackColor=SystemColors.Control;
				radioButton22.BackColor=SystemColors.Control;

				radioButton6.BackColor=Color.White;
				radioButton7.BackColor=SystemColors.Control;
				radioButton8.BackColor=SystemColors.Control;
				radioButton9.BackColor=Color.White;

				radioButton10.BackColor=SystemColors.Control;
				radioButton11.BackColor=Color.White;
				radioButton12.BackColor=SystemColors.ControlDark;
				radioButton13.BackColor=SystemColors.ControlDark;

				//寸法線RadioButtonのEnabled
				radioButton6.Enabled=true;
				radioButton7.Enabled=true;
				// Items 12 and 13 are disabled and darkened in this view, while 6 and 7 are
				// enabled again after view 51 may have disabled them.
				radioButton12.Enabled=false;
				radioButton13.Enabled=false;
				
				//Visible
				listBox1.Enabled=false;
				listBox1.SelectedIndex=-1;
				listBox1.BackColor=SystemColors.Control;
				listBox8.Enabled=false;
				listBox8.SelectedIndex=-1;
				listBox8.BackColor=SystemColors.Control;

				listBox2.Enabled=false;
				listBox2.SelectedIndex=-1;
				listBox2.BackColor=SystemColors.Control;
				listBox3.Enabled=false;
				listBox3.SelectedIndex=-1;
				listBox3.BackColor=SystemColors.Control;

				// These blocks run after the shape handler and override it. For Kisokeishiki 2,
				// listBox5 ends enabled at index 0, although radioButton4's handler left it
				// disabled. For 1, listBox7 keeps the state radioButton5's handler gave it.
				if(Flag.Kisokeishiki==2)
				{
					listBox4.Enabled=true;
					listBox4.SelectedIndex=5;
					listBox4.BackColor=Color.White;
					listBox5.Enabled=true;
					listBox5.SelectedIndex=0;
					listBox5.BackColor=Color.White;
					listBox6.Enabled=false;
					listBox6.SelectedIndex=-1;
					listBox6.BackColor=SystemColors.Control;
				}
				if(Flag.Kisokeishiki==1)
				{
					listBox4.Enabled=false;
					listBox4.SelectedIndex=-1;
					listBox4.BackColor=SystemColors.Control;
					listBox6.Enabled=true;
					listBox6.SelectedIndex=0;
					listBox6.BackColor=Color.White;
				}

				//表示倍率
				if(Flag.Hyouji_B==100)
				{
					// Sized from Flag.Hyouji_B for the case where the zoom button was already
					// checked and its handler did not resize the picture box.
					pictureBox1.Height=1152 * 1;
					pictureBox1.Width=828 * 1;
				}
				if(Flag.Hyouji_B==200)
				{
					pictureBox1.Height=1152 * 2;
					pictureBox1.Width=1980;
				}
				
				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// View 54 clears both zoom options without changing Flag.Hyouji_B, so the next view
		/// handler can restore that zoom. Unchecking them raises their handlers, which do nothing
		/// on becoming unchecked. Shape buttons, item buttons and list boxes are left as they were.
		/// </summary>
		private void radioButton54_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton54.Checked)
			{
				//RadioButtonの色
				radioButton51.BackColor=SystemColors.Control;
				radioButton52.BackColor=SystemColors.Control;
				radioButton53.BackColor=SystemColors.Control;
				radioButton54.BackColor=Color.White;
				radioButton100.BackColor=SystemColors.Control;
				radioButton200.BackColor=SystemColors.Control;
				//色初期化
				radioButton51.Checked=false;
				radioButton52.Checked=false;
				radioButton53.Checked=false;
				radioButton100.Checked=false;
				radioButton200.Checked=false;

				// A Top of -512 moves pictureBox1 up, so its row 512 sits at the top edge of its
				// container. The other view handlers above change the size, and set Top and Left back
				// only on the way back from this view.
				pictureBox1.Top=-512 * 1;
				pictureBox1.Left=0;
				// The size here ignores Flag.Hyouji_B: always 828 wide by 2070 tall. The zoom
				// handlers leave it alone while no view from 51 to 53 is checked.
				pictureBox1.Height=2070;
				pictureBox1.Width=828 * 1;
				
				pictureBox1.Refresh();
			}
		}
	}
}
