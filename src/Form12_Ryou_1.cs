/*
 * Draws a six-tab wall-quantity report. Each tab holds an auto-scrolling panel around a picture
 * box, and that box's Paint handler draws grids, wall bars and tables with GDI+ straight from
 * shared static data such as Flag, Lx_kei_1F, Sokutan, Bunkatsu and Grid_Sokuhitsu. The Load
 * handler sizes and offsets the pictures and sets the radio buttons. The tab-switch handler resets
 * the chosen tab's picture, and the form's MouseWheel handler slides the current picture up or
 * down. The radio buttons on the two 1/4 tabs choose which layer pictureBox4 and pictureBox5 draw,
 * and the summary tab reads design totals that the two plan paints partly rebuild.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace dranevel
{
    /// <summary>
    /// Form12 壁量計算（詳細）
    /// </summary>
    public class Form12_Ryou_1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 倍率表示用
        /// </summary>
        private string Str_Bai;
        /// <summary>
        /// Bai and Str_Bai above are scratch values for the plan paint handlers. Just before a wall
        /// is drawn, its integer rating is divided by 10.0 into Bai and formatted with "0.0" into
        /// Str_Bai, so after a paint they hold only the last wall's label.
        /// </summary>
        private double Bai;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The drawings reach far beyond the 824 by 412 panels. The Top and Left offsets set in
        /// code, the panels' AutoScroll and the wheel handler together decide which part of each
        /// drawing is seen.
        /// </summary>
        internal System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// スクロール機能初期値
        /// </summary>
        private	int		Draw_y	= 0;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        /// <summary>
        /// 必要な描画座標
        /// </summary>
        private	int	x01	= 0;
        /// <summary>
        /// These fields, with x01 above, are scratch corner and label coordinates that the plan
        /// paint handlers overwrite per item (roof rectangles, wall bars, label boxes). Each use
        /// assigns them before reading them, so nothing carries over from one paint to the next,
        /// and the summary and ratio tabs do not touch them.
        /// </summary>
        private	int	y01	= 0;
        private	int	x02	= 0;
        private	int	y02	= 0;
        private	int	x03	= 0;
        private	int	y03	= 0;

        /// <summary>
        /// The six radio buttons are drawn as toggle buttons. radioButton1 to 3 share tabPage4 and
        /// radioButton4 to 6 share tabPage5, so Windows Forms keeps one checked per tab. The
        /// handlers below show the checked one in white, and the 1/4 paint handlers branch on which
        /// one is checked.
        /// </summary>
        internal System.Windows.Forms.RadioButton radioButton3;
        internal System.Windows.Forms.RadioButton radioButton2;
        internal System.Windows.Forms.RadioButton radioButton1;
        internal System.Windows.Forms.RadioButton radioButton4;
        internal System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.Panel panel5;
        internal System.Windows.Forms.PictureBox pictureBox5;
        internal System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.Panel panel6;
        internal System.Windows.Forms.PictureBox pictureBox6;
        /// <summary>
        /// 必要なオブジェクト
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls only; picture sizes, radio colours and the mouse-wheel hook are
		/// applied later by the Load handler.
		/// </summary>
		public Form12_Ryou_1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

        /// <summary>
        /// 使用されているリソースの後処理
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // class disposal runs here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            //
            // tabControl1
            //
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(8, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(836, 446);
            this.tabControl1.TabIndex = 10;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            //
            // tabPage1
            //
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(828, 417);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1階設計壁量";
            //
            // panel1
            //
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(1, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(824, 412);
            this.panel1.TabIndex = 0;
            //
            // pictureBox1
            //
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox1.BackColor = System.Drawing.Color.Gainsboro;
            this.pictureBox1.Location = new System.Drawing.Point(-2, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(801, 463);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            //
            // tabPage2
            //
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(828, 417);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "2階設計壁量";
            //
            // panel2
            //
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Location = new System.Drawing.Point(1, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(824, 412);
            this.panel2.TabIndex = 0;
            //
            // pictureBox2
            //
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox2.Location = new System.Drawing.Point(3, 28);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(795, 499);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox2_Paint);
            //
            // tabPage3
            //
            this.tabPage3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(828, 417);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "壁量検定";
            //
            // panel3
            //
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Location = new System.Drawing.Point(1, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(824, 412);
            this.panel3.TabIndex = 1;
            //
            // pictureBox3
            //
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox3.Location = new System.Drawing.Point(95, 71);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(628, 352);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox3_Paint);
            //
            // tabPage4
            //
            this.tabPage4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage4.Controls.Add(this.radioButton3);
            this.tabPage4.Controls.Add(this.radioButton2);
            this.tabPage4.Controls.Add(this.radioButton1);
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(828, 417);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "1/4法（2階）";
            //
            // radioButton3
            //
            this.radioButton3.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton3.Location = new System.Drawing.Point(3, 74);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(126, 25);
            this.radioButton3.TabIndex = 15;
            this.radioButton3.Text = "側端部壁量(2F)";
            this.radioButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            //
            // radioButton2
            //
            this.radioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton2.Location = new System.Drawing.Point(3, 43);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(126, 25);
            this.radioButton2.TabIndex = 14;
            this.radioButton2.Text = "西東(2F)";
            this.radioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            //
            // radioButton1
            //
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(3, 12);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(126, 25);
            this.radioButton1.TabIndex = 13;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "北南(2F)";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            //
            // panel4
            //
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.AutoScroll = true;
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Location = new System.Drawing.Point(135, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(690, 416);
            this.panel4.TabIndex = 1;
            //
            // pictureBox4
            //
            this.pictureBox4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox4.Location = new System.Drawing.Point(103, -137);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(653, 463);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox4_Paint);
            //
            // tabPage5
            //
            this.tabPage5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage5.Controls.Add(this.radioButton4);
            this.tabPage5.Controls.Add(this.radioButton5);
            this.tabPage5.Controls.Add(this.panel5);
            this.tabPage5.Controls.Add(this.radioButton6);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(828, 417);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "1/4法（1階）";
            //
            // radioButton4
            //
            this.radioButton4.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton4.Location = new System.Drawing.Point(3, 12);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(126, 25);
            this.radioButton4.TabIndex = 19;
            this.radioButton4.Text = "北南(1F)";
            this.radioButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            //
            // radioButton5
            //
            this.radioButton5.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton5.Location = new System.Drawing.Point(3, 43);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(126, 25);
            this.radioButton5.TabIndex = 18;
            this.radioButton5.Text = "西東(1F)";
            this.radioButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            //
            // panel5
            //
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.AutoScroll = true;
            this.panel5.BackColor = System.Drawing.Color.Gainsboro;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Location = new System.Drawing.Point(135, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(690, 416);
            this.panel5.TabIndex = 16;
            //
            // pictureBox5
            //
            this.pictureBox5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox5.Location = new System.Drawing.Point(16, 25);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(653, 463);
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox5_Paint);
            //
            // radioButton6
            //
            this.radioButton6.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton6.Checked = true;
            this.radioButton6.Location = new System.Drawing.Point(3, 74);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(126, 25);
            this.radioButton6.TabIndex = 17;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "側端部壁量(1F)";
            this.radioButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            //
            // tabPage6
            //
            this.tabPage6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage6.Controls.Add(this.panel6);
            this.tabPage6.Location = new System.Drawing.Point(4, 25);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(828, 417);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "壁率比検定";
            //
            // panel6
            //
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.AutoScroll = true;
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Location = new System.Drawing.Point(1, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(824, 412);
            this.panel6.TabIndex = 2;
            //
            // pictureBox6
            //
            this.pictureBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox6.Location = new System.Drawing.Point(95, 71);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(628, 352);
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox6_Paint);
            //
            // Form12_Ryou_1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 468);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form12_Ryou_1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "壁量等検証";
            this.Load += new System.EventHandler(this.Form12_Ryou_1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// フォーム読込
        /// </summary>
        private void Form12_Ryou_1_Load(object sender, System.EventArgs e)
        {
            // The 1F plan is drawn about 1000 by 1300 pixels. Placing it 716 pixels up and 18 left
            // makes the 412-pixel panel open on the band from y 716 to about 1128, which includes
            // the bottom totals table that starts at y 1044.
            pictureBox1.Top    = -716;
            pictureBox1.Left   =  -18;
            pictureBox1.Height = 1296;
            pictureBox1.Width  = 1005;
            //壁量平面図
            if (Flag.x1F_Taishu > 3)
            {
                // Each X span beyond three adds 54 pixels of width; for example x1F_Taishu = 5
                // gives 1005 + 54 * 2 = 1113. At three or fewer spans the base width of 1005 set
                // above stays.
                pictureBox1.Width = 1005 + 54 * (Flag.x1F_Taishu - 3); 
            }
            // The Y rows are drawn downwards, so each span beyond three lengthens the picture by 45
            // pixels instead; for example y1F_Taishu = 4 gives a height of 1296 + 45 = 1341.
            if (Flag.y1F_Taishu > 3)
            {
                pictureBox1.Height = 1296 + 45 * (Flag.y1F_Taishu - 3);
            }
            //２階壁量平面図
            if (Flag.x2F_Taishu > 3)
            {
                // Same sizing rules as the 1F plan, applied to the 2F plan picture.
                pictureBox2.Width = 1005 + 54 * (Flag.x2F_Taishu - 3);
            }
            // Load never sets pictureBox2's Top and Left, and it leaves the designer's 795 by 499
            // size when neither count exceeds three. The tab-switch handler applies the full
            // geometry once tab 1 is chosen.
            if (Flag.y2F_Taishu > 3)
            {
                pictureBox2.Height = 1296 + 45 * (Flag.y2F_Taishu - 3);
            }
            //1/4法検定平面図
            radioButton1.Checked         = true;
            // The designer already checks radioButton1, so the assignment above changes nothing
            // and raises no CheckedChanged. The white highlight is therefore set here directly,
            // and the other two buttons are reset to the control colour.
            radioButton1.BackColor       = Color.White;
            radioButton2.Checked         = false;
            radioButton2.BackColor       = SystemColors.Control;
            radioButton3.Checked         = false;
            radioButton3.BackColor       = SystemColors.Control;
            //1/4法検定（1階）平面図
            radioButton4.Checked         = true;
            // The designer checks radioButton6, so setting radioButton4 above moves the check and
            // raises CheckedChanged on both buttons, whose handlers recolour and repaint
            // pictureBox5. The explicit colours here produce the same final state either way.
            radioButton4.BackColor       = Color.White;
            radioButton5.Checked         = false;
            radioButton5.BackColor       = SystemColors.Control;
            radioButton6.Checked         = false;
            radioButton6.BackColor       = SystemColors.Control;
            //1/4法検定平面図
            pictureBox4.Top    = -608;
            // The 1/4 plans use a fixed 910-pixel width and do not grow with the span counts. They
            // start 608 pixels up, so the 416-pixel panel first shows roughly y 608 to 1024.
            pictureBox4.Left   =  -18;
            pictureBox4.Height = 1296;
            pictureBox4.Width  =  910;
            //1/4法検定（1階）平面図
            pictureBox5.Top    = -608;
            pictureBox5.Left   =  -18;
            // The 1F 1/4 plan is 144 pixels taller than the 2F one (1440 against 1296); its
            // starting offset is the same.
            pictureBox5.Height = 1440;
            pictureBox5.Width  =  910;
            //壁率比検定
            pictureBox6.Top    = - 72;
            // The ratio sheet sits 72 pixels up. Its first heading is drawn at y 84 + 18 = 102, so
            // it appears about 30 pixels below the panel top.
            pictureBox6.Left   =    0;
            pictureBox6.Height = 1152;
            pictureBox6.Width  =  828;
            //
            this.MouseWheel += new MouseEventHandler(this.Form12_Ryou_MouseWheel);
            // The designer already leaves the tab control on index 0, so this assignment raises no
            // SelectedIndexChanged. That is why pictureBox1's geometry is set directly above
            // instead of being left to the tab-switch handler.
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// マウスホイールイベントの発生処理（上下動作　１ノッチ：１２０）
        /// </summary>
	    private void Form12_Ryou_MouseWheel(object sender, MouseEventArgs e)
	    {
		    // Delta is 120 per wheel notch, so each notch moves the current tab's picture by 120 /
		    // 6 = 20 pixels. Turning the wheel away from the user gives a positive Delta, which
		    // lowers Top and slides the drawing up to reveal lower parts. Top has no range check,
		    // so repeated turns keep moving it by 20 pixels each. Only tab indices 0 to 4 have a
		    // branch.
		    if(tabControl1.SelectedIndex == 0)
            {
                pictureBox1.Top-= e.Delta / 6;
                // Draw_y collects the same shift as Top. Because it is one field for all tabs and
                // the tab switch does not reset it, it holds the sum of every wheel movement since
                // the form opened, whichever tab received it.
                Draw_y		-= e.Delta / 6;
            }
		    if(tabControl1.SelectedIndex == 1)
            {
                pictureBox2.Top-= e.Delta / 6;
                Draw_y		-= e.Delta / 6;
            }
            if (tabControl1.SelectedIndex == 2)
            {
                pictureBox3.Top-= e.Delta / 6;
                Draw_y		-= e.Delta / 6;
            }
            if (tabControl1.SelectedIndex == 3)
            {
                pictureBox4.Top-= e.Delta / 6;
                Draw_y		-= e.Delta / 6;
            }
            if (tabControl1.SelectedIndex == 4)
            {
                pictureBox5.Top-= e.Delta / 6;
                Draw_y		-= e.Delta / 6;
            }
	    }

        /// <summary>
        /// タブ切替時の表示位置初期化
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Each selection resets the chosen tab's picture to its starting offset and size, so
            // any wheel scrolling done earlier on that tab is discarded when the user leaves and
            // returns.
            if (tabControl1.SelectedIndex == 0)
            {
                pictureBox1.Top    = -716;
                pictureBox1.Left   =  -18;
                pictureBox1.Height = 1296;
                pictureBox1.Width  = 1005;
                // The size rules here must match the ones in the Load handler, or the picture
                // changes size when the user returns to this tab.
                if (Flag.x1F_Taishu > 3)
                {
                    pictureBox1.Width = 1005 + 54 * (Flag.x1F_Taishu - 3);
                }
                if (Flag.y1F_Taishu > 3)
                {
                    pictureBox1.Height = 1296 + 45 * (Flag.y1F_Taishu - 3);
                }
            }
            // The 2F plan gets the same base geometry and span-based growth as the 1F plan, using
            // x2F_Taishu and y2F_Taishu; for example y2F_Taishu = 6 gives a height of 1296 + 45 *
            // 3 = 1431.
            if (tabControl1.SelectedIndex == 1)
            {
                pictureBox2.Top    = -716;
                pictureBox2.Left   =  -18;
                pictureBox2.Height = 1296;
                pictureBox2.Width  = 1005;
                if (Flag.x2F_Taishu > 3)
                {
                    pictureBox2.Width = 1005 + 54 * (Flag.x2F_Taishu - 3);
                }
                if (Flag.y2F_Taishu > 3)
                {
                    pictureBox2.Height = 1296 + 45 * (Flag.y2F_Taishu - 3);
                }
            }
            // The summary sheet uses the same offset and size as the ratio sheet on tab 5. The
            // Refresh calls in this and the following branches repaint the picture at once, so it
            // reflects the shared data as it stands when the tab is chosen.
            if (tabControl1.SelectedIndex == 2)
            {
                pictureBox3.Top    = - 72;
                pictureBox3.Left   =    0;
                pictureBox3.Height = 1152;
                pictureBox3.Width  =  828;
                pictureBox3.Refresh();
            }
            if (tabControl1.SelectedIndex == 3)
            {
                pictureBox4.Top    = -608;
                pictureBox4.Left   =  -18;
                pictureBox4.Height = 1296;
                pictureBox4.Width  =  910;
                pictureBox4.Refresh();
            }
            // Tab 4 restores the 1440-pixel 1F 1/4 plan. The values match those set in Load, so
            // the first view and every later visit start from the same place.
            if (tabControl1.SelectedIndex == 4)
            {
                pictureBox5.Top    = -608;
                pictureBox5.Left   =  -18;
                pictureBox5.Height = 1440;
                pictureBox5.Width  =  910;
                pictureBox5.Refresh();
            }
            if (tabControl1.SelectedIndex == 5)
            {
                pictureBox6.Top    = - 72;
                pictureBox6.Left   =    0;
                pictureBox6.Height = 1152;
                pictureBox6.Width  =  828;
                pictureBox6.Refresh();
            }
        }


        /// <summary>
        /// 1階設計壁量のMap画像
        /// </summary>
        private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            //描画色指定
            Pen Blue_wk           = new Pen(Color.Blue);
            // A new set of pens, fonts and brushes is created on every paint, so changing a colour
            // or size here affects only this tab's drawing.
            Pen Olive_wk          = new Pen(Color.Olive, 4);
            Pen Black_wk1         = new Pen(Color.Black, 1);
            Pen Black_wk2         = new Pen(Color.Black, 2);
            Black_wk2.DashStyle   = System.Drawing.Drawing2D.DashStyle.Dash;
            Pen Black_wk5         = new Pen(Color.Black, 5);
            Font drawFont1        = new Font("MS Pゴシック", 9);
            Font drawFont2        = new Font("MS Pゴシック", 9);
            Font drawFont3        = new Font("MS Pゴシック", 10);
            Font drawFont4        = new Font("MS Pゴシック", 8);
            SolidBrush drawBrush1 = new SolidBrush(Color.Black);
            // drawBrush2 takes the picture's own background colour. Rating labels are written over
            // a box filled with it, so the blue grid does not show through the digits.
            SolidBrush drawBrush2 = new SolidBrush(pictureBox1.BackColor);
            SolidBrush drawBrush3 = new SolidBrush(Color.Gray);
            SolidBrush drawBrush4 = new SolidBrush(Color.MistyRose);
            SolidBrush drawBrush5 = new SolidBrush(Color.Silver);
            //ローカル変数
		    int	new_color	= 0;
		    int	i			= 0;
		    int	j			= 0;

            //Write("壁量合計(東西方向)");
            for(i = 0; i <= 27; i++)
            {
                // Twenty-eight horizontal grid lines, 36 pixels apart, from y 36 to y 36 + 36 * 27
                // = 1008, each spanning x 72 to 756.
                e.Graphics.DrawLine(Blue_wk, 72, 36 + 36 * i, 756, 36 + 36 * i);
            }

            //Write("壁量合計(南北方向)");
            for(i = 0; i <= 19; i++)
            {
                // Twenty vertical lines from x 72 to 72 + 36 * 19 = 756 close the grid into 19 by
                // 27 cells of 36 pixels.
                e.Graphics.DrawLine(Blue_wk, 72 + 36 * i, 36, 72 + 36 * i, 1008);
            }

            //柱位置マーク
            for(i = 0; i <= 76; i++)
            {
                // Marks every 9-pixel point inside the grid. i from 0 to 76 gives x 72 to 756, and
                // j from 4 to 112 gives y 36 to 1008, so 77 * 109 = 8393 points are each drawn as
                // a 3-pixel plus made of two short lines.
                for(j = 4; j <= 112; j++)
                {
                    e.Graphics.DrawLine(Blue_wk, 72 +  9 * i - 1,  9 * j, 72 +  9 * i + 1,  9 * j);
                    e.Graphics.DrawLine(Blue_wk, 72 +  9 * i,  9 * j - 1, 72 +  9 * i,  9 * j + 1);
                }
            }

            //*****************************Write("北南壁量設計欄")****************************************
            //描画枠
		    e.Graphics.DrawLine(Black_wk1, 783, 4,     783,  1044);
		    // Frame of the right-hand table: five vertical rules 54 pixels apart from x 783 to
		    // 999, running from y 4 to 1044, closed by top and bottom edges.
		    e.Graphics.DrawLine(Black_wk1, 837, 4,     837,  1044);
            e.Graphics.DrawLine(Black_wk1, 891, 4,     891,  1044);
		    e.Graphics.DrawLine(Black_wk1, 945, 4,     945,  1044);
		    e.Graphics.DrawLine(Black_wk1, 999, 4,     999,  1044);
		    e.Graphics.DrawLine(Black_wk1, 783, 4,     999,     4);
		    e.Graphics.DrawLine(Black_wk1, 783, 1044,  999,  1044);
		    // Frame of the bottom table: horizontal rules from x 30 to 837 every 45 pixels from y
		    // 1044 to 1224, giving four bands, with side edges at x 30 and 837.
		    e.Graphics.DrawLine(Black_wk1,  30, 1044,  837,  1044);
		    e.Graphics.DrawLine(Black_wk1,  30, 1089,  837,  1089);
		    e.Graphics.DrawLine(Black_wk1,  30, 1134,  837,  1134);
            e.Graphics.DrawLine(Black_wk1,  30, 1179,  837,  1179);
            e.Graphics.DrawLine(Black_wk1,  30, 1224,  837,  1224);
            e.Graphics.DrawLine(Black_wk1,  30, 1044,  30,   1224);
            e.Graphics.DrawLine(Black_wk1, 837, 1044, 837,   1224);

            //屋根形状
            int kind = 0;
            // Each roof row from 1 to F1_Yane.coun holds two opposite corners in columns 1 to 4
            // and a kind in column 5; row 0 is not read.
            for (i = 1; i <= F1_Yane.coun; i++)
            {
                x01 = F1_Yane.ichi[i, 1];
                y01 = F1_Yane.ichi[i, 2];
                x02 = F1_Yane.ichi[i, 3];
                y02 = F1_Yane.ichi[i, 4];
                kind = F1_Yane.ichi[i, 5];
                //最終値に対する変形
                Rectangle r;
		        r = new System.Drawing.Rectangle();
		        // The four branches pick the top-left corner whichever way the two corners were
		        // given. For example (100, 300) and (200, 150) match the first branch, giving X
		        // 100, Y 150, width 100 and height 150. When the corners share an x or a y value,
		        // no branch matches, X and Y stay 0, and the width or height is 0.
		        if(x01 < x02 && y01 > y02)
                {
                    r.X  = x01;
                    r.Y  = y02;
                }
		        if(x01 > x02 && y01 < y02)
                {
                    r.X  = x02;
                    r.Y  = y01;
                }
                if(x01 < x02 && y01 < y02)
                {
                    r.X  = x01;
                    r.Y  = y01;
                }
                if(x01 > x02 && y01 > y02)
                {
                    r.X  = x02;
                    r.Y  = y02;
                }
                r.Width  = System.Math.Abs(x01 - x02);
                r.Height = System.Math.Abs(y01 - y02);
                Point p  = new Point(r.X + 4, r.Y + 4);
                //屋根面積塗りつぶし
                if((kind >= 1) && (kind <= 5))
                {
                    // Only kinds 1 to 5 are filled in silver; any other kind leaves that roof
                    // unpainted. Roofs are drawn before the walls, so wall bars and labels sit on
                    // top of them.
                    e.Graphics.FillRectangle(drawBrush5, r.X, r.Y, r.Width, r.Height);
                }
            }

            //倍率表示
            for(i = 1; i <= x1F_Taiyoso.coun; i++)
            {
                // Each x1F_Taiyoso row from 1 to coun describes a horizontal wall by its corner
                // values in columns 1 to 4, with its rating times ten in column 5. The bar and
                // label are placed from y01.
                x01       = x1F_Taiyoso.c[i, 1];
                y01       = x1F_Taiyoso.c[i, 2];
                x02       = x1F_Taiyoso.c[i, 3];
                y02       = x1F_Taiyoso.c[i, 4];
                // The bar is 5 pixels high and starts 2 pixels above the wall line, so it is
                // centred on it, and it is inset 2 pixels from x01. For x01 = 108 and x02 = 216
                // the width is |216 - 108 - 4| = 104, so the bar stops 2 pixels short of x02.
                int width = System.Math.Abs(x02 - x01 - 4);
                int height= 5;
                int bai   = x1F_Taiyoso.c[i, 5];
                //倍率文字列の作成及び位置
        	    Bai = bai / 10.0;
	            // Dividing by 10.0 keeps the fraction: a stored 25 becomes 2.5 and the text "2.5",
	            // where an integer division by 10 would give 2.
	            Str_Bai = Bai.ToString("0.0");
                // The label box is centred over the wall and set 15 pixels above it; with x01 =
                // 108 and x02 = 216, x03 = 108 - 12 + 54 = 150.
                x03 = x01 - 12 + (x02 - x01) / 2;
                y03 = y01 - 15;
                e.Graphics.FillRectangle(drawBrush3, x01 + 2, y01 - 2, width, height);
                e.Graphics.DrawRectangle(Black_wk1,  x01 + 2, y01 - 2, width, height);
                // The 20 by 12 background box is painted first, hiding the grid lines under the
                // label before the text is written.
                e.Graphics.FillRectangle(drawBrush2, x03, y03, 20, 12);
                e.Graphics.DrawString(Str_Bai, drawFont4, drawBrush1, x03, y03);
            }
            //倍率表示
            for(i = 1; i <= y1F_Taiyoso.coun; i++)
            {
                // Vertical walls come from y1F_Taiyoso. The bar is 5 pixels wide, centred on x01,
                // and starts 2 pixels below y02, so y02 is taken as the upper end. For y01 = 252
                // and y02 = 144 the height is |252 - 144 - 4| = 104, covering y 146 to 250.
                x01       = y1F_Taiyoso.c[i, 1];
                y01       = y1F_Taiyoso.c[i, 2];
                x02       = y1F_Taiyoso.c[i, 3];
                y02       = y1F_Taiyoso.c[i, 4];
                int width = 5;
                int height= System.Math.Abs(y01 - y02 - 4);
                int bai   = y1F_Taiyoso.c[i, 5];
                //倍率文字列の作成及び位置
        	    Bai = bai / 10.0;
	            Str_Bai = Bai.ToString("0.0");
                e.Graphics.FillRectangle(drawBrush3, x01 - 2, y02 + 2, width, height);
                e.Graphics.DrawRectangle(Black_wk1,  x01 - 2, y02 + 2, width, height);
                // The label sits halfway along the wall and 23 pixels to its left; with the same
                // numbers, y03 = 252 - 9 + (144 - 252) / 2 = 189.
                y03 = y01 - 9 + (y02 - y01) / 2;
                x03 = x01 - 23;
                e.Graphics.FillRectangle(drawBrush2, x03, y03, 20, 12);
                e.Graphics.DrawString(Str_Bai, drawFont4, drawBrush1, x03, y03);
            }

            //入力壁量
            for(i = 1; i <= 110; i++)
            {
                // Lx_Goukei_1F is a shared array that this paint rebuilds, so it is zeroed first;
                // without the reset, each repaint would add the sums again on top of the previous
                // ones. The summary tab later reads its entry 110.
                Lx_Goukei_1F.c[i] = 0;
            }
            for(i = 1; i <= 110; i++)
            {
                for(j = 1; j <= 10; j++)
                {
                    // Entry i sums, over the ten rows j, row j's value i times that row's factor
                    // in column 112; for example 2.0 * 1.5 + 1.0 * 1.0 gives 4.0.
                    Lx_Goukei_1F.c[i] += Lx_kei_1F.c[j, i] * Lx_kei_1F.c[j, 112];
				    // The running sum is rounded to two decimals after each addition by formatting
				    // it and parsing it back. So 0.91 * 1.25 = 1.1375 is stored as 1.14 before the
				    // next row's product is added.
				    Lx_Goukei_1F.c[i]  = double.Parse(Lx_Goukei_1F.c[i].ToString("0.00"));
                }
            }
            // Ten rows are each printed as a column whose x comes from the row's entry 111,
            // rounded to a whole pixel. Entries 1 to 108 go down the column in pairs.
            for(i = 1; i <= 10; i++)
            {
                for(j = 1; j <= 54; j++)
                {
                    // Odd entries go at the column's x and even ones 24 pixels to the right, each
                    // at y 21 + index * 9. So entry 1 is at y 30 and entry 2 at y 39, a 9-pixel
                    // step that matches the tick spacing. Zero or negative values are skipped and
                    // leave the cell empty.
                    new_color = j * 2 - 1;
                    if(Lx_kei_1F.c[i, new_color] > 0)
                    {
                        e.Graphics.DrawString(Lx_kei_1F.c[i, new_color].ToString("#0.00"), drawFont1, drawBrush1,  (int)System.Math.Round(Lx_kei_1F.c[i, 111]), 21 + new_color * 9);
                    }
  				    new_color = j * 2;
                    if(Lx_kei_1F.c[i, new_color] > 0)
                    {
		    		    e.Graphics.DrawString(Lx_kei_1F.c[i,new_color].ToString("#0.00"), drawFont1, drawBrush1,  (int)System.Math.Round(Lx_kei_1F.c[i,111]) + 24, 21 + new_color * 9);
		    	    }
                }

                //入力壁量合計欄
                if(Lx_kei_1F.c[i, 109] > 0)
                {
                    // Entries 109 and 110 are the row's two totals, printed at the foot of the
                    // grid at y 1002 and 1020.
                    e.Graphics.DrawString(Lx_kei_1F.c[i, 109].ToString("#0.00"), drawFont1, drawBrush1, (int)System.Math.Round(Lx_kei_1F.c[i, 111]), 1002);
                }
                if(Lx_kei_1F.c[i, 110] > 0)
                {
                    e.Graphics.DrawString(Lx_kei_1F.c[i, 110].ToString("#0.00"), drawFont1, drawBrush1, (int)System.Math.Round(Lx_kei_1F.c[i, 111]), 1020);
                }
                //側端部倍率
                if(Lx_kei_1F.c[i, 110] > 0)
                {
                    // The factor in entry 112 is printed with one decimal at the top of the
                    // column, at y 12, but only for rows whose total 110 is positive, so rows
                    // without a total show nothing there.
                    e.Graphics.DrawString(Lx_kei_1F.c[i, 112].ToString("#0.0"),  drawFont1, drawBrush1, (int)System.Math.Round(Lx_kei_1F.c[i, 111]), 12);
                }
            }

            //倍率
            e.Graphics.DrawString("倍率",   drawFont1, drawBrush1, 783, 12);
            // The combined right-hand column repeats the pair layout: odd entries at x 783, even
            // ones at x 807, with the same y 21 + index * 9.
            for(i = 1; i <= 54; i++)
            {
                new_color = i * 2 - 1;
				if(Lx_Goukei_1F.c[new_color] > 0)
				{
					e.Graphics.DrawString(Lx_Goukei_1F.c[new_color].ToString("#0.00"),  drawFont1, drawBrush1, 783, 21 + new_color * 9);
				}
				new_color = i * 2;
				if(Lx_Goukei_1F.c[new_color] > 0)
				{
					e.Graphics.DrawString(Lx_Goukei_1F.c[new_color].ToString("#0.00"), drawFont1, drawBrush1, 807, 21 + new_color * 9);
				}
            }
            // The combined totals 109 and 110 use the same y 1002 and 1020 as the per-row totals,
            // in the right-hand column at x 783.
            if(Lx_Goukei_1F.c[109] > 0)
            {
                e.Graphics.DrawString(Lx_Goukei_1F.c[109].ToString("#0.00"), drawFont1, drawBrush1, 783, 1002);
            }
            if(Lx_Goukei_1F.c[110] > 0)
            {
                e.Graphics.DrawString(Lx_Goukei_1F.c[110].ToString("#0.00"), drawFont1, drawBrush1, 783, 1020);
            }

            //*****************************Write("東西壁量設計欄")****************************************
            for(i = 1; i <= 78; i++)
            {
                // Ly_Goukei_1F is rebuilt the same way, but with 78 entries and each row's factor
                // taken from column 80; the summary tab reads its entry 78.
                Ly_Goukei_1F.c[i] = 0;
            }
            for(i = 1; i <= 78; i++)
            {
                for(j = 1; j <= 10; j++)
                {
				    // This is the same factor-weighted sum with two-decimal rounding as the
				    // north-south totals above.
				    Ly_Goukei_1F.c[i] += Ly_kei_1F.c[j, i] * Ly_kei_1F.c[j, 80];
				    Ly_Goukei_1F.c[i]  = double.Parse(Ly_Goukei_1F.c[i].ToString("0.00"));
                }
            }
            for(i = 1; i <= 10; i++)
            {
                // Here each row is printed as a horizontal band whose top y is its entry 79. Its
                // 76 entries are taken in 19 groups of four, at x = 63 + index * 9, with the y
                // offset set by the entry's place in the group.
                for(j = 1; j <= 19; j++)
                {
                    // Within group j, entry 4j goes 9 pixels below the band top, 4j-1 at 19, 4j-2
                    // at 29 and 4j-3 at 39. For j = 1, entry 4 is at x 99 and entry 1 at x 72, so
                    // the four values step down and to the left as the index falls.
                    new_color = j * 4;
			        if(Ly_kei_1F.c[i, new_color] > 0)
			        {
				        e.Graphics.DrawString(Ly_kei_1F.c[i, new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9,  (int)(Ly_kei_1F.c[i, 79] +  9));
			        }
                    new_color = j * 4 - 1;
			        if(Ly_kei_1F.c[i, new_color] > 0)
			        {
				        e.Graphics.DrawString(Ly_kei_1F.c[i, new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9,  (int)(Ly_kei_1F.c[i, 79] + 19));
			        }
                    new_color = j * 4 - 2;
			        if(Ly_kei_1F.c[i, new_color] > 0)
			        {
				        e.Graphics.DrawString(Ly_kei_1F.c[i, new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9,  (int)(Ly_kei_1F.c[i, 79] + 29));
			        }
                    new_color = j * 4 - 3;
			        if(Ly_kei_1F.c[i, new_color] > 0)
			        {
				        e.Graphics.DrawString(Ly_kei_1F.c[i, new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9,  (int)(Ly_kei_1F.c[i, 79] + 39));
			        }
                }
                //端合計値
                if(Ly_kei_1F.c[i,  77] > 0)
                {
                    // Entry 77 is printed at x 756, level with the lowest staggered line; entry 78
                    // is printed at x 801, near the band top.
                    e.Graphics.DrawString(Ly_kei_1F.c[i, 77].ToString("#0.00"),  drawFont1, drawBrush1,  756, (int)(Ly_kei_1F.c[i, 79] + 39));
                }
                //中間合計値
                if(Ly_kei_1F.c[i, 78] > 0)
                {
                    e.Graphics.DrawString(Ly_kei_1F.c[i, 78].ToString("#0.00"),  drawFont1, drawBrush1,  801, (int)(Ly_kei_1F.c[i, 79] + 10));
                }
			    //側端倍率
                if(Ly_kei_1F.c[i, 78] > 0)
                {
				    // The row factor in column 80 goes at x 42, left of the grid, and only when
				    // the row's total 78 is positive.
				    e.Graphics.DrawString(Ly_kei_1F.c[i, 80].ToString("#0.0"),   drawFont1, drawBrush1,   42, (int)(Ly_kei_1F.c[i, 79] +  9));
			    }
            }

            //倍率
            e.Graphics.DrawString("倍率", drawFont1, drawBrush1,  34, 1045);
            // The combined bottom rows reuse the x = 63 + index * 9 positions, with the four
            // entries of each group at y 1041, 1052, 1063 and 1074.
            for(i = 1; i <= 19; i++)
            {
                new_color = i * 4;
		        if(Ly_Goukei_1F.c[new_color] > 0)
 		        {
			        e.Graphics.DrawString(Ly_Goukei_1F.c[new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9, 1041);
		        }
                new_color = i * 4 - 1;
		        if(Ly_Goukei_1F.c[new_color] > 0)
		        {
			        e.Graphics.DrawString(Ly_Goukei_1F.c[new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9, 1052);
		        }
                new_color = i * 4 - 2;
		        if(Ly_Goukei_1F.c[new_color] > 0)
		        {
			        e.Graphics.DrawString(Ly_Goukei_1F.c[new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9, 1063);
		        }
                new_color = i * 4 - 3;
		        if(Ly_Goukei_1F.c[new_color] > 0)
		        {
			        e.Graphics.DrawString(Ly_Goukei_1F.c[new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9, 1074);
		        }
            }
            //端合計値
            if(Ly_Goukei_1F.c[77] > 0)
            {
                // The combined total 77 sits at x 756 on the last of those rows; total 78 follows
                // at x 799 on the table's top edge.
                e.Graphics.DrawString(Ly_Goukei_1F.c[77].ToString("#0.00"),  drawFont1, drawBrush1,  756, 1074);
            }
            //中間合計値
            if(Ly_Goukei_1F.c[78] > 0)
            {
                e.Graphics.DrawString(Ly_Goukei_1F.c[78].ToString("#0.00"),  drawFont1, drawBrush1,  799, 1044);
            }
        }

        /// <summary>
        /// 2階設計壁量のMap画像
        /// </summary>
        private void pictureBox2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            //描画色指定
            Pen Blue_wk           = new Pen(Color.Blue);
            // The 2F plan uses the same pens, grid, frames and positions as the 1F plan, and only
            // the source arrays differ, so a layout change must be made in both handlers for the
            // two tabs to stay alike.
            Pen Olive_wk          = new Pen(Color.Olive, 4);
            Pen Black_wk1         = new Pen(Color.Black, 1);
            Pen Black_wk2         = new Pen(Color.Black, 2);
            Black_wk2.DashStyle   = System.Drawing.Drawing2D.DashStyle.Dash;
            Pen Black_wk5         = new Pen(Color.Black, 5);
            Font drawFont1        = new Font("MS Pゴシック", 9);
            Font drawFont2        = new Font("MS Pゴシック", 9);
            Font drawFont3        = new Font("MS Pゴシック", 10);
            Font drawFont4        = new Font("MS Pゴシック", 8);
            SolidBrush drawBrush1 = new SolidBrush(Color.Black);
            SolidBrush drawBrush2 = new SolidBrush(pictureBox2.BackColor);
            SolidBrush drawBrush3 = new SolidBrush(Color.Gray);
            SolidBrush drawBrush4 = new SolidBrush(Color.MistyRose);
            SolidBrush drawBrush5 = new SolidBrush(Color.Silver);
            //ローカル変数
		    int	new_color	= 0;
		    int	i			= 0;
		    int	j			= 0;

            //東西倍率
            if (Flag.x2F_Taishu > 3)
            {
                // The 2F picture size is set again on every paint, using the same rules as the
                // Load handler.
                pictureBox2.Width = 1005 + 54 * (Flag.x2F_Taishu - 3);
            }
            if (Flag.y2F_Taishu > 3)
            {
                pictureBox2.Height = 1296 + 45 * (Flag.y2F_Taishu - 3);
            }

            //Write("壁量合計(東西方向)");
            for(i = 0; i <= 27; i++)
            {
                // These are the same 28 horizontal and 20 vertical grid lines as on the 1F plan.
                e.Graphics.DrawLine(Blue_wk, 72, 36 + 36 * i, 756, 36 + 36 * i);
            }

            //Write("壁量合計(南北方向)");
            for(i = 0; i <= 19; i++)
            {
                e.Graphics.DrawLine(Blue_wk, 72 + 36 * i, 36, 72 + 36 * i, 1008);
            }

            //柱位置マーク
            for(i = 0; i <= 76; i++)
            {
                for(j = 4; j <= 112; j++)
                {
                    e.Graphics.DrawLine(Blue_wk, 72 +  9 * i - 1,  9 * j, 72 +  9 * i + 1,  9 * j);
                    e.Graphics.DrawLine(Blue_wk, 72 +  9 * i,  9 * j - 1, 72 +  9 * i,  9 * j + 1);
                }
            }

            
            //*****************************Write("北南壁量設計欄")****************************************
            //描画枠
		    e.Graphics.DrawLine(Black_wk1, 783, 4,     783,  1044);
		    // These are the same right-hand and bottom table frames as on the 1F plan, at the same
		    // coordinates.
		    e.Graphics.DrawLine(Black_wk1, 837, 4,     837,  1044);
		    e.Graphics.DrawLine(Black_wk1, 891, 4,     891,  1044);
		    e.Graphics.DrawLine(Black_wk1, 945, 4,     945,  1044);
		    e.Graphics.DrawLine(Black_wk1, 999, 4,     999,  1044);
		    e.Graphics.DrawLine(Black_wk1, 783, 4,     999,     4);
		    e.Graphics.DrawLine(Black_wk1, 783, 1044,  999,  1044);
		    e.Graphics.DrawLine(Black_wk1,  30, 1044,  837,  1044);
		    e.Graphics.DrawLine(Black_wk1,  30, 1089,  837,  1089);
		    e.Graphics.DrawLine(Black_wk1,  30, 1134,  837,  1134);
            e.Graphics.DrawLine(Black_wk1,  30, 1179,  837,  1179);
            e.Graphics.DrawLine(Black_wk1,  30, 1224,  837,  1224);
            e.Graphics.DrawLine(Black_wk1,  30, 1044,  30,   1224);
            e.Graphics.DrawLine(Black_wk1, 837, 1044, 837,   1224);

            //屋根形状
            int kind = 0;
            for (i = 1; i <= F2_Yane.coun; i++)
            {
                // Roof rows come from F2_Yane; the corner normalisation and the kind 1 to 5 filter
                // are the same as on the 1F plan.
                x01 = F2_Yane.ichi[i, 1];
                y01 = F2_Yane.ichi[i, 2];
                x02 = F2_Yane.ichi[i, 3];
                y02 = F2_Yane.ichi[i, 4];
                kind = F2_Yane.ichi[i, 5];
                //最終値に対する変形
                Rectangle r;
		        r = new System.Drawing.Rectangle();
		        if(x01 < x02 && y01 > y02)
                {
                    r.X  = x01;
                    r.Y  = y02;
                }
		        if(x01 > x02 && y01 < y02)
                {
                    r.X  = x02;
                    r.Y  = y01;
                }
                if(x01 < x02 && y01 < y02)
                {
                    r.X  = x01;
                    r.Y  = y01;
                }
                if(x01 > x02 && y01 > y02)
                {
                    r.X  = x02;
                    r.Y  = y02;
                }
                r.Width  = System.Math.Abs(x01 - x02);
                r.Height = System.Math.Abs(y01 - y02);
                Point p  = new Point(r.X + 4, r.Y + 4);
                //屋根面積塗りつぶし
                if((kind >= 1) && (kind <= 5))
                {
                    e.Graphics.FillRectangle(drawBrush5, r.X, r.Y, r.Width, r.Height);
                }
            }

            //倍率表示
            for(i = 1; i <= x2F_Taiyoso.coun; i++)
            {
                // 2F horizontal walls come from x2F_Taiyoso, with the same bar width, label
                // centring and ten-times rating as on the 1F plan.
                x01       = x2F_Taiyoso.c[i, 1];
                y01       = x2F_Taiyoso.c[i, 2];
                x02       = x2F_Taiyoso.c[i, 3];
                y02       = x2F_Taiyoso.c[i, 4];
                int width = System.Math.Abs(x02 - x01 - 4);
                int height= 5;
                int bai   = x2F_Taiyoso.c[i, 5];
                //倍率文字列の作成及び位置
        	    Bai = bai / 10.0;
	            Str_Bai = Bai.ToString("0.0");
                e.Graphics.FillRectangle(drawBrush3, x01 + 2, y01 - 2, width, height);
                e.Graphics.DrawRectangle(Black_wk1,  x01 + 2, y01 - 2, width, height);
                x03 = x01 - 12 + (x02 - x01) / 2;
                y03 = y01 - 15;
                e.Graphics.FillRectangle(drawBrush2, x03, y03, 20, 12);
                e.Graphics.DrawString(Str_Bai, drawFont4, drawBrush1, x03, y03);
            }
            //倍率表示
            for(i = 1; i <= y2F_Taiyoso.coun; i++)
            {
                // 2F vertical walls come from y2F_Taiyoso and are laid out exactly like the 1F
                // ones.
                x01       = y2F_Taiyoso.c[i, 1];
                y01       = y2F_Taiyoso.c[i, 2];
                x02       = y2F_Taiyoso.c[i, 3];
                y02       = y2F_Taiyoso.c[i, 4];
                int width = 5;
                int height= System.Math.Abs(y01 - y02 - 4);
                int bai   = y2F_Taiyoso.c[i, 5];
                //倍率文字列の作成及び位置
        	    Bai = bai / 10.0;
	            Str_Bai = Bai.ToString("0.0");
                e.Graphics.FillRectangle(drawBrush3, x01 - 2, y02 + 2, width, height);
                e.Graphics.DrawRectangle(Black_wk1,  x01 - 2, y02 + 2, width, height);
                y03 = y01 - 9 + (y02 - y01) / 2;
                x03 = x01 - 23;
                e.Graphics.FillRectangle(drawBrush2, x03, y03, 20, 12);
                e.Graphics.DrawString(Str_Bai, drawFont4, drawBrush1, x03, y03);
            }

            //入力壁量
            for(i = 1; i <= 10; i++)
            {
                // Per-row north-south values for 2F are printed in the same paired layout, with x
                // taken from entry 111 and y from 21 + index * 9.
                for(j = 1; j <= 54; j++)
                {
                    new_color = j * 2 - 1;
                    if(Lx_kei_2F.c[i, new_color] > 0)
                    {
                        e.Graphics.DrawString(Lx_kei_2F.c[i, new_color].ToString("#0.00"), drawFont1, drawBrush1, (int)System.Math.Round(Lx_kei_2F.c[i, 111]), 21 + new_color * 9);
                    }
  				    new_color = j * 2;
                    if(Lx_kei_2F.c[i, new_color] > 0)
                    {
		    		    e.Graphics.DrawString(Lx_kei_2F.c[i,new_color].ToString("#0.00"), drawFont1, drawBrush1, (int)System.Math.Round(Lx_kei_2F.c[i,111]) + 24, 21 + new_color * 9);
		    	    }
                }

                //入力壁量合計欄
                if(Lx_kei_2F.c[i, 109] > 0)
                {
                    e.Graphics.DrawString(Lx_kei_2F.c[i, 109].ToString("#0.00"), drawFont1, drawBrush1, (int)System.Math.Round(Lx_kei_2F.c[i, 111]), 1002);
                    e.Graphics.DrawString(Lx_kei_2F.c[i, 109].ToString("#0.00"), drawFont1, drawBrush1, (int)System.Math.Round(Lx_kei_2F.c[i, 111]), 1002);
                }
                if(Lx_kei_2F.c[i, 110] > 0)
                {
                    e.Graphics.DrawString(Lx_kei_2F.c[i, 110].ToString("#0.00"), drawFont1, drawBrush1, (int)System.Math.Round(Lx_kei_2F.c[i, 111]), 1020);
                }
                //側端部倍率
                if(Lx_kei_2F.c[i, 110] > 0)
                {
                    e.Graphics.DrawString(Lx_kei_2F.c[i, 112].ToString("#0.0"),  drawFont1, drawBrush1, (int)System.Math.Round(Lx_kei_2F.c[i, 111]), 12);
                }
            }

            //倍率
            e.Graphics.DrawString("倍率",   drawFont1, drawBrush1, 783, 12);
            // Unlike the 1F handler, this one does not rebuild Lx_Goukei_2F before printing it.
            // The right-hand column and the summary tab show whatever that array holds when they
            // paint.
            for(i = 1; i <= 54; i++)
            {
                new_color = i * 2 - 1;
				if(Lx_Goukei_2F.c[new_color] > 0)
				{
					e.Graphics.DrawString(Lx_Goukei_2F.c[new_color].ToString("#0.00"),  drawFont1, drawBrush1, 783, 21 + new_color * 9);
				}
				new_color = i * 2;
				if(Lx_Goukei_2F.c[new_color] > 0)
				{
					e.Graphics.DrawString(Lx_Goukei_2F.c[new_color].ToString("#0.00"), drawFont1, drawBrush1, 807, 21 + new_color * 9);
				}
            }
            if(Lx_Goukei_2F.c[109] > 0)
            {
                e.Graphics.DrawString(Lx_Goukei_2F.c[109].ToString("#0.00"), drawFont1, drawBrush1, 783, 1002);
            }
            if(Lx_Goukei_2F.c[110] > 0)
            {
                e.Graphics.DrawString(Lx_Goukei_2F.c[110].ToString("#0.00"), drawFont1, drawBrush1, 783, 1020);
            }

            //*****************************Write("東西壁量設計欄")****************************************
            for(i = 1; i <= 78; i++)
            {
                // Ly_Goukei_2F, by contrast, is zeroed and rebuilt here from Ly_kei_2F with the
                // column-80 factors. So the summary tab's 2F Y design value follows the latest
                // paint of this tab.
                Ly_Goukei_2F.c[i] = 0;
            }
            for(i = 1; i <= 78; i++)
            {
                for(j = 1; j <= 10; j++)
                {
				    Ly_Goukei_2F.c[i] += Ly_kei_2F.c[j, i] * Ly_kei_2F.c[j, 80];
				    Ly_Goukei_2F.c[i]  = double.Parse(Ly_Goukei_2F.c[i].ToString("0.00"));
                }
            }
            // East-west rows for 2F take their band top from entry 79 and use the same four-way
            // stagger as the 1F plan.
            for(i = 1; i <= 10; i++)
            {
                for(j = 1; j <= 19; j++)
                {
                    new_color = j * 4;
			        if(Ly_kei_2F.c[i, new_color] > 0)
			        {
				        e.Graphics.DrawString(Ly_kei_2F.c[i, new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9,  (int)(Ly_kei_2F.c[i, 79] +  9));
			        }
                    new_color = j * 4 - 1;
			        if(Ly_kei_2F.c[i, new_color] > 0)
			        {
				        e.Graphics.DrawString(Ly_kei_2F.c[i, new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9,  (int)(Ly_kei_2F.c[i, 79] + 19));
			        }
                    new_color = j * 4 - 2;
			        if(Ly_kei_2F.c[i, new_color] > 0)
			        {
				        e.Graphics.DrawString(Ly_kei_2F.c[i, new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9,  (int)(Ly_kei_2F.c[i, 79] + 29));
			        }
                    new_color = j * 4 - 3;
			        if(Ly_kei_2F.c[i, new_color] > 0)
			        {
				        e.Graphics.DrawString(Ly_kei_2F.c[i, new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9,  (int)(Ly_kei_2F.c[i, 79] + 39));
			        }
                }
                //端合計値
                if(Ly_kei_2F.c[i,  77] > 0)
                {
                    e.Graphics.DrawString(Ly_kei_2F.c[i, 77].ToString("#0.00"),  drawFont1, drawBrush1,  756, (int)(Ly_kei_2F.c[i, 79] + 39));
                }
                //中間合計値
                if(Ly_kei_2F.c[i, 78] > 0)
                {
                    e.Graphics.DrawString(Ly_kei_2F.c[i, 78].ToString("#0.00"),  drawFont1, drawBrush1,  801, (int)(Ly_kei_2F.c[i, 79] + 10));
                }
			    //側端倍率
                if(Ly_kei_2F.c[i, 78] > 0)
                {
				    e.Graphics.DrawString(Ly_kei_2F.c[i, 80].ToString("#0.0"),   drawFont1, drawBrush1,   42, (int)(Ly_kei_2F.c[i, 79] +  9));
			    }
            }

            //倍率
            e.Graphics.DrawString("倍率", drawFont1, drawBrush1,  34, 1045);
            // The combined east-west totals for 2F go in the bottom rows at y 1041 to 1074.
            for(i = 1; i <= 19; i++)
            {
                new_color = i * 4;
		        if(Ly_Goukei_2F.c[new_color] > 0)
 		        {
			        e.Graphics.DrawString(Ly_Goukei_2F.c[new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9, 1041);
		        }
                new_color = i * 4 - 1;
		        if(Ly_Goukei_2F.c[new_color] > 0)
		        {
			        e.Graphics.DrawString(Ly_Goukei_2F.c[new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9, 1052);
		        }
                new_color = i * 4 - 2;
		        if(Ly_Goukei_2F.c[new_color] > 0)
		        {
			        e.Graphics.DrawString(Ly_Goukei_2F.c[new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9, 1063);
		        }
                new_color = i * 4 - 3;
		        if(Ly_Goukei_2F.c[new_color] > 0)
		        {
			        e.Graphics.DrawString(Ly_Goukei_2F.c[new_color].ToString("#0.00"),  drawFont1, drawBrush1, 63 + new_color * 9, 1074);
		        }
            }
            //端合計値
            if(Ly_Goukei_2F.c[77] > 0)
            {
                e.Graphics.DrawString(Ly_Goukei_2F.c[77].ToString("#0.00"),  drawFont1, drawBrush1,  756, 1074);
            }
            //中間合計値
            if(Ly_Goukei_2F.c[78] > 0)
            {
                // The 2F middle total sits at x 804, five pixels right of the 1F plan's 799.
                e.Graphics.DrawString(Ly_Goukei_2F.c[78].ToString("#0.00"),  drawFont1, drawBrush1,  804, 1044);
            }
        }

        /// <summary>
        /// 壁量基準まとめシート
        /// </summary>
        private void pictureBox3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The summary sheet is drawn from the F1.Ippan text values, Flag.Kaisuu and the design
            // totals in Lx_Goukei_1F, Lx_Goukei_2F, Ly_Goukei_1F and Ly_Goukei_2F. Values are
            // parsed and checks recomputed on every paint, and no result is stored.
            Pen Blue_wk            = new Pen(Color.Blue);                                    //青
            Pen Red_wk             = new Pen(Color.Olive,4);
            Pen Black_wk2          = new Pen(Color.Black, 2);
            Pen Black_wk2_p        = new Pen(Color.Black, 2);
            Black_wk2_p.DashStyle  = System.Drawing.Drawing2D.DashStyle.Dash;
            Pen S5_p               = new Pen(Color.Black, 5);
            Font drawFont1         = new Font("MS Pゴシック",9);                             //フォント1
            Font drawFont2         = new Font("MS Pゴシック",9);                             //フォント2
            Font drawFont3         = new Font("MS Pゴシック",10);                            //フォント3
            Font drawFont4         = new Font("MS Pゴシック",8);                             //フォント4
            SolidBrush drawBrush1  = new SolidBrush(Color.Black);                            //ブラシ
            SolidBrush drawBrush2  = new SolidBrush(Color.Black);                            //ブラシ
            SolidBrush drawBrush3  = new SolidBrush(pictureBox3.BackColor);                  //ブラシ
            // The MistyRose brush is the box drawn behind every NG mark on this sheet.
            SolidBrush drawBrush4  = new SolidBrush(Color.MistyRose);                        //ブラシ

            //【見出し表示】**************************************************************************
            int ys    = 16;													//改行用幅縦方向
            // ys and xs are the sheet's row and column steps. A cell at row n and column k is
            // drawn at about (18 + k * 36, 108 + n * 16), and section headings sit 24 pixels
            // higher, at 84 + n * 16.
            int xs    = 36;													//改行用幅横方向
            e.Graphics.DrawString("■建物概要",            drawFont3, drawBrush1, 18, 84 + ys    );
            e.Graphics.DrawString("軽い・重い建物",        drawFont1, drawBrush1, 18, 108 + ys    );
            e.Graphics.DrawString("階数",                  drawFont1, drawBrush1, 18, 108 + ys * 2);
            e.Graphics.DrawString("2階小屋裏収納",         drawFont1, drawBrush1, 18, 108 + ys * 3);
            e.Graphics.DrawString("1階小屋裏・2階床下収納",drawFont1, drawBrush1, 18, 108 + ys * 4);
            e.Graphics.DrawString("見付面積に乗ずる係数",  drawFont1, drawBrush1, 18, 108 + ys * 5);
            // int.Parse ends this paint with a FormatException for text that is not an integer.
            // The value 0 prints the light label, 1 the heavy one, and any other number prints
            // nothing.
            int type   = int.Parse(F1.Ippan[37]);                             //重量
            if(type == 0)
            {
                e.Graphics.DrawString("軽い建物", drawFont1, drawBrush1, 180+xs, 108+ys);
            }
            if(type == 1)
            {
                e.Graphics.DrawString("重い建物", drawFont1, drawBrush1, 180+xs, 108+ys);
            }
            // Flag.Kaisuu 1 prints the single-storey label and 2 the two-storey one; any other
            // value leaves the cell empty.
            if(Flag.Kaisuu == 1)
            {
                e.Graphics.DrawString("平屋",     drawFont1, drawBrush1, 180+xs, 108+ys*2);
            }
            if(Flag.Kaisuu == 2)
            {
                e.Graphics.DrawString("2階建",   drawFont1, drawBrush1, 180+xs, 108+ys*2);
            }

            //小屋裏収納
            double su          = double.Parse(F1.Ippan[5]);                   //2F床面積
            // Both areas are parsed with double.Parse; the storage area is then compared with one
            // eighth of the floor area read just above.
            double su2         = double.Parse(F1.Ippan[7]);                   //2F小屋裏面積
            // A zero area prints the none text; a negative area matches none of the three branches
            // and leaves the cell empty.
            if(su2 == 0)
            {
               e.Graphics.DrawString("無し",                drawFont1, drawBrush1, 180+xs, 108+ys*3);
            }
            //①二階小屋裏収納
            if(su / 8 >= su2 && su2 > 0)
            {
                // With a floor area of 80, one eighth is 10. A storage area of 8 prints the
                // within-one-eighth text and 12 prints the exceeds text; an area of exactly 10
                // counts as within.
                e.Graphics.DrawString("有り　しかし直下階の1/8以内", drawFont1, drawBrush1, 180+xs, 108+ys*3);
            }
            if(su / 8 <  su2 && su2 > 0)
            {
                e.Graphics.DrawString("有り　直下階の1/8を超える"  , drawFont1, drawBrush1, 180+xs, 108+ys*3);
            }

            //床下収納
            double su11        = double.Parse(F1.Ippan[6]);                   //１F床面積
            double su22        = double.Parse(F1.Ippan[8]);                   //１F床下収納面積
            // The 1F storage is classified the same way, against one eighth of the 1F floor area
            // from entry 6.
            if(su22 == 0)
            {
                e.Graphics.DrawString("無し"                  , drawFont1, drawBrush1, 180+xs,108+4*ys);
            }
            //②一階床下収納
            if(su11 / 8 >= su22 && su22 > 0)
            {
                e.Graphics.DrawString("有り　しかし直下階の1/8以内", drawFont1, drawBrush1, 180+xs, 108+4*ys);
            }
            if(su11 / 8 <  su22 && su22 > 0)
            {
                e.Graphics.DrawString("有り　直下階の1/8を超える"  , drawFont1, drawBrush1, 180+xs, 108+4*ys);
            }

            //見付面積に乗ずる係数
            e.Graphics.DrawString("50" , drawFont1, drawBrush1, 180+xs,108+5*ys);

            //【床面積に乗ずる値】
            e.Graphics.DrawString("■床面積に乗ずる数値"    , drawFont3, drawBrush1,   18,  90 +9*ys);
            // This table is fixed text. The same numbers divided by 100 are assigned to the
            // factors in the seismic section (for example 15 here and 0.15 there), so a change to
            // one must be matched in the other.
            e.Graphics.DrawString("軽い建物"        , drawFont1, drawBrush1,   18+4*xs,  108+9*ys);
            e.Graphics.DrawString("重い建物"        , drawFont1, drawBrush1,   18+6*xs,  108+9*ys);
            e.Graphics.DrawString("平屋"            , drawFont1, drawBrush1,   18,  108+10*ys);
            e.Graphics.DrawString("2階建2階"        , drawFont1, drawBrush1,   18,  108+11*ys);
            e.Graphics.DrawString("2階建1階"        , drawFont1, drawBrush1,   18,  108+12*ys);
            e.Graphics.DrawString("11"              , drawFont1, drawBrush1,   18+4*xs,  108+10*ys);
            e.Graphics.DrawString("15"              , drawFont1, drawBrush1,   18+4*xs,  108+11*ys);
            e.Graphics.DrawString("29"              , drawFont1, drawBrush1,   18+4*xs,  108+12*ys);
            e.Graphics.DrawString("15"              , drawFont1, drawBrush1,   18+6*xs,  108+10*ys);
            e.Graphics.DrawString("21"              , drawFont1, drawBrush1,   18+6*xs,  108+11*ys);
            e.Graphics.DrawString("33"              , drawFont1, drawBrush1,   18+6*xs,  108+12*ys);

            //【小屋裏収納・床下収納面積】
            e.Graphics.DrawString("■小屋裏収納・床下収納面積"  , drawFont3, drawBrush1,   18,     84 + 16*ys);
            e.Graphics.DrawString("階"                         , drawFont1, drawBrush1,   18,    108 + 16*ys);
            e.Graphics.DrawString("床面積"                     , drawFont1, drawBrush1,   18+2*xs,   108 + 16*ys);
            e.Graphics.DrawString("平均天井高"                 , drawFont1, drawBrush1,    9+4*xs,  108 + 16*ys);
            e.Graphics.DrawString("増分"                       , drawFont1, drawBrush1, 18+6*xs,108 + 16*ys);
            e.Graphics.DrawString("2階"                        , drawFont1, drawBrush1,   18,108 + 17*ys);
            e.Graphics.DrawString("1階"                        , drawFont1, drawBrush1,   18,108 + 18*ys);

            //小屋裏収納_2階
            double ceiling     = double.Parse(F1.Ippan[9]);              //小屋裏収納_平均天井高
            // dFL_ZN is the storage area converted to added floor area; it stays 0 unless the
            // storage exceeds one eighth of the floor area.
            double dFL_ZN      = 0;
            if (su / 8 < su2 && su2 > 0)
            {
                e.Graphics.DrawString(su2.ToString("#0.00"),    drawFont1, drawBrush1,  18+2*xs,  108+17*ys);
                e.Graphics.DrawString(ceiling.ToString("#0.00"),drawFont1, drawBrush1,  18+4*xs,  108+17*ys);
                // The added area is the storage area times its average ceiling height over 2.1;
                // for 12 square metres at a 1.4 ceiling, 12 * 1.4 / 2.1 = 8.0 is added.
                dFL_ZN         = su2 * ceiling / 2.1;
                e.Graphics.DrawString(dFL_ZN.ToString("#0.00"), drawFont1,  drawBrush1, 18+6*xs,  108+17*ys);
            }
            // When storage is within one eighth, this branch sets the zero that dFL_ZN already
            // holds, so that case adds nothing to the floor area.
            if (su / 8 >= su2)
            {
                dFL_ZN = 0;
            }

            //床下収納_1階
            double ceiling2    = double.Parse(F1.Ippan[10]);            //床下収納_平均天井高
            // The 1F storage takes its ceiling height from entry 10 and uses the same 2.1 divisor;
            // for example 15 square metres at 0.7 gives 15 * 0.7 / 2.1 = 5.0.
            double dFL_YN      = 0;
            if (su11 / 8 < su22 && su22 > 0)
            {
                e.Graphics.DrawString(su22.ToString("#0.00"),    drawFont1, drawBrush1,  18+2*xs, 108+18*ys);
                e.Graphics.DrawString(ceiling2.ToString("#0.00"),drawFont1, drawBrush1,  18+4*xs, 108+18*ys);
                dFL_YN         = su22 * ceiling2 / 2.1;
                e.Graphics.DrawString(dFL_YN.ToString("#0.00"),  drawFont1, drawBrush1,  18+6*xs, 108+18*ys);
            }
            if (su11 / 8 >= su22)
            {
                dFL_YN = 0;
            }

            //【必要壁量算定用床面積】
            e.Graphics.DrawString("■必要壁量算定用床面積",drawFont3 ,drawBrush1,18,84+22*ys);
            e.Graphics.DrawString("階"                   ,drawFont1 ,drawBrush1 , 18,108+22*ys);
            e.Graphics.DrawString("床面積"               ,drawFont1 ,drawBrush1,18+2*xs,108+22*ys);
            e.Graphics.DrawString("増分"                 ,drawFont1 ,drawBrush1,18+4*xs,108+22*ys);
            e.Graphics.DrawString("床面積計"             ,drawFont1 ,drawBrush1,18+6*xs,108+22*ys);
            e.Graphics.DrawString("2階"                  ,drawFont1 ,drawBrush1,18,108+23*ys);
            e.Graphics.DrawString("1階"                  ,drawFont1 ,drawBrush1,18,108+24*ys);

            //二階
            double total_2     = 0;
            e.Graphics.DrawString(su.ToString("#0.00")      ,drawFont1 ,drawBrush1 , 18+2*xs , 108+23*ys);
            e.Graphics.DrawString(dFL_ZN.ToString("#0.00")  ,drawFont1 ,drawBrush1 , 18+4*xs , 108+23*ys);
            // The floor area used for the required amount is the plain area plus the added storage
            // area: 80 + 8.0 = 88.0 for the example above.
            total_2     = su + dFL_ZN;
            e.Graphics.DrawString(total_2.ToString("#0.00") , drawFont1, drawBrush1, 18+6*xs ,108+23*ys);

            //一階
            double total_1     = 0;
            e.Graphics.DrawString(su11.ToString("#0.00")    ,drawFont1 ,drawBrush1 ,18+2*xs , 108+24*ys);
            e.Graphics.DrawString(dFL_YN.ToString("#0.00")  ,drawFont1 ,drawBrush1 ,18+4*xs , 108+24*ys);
            // The same sum for 1F gives, for example, 100 + 5.0 = 105.0.
            total_1     = su11 + dFL_YN;
            e.Graphics.DrawString(total_1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+6*xs , 108+24*ys);


            //【壁量(地震）】
            e.Graphics.DrawString("■壁量(地震）"       ,drawFont3 ,drawBrush1,18,84+28*ys);

            // Column headings of the seismic table; its data rows are 29 and 30 for the two X
            // storeys and 31 and 32 for Y.
            e.Graphics.DrawString("方向"               ,drawFont1 ,drawBrush1,18,108+28*ys);
            e.Graphics.DrawString(" 階"                ,drawFont1 ,drawBrush1,18+2*xs,108+28*ys);
            e.Graphics.DrawString("床面積(㎡)"        ,drawFont1 ,drawBrush1,9+4*xs,108+28*ys);
            e.Graphics.DrawString("係数(m/ ㎡)"       ,drawFont1 ,drawBrush1,9+6*xs,108+28*ys);
            e.Graphics.DrawString("必要量(m)"          ,drawFont1 ,drawBrush1,18+8*xs,108+28*ys);
            e.Graphics.DrawString("設計量(m)"          ,drawFont1 ,drawBrush1,18+10*xs,108+28*ys);
            e.Graphics.DrawString("設計/必要"          ,drawFont1 ,drawBrush1,18+12*xs,108+28*ys);
            e.Graphics.DrawString("判定"               ,drawFont1 ,drawBrush1,18+14*xs,108+28*ys);


            e.Graphics.DrawString("X方向"              ,drawFont1 ,drawBrush1,18,108+29*ys);
            e.Graphics.DrawString("2階"                ,drawFont1 ,drawBrush1,18+2*xs,108+29*ys);
            e.Graphics.DrawString("1階"                ,drawFont1 ,drawBrush1,18+2*xs,108+30*ys);
            e.Graphics.DrawString("Y方向"              ,drawFont1 ,drawBrush1,18,108+31*ys);
            e.Graphics.DrawString("2階"                ,drawFont1 ,drawBrush1,18+2*xs,108+31*ys);
            e.Graphics.DrawString("1階"                ,drawFont1 ,drawBrush1,18+2*xs,108+32*ys);

            //階数
            int fl             = 0;
            // fl becomes 1 or 2 only for the exact texts "0" and "1" in entry 36. Any other text
            // leaves it 0, so neither the seismic nor the wind data rows are filled; Flag.Kaisuu
            // above only chooses the label.
            if (F1.Ippan[36] == "0") fl  = 1;    //平屋
            if (F1.Ippan[36] == "1") fl  = 2;    //2階建

            // rF1 and rM2 serve as markers for the weight class that was read; the other variables
            // hold the factors per square metre for each case.
            double rF1 = 0, rF2 = 0;            double rT1 = 0, rT2 = 0;            double rZ1 = 0, rZ2 = 0;            double rM1 = 0, rM2 = 0;

            // Entry 37 is compared as text here, while the weight label above parses it as a
            // number. So a value such as " 0" shows a label but sets no factors.
            if (F1.Ippan[37] == "0")            //軽い建物
            {
                // Light weight: 0.11 for a single storey, 0.15 for the upper storey and 0.29 for
                // the lower storey of a two-storey building.
                rF1 = 1;
                rT1 = 0.11;
                rF2 = 0.15;
                rZ1 = 0.29;
            }

            if (F1.Ippan[37] == "1")           //重い建物
            {
                // Heavy weight: 0.15 for a single storey, 0.21 for the upper storey and 0.33 for
                // the lower storey.
                rM2 = 1;
                rM1 = 0.15;
                rT2 = 0.21;
                rZ2 = 0.33;
            }


            // The 2F rows use design and kiyou, and the 1F rows use design2 and kiyou2; kiyou and
            // kiyou2 are recomputed for each row before being printed.
            double design      = 0;
            double kiyou       = 0;
            string judge       = "";

            double design2     = 0;
            double kiyou2      = 0;
            string judge2      = "";

            //2階建　軽い建物
            // ①X方向
            if (fl == 2 && rF1 == 1)
            {
                // The required 2F amount is the floor area times the factor: 88 * 0.15 = 13.2 m.
                // With a design total of 15.84 m in Lx_Goukei_2F entry 110, the ratio is 15.84 /
                // 13.2 = 1.2.
                e.Graphics.DrawString(total_2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+29*ys);
                e.Graphics.DrawString(rF2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+6*xs,108+29*ys);
                kiyou      = total_2 * rF2;
                e.Graphics.DrawString(kiyou.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+29*ys);
                e.Graphics.DrawString(Lx_Goukei_2F.c[110].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+29*ys);

                // The ratio is computed only when the design total is positive.
                if(Lx_Goukei_2F.c[110] > 0)
                {
	                design = Lx_Goukei_2F.c[110] / kiyou;
                }
                e.Graphics.DrawString(design.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+29*ys);
                // A ratio of 1 or more prints OK; a ratio below 1 prints NG over a 24 by 16
                // MistyRose box.
                if(design >=1 )
                {
		            judge ="OK" ;
                    e.Graphics.DrawString(judge ,drawFont1 ,drawBrush1 ,18+14*xs,108+29*ys);
                }
                if(design < 1)
                {
                    judge ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+29*ys,24,16);
                    e.Graphics.DrawString(judge ,drawFont1 ,drawBrush1 ,18+14*xs,108+29*ys);
                }

                //1F
                e.Graphics.DrawString(total_1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+30*ys);
                e.Graphics.DrawString(rZ1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+6*xs,108+30*ys);
                // The required 1F amount uses the lower-storey factor, 105 * 0.29 = 30.45 m, and
                // is compared with Lx_Goukei_1F entry 110.
                kiyou2     = total_1 * rZ1;
                e.Graphics.DrawString(kiyou2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+30*ys);
                e.Graphics.DrawString(Lx_Goukei_1F.c[110].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+30*ys);

                if(Lx_Goukei_1F.c[110] > 0)
                {
	                design2=Lx_Goukei_1F.c[110] / kiyou2;
                }
                e.Graphics.DrawString(design2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+30*ys);
                if(design2 >=1 )
                {
		            judge2 ="OK" ;
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+30*ys);
                }
                if(design2 < 1)
                {
                    judge2 ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+30*ys,24,16);
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+30*ys);
                }
                // ②Y方向
                e.Graphics.DrawString(total_2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+31*ys);
                e.Graphics.DrawString(rF2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+6*xs,108+31*ys);
                // The Y rows use the same floor-area requirement as the X rows, so kiyou comes out
                // the same; only the design total changes, to Ly_Goukei_2F entry 78.
                kiyou      = total_2 * rF2;
                e.Graphics.DrawString(kiyou.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+31*ys);
                e.Graphics.DrawString(Ly_Goukei_2F.c[78].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+31*ys);

                if(Ly_Goukei_2F.c[78] > 0)
                {
	                design = Ly_Goukei_2F.c[78] / kiyou;
                }
                e.Graphics.DrawString(design.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+31*ys);
                if(design >=1 )
                {
		            judge ="OK" ;
                    e.Graphics.DrawString(judge ,drawFont1 ,drawBrush1 ,18+14*xs,108+31*ys);
                }
                if(design < 1)
                {
                    judge ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+31*ys,24,16);
                    e.Graphics.DrawString(judge ,drawFont1 ,drawBrush1 ,18+14*xs,108+31*ys);
                }

                //1F
                e.Graphics.DrawString(total_1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+32*ys);
                e.Graphics.DrawString(rZ1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+6*xs,108+32*ys);
                // The 1F Y row compares Ly_Goukei_1F entry 78 with the same 1F requirement.
                kiyou2     = total_1 * rZ1;
                e.Graphics.DrawString(kiyou2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+32*ys);
                e.Graphics.DrawString(Ly_Goukei_1F.c[78].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+32*ys);

                if(Ly_Goukei_1F.c[78] > 0)
                {
	                design2=Ly_Goukei_1F.c[78] / kiyou2;
                }
                e.Graphics.DrawString(design2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+32*ys);
                if(design2 >=1 )
                {
		            judge2 ="OK" ;
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+32*ys);
                }
                if(design2 < 1)
                {
                    judge2 ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+32*ys,24,16);
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+32*ys);
                }
            }

            //2階建　重い建物
            // ①X方向
            if (fl == 2 && rM2 == 1)
            {
                // Heavy two-storey uses the same rows with 0.21 for 2F and 0.33 for 1F; for 88
                // square metres the 2F requirement is 88 * 0.21 = 18.48 m.
                e.Graphics.DrawString(total_2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+29*ys);
                e.Graphics.DrawString(rT2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+6*xs,108+29*ys);
                kiyou      = total_2 * rT2;
                e.Graphics.DrawString(kiyou.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+29*ys);
                e.Graphics.DrawString(Lx_Goukei_2F.c[110].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+29*ys);

                if(Lx_Goukei_2F.c[110] > 0)
                {
	                design = Lx_Goukei_2F.c[110] / kiyou;
                }
                e.Graphics.DrawString(design.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+29*ys);
                if(design >=1 )
                {
		            judge ="OK" ;
                    e.Graphics.DrawString(judge ,drawFont1 ,drawBrush1 ,18+14*xs,108+29*ys);
                }
                if(design < 1)
                {
                    judge ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+29*ys,24,16);
                    e.Graphics.DrawString(judge ,drawFont1 ,drawBrush1 ,18+14*xs,108+29*ys);
                }

                //1F
                e.Graphics.DrawString(total_1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+30*ys);
                e.Graphics.DrawString(rZ2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+6*xs,108+30*ys);
                // For the example 1F area this gives 105 * 0.33 = 34.65 m.
                kiyou2     = total_1 * rZ2;
                e.Graphics.DrawString(kiyou2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+30*ys);
                e.Graphics.DrawString(Lx_Goukei_1F.c[110].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+30*ys);

                if(Lx_Goukei_1F.c[110] > 0)
                {
	                design2=Lx_Goukei_1F.c[110] / kiyou2;
                }
                e.Graphics.DrawString(design2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+30*ys);
                if(design2 >=1 )
                {
		            judge2 ="OK" ;
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+30*ys);
                }
                if(design2 < 1)
                {
                    judge2 ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+30*ys,24,16);
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+30*ys);
                }

                // ②Y方向
                e.Graphics.DrawString(total_2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+31*ys);
                e.Graphics.DrawString(rT2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+6*xs,108+31*ys);
                kiyou      = total_2 * rT2;
                e.Graphics.DrawString(kiyou.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+31*ys);
                e.Graphics.DrawString(Ly_Goukei_2F.c[78].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+31*ys);

                if(Ly_Goukei_2F.c[78] > 0)
                {
	                design = Ly_Goukei_2F.c[78] / kiyou;
                }
                e.Graphics.DrawString(design.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+31*ys);
                if(design >=1 )
                {
		            judge ="OK" ;
                    e.Graphics.DrawString(judge ,drawFont1 ,drawBrush1 ,18+14*xs,108+31*ys);
                }
                if(design < 1)
                {
                    judge ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+31*ys,24,16);
                    e.Graphics.DrawString(judge ,drawFont1 ,drawBrush1 ,18+14*xs,108+31*ys);
                }

                //1F
                e.Graphics.DrawString(total_1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+32*ys);
                e.Graphics.DrawString(rZ2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+6*xs,108+32*ys);
                kiyou2     = total_1 * rZ2;
                e.Graphics.DrawString(kiyou2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+32*ys);
                e.Graphics.DrawString(Ly_Goukei_1F.c[78].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+32*ys);

                if(Ly_Goukei_1F.c[78] > 0)
                {
	                design2=Ly_Goukei_1F.c[78] / kiyou2;
                }
                e.Graphics.DrawString(design2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+32*ys);
                if(design2 >=1 )
                {
		            judge2 ="OK" ;
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+32*ys);
                }
                if(design2 < 1)
                {
                    judge2 ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+32*ys,24,16);
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+32*ys);
                }
            }

            //①平屋建　軽い建物
            if (fl == 1 && rF1 == 1)
            {
                // A single storey fills only the 1F rows 30 and 32 from total_1 and leaves the 2F
                // rows blank. Light weight gives 105 * 0.11 = 11.55 m.
                e.Graphics.DrawString(total_1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+30*ys);
                e.Graphics.DrawString(rT1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+6*xs,108+30*ys);
                kiyou2     = total_1 * rT1;
                e.Graphics.DrawString(kiyou2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+30*ys);
                e.Graphics.DrawString(Lx_Goukei_1F.c[110].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+30*ys);

                if(Lx_Goukei_1F.c[110] > 0)
                {
	                design2 = Lx_Goukei_1F.c[110] / kiyou2;
                }
                e.Graphics.DrawString(design2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+30*ys);
                if(design2 >=1 )
                {
		            judge2 ="OK" ;
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+30*ys);
                }
                if(design2 < 1)
                {
                    judge2 ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+30*ys,24,16);
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+30*ys);
                }

                // ②Y方向
                e.Graphics.DrawString(total_1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+32*ys);
                e.Graphics.DrawString(rT1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+6*xs,108+32*ys);
                kiyou2     = total_1 * rT1;
                e.Graphics.DrawString(kiyou2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+32*ys);
                e.Graphics.DrawString(Ly_Goukei_1F.c[78].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+32*ys);

                if(Ly_Goukei_1F.c[78] > 0)
                {
	                design2 = Ly_Goukei_1F.c[78] / kiyou2;
                }
                e.Graphics.DrawString(design2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+32*ys);
                if(design2 >=1 )
                {
		            judge2 ="OK" ;
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+32*ys);
                }
                if(design2 < 1)
                {
                    judge2 ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+32*ys,24,16);
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+32*ys);
                }
            }

            //①平屋建　重い建物
            if (fl == 1 && rM2 == 1)
            {
                e.Graphics.DrawString(total_1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+30*ys);
                // Heavy single storey uses 0.15, giving 105 * 0.15 = 15.75 m.
                e.Graphics.DrawString(rM1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+6*xs,108+30*ys);
                kiyou2     = total_1 * rM1;
                e.Graphics.DrawString(kiyou2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+30*ys);
                e.Graphics.DrawString(Lx_Goukei_1F.c[110].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+30*ys);

                if(Lx_Goukei_1F.c[110] > 0)
                {
	                design2 = Lx_Goukei_1F.c[110] / kiyou2;
                }
                e.Graphics.DrawString(design2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+30*ys);
                if(design2 >=1 )
                {
		            judge2 ="OK" ;
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+30*ys);
                }
                if(design2 < 1)
                {
                    judge2 ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+30*ys,24,16);
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+30*ys);
                }

                // ②Y方向
                e.Graphics.DrawString(total_1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+32*ys);
                e.Graphics.DrawString(rM1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+6*xs,108+32*ys);
                kiyou2     = total_1 * rM1;
                e.Graphics.DrawString(kiyou2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+32*ys);
                e.Graphics.DrawString(Ly_Goukei_1F.c[78].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+32*ys);

                if(Ly_Goukei_1F.c[78] > 0)
                {
	                design2 = Ly_Goukei_1F.c[78] / kiyou2;
                }
                e.Graphics.DrawString(design2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+32*ys);
                if(design2 >=1 )
                {
		            judge2 ="OK" ;
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+32*ys);
                }
                if(design2 < 1)
                {
                    judge2 ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+32*ys,24,16);
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+32*ys);
                }
            }


            //①壁倍率（風圧力に関する構造計算の場合）
            e.Graphics.DrawString("■壁量(風圧）"  ,drawFont3 ,drawBrush1,18,84+36*ys);

            // The wind table has the same columns, with rows 37 and 38 for X and 39 and 40 for Y,
            // but its requirement comes from elevation areas instead of floor areas.
            e.Graphics.DrawString("方向"          ,drawFont1 ,drawBrush1,18,108+36*ys);
            e.Graphics.DrawString(" 階"           ,drawFont1 ,drawBrush1,18+2*xs,108+36*ys);
            e.Graphics.DrawString("見付面(㎡)"    ,drawFont1 ,drawBrush1,9+4*xs,108+36*ys);
            e.Graphics.DrawString("係数(cm/ ㎡)"  ,drawFont1 ,drawBrush1,9+6*xs,108+36*ys);
            e.Graphics.DrawString("必要量(m)"     ,drawFont1 ,drawBrush1,18+8*xs,108+36*ys);
            e.Graphics.DrawString("設計量(m)"     ,drawFont1 ,drawBrush1,18+10*xs,108+36*ys);
            e.Graphics.DrawString("設計/必要"     ,drawFont1 ,drawBrush1,18+12*xs,108+36*ys);
            e.Graphics.DrawString("判定"          ,drawFont1 ,drawBrush1,18+14*xs,108+36*ys);

            e.Graphics.DrawString("X方向"         ,drawFont1 ,drawBrush1,18,108+37*ys);
            e.Graphics.DrawString("2階"           ,drawFont1 ,drawBrush1,18+2*xs,108+37*ys);
            e.Graphics.DrawString("1階"           ,drawFont1 ,drawBrush1,18+2*xs,108+38*ys);
            e.Graphics.DrawString("Y方向"         ,drawFont1 ,drawBrush1,18,108+39*ys);
            e.Graphics.DrawString("2階"           ,drawFont1 ,drawBrush1,18+2*xs,108+39*ys);
            e.Graphics.DrawString("1階"           ,drawFont1 ,drawBrush1,18+2*xs,108+40*ys);
            double wx_2 = 0;                            //X方向見付面積_2F
            double wx_1 = 0;                            //X方向見付面積_1F
            double wy_2 = 0;                            //Y方向見付面積_2F
            double wy_1 = 0;                            //Y方向見付面積_1F
            // The coefficient comes from entry 25 and is printed with one decimal; its heading
            // gives it in centimetres per square metre, which is why the requirements below
            // multiply by 0.01.
            double r = double.Parse(F1.Ippan[25]);      //見付面積に乗ずる係数

            //平屋建
            if (fl == 1)
            {
                // A single storey takes the X area from entries 18 and 19 and the Y area from
                // entries 23 and 24.
                wx_1    += double.Parse(F1.Ippan[18]);
                wx_1    += double.Parse(F1.Ippan[19]);

                wy_1    += double.Parse(F1.Ippan[23]);
                wy_1    += double.Parse(F1.Ippan[24]);

                e.Graphics.DrawString(wx_1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+38*ys);
                e.Graphics.DrawString(r.ToString("#0.0")   ,drawFont1 ,drawBrush1 ,18+6*xs,108+38*ys);
                // The required wind amount is area times coefficient, times 0.01 to turn
                // centimetres into metres: 30 square metres with 50 gives 30 * 50 * 0.01 = 15 m.
                kiyou2     = wx_1 * r * 0.01;
                e.Graphics.DrawString(kiyou2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+38*ys);
                e.Graphics.DrawString(Lx_Goukei_1F.c[110].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+38*ys);

                if(Lx_Goukei_1F.c[110] > 0)
                {
	                design2 = Lx_Goukei_1F.c[110] / kiyou2;
                }
                e.Graphics.DrawString(design2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+38*ys);
                if(design2 >=1 )
                {
		            judge2 ="OK" ;
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+38*ys);
                }
                if(design2 < 1)
                {
                    judge2 ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+38*ys,24,16);
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+38*ys);
                }

                // ②Y方向
                e.Graphics.DrawString(wy_1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+40*ys);
                e.Graphics.DrawString(r.ToString("#0.0") ,drawFont1 ,drawBrush1 ,18+6*xs,108+40*ys);
                kiyou2     = wy_1 * r * 0.01;
                e.Graphics.DrawString(kiyou2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+40*ys);
                e.Graphics.DrawString(Ly_Goukei_1F.c[78].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+40*ys);

                if(Ly_Goukei_1F.c[78] > 0)
                {
	                design2 = Ly_Goukei_1F.c[78] / kiyou2;
                }
                e.Graphics.DrawString(design2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+40*ys);
                if(design2 >=1 )
                {
		            judge2 ="OK" ;
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+40*ys);
                }
                if(design2 < 1)
                {
                    judge2 ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+40*ys,24,16);
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+40*ys);
                }
            }

            //2階建
            if (fl == 2)
			{
			    // For two storeys, the 2F X area is entries 15 and 16, and the 1F X area adds 17,
			    // 18 and 19 to those same two, so the 1F figure includes the 2F parts. For example
			    // 6 + 4 = 10 for 2F, and 10 + 5 + 8 + 3 = 26 for 1F.
			    wx_2    += double.Parse(F1.Ippan[15]);
			    wx_2    += double.Parse(F1.Ippan[16]);

			    wx_1    += double.Parse(F1.Ippan[15]);
			    wx_1    += double.Parse(F1.Ippan[16]);
			    wx_1    += double.Parse(F1.Ippan[17]);
			    wx_1    += double.Parse(F1.Ippan[18]);
			    wx_1    += double.Parse(F1.Ippan[19]);

			    // The Y areas follow the same pattern, with entries 20 and 21 for 2F and entries
			    // 20 to 24 for 1F.
			    wy_2    += double.Parse(F1.Ippan[20]);
			    wy_2    += double.Parse(F1.Ippan[21]);

			    wy_1    += double.Parse(F1.Ippan[20]);
			    wy_1    += double.Parse(F1.Ippan[21]);
			    wy_1    += double.Parse(F1.Ippan[22]);
			    wy_1    += double.Parse(F1.Ippan[23]);
			    wy_1    += double.Parse(F1.Ippan[24]);


                // ①X方向　2階
                e.Graphics.DrawString(wx_2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+37*ys);
                e.Graphics.DrawString(r.ToString("#0.0")   ,drawFont1 ,drawBrush1 ,18+6*xs,108+37*ys);
                // The 2F X check needs 10 * 50 * 0.01 = 5 m for 10 square metres at coefficient
                // 50, compared with Lx_Goukei_2F entry 110.
                kiyou      = wx_2 * r * 0.01;
                e.Graphics.DrawString(kiyou.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+37*ys);
                e.Graphics.DrawString(Lx_Goukei_2F.c[110].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+37*ys);

                if(Lx_Goukei_2F.c[110] > 0)
                {
	                design = Lx_Goukei_2F.c[110] / kiyou;
                }
                e.Graphics.DrawString(design.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+37*ys);
                if(design >=1 )
                {
		            judge ="OK" ;
                    e.Graphics.DrawString(judge ,drawFont1 ,drawBrush1 ,18+14*xs,108+37*ys);
                }
                if(design < 1)
                {
                    judge ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+37*ys,24,16);
                    e.Graphics.DrawString(judge ,drawFont1 ,drawBrush1 ,18+14*xs,108+37*ys);
                }

                //①X方向　1階
                e.Graphics.DrawString(wx_1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+38*ys);
                e.Graphics.DrawString(r.ToString("#0.0")   ,drawFont1 ,drawBrush1 ,18+6*xs,108+38*ys);
                // The 1F X check needs 26 * 50 * 0.01 = 13 m, compared with Lx_Goukei_1F entry
                // 110.
                kiyou2     = wx_1 * r * 0.01;
                e.Graphics.DrawString(kiyou2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+38*ys);
                e.Graphics.DrawString(Lx_Goukei_1F.c[110].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+38*ys);

                if(Lx_Goukei_1F.c[110] > 0)
                {
	                design2=Lx_Goukei_1F.c[110] / kiyou2;
                }
                e.Graphics.DrawString(design2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+38*ys);
                if(design2 >=1 )
                {
		            judge2 ="OK" ;
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+38*ys);
                }
                if(design2 < 1)
                {
                    judge2 ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+38*ys,24,16);
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+38*ys);
                }

                //②Y方向　2階
                e.Graphics.DrawString(wy_2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+39*ys);
                e.Graphics.DrawString(r.ToString("#0.0") ,drawFont1 ,drawBrush1 ,18+6*xs,108+39*ys);
                // The 2F Y check compares its requirement with Ly_Goukei_2F entry 78.
                kiyou      = wy_2 * r * 0.01;
                e.Graphics.DrawString(kiyou.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+39*ys);
                e.Graphics.DrawString(Ly_Goukei_2F.c[78].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+39*ys);

                if(Ly_Goukei_2F.c[78] > 0)
                {
	                design = Ly_Goukei_2F.c[78] / kiyou;
                }
                e.Graphics.DrawString(design.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+39*ys);
                if(design >=1 )
                {
		            judge ="OK" ;
                    e.Graphics.DrawString(judge ,drawFont1 ,drawBrush1 ,18+14*xs,108+39*ys);
                }
                if(design < 1)
                {
                    judge ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+39*ys,24,16);
                    e.Graphics.DrawString(judge ,drawFont1 ,drawBrush1 ,18+14*xs,108+39*ys);
                }

                //②Y方向　1階
                e.Graphics.DrawString(wy_1.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+4*xs,108+40*ys);
                e.Graphics.DrawString(r.ToString("#0.0") ,drawFont1 ,drawBrush1 ,18+6*xs,108+40*ys);
                // The 1F Y check compares its requirement with Ly_Goukei_1F entry 78.
                kiyou2     = wy_1 * r * 0.01;
                e.Graphics.DrawString(kiyou2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+8*xs,108+40*ys);
                e.Graphics.DrawString(Ly_Goukei_1F.c[78].ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+10*xs,108+40*ys);

                if(Ly_Goukei_1F.c[78] > 0)
                {
	                design2=Ly_Goukei_1F.c[78] / kiyou2;
                }
                e.Graphics.DrawString(design2.ToString("#0.00") ,drawFont1 ,drawBrush1 ,18+12*xs ,108+40*ys);
                if(design2 >=1 )
                {
		            judge2 ="OK" ;
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+40*ys);
                }
                if(design2 < 1)
                {
                    judge2 ="NG" ;
                    e.Graphics.FillRectangle(drawBrush4,18+14*xs,108+40*ys,24,16);
                    e.Graphics.DrawString(judge2 ,drawFont1 ,drawBrush1 ,18+14*xs,108+40*ys);
                }
            }
        }

        /// <summary>
        ///ラジオボタン
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            //北南
            if(radioButton1.Checked)
            {
                // A change of selection raises CheckedChanged on both the button losing the check
                // and the one gaining it, so two of these handlers run per click. Each handler
                // recolours the buttons from their current Checked state and repaints pictureBox4.
                radioButton1.BackColor = Color.White;
                pictureBox4.Refresh();
            }
            if(radioButton1.Checked == false)
            {
                // Each branch calls Refresh, so one run can repaint pictureBox4 up to three times
                // in a row.
                radioButton1.BackColor = SystemColors.Control;
                pictureBox4.Refresh();
            }
            //西東
            if(radioButton2.Checked == false)
            {
                radioButton2.BackColor = SystemColors.Control;
                pictureBox4.Refresh();
            }
            //側端部
            if(radioButton3.Checked == false)
            {
                radioButton3.BackColor = SystemColors.Control;
                pictureBox4.Refresh();
            }

        }

        /// <summary>
        ///ラジオボタン
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            //北南
            if(radioButton1.Checked == false)
            {
                // This is the same recolouring from radioButton2's side: the checked button turns
                // white and the others return to the control colour.
                radioButton1.BackColor = SystemColors.Control;
                pictureBox4.Refresh();
            }
            //西東
            if(radioButton2.Checked)
            {
                radioButton2.BackColor = Color.White;
                pictureBox4.Refresh();
            }
            if(radioButton2.Checked == false)
            {
                radioButton2.BackColor = SystemColors.Control;
                pictureBox4.Refresh();
            }
            //側端部
            if(radioButton3.Checked == false)
            {
                radioButton3.BackColor = SystemColors.Control;
                pictureBox4.Refresh();
            }

        }

        /// <summary>
        /// ラジオボタン
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
        {
            //北南
            if(radioButton1.Checked == false)
            {
                // The same pattern applies for radioButton3; the repaint lets pictureBox4_Paint
                // switch to the side layer.
                radioButton1.BackColor = SystemColors.Control;
                pictureBox4.Refresh();
            }
            //西東
            if(radioButton2.Checked == false)
            {
                radioButton2.BackColor = SystemColors.Control;
                pictureBox4.Refresh();
            }
            //側面
            if(radioButton3.Checked)
            {
                radioButton3.BackColor = Color.White;
                pictureBox4.Refresh();
            }
            if(radioButton3.Checked == false)
            {
                radioButton3.BackColor = SystemColors.Control;
                pictureBox4.Refresh();
            }


        }

        /// <summary>
        /// 1/4法
        /// </summary>
        private void pictureBox4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            //描画色指定
            Pen Blue_wk           = new Pen(Color.Blue);
            // IndianRed outlines the highlighted side areas, the 3-pixel aqua pen draws the
            // quarter division lines, and PeachPuff fills the side areas.
            Pen Red_wk            = new Pen(Color.IndianRed,3);
            Pen Wk_wk             = new Pen(Color.Aqua,   3);
            Pen Black_wk1         = new Pen(Color.Black,   1);
            Pen S5_p              = new Pen(Color.Black,   5);
            Font drawFont1        = new Font("MS Pゴシック", 9);
            Font drawFont2        = new Font("MS Pゴシック", 9);
            Font drawFont3        = new Font("MS Pゴシック",10);
            Font drawFont4        = new Font("MS Pゴシック", 8);
            SolidBrush drawBrush1 = new SolidBrush(Color.Black);
            SolidBrush drawBrush2 = new SolidBrush(Color.PeachPuff);
            SolidBrush drawBrush3 = new SolidBrush(pictureBox4.BackColor);
            SolidBrush drawBrush4 = new SolidBrush(Color.Aqua);
            SolidBrush drawBrush5 = new SolidBrush(Color.Gray);
            SolidBrush drawBrush6 = new SolidBrush(Color.Silver);
            SolidBrush drawBrush7 = new SolidBrush(Color.Azure);
            // The white brush fills wall bars that lie between the quarter lines on the side
            // layer, so those walls appear blank.
            SolidBrush drawBrush8 = new SolidBrush(Color.White);

            //ローカル変数
		    int	width	= 0;
            int height  = 0;
            int i       = 0;
            int j       = 0;
            int kind     = 0;
            int num1    = 0;
            int num2    = 0;
            int nagasa  = 0;
            int new_color = 0;

            //Write("壁量合計(東西方向)");
            for(i = 0; i <= 27; i++)
            {
                // These are the same grid lines and tick marks as on the design-amount plans.
                e.Graphics.DrawLine(Blue_wk, 72, 36 + 36 * i, 756, 36 + 36 * i);
            }

            //Write("壁量合計(南北方向)");
            for(i = 0; i <= 19; i++)
            {
                e.Graphics.DrawLine(Blue_wk, 72 + 36 * i, 36, 72 + 36 * i, 1008);
            }

            //柱位置マーク
            for(i = 0; i <= 76; i++)
            {
                for(j = 4; j <= 112; j++)
                {
                    e.Graphics.DrawLine(Blue_wk, 72 +  9 * i - 1,  9 * j, 72 +  9 * i + 1,  9 * j);
                    e.Graphics.DrawLine(Blue_wk, 72 +  9 * i,  9 * j - 1, 72 +  9 * i,  9 * j + 1);
                }
            }

            //選択ボタン
            if(radioButton1.Checked)           //北南
            {
                //【2F】
                if(Flag.Kaisuu == 2)			    //2階データがある場合
                {
                    //【屋根形状】
                    kind = 0;
                    // Each layer on this tab draws only when Flag.Kaisuu is 2; otherwise the
                    // picture shows the grid alone.
                    for (i = 1; i <= F2_Yane.coun; i++)
                    {
                        x01 = F2_Yane.ichi[i, 1];
                        y01 = F2_Yane.ichi[i, 2];
                        x02 = F2_Yane.ichi[i, 3];
                        y02 = F2_Yane.ichi[i, 4];
                        kind = F2_Yane.ichi[i, 5];
                        //最終値に対する変形
                        Rectangle r;
		                r = new System.Drawing.Rectangle();
		                if(x01 < x02 && y01 > y02)
                        {
                            r.X  = x01;
                            r.Y  = y02;
                        }
		                if(x01 > x02 && y01 < y02)
                        {
                            r.X  = x02;
                            r.Y  = y01;
                        }
                        if(x01 < x02 && y01 < y02)
                        {
                            r.X  = x01;
                            r.Y  = y01;
                        }
                        if(x01 > x02 && y01 > y02)
                        {
                            r.X  = x02;
                            r.Y  = y02;
                        }
                        r.Width  = System.Math.Abs(x01 - x02);
                        r.Height = System.Math.Abs(y01 - y02);
                        Point p  = new Point(r.X + 4, r.Y + 4);

                        //屋根面積塗りつぶし
                        if((kind >= 1) && (kind <= 5))
                        {
                            e.Graphics.FillRectangle(drawBrush6, r.X, r.Y, r.Width, r.Height);
                        }
                    }

                    //側面2F
                    for(i = 1; i <= 40; i ++)
                    {
                        // Of the 40 Sokutan.N_2F rows, those whose column 5 is 2 or more are drawn
                        // as PeachPuff rectangles with a 3-pixel IndianRed outline. The top-left
                        // corner is (column 1, column 2), and width and height are the absolute
                        // differences of the corner values.
                        if(Sokutan.N_2F[i,  5] >= 2)
                        {
                            width   = System.Math.Abs(Sokutan.N_2F[i,  3] - Sokutan.N_2F[i,  1]);
                            height  = System.Math.Abs(Sokutan.N_2F[i,  2] - Sokutan.N_2F[i,  4]);
                            e.Graphics.FillRectangle(drawBrush2, Sokutan.N_2F[i,  1], Sokutan.N_2F[i,  2], width, height);
                            e.Graphics.DrawRectangle(Red_wk,     Sokutan.N_2F[i,  1], Sokutan.N_2F[i,  2], width, height);
                        }
                    }
                    for(i = 1; i <= 40; i ++)
                    {
                        if(Sokutan.S_2F[i,  5] >= 2)
                        {
                            width   = System.Math.Abs(Sokutan.S_2F[i,  3] - Sokutan.S_2F[i,  1]);
                            height  = System.Math.Abs(Sokutan.S_2F[i,  2] - Sokutan.S_2F[i,  4]);
                            e.Graphics.FillRectangle(drawBrush2, Sokutan.S_2F[i,  1], Sokutan.S_2F[i,  2], width, height);
                            e.Graphics.DrawRectangle(Red_wk,     Sokutan.S_2F[i,  1], Sokutan.S_2F[i,  2], width, height);
                        }
                    }
                    //(1/4分割線)
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.N_2F[1], Bunkatsu.N_2F[2], Bunkatsu.N_2F[3], Bunkatsu.N_2F[4]);
                    // Each Bunkatsu array holds a line as x1, y1, x2, y2 in entries 1 to 4; the
                    // north and south lines are drawn over the side areas.
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.S_2F[1], Bunkatsu.S_2F[2], Bunkatsu.S_2F[3], Bunkatsu.S_2F[4]);

                    //側面壁量表
                    for(i = 0; i <= 5; i++)
                    {
                        // The side table has six columns at x 72 + 54 * i and rows 20 pixels apart
                        // from y 1044. The first loop covers rows 0 to N_2F_coun and the second
                        // continues with the next S_2F_coun rows, so with counts 2 and 3, rows 0
                        // to 5 are drawn from y 1044 to 1144.
                        for(j = 0; j <= Sokutan.N_2F_coun; j++)
                        {
                            e.Graphics.DrawString(Grid_Sokutan.NS_2F[i, j] ,drawFont1 ,drawBrush1 ,72 + 54 * i, 1044 + 20 * j);
                        }
                        for(j = Sokutan.N_2F_coun + 1; j <= Sokutan.N_2F_coun + Sokutan.S_2F_coun; j++)
                        {
                            e.Graphics.DrawString(Grid_Sokutan.NS_2F[i, j] ,drawFont1 ,drawBrush1 ,72 + 54 * i, 1044 + 20 * j);
                        }
                    }
                }
            }
            // The west-east layer draws the same kinds of item from the W_2F and E_2F arrays and
            // from Grid_Sokutan.WE_2F.
            if(radioButton2.Checked)           //西東
            {
                //【2F】
                if(Flag.Kaisuu == 2)			    //2階データがある場合
                {
                    //【屋根形状】
                    kind = 0;
                    for (i = 1; i <= F2_Yane.coun; i++)
                    {
                        x01 = F2_Yane.ichi[i, 1];
                        y01 = F2_Yane.ichi[i, 2];
                        x02 = F2_Yane.ichi[i, 3];
                        y02 = F2_Yane.ichi[i, 4];
                        kind = F2_Yane.ichi[i, 5];
                        //最終値に対する変形
                        Rectangle r;
		                r = new System.Drawing.Rectangle();
		                if(x01 < x02 && y01 > y02)
                        {
                            r.X  = x01;
                            r.Y  = y02;
                        }
		                if(x01 > x02 && y01 < y02)
                        {
                            r.X  = x02;
                            r.Y  = y01;
                        }
                        if(x01 < x02 && y01 < y02)
                        {
                            r.X  = x01;
                            r.Y  = y01;
                        }
                        if(x01 > x02 && y01 > y02)
                        {
                            r.X  = x02;
                            r.Y  = y02;
                        }
                        r.Width  = System.Math.Abs(x01 - x02);
                        r.Height = System.Math.Abs(y01 - y02);
                        Point p  = new Point(r.X + 4, r.Y + 4);

                        //屋根面積塗りつぶし
                        if((kind >= 1) && (kind <= 5))
                        {
                            e.Graphics.FillRectangle(drawBrush6, r.X, r.Y, r.Width, r.Height);
                        }
                    }

                    //側面2F
                    for(i = 1; i <= 40; i ++)
                    {
                        if(Sokutan.W_2F[i,  5] >= 2)
                        {
                            width   = System.Math.Abs(Sokutan.W_2F[i,  3] - Sokutan.W_2F[i,  1]);
                            height  = System.Math.Abs(Sokutan.W_2F[i,  2] - Sokutan.W_2F[i,  4]);
                            e.Graphics.FillRectangle(drawBrush2, Sokutan.W_2F[i,  1], Sokutan.W_2F[i,  2], width, height);
                            e.Graphics.DrawRectangle(Red_wk,     Sokutan.W_2F[i,  1], Sokutan.W_2F[i,  2], width, height);
                        }
                    }
                    for(i = 1; i <= 40; i ++)
                    {
                        if(Sokutan.E_2F[i,  5] >= 2)
                        {
                            width   = System.Math.Abs(Sokutan.E_2F[i,  3] - Sokutan.E_2F[i,  1]);
                            height  = System.Math.Abs(Sokutan.E_2F[i,  2] - Sokutan.E_2F[i,  4]);
                            e.Graphics.FillRectangle(drawBrush2, Sokutan.E_2F[i,  1], Sokutan.E_2F[i,  2], width, height);
                            e.Graphics.DrawRectangle(Red_wk,     Sokutan.E_2F[i,  1], Sokutan.E_2F[i,  2], width, height);
                        }
                    }
                    //(1/4分割線)
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.W_2F[1], Bunkatsu.W_2F[2], Bunkatsu.W_2F[3], Bunkatsu.W_2F[4]);
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.E_2F[1], Bunkatsu.E_2F[2], Bunkatsu.E_2F[3], Bunkatsu.E_2F[4]);

                    //側面壁量表
                    for(i = 0; i <= 5; i++)
                    {
                        for(j = 0; j <= Sokutan.W_2F_coun; j++)
                        {

                            e.Graphics.DrawString(Grid_Sokutan.WE_2F[i, j] ,drawFont1 ,drawBrush1 ,72 + 54 * i, 1044 + 20 * j);
                        }
                        for(j = Sokutan.W_2F_coun + 1; j <= Sokutan.W_2F_coun + Sokutan.E_2F_coun; j++)
                        {

                            e.Graphics.DrawString(Grid_Sokutan.WE_2F[i, j] ,drawFont1 ,drawBrush1 ,72 + 54 * i, 1044 + 20 * j);
                        }
                    }
                }
            }
            // The side layer draws the roofs and all four quarter lines, then wall bars coloured
            // by position, then the per-side totals.
            if(radioButton3.Checked)          //側面
            {
                //【2F】
                if(Flag.Kaisuu == 2)			    //2階データがある場合
                {
                    //【屋根形状】
                    kind = 0;
                    for (i = 1; i <= F2_Yane.coun; i++)
                    {
                        x01 = F2_Yane.ichi[i, 1];
                        y01 = F2_Yane.ichi[i, 2];
                        x02 = F2_Yane.ichi[i, 3];
                        y02 = F2_Yane.ichi[i, 4];
                        kind = F2_Yane.ichi[i, 5];
                        //最終値に対する変形
                        Rectangle r;
		                r = new System.Drawing.Rectangle();
		                if(x01 < x02 && y01 > y02)
                        {
                            r.X  = x01;
                            r.Y  = y02;
                        }
		                if(x01 > x02 && y01 < y02)
                        {
                            r.X  = x02;
                            r.Y  = y01;
                        }
                        if(x01 < x02 && y01 < y02)
                        {
                            r.X  = x01;
                            r.Y  = y01;
                        }
                        if(x01 > x02 && y01 > y02)
                        {
                            r.X  = x02;
                            r.Y  = y02;
                        }
                        r.Width  = System.Math.Abs(x01 - x02);
                        r.Height = System.Math.Abs(y01 - y02);
                        Point p  = new Point(r.X + 4, r.Y + 4);

                        //屋根面積塗りつぶし
                        if((kind >= 1) && (kind <= 5))
                        {
                            e.Graphics.FillRectangle(drawBrush6, r.X, r.Y, r.Width, r.Height);
                        }
                    }

			        num1    = 0;
			        num2    = 0;
			        nagasa  = 0;
                    double bai = 0;
                    string txt = "";

                    //(1/4分割線)
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.N_2F[1], Bunkatsu.N_2F[2], Bunkatsu.N_2F[3], Bunkatsu.N_2F[4]);
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.S_2F[1], Bunkatsu.S_2F[2], Bunkatsu.S_2F[3], Bunkatsu.S_2F[4]);
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.W_2F[1], Bunkatsu.W_2F[2], Bunkatsu.W_2F[3], Bunkatsu.W_2F[4]);
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.E_2F[1], Bunkatsu.E_2F[2], Bunkatsu.E_2F[3], Bunkatsu.E_2F[4]);

                    //倍率表示
                    for(i = 1; i <= x2F_Taiyoso.coun; i++)
                    {
                        for(j = 1; j <= 5; j++)
                        {
                            // x2F_Taiwall is filled as a copy of the first five columns of
                            // x2F_Taiyoso for rows 1 to coun, and its count is set to match; the
                            // loop below reads the copy.
                            x2F_Taiwall.c[i, j]   = x2F_Taiyoso.c[i, j];
                        }
                    }
                    x2F_Taiwall.coun = x2F_Taiyoso.coun;
                    for(i = 1; i <= x2F_Taiwall.coun; i++)
                    {
                        x01   = x2F_Taiwall.c[i, 1];
                        y01   = x2F_Taiwall.c[i, 2];
                        x02   = x2F_Taiwall.c[i, 3];
                        y02   = x2F_Taiwall.c[i, 4];
                        num1  = x2F_Taiwall.c[i, 5];
        	            bai   = num1 / 10.0;
	                    txt   = bai.ToString("0.0");
                        height= 5;
                        // Here the absolute value is taken before subtracting 4, so the bar is 4
                        // pixels shorter than the wall whichever end is given first.
                        width = System.Math.Abs(x02 - x01) - 4;
                        // Bunkatsu.N_2F[2] and S_2F[2] are the y values of the north and south
                        // lines. A wall at or above the north line, or at or below the south line,
                        // gets a grey bar and a rating label; a wall between them gets only a
                        // white bar. With lines at y 288 and 720, a wall at y 252 is labelled and
                        // one at y 500 is blanked.
                        if(y01 <= Bunkatsu.N_2F[2] || y01 >= Bunkatsu.S_2F[2])
                        {
                            e.Graphics.FillRectangle(drawBrush5, x01 + 2, y01 - 2, width, height);
                            e.Graphics.DrawRectangle(Black_wk1,  x01 + 2, y01 - 2, width, height);

                            //コメント
                            x03 = x01 - 12 + (x02 - x01) / 2;
                            y03 = y01 - 15;
                            // The label box here is 18 pixels wide instead of the 20 used on the
                            // design-amount plans.
                            e.Graphics.FillRectangle(drawBrush3, x03, y03, 18, 12);
                            e.Graphics.DrawString(txt, drawFont4, drawBrush1,  x03, y03);
                        }
                        if(y01 > Bunkatsu.N_2F[2] && y01 < Bunkatsu.S_2F[2])
                        {
                            e.Graphics.FillRectangle(drawBrush8, x01 + 2, y01 - 2, width, height);
                        }
                    }

	                //北側壁量
			        for(i = 1; i <= 54; i++)
			        {
                        // Odd entries print at x 774 and even ones at x 804. The even y is num1's
                        // y plus 9, which equals 21 + 9 * num2, so entry 1 is at y 30 and entry 2
                        // at y 39.
                        num1 = i * 2 - 1;
				        if(Lx_Goukei.N_2F[num1, 1] > 0)
				        {
					        e.Graphics.DrawString(Lx_Goukei.N_2F[num1, 1].ToString("0.00"), drawFont1, drawBrush1, 774,  21 +  9 * num1);
				        }
	                    num2 = i * 2;
				        if(Lx_Goukei.N_2F[num2, 1] > 0)
				        {
					        e.Graphics.DrawString(Lx_Goukei.N_2F[num2, 1].ToString("0.00"), drawFont1, drawBrush1, 804,  30 +  9 * num1);
				        }
                    }
                    //*壁量合計
                    if(Lx_Goukei.N_2F[109, 1] > 0)
                    {
                        // Total 109 prints at y 1002 at the foot of the column; the ratio in entry
                        // 112 that follows is placed level with the north line's y.
                        e.Graphics.DrawString(Lx_Goukei.N_2F[109, 1].ToString("0.00"), drawFont1, drawBrush1, 774, 1002);
                    }

                    //壁量倍率
                    e.Graphics.DrawString(Lx_Goukei.N_2F[112, 1].ToString("0.00"), drawFont1, drawBrush1, 842, Bunkatsu.N_2F[2]);


                    //南側壁量
                    for(i = 1; i <= 54; i++)
                    {
                        // South values use the same x columns, y formula and total position as the
                        // north ones, and their ratio is placed level with the south line.
                        num1 = i * 2 - 1;
				        if(Lx_Goukei.S_2F[num1, 1] > 0)
				        {
					        e.Graphics.DrawString(Lx_Goukei.S_2F[num1, 1].ToString("0.00"), drawFont1, drawBrush1, 774,  21 +  9 * num1);
				        }
	                    num2 = i * 2;
				        if(Lx_Goukei.S_2F[num2, 1] > 0)
				        {
					        e.Graphics.DrawString(Lx_Goukei.S_2F[num2, 1].ToString("0.00"), drawFont1, drawBrush1, 804,  30 +  9 * num1);
				        }
                    }
                    //*壁量合計
                    if(Lx_Goukei.S_2F[109, 1] > 0)
                    {
                        e.Graphics.DrawString(Lx_Goukei.S_2F[109, 1].ToString("0.00"), drawFont1, drawBrush1, 774, 1002);
                    }

                    //壁量倍率
                    e.Graphics.DrawString(Lx_Goukei.S_2F[112, 1].ToString("0.00"), drawFont1, drawBrush1, 842, Bunkatsu.S_2F[2]);


 			        // The heading sits above the right-hand column, whose rules are at x 768, 836
 			        // and 904 from y 3 to 1044.
 			        e.Graphics.DrawString("北南壁量", drawFont1, drawBrush1, 774,  6);
	                e.Graphics.DrawString("計", drawFont1, drawBrush1, 860,  6);

        		    e.Graphics.DrawLine(Black_wk1, 768,  3,   768, 1044);
        		    e.Graphics.DrawLine(Black_wk1, 836,  3,   836, 1044);
                    e.Graphics.DrawLine(Black_wk1, 904,  3,   904, 1044);
        		    e.Graphics.DrawLine(Black_wk1, 768,  3,   904,    3);
		            e.Graphics.DrawLine(Black_wk1, 768, 1044, 904, 1044);

		            // The bottom table has rules from x 36 to 836 at y 1044, 1098 and 1152, with
		            // side edges at x 36 and 836.
		            e.Graphics.DrawLine(Black_wk1,  36, 1044, 836, 1044);
		            e.Graphics.DrawLine(Black_wk1,  36, 1098, 836, 1098);
		            e.Graphics.DrawLine(Black_wk1,  36, 1152, 836, 1152);
		            e.Graphics.DrawLine(Black_wk1,  36, 1044,  36, 1152);
		            e.Graphics.DrawLine(Black_wk1, 836, 1044, 836, 1152);

			        //倍率表示（Y方向）
                    for(i = 1; i <= y2F_Taiyoso.coun; i++)
                    {
                        for(j = 1; j <= 5; j++)
                        {
                            // Vertical walls are copied into y2F_Taiwall the same way before they
                            // are drawn.
                            y2F_Taiwall.c[i, j]   = y2F_Taiyoso.c[i, j];
                        }
                    }
                    y2F_Taiwall.coun = y2F_Taiyoso.coun;
			        for(i = 1; i <= y2F_Taiwall.coun; i++)
			        {
				        x01   = y2F_Taiwall.c[i, 1];
				        y01   = y2F_Taiwall.c[i, 2];
				        x02   = y2F_Taiwall.c[i, 3];
				        y02   = y2F_Taiwall.c[i, 4];
				        num1  = y2F_Taiwall.c[i, 5];
        		        bai   = num1 / 10.0;
		                txt  = bai.ToString("0.0");
                        width = 5;
                        height= System.Math.Abs(y02 - y01) - 4;
                        // W_2F[1] and E_2F[1] are the x values of the west and east lines. Walls
                        // at or left of the west line, or at or right of the east line, are
                        // labelled; those between are blanked white.
                        if(x01 <= Bunkatsu.W_2F[1] || x01 >= Bunkatsu.E_2F[1])
                        {
                            e.Graphics.FillRectangle(drawBrush5, x01 - 2, y02 + 2, width, height);
                            e.Graphics.DrawRectangle(Black_wk1,  x01 - 2, y02 + 2, width, height);

                            //コメント
                            y03 = y01 - 9 + (y02 - y01) / 2;
                            // The vertical label goes 20 pixels left of the wall, halfway along
                            // its length.
                            x03 = x01 - 20;
                            e.Graphics.FillRectangle(drawBrush3, x03, y03, 18, 12);
                            e.Graphics.DrawString(txt, drawFont4, drawBrush1, x03, y03);
                        }
                        if(x01 > Bunkatsu.W_2F[1] && x01 < Bunkatsu.E_2F[1])
                        {
                            e.Graphics.FillRectangle(drawBrush8, x01 - 2, y02 + 2, width, height);
                        }
			        }

	                //西側壁量
			        for(i = 1; i <= 19; i++)
			        {
				        // West values print in the bottom table at x = 56 + 8 * index, with
				        // entries 4i, 4i-1, 4i-2 and 4i-3 at y 1102, 1113, 1124 and 1135. For i =
				        // 1, entry 4 is at (88, 1102) and entry 1 at (64, 1135).
				        num1  = i * 4;
				        if(Ly_Goukei.W_2F[num1, 1] > 0)
                        {
					        e.Graphics.DrawString(Ly_Goukei.W_2F[num1, 1].ToString("0.00"),drawFont1 ,drawBrush1,  56 +  8 * num1,  1102);
				        }
				        num2   = i * 4 - 1;
				        if(Ly_Goukei.W_2F[num2, 1] > 0)
				        {
					        e.Graphics.DrawString(Ly_Goukei.W_2F[num2, 1].ToString("0.00"),drawFont1 ,drawBrush1,  56 +  8 * num2,  1113);
				        }
  				        nagasa = i * 4 - 2;
				        if(Ly_Goukei.W_2F[nagasa, 1] > 0)
				        {
					        e.Graphics.DrawString(Ly_Goukei.W_2F[nagasa, 1].ToString("0.00"), drawFont1, drawBrush1, 56 +  8 * nagasa, 1124);
				        }
				        new_color   = i * 4 - 3;
				        if(Ly_Goukei.W_2F[new_color, 1] > 0)
				        {
					        e.Graphics.DrawString(Ly_Goukei.W_2F[new_color, 1].ToString("0.00"), drawFont1, drawBrush1, 56 +  8 * new_color, 1135);
				        }
			        }
                    //端合計
			        if(Ly_Goukei.W_2F[77, 1] > 0)
			        {
				        // Entry 77 prints at (672, 1135); entry 80 follows at the west line's x on
				        // y 1082.
				        e.Graphics.DrawString(Ly_Goukei.W_2F[77, 1].ToString("0.00"), drawFont1, drawBrush1, 672,  1135);
			        }
                    //中間
			        if(Ly_Goukei.W_2F[80, 1] > 0)
			        {
                        e.Graphics.DrawString(Ly_Goukei.W_2F[80, 1].ToString("0.00"),  drawFont1, drawBrush1, Bunkatsu.W_2F[1],  1082);
			        }

			        //東側壁量
			        for(i = 1; i <= 19; i++)
			        {
				        // East values share the same positions as the west ones.
				        num1 = i * 4;
				        if(Ly_Goukei.E_2F[num1, 1] > 0)
				        {
					        e.Graphics.DrawString(Ly_Goukei.E_2F[num1, 1].ToString("0.00"), drawFont1, drawBrush1, 56 +  8 * num1,  1102);
				        }
				        num2    = i * 4 - 1;
				        if(Ly_Goukei.E_2F[num2, 1] > 0)
				        {
					        e.Graphics.DrawString(Ly_Goukei.E_2F[num2, 1].ToString("0.00"),drawFont1 ,drawBrush1,  56 +  8 * num2,  1113);
				        }
				        nagasa = i * 4 - 2;
				        if(Ly_Goukei.E_2F[nagasa, 1] > 0)
				        {
					        e.Graphics.DrawString(Ly_Goukei.E_2F[nagasa, 1].ToString("0.00"), drawFont1, drawBrush1, 56 +  8 * nagasa, 1124);
				        }
				        new_color   = i * 4 - 3;
				        if(Ly_Goukei.E_2F[new_color, 1] > 0)
				        {
					        e.Graphics.DrawString(Ly_Goukei.E_2F[new_color, 1].ToString("0.00"), drawFont1, drawBrush1, 56 +  8 * new_color, 1135);
				        }
			        }
                    //端合計
			        if(Ly_Goukei.E_2F[77, 1] > 0)
			        {
				        e.Graphics.DrawString(Ly_Goukei.E_2F[77, 1].ToString("0.00"), drawFont1, drawBrush1, 672,  1135);
			        }
                    //中間
			        if(Ly_Goukei.E_2F[80, 1] > 0)
			        {
                        e.Graphics.DrawString(Ly_Goukei.E_2F[80, 1].ToString("0.00"),  drawFont1, drawBrush1, Bunkatsu.E_2F[1],  1082);
			        }
                }
            }
        }

        /// <summary>
        ///ラジオボタン
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
        {
            //北南
            if(radioButton4.Checked)
            {
                // This is the same recolour-and-repaint pattern as the 2F buttons, applied to
                // radioButton4 to 6 and pictureBox5. These handlers also run when the Load handler
                // moves the check from radioButton6 to radioButton4.
                radioButton4.BackColor = Color.White;
                pictureBox5.Refresh();
            }
            if(radioButton4.Checked == false)
            {
                radioButton4.BackColor = SystemColors.Control;
                pictureBox5.Refresh();
            }
            //西東
            if(radioButton5.Checked == false)
            {
                radioButton5.BackColor = SystemColors.Control;
                pictureBox5.Refresh();
            }
            //側端部
            if(radioButton6.Checked == false)
            {
                radioButton6.BackColor = SystemColors.Control;
                pictureBox5.Refresh();
            }
        }

        /// <summary>
        ///ラジオボタン
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
        {
            //北南
            if(radioButton4.Checked == false)
            {
                radioButton4.BackColor = SystemColors.Control;
                pictureBox5.Refresh();
            }
            //西東
            if(radioButton5.Checked)
            {
                radioButton5.BackColor = Color.White;
                pictureBox5.Refresh();
            }
            if(radioButton5.Checked == false)
            {
                radioButton5.BackColor = SystemColors.Control;
                pictureBox5.Refresh();
            }
            //側端部
            if(radioButton6.Checked == false)
            {
                radioButton6.BackColor = SystemColors.Control;
                pictureBox5.Refresh();
            }

        }

        /// <summary>
        /// ラジオボタン
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, System.EventArgs 
        e)
        {
            //北南
            if(radioButton4.Checked == false)
            {
                radioButton4.BackColor = SystemColors.Control;
                pictureBox5.Refresh();
            }
            //西東
            if(radioButton5.Checked == false)
            {
                radioButton5.BackColor = SystemColors.Control;
                pictureBox5.Refresh();
            }
            //側面
            if(radioButton6.Checked)
            {
                radioButton6.BackColor = Color.White;
                pictureBox5.Refresh();
            }
            if(radioButton6.Checked == false)
            {
                radioButton6.BackColor = SystemColors.Control;
                pictureBox5.Refresh();
            }
        }

        /// <summary>
        /// 1/4法
        /// </summary>
        private void pictureBox5_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            //描画色指定
            Pen Blue_wk           = new Pen(Color.Blue,1);
            Pen Red_wk            = new Pen(Color.IndianRed,3);
            Pen Wk_wk             = new Pen(Color.Aqua,   3);
            Pen Black_wk1         = new Pen(Color.Black,   1);
            // S5_p here is a 2-pixel blue pen that outlines the Azure areas in the two-storey
            // case.
            Pen S5_p              = new Pen(Color.Blue,  2);
            Font drawFont1        = new Font("MS Pゴシック", 9);
            Font drawFont2        = new Font("MS Pゴシック", 9);
            Font drawFont3        = new Font("MS Pゴシック",10);
            Font drawFont4        = new Font("MS Pゴシック", 8);
            SolidBrush drawBrush1 = new SolidBrush(Color.Black);
            SolidBrush drawBrush2 = new SolidBrush(Color.PeachPuff);
            // drawBrush3 is a fixed Gainsboro here instead of the picture's background colour; it
            // fills the label boxes on the side layer.
            SolidBrush drawBrush3 = new SolidBrush(Color.Gainsboro);
            SolidBrush drawBrush4 = new SolidBrush(Color.Aqua);
            SolidBrush drawBrush5 = new SolidBrush(Color.Gray);
            SolidBrush drawBrush6 = new SolidBrush(Color.Silver);
            SolidBrush drawBrush7 = new SolidBrush(Color.Azure);
            SolidBrush drawBrush8 = new SolidBrush(Color.White);

            //ローカル変数
		    int	width	= 0;
            int height  = 0;
            int i       = 0;
            int j       = 0;
            int kind     = 0;
            int num1    = 0;
            int num2    = 0;
            int nagasa  = 0;
            int new_color = 0;

            //Write("壁量合計(東西方向)");
            for(i = 0; i <= 27; i++)
            {
                e.Graphics.DrawLine(Blue_wk, 72, 36 + 36 * i, 756, 36 + 36 * i);
            }

            //Write("壁量合計(南北方向)");
            for(i = 0; i <= 19; i++)
            {
                e.Graphics.DrawLine(Blue_wk, 72 + 36 * i, 36, 72 + 36 * i, 1008);
            }

            //柱位置マーク
            for(i = 0; i <= 76; i++)
            {
                for(j = 4; j <= 112; j++)
                {
                    e.Graphics.DrawLine(Blue_wk, 72 +  9 * i - 1,  9 * j, 72 +  9 * i + 1,  9 * j);
                    e.Graphics.DrawLine(Blue_wk, 72 +  9 * i,  9 * j - 1, 72 +  9 * i,  9 * j + 1);
                }
            }

            //選択ボタン
            if(radioButton4.Checked)           //北南
            {
			    // The north-south layer draws roofs, side areas, lines and the side table when
			    // Flag.Kaisuu is 2 or 1, using a different row filter for each value.
			    if(Flag.Kaisuu == 2)			    //2階データがある場合
                {
                    //【屋根形状】
                    kind = 0;
                    for (i = 1; i <= F1_Yane.coun; i++)
                    {
                        x01 = F1_Yane.ichi[i, 1];
                        y01 = F1_Yane.ichi[i, 2];
                        x02 = F1_Yane.ichi[i, 3];
                        y02 = F1_Yane.ichi[i, 4];
                        kind = F1_Yane.ichi[i, 5];
                        //最終値に対する変形
                        Rectangle r;
		                r = new System.Drawing.Rectangle();
		                if(x01 < x02 && y01 > y02)
                        {
                            r.X  = x01;
                            r.Y  = y02;
                        }
		                if(x01 > x02 && y01 < y02)
                        {
                            r.X  = x02;
                            r.Y  = y01;
                        }
                        if(x01 < x02 && y01 < y02)
                        {
                            r.X  = x01;
                            r.Y  = y01;
                        }
                        if(x01 > x02 && y01 > y02)
                        {
                            r.X  = x02;
                            r.Y  = y02;
                        }
                        r.Width  = System.Math.Abs(x01 - x02);
                        r.Height = System.Math.Abs(y01 - y02);
                        Point p  = new Point(r.X + 4, r.Y + 4);

                        //屋根面積塗りつぶし
                        if((kind >= 1) && (kind <= 5))
                        {
                            e.Graphics.FillRectangle(drawBrush6, r.X, r.Y, r.Width, r.Height);
                        }
                    }

                    //側面1F
                    for(i = 1; i <= 40; i ++)
                    {
                        // For two storeys, rows whose column 5 is 3 get PeachPuff with the
                        // IndianRed outline, and rows whose column 5 is 1 get Azure with the blue
                        // outline. Any other value, including 2, is not drawn.
                        if(Sokutan.N[i,  5] == 3)
                        {
                            width   = System.Math.Abs(Sokutan.N[i,  3] - Sokutan.N[i,  1]);
                            height  = System.Math.Abs(Sokutan.N[i,  2] - Sokutan.N[i,  4]);
                            e.Graphics.FillRectangle(drawBrush2, Sokutan.N[i,  1], Sokutan.N[i,  2], width, height);
                            e.Graphics.DrawRectangle(Red_wk,     Sokutan.N[i,  1], Sokutan.N[i,  2], width, height);
                        }
                        //下屋の場合（濃い色）
                        if(Sokutan.N[i,  5] == 1)
                        {
                            width   = System.Math.Abs(Sokutan.N[i,  3] - Sokutan.N[i,  1]);
                            height  = System.Math.Abs(Sokutan.N[i,  2] - Sokutan.N[i,  4]);
                            e.Graphics.FillRectangle(drawBrush7, Sokutan.N[i,  1], Sokutan.N[i,  2], width, height);
                            e.Graphics.DrawRectangle(S5_p,       Sokutan.N[i,  1], Sokutan.N[i,  2], width, height);
                        }
                    }
                    for(i = 1; i <= 40; i ++)
                    {
                        if(Sokutan.S[i,  5] == 3)
                        {
                            width   = System.Math.Abs(Sokutan.S[i,  3] - Sokutan.S[i,  1]);
                            height  = System.Math.Abs(Sokutan.S[i,  2] - Sokutan.S[i,  4]);
                            e.Graphics.FillRectangle(drawBrush2, Sokutan.S[i,  1], Sokutan.S[i,  2], width, height);
                            e.Graphics.DrawRectangle(Red_wk,     Sokutan.S[i,  1], Sokutan.S[i,  2], width, height);
                        }
                        //下屋の場合（濃い色）
                        if(Sokutan.S[i,  5] == 1)
                        {
                            width   = System.Math.Abs(Sokutan.S[i,  3] - Sokutan.S[i,  1]);
                            height  = System.Math.Abs(Sokutan.S[i,  2] - Sokutan.S[i,  4]);
                            e.Graphics.FillRectangle(drawBrush7, Sokutan.S[i,  1], Sokutan.S[i,  2], width, height);
                            e.Graphics.DrawRectangle(S5_p,       Sokutan.S[i,  1], Sokutan.S[i,  2], width, height);
                        }
                    }
                    //(1/4分割線)
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.N[1], Bunkatsu.N[2], Bunkatsu.N[3], Bunkatsu.N[4]);
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.S[1], Bunkatsu.S[2], Bunkatsu.S[3], Bunkatsu.S[4]);

                    //側面壁量表
                    for(i = 0; i <= 5; i++)
                    {
                        // Grid_Sokutan.NS rows 0 to N_coun + S_coun are laid out as on the 2F tab.
                        for(j = 0; j <= Sokutan.N_coun; j++)
                        {

                            e.Graphics.DrawString(Grid_Sokutan.NS[i, j] ,drawFont1 ,drawBrush1 ,72 + 54 * i, 1044 + 20 * j);
                        }
                        for(j = Sokutan.N_coun + 1; j <= Sokutan.N_coun + Sokutan.S_coun; j++)
                        {

                            e.Graphics.DrawString(Grid_Sokutan.NS[i, j] ,drawFont1 ,drawBrush1 ,72 + 54 * i, 1044 + 20 * j);
                        }
                    }
                }
                //2階建でない場合
                if(Flag.Kaisuu == 1)
                {
                    //【屋根形状】
                    kind = 0;
                    // For a single storey only rows whose column 5 is 1 are drawn, all in
                    // PeachPuff with the red outline.
                    for (i = 1; i <= F1_Yane.coun; i++)
                    {
                        x01 = F1_Yane.ichi[i, 1];
                        y01 = F1_Yane.ichi[i, 2];
                        x02 = F1_Yane.ichi[i, 3];
                        y02 = F1_Yane.ichi[i, 4];
                        kind = F1_Yane.ichi[i, 5];
                        //最終値に対する変形
                        Rectangle r;
		                r = new System.Drawing.Rectangle();
		                if(x01 < x02 && y01 > y02)
                        {
                            r.X  = x01;
                            r.Y  = y02;
                        }
		                if(x01 > x02 && y01 < y02)
                        {
                            r.X  = x02;
                            r.Y  = y01;
                        }
                        if(x01 < x02 && y01 < y02)
                        {
                            r.X  = x01;
                            r.Y  = y01;
                        }
                        if(x01 > x02 && y01 > y02)
                        {
                            r.X  = x02;
                            r.Y  = y02;
                        }
                        r.Width  = System.Math.Abs(x01 - x02);
                        r.Height = System.Math.Abs(y01 - y02);
                        Point p  = new Point(r.X + 4, r.Y + 4);

                        //屋根面積塗りつぶし
                        if((kind >= 1) && (kind <= 5))
                        {
                            e.Graphics.FillRectangle(drawBrush6, r.X, r.Y, r.Width, r.Height);
                        }
                    }

                    //側面1F
                    for(i = 1; i <= 40; i ++)
                    {
                        if(Sokutan.N[i,  5] == 1)
                        {
                            width   = System.Math.Abs(Sokutan.N[i,  3] - Sokutan.N[i,  1]);
                            height  = System.Math.Abs(Sokutan.N[i,  2] - Sokutan.N[i,  4]);
                            e.Graphics.FillRectangle(drawBrush2, Sokutan.N[i,  1], Sokutan.N[i,  2], width, height);
                            e.Graphics.DrawRectangle(Red_wk,     Sokutan.N[i,  1], Sokutan.N[i,  2], width, height);
                        }
                    }
                    for(i = 1; i <= 40; i ++)
                    {
                        if(Sokutan.S[i,  5] == 1)
                        {
                            width   = System.Math.Abs(Sokutan.S[i,  3] - Sokutan.S[i,  1]);
                            height  = System.Math.Abs(Sokutan.S[i,  2] - Sokutan.S[i,  4]);
                            e.Graphics.FillRectangle(drawBrush2, Sokutan.S[i,  1], Sokutan.S[i,  2], width, height);
                            e.Graphics.DrawRectangle(Red_wk,     Sokutan.S[i,  1], Sokutan.S[i,  2], width, height);
                        }
                    }
                    //(1/4分割線)
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.N[1], Bunkatsu.N[2], Bunkatsu.N[3], Bunkatsu.N[4]);
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.S[1], Bunkatsu.S[2], Bunkatsu.S[3], Bunkatsu.S[4]);

                    //側面壁量表
                    for(i = 0; i <= 5; i++)
                    {
                        for(j = 0; j <= Sokutan.N_coun; j++)
                        {

                            e.Graphics.DrawString(Grid_Sokutan.NS[i, j] ,drawFont1 ,drawBrush1 ,72 + 54 * i, 1044 + 20 * j);
                        }
                        for(j = Sokutan.N_coun + 1; j <= Sokutan.N_coun + Sokutan.S_coun; j++)
                        {

                            e.Graphics.DrawString(Grid_Sokutan.NS[i, j] ,drawFont1 ,drawBrush1 ,72 + 54 * i, 1044 + 20 * j);
                        }
                    }

                }
            }
            if(radioButton5.Checked)            //西東
            {
			    // This branch tests Flag.Kaisuu >= 2, while the north-south branch tests == 2, so
			    // a value above 2 draws the west-east layer but not the north-south one.
			    if(Flag.Kaisuu >= 2)			    //2階データがある場合
                {
                    //【屋根形状】
                    kind = 0;
                    for (i = 1; i <= F1_Yane.coun; i++)
                    {
                        x01 = F1_Yane.ichi[i, 1];
                        y01 = F1_Yane.ichi[i, 2];
                        x02 = F1_Yane.ichi[i, 3];
                        y02 = F1_Yane.ichi[i, 4];
                        kind = F1_Yane.ichi[i, 5];
                        //最終値に対する変形
                        Rectangle r;
		                r = new System.Drawing.Rectangle();
		                if(x01 < x02 && y01 > y02)
                        {
                            r.X  = x01;
                            r.Y  = y02;
                        }
		                if(x01 > x02 && y01 < y02)
                        {
                            r.X  = x02;
                            r.Y  = y01;
                        }
                        if(x01 < x02 && y01 < y02)
                        {
                            r.X  = x01;
                            r.Y  = y01;
                        }
                        if(x01 > x02 && y01 > y02)
                        {
                            r.X  = x02;
                            r.Y  = y02;
                        }
                        r.Width  = System.Math.Abs(x01 - x02);
                        r.Height = System.Math.Abs(y01 - y02);
                        Point p  = new Point(r.X + 4, r.Y + 4);

                        //屋根面積塗りつぶし
                        if((kind >= 1) && (kind <= 5))
                        {
                            e.Graphics.FillRectangle(drawBrush6, r.X, r.Y, r.Width, r.Height);
                        }
                    }

                    //側面1F
                    for(i = 1; i <= 40; i ++)
                    {
                        // Sokutan.W and Sokutan.E rows use the same 3 and 1 filters as the
                        // north-south case.
                        if(Sokutan.W[i,  5] == 3)
                        {
                            width   = System.Math.Abs(Sokutan.W[i,  3] - Sokutan.W[i,  1]);
                            height  = System.Math.Abs(Sokutan.W[i,  2] - Sokutan.W[i,  4]);
                            e.Graphics.FillRectangle(drawBrush2, Sokutan.W[i,  1], Sokutan.W[i,  2], width, height);
                            e.Graphics.DrawRectangle(Red_wk,     Sokutan.W[i,  1], Sokutan.W[i,  2], width, height);
                        }
                        //下屋の場合（濃い色）

                        if(Sokutan.W[i,  5] == 1)
                        {
                            width   = System.Math.Abs(Sokutan.W[i,  3] - Sokutan.W[i,  1]);
                            height  = System.Math.Abs(Sokutan.W[i,  2] - Sokutan.W[i,  4]);
                            e.Graphics.FillRectangle(drawBrush7, Sokutan.W[i,  1], Sokutan.W[i,  2], width, height);
                            e.Graphics.DrawRectangle(S5_p,       Sokutan.W[i,  1], Sokutan.W[i,  2], width, height);
                        }
                    }
                    for(i = 1; i <= 40; i ++)
                    {
                        if(Sokutan.E[i,  5] == 3)
                        {
                            width   = System.Math.Abs(Sokutan.E[i,  3] - Sokutan.E[i,  1]);
                            height  = System.Math.Abs(Sokutan.E[i,  2] - Sokutan.E[i,  4]);
                            e.Graphics.FillRectangle(drawBrush2, Sokutan.E[i,  1], Sokutan.E[i,  2], width, height);
                            e.Graphics.DrawRectangle(Red_wk,     Sokutan.E[i,  1], Sokutan.E[i,  2], width, height);
                        }
                        //下屋の場合（濃い色）
                        if(Sokutan.E[i,  5] == 1)
                        {
                            width   = System.Math.Abs(Sokutan.E[i,  3] - Sokutan.E[i,  1]);
                            height  = System.Math.Abs(Sokutan.E[i,  2] - Sokutan.E[i,  4]);
                            e.Graphics.FillRectangle(drawBrush7, Sokutan.E[i,  1], Sokutan.E[i,  2], width, height);
                            e.Graphics.DrawRectangle(S5_p,       Sokutan.E[i,  1], Sokutan.E[i,  2], width, height);
                        }
                    }
                    //(1/4分割線)
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.W[1], Bunkatsu.W[2], Bunkatsu.W[3], Bunkatsu.W[4]);
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.E[1], Bunkatsu.E[2], Bunkatsu.E[3], Bunkatsu.E[4]);

                    //側面壁量表
                    for(i = 0; i <= 5; i++)
                    {
                        for(j = 0; j <= Sokutan.W_coun; j++)
                        {

                            e.Graphics.DrawString(Grid_Sokutan.WE[i, j] ,drawFont1 ,drawBrush1 ,72 + 54 * i, 1044 + 20 * j);
                        }
                        for(j = Sokutan.W_coun + 1; j <= Sokutan.W_coun + Sokutan.E_coun; j++)
                        {

                            e.Graphics.DrawString(Grid_Sokutan.WE[i, j] ,drawFont1 ,drawBrush1 ,72 + 54 * i, 1044 + 20 * j);
                        }
                    }
                }
                //2階建でない場合
                if(Flag.Kaisuu == 1)
                {
                    //【屋根形状】
                    kind = 0;
                    for (i = 1; i <= F1_Yane.coun; i++)
                    {
                        x01 = F1_Yane.ichi[i, 1];
                        y01 = F1_Yane.ichi[i, 2];
                        x02 = F1_Yane.ichi[i, 3];
                        y02 = F1_Yane.ichi[i, 4];
                        kind = F1_Yane.ichi[i, 5];
                        //最終値に対する変形
                        Rectangle r;
		                r = new System.Drawing.Rectangle();
		                if(x01 < x02 && y01 > y02)
                        {
                            r.X  = x01;
                            r.Y  = y02;
                        }
		                if(x01 > x02 && y01 < y02)
                        {
                            r.X  = x02;
                            r.Y  = y01;
                        }
                        if(x01 < x02 && y01 < y02)
                        {
                            r.X  = x01;
                            r.Y  = y01;
                        }
                        if(x01 > x02 && y01 > y02)
                        {
                            r.X  = x02;
                            r.Y  = y02;
                        }
                        r.Width  = System.Math.Abs(x01 - x02);
                        r.Height = System.Math.Abs(y01 - y02);
                        Point p  = new Point(r.X + 4, r.Y + 4);

                        //屋根面積塗りつぶし
                        if((kind >= 1) && (kind <= 5))
                        {
                            e.Graphics.FillRectangle(drawBrush6, r.X, r.Y, r.Width, r.Height);
                        }
                    }

                    //側面
                    for(i = 1; i <= 40; i ++)
                    {
                        // For a single storey, west and east rows whose column 5 is 1 or more are
                        // drawn, a wider filter than the north-south case, which draws only 1.
                        if(Sokutan.W[i,  5] >= 1)
                        {

                            width   = System.Math.Abs(Sokutan.W[i,  3] - Sokutan.W[i,  1]);
                            height  = System.Math.Abs(Sokutan.W[i,  2] - Sokutan.W[i,  4]);
                            e.Graphics.FillRectangle(drawBrush2, Sokutan.W[i,  1], Sokutan.W[i,  2], width, height);
                            e.Graphics.DrawRectangle(Red_wk,     Sokutan.W[i,  1], Sokutan.W[i,  2], width, height);
                        }
                    }
                    for(i = 1; i <= 40; i ++)
                    {
                        if(Sokutan.E[i,  5] >= 1)
                        {
                            width   = System.Math.Abs(Sokutan.E[i,  3] - Sokutan.E[i,  1]);
                            height  = System.Math.Abs(Sokutan.E[i,  2] - Sokutan.E[i,  4]);
                            e.Graphics.FillRectangle(drawBrush2, Sokutan.E[i,  1], Sokutan.E[i,  2], width, height);
                            e.Graphics.DrawRectangle(Red_wk,     Sokutan.E[i,  1], Sokutan.E[i,  2], width, height);
                        }
                    }

                    //(1/4分割線)
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.W[1], Bunkatsu.W[2], Bunkatsu.W[3], Bunkatsu.W[4]);
                    e.Graphics.DrawLine(Wk_wk, Bunkatsu.E[1], Bunkatsu.E[2], Bunkatsu.E[3], Bunkatsu.E[4]);

                    //側面壁量表
                    for(i = 0; i <= 5; i++)
                    {
                        for(j = 0; j <= Sokutan.W_coun; j++)
                        {

                            e.Graphics.DrawString(Grid_Sokutan.WE[i, j] ,drawFont1 ,drawBrush1 ,72 + 54 * i, 1044 + 20 * j);
                        }
                        for(j = Sokutan.W_coun + 1; j <= Sokutan.W_coun + Sokutan.E_coun; j++)
                        {

                            e.Graphics.DrawString(Grid_Sokutan.WE[i, j] ,drawFont1 ,drawBrush1 ,72 + 54 * i, 1044 + 20 * j);
                        }
                    }
                }
            }
            // The 1F side layer does not test Flag.Kaisuu; it always draws when radioButton6 is
            // checked.
            if(radioButton6.Checked)          //倍率
            {
                double bai  = 0;
                string txt  = "";

                //【屋根形状】
                kind = 0;
                for (i = 1; i <= F1_Yane.coun; i++)
                {
                    x01 = F1_Yane.ichi[i, 1];
                    y01 = F1_Yane.ichi[i, 2];
                    x02 = F1_Yane.ichi[i, 3];
                    y02 = F1_Yane.ichi[i, 4];
                    kind = F1_Yane.ichi[i, 5];
                    //最終値に対する変形
                    Rectangle r;
		            r = new System.Drawing.Rectangle();
		            if(x01 < x02 && y01 > y02)
                    {
                        r.X  = x01;
                        r.Y  = y02;
                    }
		            if(x01 > x02 && y01 < y02)
                    {
                        r.X  = x02;
                        r.Y  = y01;
                    }
                    if(x01 < x02 && y01 < y02)
                    {
                        r.X  = x01;
                        r.Y  = y01;
                    }
                    if(x01 > x02 && y01 > y02)
                    {
                        r.X  = x02;
                        r.Y  = y02;
                    }
                    r.Width  = System.Math.Abs(x01 - x02);
                    r.Height = System.Math.Abs(y01 - y02);
                    Point p  = new Point(r.X + 4, r.Y + 4);

                    //屋根面積塗りつぶし
                    if((kind >= 1) && (kind <= 5))
                    {
                        e.Graphics.FillRectangle(drawBrush6, r.X, r.Y, r.Width, r.Height);
                    }
                }

                //(1/4分割線)
                e.Graphics.DrawLine(Wk_wk, Bunkatsu.N[1], Bunkatsu.N[2], Bunkatsu.N[3], Bunkatsu.N[4]);
                e.Graphics.DrawLine(Wk_wk, Bunkatsu.S[1], Bunkatsu.S[2], Bunkatsu.S[3], Bunkatsu.S[4]);
                e.Graphics.DrawLine(Wk_wk, Bunkatsu.W[1], Bunkatsu.W[2], Bunkatsu.W[3], Bunkatsu.W[4]);
                e.Graphics.DrawLine(Wk_wk, Bunkatsu.E[1], Bunkatsu.E[2], Bunkatsu.E[3], Bunkatsu.E[4]);

                //倍率表示
                for(i = 1; i <= x1F_Taiyoso.coun; i++)
                {
                    for(j = 1; j <= 5; j++)
                    {
                        // x1F_Taiwall is refilled from x1F_Taiyoso on every paint and its count is
                        // set to match before the walls are drawn.
                        x1F_Taiwall.c[i, j]   = x1F_Taiyoso.c[i, j];
                    }
                }
		        x1F_Taiwall.coun = x1F_Taiyoso.coun;
                for(i = 1; i <= x1F_Taiwall.coun; i++)
                {
                    x01   = x1F_Taiwall.c[i, 1];
                    y01   = x1F_Taiwall.c[i, 2];
                    x02   = x1F_Taiwall.c[i, 3];
                    y02   = x1F_Taiwall.c[i, 4];
                    num1  = x1F_Taiwall.c[i, 5];
        	        bai   = num1 / 10.0;
	                txt   = bai.ToString("0.0");
                    height= 5;
                    width = System.Math.Abs(x02 - x01) - 4;
                    // Walls are classified against Bunkatsu.N[2] and S[2], as on the 2F tab: walls
                    // inside the end quarters are labelled and those between are blanked.
                    if(y01 <= Bunkatsu.N[2] || y01 >= Bunkatsu.S[2])
                    {
                        e.Graphics.FillRectangle(drawBrush5, x01 + 2, y01 - 2, width, height);
                        e.Graphics.DrawRectangle(Black_wk1,  x01 + 2, y01 - 2, width, height);

                        //コメント
                        x03 = x01 - 12 + (x02 - x01) / 2;
                        y03 = y01 - 15;
                        e.Graphics.FillRectangle(drawBrush3, x03, y03, 18, 12);
                        e.Graphics.DrawString(txt, drawFont4, drawBrush1,  x03, y03);
                    }
                    if(y01 > Bunkatsu.N[2] && y01 < Bunkatsu.S[2])
                    {
                        e.Graphics.FillRectangle(drawBrush8, x01 + 2, y01 - 2, width, height);
                   }
                }


		        //北側壁量
		        for(i = 1; i <= 54; i ++)
		        {
			        num1 = i * 2 - 1;
			        // North totals come from Lx_Goukei.N_1F column 1, in the same odd/even layout
			        // as the 2F side layer.
			        if(Lx_Goukei.N_1F[num1, 1] > 0)
			        {
				        e.Graphics.DrawString(Lx_Goukei.N_1F[num1, 1].ToString("0.00"),  drawFont1, drawBrush1, 774,  21 +  9 * num1);
			        }
	                num2 = i * 2;
			        if(Lx_Goukei.N_1F[num2, 1] > 0)
			        {
				        e.Graphics.DrawString(Lx_Goukei.N_1F[num2, 1].ToString("0.00"),  drawFont1, drawBrush1, 804,  30 +  9 * num1);
			        }
		        }
                //壁量合計
                if(Lx_Goukei.N_1F[109, 1] > 0)
                {
                    e.Graphics.DrawString(Lx_Goukei.N_1F[109, 1].ToString("0.00"),  drawFont1, drawBrush1, 774,  1002);
                }
                

                //壁量倍率
                e.Graphics.DrawString(Lx_Goukei.N_1F[112, 1].ToString("0.00"),  drawFont1, drawBrush1, 842,  Bunkatsu.N[2]);

                //南側壁量
                for(i = 1; i <= 54; i ++)
                {
                    num1 = i * 2 - 1;
			        if(Lx_Goukei.S_1F[num1, 1] > 0)
			        {
				        e.Graphics.DrawString(Lx_Goukei.S_1F[num1, 1].ToString("0.00"),  drawFont1 ,drawBrush1 ,774,  21 +  9 * num1);
			        }
	                num2      = i * 2;
                    if(Lx_Goukei.S_1F[num2, 1] > 0)
			        {
				        e.Graphics.DrawString(Lx_Goukei.S_1F[num2, 1].ToString("0.00"),  drawFont1 ,drawBrush1 ,804,  30 +  9 * num1);
			        }
                }
                //壁量合計
                if(Lx_Goukei.S_1F[109, 1] > 0)
                {
                    e.Graphics.DrawString(Lx_Goukei.S_1F[109, 1].ToString("0.00"),  drawFont1, drawBrush1, 774,  1002);
                }
                //壁量倍率
                e.Graphics.DrawString(Lx_Goukei.S_1F[112, 1].ToString("0.00"),drawFont1 ,drawBrush1 ,842,  Bunkatsu.S[2]);


 			    e.Graphics.DrawString("北南壁量", drawFont1, drawBrush1, 774,  6);
	            e.Graphics.DrawString("計", drawFont1, drawBrush1, 860,  6);

        	    // This frame uses the same coordinates as the 2F side layer: the right-hand column
        	    // from x 768 to 904 and the bottom table from y 1044 to 1152.
        	    e.Graphics.DrawLine(Black_wk1, 768,  3,   768, 1044);
        		e.Graphics.DrawLine(Black_wk1, 836,  3,   836, 1044);
                e.Graphics.DrawLine(Black_wk1, 904,  3,   904, 1044);
        		e.Graphics.DrawLine(Black_wk1, 768,  3,   904,    3);
		        e.Graphics.DrawLine(Black_wk1, 768, 1044, 904, 1044);

		        e.Graphics.DrawLine(Black_wk1,  36, 1044, 836, 1044);
		        e.Graphics.DrawLine(Black_wk1,  36, 1098, 836, 1098);
		        e.Graphics.DrawLine(Black_wk1,  36, 1152, 836, 1152);
		        e.Graphics.DrawLine(Black_wk1,  36, 1044,  36, 1152);
		        e.Graphics.DrawLine(Black_wk1, 836, 1044, 836, 1152);

			    //倍率表示（Y方向）
                for(i = 1; i <= y1F_Taiyoso.coun; i++)
                {
                    for(j = 1; j <= 5; j++)
                    {
                        // y1F_Taiwall is refilled from y1F_Taiyoso the same way.
                        y1F_Taiwall.c[i, j]   = y1F_Taiyoso.c[i, j];
                    }
                }
		        y1F_Taiwall.coun = y1F_Taiyoso.coun;
			    for(i = 1; i <= y1F_Taiwall.coun; i++)
			    {
				    x01   = y1F_Taiwall.c[i, 1];
				    y01   = y1F_Taiwall.c[i, 2];
				    x02   = y1F_Taiwall.c[i, 3];
				    y02   = y1F_Taiwall.c[i, 4];
				    num1   = y1F_Taiwall.c[i, 5];
        		    bai   = num1 / 10.0;
		            txt   = bai.ToString("0.0");
                    width = 5;
                    height= System.Math.Abs(y02 - y01) - 4;
                    if(x01 <= Bunkatsu.W[1] || x01 >= Bunkatsu.E[1])
                    {
                        e.Graphics.FillRectangle(drawBrush5, x01 - 2, y02 + 2, width, height);
                        e.Graphics.DrawRectangle(Black_wk1,  x01 - 2, y02 + 2, width, height);

                        //コメント
                        y03 = y01 - 9 + (y02 - y01) / 2;
                        x03 = x01 - 20;
                        e.Graphics.FillRectangle(drawBrush3, x03, y03, 18, 12);
                        e.Graphics.DrawString(txt, drawFont4, drawBrush1, x03, y03);
                    }
                    if(x01 > Bunkatsu.W[1] && x01 < Bunkatsu.E[1])
                    {
                        e.Graphics.FillRectangle(drawBrush8, x01 - 2, y02 + 2, width, height);
                    }
			    }

			    //西側壁量
			    for(i = 1; i <= 19; i++)
			    {
				    // West values from Ly_Goukei.W_1F use the 56 + 8 * index layout and the four y
				    // rows from 1102 to 1135.
				    num1  = i *4;
				    if(Ly_Goukei.W_1F[num1, 1] > 0)
				    {
					    e.Graphics.DrawString(Ly_Goukei.W_1F[num1, 1].ToString("0.00"),drawFont1 ,drawBrush1,  56 +  8 * num1,  1102);
				    }
 				    num2   = i * 4 - 1;
				    if(Ly_Goukei.W_1F[num2, 1] > 0)
				    {
					    e.Graphics.DrawString(Ly_Goukei.W_1F[num2, 1].ToString("0.00"),drawFont1 ,drawBrush1,  56 +  8 * num2,  1113);
				    }
				    nagasa = i * 4 - 2;
				    if(Ly_Goukei.W_1F[nagasa, 1] > 0)
				    {
					    e.Graphics.DrawString(Ly_Goukei.W_1F[nagasa, 1].ToString("0.00"),drawFont1 ,drawBrush1,  56 +  8 * nagasa, 1124);
				    }
				    new_color = i * 4 - 3;
				    if(Ly_Goukei.W_1F[new_color, 1] > 0)
				    {
					    e.Graphics.DrawString(Ly_Goukei.W_1F[new_color, 1].ToString("0.00"),drawFont1 ,drawBrush1,  56 +  8 * new_color, 1135);
				    }
			    }
                //端合計
			    if(Ly_Goukei.W_1F[77, 1] > 0)
			    {
				    e.Graphics.DrawString(Ly_Goukei.W_1F[77, 1].ToString("0.00"),drawFont1 ,drawBrush1,  672,  1135);
			    }
                //中間
			    if(Ly_Goukei.W_1F[80, 1] > 0)
			    {
                    // Entry 80 prints at the west line's x on y 1082.
                    e.Graphics.DrawString(Ly_Goukei.W_1F[80, 1].ToString("0.00"),drawFont1 ,drawBrush1, Bunkatsu.W[1],  1082);
			    }

			    //東側壁量
			    for(i = 1; i <= 19; i++)
			    {
				    num1 = i * 4;
				    if(Ly_Goukei.E_1F[num1, 1] > 0)
				    {
					    e.Graphics.DrawString(Ly_Goukei.E_1F[num1, 1].ToString("0.00"),drawFont1 ,drawBrush1, 56 +  8 * num1,  1102);
				    }
				    num2    = i * 4 - 1;
				    if(Ly_Goukei.E_1F[num2, 1] > 0)
				    {
					    e.Graphics.DrawString(Ly_Goukei.E_1F[num2, 1].ToString("0.00"),drawFont1 ,drawBrush1,  56 +  8 * num2,  1113);
				    }
				    nagasa = i * 4 - 2;
				    if(Ly_Goukei.E_1F[nagasa, 1] > 0)
				    {
					    e.Graphics.DrawString(Ly_Goukei.E_1F[nagasa, 1].ToString("0.00"),drawFont1 ,drawBrush1,  56 +  8 * nagasa, 1124);
				    }
				    new_color = i * 4 - 3;
				    if(Ly_Goukei.E_1F[new_color, 1] > 0)
				    {
					    e.Graphics.DrawString(Ly_Goukei.E_1F[new_color, 1].ToString("0.00"),drawFont1 ,drawBrush1,  56 +  8 * new_color, 1135);
				    }
			    }
                //端合計
			    if(Ly_Goukei.E_1F[77, 1] > 0)
			    {
				    e.Graphics.DrawString(Ly_Goukei.E_1F[77, 1].ToString("0.00"),drawFont1 ,drawBrush1,  672,  1135);
			    }
                //中間
			    if(Ly_Goukei.E_1F[80, 1] > 0)
			    {
                    e.Graphics.DrawString(Ly_Goukei.E_1F[80, 1].ToString("0.00"),drawFont1 ,drawBrush1, Bunkatsu.E[1],  1082);
			    }
            }
        }

        /// <summary>
        /// 壁量比
        /// </summary>
        private void pictureBox6_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            //描画色指定
            Pen Blue_wk           = new Pen(Color.Blue);
            // This sheet only prints strings already held in Grid_Sokuhitsu and Grid_Kaberitsu; it
            // computes nothing.
            Pen Red_wk            = new Pen(Color.Olive,4);
            Pen Wk_wk             = new Pen(Color.Black,2);
            Pen Wk_wk1            = new Pen(Color.Black,2);
            Wk_wk1.DashStyle      = System.Drawing.Drawing2D.DashStyle.Dash;
            Pen S5_p              = new Pen(Color.Black, 5);
            Font drawFont1        = new Font("MS Pゴシック", 9);
            Font drawFont2        = new Font("MS Pゴシック", 9);
            Font drawFont3        = new Font("MS Pゴシック",10);
            Font drawFont4        = new Font("MS Pゴシック", 8);
            SolidBrush drawBrush1 = new SolidBrush(Color.Black);
            SolidBrush drawBrush2 = new SolidBrush(Color.Black);
            SolidBrush drawBrush3 = new SolidBrush(SystemColors.ButtonFace);
            // The MistyRose brush marks NG results in the judge column.
            SolidBrush drawBrush4 = new SolidBrush(Color.MistyRose);
            //ローカル変数
		    int	for_i			= 0;
            // kai_per is the 18-pixel row height; row n of the sheet is drawn at y 108 + n * 18,
            // and section headings 24 pixels higher.
            int kai_per         = 18;

            //◆２階の側端部必要壁量
            e.Graphics.DrawString("■２階側端部必要壁量",     drawFont3 ,drawBrush1  ,  18        ,  84 + kai_per        );
            // The four side labels are fixed text in rows 2 to 5, matching the four F2 data rows
            // drawn below them.
            e.Graphics.DrawString("側端部"                , drawFont1, drawBrush1 ,   18 ,108 + kai_per        );
	        e.Graphics.DrawString("北1/4"                , drawFont1, drawBrush1 ,   18 ,108 + kai_per * 2    );
	        e.Graphics.DrawString("南1/4"                , drawFont1, drawBrush1 ,   18 ,108 + kai_per * 3    );
	        e.Graphics.DrawString("西1/4"                , drawFont1, drawBrush1 ,   18 ,108 + kai_per * 4    );
            e.Graphics.DrawString("東1/4"                , drawFont1, drawBrush1 ,   18 ,108 + kai_per * 5    );

            e.Graphics.DrawString("区分"                 , drawFont1, drawBrush1 ,   72 ,108 + kai_per        );
		    // Grid_Sokuhitsu.F2 is read as [column, row]. Columns 1 to 5 go to x 72, 126, 180, 234
		    // and 288, and row for_i goes to y 108 + (1 + for_i) * 18, so row 1 is at 144 and row
		    // 4 at 198. Null cells are skipped, and column 0 is not read for 2F.
		    for(for_i = 1; for_i <= 4; for_i++)
		    {
			    if(Grid_Sokuhitsu.F2[1, for_i] != null)
			    {
				e.Graphics.DrawString(Grid_Sokuhitsu.F2[1, for_i]   , drawFont1, drawBrush1   ,   72 ,108 + (1 + for_i) * kai_per);
			    }
		    }

            e.Graphics.DrawString("数値"                 ,drawFont1, drawBrush1  ,  126 ,108 + kai_per        );
		    for(for_i = 1; for_i <= 4; for_i++)
		    {
			    if(Grid_Sokuhitsu.F2[2, for_i] != null)
			    {
				    e.Graphics.DrawString(Grid_Sokuhitsu.F2[2, for_i]   ,drawFont1, drawBrush1   ,  126 ,108 + (1 + for_i) * kai_per);
			    }
		    }

            e.Graphics.DrawString("面積"                 , drawFont1, drawBrush1 ,  180 ,108 + kai_per        );
		    for(for_i = 1; for_i <= 4; for_i++)
		    {
			    if(Grid_Sokuhitsu.F2[3, for_i] != null)
			    {
				    e.Graphics.DrawString(Grid_Sokuhitsu.F2[3, for_i]   ,drawFont1, drawBrush1   ,  180 ,108 + (1 + for_i) * kai_per);
			    }
		    }

            e.Graphics.DrawString("必要値"               , drawFont1, drawBrush1 ,  234 ,108 + kai_per        );
		    for(for_i = 1; for_i <= 4; for_i++)
		    {
			    if(Grid_Sokuhitsu.F2[4, for_i] != null)
			    {
				    e.Graphics.DrawString(Grid_Sokuhitsu.F2[4, for_i]   ,drawFont1, drawBrush1   ,  234 ,108 + (1 + for_i) * kai_per);
			    }
		    }

            e.Graphics.DrawString("必要計"               , drawFont1, drawBrush1 ,  288 ,108 + kai_per        );
		    for(for_i = 1; for_i <= 4; for_i++)
		    {
			    if(Grid_Sokuhitsu.F2[5, for_i] != null)
			    {
				    e.Graphics.DrawString(Grid_Sokuhitsu.F2[5, for_i]   ,drawFont1, drawBrush1   ,  288 ,108 + (1 + for_i) * kai_per);
			    }
		    }


            // For two storeys the 1F table has eight rows starting at y 108 + 10 * 18 = 288, and
            // column 0 supplies the row labels at x 18.
            if(Flag.Kaisuu == 2)
            {
                e.Graphics.DrawString("■1階側端部必要壁量",          drawFont3, drawBrush1    ,   18 ,   84 + kai_per * 9);
	            e.Graphics.DrawString("側端部"                , drawFont1, drawBrush1  ,   18 ,108 + kai_per * 9);
		        for(for_i = 1; for_i <= 8; for_i++)
		        {
			        if(Grid_Sokuhitsu.F1[0, for_i] != null)
			        {
				        e.Graphics.DrawString(Grid_Sokuhitsu.F1[0, for_i]   ,drawFont1 ,drawBrush1   ,18  ,108 + (9 + for_i) * kai_per);
			        }
		        }

                e.Graphics.DrawString("区分"                       , drawFont1, drawBrush1  ,   72 ,108 + kai_per * 9);
		        for(for_i = 1; for_i <= 8; for_i++)
		        {
			        if(Grid_Sokuhitsu.F1[1, for_i] != null)
			        {
				        e.Graphics.DrawString(Grid_Sokuhitsu.F1[1, for_i]   ,drawFont1 ,drawBrush1   ,72  ,108 + (9 + for_i) * kai_per);
			        }
		        }

                e.Graphics.DrawString("数値"                       , drawFont1, drawBrush1  ,  126 ,108 + kai_per * 9);
		        for(for_i = 1; for_i <= 8; for_i++)
		        {
			        if(Grid_Sokuhitsu.F1[2, for_i] != null)
			        {
				        e.Graphics.DrawString(Grid_Sokuhitsu.F1[2, for_i]   ,drawFont1 ,drawBrush1   ,126 ,108 + (9 + for_i) * kai_per);
			        }
		        }
                
                e.Graphics.DrawString("面積"                      , drawFont1, drawBrush1   ,  180 ,108 + kai_per * 9);
		        for(for_i = 1; for_i <= 8; for_i++)
		        {
			        if(Grid_Sokuhitsu.F1[3, for_i] != null)
			        {
				        e.Graphics.DrawString(Grid_Sokuhitsu.F1[3, for_i]   ,drawFont1 ,drawBrush1   ,180 ,108 + (9 + for_i) * kai_per);
			        }
		        }

                e.Graphics.DrawString("必要値"                     , drawFont1 ,drawBrush1  ,  234 ,108 + kai_per * 9);
		        for(for_i = 1; for_i <= 8; for_i++)
		        {
			        if(Grid_Sokuhitsu.F1[4, for_i] != null)
			        {
				        e.Graphics.DrawString(Grid_Sokuhitsu.F1[4, for_i]   ,drawFont1 ,drawBrush1   ,234 ,108 + (9 + for_i) * kai_per);
			        }
		        }

                e.Graphics.DrawString("必要計"                     , drawFont1 ,drawBrush1  ,  288 ,108 + kai_per * 9);
		        for(for_i = 1; for_i <= 8; for_i++)
		        {
			        if(Grid_Sokuhitsu.F1[5, for_i] != null)
			        {
				        e.Graphics.DrawString(Grid_Sokuhitsu.F1[5, for_i]   ,drawFont1 ,drawBrush1   , 288 ,108 + (9 + for_i) * kai_per);
			        }
		        }

            }

            // For a single storey, each cell in a row is drawn only when that row's column 5 is
            // also non-null, so rows without that value are hidden entirely; the last heading
            // reads 必要量 instead of 必要計.
            if(Flag.Kaisuu == 1)
            {
                e.Graphics.DrawString( "■1階側端部必要壁量"          , drawFont3 ,drawBrush1   ,  18 , 84 + kai_per * 9);

	            e.Graphics.DrawString( "側端部",                            drawFont1 ,drawBrush1   ,  18 ,108 + kai_per * 9);
		        for(for_i = 1; for_i <= 8; for_i++)
		        {
			        if(Grid_Sokuhitsu.F1[0, for_i] != null)
			        {
                        if(Grid_Sokuhitsu.F1[5, for_i] != null)
                        {
                            e.Graphics.DrawString(Grid_Sokuhitsu.F1[0, for_i] , drawFont1 ,drawBrush1   ,  18 ,108 + (9 + for_i) * kai_per);
                        }
			        }
		        }
                e.Graphics.DrawString( "区分"                        , drawFont1 ,drawBrush1   ,  72 ,108 + kai_per * 9);
		        for(for_i = 1; for_i <= 8; for_i++)
		        {
			        if(Grid_Sokuhitsu.F1[1, for_i] != null)
			        {
                        if(Grid_Sokuhitsu.F1[5, for_i] != null)
                        {
                            e.Graphics.DrawString(Grid_Sokuhitsu.F1[1, for_i] , drawFont1 ,drawBrush1   ,  72 ,108 + (9 + for_i) * kai_per);
                        }
			        }
		        }
                e.Graphics.DrawString( "数値"                      , drawFont1 ,drawBrush1   ,  126 ,108 + kai_per * 9);
		        for(for_i = 1; for_i <= 8; for_i++)
		        {
			        if(Grid_Sokuhitsu.F1[2, for_i] != null)
			        {
                        if(Grid_Sokuhitsu.F1[5, for_i] != null)
                        {
                            e.Graphics.DrawString(Grid_Sokuhitsu.F1[2, for_i] , drawFont1 ,drawBrush1   ,  126 ,108 + (9 + for_i) * kai_per);
                        }
			        }
		        }
                e.Graphics.DrawString( "面積"                      , drawFont1 ,drawBrush1   ,  180 ,108 + kai_per * 9);
		        for(for_i = 1; for_i <= 8; for_i++)
		        {
			        if(Grid_Sokuhitsu.F1[3, for_i] != null)
			        {
                        if(Grid_Sokuhitsu.F1[5, for_i] != null)
                        {
                            e.Graphics.DrawString(Grid_Sokuhitsu.F1[3, for_i] , drawFont1 ,drawBrush1   ,  180 ,108 + (9 + for_i) * kai_per);
                        }
			        }
		        }
                e.Graphics.DrawString( "必要値"                    , drawFont1 ,drawBrush1   ,  234 ,108 + kai_per * 9);
		        for(for_i = 1; for_i <= 8; for_i++)
		        {
			        if(Grid_Sokuhitsu.F1[4, for_i] != null)
			        {
                        if(Grid_Sokuhitsu.F1[5, for_i] != null)
                        {
                            e.Graphics.DrawString(Grid_Sokuhitsu.F1[4, for_i],drawFont1, drawBrush1   ,  234 ,108 + (9 + for_i) * kai_per);
                        }
                    }
		        }
                e.Graphics.DrawString("必要量"                     , drawFont1, drawBrush1   ,  288 ,108 + kai_per * 9);
		        for(for_i = 1; for_i <= 8; for_i++)
		        {
			        if(Grid_Sokuhitsu.F1[5, for_i] != null)
			        {
				        e.Graphics.DrawString(Grid_Sokuhitsu.F1[5, for_i]   ,drawFont1, drawBrush1  ,  288 ,108 + (9 + for_i) * kai_per);
			        }
		        }
            }

            //◆壁率比
            e.Graphics.DrawString("■壁率比", drawFont3, drawBrush1  ,  18  , 84 + kai_per * 17);
            // Grid_Kaberitsu.Hi columns 1 to 7 fill x 18 to 342 in 54-pixel steps, and rows 1 to 8
            // go at y 108 + (17 + for_i) * 18, from 432 to 558.
            e.Graphics.DrawString("階",       drawFont1, drawBrush1  ,  18  ,108 + kai_per * 17);
		    for(for_i = 1; for_i <= 8; for_i++)
		    {
			    if(Grid_Kaberitsu.Hi[1, for_i] != null)
			    {
				    e.Graphics.DrawString(Grid_Kaberitsu.Hi[1, for_i]   ,drawFont1, drawBrush1   ,  18 ,108 + (17 + for_i) * kai_per);
			    }
		    }
            e.Graphics.DrawString("側端部"     , drawFont1, drawBrush1  ,   72 ,108 + kai_per * 17);
		    for(for_i = 1; for_i <= 8; for_i++)
		    {
			    if(Grid_Kaberitsu.Hi[2, for_i] != null)
			    {
				    e.Graphics.DrawString(Grid_Kaberitsu.Hi[2, for_i]   ,drawFont1, drawBrush1   ,  72 ,108 + (17 + for_i) * kai_per);
			    }
		    }
            e.Graphics.DrawString("必要量"     ,  drawFont1, drawBrush1 ,  126 ,108 + kai_per * 17);
		    for(for_i = 1; for_i <= 8; for_i++)
		    {
			    if(Grid_Kaberitsu.Hi[3, for_i] != null)
			    {
				    e.Graphics.DrawString(Grid_Kaberitsu.Hi[3, for_i]   ,drawFont1, drawBrush1   ,  126 ,108 + (17 + for_i) * kai_per);
			    }
		    }
            e.Graphics.DrawString("存在量"    , drawFont1, drawBrush1 ,  180 ,108 + kai_per * 17);
		    for(for_i = 1; for_i <= 8; for_i++)
		    {
			    if(Grid_Kaberitsu.Hi[4, for_i] != null)
			    {
				    e.Graphics.DrawString(Grid_Kaberitsu.Hi[4, for_i]   ,drawFont1, drawBrush1   ,  180 ,108 + (17 + for_i) * kai_per);
			    }
		    }
            e.Graphics.DrawString("充足率"     , drawFont1, drawBrush1 ,  234 ,108 + kai_per * 17);
		    for(for_i = 1; for_i <= 8; for_i++)
		    {
			    if(Grid_Kaberitsu.Hi[5, for_i] != null)
			    {
				    e.Graphics.DrawString(Grid_Kaberitsu.Hi[5, for_i]   ,drawFont1, drawBrush1  ,  234 ,108 + (17 + for_i) * kai_per);
			    }
		    }
            e.Graphics.DrawString("壁率比"     , drawFont1, drawBrush1  ,  288 ,108 + kai_per * 17);
		    for(for_i = 1; for_i <= 8; for_i++)
		    {
			    if(Grid_Kaberitsu.Hi[6, for_i] != null)
			    {
				    e.Graphics.DrawString(Grid_Kaberitsu.Hi[6, for_i]   ,drawFont1, drawBrush1   ,  288 ,108 + (17 + for_i) * kai_per);
			    }
		    }

            e.Graphics.DrawString("判定"       , drawFont1, drawBrush1  ,  342 ,108 + kai_per * 17);
		    for(for_i = 1; for_i <= 8; for_i++)
		    {
			    // The judge column prints only the exact texts "OK" and "NG", compared by value;
			    // NG gets a 22 by 16 MistyRose box behind it, and any other text is not shown.
			    if(Grid_Kaberitsu.Hi[7, for_i] == "OK")
			    {
				    e.Graphics.DrawString(Grid_Kaberitsu.Hi[7, for_i]   ,drawFont1, drawBrush1   ,  342 ,108 + (17 + for_i) * kai_per);
			    }
			    if(Grid_Kaberitsu.Hi[7, for_i] == "NG")
			    {
				    e.Graphics.FillRectangle(drawBrush4 , 342 , 108 + (17 + for_i) * kai_per ,  22 ,  16);
				    e.Graphics.DrawString(Grid_Kaberitsu.Hi[7, for_i]   ,drawFont1 ,drawBrush1   ,  342 ,108 + (17 + for_i) * kai_per);
			    }
		    }
        }

	}
}
