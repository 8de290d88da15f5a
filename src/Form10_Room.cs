using System;
using System.Windows.Forms;

namespace dranevel
{
    /// <summary>
    /// 室名の入力。キープランが p.x1, p.y1 にクリック位置を、Flag.Drawpage に階 (0 = 1階, 1 = 2階) を
    /// 入れてから開きます。OK で室名を記録し、キャンセルでは何も記録しません。
    /// </summary>
    public partial class Form10_Room : Form
    {
        public Form10_Room()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An empty name stores nothing. The count is raised before the limit test, as for the other
        /// key plan entries: the 51st name is refused and the count stepped back, the 50th is stored
        /// with a warning.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.Text.Trim() == "")
            {
                return;
            }
            if (Flag.Drawpage == 0)
            {
                Kiroku(F1_Room.ichi, ref F1_Room.coun, "1階");
            }
            if (Flag.Drawpage == 1)
            {
                Kiroku(F2_Room.ichi, ref F2_Room.coun, "2階");
            }
        }

        private void Kiroku(string[,] ichi, ref int coun, string kai)
        {
            string Str_1 = "";
            coun++;
            if (coun == 51)
            {
                Str_1 = kai + "室名の入力制限50個を越えています。\n";
                Str_1 += "不要な" + kai + "室名を削除してください！";
                coun--;
                MessageBox.Show(Str_1);
                return;
            }
            if (coun == 50)
            {
                Str_1 = kai + "室名の入力制限50個に達しました。\n";
                Str_1 += "これ以上入力するのであれば、\n";
                Str_1 += "不要な" + kai + "室名を削除してください！";
                MessageBox.Show(Str_1);
            }
            ichi[coun, 1] = p.x1.ToString();
            ichi[coun, 2] = p.y1.ToString();
            ichi[coun, 3] = comboBox1.Text.Trim();
        }
    }
}
