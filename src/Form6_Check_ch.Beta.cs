using System.Windows.Forms;

namespace dranevel
{
    public partial class Form6_Check_ch : Form
    {
        /// <summary>
        /// Builds FB_Roof, the first-floor floor loads on the foundation: each piece of FB_Kameko
        /// is cut by the first-floor floor rectangles of FB_Yane (kinds 1 to 5), one row per
        /// rectangle it lies in. Columns 1 to 4 are the piece's base edge, 5 its id, 6 its shape,
        /// 7 the floor kind (1 and 2 living floor, 3 earth floor, 4 garage, 5 underfloor storage),
        /// 8 the edge length and 9 the area (m² x 100). KajuFutan_1F reads it for a mat
        /// foundation; for a strip foundation Roof_BF_Nuno takes the kinds from it.
        /// </summary>
        public void Roof_BF_Beta()
        {
            FB_Roof.coun = Kasanari_Hen(FB_Kameko.ichi, FB_Kameko.coun, FB_Yane.ichi, FB_Yane.coun, 1, 5, 0, FB_Roof.c);
        }
    }
}
