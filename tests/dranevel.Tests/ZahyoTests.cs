/*
 * Exports the foundation beam and footing plan through Form8_Zahyo and checks the text file's
 * drawing commands in millimetres. It also checks that the slab plan is refused with a message
 * when its box is ticked without the foundation plan box. Modal dialogs are answered through
 * Ui.Answer. The save dialog gets a full path in the test's own folder. Message boxes are closed
 * with OK, and their texts are asserted.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace dranevel.Tests
{
    public class ZahyoTests
    {
        // The plan's px (36 a module, y down from 1008) in mm with the 985 module.
        static int X(int x) { return (x - 72) * 985 / 36; }
        /// <summary>
        /// Integer division truncates, so the results are whole millimetres: Y(900) = 108 × 985 /
        /// 36 = 2955 and X(108) = 985, while X(234) = 159570 / 36 = 4432.
        /// </summary>
        static int Y(int y) { return (1008 - y) * 985 / 36; }

        [Fact]
        public void BeamPlanIsWrittenInMillimetres()
        {
            Ui.Run(() =>
            {
                Ui.StartMain();
                F1.Ippan[3] = "試験";
                // With a 985 mm module, the title line reads 0.985グリッド and each 36 px module is
                // 985 mm.
                Flag.Grid_1 = 985;
                Flag.Kisokeishiki = 1;
                // One X beam runs from x 108 to 234 at y 900, and one Y beam runs from y 828 to
                // 900 at x 108, so the two meet at the corner.
                xGL_YukaBeam.ichi[1, 1] = 108; xGL_YukaBeam.ichi[1, 2] = 900; xGL_YukaBeam.ichi[1, 3] = 234; xGL_YukaBeam.ichi[1, 4] = 900; xGL_YukaBeam.coun = 1;
                yGL_YukaBeam.ichi[1, 1] = 108; yGL_YukaBeam.ichi[1, 2] = 828; yGL_YukaBeam.ichi[1, 3] = 108; yGL_YukaBeam.ichi[1, 4] = 900; yGL_YukaBeam.coun = 1;
                // The footing row has the same span as the X beam, so its dimension line and label
                // can be placed from x1 and x2 below.
                KisoHari.c[1, 1] = 108; KisoHari.c[1, 2] = 900; KisoHari.c[1, 3] = 234; KisoHari.c[1, 4] = 900;
                KisoHari.c[1, 5] = 1; KisoHari.c[1, 6] = 0; KisoHari.c[1, 7] = 3; KisoHari.c[1, 8] = 1; KisoHari.coun = 1;
                GL_Tsukaishi.coun = 0;
                GL_ABolt.ichi[1, 1] = 126; GL_ABolt.ichi[1, 2] = 900; GL_ABolt.coun = 1;

                // A fresh GUID folder keeps the fixed output file name from meeting another file.
                string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(dir);
                var form = new Form8_Zahyo();
                form.Show();
                Ui.Get<SaveFileDialog>(form, "saveFileDialog1").InitialDirectory = dir;
                string[] lines;
                using (var answer = Ui.Answer(f =>
                {
                    // The save dialog: the suggested name put into a folder of the test's, then Save.
                    var name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text.EndsWith(".txt") && !c.Text.Contains("*"));
                    if (name != null)
                    {
                        name.Text = Path.Combine(dir, name.Text);
                        f.Controls.OfType<Button>().First(c => c.Text == "Save").PerformClick();
                    }
                    return DialogResult.OK;
                }))
                {
                    Ui.Click(form, "button1_Click");
                    // The name joins the item-3 text 試験 with 邸基礎梁・立上り伏図.txt.
                    Assert.Equal("試験邸基礎梁・立上り伏図.txtを出力しました。", answer.Seen.Last());
                }
                lines = File.ReadAllLines(Path.Combine(dir, "試験邸基礎梁・立上り伏図.txt"), Encoding.Default);
                Directory.Delete(dir, true);

                // The second line's last number is 27 × 985 = 26595.
                Assert.Equal(new[] { "lt2", "0 0 0 " + 27 * 985 }, lines.Take(2));
                Assert.Contains("ch 0 -1365 0 0 \"基礎梁・立上り伏図 0.985グリッド", lines);
                // the X beam's outline (pulled in 75), the Y beam's, the foundation's dimension line and label, the bolt
                int x1 = X(108), x2 = X(234), y = Y(900);
                // With x1 985, x2 4432 and y 2955, this line is 1060 3030 4357 3030: the outline
                // is 75 in from each end and 75 above the axis.
                Assert.Contains((x1 + 75) + " " + (y + 75) + " " + (x2 - 75) + " " + (y + 75), lines);
                Assert.Contains((x1 + 75) + " " + (y - 75) + " " + (x2 - 75) + " " + (y - 75), lines);
                // Y(828) is 4925, so the Y beam's side runs from 4850 up to 3030 at x 1060.
                Assert.Contains((x1 + 75) + " " + (Y(828) - 75) + " " + (x1 + 75) + " " + (y + 75), lines);
                // The dimension line sits 400 below the axis, at 2555.
                Assert.Contains((x1 + 75) + " " + (y - 400) + " " + (x2 - 75) + " " + (y - 400), lines);
                // The label is centred and shifted 60 left: 985 + 3447 / 2 − 60 = 2648.
                Assert.Contains("ch " + (x1 + (x2 - x1) / 2 - 60) + " " + (y - 400) + " 0 0 \"A3", lines);
                // The bolt is at X(126) = 1477 and Y(900) = 2955, with a radius of 30.
                Assert.Contains("ci " + X(126) + " " + Y(900) + " 30", lines);
            });
        }

        [Fact]
        public void SlabPlanIsRefusedUntilTheFoundationPlanWasOpened()
        {
            Ui.Run(() =>
            {
                Ui.StartMain();
                Flag.Kisokeishiki = 1;
                var form = new Form8_Zahyo();
                form.Show();
                // Only the slab box is ticked. The assertion shows that ticking it leaves the
                // foundation box off.
                Ui.Get<CheckBox>(form, "checkBox2").Checked = true;
                Assert.False(Ui.Get<CheckBox>(form, "checkBox1").Checked);
                using (var answer = Ui.Answer(f => DialogResult.OK))
                {
                    Ui.Click(form, "button1_Click");
                    Assert.Equal(new[] { "前Windowの基礎伏図を開いてからここに戻ります。" }, answer.Seen);
                }
            });
        }
    }
}
