namespace dranevel
{
    public partial class Form6_Check_ch
    {
        // Declared for the build; written for real by issue 8.
        public void Roof_BF_Beta()
        {
        }
    }
}
