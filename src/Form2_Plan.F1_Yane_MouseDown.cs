/*
 * Handles mouse input on pictureBox4 while tab index 3 is shown. Two left clicks enter a
 * first-floor roof rectangle (radioButton5) or a first-floor gable wall line (radioButton8), and a
 * right click deletes an entry. MouseDown counts clicks in p.num and keeps the first point in
 * p.x1/p.y1. On the second click it normalises, checks, clamps and appends the entry to F1_Yane,
 * x1F_Tsuma or y1F_Tsuma, whose coun is both entry count and last used row. drawFlag, pt_1 and
 * pt_2 link MouseDown to MouseMove, which draws a reversible rubber band between the clicks.
 * Deletion zeroes matching rows, then shifts later rows up to close gaps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form2_Plan : Form
    {
        //　・・・・・・・・・・・・・・・・トレース用

        private void pictureBox4_MouseDown(object sender, MouseEventArgs e)//　ドラッグ開始時の処理
        {
            // The middle button only bumps Flag.Scroll here. In roof or wall mode it also falls
            // into the else branches of the rubber-band section below, which ends any drag in
            // progress.
            if (e.Button == MouseButtons.Middle && tabControl1.SelectedIndex == 3)//　拡大スクロール（３点）
            {
                Flag.Scroll++;
            }

            // Counts left clicks. p.num is 1 on the first point and 2 on the second, and the
            // blocks below test these values. The last block turns 2 back into 0, so the third
            // click starts a new pair.
            if (e.Button == MouseButtons.Left && tabControl1.SelectedIndex == 3)//　左クリック
            {
                if (radioButton5.Checked || radioButton8.Checked)//   ２点入力するとき　
                {
                    p.num++;
                }
            }

            if (e.Button == MouseButtons.Right && tabControl1.SelectedIndex == 3)//　右クリック
            {
                // The deletion point is scaled the same way as a left click, so it is compared in
                // stored coordinates. With a display mode other than 100 or 200, it stays (0, 0).
                // A pending start is overwritten here, so it is dropped.
                p.num = 0;
                // x01 and y01 are form fields that the Teisei methods reset and reuse as scratch.
                // The click point reaches them as value parameters, so that reset does not lose
                // it.
                p.x1 = p.y1 = x01 = y01 = 0;
                if (Flag.Hyouji_B == 100)
                {
                    p.x1 = s100.x(e.X);
                    p.y1 = s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    p.x1 = s200.x(e.X);
                    p.y1 = s200.y(e.Y);
                    // Halving makes mode 200 write into the same stored coordinate range as mode
                    // 100. For example, an s200 value of 400 becomes 200, and with integer
                    // division 401 also gives 200.
                    p.x1 = p.x1 / 2;
                    p.y1 = p.y1 / 2;
                }
                x01 = p.x1;
                y01 = p.y1;
                if (radioButton5.Checked)//　１階屋根を入力するとき
                {
                    Teisei_F1_Yane(x01, y01);
                }
                if (radioButton8.Checked)//　１階妻壁を入力するとき
                {
                    Teisei_1F_Tsuma(x01, y01);
                }
            }

            // A left click with no drag in progress stores the start in pt_1 and sets drawFlag so
            // MouseMove begins drawing. It also marks pt_2 with -1, meaning no shape is on screen
            // yet. Any other click, whether a second left, a right or a middle, ends the drag.
            // Unlike p.x1, pt_1 is not halved under mode 200, because it is only used for
            // on-screen drawing.
            if (tabControl1.SelectedIndex == 3)
            {
                if (radioButton5.Checked || radioButton8.Checked)//　１階屋根、１階妻壁
                {
                    if (Flag.Hyouji_B == 100)
                    {
                        if (e.Button == MouseButtons.Left && !drawFlag)
                        {
                            pt_1.X = s100.x(e.X);
                            pt_1.Y = s100.y(e.Y);
                            drawFlag = true;
                            pt_2.X = -1;
                            pt_2.Y = -1;
                        }
                        else
                        {
                            pt_2.X = s100.x(e.X);
                            pt_2.Y = s100.y(e.Y);
                            drawFlag = false;
                        }
                    }
                    if (Flag.Hyouji_B == 200)
                    {
                        if (e.Button == MouseButtons.Left && !drawFlag)
                        {
                            pt_1.X = s200.x(e.X);
                            pt_1.Y = s200.y(e.Y);
                            drawFlag = true;
                            pt_2.X = -1;
                            pt_2.Y = -1;
                        }
                        else
                        {
                            pt_2.X = s200.x(e.X);
                            pt_2.Y = s200.y(e.Y);
                            drawFlag = false;
                        }
                    }
                }
            }

            if (tabControl1.SelectedIndex == 3)//　１階屋根を入力するとき
            {
                // Second roof click. The end point must lie at least 12 units to the right of the
                // first (p.x2 > p.x1 + 11). A drag ending left of or close to the start is dropped
                // without a message, and the pair still resets at the end of the handler.
                if (p.num == 2 && e.Button == MouseButtons.Left && radioButton5.Checked)
                {
                    // Clearing Shubetsu first means a listBox5 selection outside 0–6 leaves it at
                    // 0, which the overlap check then treats like types 1 to 4.
                    p.x2 = p.y2 = x01 = y01 = x02 = y02 = Shubetsu = 0;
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

                    if (p.x2 > p.x1 + 11)
                    {
                        // Orders the corners so (x01, y01) is top-left and (x02, y02)
                        // bottom-right. The test above already gives p.x1 < p.x2, so only the
                        // first and third cases can match. Example: first (100, 300), second (250,
                        // 120) gives x01 = 100, y01 = 120, x02 = 250, y02 = 300.
                        if (p.x1 < p.x2 && p.y1 > p.y2)
                        {//　左上が原点になる
                            x01 = p.x1;
                            y01 = p.y2;
                            x02 = p.x2;
                            y02 = p.y1;
                        }
                        if (p.x1 > p.x2 && p.y1 < p.y2)
                        {//　左上が原点になる
                            x01 = p.x2;
                            y01 = p.y1;
                            x02 = p.x1;
                            y02 = p.y2;
                        }
                        if (p.x1 < p.x2 && p.y1 < p.y2)
                        {//　左上が原点になる
                            x01 = p.x1;
                            y01 = p.y1;
                            x02 = p.x2;
                            y02 = p.y2;
                        }
                        if (p.x1 > p.x2 && p.y1 > p.y2)
                        {//　左上が原点になる
                            x01 = p.x2;
                            y01 = p.y2;
                            x02 = p.x1;
                            y02 = p.y1;
                        }
                        // The stored type code is the list position plus one. D_inputcheck_F1_Yane
                        // checks types 1 to 4 and types 5 to 6 against different stored types, and
                        // it does not check type 7 at all.
                        switch (listBox5.SelectedIndex)
                        {
                            case 0: Shubetsu = 1; break;//　外部
                            case 1: Shubetsu = 2; break;//　間仕切り
                            case 2: Shubetsu = 3; break;//　穴１
                            case 3: Shubetsu = 4; break;//　穴２
                            case 4: Shubetsu = 5; break;//　屋根外周
                            case 5: Shubetsu = 6; break;//　屋根内周
                            case 6: Shubetsu = 7; break;//　棟屋根
                        }
                        // The check gets the raw clicked corners, not the ordered ones. It tests
                        // all four corner combinations, so the order makes no difference. Its
                        // verdict comes back only through Flag.D_check.
                        D_inputcheck_F1_Yane(p.x1, p.y1, p.x2, p.y2, Shubetsu);
                        if (!Flag.D_check)
                        {
                            Flag.D_check = true;//　重複の様な物犯しているので、次の入力を可能にします。
                        }

                        //　ｘの最小限を３６にしておかないと↓重複１階の−１となり、配列範囲外となる
                        //　ｘ方向の差が１０以下のとき、Ｙ方向の入力に変更する。

                        else
                        {
                            // Clamping keeps stored corners inside 36–756 by 36–1044.
                            // Teisei_F1_Yane uses these same ranges on columns 1 and 2 to tell a
                            // live row from an empty one, so a stored row always passes that test
                            // during compaction.
                            if (x01 < 36) { x01 = 36; }
                            if (x01 > 756) { x01 = 756; }
                            if (y01 < 36) { y01 = 36; }
                            if (y01 > 1044) { y01 = 1044; }
                            if (x02 < 36) { x02 = 36; }
                            if (x02 > 756) { x02 = 756; }
                            if (y02 < 36) { y02 = 36; }
                            if (y02 > 1044) { y02 = 1044; }
                            // coun is incremented before the limit check and doubles as the row
                            // index. On the 21st entry the increment is undone, p.num is reset and
                            // nothing is stored. The 20th entry shows a warning and is still
                            // stored.
                            F1_Yane.coun++;
                            if (F1_Yane.coun == 21)
                            {
                                Str_1 = "1階屋根・２階床矩形の入力制限20個を越えています。\n";
                                Str_1 += "不要な1階屋根・２階床矩形を削除してください！";
                                F1_Yane.coun--;
                                MessageBox.Show(Str_1);
                                p.num = 0;
                                goto Exit;
                            }
                            if (F1_Yane.coun == 20)
                            {
                                Str_1 = "1階屋根・２階床矩形の入力制限20個に達しました。\n";
                                Str_1 += "これ以上入力するのであれば、\n";
                                Str_1 += "不要な1階屋根・２階床矩形を削除してください！";
                                MessageBox.Show(Str_1);
                            }
                            F1_Yane.ichi[F1_Yane.coun, 1] = x01;
                            F1_Yane.ichi[F1_Yane.coun, 2] = y01;
                            F1_Yane.ichi[F1_Yane.coun, 3] = x02;
                            F1_Yane.ichi[F1_Yane.coun, 4] = y02;
                            F1_Yane.ichi[F1_Yane.coun, 5] = Shubetsu;
                        }
                    }
                    // Both the accepted and the rejected roof paths land here to repaint the box.
                    Exit: ;
                    pictureBox4.Refresh();
                    pictureBox4.Refresh();
                }
            }

            //　1回のクリック・・・・・・・・・・・・・１階屋根・・・・・・・・・・・・・・・

            if (tabControl1.SelectedIndex == 3)//　１階屋根の入力
            {
                // First roof click stores the start point in stored coordinates. p.num was
                // incremented only once at the top of the handler, so this block and the p.num ==
                // 2 block above never both fire on the same click.
                if (p.num == 1 && radioButton5.Checked && e.Button == MouseButtons.Left)
                {

                    p.x1 = p.y1 = 0;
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

            if (tabControl1.SelectedIndex == 3)//　最初から１階妻壁を入力するとき
            {
                // Same start-point capture for wall mode. The right-click path also writes p.x1
                // and p.y1, but it sets p.num to 0, so the next first click overwrites them.
                if (p.num == 1 && radioButton8.Checked && e.Button == MouseButtons.Left)
                {
                    p.x1 = p.y1 = 0;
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

            //　２回のクリック・・・・・・・・・・・・・１階妻壁・・・・・・・・・・・・・・・

            if (tabControl1.SelectedIndex == 3)//　１階妻壁を入力するとき
            {
                // Second wall click. The larger of the x and y spans decides between a Y-direction
                // (vertical) and an X-direction (horizontal) wall. The other coordinate is snapped
                // so the wall is straight.
                if (p.num == 2 && e.Button == MouseButtons.Left && radioButton8.Checked)
                {
                    p.x2 = p.y2 = x01 = y01 = x02 = y02 = Shubetsu = 0;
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

                    // Vertical case. Muki records the drag direction: 1 for up, 2 for down. p.x2
                    // is snapped to p.x1, and the y values are swapped with y01 as scratch, so
                    // p.y1 is the larger end. Example: clicks (100, 300) then (104, 500) give |dx|
                    // 4 < |dy| 200 and Muki = 2, and the segment becomes (100, 500)-(100, 300).
                    if (Math.Abs(p.x2 - p.x1) < Math.Abs(p.y2 - p.y1))
                    {
                        //　入力場所の補正
                        if (p.y1 > p.y2) { Muki = 1; }//　上向き
                        if (p.y1 <= p.y2) { Muki = 2; }//　下向き
                        p.x2 = p.x1;
                        if (p.y1 <= p.y2)
                        {
                            y01 = p.y1;
                            p.y1 = p.y2;
                            p.y2 = y01;
                        }
                        // The wall must span at least 12 units. Shorter drags skip the check and
                        // store nothing.
                        if (p.y2 < p.y1 - 11)
                        {
                            // The result is read from Flag.D_check. On rejection the flag is set
                            // back to true, so the next entry starts from an accepting state.
                            D_inputcheck_1F_Tsuma(p.x1, p.y1, p.x2, p.y2);
                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                                //　ｘの最小限を７２にしておかないと↓重複１階の−１となり、配列範囲外となる
                                //　ｘ方向の差が１０以下のとき、Ｙ方向の入力に変更する。
                            }
                            else
                            {
                                x01 = p.x1;
                                y01 = p.y1;
                                x02 = p.x2;
                                y02 = p.y2;
                                // Wall limits differ from the roof ones: x is held to 72–756 and y
                                // to 36–1008. Stored rows therefore pass the range test
                                // Teisei_1F_Tsuma uses to find empty slots.
                                if (x01 < 72) { x01 = 72; }
                                if (x01 > 756) { x01 = 756; }
                                if (y01 < 36) { y01 = 36; }
                                if (y01 > 1008) { y01 = 1008; }
                                if (x02 < 72) { x02 = 72; }
                                if (x02 > 756) { x02 = 756; }
                                if (y02 < 36) { y02 = 36; }
                                if (y02 > 1008) { y02 = 1008; }
                                // Only the first four list entries map to a type. Any other
                                // selection leaves Shubetsu at 0, and the goto below then skips
                                // storing without touching coun.
                                switch (listBox7.SelectedIndex)
                                {
                                    case 0: Shubetsu = 1; break;//　外部
                                    case 1: Shubetsu = 2; break;//　間仕切り
                                    case 2: Shubetsu = 3; break;//　穴１
                                    case 3: Shubetsu = 4; break;//　穴２
                                }
                                if (Shubetsu == 0) { goto Exit; }
                                // Same 20-entry limit as the roof table, counted separately for
                                // Y-direction walls. The row index equals coun, and the 21st entry
                                // is undone and ends the pair.
                                y1F_Tsuma.coun++;
                                if (y1F_Tsuma.coun == 21)
                                {
                                    Str_1 = "1階Y方向妻壁の入力制限20個を越えています。\n";
                                    Str_1 += "不要な1階Y方向妻壁を削除してください！";
                                    y1F_Tsuma.coun--;
                                    MessageBox.Show(Str_1);
                                    p.num = 0;
                                    goto Exit;
                                }
                                if (y1F_Tsuma.coun == 20)
                                {
                                    Str_1 = "1階Y方向妻壁の入力制限20個に達しました。\n";
                                    Str_1 += "これ以上入力するのであれば、\n";
                                    Str_1 += "不要な1階Y方向妻壁を削除してください！";
                                    MessageBox.Show(Str_1);
                                }
                                {
                                    //　外部間仕切りの入力
                                    if (Shubetsu == 1 || Shubetsu == 2)
                                    {
                                        // Types 1 and 2 need no dialog. The row gets corners, type
                                        // and direction in columns 1 to 6, and column 7 is not
                                        // written.
                                        y1F_Tsuma.ichi[y1F_Tsuma.coun, 1] = x01;
                                        y1F_Tsuma.ichi[y1F_Tsuma.coun, 2] = y01;
                                        y1F_Tsuma.ichi[y1F_Tsuma.coun, 3] = x02;
                                        y1F_Tsuma.ichi[y1F_Tsuma.coun, 4] = y02;
                                        y1F_Tsuma.ichi[y1F_Tsuma.coun, 5] = Shubetsu;
                                        y1F_Tsuma.ichi[y1F_Tsuma.coun, 6] = Muki;
                                    }
                                    //　地窓、火窓の場合
                                    if (Shubetsu == 3 || Shubetsu == 4)
                                    {
                                        // Types 3 and 4 open a modal Form13_Tsuma. If the dialog
                                        // is not confirmed, the row already counted in coun is
                                        // given back, so cancelling leaves the table as it was.
                                        Form13_Tsuma form13_Tsuma = new Form13_Tsuma();
                                        // Column 7 takes p.tsumamen only when the dialog returns
                                        // OK. It is reset to 0 right after, so the next entry does
                                        // not reuse it. pictureBox4_Paint overwrites Muki when the
                                        // box repaints behind the dialog, so it is kept first.
                                        int muki = Muki;
                                        if (form13_Tsuma.ShowDialog() != DialogResult.OK) y1F_Tsuma.coun--;
                                        else
                                        {
                                            y1F_Tsuma.ichi[y1F_Tsuma.coun, 1] = x01;
                                            y1F_Tsuma.ichi[y1F_Tsuma.coun, 2] = y01;
                                            y1F_Tsuma.ichi[y1F_Tsuma.coun, 3] = x02;
                                            y1F_Tsuma.ichi[y1F_Tsuma.coun, 4] = y02;
                                            y1F_Tsuma.ichi[y1F_Tsuma.coun, 5] = Shubetsu;
                                            y1F_Tsuma.ichi[y1F_Tsuma.coun, 6] = muki;
                                            y1F_Tsuma.ichi[y1F_Tsuma.coun, 7] = (int)p.tsumamen;
                                            p.tsumamen = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Horizontal case, also taken when both spans are equal. After the vertical
                    // branch, p.x2 equals p.x1 while |dy| stays positive, so this test fails and
                    // only one branch runs per click. Muki is 1 for a rightward drag and 2
                    // otherwise. p.y2 snaps to p.y1, and the x values are swapped so p.x1 is the
                    // left end.
                    if (Math.Abs(p.x2 - p.x1) >= Math.Abs(p.y2 - p.y1))
                    {
                        //　入力場所の補正
                        if (p.x1 < p.x2) { Muki = 1; }//　右向き
                        if (p.x1 >= p.x2) { Muki = 2; }//　左向き
                        p.y2 = p.y1;
                        if (p.x1 >= p.x2)
                        {//　左上が原点になる
                            x01 = p.x1;
                            p.x1 = p.x2;
                            p.x2 = x01;
                        }
                        // At least 12 units of width are needed, as with the other inputs.
                        if (p.x2 > p.x1 + 11)
                        {
                            D_inputcheck_1F_Tsuma(p.x1, p.y1, p.x2, p.y2);
                            if (!Flag.D_check)
                            {
                                Flag.D_check = true;
                                //　ｘの最小限を７２にしておかないと↓重複１階の−１となり、配列範囲外となる
                                //　ｘ方向の差が１０以下のとき、Ｙ方向の入力に変更する。
                            }
                            else
                            {
                                x01 = p.x1;
                                y01 = p.y1;
                                x02 = p.x2;
                                y02 = p.y2;
                                if (x01 < 72) { x01 = 72; }
                                if (x01 > 756) { x01 = 756; }
                                if (y01 < 36) { y01 = 36; }
                                if (y01 > 1008) { y01 = 1008; }
                                if (x02 < 72) { x02 = 72; }
                                if (x02 > 756) { x02 = 756; }
                                if (y02 < 36) { y02 = 36; }
                                if (y02 > 1008) { y02 = 1008; }
                                switch (listBox7.SelectedIndex)
                                {
                                    case 0: Shubetsu = 1; break;//　外部
                                    case 1: Shubetsu = 2; break;//　間仕切り
                                    case 2: Shubetsu = 3; break;//　穴１
                                    case 3: Shubetsu = 4; break;//　穴２
                                }
                                {
                                    if (Shubetsu == 0) { goto Exit; }
                                    // X-direction walls have their own table and their own
                                    // 20-entry count, independent of y1F_Tsuma.
                                    x1F_Tsuma.coun++;
                                    if (x1F_Tsuma.coun == 21)
                                    {
                                        Str_1 = "1階X方向妻壁の入力制限20個を越えています。\n";
                                        Str_1 += "不要な1階X方向妻壁を削除してください！";
                                        x1F_Tsuma.coun--;
                                        MessageBox.Show(Str_1);
                                        p.num = 0;
                                        goto Exit;
                                    }
                                    if (x1F_Tsuma.coun == 20)
                                    {
                                        Str_1 = "1階X方向妻壁の入力制限20個に達しました。\n";
                                        Str_1 += "これ以上入力するのであれば、\n";
                                        Str_1 += "不要な1階X方向妻壁を削除してください！";
                                        MessageBox.Show(Str_1);
                                    }
                                    //　外部、間仕切りの場合
                                    if (Shubetsu == 1 || Shubetsu == 2)
                                    {
                                        x1F_Tsuma.ichi[x1F_Tsuma.coun, 1] = x01;
                                        x1F_Tsuma.ichi[x1F_Tsuma.coun, 2] = y01;
                                        x1F_Tsuma.ichi[x1F_Tsuma.coun, 3] = x02;
                                        x1F_Tsuma.ichi[x1F_Tsuma.coun, 4] = y02;
                                        x1F_Tsuma.ichi[x1F_Tsuma.coun, 5] = Shubetsu;
                                        x1F_Tsuma.ichi[x1F_Tsuma.coun, 6] = Muki;
                                    }
                                    //　窓、扉の場合
                                    if (Shubetsu == 3 || Shubetsu == 4)
                                    {
                                        // Keeps Muki before the modal dialog, as in the
                                        // Y-direction branch, so column 6 holds the direction set
                                        // by this click.
                                        Form13_Tsuma form13_Tsuma = new Form13_Tsuma();
                                        int muki = Muki;
                                        if (form13_Tsuma.ShowDialog() != DialogResult.OK) x1F_Tsuma.coun--;
                                        else
                                        {
                                            x1F_Tsuma.ichi[x1F_Tsuma.coun, 1] = x01;
                                            x1F_Tsuma.ichi[x1F_Tsuma.coun, 2] = y01;
                                            x1F_Tsuma.ichi[x1F_Tsuma.coun, 3] = x02;
                                            x1F_Tsuma.ichi[x1F_Tsuma.coun, 4] = y02;
                                            x1F_Tsuma.ichi[x1F_Tsuma.coun, 5] = Shubetsu;
                                            x1F_Tsuma.ichi[x1F_Tsuma.coun, 6] = muki;
                                            x1F_Tsuma.ichi[x1F_Tsuma.coun, 7] = (int)p.tsumamen;
                                            p.tsumamen = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Shared exit for both wall directions. It repaints whether or not a wall was
                    // stored.
                    Exit: ;
                    pictureBox4.Refresh();
                    pictureBox4.Refresh();
                }
            }
            if (tabControl1.SelectedIndex == 3)
            {
                // Completing a pair returns p.num to 0, whether the entry was stored, rejected or
                // skipped. The limit paths have already set it to 0.
                if (p.num == 2) { p.num = 0; }
            }
        }

        /// <summary>
        /// Runs on each move while a first point is pending: it erases the previous rubber shape
        /// and draws the new one. Only radioButton5 and radioButton8 modes draw anything.
        /// </summary>
        private void pictureBox4_MouseMove(object sender, MouseEventArgs e)//　ドラッグ中の処理
        {
            // Nothing is drawn until a first left click in MouseDown has set drawFlag.
            if (!drawFlag) { return; }
            if (radioButton5.Checked)
            {
                // Reversible drawing inverts the screen, so drawing the previous frame again
                // erases it. The -1 marker from MouseDown means nothing has been drawn yet, so
                // there is nothing to erase.
                if (pt_2.X != -1)
                {
                    DrawRubberRect_4(pt_1, pt_2);
                }
                // pt_2 uses the same s100/s200 mapping as pt_1, without the halving applied to
                // stored points.
                if (Flag.Hyouji_B == 100)
                {
                    pt_2.X = s100.x(e.X);
                    pt_2.Y = s100.y(e.Y);
                }
                if (Flag.Hyouji_B == 200)
                {
                    pt_2.X = s200.x(e.X);
                    pt_2.Y = s200.y(e.Y);
                }
                DrawRubberRect_4(pt_1, pt_2);
            }
            if (radioButton8.Checked)
            {
                if (pt_2.X != -1)
                {
                    DrawRubberLine_4(pt_1, pt_2);
                }
                // In wall mode the end point takes e.X and e.Y as they are, not through s100 or
                // s200.
                pt_2.X = e.X;
                pt_2.Y = e.Y;
                DrawRubberLine_4(pt_1, pt_2);
            }
        }

        //　１階屋根を入力するとき　
        private void DrawRubberRect_4(Point pt1, Point pt2)
        {
            // DrawReversibleFrame and DrawReversibleLine work in screen coordinates, so both
            // points are converted from pictureBox4 client coordinates. Point is a struct passed
            // by value, so the caller's pt_1 and pt_2 are unchanged.
            pt1 = pictureBox4.PointToScreen(pt1);
            pt2 = pictureBox4.PointToScreen(pt2);
            Rectangle rect;
            rect = new Rectangle();
            // The four cases pick the top-left corner, and width and height come from absolute
            // differences. Example: pt1 (300, 100) and pt2 (200, 250) match the second case,
            // giving a frame at (200, 100) of size 100 by 150.
            if (pt1.X < pt2.X && pt1.Y > pt2.Y)
            {//　左上が原点になる
                rect.X = pt1.X;
                rect.Y = pt2.Y;
            }
            if (pt1.X > pt2.X && pt1.Y < pt2.Y)
            {//　左上が原点になる
                rect.X = pt2.X;
                rect.Y = pt1.Y;
            }
            if (pt1.X < pt2.X && pt1.Y < pt2.Y)
            {//　左上が原点になる
                rect.X = pt1.X;
                rect.Y = pt1.Y;
            }
            if (pt1.X > pt2.X && pt1.Y > pt2.Y)
            {//　左上が原点になる
                rect.X = pt2.X;
                rect.Y = pt2.Y;
            }
            rect.Width = Math.Abs(pt1.X - pt2.X);
            rect.Height = Math.Abs(pt1.Y - pt2.Y);

            ControlPaint.DrawReversibleFrame(rect,
                Color.Cyan, FrameStyle.Thick);
        }

        //　１階妻壁を入力するとき　
        private void DrawRubberLine_4(Point pt1, Point pt2)
        {
            pt1 = pictureBox4.PointToScreen(pt1);
            pt2 = pictureBox4.PointToScreen(pt2);
            ControlPaint.DrawReversibleLine(pt1, pt2, Color.Cyan);
        }

        //　１階屋根を入力するとき　

        private void D_inputcheck_F1_Yane(int x1, int y1, int x2, int y2, int Shubetsu)
        {
            // Sets Flag.D_check to true, then clears it if a corner of the new rectangle lies
            // strictly inside a stored one of a conflicting type. Corners on a stored edge pass,
            // so rectangles that only share an edge are accepted. Each hit shows its own message,
            // so one input can raise several. With radioButton5 unchecked the flag is left as it
            // was.
            int k;
            if (radioButton5.Checked)
            {
                Flag.D_check = true;
                //　外壁から内部の壁の入力
                if (Shubetsu <= 4)
                {
                    // Types 1 to 4, and 0, are checked against stored rows. The first corner
                    // conflicts with stored types up to 6, the other three corners only with types
                    // up to 4. Example: stored (100, 100, 300, 300, type 1) and new corners (150,
                    // 150)-(400, 400): (150, 150) is inside, so the input is rejected.
                    for (int i = 1; i <= F1_Yane.coun; i++)
                    {
                        //　q1が重複１階の中にあるとき
                        if (x1 > F1_Yane.ichi[i, 1] && y1 > F1_Yane.ichi[i, 2] && x1 < F1_Yane.ichi[i, 3] && y1 < F1_Yane.ichi[i, 4]
                            && F1_Yane.ichi[i, 5] <= 6)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }
                        if (x2 > F1_Yane.ichi[i, 1] && y2 > F1_Yane.ichi[i, 2] && x2 < F1_Yane.ichi[i, 3] && y2 < F1_Yane.ichi[i, 4]
                            && F1_Yane.ichi[i, 5] <= 4)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }
                        if (x1 > F1_Yane.ichi[i, 1] && y2 > F1_Yane.ichi[i, 2] && x1 < F1_Yane.ichi[i, 3] && y2 < F1_Yane.ichi[i, 4]
                            && F1_Yane.ichi[i, 5] <= 4)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }
                        if (x2 > F1_Yane.ichi[i, 1] && y1 > F1_Yane.ichi[i, 2] && x2 < F1_Yane.ichi[i, 3] && y1 < F1_Yane.ichi[i, 4]
                            && F1_Yane.ichi[i, 5] <= 4)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }
                    }
                }
                //　屋根内周棟屋根の入力
                if (Shubetsu == 5 || Shubetsu == 6)
                {
                    // Types 5 and 6 conflict only with stored rows of type 5 or 6, tested on all
                    // four corners. Type 7 enters neither block, so it is never rejected here.
                    for (k = 1; k <= F1_Yane.coun; k++)
                    {
                        //　q1が重複１階の中にあるとき
                        if (x1 > F1_Yane.ichi[k, 1] && y1 > F1_Yane.ichi[k, 2] && x1 < F1_Yane.ichi[k, 3] && y1 < F1_Yane.ichi[k, 4] && F1_Yane.ichi[k, 5] >= 5
                            && F1_Yane.ichi[k, 5] <= 6)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }
                        if (x2 > F1_Yane.ichi[k, 1] && y2 > F1_Yane.ichi[k, 2] && x2 < F1_Yane.ichi[k, 3] && y2 < F1_Yane.ichi[k, 4] && F1_Yane.ichi[k, 5] >= 5
                            && F1_Yane.ichi[k, 5] <= 6)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }
                        if (x1 > F1_Yane.ichi[k, 1] && y2 > F1_Yane.ichi[k, 2] && x1 < F1_Yane.ichi[k, 3] && y2 < F1_Yane.ichi[k, 4]
                            && F1_Yane.ichi[k, 5] >= 5 && F1_Yane.ichi[k, 5] <= 6)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }
                        if (x2 > F1_Yane.ichi[k, 1] && y1 > F1_Yane.ichi[k, 2] && x2 < F1_Yane.ichi[k, 3] && y1 < F1_Yane.ichi[k, 4]
                            && F1_Yane.ichi[k, 5] >= 5 && F1_Yane.ichi[k, 5] <= 6)
                        {
                            MessageBox.Show("入力が重複しています。\n取りやめます！");
                            Flag.D_check = false;
                        }
                    }
                }
            }
        }

        //　・・・・・・・　１階屋根の修正・・・・・・・

        private void Teisei_F1_Yane(int x1, int y1)
        {
            // Deletes each stored roof rectangle that contains the point, then compacts the table.
            // x01, y01, x02, y02 and Shubetsu are form fields used here as scratch, and they end
            // holding the last row examined.
            x01 = y01 = x02 = y02 = Shubetsu = 0;
            if (radioButton5.Checked)
            {
                for (int k = 1; k <= F1_Yane.coun; k++)
                {
                    x01 = F1_Yane.ichi[k, 1];
                    y01 = F1_Yane.ichi[k, 2];
                    x02 = F1_Yane.ichi[k, 3];
                    y02 = F1_Yane.ichi[k, 4];
                    Shubetsu = F1_Yane.ichi[k, 5];
                    // This test is inclusive, unlike the strict overlap check, so a click exactly
                    // on a border deletes the rectangle. A deleted row is zeroed in all eight
                    // columns and coun drops by one.
                    if (x1 >= x01 && x1 <= x02 && y1 >= y01 && y1 <= y02)
                    {
                        F1_Yane.ichi[k, 0] = 0;
                        F1_Yane.ichi[k, 1] = 0;
                        F1_Yane.ichi[k, 2] = 0;
                        F1_Yane.ichi[k, 3] = 0;
                        F1_Yane.ichi[k, 4] = 0;
                        F1_Yane.ichi[k, 5] = 0;
                        F1_Yane.ichi[k, 6] = 0;
                        F1_Yane.ichi[k, 7] = 0;
                        F1_Yane.coun--;
                    }
                }

                //　順番の修正
                for (int i = 1; i <= 19; i++)
                {
                    // A row counts as empty when its first corner lies outside 36–756 by 36–1044,
                    // which zeroed rows always do. Each empty row pulls up the row below and
                    // zeroes it, and 19 repeated passes move live rows up past runs of gaps.
                    // Example: rows 1–3 live and row 2 deleted: at j = 2 row 3 moves up, so coun =
                    // 2 again names the last used row. j + 1 reaches row 20.
                    for (int j = 1; j <= 19; j++)
                    {
                        if (F1_Yane.ichi[j, 1] < 36 || F1_Yane.ichi[j, 1] > 756 || F1_Yane.ichi[j, 2] < 36
                            || F1_Yane.ichi[j, 2] > 1044)
                        {
                            F1_Yane.ichi[j, 0] = F1_Yane.ichi[j + 1, 0];
                            F1_Yane.ichi[j, 1] = F1_Yane.ichi[j + 1, 1];
                            F1_Yane.ichi[j, 2] = F1_Yane.ichi[j + 1, 2];
                            F1_Yane.ichi[j, 3] = F1_Yane.ichi[j + 1, 3];
                            F1_Yane.ichi[j, 4] = F1_Yane.ichi[j + 1, 4];
                            F1_Yane.ichi[j, 5] = F1_Yane.ichi[j + 1, 5];
                            F1_Yane.ichi[j, 6] = F1_Yane.ichi[j + 1, 6];
                            F1_Yane.ichi[j, 7] = F1_Yane.ichi[j + 1, 7];
                            F1_Yane.ichi[j + 1, 0] = 0;
                            F1_Yane.ichi[j + 1, 1] = 0;
                            F1_Yane.ichi[j + 1, 2] = 0;
                            F1_Yane.ichi[j + 1, 3] = 0;
                            F1_Yane.ichi[j + 1, 4] = 0;
                            F1_Yane.ichi[j + 1, 5] = 0;
                            F1_Yane.ichi[j + 1, 6] = 0;
                            F1_Yane.ichi[j + 1, 7] = 0;
                        }
                    }
                }
                // Repaints so the deletion shows at once.
                pictureBox4.Refresh();
            }
        }

        //　・・・・・・・　１階妻壁の修正・・・・・・・

        private void Teisei_1F_Tsuma(int x1, int y1)
        {
            x01 = y01 = x02 = y02 = 0;
            // Deletes gable walls near the point from both direction tables and compacts each one.
            // Unlike the roof version, it scans all 20 rows rather than stopping at coun.
            if (radioButton8.Checked)
            {
                //　x方向妻壁の訂正
                for (int k = 1; k <= 20; k++)
                {
                    x01 = x1F_Tsuma.ichi[k, 1];
                    y01 = x1F_Tsuma.ichi[k, 2];
                    x02 = x1F_Tsuma.ichi[k, 3];
                    y02 = x1F_Tsuma.ichi[k, 4];
                    // Hit test for a horizontal wall: x lies between its ends and y is within 18
                    // units at or above the line. Example: for a wall (100, 400)-(300, 400), a
                    // click at (200, 390) deletes it and one at (200, 410) does not.
                    if (y1 >= y01 - 18 && y1 <= y01 && x1 >= x01 && x1 <= x02)
                    {
                        x1F_Tsuma.ichi[k, 1] = 0;
                        x1F_Tsuma.ichi[k, 2] = 0;
                        x1F_Tsuma.ichi[k, 3] = 0;
                        x1F_Tsuma.ichi[k, 4] = 0;
                        x1F_Tsuma.ichi[k, 5] = 0;
                        x1F_Tsuma.ichi[k, 6] = 0;
                        x1F_Tsuma.ichi[k, 7] = 0;
                        x1F_Tsuma.coun--;
                    }
                }

                //　順番の修正
                for (int i = 1; i <= 19; i++)
                {
                    // Same repeated compaction as the roof table, but over columns 1 to 7 only. A
                    // row is empty when column 1 is outside 72–756 or column 3 is outside 36–1008,
                    // and zeroed rows fail both.
                    for (int j = 1; j <= 19; j++)
                    {
                        if (x1F_Tsuma.ichi[j, 1] < 72 || x1F_Tsuma.ichi[j, 1] > 756 || x1F_Tsuma.ichi[j, 3] < 36
                            || x1F_Tsuma.ichi[j, 3] > 1008)
                        {
                            x1F_Tsuma.ichi[j, 1] = x1F_Tsuma.ichi[j + 1, 1];
                            x1F_Tsuma.ichi[j, 2] = x1F_Tsuma.ichi[j + 1, 2];
                            x1F_Tsuma.ichi[j, 3] = x1F_Tsuma.ichi[j + 1, 3];
                            x1F_Tsuma.ichi[j, 4] = x1F_Tsuma.ichi[j + 1, 4];
                            x1F_Tsuma.ichi[j, 5] = x1F_Tsuma.ichi[j + 1, 5];
                            x1F_Tsuma.ichi[j, 6] = x1F_Tsuma.ichi[j + 1, 6];
                            x1F_Tsuma.ichi[j, 7] = x1F_Tsuma.ichi[j + 1, 7];
                            x1F_Tsuma.ichi[j + 1, 1] = 0;
                            x1F_Tsuma.ichi[j + 1, 2] = 0;
                            x1F_Tsuma.ichi[j + 1, 3] = 0;
                            x1F_Tsuma.ichi[j + 1, 4] = 0;
                            x1F_Tsuma.ichi[j + 1, 5] = 0;
                            x1F_Tsuma.ichi[j + 1, 6] = 0;
                            x1F_Tsuma.ichi[j + 1, 7] = 0;
                        }
                    }
                }

                //　y方向妻壁の訂正
                for (int k = 1; k <= 20; k++)
                {
                    x01 = y1F_Tsuma.ichi[k, 1];
                    y01 = y1F_Tsuma.ichi[k, 2];
                    x02 = y1F_Tsuma.ichi[k, 3];
                    y02 = y1F_Tsuma.ichi[k, 4];
                    // Hit test for a vertical wall: x is within 18 units at or left of the line,
                    // and y lies between its ends. Input stores the lower end in column 2, so y01
                    // ≥ y02. Example: for a wall (100, 500)-(100, 300), a click at (90, 400)
                    // deletes it.
                    if (x1 >= x01 - 18 && x1 <= x01 && y1 <= y01 && y1 >= y02)
                    {
                        y1F_Tsuma.ichi[k, 1] = 0;
                        y1F_Tsuma.ichi[k, 2] = 0;
                        y1F_Tsuma.ichi[k, 3] = 0;
                        y1F_Tsuma.ichi[k, 4] = 0;
                        y1F_Tsuma.ichi[k, 5] = 0;
                        y1F_Tsuma.ichi[k, 6] = 0;
                        y1F_Tsuma.ichi[k, 7] = 0;
                        y1F_Tsuma.coun--;
                    }
                }

                //　順番の修正
                for (int i = 1; i <= 19; i++)
                {
                    // Compacts the Y-direction table the same way as the X-direction one.
                    for (int j = 1; j <= 19; j++)
                    {
                        if (y1F_Tsuma.ichi[j, 1] < 72 || y1F_Tsuma.ichi[j, 1] > 756 || y1F_Tsuma.ichi[j, 3] < 36
                            || y1F_Tsuma.ichi[j, 3] > 1008)
                        {
                            y1F_Tsuma.ichi[j, 1] = y1F_Tsuma.ichi[j + 1, 1];
                            y1F_Tsuma.ichi[j, 2] = y1F_Tsuma.ichi[j + 1, 2];
                            y1F_Tsuma.ichi[j, 3] = y1F_Tsuma.ichi[j + 1, 3];
                            y1F_Tsuma.ichi[j, 4] = y1F_Tsuma.ichi[j + 1, 4];
                            y1F_Tsuma.ichi[j, 5] = y1F_Tsuma.ichi[j + 1, 5];
                            y1F_Tsuma.ichi[j, 6] = y1F_Tsuma.ichi[j + 1, 6];
                            y1F_Tsuma.ichi[j, 7] = y1F_Tsuma.ichi[j + 1, 7];
                            y1F_Tsuma.ichi[j + 1, 1] = 0;
                            y1F_Tsuma.ichi[j + 1, 2] = 0;
                            y1F_Tsuma.ichi[j + 1, 3] = 0;
                            y1F_Tsuma.ichi[j + 1, 4] = 0;
                            y1F_Tsuma.ichi[j + 1, 5] = 0;
                            y1F_Tsuma.ichi[j + 1, 6] = 0;
                            y1F_Tsuma.ichi[j + 1, 7] = 0;
                        }
                    }
                }
                // One repaint after both tables are updated.
                pictureBox4.Refresh();
            }
        }
    }
}
