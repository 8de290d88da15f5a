using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dranevel.Tests
{
    public class SampleTests
    {
        /// <summary>壁量 from the menu: the check dialog's text when it opens, then 検定開始.</summary>
        static string Kaberyou(Form_Main main)
        {
            string text = null;
            using (Ui.Answer(d =>
            {
                text = Ui.Get<TextBox>(d, "textBox1").Text;
                Ui.Get<Button>(d, "button1").PerformClick();            // 検定開始
                return DialogResult.OK;
            }))
            {
                Ui.Click(main, "壁量toolStripMenuItem_Click");
            }
            return text;
        }

        static string[] UpperRequired()
        {
            return Enumerable.Range(1, 4).Select(c => Grid_Kaberitsu.Hi[3, c]).ToArray();
        }

        /// <summary>
        /// The sample opened as a user opens it passes 直下率, 壁量 and 基礎検定, each check dialog
        /// opened from its menu and driven by its own buttons while it is up.
        /// </summary>
        [Fact]
        public void TheThreeChecksPassOnTheSample()
        {
            Ui.Run(() =>
            {
                var main = Sample.Open();

                string chokka = null; int insatsu = -1;
                using (Ui.Answer(d =>
                {
                    chokka = Ui.Get<TextBox>(d, "textBox1").Text;
                    insatsu = Flag.Insatsu;
                    Ui.Get<Button>(d, "button2").PerformClick();            // 戻る
                    return DialogResult.Cancel;
                }))
                {
                    Ui.Click(main, "直下率ToolStripMenuItem_Click");
                }
                Assert.StartsWith("一般事項・略平面図の入力に矛盾はありません。", chokka);
                Assert.Equal(1, insatsu);

                string kaberyou = Kaberyou(main);
                Assert.StartsWith("耐力壁の入力に矛盾はありません。", kaberyou);
                Assert.Equal(Enumerable.Repeat("OK", 8), Enumerable.Range(1, 8).Select(c => Grid_Kaberitsu.Hi[7, c]));

                string kiso = null;
                using (Ui.Answer(d =>
                {
                    var button1 = Ui.Get<Button>(d, "button1");              // 検定開始: its work runs on MouseUp
                    var args = new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0);
                    Ui.Call(button1, "OnMouseDown", args);
                    Ui.Call(button1, "OnMouseUp", args);
                    kiso = Ui.Get<TextBox>(d, "textBox1").Text;
                    Ui.Get<Button>(d, "button2").PerformClick();            // 検定表示
                    return DialogResult.OK;
                }))
                {
                    Ui.Click(main, "基礎検定ToolStripMenuItem_Click");
                }
                Assert.StartsWith("基礎梁・底版の入力に矛盾はありません。", kiso);
                Assert.IsType<Form7_Kekka>(main.MdiChildren.Single());
            });
        }

        /// <summary>
        /// A wall check of a house whose two upper blocks lie north of the sample's, then the sample
        /// opened again and checked in the same session: its upper bands are those of a fresh
        /// start (the first house's outline edges left behind used to be sorted in with the
        /// sample's and the check threw).
        /// </summary>
        [Fact]
        public void ASecondWallCheckKeepsNoUpperOutlineOfTheFirst()
        {
            Ui.Run(() =>
            {
                var main = Sample.Open();
                Kaberyou(main);
                var fresh = UpperRequired();
                int[,] north = { { 144, 432, 432, 540, 1 }, { 144, 540, 432, 648, 1 } };
                for (int i = 0; i < 2; i++)
                    for (int c = 0; c < 5; c++) F2_Yane.ichi[i + 1, c + 1] = north[i, c];
                F2_Yane.coun = 2;
                Kaberyou(main);

                main = Sample.Open();
                Kaberyou(main);
                Assert.Equal(fresh, UpperRequired());
            });
        }
    }
}
