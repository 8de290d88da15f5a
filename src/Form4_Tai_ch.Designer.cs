using System;

namespace dranevel
{
    partial class Form4_Tai_ch
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public void Sokuhitsu_WE_1F()
        {
            int i = 0;
            int j = 0;
            int coun = 0;
            int[] TEMP = new int[6];
            double W_M2 = 0;
            double DD_W = 0;
            double DB_W = 0;

            if (Flag.Kaisuu == 2)
            {
                //側端（西）2階床面積
                for (coun = 1; coun <= 40; coun++)
                {
                    i = 1;
                    while (i <= 39)
                    {
                        j = 1;
                        while (j <= 5)
                        {
                            if (Sokutan.W[i, 5] == 1 && Sokutan.W[i + 1, 5] == 3)
                            {
                                TEMP[j] = Sokutan.W[i, j];
                                Sokutan.W[i, j] = Sokutan.W[i + 1, j];
                                Sokutan.W[i + 1, j] = TEMP[j];
                            }
                            j = j + 1;
                        }
                        i = i + 1;
                    }
                }

                Sokutan.W_coun = 0;
                for (i = 1; i <= 40; i++)
                {
                    if (Sokutan.W[i, 5] == 3)
                    {
                        Str_Sokutan.W[i, 1] = "2階1F";
                    }

                    if (Sokutan.W[i, 5] == 1)
                    {
                        Str_Sokutan.W[i, 1] = "下屋";
                    }

                    if (Sokutan.W[i, 5] > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            DD_W = Math.Abs(Sokutan.W[i, 2] - Sokutan.W[i, 4]) * 0.910 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            DD_W = Math.Abs(Sokutan.W[i, 2] - Sokutan.W[i, 4]) * 0.940 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            DD_W = Math.Abs(Sokutan.W[i, 2] - Sokutan.W[i, 4]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            DD_W = Math.Abs(Sokutan.W[i, 2] - Sokutan.W[i, 4]) * 1.000 / 36;
                        }
                        DD_W = double.Parse(DD_W.ToString("0.00"));
                        Str_Sokutan.W[i, 2] = DD_W.ToString("0.00");

                        if (Flag.Grid_1 == 910)
                        {
                            DB_W = Math.Abs(Sokutan.W[i, 3] - Sokutan.W[i, 1]) * 0.910 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            DB_W = Math.Abs(Sokutan.W[i, 3] - Sokutan.W[i, 1]) * 0.940 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            DB_W = Math.Abs(Sokutan.W[i, 3] - Sokutan.W[i, 1]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            DB_W = Math.Abs(Sokutan.W[i, 3] - Sokutan.W[i, 1]) * 1.000 / 36;
                        }
                        DB_W = double.Parse(DB_W.ToString("0.00"));
                        Str_Sokutan.W[i, 3] = DB_W.ToString("0.00");
                        W_M2 = DD_W * DB_W;
                        W_M2 = double.Parse(W_M2.ToString("0.00"));
                        Str_Sokutan.W[i, 4] = W_M2.ToString("0.00");
                        Sokutan.W_coun = Sokutan.W_coun + 1;
                    }
                }

                double Wsouatu_1F = 0;
                double Wsouatu_MONBAN = 0;

                for (i = 1; i <= 40; i++)
                {
                    if (Sokutan.W[i, 5] == 3) // 2F
                    {
                        Str_Sokutan.W[i, 5] = Str_Sokutan.W[i, 4];
                    }
                }

                for (i = 1; i <= 39; i++)
                {
                    if (Sokutan.W[i, 5] == 3 && Sokutan.W[i + 1, 5] == 3)
                    {
                        Wsouatu_1F = double.Parse(Str_Sokutan.W[i, 5]) + double.Parse(Str_Sokutan.W[i + 1, 5]);
                        Str_Sokutan.W[i + 1, 5] = Wsouatu_1F.ToString("0.00");
                    }
                }

                for (i = 1; i <= 40; i++)
                {
                    if (Sokutan.W[i, 5] == 1)
                    {
                        Str_Sokutan.W[i, 5] = Str_Sokutan.W[i, 4];
                    }
                }

                for (i = 1; i <= 39; i++)
                {
                    if (Sokutan.W[i, 5] == 1 && Sokutan.W[i + 1, 5] == 1)
                    {
                        Wsouatu_MONBAN = double.Parse(Str_Sokutan.W[i, 5]) + double.Parse(Str_Sokutan.W[i + 1, 5]);
                        Str_Sokutan.W[i + 1, 5] = Wsouatu_MONBAN.ToString("0.00");
                    }
                }

                //側端（東）2階床面積
                for (coun = 1; coun <= 40; coun++)
                {
                    i = 1;
                    while (i <= 39)
                    {
                        j = 1;
                        while (j <= 5)
                        {
                            if (Sokutan.E[i, 5] == 1 && Sokutan.E[i + 1, 5] == 3)
                            {
                                TEMP[j] = Sokutan.E[i, j];
                                Sokutan.E[i, j] = Sokutan.E[i + 1, j];
                                Sokutan.E[i + 1, j] = TEMP[j];
                            }
                            j = j + 1;
                        }
                        i = i + 1;
                    }
                }

                Sokutan.E_coun = 0;
                for (i = 1; i <= 40; i++)
                {
                    if (Sokutan.E[i, 5] == 3)
                    {
                        Str_Sokutan.E[i, 1] = "2階1F";
                    }

                    if (Sokutan.E[i, 5] == 1)
                    {
                        Str_Sokutan.E[i, 1] = "下屋";
                    }

                    if (Sokutan.E[i, 5] > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            DD_W = Math.Abs(Sokutan.E[i, 2] - Sokutan.E[i, 4]) * 0.910 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            DD_W = Math.Abs(Sokutan.E[i, 2] - Sokutan.E[i, 4]) * 0.940 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            DD_W = Math.Abs(Sokutan.E[i, 2] - Sokutan.E[i, 4]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            DD_W = Math.Abs(Sokutan.E[i, 2] - Sokutan.E[i, 4]) * 1.000 / 36;
                        }
                        DD_W = double.Parse(DD_W.ToString("0.00"));
                        Str_Sokutan.E[i, 2] = DD_W.ToString("0.00");

                        if (Flag.Grid_1 == 910)
                        {
                            DB_W = Math.Abs(Sokutan.E[i, 3] - Sokutan.E[i, 1]) * 0.910 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            DB_W = Math.Abs(Sokutan.E[i, 3] - Sokutan.E[i, 1]) * 0.940 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            DB_W = Math.Abs(Sokutan.E[i, 3] - Sokutan.E[i, 1]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            DB_W = Math.Abs(Sokutan.E[i, 3] - Sokutan.E[i, 1]) * 1.000 / 36;
                        }
                        DB_W = double.Parse(DB_W.ToString("0.00"));
                        Str_Sokutan.E[i, 3] = DB_W.ToString("0.00");
                        W_M2 = DD_W * DB_W;
                        W_M2 = double.Parse(W_M2.ToString("0.00"));
                        Str_Sokutan.E[i, 4] = W_M2.ToString("0.00");
                        Sokutan.E_coun = Sokutan.E_coun + 1;
                    }
                }

                Wsouatu_1F = 0;
                Wsouatu_MONBAN = 0;

                for (i = 1; i <= 40; i++)
                {
                    if (Sokutan.E[i, 5] == 3) // 2F
                    {
                        Str_Sokutan.E[i, 5] = Str_Sokutan.E[i, 4];
                    }
                }

                for (i = 1; i <= 39; i++)
                {
                    if (Sokutan.E[i, 5] == 3 && Sokutan.E[i + 1, 5] == 3)
                    {
                        Wsouatu_1F = double.Parse(Str_Sokutan.E[i, 5]) + double.Parse(Str_Sokutan.E[i + 1, 5]);
                        Str_Sokutan.E[i + 1, 5] = Wsouatu_1F.ToString("0.00");
                    }
                }

                for (i = 1; i <= 40; i++)
                {
                    if (Sokutan.E[i, 5] == 1)
                    {
                        Str_Sokutan.E[i, 5] = Str_Sokutan.E[i, 4];
                    }
                }

                for (i = 1; i <= 39; i++)
                {
                    if (Sokutan.E[i, 5] == 1 && Sokutan.E[i + 1, 5] == 1)
                    {
                        Wsouatu_MONBAN = double.Parse(Str_Sokutan.E[i, 5]) + double.Parse(Str_Sokutan.E[i + 1, 5]);
                        Str_Sokutan.E[i + 1, 5] = Wsouatu_MONBAN.ToString("0.00");
                    }
                }
            }


            if (Flag.Kaisuu == 1)
            {
                //側端（西）
                Sokutan.W_coun = 0;
                for (i = 1; i <= 40; i++)
                {
                    if (Sokutan.W[i, 5] == 1)
                    {
                        Sokuhitsu.W[i, 1] = 1;
                        Str_Sokutan.W[i, 1] = "下屋部";
                    }

                    if (Sokutan.W[i, 5] > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            DD_W = Math.Abs(Sokutan.W[i, 2] - Sokutan.W[i, 4]) * 0.910 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            DD_W = Math.Abs(Sokutan.W[i, 2] - Sokutan.W[i, 4]) * 0.940 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            DD_W = Math.Abs(Sokutan.W[i, 2] - Sokutan.W[i, 4]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            DD_W = Math.Abs(Sokutan.W[i, 2] - Sokutan.W[i, 4]) * 1.000 / 36;
                        }
                        DD_W = double.Parse(DD_W.ToString("0.00"));
                        Str_Sokutan.W[i, 2] = DD_W.ToString("0.00");

                        if (Flag.Grid_1 == 910)
                        {
                            DB_W = Math.Abs(Sokutan.W[i, 3] - Sokutan.W[i, 1]) * 0.910 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            DB_W = Math.Abs(Sokutan.W[i, 3] - Sokutan.W[i, 1]) * 0.940 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            DB_W = Math.Abs(Sokutan.W[i, 3] - Sokutan.W[i, 1]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            DB_W = Math.Abs(Sokutan.W[i, 3] - Sokutan.W[i, 1]) * 1.000 / 36;
                        }
                        DB_W = double.Parse(DB_W.ToString("0.00"));
                        Str_Sokutan.W[i, 3] = DB_W.ToString("0.00");
                        W_M2 = DD_W * DB_W;
                        W_M2 = double.Parse(W_M2.ToString("0.00"));
                        Str_Sokutan.W[i, 4] = W_M2.ToString("0.00");
                        Sokutan.W_coun = Sokutan.W_coun + 1;
                    }
                }

                double Wsouatu_MONBAN = 0;

                for (i = 1; i <= 40; i++)
                {
                    if (Sokutan.W[i, 5] == 1)
                    {
                        Str_Sokutan.W[i, 5] = Str_Sokutan.W[i, 4];
                    }
                }

                for (i = 1; i <= 39; i++)
                {
                    if (Sokutan.W[i, 5] == 1 && Sokutan.W[i + 1, 5] == 1)
                    {
                        Wsouatu_MONBAN = double.Parse(Str_Sokutan.W[i, 5]) + double.Parse(Str_Sokutan.W[i + 1, 5]);
                        Str_Sokutan.W[i + 1, 5] = Wsouatu_MONBAN.ToString("0.00");
                    }
                }

                //側端（東）
                Sokutan.E_coun = 0;
                for (i = 1; i <= 40; i++)
                {
                    if (Sokutan.E[i, 5] == 1)
                    {
                        Sokuhitsu.E[i, 1] = 1;
                        Str_Sokutan.E[i, 1] = "下屋部";
                    }

                    if (Sokutan.E[i, 5] > 0)
                    {
                        if (Flag.Grid_1 == 910)
                        {
                            DD_W = Math.Abs(Sokutan.E[i, 2] - Sokutan.E[i, 4]) * 0.910 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            DD_W = Math.Abs(Sokutan.E[i, 2] - Sokutan.E[i, 4]) * 0.940 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            DD_W = Math.Abs(Sokutan.E[i, 2] - Sokutan.E[i, 4]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            DD_W = Math.Abs(Sokutan.E[i, 2] - Sokutan.E[i, 4]) * 1.000 / 36;
                        }
                        DD_W = double.Parse(DD_W.ToString("0.00"));
                        Str_Sokutan.E[i, 2] = DD_W.ToString("0.00");

                        if (Flag.Grid_1 == 910)
                        {
                            DB_W = Math.Abs(Sokutan.E[i, 3] - Sokutan.E[i, 1]) * 0.910 / 36;
                        }
                        if (Flag.Grid_1 == 940)
                        {
                            DB_W = Math.Abs(Sokutan.E[i, 3] - Sokutan.E[i, 1]) * 0.940 / 36;
                        }
                        if (Flag.Grid_1 == 985)
                        {
                            DB_W = Math.Abs(Sokutan.E[i, 3] - Sokutan.E[i, 1]) * 0.985 / 36;
                        }
                        if (Flag.Grid_1 == 1000)
                        {
                            DB_W = Math.Abs(Sokutan.E[i, 3] - Sokutan.E[i, 1]) * 1.000 / 36;
                        }
                        DB_W = double.Parse(DB_W.ToString("0.00"));
                        Str_Sokutan.E[i, 3] = DB_W.ToString("0.00");
                        W_M2 = DD_W * DB_W;
                        W_M2 = double.Parse(W_M2.ToString("0.00"));
                        Str_Sokutan.E[i, 4] = W_M2.ToString("0.00");
                        Sokutan.E_coun = Sokutan.E_coun + 1;
                    }
                }

                for (i = 1; i <= 40; i++)
                {
                    if (Sokutan.E[i, 5] == 1)
                    {
                        Str_Sokutan.E[i, 5] = Str_Sokutan.E[i, 4];
                    }
                }

                for (i = 1; i <= 39; i++)
                {
                    if (Sokutan.E[i, 5] == 1 && Sokutan.E[i + 1, 5] == 1)
                    {
                        Wsouatu_MONBAN = double.Parse(Str_Sokutan.E[i, 5]) + double.Parse(Str_Sokutan.E[i + 1, 5]);
                        Str_Sokutan.E[i + 1, 5] = Wsouatu_MONBAN.ToString("0.00");
                    }
                }
            }

            int k = 1;
            while (k <= 40)
            {
                Grid_Sokutan.WE[0, k] = "";
                Grid_Sokutan.WE[1, k] = "";
                Grid_Sokutan.WE[2, k] = "";
                Grid_Sokutan.WE[3, k] = "";
                Grid_Sokutan.WE[4, k] = "";
                Grid_Sokutan.WE[5, k] = "";
                k = k + 1;
            }

            Grid_Sokutan.WE[0, 0] = "側端";
            Grid_Sokutan.WE[1, 0] = "区分";
            Grid_Sokutan.WE[2, 0] = "　縦";
            Grid_Sokutan.WE[3, 0] = "　横";
            Grid_Sokutan.WE[4, 0] = "面積";
            Grid_Sokutan.WE[5, 0] = "　計";

            i = 1;
            for (i = 1; i <= Sokutan.W_coun; i++)
            {
                Grid_Sokutan.WE[0, i] = "西1/4";
                Grid_Sokutan.WE[1, i] = Str_Sokutan.W[i, 1];
                Grid_Sokutan.WE[2, i] = Str_Sokutan.W[i, 2];
                Grid_Sokutan.WE[3, i] = Str_Sokutan.W[i, 3];
                Grid_Sokutan.WE[4, i] = Str_Sokutan.W[i, 4];

                if (Str_Sokutan.W[i, 1] != Str_Sokutan.W[i + 1, 1])
                {
                    Grid_Sokutan.WE[5, i] = Str_Sokutan.W[i, 5];
                }
            }

            i = 1;
            for (i = 1; i <= Sokutan.E_coun; i++)
            {
                j = i + Sokutan.W_coun;

                Grid_Sokutan.WE[0, j] = "東1/4";
                Grid_Sokutan.WE[1, j] = Str_Sokutan.E[i, 1];
                Grid_Sokutan.WE[2, j] = Str_Sokutan.E[i, 2];
                Grid_Sokutan.WE[3, j] = Str_Sokutan.E[i, 3];
                Grid_Sokutan.WE[4, j] = Str_Sokutan.E[i, 4];

                if (Str_Sokutan.E[i, 1] != Str_Sokutan.E[i + 1, 1])
                {
                    Grid_Sokutan.WE[5, j] = Str_Sokutan.E[i, 5];
                }
            }
        }
        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.button2 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button2.Location = new System.Drawing.Point(257, 259);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(135, 30);
            this.button2.TabIndex = 13;
            this.button2.Text = "戻る";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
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
            this.textBox1.Size = new System.Drawing.Size(420, 180);
            this.textBox1.TabIndex = 12;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(257, 224);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(136, 29);
            this.button1.TabIndex = 11;
            this.button1.Text = "検定開始";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form4_Tai_ch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 326);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(450, 353);
            this.MinimumSize = new System.Drawing.Size(450, 353);
            this.Name = "Form4_Tai_ch";
            this.Text = "壁量チェック";
            this.Load += new System.EventHandler(this.Form4_Tai_ch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;


    }
}
