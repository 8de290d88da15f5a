using System.Windows.Forms;

namespace dranevel
{
    // Declared for the build; written for real by issue 12.
    public class Form17_Prn : Form
    {
    }
}
