/*
 * Drives the foundation-plan form (Form5_Kiso_1) as a user would and checks the static tables it
 * writes. Open sets the flags, clears the table counts and opens the form from the main menu.
 * Choose, Press and Paint then call the radio buttons, the picture box's MouseDown handler and its
 * Paint handler directly. Each test reads the results from the tables' 1-based ichi rows and coun
 * counts, which every test shares.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dranevel.Tests
{
    public class FoundationPlanTests
    {
        /// <summary>基礎伏図 opened from the menu as Form_Main opens it, with the general items it reads.</summary>
        static Form5_Kiso_1 Open(Form_Main main, int kisokeishiki)
        {
            // The form is opened as an existing project, with the foundation type it should draw
            // set by Kisokeishiki.
            Flag.Shinki = false;
            Flag.Kizon = true;
            Flag.Kisokeishiki = kisokeishiki;
            // Class_Shokika clears the rows of the tables but not their counts.
            x1F_YukaBeam.coun = y1F_YukaBeam.coun = xGL_YukaBeam.coun = yGL_YukaBeam.coun = 0;
            GL_Tsukaishi.coun = GL_ABolt.coun = xGL_Nuno.coun = yGL_Nuno.coun = 0;
            // Fills general items 89 to 103 in a repeating 150, 400, 150 pattern: 89 is 150, 90 is
            // 400, 91 is 150, 92 is 150 again, and so on up to 103.
            for (int i = 89; i <= 103; i++) F1.Ippan[i] = new[] { "150", "400", "150" }[(i - 89) % 3];
            Ui.Click(main, "基礎伏図ToolStripMenuItem_Click");
            // Lets the menu handler's window messages run so the MDI child exists before it is
            // looked up; Single throws unless exactly one Form5_Kiso_1 child is open.
            Application.DoEvents();
            return main.MdiChildren.OfType<Form5_Kiso_1>().Single();
        }

        static void Choose(Form5_Kiso_1 f, string radio)
        {
            Ui.Get<RadioButton>(f, radio).PerformClick();
        }

        static void Press(Form5_Kiso_1 f, MouseButtons b, int x, int y)
        {
            // Calls the handler itself with the picture box as sender, so x and y are picture-box
            // pixels and one call stands for a whole click.
            Ui.Call(f, "pictureBox1_MouseDown", Ui.Get<PictureBox>(f, "pictureBox1"), new MouseEventArgs(b, 1, x, y, 0));
        }

        static Bitmap Paint(Form5_Kiso_1 f)
        {
            var pb = Ui.Get<PictureBox>(f, "pictureBox1");
            // The bitmap is the picture box's size and cleared to white, so any non-white pixel
            // afterwards was drawn by the form's own Paint handler.
            var bmp = new Bitmap(pb.Width, pb.Height);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Ui.Call(f, "pictureBox1_Paint", pb, new PaintEventArgs(g, new Rectangle(0, 0, pb.Width, pb.Height)));
            }
            return bmp;
        }

        static int[] Row(int[,] t, int i, int columns)
        {
            // Tables are 1-based, so column 1 is the first value and column 0 is never read.
            return Enumerable.Range(1, columns).Select(c => t[i, c]).ToArray();
        }

        [Fact]
        public void SillClicksStoreARowAndARightClickDeletesIt()
        {
            Ui.Run(() =>
            {
                var f5 = Open(Ui.StartMain(), 2);
                Choose(f5, "radioButton51");
                Press(f5, MouseButtons.Left, 144, 792);
                Press(f5, MouseButtons.Left, 432, 792);
                Assert.Equal(1, x1F_YukaBeam.coun);
                // Two left clicks give one row holding the start and end points in click order.
                Assert.Equal(new[] { 144, 792, 432, 792 }, Row(x1F_YukaBeam.ichi, 1, 4));

                // The right click falls on the sill between its ends, not on either end, and still
                // removes it.
                Press(f5, MouseButtons.Right, 288, 792);
                Assert.Equal(0, x1F_YukaBeam.coun);
                // After the deletion the row is zeroed as well as the count being dropped.
                Assert.Equal(new[] { 0, 0, 0, 0 }, Row(x1F_YukaBeam.ichi, 1, 4));
            });
        }

        [Fact]
        public void FoundationClicksStoreBeamsStonesAndBolts()
        {
            Ui.Run(() =>
            {
                var f5 = Open(Ui.StartMain(), 2);
                Ui.Get<ListBox>(f5, "listBox1").SelectedIndex = 2;
                Ui.Get<ListBox>(f5, "listBox8").SelectedIndex = 1;
                Ui.Get<ListBox>(f5, "listBox9").SelectedIndex = 4;
                Press(f5, MouseButtons.Left, 144, 792);
                Press(f5, MouseButtons.Left, 144, 1008);
                Assert.Equal(1, yGL_YukaBeam.coun);
                // The clicks went 792 then 1008, but the row holds the larger y first. Columns 5
                // to 7 are the list indexes plus one: 2, 1 and 4 become 3, 2 and 5.
                Assert.Equal(new[] { 144, 1008, 144, 792, 3, 2, 5 }, Row(yGL_YukaBeam.ichi, 1, 7));

                Choose(f5, "radioButton2");
                Ui.Get<ListBox>(f5, "listBox2").SelectedIndex = 1;
                Press(f5, MouseButtons.Left, 288, 900);
                Assert.Equal(1, GL_Tsukaishi.coun);
                // A stone is a single click, so columns 3 and 4 stay 0, and column 5 is listBox2's
                // index 1 plus one.
                Assert.Equal(new[] { 288, 900, 0, 0, 2 }, Row(GL_Tsukaishi.ichi, 1, 5));

                Choose(f5, "radioButton3");
                Ui.Get<ListBox>(f5, "listBox3").SelectedIndex = 1;
                Press(f5, MouseButtons.Left, 180, 792);
                Assert.Equal(1, GL_ABolt.coun);
                Assert.Equal(new[] { 180, 792, 0, 0, 2 }, Row(GL_ABolt.ichi, 1, 5));
            });
        }

        [Fact]
        public void StripFootingClicksStoreRowsAndPaintingRebuildsTheBase()
        {
            Ui.Run(() =>
            {
                var f5 = Open(Ui.StartMain(), 2);
                Choose(f5, "radioButton53");
                Ui.Get<ListBox>(f5, "listBox4").SelectedIndex = 0;
                Press(f5, MouseButtons.Left, 144, 792);
                Press(f5, MouseButtons.Left, 432, 792);
                Press(f5, MouseButtons.Left, 144, 792);
                Press(f5, MouseButtons.Left, 144, 1008);
                // Column 5 holds the footing width, 900. The last column tells the x table (1)
                // from the y table (2).
                Assert.Equal(new[] { 144, 792, 432, 792, 900, 1, 1 }, Row(xGL_Nuno.ichi, 1, 7));
                Assert.Equal(new[] { 144, 1008, 144, 792, 900, 1, 2 }, Row(yGL_Nuno.ichi, 1, 7));

                // Base is cleared first so the assertion shows that painting itself rebuilds
                // xBase_1 and yBase_1.
                Flag.Base = 0;
                Paint(f5);
                Assert.Equal(1, Flag.Base);
                Assert.Equal(new[] { 1, 1 }, new[] { xBase_1.coun, yBase_1.coun });
                // 900 centred is 17 px each side of the line (450 * 36 / 910).
                Assert.Equal(new[] { 809, 775 }, new[] { xBase_1.ichi[1, 6], xBase_1.ichi[1, 9] });
                // The y footing on x 144 gives 144 - 17 = 127 and 144 + 17 = 161.
                Assert.Equal(new[] { 127, 161 }, new[] { yBase_1.ichi[1, 6], yBase_1.ichi[1, 9] });
            });
        }

        [Fact]
        public void AStripFootingDrawnAt200BeforeAny100PaintKeepsItsWidth()
        {
            Ui.Run(() =>
            {
                var f5 = Open(Ui.StartMain(), 2);
                // At this setting clicks are halved before storing: 288, 1584 becomes 144, 792 and
                // 864 becomes 432.
                Choose(f5, "radioButton200");
                Choose(f5, "radioButton53");
                Ui.Get<ListBox>(f5, "listBox4").SelectedIndex = 0;
                Press(f5, MouseButtons.Left, 288, 1584);
                Press(f5, MouseButtons.Left, 864, 1584);
                Assert.Equal(new[] { 144, 792, 432, 792 }, Row(xGL_Nuno.ichi, 1, 4));

                Paint(f5);
                // The stored half-scale points give the same 17 px offsets (792 + 17, 792 - 17) as
                // a footing drawn at 100.
                Assert.Equal(new[] { 809, 775 }, new[] { xBase_1.ichi[1, 6], xBase_1.ichi[1, 9] });
            });
        }

        /// <summary>A mat slab dragged from its south-east corner to its north-west one is stored with its corners in order.</summary>
        [Fact]
        public void AMatSlabDrawnFromRightToLeftIsStoredWithOrderedCorners()
        {
            Ui.Run(() =>
            {
                var f5 = Open(Ui.StartMain(), 1);
                GL_Beta.coun = 0;              // Open leaves the slab count as it was
                Choose(f5, "radioButton53");
                Choose(f5, "radioButton5");
                Press(f5, MouseButtons.Left, 360, 936);
                Press(f5, MouseButtons.Left, 144, 792);
                Assert.Equal(1, GL_Beta.coun);
                // Clicked 360, 936 then 144, 792, but stored with the smaller x and y first.
                Assert.Equal(new[] { 144, 792, 360, 936 }, Row(GL_Beta.ichi, 1, 4));
            });
        }

        /// <summary>A right click after the first point of a foundation beam drops that point: the next two clicks make the beam.</summary>
        [Fact]
        public void ARightClickDropsAHalfEnteredFoundationBeam()
        {
            Ui.Run(() =>
            {
                // No radio button is chosen, so the clicks go to foundation beams.
                var f5 = Open(Ui.StartMain(), 1);
                Press(f5, MouseButtons.Left, 144, 792);
                Press(f5, MouseButtons.Right, 288, 792);
                Press(f5, MouseButtons.Left, 432, 792);
                Press(f5, MouseButtons.Left, 432, 1008);
                // The dropped point leaves no x beam; only the next two clicks count, and they
                // make the y beam at x 432.
                Assert.Equal(0, xGL_YukaBeam.coun);
                Assert.Equal(1, yGL_YukaBeam.coun);
                Assert.Equal(new[] { 432, 1008, 432, 792 }, Row(yGL_YukaBeam.ichi, 1, 4));
            });
        }

        [Fact]
        public void SectionViewDrawsTheSectionsOfEitherFoundationType()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                // Both types are opened on one main form, so the second Open finds its own child
                // through Single.
                foreach (int kisokeishiki in new[] { 1, 2 })
                {
                    var f5 = Open(main, kisokeishiki);
                    Choose(f5, "radioButton54");
                    // The GL mark of section A: a 5 px line from x 120 to 180 at y 720.
                    Assert.Equal(Color.Black.ToArgb(), Paint(f5).GetPixel(150, 720).ToArgb());
                }
            });
        }

        [Fact]
        public void AnOverlappingSillIsTrimmed()
        {
            Ui.Run(() =>
            {
                var f5 = Open(Ui.StartMain(), 2);
                Choose(f5, "radioButton51");
                // Existing sill, then the new one, on four rows: inside it, over its end, over its
                // start, over all of it.
                var input = new[,] { { 144, 432, 216, 288 }, { 144, 288, 216, 360 }, { 216, 360, 144, 288 }, { 216, 288, 144, 360 } };
                // Each overlap dialog is answered OK and its text kept in Seen, so the trimming
                // goes ahead for all four rows.
                using (var answer = Ui.Answer(d => DialogResult.OK))
                {
                    for (int r = 0; r < 4; r++)
                    {
                        // Each row gets its own y 72 px apart, so the four cases cannot touch each
                        // other.
                        int y = 720 + 72 * r;
                        Press(f5, MouseButtons.Left, input[r, 0], y); Press(f5, MouseButtons.Left, input[r, 1], y);
                        Press(f5, MouseButtons.Left, input[r, 2], y);
                        Press(f5, MouseButtons.Left, input[r, 3], y);
                        // Pumps pending messages so the overlap dialog is handled before the next
                        // row is entered.
                        for (int i = 0; i < 10; i++) Application.DoEvents();
                    }
                    Assert.Equal(Enumerable.Repeat("入力が重複しています。\n重複部分をカットします！", 4), answer.Seen);
                }
                // Rows are compared as sorted strings because only the pieces left are checked,
                // not the order they were stored in.
                var rows = Enumerable.Range(1, x1F_YukaBeam.coun).Select(i => string.Join(" ", Row(x1F_YukaBeam.ichi, i, 4))).OrderBy(t => t);
                Assert.Equal(new[]
                {
                    "144 720 216 720", "216 720 288 720", "288 720 432 720",
                    "144 792 216 792", "216 792 360 792",
                    "144 864 288 864", "288 864 360 864",
                    "144 936 360 936",
                }.OrderBy(t => t), rows);
            });
        }
    }
}
