/*
 * Handles mouse input on pictureBox3 while tab index 2 is selected, so the user can enter, preview
 * and delete second-floor roof rectangles (radioButton4) and gable wall lines (radioButton8). Each
 * left click increments p.num. The first click records a start point. The second click records the
 * end point, then the shape is normalized, checked, clamped to fixed bounds and appended to the
 * F2_Yane, x2F_Tsuma or y2F_Tsuma table, after which p.num returns to 0. Between the two clicks,
 * drawFlag, pt_1 and pt_2 drive a reversible rubber band outline drawn in MouseMove. A right click
 * zeroes the entries under the point and shifts later rows up over the emptied ones.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form2_Plan : Form
    {
        /// <summary>
        /// pictureBox3_MouseDown event handler.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event args.</param>
        private void pictureBox3_MouseDown(object sender, MouseEventArgs e)
        {
            //------------------------------------
            //ピクチャーマウスイベント・移動禁止
            //------------------------------------
            if (e.Button == MouseButtons.Middle && tabControl1.SelectedIndex == 2)
            {
                // Middle clicks only bump Flag.Scroll here. They still reach the rubber band block
                // below, where any press other than a starting left click ends the preview.
                Flag.Scroll++;
            }
            //------------------------------------
            //ピクチャーマウスイベント
            //------------------------------------
            if (e.Button == MouseButtons.Left && tabControl1.SelectedIndex == 2)
            {
                // p.num counts the left clicks of the current entry: 1 after the start click and 2
                // after the end click. Every block below reads it after this increment, and the
                // last block resets 2 to 0. With neither radio button checked the count does not
                // move.
                if (radioButton4.Checked || radioButton8.Checked)
                {
                    p.num++;
                }
            }
            //------------------------------------
            //ピクチャーマウスイベント
            //------------------------------------
            if (e.Button == MouseButtons.Right && tabControl1.SelectedIndex == 2)
            {
                // A right click deletes. The point is converted the same way as a shape point and
                // handed to the delete method for the selected layer. It overwrites a pending start,
                // so that start is dropped.
                p.num = 0;
                p.x1 = 0;
                p.y1 = 0;
                x01 = 0;
                y01 = 0;


                // Hyouji_B chooses the conversion. With 100 the s100 value is used as returned;
                // with 200 the s200 value is halved by integer division, so 301 becomes 150. Any
                // other value leaves the point at the zeros set above. The same pattern repeats
                // for every stored point in this handler.
                if (Flag.Hyouji_B == 100)
                {
                    p.x1 = s100.x(e.X);
                    p.y1 = s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    p.x1 = s200.x(e.X);
                    p.y1 = s200.y(e.Y);
                    p.x1 = p.x1 / 2;
                    p.y1 = p.y1 / 2;
                }

                // x01 and y01 are shared scratch fields. The delete methods receive them as value
                // arguments, so the clearing those methods do on the fields does not change the
                // point being tested.
                x01 = p.x1;
                y01 = p.y1;

                //-------------------
                //2階屋根修正
                //-------------------
                if (radioButton4.Checked)
                {
                    // Deletes every roof rectangle that contains the point, edges included, and
                    // then compacts the table.
                    Teisei_F2_Yane(x01, y01);
                }
                //-------------------
                //2階妻壁修正
                //-------------------
                if (radioButton8.Checked)
                {
                    // Checks both the X and the Y gable wall tables, so one click can remove
                    // entries from each.
                    Teisei_2F_Tsuma(x01, y01);
                }
            }
            //------------------------------------
            //2階屋根伏図図示
            //------------------------------------
            if (tabControl1.SelectedIndex == 2)
            {
                // Rubber band state. A left click with no preview running stores the start in
                // pt_1, sets drawFlag, and marks pt_2 with -1 so MouseMove knows no outline exists
                // yet to erase. Any other press stops the preview and stores the point in pt_2.
                // That includes the second left click and a right or middle click.
                if (radioButton4.Checked || radioButton8.Checked)
                {
                    if (Flag.Hyouji_B == 100)
                    {
                        if (e.Button == MouseButtons.Left && !drawFlag)
                        {
                            pt_1.X = s100.x(e.X); pt_1.Y = s100.y(e.Y);
                            drawFlag = true;
                            pt_2.X = -1; pt_2.Y = -1;
                        }
                        else
                        {
                            // This code does not erase the last outline drawn by MouseMove. The
                            // processing blocks below call Refresh on pictureBox3 after a second
                            // click.
                            pt_2.X = s100.x(e.X); pt_2.Y = s100.y(e.Y);
                            drawFlag = false;
                        }
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        if (e.Button == MouseButtons.Left && !drawFlag)
                        {
                            // pt_1 and pt_2 feed only the rubber band drawing, and in the 200 case
                            // they keep the s200 value without the halving applied to p.
                            pt_1.X = s200.x(e.X); pt_1.Y = s200.y(e.Y);
                            drawFlag = true;
                            pt_2.X = -1; pt_2.Y = -1;
                        }
                        else
                        {
                            pt_2.X = s200.x(e.X); pt_2.Y = s200.y(e.Y);
                            drawFlag = false;
                        }
                    }
                }
            }
            //------------------------------------
            //2階屋根の入力値の整理
            //------------------------------------
            if (tabControl1.SelectedIndex == 2)
            {
                // Second left click in roof mode. The rectangle is built from p.x1/p.y1, captured
                // on the first click, and this point. Shubetsu, the corner fields and the message
                // start at 0 or empty for each attempt.
                if (p.num == 2 && e.Button == MouseButtons.Left && radioButton4.Checked)
                {
                    p.x2 = 0;
                    p.y2 = 0;
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;
                    Shubetsu = 0;
                    Str_1 = "";

                    if (Flag.Hyouji_B == 100)
                    {
                        p.x2 = s100.x(e.X);
                        p.y2 = s100.y(e.Y);
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        p.x2 = s200.x(e.X);
                        p.y2 = s200.y(e.Y);
                        p.x2 = p.x2 / 2;
                        p.y2 = p.y2 / 2;
                    }
                    //--------------------------
                    //注意：アルゴリズムは四則窪を基本にして作ること
                    //--------------------------
                    //マウスのボタンを放した時の座標が
                    //マウスのボタンを押した時の座標に対して
                    //右方向にあるか
                    if (p.x2 > p.x1 + 11)
                    {
                        //2点の座標をD_inputcheck_F2_Yaneへ渡す
                        if (p.x1 < p.x2 && p.y1 > p.y2)
                        {
                            // Only drags ending more than 11 units to the right of the start get
                            // here; shorter ones store nothing but are still refreshed and reset.
                            // These cases put the top-left corner in x01/y01 and the bottom-right
                            // in x02/y02. Example: start (100,300) and end (200,150) give x01=100,
                            // y01=150, x02=200, y02=300.
                            x01 = p.x1; y01 = p.y2; x02 = p.x2; y02 = p.y1;
                        }
                        if (p.x1 > p.x2 && p.y1 < p.y2)
                        {
                            x01 = p.x2; y01 = p.y1; x02 = p.x1; y02 = p.y2;
                        }
                        if (p.x1 < p.x2 && p.y1 < p.y2)
                        {
                            x01 = p.x1; y01 = p.y1; x02 = p.x2; y02 = p.y2;
                        }
                        if (p.x1 > p.x2 && p.y1 > p.y2)
                        {
                            x01 = p.x2; y01 = p.y2; x02 = p.x1; y02 = p.y1;
                        }

                        // listBox4 index 0, 1 or 2 maps to Shubetsu 1, 2 or 3. No selection (-1)
                        // or another index keeps 0, which is stored as it is and which the overlap
                        // check handles like types 1 and 2.
                        switch (listBox4.SelectedIndex)
                        {
                            case 0:
                                Shubetsu = 1;
                                break;
                            case 1:
                                Shubetsu = 2;
                                break;
                            case 2:
                                Shubetsu = 3;
                                break;
                        }

                        // Receives the raw click points rather than the ordered corners. The check
                        // tests all four corner combinations, so point order does not matter. A
                        // false Flag.D_check after the call means the rectangle was rejected.
                        D_inputcheck_F2_Yane(p.x1, p.y1, p.x2, p.y2, Shubetsu);

                        // Rejected: the flag goes back to true, nothing is stored, and control
                        // skips to the refresh.
                        if (Flag.D_check == false)
                        {
                            Flag.D_check = true;
                            goto FREE;
                        }

                        //x01,y01には左上の座標を代入
                        //x02,y02には右下の座標を代入

                        //----------------
                        //測定単位マスク処理(24x42)
                        //----------------
                        //uv
                        if (x01 < 36 * 2) x01 = 36 * 2;
                        // Together with the line above, these clamp x to 72..756 and y to 36..1008
                        // (36*2, 42*18, 42*24). Example: x01=50 becomes 72 and y02=1100 becomes
                        // 1008. Because every stored row lands inside these ranges, the delete
                        // methods treat a row with a coordinate outside them, such as a zeroed
                        // row, as empty.
                        if (x01 > 42 * 18) x01 = 42 * 18;
                        if (y01 < 36) y01 = 36;
                        if (y01 > 42 * 24) y01 = 42 * 24;
                        //hz
                        if (x02 < 36 * 2) x02 = 36 * 2;
                        if (x02 > 42 * 18) x02 = 42 * 18;
                        if (y02 < 36) y02 = 36;
                        if (y02 > 42 * 24) y02 = 42 * 24;

                        // coun is both the number of stored rectangles and the row the new one
                        // goes into, since rows start at 1. The 21st attempt undoes the increment,
                        // shows an over-limit message and clears p.num. The 20th is still stored
                        // after a reached-limit message.
                        F2_Yane.coun++;
                        if (F2_Yane.coun == 21)
                        {
                            Str_1 = "2階屋根矩形の入力制限20個を越えています。\n";
                            Str_1 += "不要な2階屋根矩形を削除してください！";
                            F2_Yane.coun--;
                            MessageBox.Show(Str_1);

                            p.num = 0;
                            goto FREE;
                        }
                        if (F2_Yane.coun == 20)
                        {
                            Str_1 = "2階屋根矩形の入力制限20個に達しました。\n";
                            Str_1 += "これ以上入力するのであれば、\n";
                            Str_1 += "不要な2階屋根矩形を削除してください！";
                            MessageBox.Show(Str_1);
                        }
                        // Columns 1 to 4 take the clamped corners and column 5 the type. Columns
                        // 0, 6 and 7 are not written here, but Teisei_F2_Yane clears and moves
                        // them with the row.
                        F2_Yane.ichi[F2_Yane.coun, 1] = x01;
                        F2_Yane.ichi[F2_Yane.coun, 2] = y01;
                        F2_Yane.ichi[F2_Yane.coun, 3] = x02;
                        F2_Yane.ichi[F2_Yane.coun, 4] = y02;
                        F2_Yane.ichi[F2_Yane.coun, 5] = Shubetsu;
                    FREE:;
                    }
                    // Reached on every second roof click, whether the rectangle was stored,
                    // rejected, too short or over the limit.
                    pictureBox3.Refresh();
                    pictureBox3.Refresh();
                }
            }
            //-----------------
            //2階屋根マウスイベント
            //-----------------
            if (tabControl1.SelectedIndex == 2)
            {
                // First left click in roof mode records the start point. It requires p.num to be
                // 1, so the second click never overwrites the start before it is used.
                if (p.num == 1 && radioButton4.Checked && e.Button == MouseButtons.Left)
                {
                    p.x1 = 0;
                    p.y1 = 0;
                    if (Flag.Hyouji_B == 100)
                    {
                        p.x1 = s100.x(e.X);
                        p.y1 = s100.y(e.Y);
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        p.x1 = s200.x(e.X);
                        p.y1 = s200.y(e.Y);
                        p.x1 = p.x1 / 2;
                        p.y1 = p.y1 / 2;
                    }
                }
            }
            //------------------------------------
            //2階妻壁の入力値の整理
            //------------------------------------
            if (tabControl1.SelectedIndex == 2)
            {
                // Second left click in gable wall mode. The drag becomes a horizontal line (X
                // table) or a vertical line (Y table), depending on which extent is larger. A tie
                // goes to horizontal.
                if (p.num == 2 && e.Button == MouseButtons.Left && radioButton8.Checked)
                {
                    p.x2 = 0;
                    p.y2 = 0;
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;
                    Shubetsu = 0;
                    Str_1 = "";

                    if (Flag.Hyouji_B == 100)
                    {
                        p.x2 = s100.x(e.X);
                        p.y2 = s100.y(e.Y);
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        p.x2 = s200.x(e.X);
                        p.y2 = s200.y(e.Y);
                        p.x2 = p.x2 / 2;
                        p.y2 = p.y2 / 2;
                    }
                    //-------------------
                    //XY方向入力
                    //-------------------
                    if (Math.Abs(p.x2 - p.x1) >= Math.Abs(p.y2 - p.y1))
                    {
                        //方向は北が1
                        if (p.x1 < p.x2)
                            Muki = 1;
                        //方向は南が2
                        if (p.x1 >= p.x2)
                            Muki = 2;
                        //p.y2を調整
                        p.y2 = p.y1;
                        //座標を調整
                        if (p.x1 >= p.x2)
                        {
                            // X branch. Muki is 1 when the drag goes rightwards and 2 otherwise,
                            // and p.y2 has been forced to p.y1. Here the ends are swapped through
                            // x01 so that p.x1 is the left end. Example: (400,200) to (300,230)
                            // gives Muki 2 and a line from (300,200) to (400,200).
                            x01 = p.x1;
                            p.x1 = p.x2;
                            p.x2 = x01;
                        }
                        //マウスのボタンを放した時の座標が
                        //マウスのボタンを押した時の座標に対して
                        //右方向にあるか
                        if (p.x2 > p.x1 + 11)
                        {
                            // Lines of 11 units or less store nothing. Shubetsu starts at 0 so
                            // that a missing listBox7 selection skips storage below.
                            Shubetsu = 0;

                            //2点の座標をD_inputcheck_2F_Tsumaへ渡す
                            D_inputcheck_2F_Tsuma(p.x1, p.y1, p.x2, p.y2);

                            // A false Flag.D_check after the call means rejection. The flag is
                            // reset to true and control jumps to the refresh without storing.
                            if (Flag.D_check == false)
                            {
                                Flag.D_check = true;
                                goto X2F;
                            }

                            //x01,y01には左上の座標を代入
                            //x02,y02には右下の座標を代入
                            x01 = p.x1; y01 = p.y1;
                            // Since the ends were ordered and p.y2 equals p.y1, x01 < x02 and y01
                            // == y02 before clamping.
                            x02 = p.x2; y02 = p.y2;

                            //----------------
                            //測定単位マスク処理(24x42)
                            //----------------
                            //uv
                            if (x01 < 36 * 2) x01 = 36 * 2;
                            if (x01 > 42 * 18) x01 = 42 * 18;
                            if (y01 < 36) y01 = 36;
                            if (y01 > 42 * 24) y01 = 42 * 24;
                            //hz
                            if (x02 < 36 * 2) x02 = 36 * 2;
                            if (x02 > 42 * 18) x02 = 42 * 18;
                            if (y02 < 36) y02 = 36;
                            if (y02 > 42 * 24) y02 = 42 * 24;
                            //座標の種別
                            switch (listBox7.SelectedIndex)
                            {
                                // listBox7 index 0 to 3 maps to Shubetsu 1 to 4. Anything else
                                // leaves 0, and the next test skips the wall before the counter
                                // changes.
                                case 0:
                                    Shubetsu = 1;//並行
                                    break;
                                case 1:
                                    Shubetsu = 2;//1:0.2勾配
                                    break;
                                case 2:
                                    Shubetsu = 3;//四則窪
                                    break;
                                case 3:
                                    Shubetsu = 4;//四寸勾配規格
                                    break;
                            }

                            if (Shubetsu == 0) goto X2F;
                            // Same 20-entry limit as the roof table. On the 21st attempt the
                            // increment is undone and p.num is cleared.
                            x2F_Tsuma.coun++;
                            if (x2F_Tsuma.coun == 21)
                            {
                                Str_1 = "2階X方向妻壁の入力制限20個を越えています。\n";
                                Str_1 += "不要な2階X方向妻壁を削除してください！";
                                x2F_Tsuma.coun--;
                                MessageBox.Show(Str_1);

                                p.num = 0;
                                goto X2F;
                            }
                            if (x2F_Tsuma.coun == 20)
                            {
                                Str_1 = "2階X方向妻壁の入力制限20個に達しました。\n";
                                Str_1 += "これ以上入力するのであれば、\n";
                                Str_1 += "不要な2階X方向妻壁を削除してください！";
                                MessageBox.Show(Str_1);
                            }

                            if (Shubetsu == 1 || Shubetsu == 2)
                            {
                                // Types 1 and 2 are stored at once, with the direction in column
                                // 6.
                                x2F_Tsuma.ichi[x2F_Tsuma.coun, 1] = x01;
                                x2F_Tsuma.ichi[x2F_Tsuma.coun, 2] = y01;
                                x2F_Tsuma.ichi[x2F_Tsuma.coun, 3] = x02;
                                x2F_Tsuma.ichi[x2F_Tsuma.coun, 4] = y02;
                                x2F_Tsuma.ichi[x2F_Tsuma.coun, 5] = Shubetsu;
                                x2F_Tsuma.ichi[x2F_Tsuma.coun, 6] = Muki;

                                goto X2F;
                            }
                            if (Shubetsu == 3 || Shubetsu == 4)
                            {
                                // pictureBox3_Paint overwrites these fields when the box repaints
                                // behind the dialog, so they are kept in locals first.
                                int t1 = x01, t2 = y01, t3 = x02, t4 = y02, t5 = Shubetsu, t6 = Muki;
                                // Types 3 and 4 need the modal Form13_Tsuma dialog. Any result
                                // other than OK undoes the counter increment, so the row reserved
                                // by it is left for the next entry.
                                Form13_Tsuma form13_Tsuma = new Form13_Tsuma();
                                if (form13_Tsuma.ShowDialog() != DialogResult.OK) x2F_Tsuma.coun--;
                                else
                                {
                                    x2F_Tsuma.ichi[x2F_Tsuma.coun, 1] = t1;
                                    x2F_Tsuma.ichi[x2F_Tsuma.coun, 2] = t2;
                                    x2F_Tsuma.ichi[x2F_Tsuma.coun, 3] = t3;
                                    x2F_Tsuma.ichi[x2F_Tsuma.coun, 4] = t4;
                                    x2F_Tsuma.ichi[x2F_Tsuma.coun, 5] = t5;
                                    x2F_Tsuma.ichi[x2F_Tsuma.coun, 6] = t6;
                                    // Column 7 takes p.tsumamen truncated by the int cast, so 2.9
                                    // becomes 2. The field is then reset to 0.0, and the next wall
                                    // does not inherit the value.
                                    x2F_Tsuma.ichi[x2F_Tsuma.coun, 7] = (int)p.tsumamen;
                                    p.tsumamen = 0.0;
                                }
                            }
                        }
                    }
                    //-------------------
                    //YX方向入力
                    //-------------------
                    if (Math.Abs(p.x2 - p.x1) < Math.Abs(p.y2 - p.y1))
                    {
                        //方向は東が1
                        if (p.y1 > p.y2)
                            Muki = 1;
                        //方向は西が2
                        if (p.y1 <= p.y2)
                            Muki = 2;
                        //p.x2を調整
                        p.x2 = p.x1;
                        //座標を調整
                        if (p.y1 <= p.y2)
                        {
                            // Y branch. After the X branch runs, p.y2 equals p.y1, so this test is
                            // false and one click never fills both tables. Muki is 1 when the drag
                            // goes up (smaller y) and 2 otherwise, and p.x2 is forced to p.x1. The
                            // swap through y01 leaves p.y1 as the larger y. Example: (300,200) to
                            // (310,500) gives Muki 2 and ends (300,500) and (300,200).
                            y01 = p.y1;
                            p.y1 = p.y2;
                            p.y2 = y01;
                        }
                        //マウスのボタンを放した時の座標が
                        //マウスのボタンを押した時の座標に対して
                        //下方向にあるか
                        if (p.y2 < p.y1 - 11)
                        {
                            // The line must reach more than 11 units above p.y1; shorter ones
                            // store nothing.
                            Shubetsu = 0;

                            //2点の座標をD_inputcheck_2F_Tsumaへ渡す
                            D_inputcheck_2F_Tsuma(p.x1, p.y1, p.x2, p.y2);

                            // Same rejection handling as the X branch, written as if/else instead
                            // of a jump.
                            if (Flag.D_check == false)
                            {
                                Flag.D_check = true;
                            }
                            else
                            {
                                //x01,y01には左上の座標を代入
                                //x02,y02には右下の座標を代入
                                x01 = p.x1; y01 = p.y1;
                                // Here y01 holds the larger y and y02 the smaller, which is the
                                // order the Y-wall hit test in Teisei_2F_Tsuma expects.
                                x02 = p.x2; y02 = p.y2;

                                //----------------
                                //測定単位マスク処理(24x42)
                                //----------------
                                //uv
                                if (x01 < 36 * 2) x01 = 36 * 2;
                                if (x01 > 42 * 18) x01 = 42 * 18;
                                if (y01 < 36) y01 = 36;
                                if (y01 > 42 * 24) y01 = 42 * 24;
                                //hz
                                if (x02 < 36 * 2) x02 = 36 * 2;
                                if (x02 > 42 * 18) x02 = 42 * 18;
                                if (y02 < 36) y02 = 36;
                                if (y02 > 42 * 24) y02 = 42 * 24;

                                switch (listBox7.SelectedIndex)
                                {
                                    case 0:
                                        Shubetsu = 1;//並行
                                        break;
                                    case 1:
                                        Shubetsu = 2;//1:0.2勾配
                                        break;
                                    case 2:
                                        Shubetsu = 3;//四則窪
                                        break;
                                    case 3:
                                        Shubetsu = 4;//四寸勾配規格
                                        break;
                                }

                                if (Shubetsu == 0) goto X2F;
                                // Mirrors the X branch: the 20-entry limit, an immediate store for
                                // types 1 and 2, and the dialog for types 3 and 4, all writing to
                                // y2F_Tsuma.
                                y2F_Tsuma.coun++;
                                if (y2F_Tsuma.coun == 21)
                                {
                                    Str_1 = "2階Y方向妻壁の入力制限20個を越えています。\n";
                                    Str_1 += "不要な2階Y方向妻壁を削除してください！";
                                    y2F_Tsuma.coun--;
                                    MessageBox.Show(Str_1);

                                    p.num = 0;
                                    goto X2F;
                                }
                                if (y2F_Tsuma.coun == 20)
                                {
                                    Str_1 = "2階Y方向妻壁の入力制限20個に達しました。\n";
                                    Str_1 += "これ以上入力するのであれば、\n";
                                    Str_1 += "不要な2階Y方向妻壁を削除してください！";
                                    MessageBox.Show(Str_1);
                                }

                                if (Shubetsu == 1 || Shubetsu == 2)
                                {
                                    y2F_Tsuma.ichi[y2F_Tsuma.coun, 1] = x01;
                                    y2F_Tsuma.ichi[y2F_Tsuma.coun, 2] = y01;
                                    y2F_Tsuma.ichi[y2F_Tsuma.coun, 3] = x02;
                                    y2F_Tsuma.ichi[y2F_Tsuma.coun, 4] = y02;
                                    y2F_Tsuma.ichi[y2F_Tsuma.coun, 5] = Shubetsu;
                                    y2F_Tsuma.ichi[y2F_Tsuma.coun, 6] = Muki;

                                    goto X2F;
                                }
                                if (Shubetsu == 3 || Shubetsu == 4)
                                {
                                    // Kept in locals for the same reason given in the X branch.
                                    int t1 = x01, t2 = y01, t3 = x02, t4 = y02, t5 = Shubetsu, t6 = Muki;
                                    Form13_Tsuma form13_Tsuma = new Form13_Tsuma();
                                    if (form13_Tsuma.ShowDialog() != DialogResult.OK) y2F_Tsuma.coun--;
                                    else
                                    {
                                        y2F_Tsuma.ichi[y2F_Tsuma.coun, 1] = t1;
                                        y2F_Tsuma.ichi[y2F_Tsuma.coun, 2] = t2;
                                        y2F_Tsuma.ichi[y2F_Tsuma.coun, 3] = t3;
                                        y2F_Tsuma.ichi[y2F_Tsuma.coun, 4] = t4;
                                        y2F_Tsuma.ichi[y2F_Tsuma.coun, 5] = t5;
                                        y2F_Tsuma.ichi[y2F_Tsuma.coun, 6] = t6;
                                        y2F_Tsuma.ichi[y2F_Tsuma.coun, 7] = (int)p.tsumamen;
                                        p.tsumamen = 0.0;
                                    }
                                }
                            }
                        }
                    }
                // Every jump in the gable wall path lands here, so the picture box is refreshed
                // whatever the outcome.
                X2F:;
                    pictureBox3.Refresh();
                    pictureBox3.Refresh();
                }
            }
            //------------------------------------
            //2階妻壁マウスイベント
            //------------------------------------
            if (tabControl1.SelectedIndex == 2)
            {
                // First left click in wall mode records the start point. It requires p.num to be
                // 1, so the end click leaves it alone.
                if (p.num == 1 && radioButton8.Checked && e.Button == MouseButtons.Left)
                {
                    p.x1 = 0;
                    p.y1 = 0;
                    if (Flag.Hyouji_B == 100)
                    {
                        p.x1 = s100.x(e.X);
                        p.y1 = s100.y(e.Y);
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        p.x1 = s200.x(e.X);
                        p.y1 = s200.y(e.Y);
                        p.x1 = p.x1 / 2;
                        p.y1 = p.y1 / 2;
                    }
                }
            }
            //------------------------------------
            //マウスイベント終了処理
            //------------------------------------
            if (tabControl1.SelectedIndex == 2)
            {
                // After any second click, whatever its result, the count returns to 0 so the next
                // left click starts a new entry.
                if (p.num == 2)
                {
                    p.num = 0;
                }
            }
        }

        /// <summary>
        /// pictureBox3_MouseMove event handler.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event args.</param>
        private void pictureBox3_MouseMove(object sender, MouseEventArgs e)
        {
            //図示
            if (!drawFlag) return;
            //2階屋根矩形
            if (radioButton4.Checked)
            {
                // Runs only between a start click and the next press. The outline is drawn
                // reversibly, so drawing the previous rectangle again erases it before the new one
                // is drawn. A pt_2.X of -1 means nothing has been drawn since the start click, so
                // there is nothing to erase.
                if (pt_2.X != -1) DrawRubberRect_3(pt_1, pt_2);
                if (Flag.Hyouji_B == 100)
                {
                    // As with pt_1, the 200 case keeps the s200 value without halving.
                    pt_2.X = s100.x(e.X); pt_2.Y = s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    pt_2.X = s200.x(e.X); pt_2.Y = s200.y(e.Y);
                }
                DrawRubberRect_3(pt_1, pt_2);
            }
            //2階妻壁直線
            if (radioButton8.Checked)
            {
                // Same erase-then-draw sequence, using a line instead of a frame.
                if (pt_2.X != -1) DrawRubberLine_3(pt_1, pt_2);
                pt_2.X = e.X; pt_2.Y = e.Y;
                DrawRubberLine_3(pt_1, pt_2);
            }
        }

        /// <summary>
        /// DrawRubberRect_3 method.
        /// </summary>
        /// <param name="pt1">The pt1.</param>
        /// <param name="pt2">The pt2.</param>
        private void DrawRubberRect_3(Point pt1, Point pt2)
        {
            // ControlPaint's reversible drawing works in screen coordinates, so both points are
            // converted from pictureBox3 client coordinates first.
            pt1 = pictureBox3.PointToScreen(pt1);
            pt2 = pictureBox3.PointToScreen(pt2);
            Rectangle r = new Rectangle();

            //UW方向
            if (pt1.X < pt2.X && pt1.Y > pt2.Y)
            {
                // Each case takes the top-left corner from the two points. Example in screen
                // coordinates: pt1 (100,200) and pt2 (150,120) give r at (100,120), width 50 and
                // height 80.
                r.X = pt1.X; r.Y = pt2.Y;
            }
            //HZ方向
            if (pt1.X > pt2.X && pt1.Y < pt2.Y)
            {
                r.X = pt2.X; r.Y = pt1.Y;
            }
            //UW方向
            if (pt1.X < pt2.X && pt1.Y < pt2.Y)
            {
                r.X = pt1.X; r.Y = pt1.Y;
            }
            //HZ方向
            if (pt1.X > pt2.X && pt1.Y > pt2.Y)
            {
                r.X = pt2.X; r.Y = pt2.Y;
            }
            r.Width = Math.Abs(pt1.X - pt2.X);
            r.Height = Math.Abs(pt1.Y - pt2.Y);
            // A thick cyan frame. Calling again with the same rectangle removes it, which
            // MouseMove relies on.
            ControlPaint.DrawReversibleFrame(r, Color.Cyan, FrameStyle.Thick);
        }

        /// <summary>
        /// DrawRubberLine_3 method.
        /// </summary>
        /// <param name="pt1">The pt1.</param>
        /// <param name="pt2">The pt2.</param>
        private void DrawRubberLine_3(Point pt1, Point pt2)
        {
            pt1 = pictureBox3.PointToScreen(pt1);
            pt2 = pictureBox3.PointToScreen(pt2);

            // Like the frame, drawing the same line a second time removes it.
            ControlPaint.DrawReversibleLine(pt1, pt2, Color.Cyan);
        }
        /// <summary>
        /// D_inputcheck_F2_Yane method.
        /// </summary>
        /// <param name="x1">The x1.</param>
        /// <param name="y1">The y1.</param>
        /// <param name="x2">The x2.</param>
        /// <param name="y2">The y2.</param>
        private void D_inputcheck_F2_Yane(Int32 x1, Int32 y1, Int32 x2, Int32 y2, Int32 Shubetsu)
        {
            // Starts from accepted and clears Flag.D_check on any hit. When radioButton4 is not
            // checked the flag keeps whatever value it had.
            if (radioButton4.Checked == true)
            {
                Flag.D_check = true;
                //------------------
                //コンボ1がただの線刻み
                //------------------
                if (Shubetsu <= 2)
                {
                    // New types 0 to 2 are tested against every stored row, since the <= 3 test
                    // matches every type the roof path stores. The scan covers rows 1..coun, which
                    // relies on the delete compaction keeping those rows filled.
                    for (int i = 1; i <= F2_Yane.coun; i++)
                    {
                        // Each of the four tests asks whether one corner of the new rectangle lies
                        // strictly inside stored row i: (x1,y1), (x2,y2), (x1,y2) or (x2,y1). A
                        // corner on an edge does not count. Every hit shows its own message, so
                        // one click can raise several.
                        if (x1 > F2_Yane.ichi[i, 1] && y1 > F2_Yane.ichi[i, 2]
                        && x1 < F2_Yane.ichi[i, 3] && y1 < F2_Yane.ichi[i, 4]
                        && F2_Yane.ichi[i, 5] <= 3)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x2 > F2_Yane.ichi[i, 1] && y2 > F2_Yane.ichi[i, 2]
                           && x2 < F2_Yane.ichi[i, 3] && y2 < F2_Yane.ichi[i, 4]
                            && F2_Yane.ichi[i, 5] <= 3)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F2_Yane.ichi[i, 1] && y2 > F2_Yane.ichi[i, 2]
                           && x1 < F2_Yane.ichi[i, 3] && y2 < F2_Yane.ichi[i, 4]
                            && F2_Yane.ichi[i, 5] <= 3)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x2 > F2_Yane.ichi[i, 1] && y1 > F2_Yane.ichi[i, 2]
                          && x2 < F2_Yane.ichi[i, 3] && y1 < F2_Yane.ichi[i, 4]
                            && F2_Yane.ichi[i, 5] <= 3)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }
                    }
                }
                //------------------
                //コンボ1が四則窪
                //------------------
                if (Shubetsu == 3)
                {
                    // A new type 3 rectangle conflicts only with stored type 3 rectangles, so it
                    // may overlap rectangles of types 0 to 2.
                    for (int i = 1; i <= F2_Yane.coun; i++)
                    {
                        if (x1 > F2_Yane.ichi[i, 1] && y1 > F2_Yane.ichi[i, 2]
                            && x1 < F2_Yane.ichi[i, 3] && y1 < F2_Yane.ichi[i, 4]
                            && F2_Yane.ichi[i, 5] == 3)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x2 > F2_Yane.ichi[i, 1] && y2 > F2_Yane.ichi[i, 2]
                            && x2 < F2_Yane.ichi[i, 3] && y2 < F2_Yane.ichi[i, 4]
                            && F2_Yane.ichi[i, 5] == 3)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x1 > F2_Yane.ichi[i, 1] && y2 > F2_Yane.ichi[i, 2]
                            && x1 < F2_Yane.ichi[i, 3] && y2 < F2_Yane.ichi[i, 4]
                            && F2_Yane.ichi[i, 5] == 3)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }

                        if (x2 > F2_Yane.ichi[i, 1] && y1 > F2_Yane.ichi[i, 2]
                            && x2 < F2_Yane.ichi[i, 3] && y1 < F2_Yane.ichi[i, 4]
                            && F2_Yane.ichi[i, 5] == 3)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Teisei_F2_Yane method.
        /// </summary>
        /// <param name="x1">The x1.</param>
        /// <param name="y1">The y1.</param>
        private void Teisei_F2_Yane(Int32 x1, Int32 y1)
        {
            //---2階屋根矩形の削除
            x01 = 0; y01 = 0; x02 = 0; y02 = 0; Shubetsu = 0;

            // x1 and y1 are value copies, so clearing the fields above does not touch the tested
            // point. The fields are then reused to hold each row's bounds.
            if (radioButton4.Checked == true)
            {
                for (int i = 1; i <= F2_Yane.coun; i++)
                {
                    x01 = F2_Yane.ichi[i, 1];
                    y01 = F2_Yane.ichi[i, 2];
                    x02 = F2_Yane.ichi[i, 3];
                    y02 = F2_Yane.ichi[i, 4];
                    Shubetsu = F2_Yane.ichi[i, 5];

                    // Containment includes the edges, unlike the strict test in
                    // D_inputcheck_F2_Yane, and every containing rectangle is deleted.
                    if (x1 >= x01 && x1 <= x02
                        && y1 >= y01 && y1 <= y02)
                    {
                        //配列を空にする
                        F2_Yane.ichi[i, 0] = 0;
                        // All eight columns, 0 to 7, are zeroed and coun drops by one.
                        F2_Yane.ichi[i, 1] = 0;
                        F2_Yane.ichi[i, 2] = 0;
                        F2_Yane.ichi[i, 3] = 0;
                        F2_Yane.ichi[i, 4] = 0;
                        F2_Yane.ichi[i, 5] = 0;
                        F2_Yane.ichi[i, 6] = 0;
                        F2_Yane.ichi[i, 7] = 0;
                        F2_Yane.coun--;
                    }
                }

                // Compaction. A row whose column 1 or 2 lies outside the clamp ranges takes the
                // next row's values, and the next row is zeroed. Nineteen sweeps over rows 1 to 19
                // pull every filled row among rows 1 to 20 up past the gaps. Example: rows 1 to 3
                // filled and row 2 deleted; the first sweep copies row 3 into row 2 and zeroes row
                // 3, leaving coun 2 matching rows 1 and 2.
                for (int j = 1; j <= 19; j++)
                {
                    for (int k = 1; k <= 19; k++)
                    {
                        if (F2_Yane.ichi[k, 1] < 36 * 2 || F2_Yane.ichi[k, 1] > 42 * 18
                            || F2_Yane.ichi[k, 2] < 36 || F2_Yane.ichi[k, 2] > 24 * 42)
                        {
                            F2_Yane.ichi[k, 0] = F2_Yane.ichi[k + 1, 0];
                            F2_Yane.ichi[k, 1] = F2_Yane.ichi[k + 1, 1];
                            F2_Yane.ichi[k, 2] = F2_Yane.ichi[k + 1, 2];
                            F2_Yane.ichi[k, 3] = F2_Yane.ichi[k + 1, 3];
                            F2_Yane.ichi[k, 4] = F2_Yane.ichi[k + 1, 4];
                            F2_Yane.ichi[k, 5] = F2_Yane.ichi[k + 1, 5];
                            F2_Yane.ichi[k, 6] = F2_Yane.ichi[k + 1, 6];
                            F2_Yane.ichi[k, 7] = F2_Yane.ichi[k + 1, 7];

                            F2_Yane.ichi[k + 1, 0] = 0;
                            F2_Yane.ichi[k + 1, 1] = 0;
                            F2_Yane.ichi[k + 1, 2] = 0;
                            F2_Yane.ichi[k + 1, 3] = 0;
                            F2_Yane.ichi[k + 1, 4] = 0;
                            F2_Yane.ichi[k + 1, 5] = 0;
                            F2_Yane.ichi[k + 1, 6] = 0;
                            F2_Yane.ichi[k + 1, 7] = 0;
                        }
                    }
                }
                // Repaints once after deletion and compaction.
                pictureBox3.Refresh();
            }
        }

        /// <summary>
        /// Teisei_2F_Tsuma method.
        /// </summary>
        /// <param name="x1">The x1.</param>
        /// <param name="y1">The y1.</param>
        private void Teisei_2F_Tsuma(Int32 x1, Int32 y1)
        {
            //---2階X方向妻壁の削除
            x01 = 0; y01 = 0; x02 = 0; y02 = 0;

            if (radioButton8.Checked == true)
            { 
                // X walls: all 20 rows are scanned, not just rows 1..coun.
                for (int i = 1; i <= 20; i++)
                {
                    x01 = x2F_Tsuma.ichi[i, 1];
                    y01 = x2F_Tsuma.ichi[i, 2];
                    x02 = x2F_Tsuma.ichi[i, 3];
                    y02 = x2F_Tsuma.ichi[i, 4];

                    // A hit needs the point to lie within the line's x span, from 18 units above
                    // the line (smaller y) down to the line itself. Example: for a wall from
                    // (100,300) to (400,300), a click at (250,290) deletes it and one at (250,310)
                    // does not.
                    if (y1 >= y01 - 18 && y1 <= y01
                        && x1 >= x01 && x1 <= x02)
                    {
                        //配列を空にする
                        x2F_Tsuma.ichi[i, 1] = 0;
                        // Columns 1 to 7 are zeroed and coun drops by one; column 0 is not touched
                        // in the wall tables.
                        x2F_Tsuma.ichi[i, 2] = 0;
                        x2F_Tsuma.ichi[i, 3] = 0;
                        x2F_Tsuma.ichi[i, 4] = 0;
                        x2F_Tsuma.ichi[i, 5] = 0;
                        x2F_Tsuma.ichi[i, 6] = 0;
                        x2F_Tsuma.ichi[i, 7] = 0;
                        x2F_Tsuma.coun--;
                    }

                }
                // Same compaction as the roof table, but testing columns 1 and 3. A zeroed row has
                // 0 in both and is filled from the next row.
                for (int j = 1; j <= 19; j++)
                {
                    for (int k = 1; k <= 19; k++)
                    {
                        if (x2F_Tsuma.ichi[k, 1] < 36 * 2 || x2F_Tsuma.ichi[k, 1] > 42 * 18
                            || x2F_Tsuma.ichi[k, 3] < 36 || x2F_Tsuma.ichi[k, 3] > 24 * 42)
                        {
                            x2F_Tsuma.ichi[k, 1] = x2F_Tsuma.ichi[k + 1, 1];
                            x2F_Tsuma.ichi[k, 2] = x2F_Tsuma.ichi[k + 1, 2];
                            x2F_Tsuma.ichi[k, 3] = x2F_Tsuma.ichi[k + 1, 3];
                            x2F_Tsuma.ichi[k, 4] = x2F_Tsuma.ichi[k + 1, 4];
                            x2F_Tsuma.ichi[k, 5] = x2F_Tsuma.ichi[k + 1, 5];
                            x2F_Tsuma.ichi[k, 6] = x2F_Tsuma.ichi[k + 1, 6];
                            x2F_Tsuma.ichi[k, 7] = x2F_Tsuma.ichi[k + 1, 7];

                            x2F_Tsuma.ichi[k + 1, 1] = 0;
                            x2F_Tsuma.ichi[k + 1, 2] = 0;
                            x2F_Tsuma.ichi[k + 1, 3] = 0;
                            x2F_Tsuma.ichi[k + 1, 4] = 0;
                            x2F_Tsuma.ichi[k + 1, 5] = 0;
                            x2F_Tsuma.ichi[k + 1, 6] = 0;
                            x2F_Tsuma.ichi[k + 1, 7] = 0;
                        }
                    }
                }

                //---2階Y方向妻壁の削除
                for (int i = 1; i <= 20; i++)
                {
                    // Y walls: a hit needs the point to lie from 18 units left of the line up to
                    // the line, and between y02 and y01, where y01 is the larger y as stored.
                    x01 = y2F_Tsuma.ichi[i, 1];
                    y01 = y2F_Tsuma.ichi[i, 2];
                    x02 = y2F_Tsuma.ichi[i, 3];
                    y02 = y2F_Tsuma.ichi[i, 4];

                    if (x1 >= x01 - 18 && x1 <= x01
                        && y1 <= y01 && y1 >= y02)
                    {
                        //配列を空にする
                        y2F_Tsuma.ichi[i, 1] = 0;
                        y2F_Tsuma.ichi[i, 2] = 0;
                        y2F_Tsuma.ichi[i, 3] = 0;
                        y2F_Tsuma.ichi[i, 4] = 0;
                        y2F_Tsuma.ichi[i, 5] = 0;
                        y2F_Tsuma.ichi[i, 6] = 0;
                        y2F_Tsuma.ichi[i, 7] = 0;
                        y2F_Tsuma.coun--;
                    }
                }

                // Compacts the Y table the same way as the X table.
                for (int j = 1; j <= 19; j++)
                {
                    for (int k = 1; k <= 19; k++)
                    {
                        if (y2F_Tsuma.ichi[k, 1] < 36 * 2 || y2F_Tsuma.ichi[k, 1] > 42 * 18
                            || y2F_Tsuma.ichi[k, 3] < 36 || y2F_Tsuma.ichi[k, 3] > 24 * 42)
                        {
                            y2F_Tsuma.ichi[k, 1] = y2F_Tsuma.ichi[k + 1, 1];
                            y2F_Tsuma.ichi[k, 2] = y2F_Tsuma.ichi[k + 1, 2];
                            y2F_Tsuma.ichi[k, 3] = y2F_Tsuma.ichi[k + 1, 3];
                            y2F_Tsuma.ichi[k, 4] = y2F_Tsuma.ichi[k + 1, 4];
                            y2F_Tsuma.ichi[k, 5] = y2F_Tsuma.ichi[k + 1, 5];
                            y2F_Tsuma.ichi[k, 6] = y2F_Tsuma.ichi[k + 1, 6];
                            y2F_Tsuma.ichi[k, 7] = y2F_Tsuma.ichi[k + 1, 7];

                            y2F_Tsuma.ichi[k + 1, 1] = 0;
                            y2F_Tsuma.ichi[k + 1, 2] = 0;
                            y2F_Tsuma.ichi[k + 1, 3] = 0;
                            y2F_Tsuma.ichi[k + 1, 4] = 0;
                            y2F_Tsuma.ichi[k + 1, 5] = 0;
                            y2F_Tsuma.ichi[k + 1, 6] = 0;
                            y2F_Tsuma.ichi[k + 1, 7] = 0;
                        }
                    }
                }
                // Repaints once, after both wall tables have been updated.
                pictureBox3.Refresh();
            }
        }
    }
}
