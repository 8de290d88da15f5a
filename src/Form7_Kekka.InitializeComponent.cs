namespace dranevel
{
    public partial class Form7_Kekka
    {
        // Declared for the build; written for real by issue 10.
        private void InitializeComponent()
        {
        }
    }
}
