/*
 * Shows a fixed startup message; its two buttons close the dialog with OK or Cancel as its result.
 */
using System.Windows.Forms;

namespace dranevel
{
    /// <summary>
    /// 起動時の確認ダイアログ。OK で続行、キャンセルまたは閉じると終了します。
    /// </summary>
    public partial class Form11_Sp : Form
    {
        public Form11_Sp()
        {
            InitializeComponent();
        }
    }
}
