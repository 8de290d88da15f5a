namespace dranevel
{
    public partial class Form6_Check_ch
    {
        // Declared for the build; written for real by issue 9.
        public void Gable_2F()
        {
        }
        // Declared for the build; written for real by issue 9.
        public void Gai_2F()
        {
        }
        // Declared for the build; written for real by issue 9.
        public void Nai_2F()
        {
        }
        // Declared for the build; written for real by issue 9.
        public void Gable_1F()
        {
        }
        // Declared for the build; written for real by issue 9.
        public void Gai_1F()
        {
        }
        // Declared for the build; written for real by issue 9.
        public void Nai_1F()
        {
        }

    }
}
