using System.ComponentModel;
using System.Windows.Forms;

namespace dranevel {
    public partial class Form4_Tai_ch : Form {
        int Shubetsu;
        int Atsu;
        private Button button2;
        private TextBox textBox1;
        private Button button1;
        /// <summary>
        /// Public error flag, starting at 1 until something changes it; other classes can read or
        /// reset it.
        /// </summary>
        public int err_T = 1;

        int x01 = 0;
        int y01 = 0;
        int x02 = 0;
        int y02 = 0;
        int Muki = 0;

        IContainer components = null;

        public Form4_Tai_ch() {
            // Must run first, before the buttons or text box are touched.
            this.InitializeComponent();
        }
    }
}
