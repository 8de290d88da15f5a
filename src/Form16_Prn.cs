using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace dranevel
{
	/// <summary>
	/// Form16_Prn (基礎伏図の印刷)
	/// </summary>
	public class Form16_Prn : Prn_Form
	{

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.CheckBox checkBox21;
		private System.Windows.Forms.CheckBox checkBox22;
		private System.Windows.Forms.CheckBox checkBox23;
		private System.Windows.Forms.CheckBox checkBox24;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Drawing.Printing.PrintDocument printDocument2;
		private System.Drawing.Printing.PrintDocument printDocument3;
		private System.Drawing.Printing.PrintDocument printDocument4;
		private System.ComponentModel.IContainer components = null;

		//==== 帳票出力用　====

		int   P_1 = 0;

		//==== 帳票出力用　=## ここまで ##==

		public Form16_Prn()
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
			// Nothing prints unless this flag is 3. Each checked sheet goes to its own
			// PrintDocument, in the order of the views of the foundation plan screen.
			if (Flag.Prn == 3)
			{

				// P_1 tells each PrintPage handler which sheet it is drawing. It must be set
				// before Print(), because Print() raises the handler synchronously.
				P_1 = 0;

				if (checkBox21.Checked)
				{
					P_1 = 21;
					printDocument1.Print();
				}

				if (checkBox22.Checked)
				{
					P_1 = 22;
					printDocument2.Print();
				}

				if (checkBox23.Checked)
				{
					P_1 = 23;
					printDocument3.Print();
				}

				if (checkBox24.Checked)
				{
					P_1 = 24;
					printDocument4.Print();
				}
			}
		}


		//----------------------------------------------------
		//	「印刷終了」ボタン・イベント
		//----------------------------------------------------
		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}



//==== A4帳票出力用ルーチン ====

		//----------------------------------------------------
		//	基礎伏図の画面の図を用紙へ（各帳票共通）
		//----------------------------------------------------
		private void Prn_Kiso(PrintPageEventArgs e, int view)
		{
			// The screen's constructor resets these shared values, and painting view 53 sets
			// Flag.Base; they are kept here and put back after the page.
			int    hyouji_B = Flag.Hyouji_B;
			int    scroll   = Flag.Scroll;
			bool   d_check  = Flag.D_check;
			int    kiso     = Flag.Base;
			int    x1 = p.x1, y1 = p.y1, x2 = p.x2, y2 = p.y2, num = p.num;

			// A new screen draws at 1/100 (Flag.Hyouji_B = 100).
			Form5_Kiso_1 f5 = new Form5_Kiso_1();
			RadioButton[] views = { f5.radioButton51, f5.radioButton52, f5.radioButton53, f5.radioButton54 };
			// The view's button goes from unchecked to checked, so its CheckedChanged handler sets
			// the view's display options as a click on the screen does.
			foreach (RadioButton r in views)
			{
				r.Checked = false;
			}
			views[view - 51].Checked = true;

			// The screen's own Paint handler draws on the page. The plans go through the plan
			// mapping of Forn18_Prn: x' = (x - 72) * 0.667 + 96, y' = 744 - (1008 - y) * 0.667.
			// The sections lie between y 576 and 1908, so that view is raised by 540 (y' = 744 -
			// (1548 - y) * 0.667) to keep its five sections on the page.
			int   y0 = 1008;
			if (view == 54)
			{
				y0 = 1548;
			}
			Prn_Zu(e, f5.pictureBox1, y0);
			f5.Dispose();

			Flag.Hyouji_B = hyouji_B;
			Flag.Scroll   = scroll;
			Flag.D_check  = d_check;
			Flag.Base     = kiso;
			p.x1 = x1; p.y1 = y1; p.x2 = x2; p.y2 = y2; p.num = num;
		}


		//----------------------------------------------------
		//	「土台・大引伏図」印刷
		//----------------------------------------------------
		private void printDocument21_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// If the box is unchecked by the time the page event fires, P_1 moves past 21 and the
			// page is left blank.
			if (P_1 == 21 && checkBox21.Checked == false) P_1++;

			if (P_1 == 21 && checkBox21.Checked == true)
			{
				Prn_Midashi(e, "土台・大引伏図", "8-1");
				Prn_Kiso(e, 51);
			}

			// The handler advances P_1 once the sheet's last page is drawn, so one Print() call
			// prints one sheet.
			if (!e.HasMorePages) P_1++;
			if (P_1 == 22) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「基礎梁・束石伏図」印刷
		//----------------------------------------------------
		private void printDocument22_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 22 && checkBox22.Checked == false) P_1++;

			if (P_1 == 22 && checkBox22.Checked == true)
			{
				Prn_Midashi(e, "基礎梁・束石伏図", "8-2");
				Prn_Kiso(e, 52);
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 23) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「布・べた基礎伏図」印刷
		//----------------------------------------------------
		private void printDocument23_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 23 && checkBox23.Checked == false) P_1++;

			if (P_1 == 23 && checkBox23.Checked == true)
			{
				// Flag.Kisokeishiki: 1 べた, 2 布.
				if (Flag.Kisokeishiki == 1)
				{
					Prn_Midashi(e, "べた基礎伏図", "8-3");
				}
				if (Flag.Kisokeishiki == 2)
				{
					Prn_Midashi(e, "布基礎伏図", "8-3");
				}
				Prn_Kiso(e, 53);
			}

			if (!e.HasMorePages) P_1++;
			if (P_1 == 24) e.HasMorePages = false;
		}

		//----------------------------------------------------
		//	「基礎断面図」印刷
		//----------------------------------------------------
		private void printDocument24_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			if (P_1 == 24 && checkBox24.Checked == false) P_1++;

			if (P_1 == 24 && checkBox24.Checked == true)
			{
				Prn_Midashi(e, "基礎断面図", "8-4");
				Prn_Kiso(e, 54);
			}

			// P_1 ends at 25 after the last sheet, whether or not anything was drawn.
			if (!e.HasMorePages) P_1++;
			if (P_1 == 25) e.HasMorePages = false;
		}

//==== ここまで ====

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.checkBox21 = new System.Windows.Forms.CheckBox();
			this.checkBox22 = new System.Windows.Forms.CheckBox();
			this.checkBox23 = new System.Windows.Forms.CheckBox();
			this.checkBox24 = new System.Windows.Forms.CheckBox();
			this.printDocument1 = new PrnDocument();
			this.printDocument2 = new PrnDocument();
			this.printDocument3 = new PrnDocument();
			this.printDocument4 = new PrnDocument();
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
			// checkBox21
			// 
			this.checkBox21.AutoSize = true;
			this.checkBox21.Location = new System.Drawing.Point(46, 51);
			this.checkBox21.Name = "checkBox21";
			this.checkBox21.Size = new System.Drawing.Size(102, 16);
			this.checkBox21.TabIndex = 54;
			this.checkBox21.Text = "1階土台・大引";
			this.checkBox21.UseVisualStyleBackColor = true;
			// 
			// checkBox22
			// 
			this.checkBox22.AutoSize = true;
			this.checkBox22.Location = new System.Drawing.Point(46, 73);
			this.checkBox22.Name = "checkBox22";
			this.checkBox22.Size = new System.Drawing.Size(168, 16);
			this.checkBox22.TabIndex = 55;
			this.checkBox22.Text = "立上り・束石・アンカーボルト";
			this.checkBox22.UseVisualStyleBackColor = true;
			// 
			// checkBox23
			// 
			this.checkBox23.AutoSize = true;
			this.checkBox23.Location = new System.Drawing.Point(46, 95);
			this.checkBox23.Name = "checkBox23";
			this.checkBox23.Size = new System.Drawing.Size(90, 16);
			this.checkBox23.TabIndex = 56;
			this.checkBox23.Text = "布・べた基礎";
			this.checkBox23.UseVisualStyleBackColor = true;
			// 
			// checkBox24
			// 
			this.checkBox24.AutoSize = true;
			this.checkBox24.Location = new System.Drawing.Point(46, 117);
			this.checkBox24.Name = "checkBox24";
			this.checkBox24.Size = new System.Drawing.Size(48, 16);
			this.checkBox24.TabIndex = 57;
			this.checkBox24.Text = "断面";
			this.checkBox24.UseVisualStyleBackColor = true;
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument21_PrintPage);
			// 
			// printDocument2
			// 
			this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument22_PrintPage);
			// 
			// printDocument3
			// 
			this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument23_PrintPage);
			// 
			// printDocument4
			// 
			this.printDocument4.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument24_PrintPage);
			// 
			// Form16_Prn
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(365, 177);
			this.Controls.Add(this.checkBox24);
			this.Controls.Add(this.checkBox23);
			this.Controls.Add(this.checkBox22);
			this.Controls.Add(this.checkBox21);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form16_Prn";
			this.Text = "印 刷-基礎伏図";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
