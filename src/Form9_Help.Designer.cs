namespace dranevel
{
    partial class Form9_Help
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

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(610, 300);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "作業の順序\r\n\r\n"
                + "1. 一般事項　　：計画名、面積、基礎形式、荷重などを入力します。\r\n"
                + "2. キープラン　：柱、開口、壁、屋根・床の区画、室名、妻壁を入力します。\r\n"
                + "3. 直下率　　　：壁と柱の直下率を検定します。\r\n"
                + "4. 耐力壁配置　：面材壁、筋かい、土塗壁を配置します。\r\n"
                + "5. 壁量　　　　：壁量と四分割法を検定します。\r\n"
                + "6. 基礎伏図　　：土台・大引、基礎梁、束石、アンカーボルト、布・べたを入力します。\r\n"
                + "7. 基礎検定　　：基礎梁、底盤、接地圧を検定します。\r\n"
                + "8. 座標ファイル：基礎の図面を座標ファイルに出力します。\r\n\r\n"
                + "印刷メニューから、各検定の済んだ結果を印刷できます。\r\n"
                + "ファイルメニューで、新規作成、読込み、保存を行います。";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(512, 322);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 29);
            this.button1.TabIndex = 1;
            this.button1.Text = "閉じる";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // Form9_Help
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(634, 363);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form9_Help";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ヘルプ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
    }
}
