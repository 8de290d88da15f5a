namespace dranevel
{
    public partial class Form6_Check_ch
    {
        // Declared for the build; written for real by issue 8.
        public void Roof_2F()
        {
        }
        // Declared for the build; written for real by issue 8.
        public void Roof_1F()
        {
        }
        // Declared for the build; written for real by issue 8.
        public void Noki_2F()
        {
        }
        // Declared for the build; written for real by issue 8.
        public void Noki_1F()
        {
        }
        // Declared for the build; written for real by issue 8.
        public void Koya_2F()
        {
        }
        // Declared for the build; written for real by issue 8.
        public void Koya_1F()
        {
        }

    }
}
