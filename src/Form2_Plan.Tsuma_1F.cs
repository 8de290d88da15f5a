/*
 * Trims the stored horizontal and vertical line tables of the first floor so that a new line does
 * not overlap them, when radioButton8 is selected. Each table goes through the same sequence:
 * split a record the new line falls inside, shorten a record whose end it covers, move a record's
 * start past it, erase a record it fully covers, then compact the rows. The tables use 1-based
 * rows with seven columns and keep their record count in coun. Flag.D_check is set true on entry
 * and set false by any pass that edits a record.
 */
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form2_Plan : Form
	{
		/// <summary>
		/// x1,x2 and y1 are used for the horizontal table; x1,y1 and y2 are used for the vertical
		/// table. Each pass sees the records as already trimmed by the passes before it.
		/// </summary>
		void D_inputcheck_1F_Tsuma(int x1,int y1,int x2,int y2)
		{
			// When the radio button is off, neither the tables nor Flag.D_check are touched.
			if (radioButton8.Checked == true) {  
				
				// Flag.D_check = trueのときは再入力のときにcheckしない。
				Flag.D_check = true;
				
				// 横の長さが重複する部分
				
				// 横線最終データを回しながら、描くべきdataとの重複部分を探す。
				for (int b=1;b<=x1F_Tsuma.coun;b++) {
					
					// 既入力データの左上角,右下角のｘ座標に、仮線の左端がある
					if ( x1 > x1F_Tsuma.ichi[b,1] && 
					    					
					    // y座標が等しい
					    y1 == x1F_Tsuma.ichi[b,2] &&
					 						
					    // 既入力データの左上角,右下角のｘ座標に、仮線の右端がない
				        x1 < x1F_Tsuma.ichi[b,3] && x2 < x1F_Tsuma.ichi[b,3] &&
					  							
						// ダブりは除く
						x1   !=   x2) {
						
						// 警告メッセージ
				       	MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						
				       	// 新規データを作成
				       	x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 1 ] =  x2;
				       	
				       	// The tail copies the y value and columns 4 to 7 from the split record, so
				       	// it keeps the same attributes. Example: an existing row spans 100 to 300
				       	// at y=50 and the new line runs from 150 to 200. The appended row spans
				       	// 200 to 300, and the old row is cut back to end at 150.
				       	x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 2 ] = x1F_Tsuma.ichi[b,2];
				       	x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 3 ] = x1F_Tsuma.ichi[b,3];
				       	x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 4 ] = x1F_Tsuma.ichi[b,4];
				       	x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 5 ] = x1F_Tsuma.ichi[b,5];
				       	x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 6 ] = x1F_Tsuma.ichi[b,6];
				       	x1F_Tsuma.ichi[x1F_Tsuma.coun + 1, 7 ] = x1F_Tsuma.ichi[b,7];
				       	
				       	// The count rises only after the copy, so a later split writes to a fresh
				       	// row. The loop bound is re-read on each iteration, so the appended row is
				       	// also tested in this loop.
				       	x1F_Tsuma.coun++;
				    	
				    	// 新規データ作成後に既存データを修正(libデータ)
				    	x1F_Tsuma.ichi[b,3]   = x1;
				    	
				    	// 重複部分カット後再入力に突入する前にcheckを起動
				    	Flag.D_check = false;
				    }
				}
				
				
				// 既入力データを修正（仮ベーシック) 
				// データを回しながら、描くべきdataとの重複部分を探す。
				for (int e=1;e<=x1F_Tsuma.coun;e++) {
					
					// 既入力データの左上角,右下角のｘ座標に入る
					if ( x1 > x1F_Tsuma.ichi[e,1] && 
					    					
					    // y座標が等しい
					    y1 == x1F_Tsuma.ichi[e,2] &&

						// 既入力データの左上角からの右端に描こうとしている線がかかる
					    x1 < x1F_Tsuma.ichi[e,3] &&

						// 既入力データの右下角に描こうとしている線がない  
						// このｘ条件を外すと既入力データの内側からの引き出しでフリーズするようになる
						x2 >= x1F_Tsuma.ichi[e,3] ) {
						
						// 警告メッセージ
				       	MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

				    	// 既存データを修正
				    	x1F_Tsuma.ichi[e,3]   = x1;
				    	
				    	// 重複部分カット後再入力に突入する前にcheckを起動
				    	Flag.D_check = false;
				    }
				}
				
				
	          	// データを回しながら、重複データを探す。

				// 既入力データが新規データに一部覆われる場合
				for (int i=1;i<=x1F_Tsuma.coun;i++) {

					// 新規データが既入力データの左端にかかる場合
					if (x1 <= x1F_Tsuma.ichi[i,1]  && x2 > x1F_Tsuma.ichi[i,1] &&
					    
					    // y座標が等しい
					    y1 == x1F_Tsuma.ichi[i,2] &&
					    
					    // 新規データの右が最右端へ達していない
					    x2 < x1F_Tsuma.ichi[i,3]) {
						
						// 警告メッセージ
				       	MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

				    	// 既存データを修正
				    	x1F_Tsuma.ichi[i,1]   = x2;
				    	
				    	// 重複部分カット後再入力に突入する前にcheckを起動
				    	Flag.D_check = false;
					}
				}
				
				
				// データを回しながら、描くべきdataとの完全な重複部分を探す。
				for (int l=1, lEnd=x1F_Tsuma.coun;l<=lEnd;l++) {
					
					// 開始点が、終始点が入ってる（包含されている）
					if (x1 <= x1F_Tsuma.ichi[l,1] &&
					    
					    // y座標が等しい
					    y1 == x1F_Tsuma.ichi[l,2] &&
					    
					    // 新規データの終点が、既存データの終点以上
					    x2 >= x1F_Tsuma.ichi[l,3] ) {

						// 警告メッセージ
				       	MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

				       	// 既データを消去（全データ消す）
						x1F_Tsuma.ichi[l,1] = 0;
						// The row is zeroed and left in place; its column 1 becomes 0, which the
						// compaction pass below treats as a gap.
						x1F_Tsuma.ichi[l,2] = 0;
						x1F_Tsuma.ichi[l,3] = 0;
						x1F_Tsuma.ichi[l,4] = 0;
						x1F_Tsuma.ichi[l,5] = 0;
						x1F_Tsuma.ichi[l,6] = 0;
						x1F_Tsuma.ichi[l,7] = 0;
				    						
				       	// lEnd was captured before this loop, so lowering coun does not cut it
				       	// short and every original row is still visited.
				       	x1F_Tsuma.coun--;

    			    	// 重複部分カット後再入力に突入する前にcheckを起動
				    	Flag.D_check = false;
					}				
				}   
				
				// 範囲外のデータを詰める
 				for (int m=1;m<=19;m++) {
					// One inner sweep moves each row after a gap up by one slot. Running the sweep
					// 19 times closes several gaps. Example: rows 1 and 3 are valid and row 2 is
					// zero; at n=2 row 3 moves up, then row 3 is zero and takes row 4.
					for (int n=1;n<=19;n++) {
						
						// Rows with column 1 outside 72..756 or column 3 outside 36..1008 are
						// overwritten in the same way as erased rows. All-zero rows always match
						// this test.
						if (x1F_Tsuma.ichi[n,1] < 72 || x1F_Tsuma.ichi[n,1] > 756 ||
						    x1F_Tsuma.ichi[n,3] < 36 || x1F_Tsuma.ichi[n,3] > 1008 ) {
							
				       		// The next row is copied over this slot and then cleared, so a record
				       		// is never held in two slots at once.
				       		x1F_Tsuma.ichi[n,1] = x1F_Tsuma.ichi[n+1,1];
				       		x1F_Tsuma.ichi[n,2] = x1F_Tsuma.ichi[n+1,2];
				       		x1F_Tsuma.ichi[n,3] = x1F_Tsuma.ichi[n+1,3];
				       		x1F_Tsuma.ichi[n,4] = x1F_Tsuma.ichi[n+1,4];
				       		x1F_Tsuma.ichi[n,5] = x1F_Tsuma.ichi[n+1,5];
				       		x1F_Tsuma.ichi[n,6] = x1F_Tsuma.ichi[n+1,6];
				       		x1F_Tsuma.ichi[n,7] = x1F_Tsuma.ichi[n+1,7];
							
				       		x1F_Tsuma.ichi[n+1,1] = 0;
				       		x1F_Tsuma.ichi[n+1,2] = 0;
				       		x1F_Tsuma.ichi[n+1,3] = 0;
				       		x1F_Tsuma.ichi[n+1,4] = 0;
				       		x1F_Tsuma.ichi[n+1,5] = 0;
				       		x1F_Tsuma.ichi[n+1,6] = 0;
				       		x1F_Tsuma.ichi[n+1,7] = 0;
						}
					}
				}
				
			    
				// データを回しながら、描こうとするデータとの重複部分を探す。

				// 線の終点が重複データの中にある
				for (int u=1;u<=y1F_Tsuma.coun;u++) {

					// 完全な子データか否か
					if (x1 == y1F_Tsuma.ichi[u,1] &&
						
						// （タテ1本率で）xが等しく、描こうとしてるyが、既存データの上端より下、下端より上かつ長さが新規データの方が大きい   
						y1 < y1F_Tsuma.ichi[u,2] && y1 > y1F_Tsuma.ichi[u,4] &&
						y2 > y1F_Tsuma.ichi[u,4] &&   
						
						// ダブりは除く
						y1 !=y2) {
						
						// 警告メッセージ
				       	MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
				    	
				    	// 新規データ作成
				       	y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 1 ] = y1F_Tsuma.ichi[u,1];
				       	
				       	// Column 2 is the larger y and column 4 the smaller. Example: an existing
				       	// line at x=100 runs from 400 down to 200 and the new line runs from 300
				       	// to 250. The appended row spans 250 to 200, and the old row is cut to 400
				       	// to 300.
				       	y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 2 ] = y2;
				       	y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 3 ] = y1F_Tsuma.ichi[u,3];
				       	y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 4 ] = y1F_Tsuma.ichi[u,4];
				       	y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 5 ] = y1F_Tsuma.ichi[u,5];
				       	y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 6 ] = y1F_Tsuma.ichi[u,6];
				       	y1F_Tsuma.ichi[y1F_Tsuma.coun + 1, 7 ] = y1F_Tsuma.ichi[u,7];
				       	
				       	// As with the horizontal split, the count rises after the copy and the
				       	// loop bound is re-read, so the new row is also checked.
				       	y1F_Tsuma.coun++;
				    	
				    	// 新規データ作成後に既存データを修正(既存データ右始点をかきかえ)
				    	y1F_Tsuma.ichi[u,4] = y1;
				    	
				    	// 重複部分カット後再入力に突入する前にcheckを起動
				    	Flag.D_check = false;
				    }
				}

				
				// データを回しながら、完全な子データを探す。
				for (int x=1;x<=y1F_Tsuma.coun;x++) {

					// （タテ1本率で）xが等しく、既存データの始点より下ん中   
					if (x1 == y1F_Tsuma.ichi[x,1] && y1 >= y1F_Tsuma.ichi[x,2] &&  
					    
					    // 描こうとしてる線の終点は既存データの始点より下にあり既存データの下端より上にある
						y2 < y1F_Tsuma.ichi[x,2] && y2 > y1F_Tsuma.ichi[x,4] ) {
						
						// 警告メッセージ
				       	MessageBox.Show("入力が重複しています。\n重複部分をカットします！");
						
						// 既存データを修正
						y1F_Tsuma.ichi[x,2] = y2;
						
				    	// 重複部分カット後再入力に突入する前にcheckを起動
				    	Flag.D_check = false;
					}
				}
				
				
				// データを回しながら、描こうとするデータの終点と重複している部分を探す。
				for (int aa=1;aa<=y1F_Tsuma.coun;aa++) {

					// （タテ1本率で）xが等しく、描こうとしてるyが、既存データの上端より下、下端より上かつ長さが新規データの方が短い   
					if (x1 == y1F_Tsuma.ichi[aa,1] && 
					    
					    // 始点が既存データの上端と下端の間にある
					    y1 < y1F_Tsuma.ichi[aa,2] && y1 > y1F_Tsuma.ichi[aa,4] &&
					    
					    // 重複データの終点の方が短い   	
					     y2 <= y1F_Tsuma.ichi[aa,4]) {
						
						// 警告メッセージ
				       	MessageBox.Show("入力が重複しています。\n重複部分をカットします！");

				    	// 既存データを修正（既存データ左終点をかきかえ）
				    	y1F_Tsuma.ichi[aa,4] = y1;
				    	
				    	// 重複部分カット後再入力に突入する前にcheckを起動
				    	Flag.D_check = false;
					}				
				}
				
				
				
				// データを回しながら、描こうとするデータと完全に重複している部分を探す。
				for (int ad=1, adEnd=y1F_Tsuma.coun;ad<=adEnd;ad++) {

					// 開始点が、終始点が入ってる（包含されている）
					if (x1 == y1F_Tsuma.ichi[ad,1] &&
					    
					    // 開始点が左下端よりも下で描き始める
					    y1 >= y1F_Tsuma.ichi[ad,2] &&
					    
					    // 終始点が左上端よりも上で終わる
					    y2 <= y1F_Tsuma.ichi[ad,4] ) {
						
						// 警告メッセージ
				       	MessageBox.Show("入力が重複しています！\n既入力部分をカットします！");
						
						// 既データを消去（全データ消す）
						y1F_Tsuma.ichi[ad,1] = 0;
						// Zeroing column 1 lets the compaction pass below remove this row.
						y1F_Tsuma.ichi[ad,2] = 0;
						y1F_Tsuma.ichi[ad,3] = 0;
						y1F_Tsuma.ichi[ad,4] = 0;
						y1F_Tsuma.ichi[ad,5] = 0;
						y1F_Tsuma.ichi[ad,6] = 0;
						y1F_Tsuma.ichi[ad,7] = 0;
				    						
				       	// adEnd keeps the loop over every original row even though coun drops
				       	// here.
				       	y1F_Tsuma.coun--;

    			    	// 重複部分カット後再入力に突入する前にcheckを起動
				    	Flag.D_check = false;
					}				
				}   
				
				// 範囲外のデータを詰める
 				for (int ag=1;ag<=19;ag++) {
					// The same repeated sweep is applied to the vertical table. The same numeric
					// bounds are used on its columns 1 and 3.
					for (int ah=1;ah<=19;ah++) {
						
						// Rows that were zeroed or fall out of range are replaced by the row below
						// them.
						if (y1F_Tsuma.ichi[ah,1] < 72 || y1F_Tsuma.ichi[ah,1] > 756 ||
						    y1F_Tsuma.ichi[ah,3] < 36 || y1F_Tsuma.ichi[ah,3] > 1008 ) {
							
				       		y1F_Tsuma.ichi[ah,1] = y1F_Tsuma.ichi[ah+1,1];
				       		y1F_Tsuma.ichi[ah,2] = y1F_Tsuma.ichi[ah+1,2];
				       		y1F_Tsuma.ichi[ah,3] = y1F_Tsuma.ichi[ah+1,3];
				       		y1F_Tsuma.ichi[ah,4] = y1F_Tsuma.ichi[ah+1,4];
				       		y1F_Tsuma.ichi[ah,5] = y1F_Tsuma.ichi[ah+1,5];
				       		y1F_Tsuma.ichi[ah,6] = y1F_Tsuma.ichi[ah+1,6];
				       		y1F_Tsuma.ichi[ah,7] = y1F_Tsuma.ichi[ah+1,7];
							
				       		// The source row is cleared after the copy, so the next iteration sees
				       		// it as a gap and pulls the following row up.
				       		y1F_Tsuma.ichi[ah+1,1] = 0;
				       		y1F_Tsuma.ichi[ah+1,2] = 0;
				       		y1F_Tsuma.ichi[ah+1,3] = 0;
				       		y1F_Tsuma.ichi[ah+1,4] = 0;
				       		y1F_Tsuma.ichi[ah+1,5] = 0;
				       		y1F_Tsuma.ichi[ah+1,6] = 0;
				       		y1F_Tsuma.ichi[ah+1,7] = 0;
						}
					}
				}
				
			}			
		}	
	}
}
