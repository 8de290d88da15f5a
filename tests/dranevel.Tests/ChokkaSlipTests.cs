/*
 * Tests the foundation-limit check and the printed post sheet on a plan with no walls or posts.
 * Each test runs inside Ui.Run and changes the shared static plan data before it opens a form, so
 * those values must be set before Show.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace dranevel.Tests
{
    public class ChokkaSlipTests
    {
        // A two-storey plan with no walls or posts and general items that pass the check.
        static void EmptyTwoStoreyPlan()
        {
            Ui.StartMain();
            Flag.Kaisuu = 2;
            Flag.Kisokeishiki = 1;
            F1.Ippan[3] = "試験";
            F1.Ippan[5] = "60"; F1.Ippan[6] = "60";
            F1.Ippan[26] = "30"; F1.Ippan[30] = "2800"; F1.Ippan[32] = "2900";
            F1.Ippan[86] = "450"; F1.Ippan[88] = "30";
            foreach (int i in new[] { 108, 110, 116, 118 }) F1.Ippan[i] = "500";
            foreach (int i in new[] { 120, 121, 122, 123 }) F1.Ippan[i] = "3";
            // Counts set to zero so that no walls, openings, posts or roof areas are left over in
            // the shared static data.
            x1F_Kabe.coun = y1F_Kabe.coun = x2F_Kabe.coun = y2F_Kabe.coun = 0;
            x1F_Kaiko.coun = y1F_Kaiko.coun = x2F_Kaiko.coun = y2F_Kaiko.coun = 0;
            F1_Hashira.coun = F2_Hashira.coun = F1_Yane.coun = FB_Yane.coun = 0;
        }

        [Fact]
        public void CheckReportsAnEFoundationOverItsLimits()
        {
            Ui.Run(() =>
            {
                EmptyTwoStoreyPlan();
                // Each value is just past its limit in the expected text: 400 > 330, 1500 > 1400
                // and 1100 > 1000.
                F1.Ippan[101] = "400"; F1.Ippan[102] = "1500"; F1.Ippan[103] = "1100";
                var form = new Form3_Chokka_ch();
                form.Show();
                Assert.Equal("Ｅ基礎の巾制限330mmを超えています。\r\n" +
                             "Ｅ基礎の立上り高さ制限1400mmを超えています。\r\n" +
                             "Ｅ基礎の根入れ制限1000mmを超えています。\r\n" +
                             "直下率の検証を中止します！", Ui.Get<TextBox>(form, "textBox1").Text);
                // A halted check leaves the proceed button disabled and Flag.Insatsu at 0.
                Assert.False(Ui.Get<Button>(form, "button1").Enabled);
                Assert.Equal(0, Flag.Insatsu);
            });
        }

        [Fact]
        public void ColumnSheetAloneDrawsThe2FWallLines()
        {
            Ui.Run(() =>
            {
                EmptyTwoStoreyPlan();
                // X wall Y3 from X1 to X4, Y wall X6 from Y3 to Y6 (print: x = (x-72)*2/3+96, y = 744-(1008-y)*2/3)
                x2F_Kabe.ichi[1, 1] = 108; x2F_Kabe.ichi[1, 2] = 900; x2F_Kabe.ichi[1, 3] = 216; x2F_Kabe.ichi[1, 4] = 900; x2F_Kabe.coun = 1;
                y2F_Kabe.ichi[1, 1] = 288; y2F_Kabe.ichi[1, 2] = 792; y2F_Kabe.ichi[1, 3] = 288; y2F_Kabe.ichi[1, 4] = 900; y2F_Kabe.coun = 1;
                var form = new Forn18_Prn();
                form.Show();
                Ui.Get<CheckBox>(form, "checkBox10").Checked = true;
                // P_1 selects the sheet, so it must be 10 before printDocument10_PrintPage runs.
                typeof(Forn18_Prn).GetField("P_1", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, 10);
                using (var page = new Bitmap(850, 1100))
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    var r = new Rectangle(0, 0, 850, 1100);
                    // The page and margin bounds both span the whole 850 by 1100 bitmap.
                    Ui.Call(form, "printDocument10_PrintPage", form, new PrintPageEventArgs(g, r, r, null));
                    // X wall: x from (108-72)*2/3+96 = 120 to 192, so 156 is its midpoint; y =
                    // 744-(1008-900)*2/3 = 672.
                    Assert.Equal(Color.Fuchsia.ToArgb(), page.GetPixel(156, 672).ToArgb());
                    // Y wall at x = (288-72)*2/3+96 = 240, running from y 600 to 672, so 636 is
                    // its midpoint.
                    Assert.Equal(Color.Fuchsia.ToArgb(), page.GetPixel(240, 636).ToArgb());
                }
            });
        }
    }
}
