/*
 * Builds the load-bearing wall placement form: zoom and scroll toggles, wall-type buttons with
 * rate boxes, and a scrollable drawing picture box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace dranevel
{
    public partial class Form4_Tai_1 : Form
    {
        /// <summary>
        /// Layout is suspended while properties are set and resumed at the end, so containers lay
        /// out children once.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButton100 = new RadioButton();
            this.radioButton200 = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.radioButton2 = new RadioButton();
            this.groupBox2 = new GroupBox();
            this.label1 = new Label();
            this.textBox5 = new TextBox();
            this.radioButton9 = new RadioButton();
            this.textBox6 = new TextBox();
            this.radioButton10 = new RadioButton();
            this.textBox3 = new TextBox();
            this.radioButton7 = new RadioButton();
            this.textBox4 = new TextBox();
            this.radioButton8 = new RadioButton();
            this.textBox2 = new TextBox();
            this.radioButton6 = new RadioButton();
            this.textBox1 = new TextBox();
            this.radioButton5 = new RadioButton();
            this.listBox4 = new ListBox();
            this.listBox3 = new ListBox();
            this.radioButton4 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton12 = new RadioButton();
            this.radioButton11 = new RadioButton();
            this.radioButton51 = new RadioButton();
            this.radioButton52 = new RadioButton();
            this.pictureBox1 = new PictureBox();
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton100
            // 
            this.radioButton100.Appearance = Appearance.Button;
            this.radioButton100.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton100.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton100.Location = new Point(12, 12);
            this.radioButton100.Name = "radioButton100";
            this.radioButton100.Size = new Size(66, 21);
            this.radioButton100.TabIndex = 2;
            this.radioButton100.TabStop = true;
            this.radioButton100.Text = "100%";
            this.radioButton100.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton100.UseVisualStyleBackColor = true;
            this.radioButton100.CheckedChanged += new EventHandler(this.radioButton100_CheckedChanged);
            // 
            // radioButton200
            // 
            this.radioButton200.Appearance = Appearance.Button;
            this.radioButton200.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton200.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton200.Location = new Point(84, 12);
            this.radioButton200.Name = "radioButton200";
            this.radioButton200.Size = new Size(66, 21);
            this.radioButton200.TabIndex = 3;
            this.radioButton200.TabStop = true;
            this.radioButton200.Text = "200%";
            this.radioButton200.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton200.UseVisualStyleBackColor = true;
            this.radioButton200.CheckedChanged += new EventHandler(this.radioButton200_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.listBox4);
            this.groupBox1.Controls.Add(this.listBox3);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Location = new Point(6, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(155, 430);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = Appearance.Button;
            this.radioButton2.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton2.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton2.Location = new Point(22, 14);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(122, 22);
            this.radioButton2.TabIndex = 14;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "面材耐力壁";
            this.radioButton2.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBox5);
            this.groupBox2.Controls.Add(this.radioButton9);
            this.groupBox2.Controls.Add(this.textBox6);
            this.groupBox2.Controls.Add(this.radioButton10);
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Controls.Add(this.radioButton7);
            this.groupBox2.Controls.Add(this.textBox4);
            this.groupBox2.Controls.Add(this.radioButton8);
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.radioButton6);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.radioButton5);
            this.groupBox2.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new Point(13, 32);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(137, 182);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new Point(12, 149);
            this.label1.Name = "label1";
            this.label1.Size = new Size(113, 31);
            this.label1.TabIndex = 12;
            this.label1.Text = "(表面・裏面の壁倍率を合計して数値入力)";
            // 
            // textBox5
            // 
            this.textBox5.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.textBox5.Location = new Point(84, 101);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(41, 19);
            this.textBox5.TabIndex = 11;
            this.textBox5.MouseLeave += new EventHandler(this.textBox5_MouseLeave);
            // 
            // radioButton9
            // 
            this.radioButton9.Appearance = Appearance.Button;
            this.radioButton9.AutoSize = true;
            this.radioButton9.Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton9.Location = new Point(10, 101);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new Size(71, 21);
            this.radioButton9.TabIndex = 10;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "面材倍率-5";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.CheckedChanged += new EventHandler(this.radioButton9_CheckedChanged);
            // 
            // textBox6
            // 
            this.textBox6.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.textBox6.Location = new Point(84, 124);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(41, 19);
            this.textBox6.TabIndex = 9;
            this.textBox6.MouseLeave += new EventHandler(this.textBox6_MouseLeave);
            // 
            // radioButton10
            // 
            this.radioButton10.Appearance = Appearance.Button;
            this.radioButton10.AutoSize = true;
            this.radioButton10.Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton10.Location = new Point(10, 124);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new Size(71, 21);
            this.radioButton10.TabIndex = 8;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "面材倍率-6";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.CheckedChanged += new EventHandler(this.radioButton10_CheckedChanged);
            // 
            // textBox3
            // 
            this.textBox3.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.textBox3.Location = new Point(84, 56);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(41, 19);
            this.textBox3.TabIndex = 7;
            this.textBox3.MouseLeave += new EventHandler(this.textBox3_MouseLeave);
            // 
            // radioButton7
            // 
            this.radioButton7.Appearance = Appearance.Button;
            this.radioButton7.AutoSize = true;
            this.radioButton7.Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton7.Location = new Point(10, 55);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new Size(71, 21);
            this.radioButton7.TabIndex = 6;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "面材倍率-3";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new EventHandler(this.radioButton7_CheckedChanged);
            // 
            // textBox4
            // 
            this.textBox4.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.textBox4.Location = new Point(85, 78);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(41, 19);
            this.textBox4.TabIndex = 5;
            this.textBox4.MouseLeave += new EventHandler(this.textBox4_MouseLeave);
            // 
            // radioButton8
            // 
            this.radioButton8.Appearance = Appearance.Button;
            this.radioButton8.AutoSize = true;
            this.radioButton8.Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton8.Location = new Point(10, 77);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new Size(71, 21);
            this.radioButton8.TabIndex = 4;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "面材倍率-4";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.CheckedChanged += new EventHandler(this.radioButton8_CheckedChanged);
            // 
            // textBox2
            // 
            this.textBox2.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.textBox2.Location = new Point(85, 33);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(41, 19);
            this.textBox2.TabIndex = 3;
            this.textBox2.MouseLeave += new EventHandler(this.textBox2_MouseLeave);
            // 
            // radioButton6
            // 
            this.radioButton6.Appearance = Appearance.Button;
            this.radioButton6.AutoSize = true;
            this.radioButton6.Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton6.Location = new Point(10, 33);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new Size(71, 21);
            this.radioButton6.TabIndex = 2;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "面材倍率-2";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new EventHandler(this.radioButton6_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.textBox1.Location = new Point(85, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(41, 19);
            this.textBox1.TabIndex = 1;
            this.textBox1.MouseLeave += new EventHandler(this.textBox1_MouseLeave);
            // 
            // radioButton5
            // 
            this.radioButton5.Appearance = Appearance.Button;
            this.radioButton5.AutoSize = true;
            this.radioButton5.Font = new Font("MS UI Gothic", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton5.Location = new Point(10, 10);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new Size(71, 21);
            this.radioButton5.TabIndex = 0;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "面材倍率-1";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
            // 
            // listBox4
            // 
            this.listBox4.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox4.FormattingEnabled = true;
            this.listBox4.ItemHeight = 12;
            this.listBox4.Items.AddRange(new object[] {
            " 5)-厚5.5cm片面塗",
            "(5)-厚5.5cm両面塗",
            "(7)-厚7cm両面塗"});
            this.listBox4.Location = new Point(22, 372);
            this.listBox4.Name = "listBox4";
            this.listBox4.Size = new Size(122, 40);
            this.listBox4.TabIndex = 9;
            // 
            // listBox3
            // 
            this.listBox3.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox3.FormattingEnabled = true;
            this.listBox3.ItemHeight = 12;
            this.listBox3.Items.AddRange(new object[] {
            "90x90片筋カイ",
            "45x90片筋カイ",
            "30x90片筋カイ",
            "15x90片筋カイ",
            "90x90タスキ筋カイ",
            "45x90タスキ筋カイ",
            "30x90タスキ筋カイ",
            "15x90タスキ筋カイ"});
            this.listBox3.Location = new Point(23, 243);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new Size(122, 100);
            this.listBox3.TabIndex = 8;
            // 
            // radioButton4
            // 
            this.radioButton4.Appearance = Appearance.Button;
            this.radioButton4.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton4.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton4.Location = new Point(22, 350);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(122, 22);
            this.radioButton4.TabIndex = 6;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "土壁";
            this.radioButton4.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.Appearance = Appearance.Button;
            this.radioButton3.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton3.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton3.Location = new Point(22, 220);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(122, 22);
            this.radioButton3.TabIndex = 5;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "筋カイ";
            this.radioButton3.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton12
            // 
            this.radioButton12.Appearance = Appearance.Button;
            this.radioButton12.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton12.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton12.Location = new Point(84, 34);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new Size(66, 21);
            this.radioButton12.TabIndex = 6;
            this.radioButton12.TabStop = true;
            this.radioButton12.Text = "横Scroll";
            this.radioButton12.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.CheckedChanged += new EventHandler(this.radioButton12_CheckedChanged);
            // 
            // radioButton11
            // 
            this.radioButton11.Appearance = Appearance.Button;
            this.radioButton11.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton11.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton11.Location = new Point(12, 34);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new Size(66, 21);
            this.radioButton11.TabIndex = 5;
            this.radioButton11.TabStop = true;
            this.radioButton11.Text = "縦Scroll";
            this.radioButton11.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.CheckedChanged += new EventHandler(this.radioButton11_CheckedChanged);
            // 
            // radioButton51
            // 
            this.radioButton51.Appearance = Appearance.Button;
            this.radioButton51.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton51.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton51.Location = new Point(174, 12);
            this.radioButton51.Name = "radioButton51";
            this.radioButton51.Size = new Size(78, 24);
            this.radioButton51.TabIndex = 7;
            this.radioButton51.TabStop = true;
            this.radioButton51.Text = "1階耐力壁";
            this.radioButton51.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton51.UseVisualStyleBackColor = true;
            this.radioButton51.CheckedChanged += new EventHandler(this.radioButton51_CheckedChanged);
            // 
            // radioButton52
            // 
            this.radioButton52.Appearance = Appearance.Button;
            this.radioButton52.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton52.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton52.Location = new Point(250, 12);
            this.radioButton52.Name = "radioButton52";
            this.radioButton52.Size = new Size(78, 24);
            this.radioButton52.TabIndex = 8;
            this.radioButton52.TabStop = true;
            this.radioButton52.Text = "2階耐力壁";
            this.radioButton52.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton52.UseVisualStyleBackColor = true;
            this.radioButton52.CheckedChanged += new EventHandler(this.radioButton52_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(0, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(303, 207);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new PaintEventHandler(this.pictureBox1_Paint_1);
            this.pictureBox1.MouseDown += new MouseEventHandler(this.pictureBox1_MouseDown_1);
            this.pictureBox1.MouseMove += new MouseEventHandler(this.pictureBox1_MouseMove_1);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = Color.Gainsboro;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new Point(174, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(627, 529);
            this.panel1.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new Point(26, 507);
            this.label2.Name = "label2";
            this.label2.Size = new Size(123, 49);
            this.label2.TabIndex = 10;
            this.label2.Text = "注）画面にグリッドだけの\r\n\u3000\u3000ときは、1階・2階耐力\r\n\u3000\u3000壁タブをクリック";
            // 
            // Form4_Tai_1
            // 
            this.AutoScaleDimensions = new SizeF(9F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(803, 565);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radioButton52);
            this.Controls.Add(this.radioButton51);
            this.Controls.Add(this.radioButton12);
            this.Controls.Add(this.radioButton11);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.radioButton200);
            this.Controls.Add(this.radioButton100);
            this.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new Padding(4);
            this.Name = "Form4_Tai_1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "耐力壁配置";
            this.Activated += new EventHandler(this.Form4_Tairyoku_Activated);
            this.FormClosed += new FormClosedEventHandler(this.Form4_Tairyoku_FormClosed);
            this.Load += new EventHandler(this.Form4_Tairyoku_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
