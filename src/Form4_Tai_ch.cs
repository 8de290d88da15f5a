/*
 * Defines a Windows Forms window that builds its controls when it is constructed.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace dranevel {
    public partial class Form4_Tai_ch : Form {
        int Shubetsu;
        /// <summary>
        /// Public and starts at 1, so other code can read or change it.
        /// </summary>
        public double err_T = 1;



        public Form4_Tai_ch() {
            this.InitializeComponent();
        }
    }
}
