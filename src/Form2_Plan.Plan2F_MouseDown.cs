/*
 * Turns mouse clicks on the drawing tab at tabControl1 index 1 into stored columns, openings,
 * walls and room-name positions, and draws a reversible guide line while a two-click opening or
 * wall is being entered. pictureBox2_MouseDown runs a fixed sequence of blocks. They share the
 * click counter p.num, the click points in p, the scratch fields x01..y02 and Shubetsu, and
 * count-and-array stores such as F2_Hashira, x2F_Kaiko and y2F_Kabe. A first left click records a
 * start point, and a second one snaps the segment to horizontal or vertical, orders and clamps its
 * ends and appends it; the last block then returns p.num to zero. pictureBox2_MouseMove and
 * DrawRubberLine_2 erase and redraw the guide line from pt_1, pt_2 and drawFlag, which MouseDown
 * sets. D_inputcheck_2F_Kabe trims, splits or removes stored walls that a new wall overlaps, then
 * closes the gaps left in the arrays.
 */
#region  ////////////////使用する名前空間の宣言
using System;
using System.Drawing;
using System.Windows.Forms;
#endregion
#region ////////////////【杢】 基礎伏図プログラム作成ソフト
namespace dranevel
{
    public partial class Form2_Plan : Form
    {
        #region  ///////////////マウスクリック時過大入力防止処理　グローバル変数の初期化
        /// <summary>
        /// Handles every mouse button on pictureBox2, but each block first requires
        /// tabControl1.SelectedIndex == 1, so clicks on other tabs change nothing. The blocks run
        /// top to bottom in one call and depend on that order: p.num is incremented before the
        /// two-point blocks test it, each two-point block runs before its one-point block, and the
        /// final block clears p.num after a completed pair.
        /// </summary>
        private void pictureBox2_MouseDown(object sender, MouseEventArgs e)
        {
            #region  ///////////////Personの描画倍率変更処理
            //マウスの中クリックでPersonの描画倍率を変更
            //倍率変更は、描画倍率１００⇒描画倍率２００⇒描画倍率１００の順に変化
            //
            //★２階に描画される１マスは、全体図面に比較して、１８ｍｍであることに注意
            if (e.Button == MouseButtons.Middle && tabControl1.SelectedIndex == 1)
            {
                // Only the counter is advanced here; nothing in this handler reads Flag.Scroll.
                Flag.Scroll++;
            }
            #endregion


            //マウス左ボタンが押されたとき、クリック計数変数に＋１を入力
            if (e.Button == MouseButtons.Left && tabControl1.SelectedIndex == 1)
            {
                //２階開口設計入力用チェックボックスにチェックが入っている場合
                if (radioButton2.Checked || radioButton3.Checked)
                {
                    // Counts left clicks in opening or wall mode: 1 means the start point is being
                    // taken, 2 means the end point, and the last block of this handler returns 2
                    // to 0. Columns, room names, right clicks and other buttons leave p.num alone
                    // here.
                    p.num++;
                }
            }

            #region  /////右クリックで頂点削除
            // A right click deletes instead of adding: the click is converted to drawing
            // coordinates the same way as a left click and passed to the Teisei routine for
            // whichever mode is selected.
            if (e.Button == MouseButtons.Right && tabControl1.SelectedIndex == 1)
            {
                // The click point below overwrites a pending start, so that start is dropped.
                p.num = 0;
                //クリック位置を０に設定
                p.x1 = 0;
                p.y1 = 0;
                // x01 and y01 are cleared as well, so if Flag.Hyouji_B is neither 100 nor 200 the
                // deletion routines receive 0, 0.
                x01 = 0;
                y01 = 0;


                //特定の操作で、全体倍率が１００のとき
                if (Flag.Hyouji_B == 100)
                {
                    //グローバル変数xの値に、PictureBoxX座標を入力
                    p.x1 = s100.x(e.X);
                    //グローバル変数yの値に、PictureBoxY座標を入力
                    p.y1 = s100.y(e.Y);
                }
                //上記以外（全体図面倍率が２００の時）
                if (Flag.Hyouji_B == 200)
                {
                    //グローバル変数xの値に、PictureBoxX座標を入力
                    p.x1 = s200.x(e.X);
                    //グローバル変数yの値に、PictureBoxY座標を入力
                    p.y1 = s200.y(e.Y);
                    //拡大に伴う補正
                    p.x1 /= 2;
                    // At magnification 200 the converted value is halved to correct for the
                    // enlargement; a converted 400, for example, becomes 200.
                    p.y1 /= 2;

                }
                // The Teisei calls below take x01 and y01, not p.x1 and p.y1.
                x01 = p.x1;
                y01 = p.y1;

                //１階柱の排柱処理を判定する分岐
                if (radioButton1.Checked) { Teisei_F2_Hashira(x01, y01); }

                //２階開口の修正排部材処理を判定する分岐
                if (radioButton2.Checked) { Teisei_2F_Kaiko(x01, y01); }

                //２階壁の排部材処理を判定する分岐
                if (radioButton3.Checked) { Teisei_2F_Kabe(x01, y01); }


                //２階居室名の排部材処理を判定する分岐
                if (radioButton7.Checked) Teisei_F2_Room_name(x01, y01);
            }
            #endregion


            #region　////　線描画のためのマウス入力判定
            //タブコントロールモードが第二階ならば(全体図タブならば実行しない)
            if (tabControl1.SelectedIndex == 1)
            {
                //２階開口を入力するとき
                if (radioButton2.Checked || radioButton3.Checked)
                {
                    //全体図面倍率が１００の時
                    if (Flag.Hyouji_B == 100)
                    {
                        //マウス左ボタンが押されたかどうか調べ、
                        //マウス座標入力判定用変数をに、座標を入力
                        if (e.Button == MouseButtons.Left && !drawFlag)
                        {
                            // On the first left click in opening or wall mode, this remembers the
                            // start and sets drawFlag so that MouseMove begins drawing the guide
                            // line. Unlike p.x1, pt_1 is not halved at magnification 200.
                            pt_1.X = s100.x(e.X);
                            pt_1.Y = s100.y(e.Y);
                            drawFlag = true;
                            // -1 marks that no guide line is on screen yet, so the first move
                            // after this click draws without erasing anything.
                            pt_2.X = -1;
                            pt_2.Y = -1;
                        }
                        //上記以外の時
                        //変数に座標を入力し、判定用変数をfalseにする
                        else
                        {
                            // Reached by a left click while drawFlag is already set and by any
                            // non-left button, including a right click; either way drawFlag is
                            // cleared, so MouseMove stops drawing.
                            pt_2.X = s100.x(e.X);
                            pt_2.Y = s100.y(e.Y);
                            drawFlag = false;
                        }
                    }

                    //上記以外（全体図面倍率が２００の時）
                    if (Flag.Hyouji_B == 200)
                    {
                        //マウス左ボタンが押されたかどうか調べ、
                        //マウス座標入力判定用変数をに、座標を入力
                        if (e.Button == MouseButtons.Left && !drawFlag)
                        {
                            // Same start-point logic as at magnification 100, converted with s200
                            // and not halved.
                            pt_1.X = s200.x(e.X);
                            pt_1.Y = s200.y(e.Y);
                            drawFlag = true;
                            pt_2.X = -1;
                            pt_2.Y = -1;
                        }
                        //上記以外の時
                        //変数に座標を入力し、判定用変数をfalseにする
                        else
                        {
                            pt_2.X = s200.x(e.X);
                            pt_2.Y = s200.y(e.Y);
                            drawFlag = false;
                        }
                    }

                }
            }
            #endregion

            #region  ////////////排柱歯抜け防止処理
            //排柱の1/2点入力を可能にする
            if (tabControl1.SelectedIndex == 1)
            {
                // Column mode adds a column on each single left click; there is no two-click
                // sequence, so p.num plays no part.
                if (radioButton1.Checked && e.Button == MouseButtons.Left)
                {
                    //クリック位置を０に設定
                    p.x1 = 0;
                    p.y1 = 0;
                    x01 = 0;
                    y01 = 0;


                    //特定の操作で、全体倍率が１００のとき
                    if (Flag.Hyouji_B == 100)
                    {
                        //グローバル変数xの値に、PictureBoxX座標を入力
                        p.x1 = s100.x(e.X);
                        //グローバル変数yの値に、PictureBoxY座標を入力
                        p.y1 = s100.y(e.Y);
                    }
                    //上記以外（全体図面倍率が２００の時）
                    if (Flag.Hyouji_B == 200)
                    {
                        //グローバル変数xの値に、PictureBoxX座標を入力
                        p.x1 = s200.x(e.X);
                        //グローバル変数yの値に、PictureBoxY座標を入力
                        p.y1 = s200.y(e.Y);
                        //拡大に伴う補正
                        p.x1 /= 2;
                        p.y1 /= 2;

                    }
                    // The check and the stored row both use these copies of the halved and
                    // converted point.
                    x01 = p.x1;
                    y01 = p.y1;

                    //入力チェック処理
                    D_inputcheck_F2_Hashira(x01, y01);
                    // D_inputcheck_F2_Hashira answers through Flag.D_check. When the flag comes
                    // back false, it is set back to true and no column is added for this click;
                    // only a true result goes on to store one.
                    if (Flag.D_check == false)
                    {
                        Flag.D_check = true;
                    }
                    else
                    {
                        //柱のタイプを判定する
                        int i = 0;
                        // listBox1 index 0 gives type 1 and index 1 gives type 2; any other
                        // selection, including none (-1), leaves type 0.
                        switch (listBox1.SelectedIndex)
                        {
                            case 0: i = 1; break;
                            case 1: i = 2; break;

                        }

                        //柱の配置位置を修正
                        if (x01 < 72) { x01 = 72; }
                        // Clamps the point into x 72..756 and y 36..1008; a click that converts to
                        // x 60 is stored at 72. Openings, walls and room names below use the same
                        // bounds.
                        if (x01 > 756) { x01 = 756; }
                        if (y01 < 36) { y01 = 36; }
                        if (y01 > 1008) { y01 = 1008; }

                        //柱の数を＋１カウントアップ
                        F2_Hashira.coun++;
                        string T = "";
                        // Rows are 1-based, so the count is also the row index. Reaching 101 means
                        // the table is full: the count steps back to 100 and nothing is stored. At
                        // exactly 100 the warning is shown, but the column is still stored in row
                        // 100.
                        if (F2_Hashira.coun == 101)
                        {
                            T = "柱の入力制限100個を越えました。\n";
                            T += "不要な柱を削除してください！";
                            F2_Hashira.coun--;
                            System.Windows.Forms.MessageBox.Show(T);
                        }
                        else
                        {
                            if (F2_Hashira.coun == 100)
                            {
                                T = "柱の入力制限100個に達しました。\n";
                                T += "これ以上入力するのであれば、\n";
                                T += "不要な柱を削除してください！";
                                System.Windows.Forms.MessageBox.Show(T);
                            }
                            //配列に柱の配置等の情報を入力
                            F2_Hashira.ichi[F2_Hashira.coun, 1] = x01;
                            F2_Hashira.ichi[F2_Hashira.coun, 2] = y01;
                            F2_Hashira.ichi[F2_Hashira.coun, 3] = i;
                        }
                    }
                    // Repaints after every column click, whether or not a column was stored.
                    pictureBox2.Refresh();
                }
            }
            #endregion

            #region  ////////////++２階開口描画処理（Ｘ方向クリック入力用）
            //タブコントロールモードが第二階の時
            //　かつ
            //２階図面において座標が２点ともクリックされの時
            //　かつ
            //左クリックで判定
            //　かつ
            //２階Ｘ方向開口
            if (tabControl1.SelectedIndex == 1)
            {
                // Second left click of an opening pair; p.x1 and p.y1 still hold the start taken
                // by the one-point block on the previous click.
                if (p.num == 2 && e.Button == MouseButtons.Left && radioButton2.Checked)
                {
                    //クリック位置を０に設定
                    p.x2 = 0;
                    // The end point goes into p.x2 and p.y2. The pair counts as X-direction when
                    // |dx| >= |dy|, so a diagonal with equal spans counts as X, and the cross
                    // coordinate of the end is then snapped to the start's to make the segment
                    // straight.
                    p.y2 = 0;
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;
                    // Shubetsu starts at 0, so a listBox2 selection outside 0..5 is stored as type
                    // 0.
                    Shubetsu = 0;
                    Str_1 = "";


                    //特定の操作で、全体倍率が１００のとき
                    if (Flag.Hyouji_B == 100)
                    {
                        //グローバル変数xの値に、PictureBoxX座標を入力
                        p.x2 = s100.x(e.X);
                        //グローバル変数yの値に、PictureBoxY座標を入力
                        p.y2 = s100.y(e.Y);
                    }
                    //上記以外（全体図面倍率が２００の時）
                    if (Flag.Hyouji_B == 200)
                    {
                        //グローバル変数xの値に、PictureBoxX座標を入力
                        p.x2 = s200.x(e.X);
                        //グローバル変数yの値に、PictureBoxY座標を入力
                        p.y2 = s200.y(e.Y);
                        //拡大に伴う補正               
                        p.x2 /= 2;
                        p.y2 /= 2;
                    }

                    //マウスで入力された座標を２階開口グローバル変数に設定する。
                    //Ｘ方向部材の場合

                    //マウスで入力された座標がＸ方向入力になっていれば処理開始
                    if (Math.Abs(p.x2 - p.x1) >= Math.Abs(p.y2 - p.y1))
                    {
                        //Ｙ座標を補正
                        p.y2 = p.y1;
                        //Ｘ座標入力を判定
                        if (p.x1 < p.x2)
                        {
                        }
                        else
                        {
                            // x01 serves as a swap temporary so that p.x1 ends up as the smaller
                            // x; clicks at 400 then 100 become 100..400. After that, a span of 11
                            // or less stores nothing: with x1 = 100, an x2 of 111 is dropped and
                            // 112 is kept.
                            x01 = p.x1;
                            p.x1 = p.x2;
                            p.x2 = x01;
                        }
                        //右端をクリックした時は、強制的に最終節点まで入力されないように
                        if (p.x2 <= p.x1 + 11)
                        {
                        }
                        else
                        {
                            //入力チェック
                            D_inputcheck_2F_Kaiko(p.x1, p.y1, p.x2, p.y2);
                            // Unlike the column path, a false D_check does not stop storage here;
                            // the flag is reset to true and the opening is stored anyway.
                            if (Flag.D_check == false) { Flag.D_check = true; }
                            //入力位置情報を格納
                            x01 = p.x1;
                            // The clamped copies in x01..y02 are what get stored; p.x1..p.y2 keep
                            // their unclamped values.
                            y01 = p.y1;
                            x02 = p.x2;
                            y02 = p.y2;

                            //入力制限を強制的に設けて、意図しない値の入力を避ける
                            if (x01 < 72) { x01 = 72; }
                            // Each end is clamped on its own, so a segment running past the edge
                            // is cut at the edge: 700..800 is stored as 700..756.
                            if (x01 > 756) { x01 = 756; }
                            if (y01 < 36) { y01 = 36; }
                            if (y01 > 1008) { y01 = 1008; }

                            if (x02 < 72) { x02 = 72; }
                            if (x02 > 756) { x02 = 756; }
                            if (y02 < 36) { y02 = 36; }
                            if (y02 > 1008) { y02 = 1008; }


                            // Same count-as-row scheme and 100-row limit as for columns.
                            x2F_Kaiko.coun++;
                            if (x2F_Kaiko.coun == 101)
                            {
                                Str_1 = "2階Ｘ方向開口の入力制限100個を越えています。\n";
                                Str_1 += "不要な2階Ｘ方向開口を削除してください！";
                                x2F_Kaiko.coun--;
                                System.Windows.Forms.MessageBox.Show(Str_1);
                                // p.num is cleared on overflow as well as by the final block, so
                                // the next click starts a new pair either way.
                                p.num = 0;
                            }
                            else
                            {
                                if (x2F_Kaiko.coun == 100)
                                {
                                    Str_1 = "2階Ｘ方向開口の入力制限100個に達しました。\n";
                                    Str_1 += "これ以上入力するのであれば、\n";
                                    Str_1 += "不要な2階Ｘ方向開口を削除してください！";
                                    System.Windows.Forms.MessageBox.Show(Str_1);
                                }

                                //リストボックスで開口上部材の断面情報を取得
                                switch (listBox2.SelectedIndex)
                                {
                                    // Each type number is the list index plus one.
                                    case 0: Shubetsu = 1; break;//２５０ｘ３００梁
                                    case 1: Shubetsu = 2; break;//２５０ｘ４５０梁
                                    case 2: Shubetsu = 3; break;//２５０ｘ５５０梁
                                    case 3: Shubetsu = 4; break;  //２２５ｘ３００柱
                                    case 4: Shubetsu = 5; break; //２２５ｘ４５０梁   
                                    case 5: Shubetsu = 6; break; //２２５ｘ５５０梁
                                    //これ以下は表しになるので設定しない
                                };

                                //開口を格納する
                                x2F_Kaiko.ichi[x2F_Kaiko.coun, 1] = x01;
                                // Columns 1 to 4 hold the two ends and column 5 the type; before
                                // clamping, column 1 of an X row is more than 11 below column 3.
                                x2F_Kaiko.ichi[x2F_Kaiko.coun, 2] = y01;
                                x2F_Kaiko.ichi[x2F_Kaiko.coun, 3] = x02;
                                x2F_Kaiko.ichi[x2F_Kaiko.coun, 4] = y02;
                                x2F_Kaiko.ichi[x2F_Kaiko.coun, 5] = Shubetsu;

                            }
                        }
                        // The repaint runs even when the pair was too short to store.
                        pictureBox2.Refresh();

                    }
                    //マウスで入力された座標がＹ方向入力になっていれば処理開始
                    else if (Math.Abs(p.x2 - p.x1) < Math.Abs(p.y2 - p.y1))
                    {
                        //Ｘ座標を補正
                        p.x2 = p.x1;
                        //Ｙ座標入力を判定
                        if (p.y1 > p.y2)
                        {
                        }
                        else
                        {
                            // For Y-direction pairs the order is reversed: p.y1 becomes the larger
                            // y, so stored Y rows have column 2 greater than column 4, the layout
                            // D_inputcheck_2F_Kabe relies on for Y walls. A span of 11 or less is
                            // again dropped.
                            y01 = p.y1;
                            p.y1 = p.y2;
                            p.y2 = y01;
                        }
                        //右端をクリックした時は、強制的に最終節点まで入力されないように
                        if (p.y2 >= p.y1 - 11)
                        {
                        }
                        else
                        {
                            //入力チェック
                            D_inputcheck_2F_Kaiko(p.x1, p.y1, p.x2, p.y2);
                            if (Flag.D_check == false) { Flag.D_check = true; }
                            //入力位置情報を格納
                            x01 = p.x1;
                            y01 = p.y1;
                            x02 = p.x2;
                            y02 = p.y2;

                            //入力制限を強制的に設けて、意図しない値の入力を避ける
                            if (x01 < 72) { x01 = 72; }
                            if (x01 > 756) { x01 = 756; }
                            if (y01 < 36) { y01 = 36; }
                            if (y01 > 1008) { y01 = 1008; }

                            if (x02 < 72) { x02 = 72; }
                            if (x02 > 756) { x02 = 756; }
                            if (y02 < 36) { y02 = 36; }
                            if (y02 > 1008) { y02 = 1008; }

                            y2F_Kaiko.coun++;
                            if (y2F_Kaiko.coun == 101)
                            {
                                Str_1 = "2階Ｙ方向開口の入力制限100個を越えています。\n";
                                Str_1 += "不要な2階Ｙ方向開口を削除してください！";
                                y2F_Kaiko.coun--;
                                System.Windows.Forms.MessageBox.Show(Str_1);
                                // As in the X branch, an overflow also clears p.num.
                                p.num = 0;
                            }
                            else
                            {
                                if (y2F_Kaiko.coun == 100)
                                {
                                    Str_1 = "2階Ｙ方向開口の入力制限100個に達しました。\n";
                                    Str_1 += "これ以上入力するのであれば、\n";
                                    Str_1 += "不要な2階Ｙ方向開口を削除してください！";
                                    System.Windows.Forms.MessageBox.Show(Str_1);
                                }

                                //リストボックスで開口上部材の断面情報を取得
                                switch (listBox2.SelectedIndex)
                                {
                                    case 0: Shubetsu = 1; break;//２５０ｘ３００梁
                                    case 1: Shubetsu = 2; break;//２５０ｘ４５０梁
                                    case 2: Shubetsu = 3; break;//２５０ｘ５５０梁
                                    case 3: Shubetsu = 4; break;  //２２５ｘ３００柱
                                    case 4: Shubetsu = 5; break; //２２５ｘ４５０梁   
                                    case 5: Shubetsu = 6; break; //２２５ｘ５５０梁
                                    //これ以下は表しになるので設定しない
                                };

                                //開口を格納する
                                y2F_Kaiko.ichi[y2F_Kaiko.coun, 1] = x01;
                                y2F_Kaiko.ichi[y2F_Kaiko.coun, 2] = y01;
                                y2F_Kaiko.ichi[y2F_Kaiko.coun, 3] = x02;
                                y2F_Kaiko.ichi[y2F_Kaiko.coun, 4] = y02;
                                y2F_Kaiko.ichi[y2F_Kaiko.coun, 5] = Shubetsu;

                            }
                        }
                        pictureBox2.Refresh();
                        pictureBox2.Refresh();
                    }
                }
            }
            #endregion

            #region  ////////////クリックごとに開口１点位置を獲得する
            //タブコントロールモードが第二階の時　かつ２階図面において座標が１点クリックされているとき
            if (tabControl1.SelectedIndex == 1)
            {
                // Runs after the two-point block, so on the first click of a pair (p.num has just
                // become 1) it captures the start point, and on the second click it is skipped.
                if (p.num == 1 && radioButton2.Checked && e.Button == MouseButtons.Left)
                {
                    //クリック位置を０に設定
                    p.x1 = 0;
                    p.y1 = 0;

                    //特定の操作で、全体倍率が１００のとき
                    if (Flag.Hyouji_B == 100)
                    {
                        //グローバル変数xの値に、PictureBoxX座標を入力
                        p.x1 = s100.x(e.X);
                        //グローバル変数yの値に、PictureBoxY座標を入力
                        p.y1 = s100.y(e.Y);
                    }
                    //上記以外（全体図面倍率が２００の時）
                    if (Flag.Hyouji_B == 200)
                    {
                        //グローバル変数xの値に、PictureBoxX座標を入力
                        p.x1 = s200.x(e.X);
                        //グローバル変数yの値に、PictureBoxY座標を入力
                        p.y1 = s200.y(e.Y);
                        //拡大に伴う補正                  
                        p.x1 /= 2;
                        p.y1 /= 2;
                    }
                }
            }
            #endregion

            #region  ////////////++２階壁描画処理（Ｘ方向クリック入力用）
            //タブコントロールモードが第二階の時
            //　かつ
            //２階図面において座標が２点クリックされている時（２箇所目のクリックが行われたら処理）
            //　かつ
            //左クリックで判定
            //　かつ
            //２階Ｙ方向部材
            if (tabControl1.SelectedIndex == 1)
            {
                // Walls follow the same two-click path as openings, but use x2F_Kabe and y2F_Kabe,
                // read listBox3 and are checked by D_inputcheck_2F_Kabe.
                if (p.num == 2 && e.Button == MouseButtons.Left && radioButton3.Checked)
                {
                    //クリック位置を０に設定
                    p.x2 = 0;
                    p.y2 = 0;
                    x01 = 0;
                    y01 = 0;
                    x02 = 0;
                    y02 = 0;
                    Shubetsu = 0;
                    Str_1 = "";

                    //特定の操作で、全体倍率が１００のとき
                    if (Flag.Hyouji_B == 100)
                    {
                        //グローバル変数xの値に、PictureBoxX座標を入力
                        p.x2 = s100.x(e.X);
                        //グローバル変数yの値に、PictureBoxY座標を入力
                        p.y2 = s100.y(e.Y);
                    }
                    //上記以外（全体図面倍率が２００の時）
                    if (Flag.Hyouji_B == 200)
                    {
                        //グローバル変数xの値に、PictureBoxX座標を入力
                        p.x2 = s200.x(e.X);
                        //グローバル変数yの値に、PictureBoxY座標を入力
                        p.y2 = s200.y(e.Y);
                        //拡大に伴う補正                
                        p.x2 /= 2;
                        p.y2 /= 2;
                    }

                    //マウスで入力された座標を２階開口グローバル変数に設定する。
                    //Ｘ方向部材の場合

                    //マウスで入力された座標がＸ方向入力になっていれば処理開始
                    if (Math.Abs(p.x2 - p.x1) >= Math.Abs(p.y2 - p.y1))
                    {
                        //Ｙ座標を補正
                        p.y2 = p.y1;
                        //Ｘ座標入力を判定
                        if (p.x1 < p.x2)
                        {
                        }
                        else
                        {
                            // Same ordering and 11-unit minimum as the opening path.
                            x01 = p.x1;
                            p.x1 = p.x2;
                            p.x2 = x01;
                        }
                        //右端をクリックした時は、強制的に最終節点まで入力されないように
                        if (p.x2 <= p.x1 + 11)
                        {
                        }
                        else
                        {
                            //入力チェック
                            D_inputcheck_2F_Kabe(p.x1, p.y1, p.x2, p.y2);
                            // By this point D_inputcheck_2F_Kabe has already trimmed, split or
                            // removed any overlapping walls, and the new wall is appended whatever
                            // the check reported.
                            if (Flag.D_check == false) { Flag.D_check = true; }
                            //入力位置情報を格納
                            x01 = p.x1;
                            y01 = p.y1;
                            x02 = p.x2;
                            y02 = p.y2;

                            //入力制限を強制的に設けて、意図しない値の入力を避ける
                            if (x01 < 72) { x01 = 72; }
                            if (x01 > 756) { x01 = 756; }
                            if (y01 < 36) { y01 = 36; }
                            if (y01 > 1008) { y01 = 1008; }

                            if (x02 < 72) { x02 = 72; }
                            if (x02 > 756) { x02 = 756; }
                            if (y02 < 36) { y02 = 36; }
                            if (y02 > 1008) { y02 = 1008; }


                            // If the check split a wall, it has already advanced x2F_Kabe.coun, so
                            // this increment puts the new wall in the row after the split-off
                            // piece.
                            x2F_Kabe.coun++;
                            if (x2F_Kabe.coun == 101)
                            {
                                Str_1 = "2階Ｘ方向壁の入力制限100個を越えています。\n";
                                Str_1 += "不要な2階Ｘ方向壁を削除してください！";
                                x2F_Kabe.coun--;
                                System.Windows.Forms.MessageBox.Show(Str_1);
                                p.num = 0;
                            }
                            else
                            {

                                if (x2F_Kabe.coun == 100)
                                {
                                    Str_1 = "2階Ｘ方向壁の入力制限100個に達しました。\n";
                                    Str_1 += "これ以上入力するのであれば、\n";
                                    Str_1 += "不要な2階Ｘ方向壁を削除してください！";
                                    System.Windows.Forms.MessageBox.Show(Str_1);
                                }

                                //リストボックスで開口上部材の断面情報を取得
                                switch (listBox3.SelectedIndex)
                                {
                                    // listBox3 has eight entries that map to types 1..8; any other
                                    // selection leaves 0.
                                    case 0: Shubetsu = 1; break;//２５０ｘ３００壁
                                    case 1: Shubetsu = 2; break;//２５０ｘ４５０壁
                                    case 2: Shubetsu = 3; break;//２５０ｘ５５０壁
                                    case 3: Shubetsu = 4; break;  //２２５ｘ３００壁
                                    case 4: Shubetsu = 5; break; //２２５ｘ４５０壁   
                                    case 5: Shubetsu = 6; break; //２２５ｘ５５０壁
                                    case 6: Shubetsu = 7; break; //ブレース壁、方向
                                    case 7: Shubetsu = 8; break; //ブレース壁、方向
                                    //これ以下は表しになるので設定しない
                                };

                                //開口を格納する
                                x2F_Kabe.ichi[x2F_Kabe.coun, 1] = x01;
                                x2F_Kabe.ichi[x2F_Kabe.coun, 2] = y01;
                                x2F_Kabe.ichi[x2F_Kabe.coun, 3] = x02;
                                x2F_Kabe.ichi[x2F_Kabe.coun, 4] = y02;
                                x2F_Kabe.ichi[x2F_Kabe.coun, 5] = Shubetsu;

                            }
                        }
                        // Repaints whether or not the wall was stored.
                        pictureBox2.Refresh();

                    }
                    //マウスで入力された座標がＹ方向入力になっていれば処理開始
                    else if (Math.Abs(p.x2 - p.x1) < Math.Abs(p.y2 - p.y1))
                    {
                        //Ｘ座標を補正
                        p.x2 = p.x1;
                        //Ｙ座標入力を判定
                        if (p.y1 > p.y2)
                        {
                        }
                        else
                        {
                            y01 = p.y1;
                            p.y1 = p.y2;
                            p.y2 = y01;
                        }
                        //右端をクリックした時は、強制的に最終節点まで入力されないように
                        if (p.y2 >= p.y1 - 11)
                        {
                        }
                        else
                        {
                            //入力チェック
                            D_inputcheck_2F_Kabe(p.x1, p.y1, p.x2, p.y2);
                            if (Flag.D_check == false) { Flag.D_check = true; }
                            //入力位置情報を格納
                            x01 = p.x1;
                            y01 = p.y1;
                            x02 = p.x2;
                            y02 = p.y2;
                            //入力制限を強制的に設けて、意図しない値の入力を避ける
                            if (x01 < 72) { x01 = 72; }
                            if (x01 > 756) { x01 = 756; }
                            if (y01 < 36) { y01 = 36; }
                            if (y01 > 1008) { y01 = 1008; }

                            if (x02 < 72) { x02 = 72; }
                            if (x02 > 756) { x02 = 756; }
                            if (y02 < 36) { y02 = 36; }
                            if (y02 > 1008) { y02 = 1008; }

                            // As in the X branch, coun may already include a row added by a split
                            // in the check.
                            y2F_Kabe.coun++;
                            if (y2F_Kabe.coun == 101)
                            {
                                Str_1 = "2階Ｙ方向壁の入力制限100個を越えています。\n";
                                Str_1 += "不要な2階Ｙ方向壁を削除してください！";
                                y2F_Kabe.coun--;
                                System.Windows.Forms.MessageBox.Show(Str_1);
                                p.num = 0;
                            }
                            else
                            {
                                if (y2F_Kabe.coun == 100)
                                {
                                    Str_1 = "2階Ｙ方向壁の入力制限100個に達しました。\n";
                                    Str_1 += "これ以上入力するのであれば、\n";
                                    Str_1 += "不要な2階Ｙ方向壁を削除してください！";
                                    System.Windows.Forms.MessageBox.Show(Str_1);
                                }

                                //リストボックスで開口上部材の断面情報を取得
                                switch (listBox3.SelectedIndex)
                                {
                                    case 0: Shubetsu = 1; break;//２５０ｘ３００壁
                                    case 1: Shubetsu = 2; break;//２５０ｘ４５０壁
                                    case 2: Shubetsu = 3; break;//２５０ｘ５５０壁
                                    case 3: Shubetsu = 4; break;  //２２５ｘ３００壁
                                    case 4: Shubetsu = 5; break; //２２５ｘ４５０壁   
                                    case 5: Shubetsu = 6; break; //２２５ｘ５５０壁
                                    case 6: Shubetsu = 7; break; //ブレース壁、方向
                                    case 7: Shubetsu = 8; break; //ブレース壁、方向
                                    //これ以下は表しになるので設定しない
                                };

                                //開口を格納する
                                y2F_Kabe.ichi[y2F_Kabe.coun, 1] = x01;
                                y2F_Kabe.ichi[y2F_Kabe.coun, 2] = y01;
                                y2F_Kabe.ichi[y2F_Kabe.coun, 3] = x02;
                                y2F_Kabe.ichi[y2F_Kabe.coun, 4] = y02;
                                y2F_Kabe.ichi[y2F_Kabe.coun, 5] = Shubetsu;

                            }
                        }
                        pictureBox2.Refresh();
                        pictureBox2.Refresh();
                    }
                }

            }
            #endregion

            #region  ////////////クリックごとに壁１点位置を獲得する
            //タブコントロールモードが第二階の時　かつ２階図面において座標が１点クリックされているとき
            if (tabControl1.SelectedIndex == 1)
            {
                // Start point for a wall pair, taken on the first click for the same reason as in
                // the opening start block.
                if (p.num == 1 && radioButton3.Checked && e.Button == MouseButtons.Left)
                {
                    //クリック位置を０に設定
                    p.x1 = 0;
                    p.y1 = 0;

                    //特定の操作で、全体倍率が１００のとき
                    if (Flag.Hyouji_B == 100)
                    {
                        //グローバル変数xの値に、PictureBoxX座標を入力
                        p.x1 = s100.x(e.X);
                        //グローバル変数yの値に、PictureBoxY座標を入力
                        p.y1 = s100.y(e.Y);
                    }
                    //上記以外（全体図面倍率が２００の時）
                    if (Flag.Hyouji_B == 200)
                    {
                        //グローバル変数xの値に、PictureBoxX座標を入力
                        p.x1 = s200.x(e.X);
                        //グローバル変数yの値に、PictureBoxY座標を入力
                        p.y1 = s200.y(e.Y);
                        //拡大に伴う補正                  
                        p.x1 /= 2;
                        p.y1 /= 2;
                    }
                }
            }
            #endregion

            #region  ////////////居室名の入力処理（２階のみ）
            if (tabControl1.SelectedIndex == 1)
            {
                // Each left click in room-name mode takes a single point; p.num is not used.
                if (radioButton7.Checked && e.Button == MouseButtons.Left)
                {
                    //クリック位置を０に設定
                    p.x1 = 0;
                    p.y1 = 0;

                    //特定の操作で、全体倍率が１００のとき
                    if (Flag.Hyouji_B == 100)
                    {
                        //グローバル変数xの値に、PictureBoxX座標を入力
                        p.x1 = s100.x(e.X);
                        //グローバル変数yの値に、PictureBoxY座標を入力
                        p.y1 = s100.y(e.Y);
                    }
                    //上記以外（全体図面倍率が２００の時）
                    if (Flag.Hyouji_B == 200)
                    {
                        //グローバル変数xの値に、PictureBoxX座標を入力
                        p.x1 = s200.x(e.X);
                        //グローバル変数yの値に、PictureBoxY座標を入力
                        p.y1 = s200.y(e.Y);
                        //拡大に伴う補正                   
                        p.x1 /= 2;
                        p.y1 /= 2;
                    }
                    //入力制限を強制的に設けて、意図しない値の入力を避ける
                    if (p.x1 < 72) { p.x1 = 72; }
                    // Here the clamp is applied to p.x1 and p.y1 themselves, not to copies.
                    if (p.x1 > 756) { p.x1 = 756; }
                    if (p.y1 < 36) { p.y1 = 36; }
                    if (p.y1 > 1008) { p.y1 = 1008; }

                    //居室名の入力フォームを表示
                    Form10_Room dm = new Form10_Room();
                    // ShowDialog blocks until Form10_Room closes, so the repaint below runs only
                    // after that form is done.
                    dm.ShowDialog();
                    pictureBox2.Refresh();

                }
            }

            #endregion
            //最後の処理↓
            #region  ////////////桁、妻部材描画判定用変数を０に設定（他のＦｏｒｍから帰ってきた時のバグ防止）
            if (tabControl1.SelectedIndex == 1)
            {
                // Ends a completed pair so the next left click is taken as a new start. Only 2 is
                // cleared, so a pending start (p.num 1) survives this call.
                if (p.num == 2)
                {
                    //座標番号初期化
                    p.num = 0;
                }
            }
            #endregion
            //注意　カウント変数p.numは、他の処理では０にしないでください。
            //最後の処理終了
        }
        #endregion


        #region  ///////////////２階開口・壁のゴム線描画処理
        /// <summary>
        /// While drawFlag is set, each move erases the previous guide line by drawing it again,
        /// then draws a new one to the cursor. The erase step only runs in opening or wall mode;
        /// the new line is drawn in any mode.
        /// </summary>
        private void pictureBox2_MouseMove(object sender, MouseEventArgs e)
        {
            //２階平面図での開口の入力判定が下りていないとき
            if (drawFlag == false)
            {
            }
            //上記以外
            else
            {
                //拡張窓オリジナルラインを書く排制御
                if (radioButton2.Checked || radioButton3.Checked)
                {
                    // Skipped right after a click, when pt_2 is -1 and nothing has been drawn yet.
                    if (pt_2.X != -1) { DrawRubberLine_2(pt_1, pt_2); }
                }
                // pt_2 takes the raw PictureBox position from this event, while pt_1 holds the
                // position converted at the click.
                pt_2.X = e.X;
                pt_2.Y = e.Y;
                DrawRubberLine_2(pt_1, pt_2);
            }

        }
        #endregion

        #region  ///////////////ゴム線ルーチン　座標を書く処理
        //２階用のゴム線ルーチン（１階は柱のためゴム線ルーチンの対象ではない）
        private void DrawRubberLine_2(Point pt1, Point pt2)
        {
            // ControlPaint.DrawReversibleLine works in screen coordinates, so both points are
            // converted from pictureBox2's client area.
            pt1 = pictureBox2.PointToScreen(pt1);
            pt2 = pictureBox2.PointToScreen(pt2);
            // A reversible line inverts what lies under it, so drawing the same two points again
            // restores the screen; MouseMove relies on this to erase.
            System.Windows.Forms.ControlPaint.DrawReversibleLine(pt1, pt2, Color.Cyan);
        }
        #endregion

        #region ///////////////２階開口・２階壁部材　２階壁の入力チェック
        /// <summary>
        /// Adjusts stored walls that a new wall from (x1, y1) to (x2, y2) overlaps, taking the
        /// caller's ordering: an X input has x1 &lt; x2 and y1 == y2, a Y input has x1 == x2 and y1
        /// &gt; y2. It sets Flag.D_check to true, clears it whenever a stored wall changes, and
        /// shows a message for each change.
        /// </summary>
        private void D_inputcheck_2F_Kabe(int x1, int y1, int x2, int y2)
        {
            #region //////2階壁の場合
            // Outside wall mode, nothing is checked and D_check is left as it was.
            if (radioButton3.Checked)
            {
                //入力OKへ変更
                Flag.D_check = true;
                for (int i = 1; i <= x2F_Kabe.coun; i++)
                {
                    // Case 1: the new wall lies strictly inside an X wall on the same y, so that
                    // wall is split in two. An existing 100..400 with a new 200..300 gives
                    // 100..200 and a new row 300..400. The x1 != x2 term stops a Y input, whose x1
                    // equals x2, from splitting an X wall it crosses. With 100 walls there is no row for the
                    // split, so the input goes on to the limit test.
                    if (x1 > x2F_Kabe.ichi[i, 1] && y1 == x2F_Kabe.ichi[i, 2] && x1 < x2F_Kabe.ichi[i, 3] &&
                        x2 < x2F_Kabe.ichi[i, 3] && x1 != x2 && x2F_Kabe.coun < 100)
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        //末尾の壁を一つ延長させて、終端節点を入力部分の終端まで設定する。
                        x2F_Kabe.ichi[x2F_Kabe.coun + 1, 1] = x2;
                        // The split-off piece keeps the original wall's y, end and columns 4 to 7,
                        // so its type is unchanged.
                        x2F_Kabe.ichi[x2F_Kabe.coun + 1, 2] = x2F_Kabe.ichi[i, 2];
                        x2F_Kabe.ichi[x2F_Kabe.coun + 1, 3] = x2F_Kabe.ichi[i, 3];
                        x2F_Kabe.ichi[x2F_Kabe.coun + 1, 4] = x2F_Kabe.ichi[i, 4];
                        x2F_Kabe.ichi[x2F_Kabe.coun + 1, 5] = x2F_Kabe.ichi[i, 5];
                        x2F_Kabe.ichi[x2F_Kabe.coun + 1, 6] = x2F_Kabe.ichi[i, 6];
                        x2F_Kabe.ichi[x2F_Kabe.coun + 1, 7] = x2F_Kabe.ichi[i, 7];
                        x2F_Kabe.coun++;

                        //既に入力されている壁の終端を新しく入力する壁の始端まで短くする。
                        x2F_Kabe.ichi[i, 3] = x1;
                        //入力チェックをやり直す
                        Flag.D_check = false;
                    }
                }

                // Case 2: the new wall starts inside an X wall on the same y and reaches or passes
                // its end, so that wall's end is cut back to the new start; 100..400 with a new
                // 300..500 becomes 100..300. A Y input cannot match, since x1 == x2 contradicts x1
                // < end <= x2.
                for (int i = 1; i <= x2F_Kabe.coun; i++)
                {
                    if (x1 > x2F_Kabe.ichi[i, 1] && y1 == x2F_Kabe.ichi[i, 2] && x1 < x2F_Kabe.ichi[i, 3] &&
                        x2 >= x2F_Kabe.ichi[i, 3])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        //既に入力されている壁の終端を新しく入力する壁の始端まで短くする。
                        x2F_Kabe.ichi[i, 3] = x1;
                        //入力チェックをやり直す
                        Flag.D_check = false;
                    }
                }
                // Case 3: the new wall starts at or before an X wall's start and ends inside it,
                // so that wall's start moves to the new end; 200..400 with a new 100..300 becomes
                // 300..400.
                for (int i = 1; i <= x2F_Kabe.coun; i++)
                {
                    if (x1 <= x2F_Kabe.ichi[i, 1] && x2 > x2F_Kabe.ichi[i, 1] && y1 == x2F_Kabe.ichi[i, 2] &&
                       x2 < x2F_Kabe.ichi[i, 3])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        x2F_Kabe.ichi[i, 1] = x2;
                        //入力チェックをやり直す
                        Flag.D_check = false;
                    }


                }


                // Case 4: the new wall covers an X wall completely, so that row is zeroed and the
                // count lowered; 200..300 under a new 100..400 is removed. Counting down means
                // that lowering coun inside the loop cannot stop it before every row is checked.
                // The zeroed row stays where it is until the pass below closes the gap.
                for (int i = x2F_Kabe.coun; i >= 1; i--)
                {
                    if (x1 <= x2F_Kabe.ichi[i, 1] && y1 == x2F_Kabe.ichi[i, 2] && x2 >= x2F_Kabe.ichi[i, 3])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        // All seven columns are cleared, including 6 and 7, which the mouse
                        // handler never writes but a split copies.
                        x2F_Kabe.ichi[i, 1] = 0;
                        x2F_Kabe.ichi[i, 2] = 0;
                        x2F_Kabe.ichi[i, 3] = 0;
                        x2F_Kabe.ichi[i, 4] = 0;
                        x2F_Kabe.ichi[i, 5] = 0;
                        x2F_Kabe.ichi[i, 6] = 0;
                        x2F_Kabe.ichi[i, 7] = 0;
                        x2F_Kabe.coun--;
                        //入力チェックをやり直す
                        Flag.D_check = false;
                    }

                }


                //配列の０補正
                for (int i = 1; i <= 99; i++)
                {
                    // Closes gaps in 99 passes over rows 1 to 99. Any row k whose column 1 lies
                    // outside 72..756 or whose column 3 lies outside 36..1008 takes a copy of row
                    // k+1, which is then zeroed. A filled row moves up at most one place per pass,
                    // so with rows 1 and 3 filled and row 2 zeroed, the first pass brings row 3
                    // into row 2.
                    for (int k = 1; k <= 99; k++)
                    {

                        if (x2F_Kabe.ichi[k, 1] >= 72 && x2F_Kabe.ichi[k, 1] <= 756 && x2F_Kabe.ichi[k, 3] >= 36 &&
                            x2F_Kabe.ichi[k, 3] <= 1008)
                        {
                        }
                        else
                        {
                            x2F_Kabe.ichi[k, 1] = x2F_Kabe.ichi[k + 1, 1];
                            x2F_Kabe.ichi[k, 2] = x2F_Kabe.ichi[k + 1, 2];
                            x2F_Kabe.ichi[k, 3] = x2F_Kabe.ichi[k + 1, 3];
                            x2F_Kabe.ichi[k, 4] = x2F_Kabe.ichi[k + 1, 4];
                            x2F_Kabe.ichi[k, 5] = x2F_Kabe.ichi[k + 1, 5];
                            x2F_Kabe.ichi[k, 6] = x2F_Kabe.ichi[k + 1, 6];
                            x2F_Kabe.ichi[k, 7] = x2F_Kabe.ichi[k + 1, 7];

                            x2F_Kabe.ichi[k + 1, 1] = 0;
                            x2F_Kabe.ichi[k + 1, 2] = 0;
                            x2F_Kabe.ichi[k + 1, 3] = 0;
                            x2F_Kabe.ichi[k + 1, 4] = 0;
                            x2F_Kabe.ichi[k + 1, 5] = 0;
                            x2F_Kabe.ichi[k + 1, 6] = 0;
                            x2F_Kabe.ichi[k + 1, 7] = 0;
                        }
                    }
                }


                //Ｙ方向壁の入力との入力重複チェック
                for (int i = 1; i <= y2F_Kabe.coun; i++)
                {
                    // The same four cases for Y walls at the same x, where column 2 is the larger
                    // y and column 4 the smaller. Case 1 splits: 400..100 with a new 300..200
                    // becomes 400..300 plus a new row 200..100. y1 != y2 keeps an X input from
                    // splitting a Y wall, and coun < 100 leaves room for the extra row.
                    if (x1 == y2F_Kabe.ichi[i, 1] && y1 < y2F_Kabe.ichi[i, 2] && y1 > y2F_Kabe.ichi[i, 4] &&
                        y2 > y2F_Kabe.ichi[i, 4] && y1 != y2 && y2F_Kabe.coun < 100)
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        //末尾の壁を一つ延長させて、終端節点を入力部分の終端まで設定する。
                        y2F_Kabe.ichi[y2F_Kabe.coun + 1, 1] = y2F_Kabe.ichi[i, 1];
                        y2F_Kabe.ichi[y2F_Kabe.coun + 1, 2] = y2;
                        y2F_Kabe.ichi[y2F_Kabe.coun + 1, 3] = y2F_Kabe.ichi[i, 3];
                        y2F_Kabe.ichi[y2F_Kabe.coun + 1, 4] = y2F_Kabe.ichi[i, 4];
                        y2F_Kabe.ichi[y2F_Kabe.coun + 1, 5] = y2F_Kabe.ichi[i, 5];
                        y2F_Kabe.ichi[y2F_Kabe.coun + 1, 6] = y2F_Kabe.ichi[i, 6];
                        y2F_Kabe.ichi[y2F_Kabe.coun + 1, 7] = y2F_Kabe.ichi[i, 7];
                        y2F_Kabe.coun++;

                        //既に入力されている壁の終端を新しく入力する壁の始端まで短くする。
                        y2F_Kabe.ichi[i, 4] = y1;
                        //入力チェックをやり直す
                        Flag.D_check = false;
                    }
                }

                // Case 2: the new wall starts at or above the wall's top and ends inside it, so
                // the top moves down to y2; 400..100 with a new 500..300 becomes 300..100.
                for (int i = 1; i <= y2F_Kabe.coun; i++)
                {
                    if (x1 == y2F_Kabe.ichi[i, 1] && y1 >= y2F_Kabe.ichi[i, 2] &&
                       y2 > y2F_Kabe.ichi[i, 4] && y2 < y2F_Kabe.ichi[i, 2])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        y2F_Kabe.ichi[i, 2] = y2;
                        //入力チェックをやり直す
                        Flag.D_check = false;
                    }

                }

                // Case 3: the new wall starts inside and reaches or passes the bottom, so the
                // bottom moves up to y1; 400..100 with a new 300..50 becomes 400..300.
                for (int i = 1; i <= y2F_Kabe.coun; i++)
                {
                    if (x1 == y2F_Kabe.ichi[i, 1] && y1 < y2F_Kabe.ichi[i, 2] && y1 > y2F_Kabe.ichi[i, 4] &&
                        y2 <= y2F_Kabe.ichi[i, 4])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
                        //既に入力されている壁の終端を新しく入力する壁の始端まで短くする。
                        y2F_Kabe.ichi[i, 4] = y1;
                        //入力チェックをやり直す
                        Flag.D_check = false;
                    }
                }

                // Case 4: a Y wall lying wholly within the new span is zeroed and counted out,
                // again counting down so that the shrinking coun cannot cut the loop short.
                for (int i = y2F_Kabe.coun; i >= 1; i--)
                {
                    if (x1 == y2F_Kabe.ichi[i, 1] && y1 >= y2F_Kabe.ichi[i, 2] && y2 <= y2F_Kabe.ichi[i, 4])
                    {
                        System.Windows.Forms.MessageBox.Show("入力が重複しています！\n既入力部分をカットします！");
                        y2F_Kabe.ichi[i, 1] = 0;
                        y2F_Kabe.ichi[i, 2] = 0;
                        y2F_Kabe.ichi[i, 3] = 0;
                        y2F_Kabe.ichi[i, 4] = 0;
                        y2F_Kabe.ichi[i, 5] = 0;
                        y2F_Kabe.ichi[i, 6] = 0;
                        y2F_Kabe.ichi[i, 7] = 0;
                        y2F_Kabe.coun--;
                        //入力チェックをやり直す
                        Flag.D_check = false;
                    }

                }



                //配列の０補正
                for (int i = 1; i <= 99; i++)
                {
                    // The same gap-closing passes as for X walls, applied to y2F_Kabe.
                    for (int k = 1; k <= 99; k++)
                    {

                        if (y2F_Kabe.ichi[k, 1] >= 72 && y2F_Kabe.ichi[k, 1] <= 756 && y2F_Kabe.ichi[k, 3] >= 36 &&
                            y2F_Kabe.ichi[k, 3] <= 1008)
                        {
                        }
                        else
                        {
                            y2F_Kabe.ichi[k, 1] = y2F_Kabe.ichi[k + 1, 1];
                            y2F_Kabe.ichi[k, 2] = y2F_Kabe.ichi[k + 1, 2];
                            y2F_Kabe.ichi[k, 3] = y2F_Kabe.ichi[k + 1, 3];
                            y2F_Kabe.ichi[k, 4] = y2F_Kabe.ichi[k + 1, 4];
                            y2F_Kabe.ichi[k, 5] = y2F_Kabe.ichi[k + 1, 5];
                            y2F_Kabe.ichi[k, 6] = y2F_Kabe.ichi[k + 1, 6];
                            y2F_Kabe.ichi[k, 7] = y2F_Kabe.ichi[k + 1, 7];

                            y2F_Kabe.ichi[k + 1, 1] = 0;
                            y2F_Kabe.ichi[k + 1, 2] = 0;
                            y2F_Kabe.ichi[k + 1, 3] = 0;
                            y2F_Kabe.ichi[k + 1, 4] = 0;
                            y2F_Kabe.ichi[k + 1, 5] = 0;
                            y2F_Kabe.ichi[k + 1, 6] = 0;
                            y2F_Kabe.ichi[k + 1, 7] = 0;
                        }
                    }
                }


            }

            #endregion
        }
        #endregion


    }
}
#endregion
