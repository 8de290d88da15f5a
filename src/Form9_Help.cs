/*
 * Shows the help window, whose designer layout holds a read-only text listing the work steps.
 */
using System.Windows.Forms;

namespace dranevel
{
    /// <summary>
    /// ヘルプ：作業の順序を表示します。
    /// </summary>
    public partial class Form9_Help : Form
    {
        public Form9_Help()
        {
            InitializeComponent();
        }
    }
}
