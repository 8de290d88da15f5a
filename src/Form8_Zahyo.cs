/*
 * Windows form that writes one of four coordinate text files (a footing-beam plan, a base-slab
 * plan, or one of two foundation section details), chosen by four check boxes that act as a single
 * choice. On load, the foundation-type value decides whether box 3 or box 4 can be picked. button1
 * shows a save dialog for the chosen file, opens the shared writer f on the selected path, calls
 * the matching writing method, then closes f. Those writing methods write through f, so f must be
 * open before each call and closed after it.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace dranevel
{
    public partial class Form8_Zahyo : Form
    {
        private Label label1;
        private Button button1;
        private Button button2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private SaveFileDialog saveFileDialog1;
        private CheckBox checkBox4;
        /// <summary>
        /// Shared by every writing method: button1_Click opens it before calling one of them and
        /// closes it afterwards.
        /// </summary>
        private StreamWriter f;   //ファイル出力時に使用
        /// <summary>
        /// Kept as a field so the check at the end of button1_Click sees the result of whichever
        /// dialog was last shown.
        /// </summary>
        DialogResult ret;           //SaveFileDialog OK button

        //変数
        int Shubetsu;
        int Strap;

        int x01;
        int y01;
        int x02;
        int y02;

        int x001;
        int y001;
        int x002;
        int y002;

        int Rx001;
        int Ry001;
        int Rx002;
        int Ry002;

        int Lx001;
        int Ly001;
        int Lx002;
        int Ly002;

        string Str_x01;
        string Str_y01;
        string Str_x02;
        string Str_y02;
        string Str_x03;
        string Str_y03;

        private string[,] LineData_1 = new string[21, 5];
        private string[,] LineData_2 = new string[21, 5];
        private string[,] LineData_3 = new string[31, 5];
        private string[,] LineData_4 = new string[31, 5];

        private string[,] CirData_1 = new string[21, 5];
        private string[,] CirData_2 = new string[31, 5];

        private string[,] StrData_1 = new string[21, 6];
        private string[,] StrData_2 = new string[31, 6];
        private System.ComponentModel.IContainer components;


        //----------------------------------------------------------------------  
        public Form8_Zahyo()
        {
            InitializeComponent();
        }

        //----------------------------------------------------------------------  
        private void Form8_Zahyo_Load(object sender, EventArgs e)
        {
            // Checking this box triggers checkBox1_CheckedChanged, which clears the other three
            // boxes, so the form opens with only the beam plan selected.
            checkBox1.Checked = true;   //基礎梁図

            // If the value is neither 1 nor 2, boxes 3 and 4 keep the states set in the designer.
            if (Flag.Kisokeishiki == 1)     //べた基礎
            {
                checkBox3.Checked = false;
                checkBox3.Enabled = true;
                checkBox4.Checked = false;
                checkBox4.Enabled = false;
            }
            if (Flag.Kisokeishiki == 2)     //布基礎
            {
                checkBox3.Checked = false;
                checkBox3.Enabled = false;
                checkBox4.Checked = false;
                checkBox4.Enabled = true;
            }
        }
        //----------------------------------------------------------------------  
        private void button1_Click(object sender, EventArgs e)
        {
            // At most one box can be checked, so at most one of the four branches below shows a
            // dialog and writes a file.
            saveFileDialog1.Filter = "txt(*.txt)|*.txt";
            //基礎梁伏図
            if (checkBox1.Checked)
            {
                // The suggested name is the value at index 3 of F1.Ippan followed by a fixed
                // suffix; the user may change it in the dialog.
                saveFileDialog1.FileName = F1.Ippan[3] +
                                  "邸基礎梁・立上り伏図.txt";
                ret = saveFileDialog1.ShowDialog();

                if (ret == DialogResult.OK)
                {
                    // Passing false for append replaces any existing file at that path;
                    // Encoding.Default is the platform's default encoding.
                    f = new StreamWriter(saveFileDialog1.FileName,
                                         false, System.Text.Encoding.Default);
                    File_GL_Kisohari();     //GL面基礎梁伏図

                    f.Close();
                    // This message always shows the suggested file name, even if a different name
                    // was chosen in the dialog.
                    MessageBox.Show(F1.Ippan[3] + "邸基礎梁・立上り伏図.txtを出力しました。", "座標ファイル");
                }
            }
            //底盤図
            if (checkBox2.Checked)
            {
                // The slab plan is written only when Flag.Base is 1; when it is 0 the user is
                // asked to go back first; any other value does nothing.
                if (Flag.Base == 1)
                {
                    saveFileDialog1.FileName = F1.Ippan[3] +
                                      "邸底盤伏図.txt";
                    ret = saveFileDialog1.ShowDialog();

                    if (ret == DialogResult.OK)
                    {
                        f = new StreamWriter(saveFileDialog1.FileName,
                                             false, System.Text.Encoding.Default);
                        File_GL_Teiban();             //GL面底盤伏図

                        f.Close();
                        MessageBox.Show(F1.Ippan[3] + "邸底盤伏図.txtを出力しました。", "座標ファイル");
                    }
                }
                // Tested separately rather than with else, so only the exact values 1 and 0 lead
                // to an action.
                if (Flag.Base == 0)
                {
                    MessageBox.Show("前Windowの基礎伏図を開いてからここに戻ります。", "座標ファイル");
                }
            }
            //基礎詳細図(べた基礎)
            if (checkBox3.Checked)
            {
                saveFileDialog1.FileName = F1.Ippan[3] +
                                  "邸べた基礎断面詳細図.txt";
                ret = saveFileDialog1.ShowDialog();

                if (ret == DialogResult.OK)
                {
                    f = new StreamWriter(saveFileDialog1.FileName,
                                         false, System.Text.Encoding.Default);
                    File_Beta_Kisohari();     //べた基礎伏図

                    f.Close();
                    MessageBox.Show(F1.Ippan[3] + "邸べた基礎断面詳細図.txtを出力しました。", "座標ファイル");
                }
            }
            //基礎詳細図(布基礎)
            if (checkBox4.Checked)
            {
                saveFileDialog1.FileName = F1.Ippan[3] +
                                  "邸布基礎断面詳細図.txt";
                ret = saveFileDialog1.ShowDialog();

                if (ret == DialogResult.OK)
                {
                    f = new StreamWriter(saveFileDialog1.FileName,
                                         false, System.Text.Encoding.Default);
                    File_Nuno_Kisohari();     //布基礎伏図
                    f.Close();
                    MessageBox.Show(F1.Ippan[3] + "邸布基礎断面詳細図.txtを出力しました。", "座標ファイル");
                }
            }

            // Runs after all branches, so it reacts to the last dialog result, including one kept
            // from an earlier click if no dialog was shown this time.
            if (ret == DialogResult.Cancel)
            {
                // f is null only if no file has been opened yet in this form; otherwise it holds
                // an earlier writer, and closing a StreamWriter again has no effect.
                if (f != null)
                    f.Close();
                MessageBox.Show("座標ファイルの出力を中止しました。", "座標ファイル");
            }
        }
        //----------------------------------------------------------------------  
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        //----------------------------------------------------------------------  
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // These four handlers make the boxes behave like radio buttons. Only a box becoming
            // checked clears the others, so unchecking one does not cascade. If the user clears
            // every box, button1 writes nothing.
            if (checkBox1.Checked)
            {
                checkBox2.Checked = false;
                checkBox3.Checked = false;
                checkBox4.Checked = false;
            }
        }
        //----------------------------------------------------------------------  
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                checkBox1.Checked = false;
                checkBox3.Checked = false;
                checkBox4.Checked = false;
            }
        }
        //----------------------------------------------------------------------  
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox3.Checked)
            {
                checkBox1.Checked = false;
                checkBox2.Checked = false;
                checkBox4.Checked = false;
            }
        }
        //----------------------------------------------------------------------  
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox4.Checked)
            {
                checkBox1.Checked = false;
                checkBox2.Checked = false;
                checkBox3.Checked = false;
            }
        }
    }
}
