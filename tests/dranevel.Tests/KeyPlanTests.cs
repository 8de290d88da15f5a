/*
 * Drives the key-plan form Form2_Plan as a user would, to check what its mouse clicks store in the
 * static ichi tables and their coun counts. Open starts the main window, zeroes the counts and
 * opens the form from its menu. Tool chooses a drawing tool by radio button and list item, and
 * Click sends a mouse press through the picture box's OnMouseDown. Paint runs OnPaint into a
 * scratch bitmap, checking only that painting does not throw. Dialogs and message boxes are
 * answered through Ui.Answer, whose Seen list lets the tests check the messages shown. The tests
 * cover one entry per tab, overlaps being cut or refused, removal by right click, input limits and
 * cancelled or invalid dialogs.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace dranevel.Tests
{
    public class KeyPlanTests
    {
        /// <summary>The key plan opened from the menu of a started program, as a user opens it.</summary>
        static Form2_Plan Open()
        {
            var main = Ui.StartMain();
            // Class_Shokika clears the rows but keeps the counts, so they are cleared here.
            foreach (var t in new[] { typeof(F1_Hashira), typeof(x1F_Kabe), typeof(y1F_Kabe), typeof(x1F_Kaiko),
                typeof(F1_Room), typeof(F2_Room), typeof(F2_Hashira), typeof(F2_Yane), typeof(x2F_Tsuma), typeof(y1F_Tsuma),
                typeof(FB_Yane) })
                t.GetField("coun").SetValue(null, 0);
            // x2F_Kabe and y2F_Kabe are not among the counts zeroed here, so the tests that store
            // 2F walls zero them themselves.
            Flag.Shinki = false; Flag.Kizon = true; Flag.Kaisuu = 2; Flag.Grid_1 = 910;
            Ui.Click(main, "キープランToolStripMenuItem_Click");
            return main.MdiChildren.OfType<Form2_Plan>().Single();
        }

        static T C<T>(Form2_Plan f, string name) { return Ui.Get<T>(f, name); }

        /// <summary>
        /// A list item is only chosen when a list is named; otherwise the tool keeps its current
        /// item.
        /// </summary>
        static void Tool(Form2_Plan f, string radio, string list = null, int item = 0)
        {
            C<RadioButton>(f, radio).Checked = true;
            if (list != null) C<ListBox>(f, list).SelectedIndex = item;
        }

        /// <summary>A mouse press sent through the picture box's own MouseDown event.</summary>
        static void Click(Form2_Plan f, int box, int x, int y, MouseButtons b = MouseButtons.Left)
        {
            // The press is sent with one click and no wheel delta, at picture-box coordinates;
            // OnMouseDown is protected, so it is called by name.
            Ui.Call(C<PictureBox>(f, "pictureBox" + box), "OnMouseDown", new MouseEventArgs(b, 1, x, y, 0));
        }

        static void Paint(Form2_Plan f, int box)
        {
            // The clip rectangle covers the whole 1980 by 2304 bitmap, so every part of the sheet
            // is drawn; bitmap and graphics are disposed after each paint.
            using (var bmp = new Bitmap(1980, 2304))
            using (var g = Graphics.FromImage(bmp))
                Ui.Call(C<PictureBox>(f, "pictureBox" + box), "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 1980, 2304)));
        }

        static int[] Row(int[,] ichi, int i, int n)
        {
            // Columns 1 to n of row i, skipping column 0.
            return Enumerable.Range(1, n).Select(j => ichi[i, j]).ToArray();
        }

        [Fact]
        public void ClicksOnEachTabStoreTheRowsAndTheSheetsPaint()
        {
            Ui.Run(() =>
            {
                var f2 = Open();
                // Every dialog is answered with OK. A Form10_Room gets its name typed and its
                // button clicked first. A Form13_Tsuma first has the current sheet painted under
                // it, then gets 12.5 typed and its button clicked.
                var answers = Ui.Answer(d =>
                {
                    if (d is Form10_Room)
                    {
                        Ui.Get<ComboBox>(d, "comboBox1").Text = "居間";
                        Ui.Click(d, "button1_Click");
                    }
                    if (d is Form13_Tsuma)
                    {
                        Paint(f2, C<TabControl>(f2, "tabControl1").SelectedIndex + 1);   // the sheet repaints behind it
                        Ui.Get<TextBox>(d, "textBox1").Text = "12.5";
                        Ui.Click(d, "button1_Click");
                    }
                    return DialogResult.OK;
                });
                using (answers)
                {
                    // The list index chosen ends up as the kind stored in the row: item 1 gives 2
                    // and item 0 gives 1, as the asserts below show.
                    Tool(f2, "radioButton1", "listBox1", 1);          // 通柱
                    Click(f2, 1, 144, 936);
                    Tool(f2, "radioButton3", "listBox3", 0);          // 外周壁(1)
                    Click(f2, 1, 144, 936); Click(f2, 1, 432, 936);
                    Click(f2, 1, 144, 936); Click(f2, 1, 144, 720);
                    Tool(f2, "radioButton2", "listBox2", 1);          // マド型開口(外壁)
                    Click(f2, 1, 216, 936); Click(f2, 1, 288, 936);
                    Tool(f2, "radioButton7");
                    Click(f2, 1, 198, 900);
                    C<TabControl>(f2, "tabControl1").SelectedIndex = 1;   // 2階平面
                    Tool(f2, "radioButton1", "listBox1", 0);          // 管柱
                    Click(f2, 2, 432, 720);
                    C<TabControl>(f2, "tabControl1").SelectedIndex = 2;   // 2階屋根 takes its tool
                    Click(f2, 3, 144, 720); Click(f2, 3, 432, 936);
                    Tool(f2, "radioButton8", "listBox7", 2);          // gable kind 3
                    Click(f2, 3, 144, 720); Click(f2, 3, 432, 720);
                    C<TabControl>(f2, "tabControl1").SelectedIndex = 3;   // 1階屋根・2階床
                    Tool(f2, "radioButton8", "listBox7", 3);          // gable kind 4, drawn upwards
                    Click(f2, 4, 144, 936); Click(f2, 4, 144, 720);
                    C<TabControl>(f2, "tabControl1").SelectedIndex = 4;   // 1階床 takes its tool
                    Click(f2, 5, 144, 720); Click(f2, 5, 432, 936);
                }
                // A start and end clicked on one y (936) give an X row, and on one x (144) a Y
                // row. The typed 12.5 is stored as 12 in column 7, and the gable drawn upwards on
                // tab 4 keeps its click order, 936 then 720.
                Assert.Equal(new[] { 144, 936, 2 }, Row(F1_Hashira.ichi, 1, 3));
                Assert.Equal(new[] { 144, 936, 432, 936, 1 }, Row(x1F_Kabe.ichi, 1, 5));
                Assert.Equal(new[] { 144, 936, 144, 720, 1 }, Row(y1F_Kabe.ichi, 1, 5));
                Assert.Equal(new[] { 216, 936, 288, 936, 2 }, Row(x1F_Kaiko.ichi, 1, 5));
                Assert.Equal(new[] { "198", "900", "居間" }, new[] { F1_Room.ichi[1, 1], F1_Room.ichi[1, 2], F1_Room.ichi[1, 3] });
                Assert.Equal(new[] { 432, 720, 1 }, Row(F2_Hashira.ichi, 1, 3));
                Assert.Equal(new[] { 144, 720, 432, 936, 1 }, Row(F2_Yane.ichi, 1, 5));
                Assert.Equal(new[] { 144, 720, 432, 936, 1 }, Row(FB_Yane.ichi, 1, 5));
                Assert.Equal(new[] { 144, 720, 432, 720, 3, 1, 12 }, Row(x2F_Tsuma.ichi, 1, 7));
                Assert.Equal(new[] { 144, 936, 144, 720, 4, 1, 12 }, Row(y1F_Tsuma.ichi, 1, 7));
                Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 }, new[] { F1_Hashira.coun, x1F_Kabe.coun, y1F_Kabe.coun,
                    x1F_Kaiko.coun, F1_Room.coun, F2_Hashira.coun, F2_Yane.coun, x2F_Tsuma.coun, y1F_Tsuma.coun, FB_Yane.coun });
                // No message seen contains the words that the overlap and limit messages of the
                // other tests contain.
                Assert.Empty(answers.Seen.Where(s => s.Contains("重複") || s.Contains("制限")));

                Tool(f2, "radioButton1");                             // back to 1階平面
                // A right click on the stored column removes it, leaving the count at 0.
                Click(f2, 1, 144, 936, MouseButtons.Right);
                Assert.Equal(0, F1_Hashira.coun);

                // Each zoom radio button is chosen in turn, and all five sheets are painted at
                // that zoom.
                foreach (var zoom in new[] { "radioButton100", "radioButton200" })
                {
                    Tool(f2, zoom);
                    for (int box = 1; box <= 5; box++) Paint(f2, box);
                }
            });
        }

        [Fact]
        public void OverlappingWallsAreCutAndOverlappingRoofsRefused()
        {
            Ui.Run(() =>
            {
                var f2 = Open();
                using (var answers = Ui.Answer(d => DialogResult.OK))
                {
                    Tool(f2, "radioButton3", "listBox3", 0);
                    Click(f2, 1, 144, 936); Click(f2, 1, 432, 936);
                    // Splitting the stored wall 144-432 around the new 216-288 leaves 144-216 in
                    // row 1 and 288-432 in row 2, with the new wall added as row 3.
                    Click(f2, 1, 216, 936); Click(f2, 1, 288, 936);   // inside: splits the wall
                    Assert.Equal(3, x1F_Kabe.coun);
                    Assert.Equal(new[] { 144, 216, 288, 432, 216, 288 },
                        new[] { x1F_Kabe.ichi[1, 1], x1F_Kabe.ichi[1, 3], x1F_Kabe.ichi[2, 1], x1F_Kabe.ichi[2, 3], x1F_Kabe.ichi[3, 1], x1F_Kabe.ichi[3, 3] });
                    // The wall 252-468 shortens row 3 to 216-252 and removes the 288-432 wall it
                    // covers. Its own row takes the freed place, so the count stays 3.
                    Click(f2, 1, 252, 936); Click(f2, 1, 468, 936);   // cuts 216-288, covers 288-432
                    Assert.Equal(3, x1F_Kabe.coun);
                    Assert.Equal(new[] { 144, 216, 216, 252, 252, 468 },
                        new[] { x1F_Kabe.ichi[1, 1], x1F_Kabe.ichi[1, 3], x1F_Kabe.ichi[2, 1], x1F_Kabe.ichi[2, 3], x1F_Kabe.ichi[3, 1], x1F_Kabe.ichi[3, 3] });

                    C<TabControl>(f2, "tabControl1").SelectedIndex = 2;
                    Click(f2, 3, 144, 720); Click(f2, 3, 432, 936);
                    // The new roof's corner 288,828 lies inside the stored roof 144,720 to
                    // 432,936, so it is refused and nothing is stored.
                    Click(f2, 3, 288, 828); Click(f2, 3, 576, 1008);  // a corner inside: refused
                    Assert.Equal(1, F2_Yane.coun);
                    C<ListBox>(f2, "listBox4").SelectedIndex = 2;      // 小屋裏 may lie over a roof
                    // With list item 2 the same rectangle is accepted and stored with kind 3 in
                    // column 5.
                    Click(f2, 3, 288, 828); Click(f2, 3, 576, 1008);
                    Assert.Equal(2, F2_Yane.coun);
                    Assert.Equal(new[] { 288, 828, 576, 1008, 3 }, Row(F2_Yane.ichi, 2, 5));
                    Assert.Contains("入力が重複しています。\n重複部分をカットします！", answers.Seen);
                    Assert.Contains("入力が重複しています。\n取りやめます！", answers.Seen);
                }
            });
        }

        /// <summary>Two walls are drawn on one line, then a longer wall over both: both go, in X and Y, on 1F and 2F.</summary>
        [Fact]
        public void AWallCoveringTwoStoredWallsRemovesBoth()
        {
            Ui.Run(() =>
            {
                var f2 = Open();
                // The 2F wall counts are not zeroed by Open, so they are cleared before 2F walls
                // are drawn.
                x2F_Kabe.coun = 0; y2F_Kabe.coun = 0;
                using (Ui.Answer(d => DialogResult.OK))
                    for (int box = 1; box <= 2; box++)
                    {
                        C<TabControl>(f2, "tabControl1").SelectedIndex = box - 1;
                        Tool(f2, "radioButton3", "listBox3", 0);
                        Click(f2, box, 144, 936); Click(f2, box, 216, 936);
                        Click(f2, box, 288, 936); Click(f2, box, 360, 936);
                        // The 108-396 wall covers both stored X walls (144-216 and 288-360).
                        // Likewise 936-684 covers both Y walls on x 468 (900-828 and 792-720), so
                        // one row remains in each table.
                        Click(f2, box, 108, 936); Click(f2, box, 396, 936);
                        Click(f2, box, 468, 900); Click(f2, box, 468, 828);
                        Click(f2, box, 468, 792); Click(f2, box, 468, 720);
                        Click(f2, box, 468, 936); Click(f2, box, 468, 684);
                    }
                Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { x1F_Kabe.coun, y1F_Kabe.coun, x2F_Kabe.coun, y2F_Kabe.coun });
                Assert.Equal(new[] { 108, 936, 396, 936 }, Row(x1F_Kabe.ichi, 1, 4));
                Assert.Equal(new[] { 468, 936, 468, 684 }, Row(y1F_Kabe.ichi, 1, 4));
                Assert.Equal(new[] { 108, 936, 396, 936 }, Row(x2F_Kabe.ichi, 1, 4));
                Assert.Equal(new[] { 468, 936, 468, 684 }, Row(y2F_Kabe.ichi, 1, 4));
            });
        }

        /// <summary>A wall start is clicked, a right click falls where nothing is, then a new pair is clicked:
        /// only the new pair's wall is stored, on 1F and 2F.</summary>
        [Fact]
        public void ARightClickBetweenWallClicksDropsThePendingStart()
        {
            Ui.Run(() =>
            {
                var f2 = Open();
                x2F_Kabe.coun = 0; y2F_Kabe.coun = 0;
                using (Ui.Answer(d => DialogResult.OK))
                    for (int box = 1; box <= 2; box++)
                    {
                        C<TabControl>(f2, "tabControl1").SelectedIndex = box - 1;
                        Tool(f2, "radioButton3", "listBox3", 0);
                        // Had the pending start 144,936 been kept, the click at 432,936 would have
                        // finished an X wall. The X counts of 0 show it was dropped, and the next
                        // pair made a Y wall.
                        Click(f2, box, 144, 936);
                        Click(f2, box, 600, 600, MouseButtons.Right);
                        Click(f2, box, 432, 936); Click(f2, box, 432, 720);
                    }
                Assert.Equal(new[] { 432, 936, 432, 720 }, Row(y1F_Kabe.ichi, 1, 4));
                Assert.Equal(new[] { 432, 936, 432, 720 }, Row(y2F_Kabe.ichi, 1, 4));
                Assert.Equal(new[] { 0, 1, 0, 1 }, new[] { x1F_Kabe.coun, y1F_Kabe.coun, x2F_Kabe.coun, y2F_Kabe.coun });
            });
        }

        /// <summary>With 100 X walls stored, a wall drawn inside one of them is refused and leaves it whole, on 1F and 2F.</summary>
        [Fact]
        public void AWallInsideAStoredWallIsRefusedWhen100AreStored()
        {
            Ui.Run(() =>
            {
                var f2 = Open();
                using (Ui.Answer(d => DialogResult.OK))
                    for (int box = 1; box <= 2; box++)
                    {
                        var w = box == 1 ? x1F_Kabe.ichi : x2F_Kabe.ichi;
                        // The lookup array is indexed by j from 1, so row i gets 144, y, 432, y, 1
                        // with y = 36 + 9i: 45 for i = 1 and 936 for i = 100.
                        for (int i = 1; i <= 100; i++)                              // walls 144-432 on lines 45..936
                            for (int j = 1; j <= 5; j++) w[i, j] = new[] { 0, 144, 36 + 9 * i, 432, 36 + 9 * i, 1 }[j];
                        if (box == 1) x1F_Kabe.coun = 100; else x2F_Kabe.coun = 100;
                        C<TabControl>(f2, "tabControl1").SelectedIndex = box - 1;
                        Tool(f2, "radioButton3", "listBox3", 0);
                        // 216-288 on y 936 lies inside row 100, and its split is refused, so the
                        // count and row 100 stay as they were.
                        Click(f2, box, 216, 936); Click(f2, box, 288, 936);   // inside the last one
                        Assert.Equal(100, box == 1 ? x1F_Kabe.coun : x2F_Kabe.coun);
                        Assert.Equal(new[] { 144, 936, 432, 936, 1 }, Row(w, 100, 5));
                        Assert.False(f2.IsDisposed);                      // the sheet painted behind the message
                    }
            });
        }

        [Fact]
        public void ShortLinesLimitsAndCancelledDialogsStoreNothing()
        {
            Ui.Run(() =>
            {
                var f2 = Open();
                using (var answers = Ui.Answer(d => d is Form13_Tsuma ? DialogResult.Cancel : DialogResult.OK))
                {
                    Tool(f2, "radioButton3", "listBox3", 0);
                    // A 9-long wall is not stored.
                    Click(f2, 1, 144, 936); Click(f2, 1, 153, 936);   // 9 long
                    Assert.Equal(0, x1F_Kabe.coun);

                    // With the count already at 100, another column click is refused with the
                    // limit message and the form stays open.
                    F1_Hashira.coun = 100;
                    Tool(f2, "radioButton1");
                    Click(f2, 1, 144, 936);
                    Assert.Equal(100, F1_Hashira.coun);
                    Assert.False(f2.IsDisposed);
                    Assert.Contains("柱の入力制限100個を越えました。\n不要な柱を削除してください！", answers.Seen);

                    // The tab is not switched; the clicks go straight to the third picture box,
                    // and the cancelled gable dialog leaves both the count and row 1 empty.
                    Tool(f2, "radioButton8", "listBox7", 3);          // 2F gable, cancelled
                    Click(f2, 3, 144, 720); Click(f2, 3, 432, 720);
                    Assert.Equal(0, x2F_Tsuma.coun);
                    Assert.Equal(0, x2F_Tsuma.ichi[1, 1]);

                    var room = new Form10_Room();                          // 2F rooms: 50 at most
                    // With Drawpage 1 the room dialog writes to F2_Room. From 49 rooms the first
                    // click stores row 50, and the second is refused with the limit message.
                    Flag.Drawpage = 1; p.x1 = 300; p.y1 = 500; F2_Room.coun = 49;
                    Ui.Get<ComboBox>(room, "comboBox1").Text = "寝室";
                    Ui.Click(room, "button1_Click");
                    Ui.Click(room, "button1_Click");
                    Assert.Equal(50, F2_Room.coun);
                    Assert.Equal(new[] { "300", "500", "寝室" }, new[] { F2_Room.ichi[50, 1], F2_Room.ichi[50, 2], F2_Room.ichi[50, 3] });
                    Assert.Contains("2階室名の入力制限50個を越えています。\n不要な2階室名を削除してください！", answers.Seen);

                    // Text that is not a number keeps the dialog open with no result and leaves
                    // p.tsumamen unchanged.
                    var tsuma = new Form13_Tsuma();                        // not a number: stays open
                    p.tsumamen = 0;
                    Ui.Get<TextBox>(tsuma, "textBox1").Text = "abc";
                    Ui.Click(tsuma, "button1_Click");
                    Assert.Equal(DialogResult.None, tsuma.DialogResult);
                    Assert.Equal(0, p.tsumamen);
                    Assert.Contains("数値を入力してください！", answers.Seen);
                }
            });
        }
    }
}
