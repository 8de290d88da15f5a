namespace dranevel
{
    public partial class Form5_Kiso_1
    {
        // Declared for the build; written for real by issue 7.
        private void D_inputcheck_1F_YukaBeam(int x1, int y1, int x2, int y2)
        {
        }
    }
}
