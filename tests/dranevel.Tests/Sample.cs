using System.Linq;
using System.Windows.Forms;

namespace dranevel.Tests
{
    /// <summary>
    /// The sample house of tests/data, saved by the program itself from entries made through the
    /// screens' own handlers. Grid X i at x = 72 + 36i, Y j at y = 1008 - 36j (910 mm a module).
    /// A two-storey main block X2-X10, Y4-Y10 (1F blocks Y4-Y7 and Y7-Y10 of kind 3 under one 2F
    /// roof block of kind 1), a one-storey entrance X5-X7, Y1-Y4 under a lean-to (kind 1, 土間),
    /// on a mat foundation with one 150 mm slab per 1F block.
    /// </summary>
    public static class Sample
    {
        /// <summary>tests/data/sample.mmk as the test project copies it beside the test assembly
        /// (CodeBase, not Location, which points into the runner's shadow copy).</summary>
        public static readonly string Path = System.IO.Path.Combine(
            System.IO.Path.GetDirectoryName(new System.Uri(typeof(Sample).Assembly.CodeBase).LocalPath), "data", "sample.mmk");

        /// <summary>
        /// Starts Form_Main and opens the sample through its 既存ファイル menu, the file name typed
        /// into the open dialog; returns the started Form_Main.
        /// </summary>
        public static Form_Main Open()
        {
            var main = Ui.StartMain();
            // The dialog opens in the sample's folder, not in a remembered one that may be gone.
            Ui.Get<OpenFileDialog>(main, "openFileDialog1").InitialDirectory = System.IO.Path.GetDirectoryName(Path);
            using (Ui.Answer(d =>
            {
                var name = d.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*"));
                if (name != null)
                {
                    name.Text = Path;
                    d.Controls.OfType<Button>().First(c => c.Text == "Open").PerformClick();
                }
                return DialogResult.OK;
            }))
            {
                Ui.Click(main, "既存計画ToolStripMenuItem_Click");
            }
            return main;
        }
    }
}
