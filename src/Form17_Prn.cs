/*
 * Prints the foundation check result sheets chosen with thirteen check boxes, each on its own
 * PrintDocument. When Flag.Prn is 4, the 印刷 button puts a sheet's number in P_1 and calls Print on
 * that sheet's document. The matching PrintPage handler compares P_1 with its own number, prints a
 * heading with Prn_Midashi and a drawing with Prn_Kekka, then moves P_1 on and ends the job after
 * one page. Prn_Kekka draws from a new results screen and then restores the shared Flag values
 * that screen changes. P_1 is the only link between the click and the page events, so it must be
 * set before each Print call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace dranevel
{
	/// <summary>
	/// Form17_Prn (基礎検定結果の印刷)
	/// </summary>
	public class Form17_Prn : Prn_Form
	{

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// checkBox25 to checkBox37 pair in order with printDocument1 to printDocument13, whose
		/// PrintPage events are wired in InitializeComponent to the handlers numbered 25 to 37.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox25;
		private System.Windows.Forms.CheckBox checkBox26;
		private System.Windows.Forms.CheckBox checkBox27;
		private System.Windows.Forms.CheckBox checkBox28;
		private System.Windows.Forms.CheckBox checkBox29;
		private System.Windows.Forms.CheckBox checkBox30;
		private System.Windows.Forms.CheckBox checkBox31;
		private System.Windows.Forms.CheckBox checkBox32;
		private System.Windows.Forms.CheckBox checkBox33;
		private System.Windows.Forms.CheckBox checkBox34;
		private System.Windows.Forms.CheckBox checkBox35;
		private System.Windows.Forms.CheckBox checkBox36;
		private System.Windows.Forms.CheckBox checkBox37;
		/// <summary>
		/// Each document is built as a PrnDocument, and printDocumentN is wired to handler 24 + N,
		/// so printDocument10 runs printDocument34_PrintPage.
		/// </summary>
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Drawing.Printing.PrintDocument printDocument2;
		private System.Drawing.Printing.PrintDocument printDocument3;
		private System.Drawing.Printing.PrintDocument printDocument4;
		private System.Drawing.Printing.PrintDocument printDocument5;
		private System.Drawing.Printing.PrintDocument printDocument6;
		private System.Drawing.Printing.PrintDocument printDocument7;
		private System.Drawing.Printing.PrintDocument printDocument8;
		private System.Drawing.Printing.PrintDocument printDocument9;
		private System.Drawing.Printing.PrintDocument printDocument10;
		private System.Drawing.Printing.PrintDocument printDocument11;
		private System.Drawing.Printing.PrintDocument printDocument12;
		private System.Drawing.Printing.PrintDocument printDocument13;
		/// <summary>
		/// Stays null unless components are added to it, and Dispose only disposes it when it is
		/// not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		//==== 帳票出力用　====

		int   P_1 = 0;

		//==== 帳票出力用　=## ここまで ##==

		public Form17_Prn()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}


		//----------------------------------------------------
		//	「印刷」ボタン・イベント
		//----------------------------------------------------
		private void button1_Click(object sender, System.EventArgs e)
		{
			// Nothing prints unless this flag is 4. Each checked sheet goes to its own
			// PrintDocument, in the order of the tabs and views of the results screen.
			if (Flag.Prn == 4)
			{

				// 0 matches no handler's number, so a page event that fires before any box is
				// handled draws nothing.
				P_1 = 0;

				if (checkBox25.Checked)
				{
					// P_1 must be set before Print, because the handler draws only when P_1 equals
					// its own number. For example, with 25 and 27 checked, P_1 is 25, the handler
					// prints and leaves it at 26, block 26 is skipped, and P_1 is set to 27 for
					// the next document.
					P_1 = 25;
					printDocument1.Print();
				}

				if (checkBox26.Checked)
				{
					P_1 = 26;
					printDocument2.Print();
				}

				if (checkBox27.Checked)
				{
					P_1 = 27;
					printDocument3.Print();
				}

				if (checkBox28.Checked)
				{
					P_1 = 28;
					printDocument4.Print();
				}

				if (checkBox29.Checked)
				{
					P_1 = 29;
					printDocument5.Print();
				}

				if (checkBox30.Checked)
				{
					P_1 = 30;
					printDocument6.Print();
				}

				if (checkBox31.Checked)
				{
					P_1 = 31;
					printDocument7.Print();
				}

				if (checkBox32.Checked)
				{
					P_1 = 32;
					printDocument8.Print();
				}

				if (checkBox33.Checked)
				{
					P_1 = 33;
					printDocument9.Print();
				}

				if (checkBox34.Checked)
				{
					P_1 = 34;
					printDocument10.Print();
				}

				if (checkBox35.Checked)
				{
					P_1 = 35;
					printDocument11.Print();
				}

				if (checkBox36.Checked)
				{
					P_1 = 36;
					printDocument12.Print();
				}

				if (checkBox37.Checked)
				{
					P_1 = 37;
					printDocument13.Print();
				}

			}
		}


		//----------------------------------------------------
		//	「印刷終了」ボタン・イベント
		//----------------------------------------------------
		private void button2_Click(object sender, System.EventArgs e)
		{
			// Closing the dialog has no effect on P_1 or on the shared Flag values.
			Close();
		}



//==== A4帳票出力用ルーチン ====

		//----------------------------------------------------
		//	検定結果の画面の図を用紙へ（各帳票共通）
		//----------------------------------------------------
		private void Prn_Kekka(PrintPageEventArgs e, int view)
		{
			// The screen's constructor resets these shared values; they are kept here and put
			// back after the page.
			int    hyouji_B = Flag.Hyouji_B;
			int    scroll   = Flag.Scroll;
			bool   d_check  = Flag.D_check;

			// A new screen is made for every page and disposed once its picture is drawn, so no
			// drawing state carries from one sheet to the next.
			Form7_Kekka f7 = new Form7_Kekka();
			// The view's button (radioButtonN for view N; there is no radioButton4) and the
			// picture of its tab.
			RadioButton[] views = { null, f7.radioButton1, f7.radioButton2, f7.radioButton3, null,
				f7.radioButton5, f7.radioButton6, f7.radioButton7,
				f7.radioButton8, f7.radioButton9, f7.radioButton10,
				f7.radioButton11, f7.radioButton12, f7.radioButton13, f7.radioButton14,
				f7.radioButton15, f7.radioButton16, f7.radioButton17, f7.radioButton18 };
			// Indexed like views, so each view's index also picks its tab's picture: 1 to 3 use
			// pictureBox1, 5 to 7 use pictureBox2, 8 to 10 use pictureBox3, 11 to 14 use
			// pictureBox4, and 15 to 18 use pictureBox5. The null entries at 0 and 4 are never
			// passed by any handler.
			PictureBox[] pictures = { null, f7.pictureBox1, f7.pictureBox1, f7.pictureBox1, null,
				f7.pictureBox2, f7.pictureBox2, f7.pictureBox2,
				f7.pictureBox3, f7.pictureBox3, f7.pictureBox3,
				f7.pictureBox4, f7.pictureBox4, f7.pictureBox4, f7.pictureBox4,
				f7.pictureBox5, f7.pictureBox5, f7.pictureBox5, f7.pictureBox5 };
			// The same index goes to both arrays, so view 9 selects radioButton9 and then draws
			// pictureBox3 onto the page.
			Prn_Sentaku(views[view]);
			Prn_Zu(e, pictures[view]);
			// The screen is no longer used once its picture is on the page.
			f7.Dispose();

			// The values are put back only after the screen is disposed, so nothing the screen
			// does afterwards can reset them again.
			Flag.Hyouji_B = hyouji_B;
			Flag.Scroll   = scroll;
			Flag.D_check  = d_check;
		}

		//----------------------------------------------------
		//	「2階負担面積」印刷
		//----------------------------------------------------
		private void printDocument25_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// If the box is unchecked by the time the page event fires, P_1 moves past 25 and the
			// page is left blank.
			if (P_1 == 25 && checkBox25.Checked == false) P_1++;

			// The 2F sheets are drawn only for a two-storey plan, as the screen enables their
			// buttons only then.
			if (P_1 == 25 && checkBox25.Checked == true && Flag.Kaisuu == 2)
			{
				// The second argument is the sheet number printed with the title, here 9-1.
				Prn_Midashi(e, "2階負担面積", "9-1");
				Prn_Kekka(e, 1);
			}

			// The handler advances P_1 once the sheet's last page is drawn, so one Print() call
			// prints one sheet.
			if (!e.HasMorePages) P_1++;
			// For example, with P_1 at 25 and the box checked, the page is drawn, P_1 becomes 26
			// and the job ends. For a plan that is not two storeys, the page is counted the same
			// way but left blank, heading included.
			if (P_1 == 26) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「1階負担面積」印刷
		//----------------------------------------------------
		private void printDocument26_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Same pattern as sheet 25, with 26 as this sheet's number and 27 as the value that
			// ends the job.
			if (P_1 == 26 && checkBox26.Checked == false) P_1++;

			if (P_1 == 26 && checkBox26.Checked == true)
			{
				Prn_Midashi(e, "1階負担面積", "9-2");
				Prn_Kekka(e, 2);
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 27) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「基礎梁配置」印刷
		//----------------------------------------------------
		private void printDocument27_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 27 && checkBox27.Checked == false) P_1++;

			if (P_1 == 27 && checkBox27.Checked == true)
			{
				Prn_Midashi(e, "基礎梁配置", "9-3");
				Prn_Kekka(e, 3);
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 28) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「2階荷重」印刷
		//----------------------------------------------------
		private void printDocument28_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 28 && checkBox28.Checked == false) P_1++;

			// Like 2階負担面積, this 2F sheet needs Flag.Kaisuu to be 2, or the page stays blank.
			if (P_1 == 28 && checkBox28.Checked == true && Flag.Kaisuu == 2)
			{
				Prn_Midashi(e, "2階荷重", "9-4");
				// The view is 5, not 4, because index 4 has no button or picture.
				Prn_Kekka(e, 5);
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 29) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「1階荷重」印刷
		//----------------------------------------------------
		private void printDocument29_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 29 && checkBox29.Checked == false) P_1++;

			if (P_1 == 29 && checkBox29.Checked == true)
			{
				Prn_Midashi(e, "1階荷重", "9-5");
				Prn_Kekka(e, 6);
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 30) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「基礎反力」印刷
		//----------------------------------------------------
		private void printDocument30_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 30 && checkBox30.Checked == false) P_1++;

			if (P_1 == 30 && checkBox30.Checked == true)
			{
				Prn_Midashi(e, "基礎反力", "9-6");
				Prn_Kekka(e, 7);
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 31) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「基礎梁伏図」印刷
		//----------------------------------------------------
		private void printDocument31_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 31 && checkBox31.Checked == false) P_1++;

			if (P_1 == 31 && checkBox31.Checked == true)
			{
				Prn_Midashi(e, "基礎梁伏図", "9-7");
				Prn_Kekka(e, 8);
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 32) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「曲げ・せん断検定」印刷
		//----------------------------------------------------
		private void printDocument32_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 32 && checkBox32.Checked == false) P_1++;

			if (P_1 == 32 && checkBox32.Checked == true)
			{
				Prn_Midashi(e, "曲げ・せん断検定", "9-8");
				Prn_Kekka(e, 9);
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 33) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「あばら筋・ねじれ」印刷
		//----------------------------------------------------
		private void printDocument33_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 33 && checkBox33.Checked == false) P_1++;

			if (P_1 == 33 && checkBox33.Checked == true)
			{
				Prn_Midashi(e, "あばら筋・ねじれ", "9-9");
				Prn_Kekka(e, 10);
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 34) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「底盤検定伏図」印刷
		//----------------------------------------------------
		private void printDocument34_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 34 && checkBox34.Checked == false) P_1++;

			if (P_1 == 34 && checkBox34.Checked == true)
			{
				Prn_Midashi(e, "底盤検定伏図", "9-10");
				// The mat (べた, Flag.Kisokeishiki 1) or strip (布, 2) view of the tab.
				if (Flag.Kisokeishiki == 1)
				{
					// View 11 is the mat slab view on pictureBox4. If Flag.Kisokeishiki is neither
					// 1 nor 2, only the heading is printed.
					Prn_Kekka(e, 11);
				}
				if (Flag.Kisokeishiki == 2)
				{
					// The strip view 13 is on the same pictureBox4 tab as view 11.
					Prn_Kekka(e, 13);
				}
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 35) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「底盤検定」印刷
		//----------------------------------------------------
		private void printDocument35_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 35 && checkBox35.Checked == false) P_1++;

			if (P_1 == 35 && checkBox35.Checked == true)
			{
				Prn_Midashi(e, "底盤検定", "9-11");
				// The mat (べた, Flag.Kisokeishiki 1) or strip (布, 2) view of the tab.
				if (Flag.Kisokeishiki == 1)
				{
					// Views 12 and 14 are the slab check views of the same tab as 11 and 13.
					Prn_Kekka(e, 12);
				}
				if (Flag.Kisokeishiki == 2)
				{
					Prn_Kekka(e, 14);
				}
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 36) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「接地圧検定伏図」印刷
		//----------------------------------------------------
		private void printDocument36_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 36 && checkBox36.Checked == false) P_1++;

			if (P_1 == 36 && checkBox36.Checked == true)
			{
				Prn_Midashi(e, "接地圧検定伏図", "9-12");
				// The mat (べた, Flag.Kisokeishiki 1) or strip (布, 2) view of the tab.
				if (Flag.Kisokeishiki == 1)
				{
					// Views 15 and 17 both draw pictureBox5, the bearing pressure tab. Any other
					// Flag.Kisokeishiki value leaves only the heading.
					Prn_Kekka(e, 15);
				}
				if (Flag.Kisokeishiki == 2)
				{
					Prn_Kekka(e, 17);
				}
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 37) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「接地圧検定」印刷
		//----------------------------------------------------
		private void printDocument37_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 37 && checkBox37.Checked == false) P_1++;

			if (P_1 == 37 && checkBox37.Checked == true)
			{
				Prn_Midashi(e, "接地圧検定", "9-13");
				// The mat (べた, Flag.Kisokeishiki 1) or strip (布, 2) view of the tab.
				if (Flag.Kisokeishiki == 1)
				{
					// Views 16 and 18 are the bearing pressure check views on pictureBox5.
					Prn_Kekka(e, 16);
				}
				if (Flag.Kisokeishiki == 2)
				{
					Prn_Kekka(e, 18);
				}
			}

			// P_1 ends at 38 after the last sheet, whether or not anything was drawn.
			if (!e.HasMorePages) P_1++;
			// 38 is one past the highest sheet number, the last value any handler leaves in P_1.
			if (P_1 == 38) e.HasMorePages = false;
		}

//==== ここまで ====

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, only the base class cleanup runs, and components is left
			// alone.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class disposes the form's controls, including the check boxes added to
			// Controls in InitializeComponent.
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.checkBox25 = new System.Windows.Forms.CheckBox();
			this.checkBox26 = new System.Windows.Forms.CheckBox();
			this.checkBox27 = new System.Windows.Forms.CheckBox();
			this.checkBox28 = new System.Windows.Forms.CheckBox();
			this.checkBox29 = new System.Windows.Forms.CheckBox();
			this.checkBox30 = new System.Windows.Forms.CheckBox();
			this.checkBox31 = new System.Windows.Forms.CheckBox();
			this.checkBox32 = new System.Windows.Forms.CheckBox();
			this.checkBox33 = new System.Windows.Forms.CheckBox();
			this.checkBox34 = new System.Windows.Forms.CheckBox();
			this.checkBox35 = new System.Windows.Forms.CheckBox();
			this.checkBox36 = new System.Windows.Forms.CheckBox();
			this.checkBox37 = new System.Windows.Forms.CheckBox();
			this.printDocument1 = new PrnDocument();
			this.printDocument2 = new PrnDocument();
			this.printDocument3 = new PrnDocument();
			this.printDocument4 = new PrnDocument();
			this.printDocument5 = new PrnDocument();
			this.printDocument6 = new PrnDocument();
			this.printDocument7 = new PrnDocument();
			this.printDocument8 = new PrnDocument();
			this.printDocument9 = new PrnDocument();
			this.printDocument10 = new PrnDocument();
			this.printDocument11 = new PrnDocument();
			this.printDocument12 = new PrnDocument();
			this.printDocument13 = new PrnDocument();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label1.Location = new System.Drawing.Point(232, 51);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(108, 26);
			this.label1.TabIndex = 6;
			this.label1.Text = "注）レ印のある項目\r\n　　を印刷します。";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(222, 129);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(118, 27);
			this.button2.TabIndex = 5;
			this.button2.Text = "印刷終了";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(222, 96);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(118, 27);
			this.button1.TabIndex = 4;
			this.button1.Text = "印　刷";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// checkBox25
			// 
			this.checkBox25.AutoSize = true;
			this.checkBox25.Location = new System.Drawing.Point(46, 51);
			this.checkBox25.Name = "checkBox25";
			this.checkBox25.Size = new System.Drawing.Size(90, 16);
			this.checkBox25.TabIndex = 54;
			this.checkBox25.Text = "2階負担面積";
			this.checkBox25.UseVisualStyleBackColor = true;
			// 
			// checkBox26
			// 
			this.checkBox26.AutoSize = true;
			this.checkBox26.Location = new System.Drawing.Point(46, 73);
			this.checkBox26.Name = "checkBox26";
			this.checkBox26.Size = new System.Drawing.Size(90, 16);
			this.checkBox26.TabIndex = 55;
			this.checkBox26.Text = "1階負担面積";
			this.checkBox26.UseVisualStyleBackColor = true;
			// 
			// checkBox27
			// 
			this.checkBox27.AutoSize = true;
			this.checkBox27.Location = new System.Drawing.Point(46, 95);
			this.checkBox27.Name = "checkBox27";
			this.checkBox27.Size = new System.Drawing.Size(84, 16);
			this.checkBox27.TabIndex = 56;
			this.checkBox27.Text = "基礎梁配置";
			this.checkBox27.UseVisualStyleBackColor = true;
			// 
			// checkBox28
			// 
			this.checkBox28.AutoSize = true;
			this.checkBox28.Location = new System.Drawing.Point(46, 117);
			this.checkBox28.Name = "checkBox28";
			this.checkBox28.Size = new System.Drawing.Size(66, 16);
			this.checkBox28.TabIndex = 57;
			this.checkBox28.Text = "2階荷重";
			this.checkBox28.UseVisualStyleBackColor = true;
			// 
			// checkBox29
			// 
			this.checkBox29.AutoSize = true;
			this.checkBox29.Location = new System.Drawing.Point(46, 139);
			this.checkBox29.Name = "checkBox29";
			this.checkBox29.Size = new System.Drawing.Size(66, 16);
			this.checkBox29.TabIndex = 58;
			this.checkBox29.Text = "1階荷重";
			this.checkBox29.UseVisualStyleBackColor = true;
			// 
			// checkBox30
			// 
			this.checkBox30.AutoSize = true;
			this.checkBox30.Location = new System.Drawing.Point(46, 161);
			this.checkBox30.Name = "checkBox30";
			this.checkBox30.Size = new System.Drawing.Size(72, 16);
			this.checkBox30.TabIndex = 59;
			this.checkBox30.Text = "基礎反力";
			this.checkBox30.UseVisualStyleBackColor = true;
			// 
			// checkBox31
			// 
			this.checkBox31.AutoSize = true;
			this.checkBox31.Location = new System.Drawing.Point(46, 183);
			this.checkBox31.Name = "checkBox31";
			this.checkBox31.Size = new System.Drawing.Size(84, 16);
			this.checkBox31.TabIndex = 60;
			this.checkBox31.Text = "基礎梁伏図";
			this.checkBox31.UseVisualStyleBackColor = true;
			// 
			// checkBox32
			// 
			this.checkBox32.AutoSize = true;
			this.checkBox32.Location = new System.Drawing.Point(46, 205);
			this.checkBox32.Name = "checkBox32";
			this.checkBox32.Size = new System.Drawing.Size(138, 16);
			this.checkBox32.TabIndex = 61;
			this.checkBox32.Text = "基礎梁 曲げ・せん断";
			this.checkBox32.UseVisualStyleBackColor = true;
			// 
			// checkBox33
			// 
			this.checkBox33.AutoSize = true;
			this.checkBox33.Location = new System.Drawing.Point(46, 227);
			this.checkBox33.Name = "checkBox33";
			this.checkBox33.Size = new System.Drawing.Size(162, 16);
			this.checkBox33.TabIndex = 62;
			this.checkBox33.Text = "基礎梁 あばら筋・ねじれ";
			this.checkBox33.UseVisualStyleBackColor = true;
			// 
			// checkBox34
			// 
			this.checkBox34.AutoSize = true;
			this.checkBox34.Location = new System.Drawing.Point(46, 249);
			this.checkBox34.Name = "checkBox34";
			this.checkBox34.Size = new System.Drawing.Size(96, 16);
			this.checkBox34.TabIndex = 63;
			this.checkBox34.Text = "底盤検定伏図";
			this.checkBox34.UseVisualStyleBackColor = true;
			// 
			// checkBox35
			// 
			this.checkBox35.AutoSize = true;
			this.checkBox35.Location = new System.Drawing.Point(46, 271);
			this.checkBox35.Name = "checkBox35";
			this.checkBox35.Size = new System.Drawing.Size(72, 16);
			this.checkBox35.TabIndex = 64;
			this.checkBox35.Text = "底盤検定";
			this.checkBox35.UseVisualStyleBackColor = true;
			// 
			// checkBox36
			// 
			this.checkBox36.AutoSize = true;
			this.checkBox36.Location = new System.Drawing.Point(46, 293);
			this.checkBox36.Name = "checkBox36";
			this.checkBox36.Size = new System.Drawing.Size(108, 16);
			this.checkBox36.TabIndex = 65;
			this.checkBox36.Text = "接地圧検定伏図";
			this.checkBox36.UseVisualStyleBackColor = true;
			// 
			// checkBox37
			// 
			this.checkBox37.AutoSize = true;
			this.checkBox37.Location = new System.Drawing.Point(46, 315);
			this.checkBox37.Name = "checkBox37";
			this.checkBox37.Size = new System.Drawing.Size(84, 16);
			this.checkBox37.TabIndex = 66;
			this.checkBox37.Text = "接地圧検定";
			this.checkBox37.UseVisualStyleBackColor = true;
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument25_PrintPage);
			// 
			// printDocument2
			// 
			this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument26_PrintPage);
			// 
			// printDocument3
			// 
			this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument27_PrintPage);
			// 
			// printDocument4
			// 
			this.printDocument4.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument28_PrintPage);
			// 
			// printDocument5
			// 
			this.printDocument5.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument29_PrintPage);
			// 
			// printDocument6
			// 
			this.printDocument6.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument30_PrintPage);
			// 
			// printDocument7
			// 
			this.printDocument7.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument31_PrintPage);
			// 
			// printDocument8
			// 
			this.printDocument8.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument32_PrintPage);
			// 
			// printDocument9
			// 
			this.printDocument9.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument33_PrintPage);
			// 
			// printDocument10
			// 
			this.printDocument10.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument34_PrintPage);
			// 
			// printDocument11
			// 
			this.printDocument11.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument35_PrintPage);
			// 
			// printDocument12
			// 
			this.printDocument12.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument36_PrintPage);
			// 
			// printDocument13
			// 
			this.printDocument13.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument37_PrintPage);
			// 
			// Form17_Prn
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(365, 361);
			this.Controls.Add(this.checkBox37);
			this.Controls.Add(this.checkBox36);
			this.Controls.Add(this.checkBox35);
			this.Controls.Add(this.checkBox34);
			this.Controls.Add(this.checkBox33);
			this.Controls.Add(this.checkBox32);
			this.Controls.Add(this.checkBox31);
			this.Controls.Add(this.checkBox30);
			this.Controls.Add(this.checkBox29);
			this.Controls.Add(this.checkBox28);
			this.Controls.Add(this.checkBox27);
			this.Controls.Add(this.checkBox26);
			this.Controls.Add(this.checkBox25);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form17_Prn";
			this.Text = "印 刷-基礎検定結果";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
