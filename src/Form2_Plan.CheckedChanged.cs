/*
 * Keeps the plan form's five drawing tabs, its scale and scroll buttons and eight tool radio
 * buttons in step through CheckedChanged and SelectedIndexChanged handlers. Choosing a tab zeroes
 * Draw_x and Draw_y, copies the tab index into Flag.Drawpage, and sizes that tab's picture box for
 * the scale held in Flag.Hyouji_B (100 or 200). Tool buttons are tied to tabs: radioButton1–3 pull
 * the view back to tab 0 from tabs 2–4, radioButton4 moves it to tab 2, radioButton5 to tab 3 and
 * radioButton6 to tab 4. The tab handler in turn checks or clears tool buttons, so the handlers
 * start one another through property assignments. A checked tool with its own list box is shown
 * white with that list box enabled at item 0, and an unchecked one gets the default color, a
 * disabled list box and no selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel {
    /// <summary>
    /// 設計図用フォーム
    /// </summary>
    public partial class Form2_Plan : Form {
        /// <summary>
        /// Switches the drawing scale to 200 and resizes only the picture box on the current tab.
        /// Work happens only when radioButton200 becomes checked, and its partner radioButton100 is
        /// unchecked and given the default color by hand. When radioButton200 is unchecked, the
        /// handler does nothing.
        /// </summary>
        private void radioButton200_CheckedChanged(object sender, System.EventArgs e) {
            if (radioButton200.Checked) {
                // The offsets are zeroed before resizing, the same reset that
                // tabControl1_SelectedIndexChanged does on every tab change.
                Draw_x = 0;
                Draw_y = 0;
                // Recorded before any sizing, because tabControl1_SelectedIndexChanged reads
                // Flag.Hyouji_B later to pick the geometry of whichever tab is shown next.
                Flag.Hyouji_B = 200;
                radioButton200.BackColor = Color.White;
                radioButton100.Checked = false;
                radioButton100.BackColor = Control.DefaultBackColor;
                // Only the box on the selected tab is resized now. The boxes on the other tabs
                // keep their old geometry until the tab handler resizes them when their tab is
                // entered.
                if (tabControl1.SelectedIndex == 0) {
                    Flag.Drawpage = 0;
                    // At scale 200 the box is 1980 by 2304 pixels, and Top -1584 puts 1584 pixels
                    // of it above its container's top edge. Its bottom edge therefore lands at
                    // 2304 − 1584 = 720 in container coordinates, so the view opens on the lower
                    // part of the picture.
                    pictureBox1.Top = -1584;
                    pictureBox1.Left = 0;
                    pictureBox1.Height = 2304;
                    pictureBox1.Width = 1980;
                    //下描き用フォームの大きさの更新
                    pictureBox1.Refresh();
                }
                if (tabControl1.SelectedIndex == 1) {
                    Flag.Drawpage = 1;
                    // The same 200-scale geometry as the tab 0 branch, applied to pictureBox2;
                    // Flag.Drawpage again mirrors the tab index.
                    pictureBox2.Top = -1584;
                    pictureBox2.Left = 0;
                    pictureBox2.Height = 2304;
                    pictureBox2.Width = 1980;
                    //設計図用フォームの大きさの更新
                    pictureBox2.Refresh();
                }
                if (tabControl1.SelectedIndex == 2) {
                    Flag.Drawpage = 2;
                    // The same geometry for pictureBox3 on tab 2.
                    pictureBox3.Top = -1584;
                    pictureBox3.Left = 0;
                    pictureBox3.Height = 2304;
                    pictureBox3.Width = 1980;
                    //木取り図用フォームの大きさの更新
                    pictureBox3.Refresh();
                }
                if (tabControl1.SelectedIndex == 3) {
                    Flag.Drawpage = 3;
                    // The same geometry for pictureBox4 on tab 3.
                    pictureBox4.Top = -1584;
                    pictureBox4.Left = 0;
                    pictureBox4.Height = 2304;
                    pictureBox4.Width = 1980;
                    //木取り図用フォームの大きさの更新
                    pictureBox4.Refresh();
                }
                if (tabControl1.SelectedIndex == 4) {
                    Flag.Drawpage = 4;
                    // The same geometry for pictureBox5 on tab 4. For a tab index outside 0–4 no
                    // box is resized and Flag.Drawpage is left alone, but Flag.Hyouji_B is still
                    // 200.
                    pictureBox5.Top = -1584;
                    pictureBox5.Left = 0;
                    pictureBox5.Height = 2304;
                    pictureBox5.Width = 1980;
                    pictureBox5.Refresh();
                }
            }
        }
        /// <summary>
        /// Checking radioButton201 highlights it, unchecks and decolors radioButton101, and sets
        /// Flag.Scroll to 2. Nothing in this handler reads Flag.Scroll, and unchecking
        /// radioButton201 does nothing here.
        /// </summary>
        private void radioButton201_CheckedChanged(object sender, System.EventArgs e) {
            if (radioButton201.Checked) {
                radioButton201.BackColor = Color.White;
                radioButton101.Checked = false;
                radioButton101.BackColor = Control.DefaultBackColor;
                Flag.Scroll = 2;
            }
        }
        /// <summary>
        /// Runs on every tab change, including changes made by the tool handlers below when they
        /// set tabControl1.SelectedIndex. Each of the five branches does three things: it copies
        /// the index into Flag.Drawpage, sizes that tab's picture box for the current scale, and
        /// clears the tool buttons that belong to other tabs. Tabs 2–4 also force their own tool
        /// button on.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e) {
            //初期化
            Draw_x = 0;
            // Draw_y is reset together with Draw_x on every tab change, whatever the new tab.
            Draw_y = 0;
            //下描き画面
            if (tabControl1.SelectedIndex == 0) {
                // At scale 100 the box is 828 by 1152 pixels with Top -612, so its bottom edge
                // sits at 1152 − 612 = 540 in container coordinates. At scale 200 it is 1980 by
                // 2304 with Top -1584, so the bottom edge sits at 720.
                Flag.Drawpage = 0;
                // On the sketch sheet this branch sizes pictureBox1.
                if (Flag.Hyouji_B == 100) {
                    //下描き用フォームの大きさの更新
                    pictureBox1.Top = -612;
                    pictureBox1.Left = 0;
                    pictureBox1.Height = 1152;
                    pictureBox1.Width = 828;
                }
                // The two scale tests are independent. If Flag.Hyouji_B holds neither 100 nor 200,
                // the box keeps whatever size it had.
                if (Flag.Hyouji_B == 200) {
                    //下描き用フォームの大きさの更新
                    pictureBox1.Top = -1584;
                    pictureBox1.Left = 0;
                    pictureBox1.Height = 2304;
                    pictureBox1.Width = 1980;
                }
                //コントロールの不使用化
                if (radioButton4.Checked) {
                    // On tabs 0 and 1 the tools of tabs 2–4 are cleared: radioButton4, 5, 6 and 8,
                    // with radioButton8 paired with listBox7. radioButton1–3 are left as they are.
                    // Setting SelectedIndex to −1 removes any list selection, and assigning
                    // Checked = false can raise that button's own CheckedChanged handler.
                    radioButton4.Checked = false;
                    radioButton4.BackColor = Control.DefaultBackColor;
                    listBox4.Enabled = false;
                    listBox4.SelectedIndex = -1;
                    listBox4.BackColor = Control.DefaultBackColor;
                }
                if (radioButton5.Checked) {
                    // This block clears the radioButton5/listBox5 pair, the tool tied to tab 3.
                    radioButton5.Checked = false;
                    radioButton5.BackColor = Control.DefaultBackColor;
                    listBox5.Enabled = false;
                    listBox5.SelectedIndex = -1;
                    listBox5.BackColor = Control.DefaultBackColor;
                }
                if (radioButton6.Checked) {
                    // This block clears the radioButton6/listBox6 pair, the tool tied to tab 4.
                    radioButton6.Checked = false;
                    radioButton6.BackColor = Control.DefaultBackColor;
                    listBox6.Enabled = false;
                    listBox6.SelectedIndex = -1;
                    listBox6.BackColor = Control.DefaultBackColor;
                }
                if (radioButton8.Checked) {
                    // radioButton8 has no handler in this file, so its list box, listBox7, is
                    // disabled and deselected directly here.
                    radioButton8.Checked = false;
                    radioButton8.BackColor = Control.DefaultBackColor;
                    listBox7.Enabled = false;
                    listBox7.SelectedIndex = -1;
                    listBox7.BackColor = Control.DefaultBackColor;
                }
            }
            //設計図画面
            if (tabControl1.SelectedIndex == 1) {
                // The design tab repeats the tab 0 logic for pictureBox2, including the same set
                // of tools that are cleared.
                Flag.Drawpage = 1;
                if (Flag.Hyouji_B == 100) {
                    //設計図用フォームの大きさの更新
                    pictureBox2.Top = -612;
                    pictureBox2.Left = 0;
                    pictureBox2.Height = 1152;
                    pictureBox2.Width = 828;
                }
                if (Flag.Hyouji_B == 200) {
                    //設計図用フォームの大きさの更新
                    pictureBox2.Top = -1584;
                    pictureBox2.Left = 0;
                    pictureBox2.Height = 2304;
                    pictureBox2.Width = 1980;
                }
                //コントロールの不使用化
                if (radioButton4.Checked) {
                    // This block clears radioButton4, the same as on tab 0. A tool handler that
                    // switches tabs while one of these buttons is checked has its button cleared
                    // here.
                    radioButton4.Checked = false;
                    radioButton4.BackColor = Control.DefaultBackColor;
                    listBox4.Enabled = false;
                    listBox4.SelectedIndex = -1;
                    listBox4.BackColor = Control.DefaultBackColor;
                }
                if (radioButton5.Checked) {
                    radioButton5.Checked = false;
                    radioButton5.BackColor = Control.DefaultBackColor;
                    listBox5.Enabled = false;
                    listBox5.SelectedIndex = -1;
                    listBox5.BackColor = Control.DefaultBackColor;
                }
                if (radioButton6.Checked) {
                    radioButton6.Checked = false;
                    radioButton6.BackColor = Control.DefaultBackColor;
                    listBox6.Enabled = false;
                    listBox6.SelectedIndex = -1;
                    listBox6.BackColor = Control.DefaultBackColor;
                }
                if (radioButton8.Checked) {
                    radioButton8.Checked = false;
                    radioButton8.BackColor = Control.DefaultBackColor;
                    listBox7.Enabled = false;
                    listBox7.SelectedIndex = -1;
                    listBox7.BackColor = Control.DefaultBackColor;
                }
            }
            //外観図、木取り図(表)画面
            if (tabControl1.SelectedIndex == 2) {
                // Tab 2 sizes pictureBox3 and then makes radioButton4 the active tool, after
                // clearing the sketch tools (1–3) and the tools of tabs 3 and 4.
                Flag.Drawpage = 2;
                if (Flag.Hyouji_B == 100) {
                    //設計図(外観図)用フォームの大きさの更新
                    pictureBox3.Top = -612;
                    pictureBox3.Left = 0;
                    pictureBox3.Height = 1152;
                    pictureBox3.Width = 828;
                }
                if (Flag.Hyouji_B == 200) {
                    //設計図(外観図)用フォームの大きさの更新
                    pictureBox3.Top = -1584;
                    pictureBox3.Left = 0;
                    pictureBox3.Height = 2304;
                    pictureBox3.Width = 1980;
                }
                //コントロールの不使用化
                if (radioButton1.Checked) {
                    // Clearing radioButton1–3 here undoes the sketch-tool selection when the user
                    // moves to tab 2. Those buttons' handlers may run as a result and repaint
                    // their colors.
                    radioButton1.Checked = false;
                    radioButton1.BackColor = Control.DefaultBackColor;
                    listBox1.Enabled = false;
                    listBox1.SelectedIndex = -1;
                    listBox1.BackColor = Control.DefaultBackColor;
                }
                if (radioButton2.Checked) {
                    radioButton2.Checked = false;
                    radioButton2.BackColor = Control.DefaultBackColor;
                    listBox2.Enabled = false;
                    listBox2.SelectedIndex = -1;
                    listBox2.BackColor = Control.DefaultBackColor;
                }
                if (radioButton3.Checked) {
                    radioButton3.Checked = false;
                    radioButton3.BackColor = Control.DefaultBackColor;
                    listBox3.Enabled = false;
                    listBox3.SelectedIndex = -1;
                    listBox3.BackColor = Control.DefaultBackColor;
                }
                // Checking radioButton4 raises radioButton4_CheckedChanged. Because the tab is
                // already 2, that handler does not switch tabs and only highlights the button.
                // This block then applies the same highlight. SelectedIndex = 0 requires listBox4
                // to hold at least one item; otherwise ListBox throws ArgumentOutOfRangeException.
                if (!radioButton4.Checked) {
                    radioButton4.Checked = true;
                    radioButton4.BackColor = Color.White;
                    listBox4.Enabled = true;
                    listBox4.SelectedIndex = 0;
                    listBox4.BackColor = Color.White;
                }
                // The tools of tabs 3 and 4 are cleared so that radioButton4 is the only tool
                // shown active on tab 2.
                if (radioButton5.Checked) {
                    radioButton5.Checked = false;
                    radioButton5.BackColor = Control.DefaultBackColor;
                    listBox5.Enabled = false;
                    listBox5.SelectedIndex = -1;
                    listBox5.BackColor = Control.DefaultBackColor;
                }
                if (radioButton6.Checked) {
                    radioButton6.Checked = false;
                    radioButton6.BackColor = Control.DefaultBackColor;
                    listBox6.Enabled = false;
                    listBox6.SelectedIndex = -1;
                    listBox6.BackColor = Control.DefaultBackColor;
                }
                // radioButton7 has no list box, so only its check state and color are reset.
                // radioButton8 and listBox7 are not touched on tabs 2 and 3.
                if (radioButton7.Checked) {
                    radioButton7.Checked = false;
                    radioButton7.BackColor = Control.DefaultBackColor;
                }
            }
            //木取り図(裏)画面
            if (tabControl1.SelectedIndex == 3) {
                // radioButton5 is forced on before the sizing. Its handler therefore runs while
                // the tab is already 3, skips the tab switch, and enables listBox5 at item 0. When
                // that assignment takes effect, the later !radioButton5.Checked block is skipped.
                Flag.Drawpage = 3;
                radioButton5.Checked = true;
                // Same scale-100 geometry as the other tabs: 828 by 1152 at Top -612, applied to
                // pictureBox4.
                if (Flag.Hyouji_B == 100) {
                    //設計図(木取り図(裏))用フォームの大きさの更新
                    pictureBox4.Top = -612;
                    pictureBox4.Left = 0;
                    pictureBox4.Height = 1152;
                    pictureBox4.Width = 828;
                }
                if (Flag.Hyouji_B == 200) {
                    //設計図(木取り図(裏))用フォームの大きさの更新
                    pictureBox4.Top = -1584;
                    pictureBox4.Left = 0;
                    pictureBox4.Height = 2304;
                    pictureBox4.Width = 1980;
                }
                //コントロールの不使用化
                if (radioButton1.Checked) {
                    // On tab 3 the sketch tools (1–3) and radioButton4 are cleared, so any tab 2
                    // tool selection is dropped on the way in.
                    radioButton1.Checked = false;
                    radioButton1.BackColor = Control.DefaultBackColor;
                    listBox1.Enabled = false;
                    listBox1.SelectedIndex = -1;
                    listBox1.BackColor = Control.DefaultBackColor;
                }
                if (radioButton2.Checked) {
                    radioButton2.Checked = false;
                    radioButton2.BackColor = Control.DefaultBackColor;
                    listBox2.Enabled = false;
                    listBox2.SelectedIndex = -1;
                    listBox2.BackColor = Control.DefaultBackColor;
                }
                if (radioButton3.Checked) {
                    radioButton3.Checked = false;
                    radioButton3.BackColor = Control.DefaultBackColor;
                    listBox3.Enabled = false;
                    listBox3.SelectedIndex = -1;
                    listBox3.BackColor = Control.DefaultBackColor;
                }
                if (radioButton4.Checked) {
                    radioButton4.Checked = false;
                    radioButton4.BackColor = Control.DefaultBackColor;
                    listBox4.Enabled = false;
                    listBox4.SelectedIndex = -1;
                    listBox4.BackColor = Control.DefaultBackColor;
                }
                if (!radioButton5.Checked) {
                    // This block runs only if the earlier assignment of radioButton5.Checked did
                    // not leave the button checked. It then applies the standard highlight with
                    // listBox5 at item 0.
                    radioButton5.Checked = true;
                    radioButton5.BackColor = Color.White;
                    listBox5.Enabled = true;
                    listBox5.SelectedIndex = 0;
                    listBox5.BackColor = Color.White;
                }
                // radioButton6 is cleared here; it is the one tool that tabs 0, 1, 2 and 3 all
                // clear.
                if (radioButton6.Checked) {
                    radioButton6.Checked = false;
                    radioButton6.BackColor = Control.DefaultBackColor;
                    listBox6.Enabled = false;
                    listBox6.SelectedIndex = -1;
                    listBox6.BackColor = Control.DefaultBackColor;
                }
                if (radioButton7.Checked) {
                    radioButton7.Checked = false;
                    radioButton7.BackColor = Control.DefaultBackColor;
                }
            }
            //寸法線(パーツ編集)画面
            if (tabControl1.SelectedIndex == 4) {
                // As on tab 3, the tab's own tool, radioButton6, is forced on first. Its handler
                // therefore runs with the tab already at 4 and enables listBox6 at item 0 before
                // the sizing and the clearing that follow.
                Flag.Drawpage = 4;
                radioButton6.Checked = true;
                // Same scale-100 geometry for pictureBox5.
                if (Flag.Hyouji_B == 100) {
                    //設計図(寸法線)用フォームの大きさの更新
                    pictureBox5.Top = -612;
                    pictureBox5.Left = 0;
                    pictureBox5.Height = 1152;
                    pictureBox5.Width = 828;
                }
                if (Flag.Hyouji_B == 200) {
                    //設計図(寸法線)用フォームの大きさの更新
                    pictureBox5.Top = -1584;
                    pictureBox5.Left = 0;
                    pictureBox5.Height = 2304;
                    pictureBox5.Width = 1980;
                }
                //コントロールの不使用化
                if (radioButton1.Checked) {
                    radioButton1.Checked = false;
                    radioButton1.BackColor = Control.DefaultBackColor;
                    listBox1.Enabled = false;
                    listBox1.SelectedIndex = -1;
                    listBox1.BackColor = Control.DefaultBackColor;
                }
                if (radioButton2.Checked) {
                    radioButton2.Checked = false;
                    radioButton2.BackColor = Control.DefaultBackColor;
                    listBox2.Enabled = false;
                    listBox2.SelectedIndex = -1;
                    listBox2.BackColor = Control.DefaultBackColor;
                }
                if (radioButton3.Checked) {
                    radioButton3.Checked = false;
                    radioButton3.BackColor = Control.DefaultBackColor;
                    listBox3.Enabled = false;
                    listBox3.SelectedIndex = -1;
                    listBox3.BackColor = Control.DefaultBackColor;
                }
                // radioButton4's group is cleared so that a tab 2 selection does not stay active
                // on tab 4.
                if (radioButton4.Checked) {
                    radioButton4.Checked = false;
                    radioButton4.BackColor = Control.DefaultBackColor;
                    listBox4.Enabled = false;
                    listBox4.SelectedIndex = -1;
                    listBox4.BackColor = Control.DefaultBackColor;
                }
                if (radioButton5.Checked) {
                    radioButton5.Checked = false;
                    radioButton5.BackColor = Control.DefaultBackColor;
                    listBox5.Enabled = false;
                    listBox5.SelectedIndex = -1;
                    listBox5.BackColor = Control.DefaultBackColor;
                }
                if (!radioButton6.Checked) {
                    radioButton6.Checked = true;
                    radioButton6.BackColor = Color.White;
                    listBox6.Enabled = false;
                    listBox6.SelectedIndex = -1;
                    listBox6.BackColor = Color.White;
                }
                // Tab 4 is the only tab from 2 to 4 that also clears the radioButton8/listBox7
                // pair.
                if (radioButton7.Checked) {
                    radioButton7.Checked = false;
                    radioButton7.BackColor = Control.DefaultBackColor;
                }
                if (radioButton8.Checked) {
                    radioButton8.Checked = false;
                    radioButton8.BackColor = Control.DefaultBackColor;
                    listBox7.Enabled = false;
                    listBox7.SelectedIndex = -1;
                    listBox7.BackColor = Control.DefaultBackColor;
                }
            }
        }
        /// <summary>
        /// Activates the first sketch tool. If the view is on tab 2, 3 or 4, it moves back to tab 0
        /// and sizes pictureBox1. It then highlights radioButton1 with listBox1 at item 0, resets
        /// drawFlag and p.num, and repaints pictureBox1 and pictureBox2. Finally, every tool button
        /// that is not checked gets the unchecked look. The handler runs on both the checked and
        /// the unchecked transition.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, System.EventArgs e) {
            //平面図が点吹画面にいる場合は、平面図画面に切り替える(操作説明が分かりにくいので)
            if (radioButton1.Checked) {
                // Tab 1 is not in this test, so checking the tool while on the design tab leaves
                // the view on tab 1. Setting SelectedIndex to 0 also runs the tab handler if it is
                // attached to tabControl1, and that handler already sizes pictureBox1 and clears
                // tools 4, 5, 6 and 8.
                if(tabControl1.SelectedIndex==2 || tabControl1.SelectedIndex == 3 || tabControl1.SelectedIndex ==4) {
                    tabControl1.SelectedIndex = (0);
                    // Flag.Drawpage is set to 0 explicitly, which matches what the tab handler
                    // writes for tab 0.
                    Flag.Drawpage = 0;
                    // pictureBox1 is also sized here to the current scale.
                    if (Flag.Hyouji_B == 100) {
                        //設計図用フォームの大きさの更新
                        pictureBox1.Top = -612;
                        pictureBox1.Left = 0;
                        pictureBox1.Height = 1152;
                        pictureBox1.Width = 828;
                        // Each scale branch refreshes pictureBox1 right after resizing it. If
                        // Flag.Hyouji_B holds neither 100 nor 200, this step is skipped, but
                        // pictureBox1 is still refreshed further down.
                        pictureBox1.Refresh();
                    }
                    if (Flag.Hyouji_B == 200) {
                        //設計図用フォームの大きさの更新
                        pictureBox1.Top = -1584;
                        pictureBox1.Left = 0;
                        pictureBox1.Height = 2304;
                        pictureBox1.Width = 1980;
                        pictureBox1.Refresh();
                    }
                }
                // The highlight is applied whether or not a tab switch happened. SelectedIndex = 0
                // needs listBox1 to be non-empty.
                radioButton1.BackColor = Color.White;
                listBox1.Enabled = true;
                listBox1.SelectedIndex = 0;
                listBox1.BackColor = Color.White;
                //変数初期化
                drawFlag = false;
                p.num = 0;
                pictureBox1.Refresh();
                pictureBox2.Refresh();
            }
            // This branch is the unchecked transition: the tool's own list box is disabled and
            // loses its selection.
            if (!radioButton1.Checked) {
                radioButton1.BackColor = Control.DefaultBackColor;
                listBox1.Enabled = false;
                listBox1.SelectedIndex = -1;
                listBox1.BackColor = Control.DefaultBackColor;
            }
            //他の点吹をオフ
            if (!radioButton2.Checked) {
                radioButton2.BackColor = Control.DefaultBackColor;
                listBox2.Enabled = false;
                listBox2.SelectedIndex = -1;
                listBox2.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton3.Checked) {
                radioButton3.BackColor = Control.DefaultBackColor;
                listBox3.Enabled = false;
                listBox3.SelectedIndex = -1;
                listBox3.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton4.Checked) {
                radioButton4.BackColor = Control.DefaultBackColor;
                listBox4.Enabled = false;
                listBox4.SelectedIndex = -1;
                listBox4.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton5.Checked) {
                radioButton5.BackColor = Control.DefaultBackColor;
                listBox5.Enabled = false;
                listBox5.SelectedIndex = -1;
                listBox5.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton6.Checked) {
                radioButton6.BackColor = Control.DefaultBackColor;
                listBox6.Enabled = false;
                listBox6.SelectedIndex = -1;
                listBox6.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton7.Checked) {
                radioButton7.BackColor = Control.DefaultBackColor;
            }
            // radioButton8 is paired with listBox7, which this sweep disables and deselects.
            if (!radioButton8.Checked) {
                radioButton8.BackColor = Control.DefaultBackColor;
                listBox7.Enabled = false;
                listBox7.SelectedIndex = -1;
                listBox7.BackColor = Control.DefaultBackColor;
            }
        }
        /// <summary>
        /// Activates the second sketch tool. Unlike radioButton1_CheckedChanged, it sweeps
        /// radioButton1's group first, before handling its own state. It does not reset drawFlag,
        /// p.num or the picture refreshes.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, System.EventArgs e) {
            //他の点吹をオフ
            if (!radioButton1.Checked) {
                radioButton1.BackColor = Control.DefaultBackColor;
                listBox1.Enabled = false;
                listBox1.SelectedIndex = -1;
                listBox1.BackColor = Control.DefaultBackColor;
            }
            //平面図が点吹画面にいる場合は、平面図画面に切り替える(操作説明が分かりにくいので)
            if (radioButton2.Checked) {
                // The same move back to tab 0 from tabs 2–4 as for radioButton1. On tab 1 the view
                // stays where it is.
                if (tabControl1.SelectedIndex == 2 || tabControl1.SelectedIndex == 3 || tabControl1.SelectedIndex == 4) {
                    // The sketch box is sized here as in radioButton1_CheckedChanged.
                    tabControl1.SelectedIndex = (0);
                    Flag.Drawpage = 0;
                    if (Flag.Hyouji_B == 100) {
                        //設計図用フォームの大きさの更新
                        pictureBox1.Top = -612;
                        pictureBox1.Left = 0;
                        pictureBox1.Height = 1152;
                        pictureBox1.Width = 828;
                        // Each scale branch refreshes the sketch box after resizing it. If neither
                        // scale value matches, no refresh happens in this handler.
                        pictureBox1.Refresh();
                    }
                    if (Flag.Hyouji_B == 200) {
                        //設計図用フォームの大きさの更新
                        pictureBox1.Top = -1584;
                        pictureBox1.Left = 0;
                        pictureBox1.Height = 2304;
                        pictureBox1.Width = 1980;
                        pictureBox1.Refresh();
                    }
                }
                // SelectedIndex = 0 requires listBox2 to hold at least one item.
                radioButton2.BackColor = Color.White;
                listBox2.Enabled = true;
                listBox2.SelectedIndex = 0;
                listBox2.BackColor = Color.White;
            }
            // The unchecked transition returns listBox2 to disabled with no selection.
            if (!radioButton2.Checked) {
                radioButton2.BackColor = Control.DefaultBackColor;
                listBox2.Enabled = false;
                listBox2.SelectedIndex = -1;
                listBox2.BackColor = Control.DefaultBackColor;
            }
            //他の点吹をオフ
            if (!radioButton3.Checked) {
                radioButton3.BackColor = Control.DefaultBackColor;
                listBox3.Enabled = false;
                listBox3.SelectedIndex = -1;
                listBox3.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton4.Checked) {
                radioButton4.BackColor = Control.DefaultBackColor;
                listBox4.Enabled = false;
                listBox4.SelectedIndex = -1;
                listBox4.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton5.Checked) {
                radioButton5.BackColor = Control.DefaultBackColor;
                listBox5.Enabled = false;
                listBox5.SelectedIndex = -1;
                listBox5.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton6.Checked) {
                radioButton6.BackColor = Control.DefaultBackColor;
                listBox6.Enabled = false;
                listBox6.SelectedIndex = -1;
                listBox6.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton7.Checked) {
                radioButton7.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton8.Checked) {
                radioButton8.BackColor = Control.DefaultBackColor;
                listBox7.Enabled = false;
                listBox7.SelectedIndex = -1;
                listBox7.BackColor = Control.DefaultBackColor;
            }
        }
        /// <summary>
        /// Activates the third sketch tool. Groups 1 and 2 are swept before its own state is
        /// handled.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, System.EventArgs e) {
            //他の点吹をオフ
            if (!radioButton1.Checked) {
                radioButton1.BackColor = Control.DefaultBackColor;
                listBox1.Enabled = false;
                listBox1.SelectedIndex = -1;
                listBox1.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton2.Checked) {
                radioButton2.BackColor = Control.DefaultBackColor;
                listBox2.Enabled = false;
                listBox2.SelectedIndex = -1;
                listBox2.BackColor = Control.DefaultBackColor;
            }
            //ボタンのみによる操作で選択されたコントロールのリストボックスの表示を切り替える
            if (radioButton3.Checked) {
                //平面図が点吹画面にいる場合は、平面図画面に切り替える(操作説明が分かりにくいので)
                if (tabControl1.SelectedIndex == 2 || tabControl1.SelectedIndex == 3 || tabControl1.SelectedIndex == 4) {
                    // Here the tab is switched without sizing any box. Sizing pictureBox1 is left
                    // to the tab handler, which reads Flag.Hyouji_B when index 0 is selected.
                    tabControl1.SelectedIndex = (0);
                }
                radioButton3.BackColor = Color.White;
                listBox3.Enabled = true;
                listBox3.SelectedIndex = 0;
                listBox3.BackColor = Color.White;
                // Only pictureBox1 is repainted here, and this happens even when no tab switch
                // took place.
                pictureBox1.Refresh();
            }
            // Unchecking radioButton3 disables listBox3 and clears its selection, the same reset
            // the other tools use.
            if (!radioButton3.Checked) {
                radioButton3.BackColor = Control.DefaultBackColor;
                listBox3.Enabled = false;
                listBox3.SelectedIndex = -1;
                listBox3.BackColor = Control.DefaultBackColor;
            }
            //他の点吹をオフ
            if (!radioButton4.Checked) {
                radioButton4.BackColor = Control.DefaultBackColor;
                listBox4.Enabled = false;
                listBox4.SelectedIndex = -1;
                listBox4.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton5.Checked) {
                radioButton5.BackColor = Control.DefaultBackColor;
                listBox5.Enabled = false;
                listBox5.SelectedIndex = -1;
                listBox5.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton6.Checked) {
                radioButton6.BackColor = Control.DefaultBackColor;
                listBox6.Enabled = false;
                listBox6.SelectedIndex = -1;
                listBox6.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton7.Checked) {
                radioButton7.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton8.Checked) {
                radioButton8.BackColor = Control.DefaultBackColor;
                listBox7.Enabled = false;
                listBox7.SelectedIndex = -1;
                listBox7.BackColor = Control.DefaultBackColor;
            }
        }
        /// <summary>
        /// Activates the tab 2 tool. Groups 1–3 are swept first, then its own state is handled,
        /// then groups 5–8.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, System.EventArgs e) {
            //他の点吹をオフ
            if (!radioButton1.Checked) {
                radioButton1.BackColor = Control.DefaultBackColor;
                listBox1.Enabled = false;
                listBox1.SelectedIndex = -1;
                listBox1.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton2.Checked) {
                radioButton2.BackColor = Control.DefaultBackColor;
                listBox2.Enabled = false;
                listBox2.SelectedIndex = -1;
                listBox2.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton3.Checked) {
                radioButton3.BackColor = Control.DefaultBackColor;
                listBox3.Enabled = false;
                listBox3.SelectedIndex = -1;
                listBox3.BackColor = Control.DefaultBackColor;
            }
            //ボタンのみによる操作で選択されたコントロールのリストボックスの表示を切り替える
            if (radioButton4.Checked) {
                //線(立面図、木取り図(表))画面に切り替え
                if (tabControl1.SelectedIndex == 0 || tabControl1.SelectedIndex == 1 || tabControl1.SelectedIndex == 3 || tabControl1.SelectedIndex == 4) {
                    tabControl1.SelectedIndex = (2);
                }
                // The highlight is applied after the possible tab switch, so listBox4 ends up
                // enabled at item 0 even if the tab handler's clearing touched it. listBox4 must
                // not be empty.
                radioButton4.BackColor = Color.White;
                listBox4.Enabled = true;
                listBox4.SelectedIndex = 0;
                listBox4.BackColor = Color.White;
                // pictureBox3 is the box shown on tab 2, so only it is repainted.
                pictureBox3.Refresh();
            }
            // When radioButton4 is unchecked, for example by the tab handler on tabs 0, 1, 3 or 4,
            // listBox4 is disabled and loses its selection.
            if (!radioButton4.Checked) {
                radioButton4.BackColor = Control.DefaultBackColor;
                listBox4.Enabled = false;
                listBox4.SelectedIndex = -1;
                listBox4.BackColor = Control.DefaultBackColor;
            }
            //他の点吹をオフ
            if (!radioButton5.Checked) {
                radioButton5.BackColor = Control.DefaultBackColor;
                listBox5.Enabled = false;
                listBox5.SelectedIndex = -1;
                listBox5.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton6.Checked) {
                radioButton6.BackColor = Control.DefaultBackColor;
                listBox6.Enabled = false;
                listBox6.SelectedIndex = -1;
                listBox6.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton7.Checked) {
                radioButton7.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton8.Checked) {
                radioButton8.BackColor = Control.DefaultBackColor;
                listBox7.Enabled = false;
                listBox7.SelectedIndex = -1;
                listBox7.BackColor = Control.DefaultBackColor;
            }
        }
        /// <summary>
        /// Activates the tab 3 tool. Groups 1–4 are swept first, then its own state is handled,
        /// then groups 6–8.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, System.EventArgs e) {
            //他の点吹をオフ
            if (!radioButton1.Checked) {
                radioButton1.BackColor = Control.DefaultBackColor;
                listBox1.Enabled = false;
                listBox1.SelectedIndex = -1;
                listBox1.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton2.Checked) {
                radioButton2.BackColor = Control.DefaultBackColor;
                listBox2.Enabled = false;
                listBox2.SelectedIndex = -1;
                listBox2.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton3.Checked) {
                radioButton3.BackColor = Control.DefaultBackColor;
                listBox3.Enabled = false;
                listBox3.SelectedIndex = -1;
                listBox3.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton4.Checked) {
                radioButton4.BackColor = Control.DefaultBackColor;
                listBox4.Enabled = false;
                listBox4.SelectedIndex = -1;
                listBox4.BackColor = Control.DefaultBackColor;
            }
            //ボタンのみによる操作で選択されたコントロールのリストボックスの表示を切り替える
            if (radioButton5.Checked) {
                //木取り図(裏)画面に切り替え
                if (tabControl1.SelectedIndex == 0 || tabControl1.SelectedIndex == 1 || tabControl1.SelectedIndex == 2 || tabControl1.SelectedIndex == 4) {
                    tabControl1.SelectedIndex = (3);
                }
                // listBox5 is enabled at item 0, which requires at least one item in it.
                radioButton5.BackColor = Color.White;
                listBox5.Enabled = true;
                listBox5.SelectedIndex = 0;
                listBox5.BackColor = Color.White;
                // pictureBox4 is the box shown on tab 3, so only it is repainted.
                pictureBox4.Refresh();
            }
            // When radioButton5 is unchecked, listBox5 is disabled with its selection cleared.
            if (!radioButton5.Checked) {
                radioButton5.BackColor = Control.DefaultBackColor;
                listBox5.Enabled = false;
                listBox5.SelectedIndex = -1;
                listBox5.BackColor = Control.DefaultBackColor;
            }
            //他の点吹をオフ
            if (!radioButton6.Checked) {
                radioButton6.BackColor = Control.DefaultBackColor;
                listBox6.Enabled = false;
                listBox6.SelectedIndex = -1;
                listBox6.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton7.Checked) {
                radioButton7.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton8.Checked) {
                radioButton8.BackColor = Control.DefaultBackColor;
                listBox7.Enabled = false;
                listBox7.SelectedIndex = -1;
                listBox7.BackColor = Control.DefaultBackColor;
            }
        }
        /// <summary>
        /// Activates the tab 4 tool. Groups 1–5 are swept first, then its own state is handled,
        /// then groups 7 and 8.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, System.EventArgs e) {
            //他の点吹をオフ
            if (!radioButton1.Checked) {
                radioButton1.BackColor = Control.DefaultBackColor;
                listBox1.Enabled = false;
                listBox1.SelectedIndex = -1;
                listBox1.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton2.Checked) {
                radioButton2.BackColor = Control.DefaultBackColor;
                listBox2.Enabled = false;
                listBox2.SelectedIndex = -1;
                listBox2.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton3.Checked) {
                radioButton3.BackColor = Control.DefaultBackColor;
                listBox3.Enabled = false;
                listBox3.SelectedIndex = -1;
                listBox3.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton4.Checked) {
                radioButton4.BackColor = Control.DefaultBackColor;
                listBox4.Enabled = false;
                listBox4.SelectedIndex = -1;
                listBox4.BackColor = Control.DefaultBackColor;
            }
            if (!radioButton5.Checked) {
                radioButton5.BackColor = Control.DefaultBackColor;
                listBox5.Enabled = false;
                listBox5.SelectedIndex = -1;
                listBox5.BackColor = Control.DefaultBackColor;
            }
            //ボタンのみによる操作で選択されたコントロールのリストボックスの表示を切り替える
            if (radioButton6.Checked) {
                //寸法線(パーツ編集)画面に切り替え
                if (tabControl1.SelectedIndex == 0 || tabControl1.SelectedIndex == 1 || tabControl1.SelectedIndex == 2 || tabControl1.SelectedIndex == 3) {
                    tabControl1.SelectedIndex = (4);
                }
                // listBox6 is enabled at item 0, so it needs at least one item.
                radioButton6.BackColor = Color.White;
                listBox6.Enabled = true;
                listBox6.SelectedIndex = 0;
                listBox6.BackColor = Color.White;
                // pictureBox5 is the box shown on tab 4, so only it is repainted.
                pictureBox5.Refresh();
            }
            // When radioButton6 is unchecked, listBox6 is disabled and its selection cleared, the
            // same as the other tools.
            if (!radioButton6.Checked) {
                radioButton6.BackColor = Control.DefaultBackColor;
                listBox6.Enabled = false;
                listBox6.SelectedIndex = -1;
                listBox6.BackColor = Control.DefaultBackColor;
            }
            //他の点吹をオフ
            if (!radioButton7.Checked) {
                radioButton7.BackColor = Control.DefaultBackColor;
            }
            // The radioButton8/listBox7 pair is swept last, as in every tool handler here.
            if (!radioButton8.Checked) {
                radioButton8.BackColor = Control.DefaultBackColor;
                listBox7.Enabled = false;
                listBox7.SelectedIndex = -1;
                listBox7.BackColor = Control.DefaultBackColor;
            }
        }
    }
}
