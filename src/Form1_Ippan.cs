using System.Windows.Forms;

namespace dranevel
{
    // Declared for the build; written for real by issue 3.
    public class Form1_Ippan : Form
    {
    }
}
