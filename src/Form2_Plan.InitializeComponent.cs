/*
 * Builds the plan form's controls. Each of the five tabs holds a 1152-tall picture box placed at y
 * -612 inside a 544-tall panel, so its lower 540 pixels show first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form2_Plan
    {
        /// <summary>
        /// The tools share groupBox1, so only one stays checked. The zoom pair and the scroll pair
        /// each sit in their own panel, apart from the tools and from each other. No button is
        /// checked here: Load and Activated check them, after the lists have their items.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel6 = new Panel();
            this.radioButton100 = new RadioButton();
            this.radioButton200 = new RadioButton();
            this.panel7 = new Panel();
            this.radioButton101 = new RadioButton();
            this.radioButton201 = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton7 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.radioButton6 = new RadioButton();
            this.radioButton8 = new RadioButton();
            this.listBox1 = new ListBox();
            this.listBox2 = new ListBox();
            this.listBox3 = new ListBox();
            this.listBox4 = new ListBox();
            this.listBox5 = new ListBox();
            this.listBox6 = new ListBox();
            this.listBox7 = new ListBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel1 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.tabPage2 = new TabPage();
            this.panel2 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.tabPage3 = new TabPage();
            this.panel3 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.tabPage4 = new TabPage();
            this.panel4 = new Panel();
            this.pictureBox4 = new PictureBox();
            this.tabPage5 = new TabPage();
            this.panel5 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radioButton200);
            this.panel6.Controls.Add(this.radioButton100);
            this.panel6.Location = new Point(6, 6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(250, 25);
            this.panel6.TabIndex = 0;
            // 
            // radioButton100
            // 
            this.radioButton100.Appearance = Appearance.Button;
            this.radioButton100.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton100.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton100.Location = new Point(8, 2);
            this.radioButton100.Name = "radioButton100";
            this.radioButton100.Size = new Size(66, 21);
            this.radioButton100.TabIndex = 0;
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
            this.radioButton200.Location = new Point(80, 2);
            this.radioButton200.Name = "radioButton200";
            this.radioButton200.Size = new Size(66, 21);
            this.radioButton200.TabIndex = 1;
            this.radioButton200.TabStop = true;
            this.radioButton200.Text = "200%";
            this.radioButton200.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton200.UseVisualStyleBackColor = true;
            this.radioButton200.CheckedChanged += new EventHandler(this.radioButton200_CheckedChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.radioButton201);
            this.panel7.Controls.Add(this.radioButton101);
            this.panel7.Location = new Point(6, 31);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(250, 25);
            this.panel7.TabIndex = 1;
            // 
            // radioButton101
            // 
            this.radioButton101.Appearance = Appearance.Button;
            this.radioButton101.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton101.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton101.Location = new Point(8, 2);
            this.radioButton101.Name = "radioButton101";
            this.radioButton101.Size = new Size(66, 21);
            this.radioButton101.TabIndex = 0;
            this.radioButton101.TabStop = true;
            this.radioButton101.Text = "縦Scroll";
            this.radioButton101.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton101.UseVisualStyleBackColor = true;
            this.radioButton101.CheckedChanged += new EventHandler(this.radioButton101_CheckedChanged);
            // 
            // radioButton201
            // 
            this.radioButton201.Appearance = Appearance.Button;
            this.radioButton201.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton201.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton201.Location = new Point(80, 2);
            this.radioButton201.Name = "radioButton201";
            this.radioButton201.Size = new Size(66, 21);
            this.radioButton201.TabIndex = 1;
            this.radioButton201.TabStop = true;
            this.radioButton201.Text = "横Scroll";
            this.radioButton201.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton201.UseVisualStyleBackColor = true;
            this.radioButton201.CheckedChanged += new EventHandler(this.radioButton201_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listBox7);
            this.groupBox1.Controls.Add(this.listBox6);
            this.groupBox1.Controls.Add(this.listBox5);
            this.groupBox1.Controls.Add(this.listBox4);
            this.groupBox1.Controls.Add(this.listBox3);
            this.groupBox1.Controls.Add(this.listBox2);
            this.groupBox1.Controls.Add(this.listBox1);
            this.groupBox1.Controls.Add(this.radioButton8);
            this.groupBox1.Controls.Add(this.radioButton6);
            this.groupBox1.Controls.Add(this.radioButton5);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton7);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new Point(6, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(250, 386);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = Appearance.Button;
            this.radioButton1.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton1.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton1.Location = new Point(8, 14);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(114, 22);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "柱";
            this.radioButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // listBox1
            // 
            this.listBox1.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Items.AddRange(new object[] {
            "管柱",
            "通柱"});
            this.listBox1.Location = new Point(8, 37);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(114, 32);
            this.listBox1.TabIndex = 1;
            // 
            // radioButton2
            // 
            this.radioButton2.Appearance = Appearance.Button;
            this.radioButton2.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton2.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton2.Location = new Point(8, 74);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(114, 22);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "開口";
            this.radioButton2.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // listBox2
            // 
            this.listBox2.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 12;
            this.listBox2.Items.AddRange(new object[] {
            "掃出し開口(外壁)",
            "マド型開口(外壁)",
            "掃出し開口(内壁)",
            "マド型開口(内壁)",
            "全開口(外壁)",
            "全開口(内壁)"});
            this.listBox2.Location = new Point(8, 97);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new Size(114, 80);
            this.listBox2.TabIndex = 3;
            // 
            // radioButton3
            // 
            this.radioButton3.Appearance = Appearance.Button;
            this.radioButton3.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton3.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton3.Location = new Point(8, 182);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(114, 22);
            this.radioButton3.TabIndex = 4;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "壁";
            this.radioButton3.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
            // 
            // listBox3
            // 
            this.listBox3.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox3.FormattingEnabled = true;
            this.listBox3.ItemHeight = 12;
            this.listBox3.Items.AddRange(new object[] {
            "外周壁(1)",
            "外周壁(2)",
            "間仕切壁(1)",
            "間仕切壁(2)",
            "外周壁 破線(5)",
            "外周壁 破線(6)",
            "間仕切壁 破線(7)",
            "間仕切壁 破線(8)"});
            this.listBox3.Location = new Point(8, 205);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new Size(114, 104);
            this.listBox3.TabIndex = 5;
            // 
            // radioButton7
            // 
            this.radioButton7.Appearance = Appearance.Button;
            this.radioButton7.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton7.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton7.Location = new Point(8, 314);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new Size(114, 22);
            this.radioButton7.TabIndex = 6;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "室名";
            this.radioButton7.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Appearance = Appearance.Button;
            this.radioButton4.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton4.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton4.Location = new Point(128, 14);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(114, 22);
            this.radioButton4.TabIndex = 7;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "2階屋根";
            this.radioButton4.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
            // 
            // listBox4
            // 
            this.listBox4.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox4.FormattingEnabled = true;
            this.listBox4.ItemHeight = 12;
            this.listBox4.Items.AddRange(new object[] {
            "2階屋根(1)",
            "2階屋根(2)",
            "2階小屋裏収納"});
            this.listBox4.Location = new Point(128, 37);
            this.listBox4.Name = "listBox4";
            this.listBox4.Size = new Size(114, 44);
            this.listBox4.TabIndex = 8;
            // 
            // radioButton5
            // 
            this.radioButton5.Appearance = Appearance.Button;
            this.radioButton5.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton5.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton5.Location = new Point(128, 86);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new Size(114, 22);
            this.radioButton5.TabIndex = 9;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "1階屋根・2階床";
            this.radioButton5.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new EventHandler(this.radioButton5_CheckedChanged);
            // 
            // listBox5
            // 
            this.listBox5.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox5.FormattingEnabled = true;
            this.listBox5.ItemHeight = 12;
            this.listBox5.Items.AddRange(new object[] {
            "1階屋根(1)",
            "1階屋根(2)",
            "2階床(1)",
            "2階床(2)",
            "バルコニー",
            "1階小屋裏収納",
            "2階床下収納"});
            this.listBox5.Location = new Point(128, 109);
            this.listBox5.Name = "listBox5";
            this.listBox5.Size = new Size(114, 92);
            this.listBox5.TabIndex = 10;
            // 
            // radioButton6
            // 
            this.radioButton6.Appearance = Appearance.Button;
            this.radioButton6.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton6.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton6.Location = new Point(128, 206);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new Size(114, 22);
            this.radioButton6.TabIndex = 11;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "1階床";
            this.radioButton6.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new EventHandler(this.radioButton6_CheckedChanged);
            // 
            // listBox6
            // 
            this.listBox6.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox6.FormattingEnabled = true;
            this.listBox6.ItemHeight = 12;
            this.listBox6.Items.AddRange(new object[] {
            "1階床(1)",
            "1階床(2)",
            "土間",
            "車庫",
            "床下収納"});
            this.listBox6.Location = new Point(128, 229);
            this.listBox6.Name = "listBox6";
            this.listBox6.Size = new Size(114, 68);
            this.listBox6.TabIndex = 12;
            // 
            // radioButton8
            // 
            this.radioButton8.Appearance = Appearance.Button;
            this.radioButton8.CheckAlign = ContentAlignment.MiddleCenter;
            this.radioButton8.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.radioButton8.Location = new Point(128, 302);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new Size(114, 22);
            this.radioButton8.TabIndex = 13;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "妻壁";
            this.radioButton8.TextAlign = ContentAlignment.MiddleCenter;
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.CheckedChanged += new EventHandler(this.radioButton8_CheckedChanged);
            // 
            // listBox7
            // 
            this.listBox7.Font = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox7.FormattingEnabled = true;
            this.listBox7.ItemHeight = 12;
            this.listBox7.Items.AddRange(new object[] {
            "切妻",
            "片流れ",
            "上り壁(面積入力)",
            "その他(面積入力)"});
            this.listBox7.Location = new Point(128, 325);
            this.listBox7.Name = "listBox7";
            this.listBox7.Size = new Size(114, 56);
            this.listBox7.TabIndex = 14;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new Point(262, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(846, 580);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(838, 553);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1階平面";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Gainsboro;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(832, 544);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.White;
            this.pictureBox1.Location = new Point(0, -612);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(828, 1152);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDown += new MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(838, 553);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "2階平面";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Gainsboro;
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Location = new Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(832, 544);
            this.panel2.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.White;
            this.pictureBox2.Location = new Point(0, -612);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(828, 1152);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Paint += new PaintEventHandler(this.pictureBox2_Paint);
            this.pictureBox2.MouseDown += new MouseEventHandler(this.pictureBox2_MouseDown);
            this.pictureBox2.MouseMove += new MouseEventHandler(this.pictureBox2_MouseMove);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(838, 553);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "2階屋根";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Gainsboro;
            this.panel3.BorderStyle = BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Location = new Point(2, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(832, 544);
            this.panel3.TabIndex = 0;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = Color.White;
            this.pictureBox3.Location = new Point(0, -612);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(828, 1152);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Paint += new PaintEventHandler(this.pictureBox3_Paint);
            this.pictureBox3.MouseDown += new MouseEventHandler(this.pictureBox3_MouseDown);
            this.pictureBox3.MouseMove += new MouseEventHandler(this.pictureBox3_MouseMove);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Location = new Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(838, 553);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "1階屋根・2階床";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Gainsboro;
            this.panel4.BorderStyle = BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Location = new Point(2, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(832, 544);
            this.panel4.TabIndex = 0;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = Color.White;
            this.pictureBox4.Location = new Point(0, -612);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(828, 1152);
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Paint += new PaintEventHandler(this.pictureBox4_Paint);
            this.pictureBox4.MouseDown += new MouseEventHandler(this.pictureBox4_MouseDown);
            this.pictureBox4.MouseMove += new MouseEventHandler(this.pictureBox4_MouseMove);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel5);
            this.tabPage5.Location = new Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new Size(838, 553);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "1階床";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.Gainsboro;
            this.panel5.BorderStyle = BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Location = new Point(2, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(832, 544);
            this.panel5.TabIndex = 0;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = Color.White;
            this.pictureBox5.Location = new Point(0, -612);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(828, 1152);
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Paint += new PaintEventHandler(this.pictureBox5_Paint);
            this.pictureBox5.MouseDown += new MouseEventHandler(this.pictureBox5_MouseDown);
            this.pictureBox5.MouseMove += new MouseEventHandler(this.pictureBox5_MouseMove);
            // 
            // Form2_Plan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1114, 592);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Name = "Form2_Plan";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "キープラン";
            this.Activated += new EventHandler(this.Form_Plan_Activated);
            this.Load += new EventHandler(this.Form2_Plan_Load);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
        }

        private Panel panel6;
        /// <summary>
        /// Sits at y 31, just below panel6, which starts at y 6 and is 25 pixels tall.
        /// </summary>
        private Panel panel7;
    }
}
