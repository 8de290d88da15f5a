namespace dranevel
{
    public partial class Form8_Zahyo
    {
        // Declared for the build; written for real by issue 11.
        private void InitializeComponent()
        {
        }
    }
}
