namespace dranevel
{
    public partial class Form2_Plan
    {
        // Declared for the build; written for real by issue 4.
        private void InitializeComponent()
        {
        }
    }
}
