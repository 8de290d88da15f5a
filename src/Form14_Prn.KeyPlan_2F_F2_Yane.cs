/*
 * Prints two pages of a plan set onto GDI+ print pages. The first is a second-floor key plan with
 * openings, walls, pillars, room names and a legend. The second is a second-floor roof-rectangle
 * plan with its own legend. Both handlers share the page counter P_1 and the form's coordinate
 * fields (x001, y001, x01 and the rest). They read stored tables whose rows run from index 1 to
 * coun. Each handler draws only when P_1 equals its page number, Flag.Kaisuu is 2 and its checkbox
 * is ticked, and it then advances P_1; every stored point passes through one mapping onto a 20 by
 * 28 dotted grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form14_Prn : System.Windows.Forms.Form     
    {
        /// <summary>
        /// Handles the page when P_1 is 5. An unticked checkBox5 bumps P_1 here and again at the
        /// end, so it leaves at 7 with nothing drawn. A ticked box with Flag.Kaisuu other than 2
        /// draws nothing but still leaves P_1 at 6 and clears HasMorePages. Entering with any other
        /// P_1 draws nothing and only adds one.
        /// </summary>
        private void printDocument5_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
          if ( P_1==5  && 
               checkBox5.Checked==false )
          {
		  	P_1=P_1+1;
		  }

          if ( P_1==5 && Flag.Kaisuu==2 && checkBox5.Checked==true )
          {
			// Pen roles: myPen is the dotted grid, myPen3 (navy) and myPen4 (purple) are openings,
			// myPen5 and myPen6 are walls, and myPen2 is pillars. The legend at the bottom reuses
			// the same pens, so its samples look like the plan.
			Pen myPen=new Pen(Color.Black,1);
			myPen.DashStyle=System.Drawing.Drawing2D.DashStyle.Dot;
			Pen myPen2=new Pen(Color.Magenta,2);
			Pen myPen3=new Pen(Color.Navy,3);
			Pen myPen4=new Pen(Color.Purple,2);
			Pen myPen5=new Pen(Color.Navy,5);
			Pen myPen6=new Pen(Color.Purple,5);
			Font font9=new Font("MS Pゴシック",9);
			Font font7=new Font("MS Pゴシック",7);
			Font font11=new Font("MS Pゴシック",11);
			Font font6=new Font("MS Pゴシック",6);
			SolidBrush bBrush=new SolidBrush( Color.Black );
			SolidBrush wBrush=new SolidBrush( Color.Black );
			SolidBrush w2Brush=new SolidBrush( Color.White );
			SolidBrush w3Brush=new SolidBrush( Color.White );
			// size and dpi only place the header text: the title row sits at 2*size = 36, and the
			// page tag at dpi*17 = 680.
			int size=18;
			int dpi=40;
			int kind=0;
			int kind2=0;

			e.Graphics.DrawString("dranevel",         font7,bBrush,dpi,0    );
			e.Graphics.DrawString("計画名:"+F1.Ippan[3], font7,bBrush,100,0    );
			System.DateTime dt = DateTime.Now;
			e.Graphics.DrawString( dt.ToString(),		 font7,bBrush,240,0    );

			e.Graphics.DrawString("2階キープラン",  font11,bBrush,100,2*size);
			e.Graphics.DrawString("（計画名　　"+F1.Ippan[3]+"　　　）",
				                              font9, bBrush,230,2*size);
			e.Graphics.DrawString("（ 　4-2　 )",     font9, bBrush,dpi*17,2*size);

			// Draws 28 horizontal lines at y 96 to 744 and 20 vertical lines at x 96 to 552, all
			// 24 pixels apart. Each line starts at 92, so it sticks out 4 pixels past the top or
			// left edge.
			for(int i=0; i<=27; i++ )
			{
				e.Graphics.DrawLine( myPen,92,96+24*i,552,96+24*i );
			}
			for(int i=0; i<=19; i++ )
			{
				e.Graphics.DrawLine( myPen,96+24*i,92,96+24*i,744 );
			}
			for(int i=0; i<=19; i++ )
			{
				e.Graphics.DrawString("X"+i.ToString(),font7,bBrush,90 +24*i,80);
			}
			for(int i=0; i<=27; i++ )
			{
				// Y labels count upward: Y0 sits at 738 beside the bottom line at 744, and Y27
				// sits at 738-648 = 90.
				e.Graphics.DrawString("Y"+i.ToString(),font7,bBrush,68 ,738-i*24);
			}

			// Each row holds two endpoints in columns 1 to 4 and a kind in column 5. Rows start at
			// index 1, so index 0 is never read here.
			for ( int i=1; i<=x2F_Kaiko.coun; i++)
			{
				//<group E50A 2階開口座標
				x001=x2F_Kaiko.ichi[i,1];
				y001=x2F_Kaiko.ichi[i,2];
				x002=x2F_Kaiko.ichi[i,3];
				y002=x2F_Kaiko.ichi[i,4];
				//               シテイ
				kind=x2F_Kaiko.ichi[i,5];
				// Stored x 72 maps to 96 (grid X0), and stored y 1008 maps to 744 (the Y0 row).
				// Every 36 stored units become 24 pixels; for example, x 108 gives
				// floor(36*0.667+0.5) = 24, so 120, one column right. Adding 0.5 before Floor
				// rounds to the nearest pixel. Smaller stored y moves up the page.
				x01=(int)(Math.Floor(  ((x001-72)*0.667+0.5))  )+96;
				y01=  744    -   (int)(Math.Floor(  ((1008-y001)*0.667+0.5))  );
				x02=(int)(Math.Floor(  ((x002-72)*0.667+0.5))  )+96;
				y02=  744    -   (int)(Math.Floor(  ((1008-y002)*0.667+0.5))  );

				// Kinds 1, 2 and 5 use navy myPen3, and kinds 3, 4 and 6 use purple myPen4. Kinds
				// 1 and 3 get two ticks, kinds 2 and 4 get one tick, and kinds 5 and 6 are a bare
				// line. Any other kind draws nothing. With x01 < x02 the line is pulled in 3
				// pixels at each end.
				if( kind==1)
				{
					e.Graphics.DrawLine( myPen3,x01+3,y01,x02-3,y02 );
					// Both branches give the midpoint while keeping the difference non-negative;
					// for example, x01 96 and x02 132 give 114.
					if( x02>x01)
					{
						x03=x01+(x02-x01)/2;
					}
					else
					{
						x03=x02+(x01-x02)/2;
					}
					// On a horizontal segment each tick runs from 4 below to 4 above the line. The
					// two ticks sit at x03-2 and x03+3, 5 pixels apart.
					e.Graphics.DrawLine( myPen3,x03-2,y01+4,x03-2,y02-4 );
					e.Graphics.DrawLine( myPen3,x03+3,y01+4,x03+3,y02-4 );
				}
				if( kind==2)
				{
					e.Graphics.DrawLine( myPen3,x01+3,y01,x02-3,y02 );
					if( x02>x01)
					{
						x03=x01+(x02-x01)/2;
					}
					else
					{
						x03=x02+(x01-x02)/2;
					}
					e.Graphics.DrawLine( myPen3,  x03,y01+4,x03,y02-4 );
				}
				if( kind==3)
				{
					e.Graphics.DrawLine( myPen4,x01+3,y01,x02-3,y02 );
					if( x02>x01)
					{
						x03=x01+(x02-x01)/2;
					}
					else
					{
						x03=x02+(x01-x02)/2;
					}
					e.Graphics.DrawLine( myPen4,x03-2,y01+4,x03-2,y02-4 );
					e.Graphics.DrawLine( myPen4,x03+3,y01+4,x03+3,y02-4 );
				}
				if( kind==4)
				{
					e.Graphics.DrawLine( myPen4,x01+3,y01,x02-3,y02 );
					if( x02>x01)
					{
						x03=x01+(x02-x01)/2;
					}
					else
					{
						x03=x02+(x01-x02)/2;
					}
					e.Graphics.DrawLine( myPen4,  x03,y01+4,x03,y02-4 );
				}
				if( kind==5)
				{
					e.Graphics.DrawLine( myPen3,x01+3,y01,x02-3,y02 );
				}
				if( kind==6)
				{
					e.Graphics.DrawLine( myPen4,x01+3,y01,x02-3,y02 );
				}
			}//・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・

			// This is the vertical counterpart of the loop above: the line is pulled in 3 pixels
			// at top and bottom, and the ticks are horizontal, running from x01-4 to x01+4.
			for ( int i=1; i<=y2F_Kaiko.coun; i++)
			{
				//<group E50B 2階開口座標
				x001=y2F_Kaiko.ichi[i,1];
				y001=y2F_Kaiko.ichi[i,2];
				x002=y2F_Kaiko.ichi[i,3];
				y002=y2F_Kaiko.ichi[i,4];
				//               シテイ
				kind=y2F_Kaiko.ichi[i,5];
				x01=(int)(Math.Floor(  ((x001-72)*0.667+0.5))  )+96;
				y01=  744    -   (int)(Math.Floor(  ((1008-y001)*0.667+0.5))  );
				x02=(int)(Math.Floor(  ((x002-72)*0.667+0.5))  )+96;
				y02=  744    -   (int)(Math.Floor(  ((1008-y002)*0.667+0.5))  );
				if( kind==1)
				{
					e.Graphics.DrawLine( myPen3,x01,y01-3,x02,y02+3 );
					if( x02>x01)
					{
						// The test reads x, but both branches give the midpoint of y01 and y02,
						// because integer division truncates toward zero. For example, y01 600 and
						// y02 504 give 552 in either branch.
						y03=y01+(y02-y01)/2;
					}
					else
					{
						y03=y02+(y01-y02)/2;
					}
					e.Graphics.DrawLine( myPen3,x01-4,y03-2,x01+4,y03-2 );
					e.Graphics.DrawLine( myPen3,x01-4,y03+3,x01+4,y03+3 );
				}
				if( kind==2)
				{
					e.Graphics.DrawLine( myPen3,x01,y01-3,x02,y02+3 );
					if( x02>x01)
					{
						y03=y01+(y02-y01)/2;
					}
					else
					{
						y03=y02+(y01-y02)/2;
					}
					e.Graphics.DrawLine( myPen3,x01-4,y03,x01+4,y03 );
				}
				if( kind==3)
				{
					e.Graphics.DrawLine( myPen4,x01,y01-3,x02,y02+3 );
					if( x02>x01)
					{
						y03=y01+(y02-y01)/2;
					}
					else
					{
						y03=y02+(y01-y02)/2;
					}
					e.Graphics.DrawLine( myPen4,x01-4,y03-2,x01+4,y03-2 );
					e.Graphics.DrawLine( myPen4,x01-4,y03+3,x01+4,y03+3 );
				}
				if( kind==4)
				{
					e.Graphics.DrawLine( myPen4,x01,y01-3,x02,y02+3 );
					if( x02>x01)
					{
						y03=y01+(y02-y01)/2;
					}
					else
					{
						y03=y02+(y01-y02)/2;
					}
					e.Graphics.DrawLine( myPen4,x01-4,y03  ,x01+4,y03   );
				}
				if( kind==5)
				{
					e.Graphics.DrawLine( myPen3,x01,y01-3,x02,y02+3 );
				}
				if( kind==6)
				{
					e.Graphics.DrawLine( myPen4,x01,y01-3,x02,y02+3 );
				}
			}//・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・

			// Wall kinds 1 and 2 use navy myPen5, and kinds 3 and 4 use purple myPen6, both 5
			// pixels wide; other kinds are skipped. A white 12 by 12 patch just past the start
			// point is filled first, so the 6-point "(n)" label reads over the line.
			for ( int i=1; i<=x2F_Kabe.coun; i++)
			{
				//<group E50C 2階壁座標
				x001=x2F_Kabe.ichi[i,1];
				y001=x2F_Kabe.ichi[i,2];
				x002=x2F_Kabe.ichi[i,3];
				y002=x2F_Kabe.ichi[i,4];
				kind2= x2F_Kabe.ichi[i,5];
				x01=(int)(Math.Floor(  ((x001-72)*0.667+0.5))  )+96;
				y01=  744    -   (int)(Math.Floor(  ((1008-y001)*0.667+0.5))  );
				x02=(int)(Math.Floor(  ((x002-72)*0.667+0.5))  )+96;
				y02=  744    -   (int)(Math.Floor(  ((1008-y002)*0.667+0.5))  );
				//<group 600
				if(kind2==1||kind2==2)
				{
					//ｼﾞｭｳﾋﾟ
					e.Graphics.DrawLine( myPen5,      x01+3,y01,    x02-3,y02   );
					//ﾔ
					e.Graphics.FillRectangle(w2Brush,x01+8, y01+4,12,12);
					//ｾｲ忄
					e.Graphics.DrawString("("+kind2.ToString()+")",
						font6, bBrush,        x01+6,y01+2 );
				}
				if(kind2==3||kind2==4)
				{
					//ｼﾞｭｳﾋﾟ
					e.Graphics.DrawLine( myPen6,      x01+3,y01,    x02-3,y02   );
					//ﾔ
					e.Graphics.FillRectangle( w3Brush,x01+8, y01+4,12,12);
					//ｾｲ忄
					e.Graphics.DrawString("("+kind2.ToString()+")",
						font6, bBrush,        x01+6,y01+2 );
				}
			}//・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・
			// For vertical walls the white patch and label sit 18 pixels above the start point.
			// Kinds 3 and 4 draw the text at y01-16, 2 pixels lower than kinds 1 and 2.
			for ( int i=1; i<=y2F_Kabe.coun; i++)
			{
				//<group E50D　2階壁座標
				x001=y2F_Kabe.ichi[i,1];
				y001=y2F_Kabe.ichi[i,2];
				x002=y2F_Kabe.ichi[i,3];
				y002=y2F_Kabe.ichi[i,4];
				//               カベシテイ
				kind2=         y2F_Kabe.ichi[i,5];
				x01=(int)(Math.Floor(  ((x001-72)*0.667+0.5))  )+96;
				y01=  744    -   (int)(Math.Floor(  ((1008-y001)*0.667+0.5))  );
				x02=(int)(Math.Floor(  ((x002-72)*0.667+0.5))  )+96;
				y02=  744    -   (int)(Math.Floor(  ((1008-y002)*0.667+0.5))  );
				//<group 610
				if(kind2==1||kind2==2)
				{
					//ｼﾞｭｳﾋﾟ
					e.Graphics.DrawLine( myPen5,      x01,y01-3,   x02,y02+3   );
					//ﾔ
					e.Graphics.FillRectangle(w2Brush, x01+2,y01-18,12,12);
					//ｾｲ忄
					e.Graphics.DrawString("("+kind2.ToString()+")",
						font6, bBrush,        x01+2,y01-18 );
				}
				//<group 620
				if(kind2==3||kind2==4)
				{
					//ｼﾞｭｳﾋﾟ
					e.Graphics.DrawLine( myPen6,      x01,y01-3,   x02,y02+3   );
					//ﾔ
					e.Graphics.FillRectangle(w3Brush, x01+2,y01-18,12,12);
					//ｾｲ忄
					e.Graphics.DrawString("("+kind2.ToString()+")",
						font6, bBrush,        x01+2,y01-16 );
				}
			}//・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・・
			int kind4=0;
			// Pillar rows hold a single point in columns 1 and 2 and a kind in column 3.
			if(F2_Hashira.coun>0)
			{
				for ( int i=1; i<=F2_Hashira.coun; i++)
				{
					//<group E50G 2階柱座標
					x001=F2_Hashira.ichi[i,1];
					y001=F2_Hashira.ichi[i,2];
					kind4=F2_Hashira.ichi[i,3];
					x01=(int)(Math.Floor(  ((x001-72)*0.667+0.5))  )+96;
					y01=  744    -   (int)(Math.Floor(  ((1008-y001)*0.667+0.5))  );
					x02=(int)(Math.Floor(  ((x002-72)*0.667+0.5))  )+96;
					y02=  744    -   (int)(Math.Floor(  ((1008-y002)*0.667+0.5))  );
					//<group 661
					if( kind4==1)
					{
					 // The 7 by 7 square spans x01-3 to x01+4, so it sits on the mapped point.
					 // Kind 2 adds an 18-pixel circle centred on the same point.
					 e.Graphics.DrawRectangle(myPen2,x01-3,y01-3,7,7);
					}
					//<group 662
					if( kind4==2)
					{
					 e.Graphics.DrawRectangle(myPen2,x01-3,y01-3,7,7);
					 e.Graphics.DrawEllipse(myPen2,  x01-9,y01-9,18,18);
					}
				}//・・・・・
			}//・・・・・・
			string st="";
			// Room rows store the coordinates as text. int.Parse throws FormatException on
			// non-numeric text, which ends this page's drawing. The name's top-left corner is
			// placed at the mapped point.
			for ( int i=1; i<=F2_Room.coun; i++)
			{
			    //<group E50F 2階室名
				x001=int.Parse(F2_Room.ichi[i,1]);
				y001=int.Parse(F2_Room.ichi[i,2]);
				st=F2_Room.ichi[i,3];

				x01=(int)(Math.Floor(  ((x001-72)*0.667+0.5))  )+96;
				y01=  744    -   (int)(Math.Floor(  ((1008-y001)*0.667+0.5))  );
				x02=(int)(Math.Floor(  ((x002-72)*0.667+0.5))  )+96;
				y02=  744    -   (int)(Math.Floor(  ((1008-y002)*0.667+0.5))  );
				e.Graphics.DrawString( st,font6,bBrush,x01,y01  );
			}

			//<group R52
			e.Graphics.DrawString("凡例",font7,bBrush,96,792);

            //ｼﾞｭｳﾋﾟ
			e.Graphics.DrawLine(myPen5,  96,816,132,816 );
			//ﾔ
			e.Graphics.DrawString("(1)",
										font6,bBrush,108,818);
			//セイ忄
			e.Graphics.DrawString("外周壁を示す。（）内数字は仕様番号",
										font7,bBrush,156,808);
			//ｼﾞｭｳﾋﾟ
			e.Graphics.DrawLine(myPen6,  96,840,132,840 );
			//ﾔ
			e.Graphics.DrawString("(3)",
										font6,bBrush,108,842);
			//セイ忄
			e.Graphics.DrawString("間仕切壁を示す。（）内数字は仕様番号",
																font7,bBrush,156,832);

			// The opening samples repeat the plan drawing on a fixed 36-pixel segment from x 96 to
			// 132. There is one row every 24 pixels, from 864 down to 984, with each caption 8
			// pixels above its sample's y.
			x01=96;
			x02=132;
			y01=864;
			y02=864;

			//ｼﾞｭｳﾋﾟ
			e.Graphics.DrawLine( myPen3,x01,y01,x02,y02 );
			if( x02>x01)
			{
				x03=x01+(x02-x01)/2;
			}
			else
			{
				x03=x02+(x01-x02)/2;
			}
			e.Graphics.DrawLine( myPen3,x03-2,y01+4,x03-2,y02-4 );
			e.Graphics.DrawLine( myPen3,x03+3,y01+4,x03+3,y02-4 );
			//ﾔ
			//セイ忄
			e.Graphics.DrawString("掃出し開口を示す。（外壁）",
										font7,bBrush,156,856);

			x01=96;
			x02=132;
			y01=888;
			y02=888;

			//ｼﾞｭｳﾋﾟ
			e.Graphics.DrawLine( myPen3,x01,y01,x02,y02 );
			if( x02>x01)
			{
				x03=x01+(x02-x01)/2;
			}
			else
			{
				x03=x02+(x01-x02)/2;
			}
			e.Graphics.DrawLine( myPen3,  x03,y01+4,x03,y02-4 );
			//ﾔ
			//セイ忄
			e.Graphics.DrawString("マド型開口を示す。（外壁）",
										font7,bBrush,156,880);

			x01=96;
			x02=132;
			y01=912;
			y02=912;

			//ｼﾞｭｳﾋﾟ
			e.Graphics.DrawLine( myPen3,x01,y01,x02,y02 );
			// The midpoint is computed but no tick is drawn, so this sample matches the bare-line
			// kind 5.
			if( x02>x01)
			{
				x03=x01+(x02-x01)/2;
			}
			else
			{
				x03=x02+(x01-x02)/2;
			}
			//ﾔ
			//セイ忄
			e.Graphics.DrawString("全開口を示す。（外壁）",
										font7,bBrush,156,904);

			x01=96;
			x02=132;
			y01=936;
			y02=936;

			//ｼﾞｭｳﾋﾟ
			e.Graphics.DrawLine( myPen4,x01,y01,x02,y02 );
			if( x02>x01)
			{
				x03=x01+(x02-x01)/2;
			}
			else
			{
				x03=x02+(x01-x02)/2;
			}
			e.Graphics.DrawLine( myPen4,x03-2,y01+4,x03-2,y02-4 );
			e.Graphics.DrawLine( myPen4,x03+3,y01+4,x03+3,y02-4 );
			//ﾔ
			//セイ忄
			e.Graphics.DrawString("掃出し開口を示す。（内壁）",
										font7,bBrush,156,928);

			x01=96;
			x02=132;
			y01=960;
			y02=960;

			//ｼﾞｭｳﾋﾟ
			e.Graphics.DrawLine( myPen4,x01,y01,x02,y02 );
			if( x02>x01)
			{
				x03=x01+(x02-x01)/2;
			}
			else
			{
				x03=x02+(x01-x02)/2;
			}
			e.Graphics.DrawLine( myPen4,  x03,y01+4,x03,y02-4 );
			//ﾔ
			//セイ忄
			e.Graphics.DrawString("マド型開口を示す。（内壁）",
										font7,bBrush,156,952);

			x01=96;
			x02=132;
			y01=984;
			y02=984;

			//ｼﾞｭｳﾋﾟ
			e.Graphics.DrawLine( myPen4,x01,y01,x02,y02 );
			if( x02>x01)
			{
				x03=x01+(x02-x01)/2;
			}
			else
			{
				x03=x02+(x01-x02)/2;
			}
			//ﾔ
			//セイ忄
			e.Graphics.DrawString("全開口を示す。（内壁）",
										font7,bBrush,156,976);


			//group R53
			x01=108;
			x02=132;
			y01=1008;
			y02=1008;

			// The pillar samples centre on x 108 and use the same 7 by 7 square as the plan.
			e.Graphics.DrawRectangle(myPen2,x01-3,y01-3,7,7);
			//ﾔ
			//ｾｲ忄
			e.Graphics.DrawString("管柱を示す。",
										font7,bBrush,156,1000);

			x01=108;
			x02=132;
			y01=1032;
			y02=1032;
			e.Graphics.DrawRectangle(myPen2,x01-3,y01-3,7,7);
			// This legend circle is 17 pixels across at offset 8, one pixel smaller than the
			// plan's 18 at offset 9.
			e.Graphics.DrawEllipse(myPen2,x01-8,y01-8,17,17);
			//ﾔ
			//ｾｲ忄
			e.Graphics.DrawString("通柱を示す。",
										font7,bBrush,156,1024);
          }//・・・・・・・・・・・・・・・・・

          //<group Z99
          P_1=P_1+1;
          if (P_1==6 )
          {
             // Setting HasMorePages to false ends the print job after this page.
             e.HasMorePages = false;
          }
        }

        /// <summary>
        /// Roof-rectangle page, run when P_1 is 6. It follows the same counter handling as
        /// printDocument5_PrintPage one step later, leaving P_1 at 7 after drawing.
        /// </summary>
        private void printDocument6_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
          if ( P_1==6  && 
               checkBox6.Checked==false )
          {
		  	P_1=P_1+1;
		  }
          if ( P_1==6 && Flag.Kaisuu==2 && checkBox6.Checked==true )
          {
			Pen myPen=new Pen(Color.Black,1);
			myPen.DashStyle=System.Drawing.Drawing2D.DashStyle.Dot;
			// myPen2 outlines kinds 1 and 2 over a silver fill (w2Brush). myPen6 outlines kind 3
			// over a white fill (w3Brush).
			Pen myPen2=new Pen(Color.Navy,3);
			Pen myPen3=new Pen(Color.Olive,3);
			Pen myPen4=new Pen(Color.Navy,3);
			Pen myPen5=new Pen(Color.Purple,3);
			Pen myPen6=new Pen(Color.DimGray,3);
			Font font9=new Font("MS Pゴシック",9);
			Font font7=new Font("MS Pゴシック",7);
			Font font11=new Font("MS Pゴシック",11);
			Font font6=new Font("MS Pゴシック",6);
			SolidBrush bBrush=new SolidBrush( Color.Black );
			SolidBrush wBrush=new SolidBrush( Color.Black );
			SolidBrush w2Brush=new SolidBrush( Color.Silver );
			SolidBrush w3Brush=new SolidBrush( Color.White );
			int size=18;
			int dpi=40;
			int kind=0;
			System.DateTime dt = DateTime.Now;

			e.Graphics.DrawString("dranevel",         font7,bBrush,dpi,0    );
			e.Graphics.DrawString("計画名:"+F1.Ippan[3], font7,bBrush,100,0    );
			e.Graphics.DrawString( dt.ToString(),		 font7,bBrush,240,0    );

			e.Graphics.DrawString("2階屋根矩形",    font9,bBrush,100,2*size);
			e.Graphics.DrawString("（計画名　　"+F1.Ippan[3]+"　　　）",
				                              font9, bBrush,230,2*size);
			e.Graphics.DrawString("（ 　5-1　 )",     font9, bBrush,dpi*17,2*size);

			for(int i=0; i<=27; i++ )
			{
				e.Graphics.DrawLine( myPen,92,96+24*i,552,96+24*i );
			}
			for(int i=0; i<=19; i++ )
			{
				e.Graphics.DrawLine( myPen,96+24*i,92,96+24*i,744 );
			}
			for(int i=0; i<=19; i++ )
			{
				e.Graphics.DrawString("X"+i.ToString(),font7,bBrush,90 +24*i,80);
			}
			for(int i=0; i<=27; i++ )
			{
				e.Graphics.DrawString("Y"+i.ToString(),font7,bBrush,68 ,738-i*24);
			}

			kind=0;
			//<group 310
			for ( int i=1; i<=F2_Yane.coun; i++)
			{
				//<group E60A 2階屋根矩形座標

				x001=F2_Yane.ichi[i,1];
				y001=F2_Yane.ichi[i,2];
				x002=F2_Yane.ichi[i,3];
				y002=F2_Yane.ichi[i,4];
				//               シテイ
				kind=F2_Yane.ichi[i,5];
				x01=(int)(Math.Floor(  ((x001-72)*0.667+0.5))  )+96;
				y01=  744    -   (int)(Math.Floor(  ((1008-y001)*0.667+0.5))  );
				x02=(int)(Math.Floor(  ((x002-72)*0.667+0.5))  )+96;
				y02=  744    -   (int)(Math.Floor(  ((1008-y002)*0.667+0.5))  );
				Rectangle rect;
				rect=new Rectangle();
				// Takes the top-left corner from whichever endpoint is left and above. For
				// example, (100,400) and (200,300) give X 100, Y 300 and a size of 100 by 100.
				if( x01<x02 && y01>y02)
				{
					rect.X=x01;
					rect.Y=y02;
				}
				else if( x01>x02 && y01<y02)
				{
					rect.X=x02;
					rect.Y=y01;
				}
				else if( x01<x02 && y01<y02)
				{
					rect.X=x01;
					rect.Y=y01;
				}
				else if( x01>x02 && y01>y02)
				{
					rect.X=x02;
					rect.Y=y02;
				}
				rect.Width =Math.Abs(x01-x02);
				rect.Height=Math.Abs(y01-y02);
				//<group 210
				Point point;

				// The kind number is drawn 2 pixels inside the top-left corner.
				point=new Point(rect.X+2,rect.Y+2);

				//kind=1もしくは2
				if(  1<=kind && kind<=2 )
				{
					//ﾔ
					e.Graphics.FillRectangle( w2Brush,rect.X,rect.Y,
									                rect.Width,rect.Height );
					//ｼﾞｭｳﾋﾟ
					e.Graphics.DrawRectangle( myPen2, rect.X,rect.Y,
					                rect.Width,rect.Height );
					e.Graphics.DrawString( kind.ToString(),font7,bBrush,point );
				}
            }
			//<2 F_22
			for ( int i=1; i<=F2_Yane.coun; i++)
			{
				//<group E60A 2階屋根矩形座標

				x001=F2_Yane.ichi[i,1];
				// The second pass over the same rows draws only kind 3, after every kind 1 and 2
				// rectangle. Where they overlap, the white kind-3 fill covers the silver fill.
				y001=F2_Yane.ichi[i,2];
				x002=F2_Yane.ichi[i,3];
				y002=F2_Yane.ichi[i,4];
				//               シテイ
				kind=F2_Yane.ichi[i,5];
				x01=(int)(Math.Floor(  ((x001-72)*0.667+0.5))  )+96;
				y01=  744    -   (int)(Math.Floor(  ((1008-y001)*0.667+0.5))  );
				x02=(int)(Math.Floor(  ((x002-72)*0.667+0.5))  )+96;
				y02=  744    -   (int)(Math.Floor(  ((1008-y002)*0.667+0.5))  );
				Rectangle rect;
				rect=new Rectangle();
				if( x01<x02 && y01>y02)
				{
					rect.X=x01;
					rect.Y=y02;
				}
				else if( x01>x02 && y01<y02)
				{
					rect.X=x02;
					rect.Y=y01;
				}
				else if( x01<x02 && y01<y02)
				{
					rect.X=x01;
					rect.Y=y01;
				}
				else if( x01>x02 && y01>y02)
				{
					rect.X=x02;
					rect.Y=y02;
				}
				rect.Width =Math.Abs(x01-x02);
				rect.Height=Math.Abs(y01-y02);
				Point point;

				point=new Point(rect.X+2,rect.Y+2);

				//kind=3
				if(  kind==3)
				{
					//ﾔ
					e.Graphics.FillRectangle( w3Brush,rect.X,rect.Y,
									                rect.Width,rect.Height );
					//ｼﾞｭｳﾋﾟ
					e.Graphics.DrawRectangle( myPen6, rect.X,rect.Y,
					                rect.Width,rect.Height );
					e.Graphics.DrawString( kind.ToString(),font7,bBrush,point );
				}
            }
			//<group E60AA 2階屋根矩形
			e.Graphics.DrawString("凡例",font7,bBrush,96,792);

			// The corners (96,816) and (132,834) fall into the third branch, giving a 36 by 18
			// sample. kind is fixed at 1, so the following if always draws.
			x01=96;
			y01=816;
			x02=132;
			y02=834;
			kind=1;
			Rectangle rect2;
			rect2=new Rectangle();
			if( x01<x02 && y01>y02)
			{
				rect2.X=x01;
				rect2.Y=y02;
			}
			else if( x01>x02 && y01<y02)
			{
				rect2.X=x02;
				rect2.Y=y01;
			}
			else if( x01<x02 && y01<y02)
			{
				rect2.X=x01;
				rect2.Y=y01;
			}
			else if( x01>x02 && y01>y02)
			{
				rect2.X=x02;
				rect2.Y=y02;
			}
			rect2.Width =Math.Abs(x01-x02);
			rect2.Height=Math.Abs(y01-y02);
			Point point2=new Point(rect2.X+2,rect2.Y+2);

			//kind=1
			if( 1<=kind  && kind<=2)
			{
				//ﾔ
				e.Graphics.FillRectangle( w2Brush,rect2.X,rect2.Y,rect2.Width,rect2.Height );
				//ｼﾞｭｳﾋﾟ
				e.Graphics.DrawRectangle( myPen2,rect2.X,rect2.Y,rect2.Width,rect2.Height );
				e.Graphics.DrawString( kind.ToString(),font7,bBrush,point2 );
				//<group 911ｭｳﾋﾟ
				e.Graphics.DrawString("2階屋根矩形を示す。矩形内数字は仕様番号",
										font7,bBrush,156,816);
			}//・・・・・

			// This is the same sample 24 pixels lower with kind fixed at 3, using the kind-3 brush
			// and pen.
			x01=96;
			y01=840;
			x02=132;
			y02=858;
			kind=3;
			Rectangle rect3;
			rect3=new Rectangle();
			if( x01<x02 && y01>y02)
			{
				rect3.X=x01;
				rect3.Y=y02;
			}
			else if( x01>x02 && y01<y02)
			{
				rect3.X=x02;
				rect3.Y=y01;
			}
			else if( x01<x02 && y01<y02)
			{
				rect3.X=x01;
				rect3.Y=y01;
			}
			else if( x01>x02 && y01>y02)
			{
				rect3.X=x02;
				rect3.Y=y02;
			}
			rect3.Width =Math.Abs(x01-x02);
			rect3.Height=Math.Abs(y01-y02);
			Point point3=new Point(rect3.X+2,rect3.Y+2);

			//kind=3
			if(kind==3)
			{
				//ﾔ
				e.Graphics.FillRectangle( w3Brush,rect3.X,rect3.Y,rect3.Width,rect3.Height );
				//ｼﾞｭｳﾋﾟ
				e.Graphics.DrawRectangle( myPen6,rect3.X,rect3.Y,rect3.Width,rect3.Height );
				e.Graphics.DrawString( kind.ToString(),font7,bBrush,point3 );
				//<group 912ｭｳﾋﾟ
				e.Graphics.DrawString("2階小屋裏矩形を示す。矩形内数字は仕様番号",
											font7,bBrush,156,840);
			}
          }//・・・・・・・・・・・・・・・・・

          //<group Z99 2階屋根伏図の出力
          P_1=P_1+1;
          if ( P_1==7 )
          {
             // This ends the print job after the roof page.
             e.HasMorePages = false;
          }
        }
    }
}
