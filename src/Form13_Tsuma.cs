using System.Windows.Forms;

namespace dranevel
{
    // Declared for the build; written for real by issue 4.
    public class Form13_Tsuma : Form
    {
    }
}
