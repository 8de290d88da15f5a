namespace dranevel
{
    public partial class Form4_Tai_ch
    {
        // Declared for the build; written for real by issue 6.
        public void Sokutanbu_1F()
        {
        }
    }
}
