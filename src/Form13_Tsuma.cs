using System;
using System.Windows.Forms;

namespace dranevel
{
    /// <summary>
    /// 妻壁種別 3, 4 の面積の入力。OK で p.tsumamen に入れて閉じ、キープランがそれを妻壁の 7 列目に
    /// 記録します。
    /// </summary>
    public partial class Form13_Tsuma : Form
    {
        public Form13_Tsuma()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OK has no DialogResult of its own, so a value that is not a number keeps the dialog open.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            double men;
            if (double.TryParse(textBox1.Text, out men))
            {
                p.tsumamen = men;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("数値を入力してください！");
            }
        }
    }
}
