using System.Windows.Forms;

namespace dranevel
{
    public partial class Form6_Check_ch : Form
    {
        /// <summary>
        /// Counts in column 8 of each foundation beam the first-floor posts on its two ends: 1 for
        /// a post at the start (columns 1, 2), 1 more for a post at the end (columns 3, 4). A beam
        /// between two posts reaches 2, the mark button1_MouseUp tests. The column is cleared
        /// first, so a second run counts afresh.
        /// </summary>
        public void Kiso_Setsuzoku()
        {
            for (int i = 1; i <= xGL_YukaBeam.coun; i++)
            {
                xGL_YukaBeam.ichi[i, 8] = 0;
                for (int j = 1; j <= F1_Hashira.coun; j++)
                {
                    if ((xGL_YukaBeam.ichi[i, 1] == F1_Hashira.ichi[j, 1]) && (xGL_YukaBeam.ichi[i, 2] == F1_Hashira.ichi[j, 2])) { xGL_YukaBeam.ichi[i, 8]++; }
                    if ((xGL_YukaBeam.ichi[i, 3] == F1_Hashira.ichi[j, 1]) && (xGL_YukaBeam.ichi[i, 4] == F1_Hashira.ichi[j, 2])) { xGL_YukaBeam.ichi[i, 8]++; }
                }
            }
            for (int i = 1; i <= yGL_YukaBeam.coun; i++)
            {
                yGL_YukaBeam.ichi[i, 8] = 0;
                for (int j = 1; j <= F1_Hashira.coun; j++)
                {
                    if ((yGL_YukaBeam.ichi[i, 1] == F1_Hashira.ichi[j, 1]) && (yGL_YukaBeam.ichi[i, 2] == F1_Hashira.ichi[j, 2])) { yGL_YukaBeam.ichi[i, 8]++; }
                    if ((yGL_YukaBeam.ichi[i, 3] == F1_Hashira.ichi[j, 1]) && (yGL_YukaBeam.ichi[i, 4] == F1_Hashira.ichi[j, 2])) { yGL_YukaBeam.ichi[i, 8]++; }
                }
            }
        }
    }
}
