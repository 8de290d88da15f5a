/*
 * Tracks the mouse while a drag is active in pictureBox1, updating the endpoint pt_2 of a line
 * anchored at pt_1. For each checked mode it calls DrawRubberLine_1 once with the previous
 * endpoint, converts the cursor position through s100 or s200 as chosen by Flag.Hyouji_B, then
 * calls it again with the new endpoint.
 */
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form4_Tai_1 : Form
    {
        private void pictureBox1_MouseMove_1(object sender, MouseEventArgs e)
        {
            // Movement only matters while drawFlag is set; otherwise nothing is drawn or stored.
            if (!drawFlag) { return; }
            if (radioButton2.Checked)
            {
                // An X of -1 marks that no endpoint has been stored yet, so the previous-endpoint
                // call is skipped.
                if (!(pt_2.X == -1))
                {
                   DrawRubberLine_1(pt_1, pt_2);
                }
                   // If Hyouji_B is neither 100 nor 200, pt_2 keeps its old value.
                   if (Flag.Hyouji_B == 100)
                {
                    pt_2.X = s100.x(e.X);
                    pt_2.Y = s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    pt_2.X = s200.x(e.X);
                    pt_2.Y = s200.y(e.Y);
                }
                // This call comes after pt_2 is updated, so it uses the new endpoint.
                DrawRubberLine_1(pt_1, pt_2);
            }
            // The same steps as for radioButton2, run when radioButton3 is checked.
            if (radioButton3.Checked)
            {
                if (!(pt_2.X == -1))
                {
                    DrawRubberLine_1(pt_1, pt_2);
                }
                if (Flag.Hyouji_B == 100)
                {
                    pt_2.X = s100.x(e.X);
                    pt_2.Y = s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    pt_2.X = s200.x(e.X);
                    pt_2.Y = s200.y(e.Y);
                }
                DrawRubberLine_1(pt_1, pt_2);
            }
            // The same steps again, run when radioButton4 is checked.
            if (radioButton4.Checked)
            {
                if (!(pt_2.X == -1))
                {
                    DrawRubberLine_1(pt_1, pt_2);
                }
                if (Flag.Hyouji_B == 100)
                {
                    pt_2.X = s100.x(e.X);
                    pt_2.Y = s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    pt_2.X = s200.x(e.X);
                    pt_2.Y = s200.y(e.Y);
                }
                DrawRubberLine_1(pt_1, pt_2);
            }

        }
    }
}
