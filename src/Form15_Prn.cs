/*
 * Prints the wall-quantity and quarter-method sheets as A4 pages, with one PrintDocument per
 * sheet, each drawn from a picture box of a freshly built Form12_Ryou_1. The print button sets the
 * shared field P_1 to a sheet number from 11 to 20 and then calls the matching document's Print.
 * That document's PrintPage handler acts only while P_1 holds its own number. Headings and drawing
 * go through Prn_Midashi, Prn_Zu and Prn_Sentaku from the base class. Each handler moves P_1 to
 * the next number when its sheet is done and ends the document there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace dranevel
{
	/// <summary>
	/// Form15_Prn (壁量･四分割関係の印刷)
	/// </summary>
	public class Form15_Prn : Prn_Form
	{

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// checkBox11 to checkBox20 carry the same numbers that P_1 takes for their sheets, so
		/// checkBoxN gates the handler for sheet N.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox11;
		private System.Windows.Forms.CheckBox checkBox12;
		private System.Windows.Forms.CheckBox checkBox13;
		private System.Windows.Forms.CheckBox checkBox14;
		private System.Windows.Forms.CheckBox checkBox15;
		private System.Windows.Forms.CheckBox checkBox16;
		private System.Windows.Forms.CheckBox checkBox17;
		private System.Windows.Forms.CheckBox checkBox18;
		private System.Windows.Forms.CheckBox checkBox19;
		private System.Windows.Forms.CheckBox checkBox20;
		/// <summary>
		/// printDocument1 to printDocument10 are created as PrnDocument and handled by
		/// printDocument11_PrintPage to printDocument20_PrintPage in the same order, so document k
		/// prints sheet k + 10.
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
		private System.ComponentModel.IContainer components = null;

		//==== 帳票出力用　====

		int   P_1 = 0;

		//==== 帳票出力用　=## ここまで ##==

		public Form15_Prn()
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
			// Nothing prints unless this flag is 2. Each checked sheet goes to its own
			// PrintDocument, in the order of the tabs of the wall-quantity screen.
			if (Flag.Prn == 2)
			{

				// With no box checked, P_1 stays 0 and no document is printed.
				P_1 = 0;

				if (checkBox11.Checked)
				{
					// P_1 is set before each Print because the handler compares it with its own
					// sheet number and draws nothing otherwise.
					P_1 = 11;
					printDocument1.Print();
				}

				if (checkBox12.Checked)
				{
					P_1 = 12;
					printDocument2.Print();
				}

				if (checkBox13.Checked)
				{
					P_1 = 13;
					printDocument3.Print();
				}

				if (checkBox14.Checked)
				{
					P_1 = 14;
					printDocument4.Print();
				}

				if (checkBox15.Checked)
				{
					P_1 = 15;
					printDocument5.Print();
				}

				if (checkBox16.Checked)
				{
					P_1 = 16;
					printDocument6.Print();
				}

				if (checkBox17.Checked)
				{
					P_1 = 17;
					printDocument7.Print();
				}

				if (checkBox18.Checked)
				{
					P_1 = 18;
					printDocument8.Print();
				}

				if (checkBox19.Checked)
				{
					P_1 = 19;
					printDocument9.Print();
				}

				if (checkBox20.Checked)
				{
					P_1 = 20;
					printDocument10.Print();
				}
			}
		}


		//----------------------------------------------------
		//	「印刷終了」ボタン・イベント
		//----------------------------------------------------
		private void button2_Click(object sender, System.EventArgs e)
		{
			// The finish button has no DialogResult, so the form is closed here explicitly.
			Close();
		}



//==== A4帳票出力用ルーチン ====

		//----------------------------------------------------
		//	1/4法の図（北南、西東、側端部）
		//----------------------------------------------------
		private void Prn_Yonbun(PrintPageEventArgs e, RadioButton radioButton, PictureBox pictureBox)
		{
			// Three sheets per floor share one picture box and differ only in the radio button
			// handed to Prn_Sentaku, so the selection step comes before the drawing.
			Prn_Sentaku(radioButton);
			Prn_Zu(e, pictureBox);
		}


		//----------------------------------------------------
		//	「1階設計壁量」印刷
		//----------------------------------------------------
		private void printDocument11_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// If the box is unchecked by the time the page event fires, P_1 moves past 11 and the
			// page is left blank.
			if (P_1 == 11 && checkBox11.Checked == false) P_1++;

			// Example: with P_1 at 11 and the box checked, the sheet is drawn; if the drawing
			// leaves HasMorePages false, P_1 becomes 12 and the next test keeps the document to
			// that one page.
			if (P_1 == 11 && checkBox11.Checked == true)
			{
				// A new Form12_Ryou_1 is built for each page only as the drawing source and is
				// disposed right after its picture box is drawn.
				Form12_Ryou_1 f12 = new Form12_Ryou_1();
				Prn_Midashi(e, "1階設計壁量", "7-1");
				Prn_Zu(e, f12.pictureBox1);
				f12.Dispose();
			}

			// The handler advances P_1 once the sheet's last page is drawn, so one Print() call
			// prints one sheet.
			if (!e.HasMorePages) P_1++;
			// Once P_1 reaches the next sheet's number, HasMorePages is forced false, so this
			// document cannot run on into the next sheet.
			if (P_1 == 12) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「2階設計壁量」印刷
		//----------------------------------------------------
		private void printDocument12_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 12 && checkBox12.Checked == false) P_1++;

			// The 2F sheet is drawn only for a two-storey plan.
			if (P_1 == 12 && checkBox12.Checked == true && Flag.Kaisuu == 2)
			{
				// When the box is checked on a plan whose Kaisuu is not 2, nothing is drawn but
				// P_1 still advances, so the page comes out with no content.
				Form12_Ryou_1 f12 = new Form12_Ryou_1();
				Prn_Midashi(e, "2階設計壁量", "7-2");
				Prn_Zu(e, f12.pictureBox2);
				f12.Dispose();
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 13) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「壁量検定」印刷
		//----------------------------------------------------
		private void printDocument13_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 13 && checkBox13.Checked == false) P_1++;

			if (P_1 == 13 && checkBox13.Checked == true)
			{
				Form12_Ryou_1 f12 = new Form12_Ryou_1();
				Prn_Midashi(e, "壁量検定", "7-3");
				Prn_Zu(e, f12.pictureBox3);
				f12.Dispose();
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 14) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「1/4法（2階）北南」印刷
		//----------------------------------------------------
		private void printDocument14_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 14 && checkBox14.Checked == false) P_1++;

			if (P_1 == 14 && checkBox14.Checked == true)
			{
				Form12_Ryou_1 f12 = new Form12_Ryou_1();
				Prn_Midashi(e, "1/4法 北南(2F)", "7-4");
				// The three 2F quarter-method sheets all draw pictureBox4, with radioButton1, 2
				// and 3 for 北南, 西東 and 側端部.
				Prn_Yonbun(e, f12.radioButton1, f12.pictureBox4);
				f12.Dispose();
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 15) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「1/4法（2階）西東」印刷
		//----------------------------------------------------
		private void printDocument15_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 15 && checkBox15.Checked == false) P_1++;

			if (P_1 == 15 && checkBox15.Checked == true)
			{
				Form12_Ryou_1 f12 = new Form12_Ryou_1();
				Prn_Midashi(e, "1/4法 西東(2F)", "7-5");
				Prn_Yonbun(e, f12.radioButton2, f12.pictureBox4);
				f12.Dispose();
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 16) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「1/4法（2階）側端部」印刷
		//----------------------------------------------------
		private void printDocument16_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 16 && checkBox16.Checked == false) P_1++;

			if (P_1 == 16 && checkBox16.Checked == true)
			{
				Form12_Ryou_1 f12 = new Form12_Ryou_1();
				Prn_Midashi(e, "1/4法 側端部(2F)", "7-6");
				Prn_Yonbun(e, f12.radioButton3, f12.pictureBox4);
				f12.Dispose();
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 17) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「1/4法（1階）北南」印刷
		//----------------------------------------------------
		private void printDocument17_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 17 && checkBox17.Checked == false) P_1++;

			if (P_1 == 17 && checkBox17.Checked == true)
			{
				Form12_Ryou_1 f12 = new Form12_Ryou_1();
				Prn_Midashi(e, "1/4法 北南(1F)", "7-7");
				// The 1F quarter-method sheets use pictureBox5, with radioButton4, 5 and 6 in the
				// same order as the 2F ones.
				Prn_Yonbun(e, f12.radioButton4, f12.pictureBox5);
				f12.Dispose();
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 18) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「1/4法（1階）西東」印刷
		//----------------------------------------------------
		private void printDocument18_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 18 && checkBox18.Checked == false) P_1++;

			if (P_1 == 18 && checkBox18.Checked == true)
			{
				Form12_Ryou_1 f12 = new Form12_Ryou_1();
				Prn_Midashi(e, "1/4法 西東(1F)", "7-8");
				Prn_Yonbun(e, f12.radioButton5, f12.pictureBox5);
				f12.Dispose();
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 19) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「1/4法（1階）側端部」印刷
		//----------------------------------------------------
		private void printDocument19_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 19 && checkBox19.Checked == false) P_1++;

			if (P_1 == 19 && checkBox19.Checked == true)
			{
				Form12_Ryou_1 f12 = new Form12_Ryou_1();
				Prn_Midashi(e, "1/4法 側端部(1F)", "7-9");
				Prn_Yonbun(e, f12.radioButton6, f12.pictureBox5);
				f12.Dispose();
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 20) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「壁率比検定」印刷
		//----------------------------------------------------
		private void printDocument20_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 20 && checkBox20.Checked == false) P_1++;

			if (P_1 == 20 && checkBox20.Checked == true)
			{
				Form12_Ryou_1 f12 = new Form12_Ryou_1();
				// Headings run from 7-1 to 7-10 in step with sheets 11 to 20.
				Prn_Midashi(e, "壁率比検定", "7-10");
				Prn_Zu(e, f12.pictureBox6);
				f12.Dispose();
			}

			// P_1 ends at 21 after the last sheet, whether or not anything was drawn.
			if (!e.HasMorePages) P_1++;
			// 21 lies past every handler's number, so a later page event of any document finds no
			// matching sheet until button1 sets P_1 again.
			if (P_1 == 21) e.HasMorePages = false;
		}

//==== ここまで ====

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit dispose, not from a finalizer;
			// base.Dispose runs in either case.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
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
			this.checkBox11 = new System.Windows.Forms.CheckBox();
			this.checkBox12 = new System.Windows.Forms.CheckBox();
			this.checkBox13 = new System.Windows.Forms.CheckBox();
			this.checkBox14 = new System.Windows.Forms.CheckBox();
			this.checkBox15 = new System.Windows.Forms.CheckBox();
			this.checkBox16 = new System.Windows.Forms.CheckBox();
			this.checkBox17 = new System.Windows.Forms.CheckBox();
			this.checkBox18 = new System.Windows.Forms.CheckBox();
			this.checkBox19 = new System.Windows.Forms.CheckBox();
			this.checkBox20 = new System.Windows.Forms.CheckBox();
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
			// checkBox11
			// 
			this.checkBox11.AutoSize = true;
			this.checkBox11.Location = new System.Drawing.Point(46, 51);
			this.checkBox11.Name = "checkBox11";
			this.checkBox11.Size = new System.Drawing.Size(96, 16);
			this.checkBox11.TabIndex = 54;
			this.checkBox11.Text = "1階設計壁量";
			this.checkBox11.UseVisualStyleBackColor = true;
			// 
			// checkBox12
			// 
			this.checkBox12.AutoSize = true;
			this.checkBox12.Location = new System.Drawing.Point(46, 73);
			this.checkBox12.Name = "checkBox12";
			this.checkBox12.Size = new System.Drawing.Size(96, 16);
			this.checkBox12.TabIndex = 55;
			this.checkBox12.Text = "2階設計壁量";
			this.checkBox12.UseVisualStyleBackColor = true;
			// 
			// checkBox13
			// 
			this.checkBox13.AutoSize = true;
			this.checkBox13.Location = new System.Drawing.Point(46, 95);
			this.checkBox13.Name = "checkBox13";
			this.checkBox13.Size = new System.Drawing.Size(72, 16);
			this.checkBox13.TabIndex = 56;
			this.checkBox13.Text = "壁量検定";
			this.checkBox13.UseVisualStyleBackColor = true;
			// 
			// checkBox14
			// 
			this.checkBox14.AutoSize = true;
			this.checkBox14.Location = new System.Drawing.Point(46, 117);
			this.checkBox14.Name = "checkBox14";
			this.checkBox14.Size = new System.Drawing.Size(126, 16);
			this.checkBox14.TabIndex = 57;
			this.checkBox14.Text = "1/4法 北南(2F)";
			this.checkBox14.UseVisualStyleBackColor = true;
			// 
			// checkBox15
			// 
			this.checkBox15.AutoSize = true;
			this.checkBox15.Location = new System.Drawing.Point(46, 139);
			this.checkBox15.Name = "checkBox15";
			this.checkBox15.Size = new System.Drawing.Size(126, 16);
			this.checkBox15.TabIndex = 58;
			this.checkBox15.Text = "1/4法 西東(2F)";
			this.checkBox15.UseVisualStyleBackColor = true;
			// 
			// checkBox16
			// 
			this.checkBox16.AutoSize = true;
			this.checkBox16.Location = new System.Drawing.Point(46, 161);
			this.checkBox16.Name = "checkBox16";
			this.checkBox16.Size = new System.Drawing.Size(150, 16);
			this.checkBox16.TabIndex = 59;
			this.checkBox16.Text = "1/4法 側端部壁量(2F)";
			this.checkBox16.UseVisualStyleBackColor = true;
			// 
			// checkBox17
			// 
			this.checkBox17.AutoSize = true;
			this.checkBox17.Location = new System.Drawing.Point(46, 183);
			this.checkBox17.Name = "checkBox17";
			this.checkBox17.Size = new System.Drawing.Size(126, 16);
			this.checkBox17.TabIndex = 60;
			this.checkBox17.Text = "1/4法 北南(1F)";
			this.checkBox17.UseVisualStyleBackColor = true;
			// 
			// checkBox18
			// 
			this.checkBox18.AutoSize = true;
			this.checkBox18.Location = new System.Drawing.Point(46, 205);
			this.checkBox18.Name = "checkBox18";
			this.checkBox18.Size = new System.Drawing.Size(126, 16);
			this.checkBox18.TabIndex = 61;
			this.checkBox18.Text = "1/4法 西東(1F)";
			this.checkBox18.UseVisualStyleBackColor = true;
			// 
			// checkBox19
			// 
			this.checkBox19.AutoSize = true;
			this.checkBox19.Location = new System.Drawing.Point(46, 227);
			this.checkBox19.Name = "checkBox19";
			this.checkBox19.Size = new System.Drawing.Size(150, 16);
			this.checkBox19.TabIndex = 62;
			this.checkBox19.Text = "1/4法 側端部壁量(1F)";
			this.checkBox19.UseVisualStyleBackColor = true;
			// 
			// checkBox20
			// 
			this.checkBox20.AutoSize = true;
			this.checkBox20.Location = new System.Drawing.Point(46, 249);
			this.checkBox20.Name = "checkBox20";
			this.checkBox20.Size = new System.Drawing.Size(84, 16);
			this.checkBox20.TabIndex = 63;
			this.checkBox20.Text = "壁率比検定";
			this.checkBox20.UseVisualStyleBackColor = true;
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument11_PrintPage);
			// 
			// printDocument2
			// 
			this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument12_PrintPage);
			// 
			// printDocument3
			// 
			this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument13_PrintPage);
			// 
			// printDocument4
			// 
			this.printDocument4.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument14_PrintPage);
			// 
			// printDocument5
			// 
			this.printDocument5.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument15_PrintPage);
			// 
			// printDocument6
			// 
			this.printDocument6.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument16_PrintPage);
			// 
			// printDocument7
			// 
			this.printDocument7.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument17_PrintPage);
			// 
			// printDocument8
			// 
			this.printDocument8.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument18_PrintPage);
			// 
			// printDocument9
			// 
			this.printDocument9.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument19_PrintPage);
			// 
			// printDocument10
			// 
			this.printDocument10.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument20_PrintPage);
			// 
			// Form15_Prn
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(365, 289);
			this.Controls.Add(this.checkBox20);
			this.Controls.Add(this.checkBox19);
			this.Controls.Add(this.checkBox18);
			this.Controls.Add(this.checkBox17);
			this.Controls.Add(this.checkBox16);
			this.Controls.Add(this.checkBox15);
			this.Controls.Add(this.checkBox14);
			this.Controls.Add(this.checkBox13);
			this.Controls.Add(this.checkBox12);
			this.Controls.Add(this.checkBox11);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form15_Prn";
			this.Text = "印 刷-壁量･四分割";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
