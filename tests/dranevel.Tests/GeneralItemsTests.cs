/*
 * Saves a plan through the main window's menus with Mono's file dialogs answered in code, then
 * reopens it and saves it again. Menu points both file dialogs at the target folder and clicks a
 * menu handler while FileDialog answers whatever dialog appears. The first test types values into
 * the general-items form and checks the flags they set and the saved lines. It then zeroes those
 * flags, reopens the file to see them restored, and expects a second save to match the first line
 * for line. The second test checks the refusal to save without a name, and that a new plan resets
 * every stored count.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace dranevel.Tests
{
    public class GeneralItemsTests
    {
        // Answers Mono's file dialog as a user does: the path in its name box, then its Save or
        // Open button (pressed after the answer returns, so that the overwrite question it may
        // ask is answered too). Any other dialog gets OK.
        static DialogResult FileDialog(Form dialog, string path)
        {
            // A dialog with neither button, such as a message box, is answered at once with OK.
            var button = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
            if (button == null) return DialogResult.OK;
            // The name box is the one control whose exact type is ComboBox and that is not a
            // DropDownList, whose text cannot be typed freely; a combo box of a derived type is
            // passed over.
            dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
            dialog.BeginInvoke((Action)button.PerformClick);
            return DialogResult.None;
        }

        /// <summary>
        /// Both dialogs start in the folder of the target path, so the file name typed by
        /// FileDialog resolves there; the using block keeps the answer in force only while the
        /// handler runs.
        /// </summary>
        static void Menu(Form_Main main, string handler, string path)
        {
            Ui.Get<OpenFileDialog>(main, "openFileDialog1").InitialDirectory = Path.GetDirectoryName(path);
            Ui.Get<SaveFileDialog>(main, "saveFileDialog1").InitialDirectory = Path.GetDirectoryName(path);
            using (Ui.Answer(d => FileDialog(d, path)))
                Ui.Click(main, handler);
        }

        [Fact]
        public void TypedItemsAreSavedAndReopenedUnchanged()
        {
            string path = Path.GetTempFileName(), again = path + ".mmk";
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                Ui.Click(main, "新規計画ToolStripMenuItem_Click");
                var f1 = (Form1_Ippan)main.MdiChildren.Single();
                Ui.Get<TextBox>(f1, "textBox3").Text = "試験邸";
                Ui.Get<TextBox>(f1, "textBox6").Text = "100.5";
                Ui.Get<TextBox>(f1, "textBox1").Text = "";
                Ui.Get<ComboBox>(f1, "comboBox1").SelectedIndex = 1;   // 36 2階建
                Ui.Get<ComboBox>(f1, "comboBox4").SelectedIndex = 1;   // 39 布基礎
                Ui.Get<ComboBox>(f1, "comboBox7").SelectedIndex = 2;   // 42 @985
                Ui.Get<TextBox>(f1, "textBox46").Text = "600";
                Ui.Get<TextBox>(f1, "textBox47").Text = "100";
                Ui.Get<TextBox>(f1, "textBox84").Text = "30";
                Ui.Get<TextBox>(f1, "textBox48").Text = "200";
                Ui.Get<TextBox>(f1, "textBox49").Text = "150";
                Ui.Get<TextBox>(f1, "textBox89").Text = "160";         // Ａ基礎: 2.304 kN/m, shown 2.3
                Ui.Get<TextBox>(f1, "textBox90").Text = "480";
                Ui.Get<TextBox>(f1, "textBox91").Text = "120";
                // Choosing an index runs the form's own handlers: index 1 of comboBox1 gives
                // Kaisuu 2, index 1 of comboBox4 gives Kisokeishiki 2, and index 2 of comboBox7
                // gives Grid_1 985.
                Assert.Equal(new[] { 2, 2, 985, 1158, 230 }, new[] { Flag.Kaisuu, Flag.Kisokeishiki, Flag.Grid_1, Tani_Kaju.c[1], Tani_Kaju.c[13] });

                Menu(main, "名前を付けて保存ToolStripMenuItem_Click", path);
                var lines = File.ReadAllLines(path);
                Assert.Equal(21481, lines.Length);
                Assert.Equal(new[] { "0", "試験邸", "100.5", "1", "1", "2", "700", "808", "1158" },
                    new[] { 1, 3, 6, 36, 39, 42, 104, 105, 108 }.Select(k => lines[k - 1]));

                // The flags are zeroed so the asserts after reopening can only pass if the open
                // restores them from the file.
                Flag.Kaisuu = Flag.Kisokeishiki = Flag.Grid_1 = 0;
                Menu(main, "既存計画ToolStripMenuItem_Click", path);
                // Reopening leaves a single MDI child again, so the form is fetched anew instead
                // of reusing f1.
                f1 = (Form1_Ippan)main.MdiChildren.Single();
                Assert.Equal("試験邸", Ui.Get<TextBox>(f1, "textBox3").Text);
                Assert.Equal("808", Ui.Get<TextBox>(f1, "textBox105").Text);
                Assert.Equal(2, Ui.Get<ComboBox>(f1, "comboBox7").SelectedIndex);
                Assert.Equal(new[] { 2, 2, 985 }, new[] { Flag.Kaisuu, Flag.Kisokeishiki, Flag.Grid_1 });

                // A second save under another name must write exactly the lines of the first, so
                // nothing is lost or changed in the round trip.
                Menu(main, "名前を付けて保存ToolStripMenuItem_Click", again);
                Assert.Equal(lines, File.ReadAllLines(again));
            });
            File.Delete(path);
            File.Delete(again);
        }

        [Fact]
        public void SaveWantsANameAndNewProjectClearsTheCounts()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                foreach (var t in typeof(Form_Main).Assembly.GetTypes())
                {
                    // Every public static int field named coun, in any type of the assembly, is
                    // set to 3, so the new plan must clear each of them.
                    var coun = t.GetField("coun", BindingFlags.Public | BindingFlags.Static);
                    if (coun != null && coun.FieldType == typeof(int)) coun.SetValue(null, 3);
                }
                Flag.Insatsu_2 = 4;
                Ui.Click(main, "新規計画ToolStripMenuItem_Click");
                using (var a = Ui.Answer(d => DialogResult.OK))
                {
                    Ui.Click(main, "名前を付けて保存ToolStripMenuItem_Click");
                    // Seen holds the text of each message answered; only the one refusal appears,
                    // so the save stops before any file dialog opens.
                    Assert.Equal(new[] { "計画名を入力してください！\n保存を中止します。" }, a.Seen);
                }

                main.Hozon();
                // Range(151, 21330) covers items 151 to 21480; the headers that start with
                // "//----" and end with 数 are picked, and the item after each must be "0".
                var counts = Enumerable.Range(151, 21481 - 151).Where(i => Class_Files.item[i].StartsWith("//----") && Class_Files.item[i].EndsWith("数")).ToList();
                Assert.Equal(44, counts.Count);
                Assert.All(counts, i => Assert.Equal("0", Class_Files.item[i + 1]));
                Assert.Equal(0, Flag.Insatsu_2);
            });
        }
    }
}
