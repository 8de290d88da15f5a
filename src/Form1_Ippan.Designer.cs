namespace dranevel
{
    partial class Form1_Ippan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each box and list carries its item number in Tag: textBoxN shows F1.Ippan[N], comboBox1
        /// to comboBox10 show items 36 to 45. The read-only boxes hold the totals 104 to 124.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox86 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox87 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox88 = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBox104 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox84 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox105 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBox108 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.textBox50 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox106 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.textBox85 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textBox107 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.textBox52 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBox53 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textBox109 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.textBox54 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBox55 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.textBox56 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBox110 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox57 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBox58 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.textBox59 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.textBox111 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.textBox60 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.textBox61 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.textBox62 = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.textBox112 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.textBox63 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.textBox64 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.textBox65 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.textBox113 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.textBox66 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.textBox67 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.textBox68 = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.textBox114 = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.textBox69 = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.textBox70 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.textBox71 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.textBox115 = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.textBox72 = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.textBox73 = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.textBox74 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.textBox116 = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.textBox75 = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.textBox76 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.textBox77 = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.textBox117 = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.textBox78 = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.textBox79 = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.textBox80 = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.textBox118 = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.textBox81 = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.textBox82 = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.textBox83 = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.textBox119 = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label113 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label114 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.textBox89 = new System.Windows.Forms.TextBox();
            this.textBox90 = new System.Windows.Forms.TextBox();
            this.textBox91 = new System.Windows.Forms.TextBox();
            this.textBox120 = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.textBox92 = new System.Windows.Forms.TextBox();
            this.textBox93 = new System.Windows.Forms.TextBox();
            this.textBox94 = new System.Windows.Forms.TextBox();
            this.textBox121 = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.textBox95 = new System.Windows.Forms.TextBox();
            this.textBox96 = new System.Windows.Forms.TextBox();
            this.textBox97 = new System.Windows.Forms.TextBox();
            this.textBox122 = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.textBox98 = new System.Windows.Forms.TextBox();
            this.textBox99 = new System.Windows.Forms.TextBox();
            this.textBox100 = new System.Windows.Forms.TextBox();
            this.textBox123 = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.textBox101 = new System.Windows.Forms.TextBox();
            this.textBox102 = new System.Windows.Forms.TextBox();
            this.textBox103 = new System.Windows.Forms.TextBox();
            this.textBox124 = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 126);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "計画名他";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "設計者名";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(80, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(205, 19);
            this.textBox1.TabIndex = 3;
            this.textBox1.Tag = "1";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "事務所名";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(80, 45);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(205, 19);
            this.textBox2.TabIndex = 5;
            this.textBox2.Tag = "2";
            this.textBox2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "計画名";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(80, 70);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(205, 19);
            this.textBox3.TabIndex = 7;
            this.textBox3.Tag = "3";
            this.textBox3.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "建設地";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(80, 95);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(205, 19);
            this.textBox4.TabIndex = 9;
            this.textBox4.Tag = "4";
            this.textBox4.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.comboBox2);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.comboBox3);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.comboBox4);
            this.groupBox2.Location = new System.Drawing.Point(8, 140);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 126);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "建物仕様";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "階数";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "平屋",
            "2階建"});
            this.comboBox1.Location = new System.Drawing.Point(80, 20);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 20);
            this.comboBox1.TabIndex = 12;
            this.comboBox1.Tag = "36";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "屋根葺材";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "軽い屋根",
            "重い屋根"});
            this.comboBox2.Location = new System.Drawing.Point(80, 45);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(120, 20);
            this.comboBox2.TabIndex = 14;
            this.comboBox2.Tag = "37";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "外装材";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "ラスモルタル",
            "サイディング",
            "土壁",
            "ALC版等"});
            this.comboBox3.Location = new System.Drawing.Point(80, 70);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(120, 20);
            this.comboBox3.TabIndex = 16;
            this.comboBox3.Tag = "38";
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "基礎形式";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "べた基礎",
            "布基礎"});
            this.comboBox4.Location = new System.Drawing.Point(80, 95);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(120, 20);
            this.comboBox4.TabIndex = 18;
            this.comboBox4.Tag = "39";
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.textBox5);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.textBox6);
            this.groupBox3.Location = new System.Drawing.Point(8, 272);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 76);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "壁量算定用床面積(㎡)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 12);
            this.label9.TabIndex = 20;
            this.label9.Text = "2階床面積";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(80, 20);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(60, 19);
            this.textBox5.TabIndex = 21;
            this.textBox5.Tag = "5";
            this.textBox5.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 12);
            this.label10.TabIndex = 22;
            this.label10.Text = "1階床面積";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(80, 45);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(60, 19);
            this.textBox6.TabIndex = 23;
            this.textBox6.Tag = "6";
            this.textBox6.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.textBox7);
            this.groupBox4.Controls.Add(this.textBox9);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.textBox8);
            this.groupBox4.Controls.Add(this.textBox10);
            this.groupBox4.Location = new System.Drawing.Point(8, 354);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 101);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "小屋裏収納・床下収納";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(60, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 12);
            this.label11.TabIndex = 25;
            this.label11.Text = "床面積(㎡)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(150, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 12);
            this.label12.TabIndex = 26;
            this.label12.Text = "平均天井高さ(m)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 12);
            this.label13.TabIndex = 27;
            this.label13.Text = "2階";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(60, 45);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(60, 19);
            this.textBox7.TabIndex = 28;
            this.textBox7.Tag = "7";
            this.textBox7.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(150, 45);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(60, 19);
            this.textBox9.TabIndex = 29;
            this.textBox9.Tag = "9";
            this.textBox9.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 73);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(18, 12);
            this.label14.TabIndex = 30;
            this.label14.Text = "1階";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(60, 70);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(60, 19);
            this.textBox8.TabIndex = 31;
            this.textBox8.Tag = "8";
            this.textBox8.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(150, 70);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(60, 19);
            this.textBox10.TabIndex = 32;
            this.textBox10.Tag = "10";
            this.textBox10.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.textBox11);
            this.groupBox5.Controls.Add(this.textBox13);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.textBox12);
            this.groupBox5.Controls.Add(this.textBox14);
            this.groupBox5.Location = new System.Drawing.Point(8, 461);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(300, 101);
            this.groupBox5.TabIndex = 33;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "屋根勾配(度)";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(60, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 12);
            this.label15.TabIndex = 34;
            this.label15.Text = "X方向";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(150, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 12);
            this.label16.TabIndex = 35;
            this.label16.Text = "Y方向";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(18, 12);
            this.label17.TabIndex = 36;
            this.label17.Text = "2階";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(60, 45);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(60, 19);
            this.textBox11.TabIndex = 37;
            this.textBox11.Tag = "11";
            this.textBox11.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(150, 45);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(60, 19);
            this.textBox13.TabIndex = 38;
            this.textBox13.Tag = "13";
            this.textBox13.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 73);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(18, 12);
            this.label18.TabIndex = 39;
            this.label18.Text = "1階";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(60, 70);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(60, 19);
            this.textBox12.TabIndex = 40;
            this.textBox12.Tag = "12";
            this.textBox12.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(150, 70);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(60, 19);
            this.textBox14.TabIndex = 41;
            this.textBox14.Tag = "14";
            this.textBox14.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.textBox86);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.textBox87);
            this.groupBox6.Location = new System.Drawing.Point(8, 568);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 76);
            this.groupBox6.TabIndex = 42;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "軒の出・ケラバの出(mm)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 23);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(18, 12);
            this.label19.TabIndex = 43;
            this.label19.Text = "2階";
            // 
            // textBox86
            // 
            this.textBox86.Location = new System.Drawing.Point(60, 20);
            this.textBox86.Name = "textBox86";
            this.textBox86.Size = new System.Drawing.Size(60, 19);
            this.textBox86.TabIndex = 44;
            this.textBox86.Tag = "86";
            this.textBox86.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(18, 12);
            this.label20.TabIndex = 45;
            this.label20.Text = "1階";
            // 
            // textBox87
            // 
            this.textBox87.Location = new System.Drawing.Point(60, 45);
            this.textBox87.Name = "textBox87";
            this.textBox87.Size = new System.Drawing.Size(60, 19);
            this.textBox87.TabIndex = 46;
            this.textBox87.Tag = "87";
            this.textBox87.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.comboBox5);
            this.groupBox7.Location = new System.Drawing.Point(8, 650);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(300, 51);
            this.groupBox7.TabIndex = 47;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "地震地域係数";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 23);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(12, 12);
            this.label21.TabIndex = 48;
            this.label21.Text = "Ｚ";
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] {
            "1.2",
            "1.0",
            "0.9",
            "0.8",
            "0.7"});
            this.comboBox5.Location = new System.Drawing.Point(60, 20);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(80, 20);
            this.comboBox5.TabIndex = 49;
            this.comboBox5.Tag = "40";
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label22);
            this.groupBox8.Controls.Add(this.comboBox6);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.comboBox10);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.textBox25);
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.label28);
            this.groupBox8.Controls.Add(this.textBox15);
            this.groupBox8.Controls.Add(this.textBox20);
            this.groupBox8.Controls.Add(this.label29);
            this.groupBox8.Controls.Add(this.textBox16);
            this.groupBox8.Controls.Add(this.textBox21);
            this.groupBox8.Controls.Add(this.label30);
            this.groupBox8.Controls.Add(this.textBox17);
            this.groupBox8.Controls.Add(this.textBox22);
            this.groupBox8.Controls.Add(this.label31);
            this.groupBox8.Controls.Add(this.textBox18);
            this.groupBox8.Controls.Add(this.textBox23);
            this.groupBox8.Controls.Add(this.label32);
            this.groupBox8.Controls.Add(this.textBox19);
            this.groupBox8.Controls.Add(this.textBox24);
            this.groupBox8.Location = new System.Drawing.Point(316, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(300, 251);
            this.groupBox8.TabIndex = 50;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "風";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(84, 12);
            this.label22.TabIndex = 51;
            this.label22.Text = "地表面粗度区分";
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {
            "Ⅰ",
            "Ⅱ",
            "Ⅲ",
            "Ⅳ"});
            this.comboBox6.Location = new System.Drawing.Point(150, 20);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(80, 20);
            this.comboBox6.TabIndex = 52;
            this.comboBox6.Tag = "41";
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 48);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(78, 12);
            this.label23.TabIndex = 53;
            this.label23.Text = "基準風速(m/s)";
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {
            "30",
            "32",
            "34",
            "36",
            "38",
            "40",
            "42",
            "44",
            "46"});
            this.comboBox10.Location = new System.Drawing.Point(150, 45);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(80, 20);
            this.comboBox10.TabIndex = 54;
            this.comboBox10.Tag = "45";
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 73);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(120, 12);
            this.label24.TabIndex = 55;
            this.label24.Text = "見付面積に乗ずる係数";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(150, 70);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(60, 19);
            this.textBox25.TabIndex = 56;
            this.textBox25.Tag = "25";
            this.textBox25.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 98);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(72, 12);
            this.label25.TabIndex = 57;
            this.label25.Text = "見付面積(㎡)";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(100, 98);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(30, 12);
            this.label26.TabIndex = 58;
            this.label26.Text = "X方向";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(180, 98);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(30, 12);
            this.label27.TabIndex = 59;
            this.label27.Text = "Y方向";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 123);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(42, 12);
            this.label28.TabIndex = 60;
            this.label28.Text = "2階屋根";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(100, 120);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(60, 19);
            this.textBox15.TabIndex = 61;
            this.textBox15.Tag = "15";
            this.textBox15.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(180, 120);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(60, 19);
            this.textBox20.TabIndex = 62;
            this.textBox20.Tag = "20";
            this.textBox20.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 148);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 12);
            this.label29.TabIndex = 63;
            this.label29.Text = "2階（上）";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(100, 145);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(60, 19);
            this.textBox16.TabIndex = 64;
            this.textBox16.Tag = "16";
            this.textBox16.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(180, 145);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(60, 19);
            this.textBox21.TabIndex = 65;
            this.textBox21.Tag = "21";
            this.textBox21.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 173);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(54, 12);
            this.label30.TabIndex = 66;
            this.label30.Text = "2階（下）";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(100, 170);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(60, 19);
            this.textBox17.TabIndex = 67;
            this.textBox17.Tag = "17";
            this.textBox17.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(180, 170);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(60, 19);
            this.textBox22.TabIndex = 68;
            this.textBox22.Tag = "22";
            this.textBox22.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 198);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(42, 12);
            this.label31.TabIndex = 69;
            this.label31.Text = "1階屋根";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(100, 195);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(60, 19);
            this.textBox18.TabIndex = 70;
            this.textBox18.Tag = "18";
            this.textBox18.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(180, 195);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(60, 19);
            this.textBox23.TabIndex = 71;
            this.textBox23.Tag = "23";
            this.textBox23.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 223);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(54, 12);
            this.label32.TabIndex = 72;
            this.label32.Text = "1階（上）";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(100, 220);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(60, 19);
            this.textBox19.TabIndex = 73;
            this.textBox19.Tag = "19";
            this.textBox19.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(180, 220);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(60, 19);
            this.textBox24.TabIndex = 74;
            this.textBox24.Tag = "24";
            this.textBox24.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label33);
            this.groupBox9.Controls.Add(this.textBox26);
            this.groupBox9.Location = new System.Drawing.Point(316, 265);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(300, 51);
            this.groupBox9.TabIndex = 75;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "積雪(cm)";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 12);
            this.label33.TabIndex = 76;
            this.label33.Text = "垂直積雪量";
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(150, 20);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(60, 19);
            this.textBox26.TabIndex = 77;
            this.textBox26.Tag = "26";
            this.textBox26.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label34);
            this.groupBox10.Controls.Add(this.textBox27);
            this.groupBox10.Controls.Add(this.label35);
            this.groupBox10.Controls.Add(this.textBox28);
            this.groupBox10.Controls.Add(this.label36);
            this.groupBox10.Controls.Add(this.textBox29);
            this.groupBox10.Controls.Add(this.label37);
            this.groupBox10.Controls.Add(this.textBox30);
            this.groupBox10.Controls.Add(this.label38);
            this.groupBox10.Controls.Add(this.textBox31);
            this.groupBox10.Controls.Add(this.label39);
            this.groupBox10.Controls.Add(this.textBox32);
            this.groupBox10.Controls.Add(this.label40);
            this.groupBox10.Controls.Add(this.textBox33);
            this.groupBox10.Controls.Add(this.label41);
            this.groupBox10.Controls.Add(this.textBox34);
            this.groupBox10.Controls.Add(this.label42);
            this.groupBox10.Controls.Add(this.textBox35);
            this.groupBox10.Location = new System.Drawing.Point(316, 322);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(300, 251);
            this.groupBox10.TabIndex = 78;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "高さ関係(mm)";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 23);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(60, 12);
            this.label34.TabIndex = 79;
            this.label34.Text = "最高の高さ";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(150, 20);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(60, 19);
            this.textBox27.TabIndex = 80;
            this.textBox27.Tag = "27";
            this.textBox27.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 48);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(24, 12);
            this.label35.TabIndex = 81;
            this.label35.Text = "軒高";
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(150, 45);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(60, 19);
            this.textBox28.TabIndex = 82;
            this.textBox28.Tag = "28";
            this.textBox28.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 73);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(102, 12);
            this.label36.TabIndex = 83;
            this.label36.Text = "2階母屋上り壁高さ";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(150, 70);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(60, 19);
            this.textBox29.TabIndex = 84;
            this.textBox29.Tag = "29";
            this.textBox29.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 98);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(42, 12);
            this.label37.TabIndex = 85;
            this.label37.Text = "2階階高";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(150, 95);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(60, 19);
            this.textBox30.TabIndex = 86;
            this.textBox30.Tag = "30";
            this.textBox30.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 123);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(102, 12);
            this.label38.TabIndex = 87;
            this.label38.Text = "1階母屋上り壁高さ";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(150, 120);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(60, 19);
            this.textBox31.TabIndex = 88;
            this.textBox31.Tag = "31";
            this.textBox31.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 148);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(42, 12);
            this.label39.TabIndex = 89;
            this.label39.Text = "1階階高";
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(150, 145);
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new System.Drawing.Size(60, 19);
            this.textBox32.TabIndex = 90;
            this.textBox32.Tag = "32";
            this.textBox32.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 173);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(42, 12);
            this.label40.TabIndex = 91;
            this.label40.Text = "1階床高";
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(150, 170);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(60, 19);
            this.textBox33.TabIndex = 92;
            this.textBox33.Tag = "33";
            this.textBox33.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 198);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(108, 12);
            this.label41.TabIndex = 93;
            this.label41.Text = "標準基礎高(短期用)";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(150, 195);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(60, 19);
            this.textBox34.TabIndex = 94;
            this.textBox34.Tag = "34";
            this.textBox34.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 223);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(108, 12);
            this.label42.TabIndex = 95;
            this.label42.Text = "根入れ深さ(短期用)";
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(150, 220);
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new System.Drawing.Size(60, 19);
            this.textBox35.TabIndex = 96;
            this.textBox35.Tag = "35";
            this.textBox35.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label43);
            this.groupBox11.Controls.Add(this.textBox88);
            this.groupBox11.Location = new System.Drawing.Point(316, 579);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(300, 51);
            this.groupBox11.TabIndex = 97;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "地耐力(kN/㎡)";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 23);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(96, 12);
            this.label43.TabIndex = 98;
            this.label43.Text = "地盤の許容応力度";
            // 
            // textBox88
            // 
            this.textBox88.Location = new System.Drawing.Point(150, 20);
            this.textBox88.Name = "textBox88";
            this.textBox88.Size = new System.Drawing.Size(60, 19);
            this.textBox88.TabIndex = 99;
            this.textBox88.Tag = "88";
            this.textBox88.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label44);
            this.groupBox12.Controls.Add(this.comboBox7);
            this.groupBox12.Location = new System.Drawing.Point(316, 636);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(300, 51);
            this.groupBox12.TabIndex = 100;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "モジュール";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 23);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(48, 12);
            this.label44.TabIndex = 101;
            this.label44.Text = "グリッド";
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "@910",
            "@940",
            "@985",
            "@1000"});
            this.comboBox7.Location = new System.Drawing.Point(150, 20);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(80, 20);
            this.comboBox7.TabIndex = 102;
            this.comboBox7.Tag = "42";
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label45);
            this.groupBox13.Controls.Add(this.label46);
            this.groupBox13.Controls.Add(this.textBox46);
            this.groupBox13.Controls.Add(this.label47);
            this.groupBox13.Controls.Add(this.textBox47);
            this.groupBox13.Controls.Add(this.label48);
            this.groupBox13.Controls.Add(this.textBox104);
            this.groupBox13.Controls.Add(this.label49);
            this.groupBox13.Controls.Add(this.textBox84);
            this.groupBox13.Controls.Add(this.label50);
            this.groupBox13.Controls.Add(this.textBox105);
            this.groupBox13.Controls.Add(this.label51);
            this.groupBox13.Controls.Add(this.textBox48);
            this.groupBox13.Controls.Add(this.label52);
            this.groupBox13.Controls.Add(this.textBox49);
            this.groupBox13.Controls.Add(this.label53);
            this.groupBox13.Controls.Add(this.textBox108);
            this.groupBox13.Controls.Add(this.label54);
            this.groupBox13.Controls.Add(this.label55);
            this.groupBox13.Controls.Add(this.textBox50);
            this.groupBox13.Controls.Add(this.label56);
            this.groupBox13.Controls.Add(this.textBox51);
            this.groupBox13.Controls.Add(this.label57);
            this.groupBox13.Controls.Add(this.textBox106);
            this.groupBox13.Controls.Add(this.label58);
            this.groupBox13.Controls.Add(this.textBox85);
            this.groupBox13.Controls.Add(this.label59);
            this.groupBox13.Controls.Add(this.textBox107);
            this.groupBox13.Controls.Add(this.label60);
            this.groupBox13.Controls.Add(this.textBox52);
            this.groupBox13.Controls.Add(this.label61);
            this.groupBox13.Controls.Add(this.textBox53);
            this.groupBox13.Controls.Add(this.label62);
            this.groupBox13.Controls.Add(this.textBox109);
            this.groupBox13.Controls.Add(this.label63);
            this.groupBox13.Controls.Add(this.label64);
            this.groupBox13.Controls.Add(this.textBox54);
            this.groupBox13.Controls.Add(this.label65);
            this.groupBox13.Controls.Add(this.textBox55);
            this.groupBox13.Controls.Add(this.label66);
            this.groupBox13.Controls.Add(this.textBox56);
            this.groupBox13.Controls.Add(this.label67);
            this.groupBox13.Controls.Add(this.textBox110);
            this.groupBox13.Controls.Add(this.label68);
            this.groupBox13.Controls.Add(this.label69);
            this.groupBox13.Controls.Add(this.textBox57);
            this.groupBox13.Controls.Add(this.label70);
            this.groupBox13.Controls.Add(this.textBox58);
            this.groupBox13.Controls.Add(this.label71);
            this.groupBox13.Controls.Add(this.textBox59);
            this.groupBox13.Controls.Add(this.label72);
            this.groupBox13.Controls.Add(this.textBox111);
            this.groupBox13.Controls.Add(this.label73);
            this.groupBox13.Controls.Add(this.label74);
            this.groupBox13.Controls.Add(this.textBox60);
            this.groupBox13.Controls.Add(this.label75);
            this.groupBox13.Controls.Add(this.textBox61);
            this.groupBox13.Controls.Add(this.label76);
            this.groupBox13.Controls.Add(this.textBox62);
            this.groupBox13.Controls.Add(this.label77);
            this.groupBox13.Controls.Add(this.textBox112);
            this.groupBox13.Controls.Add(this.label78);
            this.groupBox13.Controls.Add(this.label79);
            this.groupBox13.Controls.Add(this.textBox63);
            this.groupBox13.Controls.Add(this.label80);
            this.groupBox13.Controls.Add(this.textBox64);
            this.groupBox13.Controls.Add(this.label81);
            this.groupBox13.Controls.Add(this.textBox65);
            this.groupBox13.Controls.Add(this.label82);
            this.groupBox13.Controls.Add(this.textBox113);
            this.groupBox13.Controls.Add(this.label83);
            this.groupBox13.Controls.Add(this.label84);
            this.groupBox13.Controls.Add(this.textBox66);
            this.groupBox13.Controls.Add(this.label85);
            this.groupBox13.Controls.Add(this.textBox67);
            this.groupBox13.Controls.Add(this.label86);
            this.groupBox13.Controls.Add(this.textBox68);
            this.groupBox13.Controls.Add(this.label87);
            this.groupBox13.Controls.Add(this.textBox114);
            this.groupBox13.Controls.Add(this.label88);
            this.groupBox13.Controls.Add(this.label89);
            this.groupBox13.Controls.Add(this.textBox69);
            this.groupBox13.Controls.Add(this.label90);
            this.groupBox13.Controls.Add(this.textBox70);
            this.groupBox13.Controls.Add(this.label91);
            this.groupBox13.Controls.Add(this.textBox71);
            this.groupBox13.Controls.Add(this.label92);
            this.groupBox13.Controls.Add(this.textBox115);
            this.groupBox13.Controls.Add(this.label93);
            this.groupBox13.Controls.Add(this.label94);
            this.groupBox13.Controls.Add(this.textBox72);
            this.groupBox13.Controls.Add(this.label95);
            this.groupBox13.Controls.Add(this.textBox73);
            this.groupBox13.Controls.Add(this.label96);
            this.groupBox13.Controls.Add(this.textBox74);
            this.groupBox13.Controls.Add(this.label97);
            this.groupBox13.Controls.Add(this.textBox116);
            this.groupBox13.Controls.Add(this.label98);
            this.groupBox13.Controls.Add(this.label99);
            this.groupBox13.Controls.Add(this.textBox75);
            this.groupBox13.Controls.Add(this.label100);
            this.groupBox13.Controls.Add(this.textBox76);
            this.groupBox13.Controls.Add(this.label101);
            this.groupBox13.Controls.Add(this.textBox77);
            this.groupBox13.Controls.Add(this.label102);
            this.groupBox13.Controls.Add(this.textBox117);
            this.groupBox13.Controls.Add(this.label103);
            this.groupBox13.Controls.Add(this.label104);
            this.groupBox13.Controls.Add(this.textBox78);
            this.groupBox13.Controls.Add(this.label105);
            this.groupBox13.Controls.Add(this.textBox79);
            this.groupBox13.Controls.Add(this.label106);
            this.groupBox13.Controls.Add(this.textBox80);
            this.groupBox13.Controls.Add(this.label107);
            this.groupBox13.Controls.Add(this.textBox118);
            this.groupBox13.Controls.Add(this.label108);
            this.groupBox13.Controls.Add(this.label109);
            this.groupBox13.Controls.Add(this.textBox81);
            this.groupBox13.Controls.Add(this.label110);
            this.groupBox13.Controls.Add(this.textBox82);
            this.groupBox13.Controls.Add(this.label111);
            this.groupBox13.Controls.Add(this.textBox83);
            this.groupBox13.Controls.Add(this.label112);
            this.groupBox13.Controls.Add(this.textBox119);
            this.groupBox13.Location = new System.Drawing.Point(624, 8);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(600, 376);
            this.groupBox13.TabIndex = 103;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "部位別固定荷重(N/㎡)";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 23);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(42, 12);
            this.label45.TabIndex = 104;
            this.label45.Text = "屋根(1)";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(78, 23);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(48, 12);
            this.label46.TabIndex = 105;
            this.label46.Text = "屋根葺材";
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(140, 20);
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new System.Drawing.Size(55, 19);
            this.textBox46.TabIndex = 106;
            this.textBox46.Tag = "46";
            this.textBox46.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(203, 23);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(24, 12);
            this.label47.TabIndex = 107;
            this.label47.Text = "母屋";
            // 
            // textBox47
            // 
            this.textBox47.Location = new System.Drawing.Point(265, 20);
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new System.Drawing.Size(55, 19);
            this.textBox47.TabIndex = 108;
            this.textBox47.Tag = "47";
            this.textBox47.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(328, 23);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(48, 12);
            this.label48.TabIndex = 109;
            this.label48.Text = "屋根面計";
            // 
            // textBox104
            // 
            this.textBox104.Location = new System.Drawing.Point(390, 20);
            this.textBox104.Name = "textBox104";
            this.textBox104.ReadOnly = true;
            this.textBox104.Size = new System.Drawing.Size(55, 19);
            this.textBox104.TabIndex = 110;
            this.textBox104.TabStop = false;
            this.textBox104.Tag = "104";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(455, 23);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(48, 12);
            this.label49.TabIndex = 111;
            this.label49.Text = "勾配(度)";
            // 
            // textBox84
            // 
            this.textBox84.Location = new System.Drawing.Point(520, 20);
            this.textBox84.Name = "textBox84";
            this.textBox84.Size = new System.Drawing.Size(60, 19);
            this.textBox84.TabIndex = 112;
            this.textBox84.Tag = "84";
            this.textBox84.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(78, 48);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(60, 12);
            this.label50.TabIndex = 113;
            this.label50.Text = "屋根水平面";
            // 
            // textBox105
            // 
            this.textBox105.Location = new System.Drawing.Point(140, 45);
            this.textBox105.Name = "textBox105";
            this.textBox105.ReadOnly = true;
            this.textBox105.Size = new System.Drawing.Size(55, 19);
            this.textBox105.TabIndex = 114;
            this.textBox105.TabStop = false;
            this.textBox105.Tag = "105";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(203, 48);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(24, 12);
            this.label51.TabIndex = 115;
            this.label51.Text = "梁桁";
            // 
            // textBox48
            // 
            this.textBox48.Location = new System.Drawing.Point(265, 45);
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new System.Drawing.Size(55, 19);
            this.textBox48.TabIndex = 116;
            this.textBox48.Tag = "48";
            this.textBox48.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(328, 48);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(24, 12);
            this.label52.TabIndex = 117;
            this.label52.Text = "天井";
            // 
            // textBox49
            // 
            this.textBox49.Location = new System.Drawing.Point(390, 45);
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new System.Drawing.Size(55, 19);
            this.textBox49.TabIndex = 118;
            this.textBox49.Tag = "49";
            this.textBox49.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(455, 48);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(42, 12);
            this.label53.TabIndex = 119;
            this.label53.Text = "合計(1)";
            // 
            // textBox108
            // 
            this.textBox108.Location = new System.Drawing.Point(520, 45);
            this.textBox108.Name = "textBox108";
            this.textBox108.ReadOnly = true;
            this.textBox108.Size = new System.Drawing.Size(60, 19);
            this.textBox108.TabIndex = 120;
            this.textBox108.TabStop = false;
            this.textBox108.Tag = "108";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 73);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(42, 12);
            this.label54.TabIndex = 121;
            this.label54.Text = "屋根(2)";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(78, 73);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(48, 12);
            this.label55.TabIndex = 122;
            this.label55.Text = "屋根葺材";
            // 
            // textBox50
            // 
            this.textBox50.Location = new System.Drawing.Point(140, 70);
            this.textBox50.Name = "textBox50";
            this.textBox50.Size = new System.Drawing.Size(55, 19);
            this.textBox50.TabIndex = 123;
            this.textBox50.Tag = "50";
            this.textBox50.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(203, 73);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(24, 12);
            this.label56.TabIndex = 124;
            this.label56.Text = "母屋";
            // 
            // textBox51
            // 
            this.textBox51.Location = new System.Drawing.Point(265, 70);
            this.textBox51.Name = "textBox51";
            this.textBox51.Size = new System.Drawing.Size(55, 19);
            this.textBox51.TabIndex = 125;
            this.textBox51.Tag = "51";
            this.textBox51.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(328, 73);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(48, 12);
            this.label57.TabIndex = 126;
            this.label57.Text = "屋根面計";
            // 
            // textBox106
            // 
            this.textBox106.Location = new System.Drawing.Point(390, 70);
            this.textBox106.Name = "textBox106";
            this.textBox106.ReadOnly = true;
            this.textBox106.Size = new System.Drawing.Size(55, 19);
            this.textBox106.TabIndex = 127;
            this.textBox106.TabStop = false;
            this.textBox106.Tag = "106";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(455, 73);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(48, 12);
            this.label58.TabIndex = 128;
            this.label58.Text = "勾配(度)";
            // 
            // textBox85
            // 
            this.textBox85.Location = new System.Drawing.Point(520, 70);
            this.textBox85.Name = "textBox85";
            this.textBox85.Size = new System.Drawing.Size(60, 19);
            this.textBox85.TabIndex = 129;
            this.textBox85.Tag = "85";
            this.textBox85.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(78, 98);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(60, 12);
            this.label59.TabIndex = 130;
            this.label59.Text = "屋根水平面";
            // 
            // textBox107
            // 
            this.textBox107.Location = new System.Drawing.Point(140, 95);
            this.textBox107.Name = "textBox107";
            this.textBox107.ReadOnly = true;
            this.textBox107.Size = new System.Drawing.Size(55, 19);
            this.textBox107.TabIndex = 131;
            this.textBox107.TabStop = false;
            this.textBox107.Tag = "107";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(203, 98);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(24, 12);
            this.label60.TabIndex = 132;
            this.label60.Text = "梁桁";
            // 
            // textBox52
            // 
            this.textBox52.Location = new System.Drawing.Point(265, 95);
            this.textBox52.Name = "textBox52";
            this.textBox52.Size = new System.Drawing.Size(55, 19);
            this.textBox52.TabIndex = 133;
            this.textBox52.Tag = "52";
            this.textBox52.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(328, 98);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(24, 12);
            this.label61.TabIndex = 134;
            this.label61.Text = "天井";
            // 
            // textBox53
            // 
            this.textBox53.Location = new System.Drawing.Point(390, 95);
            this.textBox53.Name = "textBox53";
            this.textBox53.Size = new System.Drawing.Size(55, 19);
            this.textBox53.TabIndex = 135;
            this.textBox53.Tag = "53";
            this.textBox53.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(455, 98);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(42, 12);
            this.label62.TabIndex = 136;
            this.label62.Text = "合計(2)";
            // 
            // textBox109
            // 
            this.textBox109.Location = new System.Drawing.Point(520, 95);
            this.textBox109.Name = "textBox109";
            this.textBox109.ReadOnly = true;
            this.textBox109.Size = new System.Drawing.Size(60, 19);
            this.textBox109.TabIndex = 137;
            this.textBox109.TabStop = false;
            this.textBox109.Tag = "109";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 123);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(30, 12);
            this.label63.TabIndex = 138;
            this.label63.Text = "床(1)";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(78, 123);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(24, 12);
            this.label64.TabIndex = 139;
            this.label64.Text = "仕上";
            // 
            // textBox54
            // 
            this.textBox54.Location = new System.Drawing.Point(140, 120);
            this.textBox54.Name = "textBox54";
            this.textBox54.Size = new System.Drawing.Size(55, 19);
            this.textBox54.TabIndex = 140;
            this.textBox54.Tag = "54";
            this.textBox54.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(203, 123);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(24, 12);
            this.label65.TabIndex = 141;
            this.label65.Text = "床組";
            // 
            // textBox55
            // 
            this.textBox55.Location = new System.Drawing.Point(265, 120);
            this.textBox55.Name = "textBox55";
            this.textBox55.Size = new System.Drawing.Size(55, 19);
            this.textBox55.TabIndex = 142;
            this.textBox55.Tag = "55";
            this.textBox55.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(328, 123);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(24, 12);
            this.label66.TabIndex = 143;
            this.label66.Text = "天井";
            // 
            // textBox56
            // 
            this.textBox56.Location = new System.Drawing.Point(390, 120);
            this.textBox56.Name = "textBox56";
            this.textBox56.Size = new System.Drawing.Size(55, 19);
            this.textBox56.TabIndex = 144;
            this.textBox56.Tag = "56";
            this.textBox56.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(455, 123);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(42, 12);
            this.label67.TabIndex = 145;
            this.label67.Text = "合計(3)";
            // 
            // textBox110
            // 
            this.textBox110.Location = new System.Drawing.Point(520, 120);
            this.textBox110.Name = "textBox110";
            this.textBox110.ReadOnly = true;
            this.textBox110.Size = new System.Drawing.Size(60, 19);
            this.textBox110.TabIndex = 146;
            this.textBox110.TabStop = false;
            this.textBox110.Tag = "110";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(10, 148);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(30, 12);
            this.label68.TabIndex = 147;
            this.label68.Text = "床(2)";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(78, 148);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(24, 12);
            this.label69.TabIndex = 148;
            this.label69.Text = "仕上";
            // 
            // textBox57
            // 
            this.textBox57.Location = new System.Drawing.Point(140, 145);
            this.textBox57.Name = "textBox57";
            this.textBox57.Size = new System.Drawing.Size(55, 19);
            this.textBox57.TabIndex = 149;
            this.textBox57.Tag = "57";
            this.textBox57.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(203, 148);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(24, 12);
            this.label70.TabIndex = 150;
            this.label70.Text = "床組";
            // 
            // textBox58
            // 
            this.textBox58.Location = new System.Drawing.Point(265, 145);
            this.textBox58.Name = "textBox58";
            this.textBox58.Size = new System.Drawing.Size(55, 19);
            this.textBox58.TabIndex = 151;
            this.textBox58.Tag = "58";
            this.textBox58.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(328, 148);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(24, 12);
            this.label71.TabIndex = 152;
            this.label71.Text = "天井";
            // 
            // textBox59
            // 
            this.textBox59.Location = new System.Drawing.Point(390, 145);
            this.textBox59.Name = "textBox59";
            this.textBox59.Size = new System.Drawing.Size(55, 19);
            this.textBox59.TabIndex = 153;
            this.textBox59.Tag = "59";
            this.textBox59.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(455, 148);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(42, 12);
            this.label72.TabIndex = 154;
            this.label72.Text = "合計(4)";
            // 
            // textBox111
            // 
            this.textBox111.Location = new System.Drawing.Point(520, 145);
            this.textBox111.Name = "textBox111";
            this.textBox111.ReadOnly = true;
            this.textBox111.Size = new System.Drawing.Size(60, 19);
            this.textBox111.TabIndex = 155;
            this.textBox111.TabStop = false;
            this.textBox111.Tag = "111";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(10, 173);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(42, 12);
            this.label73.TabIndex = 156;
            this.label73.Text = "ﾊﾞﾙｺﾆ床";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(78, 173);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(24, 12);
            this.label74.TabIndex = 157;
            this.label74.Text = "仕上";
            // 
            // textBox60
            // 
            this.textBox60.Location = new System.Drawing.Point(140, 170);
            this.textBox60.Name = "textBox60";
            this.textBox60.Size = new System.Drawing.Size(55, 19);
            this.textBox60.TabIndex = 158;
            this.textBox60.Tag = "60";
            this.textBox60.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(203, 173);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(24, 12);
            this.label75.TabIndex = 159;
            this.label75.Text = "床組";
            // 
            // textBox61
            // 
            this.textBox61.Location = new System.Drawing.Point(265, 170);
            this.textBox61.Name = "textBox61";
            this.textBox61.Size = new System.Drawing.Size(55, 19);
            this.textBox61.TabIndex = 160;
            this.textBox61.Tag = "61";
            this.textBox61.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(328, 173);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(24, 12);
            this.label76.TabIndex = 161;
            this.label76.Text = "天井";
            // 
            // textBox62
            // 
            this.textBox62.Location = new System.Drawing.Point(390, 170);
            this.textBox62.Name = "textBox62";
            this.textBox62.Size = new System.Drawing.Size(55, 19);
            this.textBox62.TabIndex = 162;
            this.textBox62.Tag = "62";
            this.textBox62.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(455, 173);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(42, 12);
            this.label77.TabIndex = 163;
            this.label77.Text = "合計(5)";
            // 
            // textBox112
            // 
            this.textBox112.Location = new System.Drawing.Point(520, 170);
            this.textBox112.Name = "textBox112";
            this.textBox112.ReadOnly = true;
            this.textBox112.Size = new System.Drawing.Size(60, 19);
            this.textBox112.TabIndex = 164;
            this.textBox112.TabStop = false;
            this.textBox112.Tag = "112";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(10, 198);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(48, 12);
            this.label78.TabIndex = 165;
            this.label78.Text = "小屋裏床";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(78, 198);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(24, 12);
            this.label79.TabIndex = 166;
            this.label79.Text = "仕上";
            // 
            // textBox63
            // 
            this.textBox63.Location = new System.Drawing.Point(140, 195);
            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new System.Drawing.Size(55, 19);
            this.textBox63.TabIndex = 167;
            this.textBox63.Tag = "63";
            this.textBox63.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(203, 198);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(24, 12);
            this.label80.TabIndex = 168;
            this.label80.Text = "床組";
            // 
            // textBox64
            // 
            this.textBox64.Location = new System.Drawing.Point(265, 195);
            this.textBox64.Name = "textBox64";
            this.textBox64.Size = new System.Drawing.Size(55, 19);
            this.textBox64.TabIndex = 169;
            this.textBox64.Tag = "64";
            this.textBox64.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(328, 198);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(24, 12);
            this.label81.TabIndex = 170;
            this.label81.Text = "天井";
            // 
            // textBox65
            // 
            this.textBox65.Location = new System.Drawing.Point(390, 195);
            this.textBox65.Name = "textBox65";
            this.textBox65.Size = new System.Drawing.Size(55, 19);
            this.textBox65.TabIndex = 171;
            this.textBox65.Tag = "65";
            this.textBox65.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(455, 198);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(42, 12);
            this.label82.TabIndex = 172;
            this.label82.Text = "合計(6)";
            // 
            // textBox113
            // 
            this.textBox113.Location = new System.Drawing.Point(520, 195);
            this.textBox113.Name = "textBox113";
            this.textBox113.ReadOnly = true;
            this.textBox113.Size = new System.Drawing.Size(60, 19);
            this.textBox113.TabIndex = 173;
            this.textBox113.TabStop = false;
            this.textBox113.Tag = "113";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(10, 223);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(48, 12);
            this.label83.TabIndex = 174;
            this.label83.Text = "ｶﾞﾚｰｼﾞ床";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(78, 223);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(24, 12);
            this.label84.TabIndex = 175;
            this.label84.Text = "仕上";
            // 
            // textBox66
            // 
            this.textBox66.Location = new System.Drawing.Point(140, 220);
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new System.Drawing.Size(55, 19);
            this.textBox66.TabIndex = 176;
            this.textBox66.Tag = "66";
            this.textBox66.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(203, 223);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(48, 12);
            this.label85.TabIndex = 177;
            this.label85.Text = "モルタル";
            // 
            // textBox67
            // 
            this.textBox67.Location = new System.Drawing.Point(265, 220);
            this.textBox67.Name = "textBox67";
            this.textBox67.Size = new System.Drawing.Size(55, 19);
            this.textBox67.TabIndex = 178;
            this.textBox67.Tag = "67";
            this.textBox67.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(328, 223);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(48, 12);
            this.label86.TabIndex = 179;
            this.label86.Text = "土間コン";
            // 
            // textBox68
            // 
            this.textBox68.Location = new System.Drawing.Point(390, 220);
            this.textBox68.Name = "textBox68";
            this.textBox68.Size = new System.Drawing.Size(55, 19);
            this.textBox68.TabIndex = 180;
            this.textBox68.Tag = "68";
            this.textBox68.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(455, 223);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(42, 12);
            this.label87.TabIndex = 181;
            this.label87.Text = "合計(7)";
            // 
            // textBox114
            // 
            this.textBox114.Location = new System.Drawing.Point(520, 220);
            this.textBox114.Name = "textBox114";
            this.textBox114.ReadOnly = true;
            this.textBox114.Size = new System.Drawing.Size(60, 19);
            this.textBox114.TabIndex = 182;
            this.textBox114.TabStop = false;
            this.textBox114.Tag = "114";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(10, 248);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(36, 12);
            this.label88.TabIndex = 183;
            this.label88.Text = "土間床";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(78, 248);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(24, 12);
            this.label89.TabIndex = 184;
            this.label89.Text = "仕上";
            // 
            // textBox69
            // 
            this.textBox69.Location = new System.Drawing.Point(140, 245);
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new System.Drawing.Size(55, 19);
            this.textBox69.TabIndex = 185;
            this.textBox69.Tag = "69";
            this.textBox69.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(203, 248);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(48, 12);
            this.label90.TabIndex = 186;
            this.label90.Text = "モルタル";
            // 
            // textBox70
            // 
            this.textBox70.Location = new System.Drawing.Point(265, 245);
            this.textBox70.Name = "textBox70";
            this.textBox70.Size = new System.Drawing.Size(55, 19);
            this.textBox70.TabIndex = 187;
            this.textBox70.Tag = "70";
            this.textBox70.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(328, 248);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(48, 12);
            this.label91.TabIndex = 188;
            this.label91.Text = "土間コン";
            // 
            // textBox71
            // 
            this.textBox71.Location = new System.Drawing.Point(390, 245);
            this.textBox71.Name = "textBox71";
            this.textBox71.Size = new System.Drawing.Size(55, 19);
            this.textBox71.TabIndex = 189;
            this.textBox71.Tag = "71";
            this.textBox71.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(455, 248);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(42, 12);
            this.label92.TabIndex = 190;
            this.label92.Text = "合計(8)";
            // 
            // textBox115
            // 
            this.textBox115.Location = new System.Drawing.Point(520, 245);
            this.textBox115.Name = "textBox115";
            this.textBox115.ReadOnly = true;
            this.textBox115.Size = new System.Drawing.Size(60, 19);
            this.textBox115.TabIndex = 191;
            this.textBox115.TabStop = false;
            this.textBox115.Tag = "115";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(10, 273);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(54, 12);
            this.label93.TabIndex = 192;
            this.label93.Text = "外周壁(1)";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(78, 273);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(48, 12);
            this.label94.TabIndex = 193;
            this.label94.Text = "外装仕上";
            // 
            // textBox72
            // 
            this.textBox72.Location = new System.Drawing.Point(140, 270);
            this.textBox72.Name = "textBox72";
            this.textBox72.Size = new System.Drawing.Size(55, 19);
            this.textBox72.TabIndex = 194;
            this.textBox72.Tag = "72";
            this.textBox72.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(203, 273);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(24, 12);
            this.label95.TabIndex = 195;
            this.label95.Text = "軸組";
            // 
            // textBox73
            // 
            this.textBox73.Location = new System.Drawing.Point(265, 270);
            this.textBox73.Name = "textBox73";
            this.textBox73.Size = new System.Drawing.Size(55, 19);
            this.textBox73.TabIndex = 196;
            this.textBox73.Tag = "73";
            this.textBox73.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(328, 273);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(24, 12);
            this.label96.TabIndex = 197;
            this.label96.Text = "内装";
            // 
            // textBox74
            // 
            this.textBox74.Location = new System.Drawing.Point(390, 270);
            this.textBox74.Name = "textBox74";
            this.textBox74.Size = new System.Drawing.Size(55, 19);
            this.textBox74.TabIndex = 198;
            this.textBox74.Tag = "74";
            this.textBox74.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(455, 273);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(42, 12);
            this.label97.TabIndex = 199;
            this.label97.Text = "合計(9)";
            // 
            // textBox116
            // 
            this.textBox116.Location = new System.Drawing.Point(520, 270);
            this.textBox116.Name = "textBox116";
            this.textBox116.ReadOnly = true;
            this.textBox116.Size = new System.Drawing.Size(60, 19);
            this.textBox116.TabIndex = 200;
            this.textBox116.TabStop = false;
            this.textBox116.Tag = "116";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(10, 298);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(54, 12);
            this.label98.TabIndex = 201;
            this.label98.Text = "外周壁(2)";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(78, 298);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(48, 12);
            this.label99.TabIndex = 202;
            this.label99.Text = "外装仕上";
            // 
            // textBox75
            // 
            this.textBox75.Location = new System.Drawing.Point(140, 295);
            this.textBox75.Name = "textBox75";
            this.textBox75.Size = new System.Drawing.Size(55, 19);
            this.textBox75.TabIndex = 203;
            this.textBox75.Tag = "75";
            this.textBox75.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(203, 298);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(24, 12);
            this.label100.TabIndex = 204;
            this.label100.Text = "軸組";
            // 
            // textBox76
            // 
            this.textBox76.Location = new System.Drawing.Point(265, 295);
            this.textBox76.Name = "textBox76";
            this.textBox76.Size = new System.Drawing.Size(55, 19);
            this.textBox76.TabIndex = 205;
            this.textBox76.Tag = "76";
            this.textBox76.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(328, 298);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(24, 12);
            this.label101.TabIndex = 206;
            this.label101.Text = "内装";
            // 
            // textBox77
            // 
            this.textBox77.Location = new System.Drawing.Point(390, 295);
            this.textBox77.Name = "textBox77";
            this.textBox77.Size = new System.Drawing.Size(55, 19);
            this.textBox77.TabIndex = 207;
            this.textBox77.Tag = "77";
            this.textBox77.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(455, 298);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(48, 12);
            this.label102.TabIndex = 208;
            this.label102.Text = "合計(10)";
            // 
            // textBox117
            // 
            this.textBox117.Location = new System.Drawing.Point(520, 295);
            this.textBox117.Name = "textBox117";
            this.textBox117.ReadOnly = true;
            this.textBox117.Size = new System.Drawing.Size(60, 19);
            this.textBox117.TabIndex = 209;
            this.textBox117.TabStop = false;
            this.textBox117.Tag = "117";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(10, 323);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(54, 12);
            this.label103.TabIndex = 210;
            this.label103.Text = "間仕切(1)";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(78, 323);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(42, 12);
            this.label104.TabIndex = 211;
            this.label104.Text = "内装(1)";
            // 
            // textBox78
            // 
            this.textBox78.Location = new System.Drawing.Point(140, 320);
            this.textBox78.Name = "textBox78";
            this.textBox78.Size = new System.Drawing.Size(55, 19);
            this.textBox78.TabIndex = 212;
            this.textBox78.Tag = "78";
            this.textBox78.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(203, 323);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(24, 12);
            this.label105.TabIndex = 213;
            this.label105.Text = "軸組";
            // 
            // textBox79
            // 
            this.textBox79.Location = new System.Drawing.Point(265, 320);
            this.textBox79.Name = "textBox79";
            this.textBox79.Size = new System.Drawing.Size(55, 19);
            this.textBox79.TabIndex = 214;
            this.textBox79.Tag = "79";
            this.textBox79.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(328, 323);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(42, 12);
            this.label106.TabIndex = 215;
            this.label106.Text = "内装(2)";
            // 
            // textBox80
            // 
            this.textBox80.Location = new System.Drawing.Point(390, 320);
            this.textBox80.Name = "textBox80";
            this.textBox80.Size = new System.Drawing.Size(55, 19);
            this.textBox80.TabIndex = 216;
            this.textBox80.Tag = "80";
            this.textBox80.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(455, 323);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(48, 12);
            this.label107.TabIndex = 217;
            this.label107.Text = "合計(11)";
            // 
            // textBox118
            // 
            this.textBox118.Location = new System.Drawing.Point(520, 320);
            this.textBox118.Name = "textBox118";
            this.textBox118.ReadOnly = true;
            this.textBox118.Size = new System.Drawing.Size(60, 19);
            this.textBox118.TabIndex = 218;
            this.textBox118.TabStop = false;
            this.textBox118.Tag = "118";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(10, 348);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(54, 12);
            this.label108.TabIndex = 219;
            this.label108.Text = "間仕切(2)";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(78, 348);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(42, 12);
            this.label109.TabIndex = 220;
            this.label109.Text = "内装(1)";
            // 
            // textBox81
            // 
            this.textBox81.Location = new System.Drawing.Point(140, 345);
            this.textBox81.Name = "textBox81";
            this.textBox81.Size = new System.Drawing.Size(55, 19);
            this.textBox81.TabIndex = 221;
            this.textBox81.Tag = "81";
            this.textBox81.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(203, 348);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(24, 12);
            this.label110.TabIndex = 222;
            this.label110.Text = "軸組";
            // 
            // textBox82
            // 
            this.textBox82.Location = new System.Drawing.Point(265, 345);
            this.textBox82.Name = "textBox82";
            this.textBox82.Size = new System.Drawing.Size(55, 19);
            this.textBox82.TabIndex = 223;
            this.textBox82.Tag = "82";
            this.textBox82.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(328, 348);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(42, 12);
            this.label111.TabIndex = 224;
            this.label111.Text = "内装(2)";
            // 
            // textBox83
            // 
            this.textBox83.Location = new System.Drawing.Point(390, 345);
            this.textBox83.Name = "textBox83";
            this.textBox83.Size = new System.Drawing.Size(55, 19);
            this.textBox83.TabIndex = 225;
            this.textBox83.Tag = "83";
            this.textBox83.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(455, 348);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(48, 12);
            this.label112.TabIndex = 226;
            this.label112.Text = "合計(12)";
            // 
            // textBox119
            // 
            this.textBox119.Location = new System.Drawing.Point(520, 345);
            this.textBox119.Name = "textBox119";
            this.textBox119.ReadOnly = true;
            this.textBox119.Size = new System.Drawing.Size(60, 19);
            this.textBox119.TabIndex = 227;
            this.textBox119.TabStop = false;
            this.textBox119.Tag = "119";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label113);
            this.groupBox14.Controls.Add(this.comboBox8);
            this.groupBox14.Controls.Add(this.label114);
            this.groupBox14.Controls.Add(this.comboBox9);
            this.groupBox14.Location = new System.Drawing.Point(624, 390);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(600, 76);
            this.groupBox14.TabIndex = 228;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "妻・母屋上り壁";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(10, 23);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(102, 12);
            this.label113.TabIndex = 229;
            this.label113.Text = "2階妻・母屋上り壁";
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "外周壁(1)に同じ",
            "外周壁(2)に同じ"});
            this.comboBox8.Location = new System.Drawing.Point(140, 20);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(140, 20);
            this.comboBox8.TabIndex = 230;
            this.comboBox8.Tag = "43";
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(10, 48);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(102, 12);
            this.label114.TabIndex = 231;
            this.label114.Text = "1階妻・母屋上り壁";
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Items.AddRange(new object[] {
            "外周壁(1)に同じ",
            "外周壁(2)に同じ"});
            this.comboBox9.Location = new System.Drawing.Point(140, 45);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(140, 20);
            this.comboBox9.TabIndex = 232;
            this.comboBox9.Tag = "44";
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label115);
            this.groupBox15.Controls.Add(this.label116);
            this.groupBox15.Controls.Add(this.label117);
            this.groupBox15.Controls.Add(this.label118);
            this.groupBox15.Controls.Add(this.label119);
            this.groupBox15.Controls.Add(this.textBox89);
            this.groupBox15.Controls.Add(this.textBox90);
            this.groupBox15.Controls.Add(this.textBox91);
            this.groupBox15.Controls.Add(this.textBox120);
            this.groupBox15.Controls.Add(this.label120);
            this.groupBox15.Controls.Add(this.textBox92);
            this.groupBox15.Controls.Add(this.textBox93);
            this.groupBox15.Controls.Add(this.textBox94);
            this.groupBox15.Controls.Add(this.textBox121);
            this.groupBox15.Controls.Add(this.label121);
            this.groupBox15.Controls.Add(this.textBox95);
            this.groupBox15.Controls.Add(this.textBox96);
            this.groupBox15.Controls.Add(this.textBox97);
            this.groupBox15.Controls.Add(this.textBox122);
            this.groupBox15.Controls.Add(this.label122);
            this.groupBox15.Controls.Add(this.textBox98);
            this.groupBox15.Controls.Add(this.textBox99);
            this.groupBox15.Controls.Add(this.textBox100);
            this.groupBox15.Controls.Add(this.textBox123);
            this.groupBox15.Controls.Add(this.label123);
            this.groupBox15.Controls.Add(this.textBox101);
            this.groupBox15.Controls.Add(this.textBox102);
            this.groupBox15.Controls.Add(this.textBox103);
            this.groupBox15.Controls.Add(this.textBox124);
            this.groupBox15.Location = new System.Drawing.Point(624, 472);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(600, 176);
            this.groupBox15.TabIndex = 233;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "基礎梁・立上り自重";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(120, 23);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(72, 12);
            this.label115.TabIndex = 234;
            this.label115.Text = "立上り巾(mm)";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(210, 23);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(72, 12);
            this.label116.TabIndex = 235;
            this.label116.Text = "基礎高さ(mm)";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(300, 23);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(72, 12);
            this.label117.TabIndex = 236;
            this.label117.Text = "根入深さ(mm)";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(390, 23);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(90, 12);
            this.label118.TabIndex = 237;
            this.label118.Text = "m当り自重(kN/m)";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(10, 48);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(72, 12);
            this.label119.TabIndex = 238;
            this.label119.Text = "Ａ・標準基礎";
            // 
            // textBox89
            // 
            this.textBox89.Location = new System.Drawing.Point(120, 45);
            this.textBox89.Name = "textBox89";
            this.textBox89.Size = new System.Drawing.Size(60, 19);
            this.textBox89.TabIndex = 239;
            this.textBox89.Tag = "89";
            this.textBox89.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox90
            // 
            this.textBox90.Location = new System.Drawing.Point(210, 45);
            this.textBox90.Name = "textBox90";
            this.textBox90.Size = new System.Drawing.Size(60, 19);
            this.textBox90.TabIndex = 240;
            this.textBox90.Tag = "90";
            this.textBox90.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox91
            // 
            this.textBox91.Location = new System.Drawing.Point(300, 45);
            this.textBox91.Name = "textBox91";
            this.textBox91.Size = new System.Drawing.Size(60, 19);
            this.textBox91.TabIndex = 241;
            this.textBox91.Tag = "91";
            this.textBox91.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox120
            // 
            this.textBox120.Location = new System.Drawing.Point(390, 45);
            this.textBox120.Name = "textBox120";
            this.textBox120.ReadOnly = true;
            this.textBox120.Size = new System.Drawing.Size(60, 19);
            this.textBox120.TabIndex = 242;
            this.textBox120.TabStop = false;
            this.textBox120.Tag = "120";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(10, 73);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(72, 12);
            this.label120.TabIndex = 243;
            this.label120.Text = "Ｂ・玄関框用";
            // 
            // textBox92
            // 
            this.textBox92.Location = new System.Drawing.Point(120, 70);
            this.textBox92.Name = "textBox92";
            this.textBox92.Size = new System.Drawing.Size(60, 19);
            this.textBox92.TabIndex = 244;
            this.textBox92.Tag = "92";
            this.textBox92.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox93
            // 
            this.textBox93.Location = new System.Drawing.Point(210, 70);
            this.textBox93.Name = "textBox93";
            this.textBox93.Size = new System.Drawing.Size(60, 19);
            this.textBox93.TabIndex = 245;
            this.textBox93.Tag = "93";
            this.textBox93.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox94
            // 
            this.textBox94.Location = new System.Drawing.Point(300, 70);
            this.textBox94.Name = "textBox94";
            this.textBox94.Size = new System.Drawing.Size(60, 19);
            this.textBox94.TabIndex = 246;
            this.textBox94.Tag = "94";
            this.textBox94.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox121
            // 
            this.textBox121.Location = new System.Drawing.Point(390, 70);
            this.textBox121.Name = "textBox121";
            this.textBox121.ReadOnly = true;
            this.textBox121.Size = new System.Drawing.Size(60, 19);
            this.textBox121.TabIndex = 247;
            this.textBox121.TabStop = false;
            this.textBox121.Tag = "121";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(10, 98);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(84, 12);
            this.label121.TabIndex = 248;
            this.label121.Text = "Ｃ・床下換気用";
            // 
            // textBox95
            // 
            this.textBox95.Location = new System.Drawing.Point(120, 95);
            this.textBox95.Name = "textBox95";
            this.textBox95.Size = new System.Drawing.Size(60, 19);
            this.textBox95.TabIndex = 249;
            this.textBox95.Tag = "95";
            this.textBox95.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox96
            // 
            this.textBox96.Location = new System.Drawing.Point(210, 95);
            this.textBox96.Name = "textBox96";
            this.textBox96.Size = new System.Drawing.Size(60, 19);
            this.textBox96.TabIndex = 250;
            this.textBox96.Tag = "96";
            this.textBox96.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox97
            // 
            this.textBox97.Location = new System.Drawing.Point(300, 95);
            this.textBox97.Name = "textBox97";
            this.textBox97.Size = new System.Drawing.Size(60, 19);
            this.textBox97.TabIndex = 251;
            this.textBox97.Tag = "97";
            this.textBox97.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox122
            // 
            this.textBox122.Location = new System.Drawing.Point(390, 95);
            this.textBox122.Name = "textBox122";
            this.textBox122.ReadOnly = true;
            this.textBox122.Size = new System.Drawing.Size(60, 19);
            this.textBox122.TabIndex = 252;
            this.textBox122.TabStop = false;
            this.textBox122.Tag = "122";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(10, 123);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(84, 12);
            this.label122.TabIndex = 253;
            this.label122.Text = "Ｄ・ポーチ基礎";
            // 
            // textBox98
            // 
            this.textBox98.Location = new System.Drawing.Point(120, 120);
            this.textBox98.Name = "textBox98";
            this.textBox98.Size = new System.Drawing.Size(60, 19);
            this.textBox98.TabIndex = 254;
            this.textBox98.Tag = "98";
            this.textBox98.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox99
            // 
            this.textBox99.Location = new System.Drawing.Point(210, 120);
            this.textBox99.Name = "textBox99";
            this.textBox99.Size = new System.Drawing.Size(60, 19);
            this.textBox99.TabIndex = 255;
            this.textBox99.Tag = "99";
            this.textBox99.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox100
            // 
            this.textBox100.Location = new System.Drawing.Point(300, 120);
            this.textBox100.Name = "textBox100";
            this.textBox100.Size = new System.Drawing.Size(60, 19);
            this.textBox100.TabIndex = 256;
            this.textBox100.Tag = "100";
            this.textBox100.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox123
            // 
            this.textBox123.Location = new System.Drawing.Point(390, 120);
            this.textBox123.Name = "textBox123";
            this.textBox123.ReadOnly = true;
            this.textBox123.Size = new System.Drawing.Size(60, 19);
            this.textBox123.TabIndex = 257;
            this.textBox123.TabStop = false;
            this.textBox123.Tag = "123";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(10, 148);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(84, 12);
            this.label123.TabIndex = 258;
            this.label123.Text = "Ｅ・人通口車庫";
            // 
            // textBox101
            // 
            this.textBox101.Location = new System.Drawing.Point(120, 145);
            this.textBox101.Name = "textBox101";
            this.textBox101.Size = new System.Drawing.Size(60, 19);
            this.textBox101.TabIndex = 259;
            this.textBox101.Tag = "101";
            this.textBox101.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox102
            // 
            this.textBox102.Location = new System.Drawing.Point(210, 145);
            this.textBox102.Name = "textBox102";
            this.textBox102.Size = new System.Drawing.Size(60, 19);
            this.textBox102.TabIndex = 260;
            this.textBox102.Tag = "102";
            this.textBox102.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox103
            // 
            this.textBox103.Location = new System.Drawing.Point(300, 145);
            this.textBox103.Name = "textBox103";
            this.textBox103.Size = new System.Drawing.Size(60, 19);
            this.textBox103.TabIndex = 261;
            this.textBox103.Tag = "103";
            this.textBox103.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // textBox124
            // 
            this.textBox124.Location = new System.Drawing.Point(390, 145);
            this.textBox124.Name = "textBox124";
            this.textBox124.ReadOnly = true;
            this.textBox124.Size = new System.Drawing.Size(60, 19);
            this.textBox124.TabIndex = 262;
            this.textBox124.TabStop = false;
            this.textBox124.Tag = "124";
            // 
            // Form1_Ippan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1232, 820);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox13);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox15);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "Form1_Ippan";
            this.Text = "一般事項";
            this.Load += new System.EventHandler(this.Form1_Ippan_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox86;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox87;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBox88;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBox104;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBox84;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBox105;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox48;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBox49;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textBox108;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox textBox50;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textBox51;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox textBox106;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox textBox85;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox textBox107;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox textBox52;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBox53;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox textBox109;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox textBox54;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox textBox55;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox textBox56;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox textBox110;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox textBox57;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox textBox58;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBox59;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox textBox111;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox textBox60;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox textBox61;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox textBox62;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox textBox112;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox textBox63;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox textBox64;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox textBox65;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox textBox113;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox textBox66;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox textBox67;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox textBox68;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox textBox114;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox textBox69;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox textBox70;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox textBox71;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox textBox115;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox textBox72;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox textBox73;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox textBox74;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TextBox textBox116;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.TextBox textBox75;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox textBox76;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox textBox77;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox textBox117;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox textBox78;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TextBox textBox79;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox textBox80;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox textBox118;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox textBox81;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.TextBox textBox82;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.TextBox textBox83;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox textBox119;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox textBox89;
        private System.Windows.Forms.TextBox textBox90;
        private System.Windows.Forms.TextBox textBox91;
        private System.Windows.Forms.TextBox textBox120;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.TextBox textBox92;
        private System.Windows.Forms.TextBox textBox93;
        private System.Windows.Forms.TextBox textBox94;
        private System.Windows.Forms.TextBox textBox121;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox textBox95;
        private System.Windows.Forms.TextBox textBox96;
        private System.Windows.Forms.TextBox textBox97;
        private System.Windows.Forms.TextBox textBox122;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox textBox98;
        private System.Windows.Forms.TextBox textBox99;
        private System.Windows.Forms.TextBox textBox100;
        private System.Windows.Forms.TextBox textBox123;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.TextBox textBox101;
        private System.Windows.Forms.TextBox textBox102;
        private System.Windows.Forms.TextBox textBox103;
        private System.Windows.Forms.TextBox textBox124;
    }
}
