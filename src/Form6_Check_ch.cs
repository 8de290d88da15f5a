using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace 

dranevel 

{
	public partial class Form6_Check_ch : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button3;
        private int x01 = 0, y01 = 0, x02 = 0, y02 = 0, x03 = 0, y03 = 0, x04 = 0, y04 = 0;
        private int shubetsu = 0;
        private int[] kk = new int[10];
        string[] str = new string[12];
        int err_kiso = 1;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Only builds the designer controls; the starting text and button state are set in the
		/// load handler below.
		/// </summary>
		public Form6_Check_ch()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
        }
        /// <summary>
        /// When the form loads, puts the starting prompt in textBox1 and disables button2.
        /// </summary>
        private void Form6_Check_2F_Load(object sender, EventArgs e)
        {

            textBox1.Text = "検定開始ボタンで始めます！";
            button2.Enabled = false;
        }
        /// <summary>
        /// Runs when the mouse is pressed, so the red message and wait cursor appear before any
        /// Click handling, which WinForms raises only after release.
        /// </summary>
        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            textBox1.ForeColor = System.Drawing.Color.Red;
            // Clearing first leaves the appended line as the box's only text.
            textBox1.Text = "";
            textBox1.Text += "計算中です！\r\n";

            // Sets the wait cursor on the whole form, not just the button.
            this.Cursor = Cursors.WaitCursor;
        }
    }
}
