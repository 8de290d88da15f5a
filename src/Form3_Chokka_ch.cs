/*
 * Checks the general-information entries and the simplified floor plan, and decides whether the
 * 直下率 verification may go on. It writes one line per problem into a read-only text box and sets
 * err_F to 0 when any check fails. All work happens in the Load handler, in this order: scalar
 * checks on F1.Ippan strings; a 2nd floor pass when Flag.Kaisuu is 2; a 1st floor pass when it is
 * 1 or 2, which matches wall and opening endpoints to posts, flags openings that overlap walls and
 * tests block corners and floor rectangles; then a pass that checks whether 1st floor lines reach
 * block corners. These passes write scratch columns into the shared plan arrays, and the last step
 * sets Flag.Insatsu and may disable button1.
 */
using System;
using System.Windows.Forms;

namespace dranevel
{
    public partial class Form3_Chokka_ch : Form
    {
        /// <summary>
        /// Result of the Load checks: it starts at 1, and every failing check sets it to 0. Nothing
        /// in this class sets it back to 1. It is public, so code outside the form can read it.
        /// </summary>
        public int err_F = 1;
        /// <summary>
        /// Scratch coordinates and block type shared by the corner, containment and line loops.
        /// Each loop assigns them before it reads them, so no value carries over from one loop to
        /// the next.
        /// </summary>
        int x01 = 0, y01 = 0, x02 = 0, y02 = 0, Shubetsu = 0;
        /// <summary>
        /// InitializeComponent creates the three controls and attaches Form3_Chokka_2_Load to Load,
        /// so all the checking runs when the form loads, not here.
        /// </summary>
        public Form3_Chokka_ch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every check in a fixed order, adding messages by string concatenation so the box
        /// lists failures in check order. The final branches keep that list on failure, or
        /// overwrite it with a success message.
        /// </summary>
        private void Form3_Chokka_2_Load(object sender, EventArgs e)
        {
            textBox1.Text = "";
            // F1.Ippan holds every entry as a string. "0" here and "-1" below are compared as
            // text, so only that exact text counts as missing.
            if (F1.Ippan[3] == "0") { textBox1.Text=textBox1.Text+"計画名の入力がありません\r\n"; err_F = 0; }
            // Indices 36 to 39 use "-1" as the unselected value, unlike the "0" tested for index
            // 3.
            if (F1.Ippan[36] == "-1") { textBox1.Text=textBox1.Text+"階数の入力がありません。\r\n"; err_F = 0; }
            if (F1.Ippan[37] == "-1") { textBox1.Text=textBox1.Text+"屋根葺材の入力がありません。\r\n"; err_F = 0; }
            if (F1.Ippan[38] == "-1") { textBox1.Text=textBox1.Text+"外装材の入力がありません。\r\n"; err_F = 0; }
            if (F1.Ippan[39] == "-1") { textBox1.Text=textBox1.Text+"基礎形式の入力がありません。\r\n"; err_F = 0; }
            // The 1st floor area is always required; the 2nd floor area is required only when
            // Flag.Kaisuu is 2.
            if (F1.Ippan[6] == "0") { err_F = 0; textBox1.Text=textBox1.Text+"1階壁量算定用床面積の入力忘れ。\r\n"; }
            if (F1.Ippan[5] == "0" && Flag.Kaisuu == 2) { err_F = 0; textBox1.Text=textBox1.Text+"2階壁量算定用床面積の入力忘れ。\r\n"; }
            // From here on the entries are parsed, so each must hold numeric text or Parse throws
            // and the checks stop. Attic storage may be at most half the floor area: with Ippan[5]
            // = 60 the limit is 30, so 30 passes and 30.5 fails.
            if (double.Parse(F1.Ippan[5]) / 2.0 < double.Parse(F1.Ippan[7])) { err_F = 0; textBox1.Text=textBox1.Text+"2階小屋裏収納が2階床面積の1/2を超えています!\r\n"; }
            if (double.Parse(F1.Ippan[6]) / 2.0 < double.Parse(F1.Ippan[8])) { err_F = 0; textBox1.Text=textBox1.Text+"1階小屋裏収納等が1階床面積の1/2を超えています!\r\n"; }
            // The average attic height limit is inclusive: 1.4 passes and 1.41 fails, for both
            // floors.
            if (double.Parse(F1.Ippan[9]) > 1.4) { err_F = 0; textBox1.Text=textBox1.Text+"2階小屋裏収納等の平均天井高さが1.4mを超えています!\r\n"; }
            if (double.Parse(F1.Ippan[10]) > 1.4) { err_F = 0; textBox1.Text=textBox1.Text+"1階小屋裏収納等の平均天井高さが1.4mを超えています!\r\n"; }
            // Zero means not entered. Because the parsed value is compared, "0" and "0.0" both
            // count as missing.
            if (double.Parse(F1.Ippan[26]) == 0) { err_F = 0; textBox1.Text=textBox1.Text+"積雪深の入力忘れ。\r\n"; }
            if (double.Parse(F1.Ippan[30]) == 0 && Flag.Kaisuu == 2) { err_F = 0; textBox1.Text=textBox1.Text+"2階階高の入力忘れ。\r\n"; }
            if (double.Parse(F1.Ippan[32]) == 0) { err_F = 0; textBox1.Text=textBox1.Text+"1階階高の入力忘れ。\r\n"; }
            // The eave and verge overhang is checked only for two storeys and is read with
            // int.Parse, so it must be whole-number text; 200 passes and 199 fails.
            if (int.Parse(F1.Ippan[86]) < 200 && Flag.Kaisuu == 2) { err_F = 0; textBox1.Text=textBox1.Text+"2階軒の出・ケラバの出は200mm以上とします。\r\n"; }
            // Bearing capacity is tested three times. Zero is always an error, and the minimum
            // depends on Flag.Kisokeishiki: 20 for type 1 and 30 for type 2. A value of 25 passes
            // type 1 but fails type 2; other types get only the zero test.
            if (double.Parse(F1.Ippan[88]) == 0) { err_F = 0; textBox1.Text=textBox1.Text+"地耐力の入力忘れ。\r\n"; }
            if (double.Parse(F1.Ippan[88]) < 20 && Flag.Kisokeishiki == 1) { err_F = 0; textBox1.Text=textBox1.Text+"ベタ基礎では地耐力20kN/㎡以上必要です。\r\n"; }
            if (double.Parse(F1.Ippan[88]) < 30 && Flag.Kisokeishiki == 2) { err_F = 0; textBox1.Text=textBox1.Text+"布基礎では地耐力30kN/㎡以上必要です。\r\n"; }
            // Dead loads for roof, floor, outer wall, partition wall and foundations A to D must
            // each be nonzero; foundation E has no load test here.
            if (double.Parse(F1.Ippan[108]) == 0) { err_F = 0; textBox1.Text=textBox1.Text+"屋根(1)の固定荷重入力忘れ。\r\n"; }
            if (double.Parse(F1.Ippan[110]) == 0) { err_F = 0; textBox1.Text=textBox1.Text+"床(1)の固定荷重入力忘れ。\r\n"; }
            if (double.Parse(F1.Ippan[116]) == 0) { err_F = 0; textBox1.Text=textBox1.Text+"外周壁(1)の固定荷重入力忘れ。\r\n"; }
            if (double.Parse(F1.Ippan[118]) == 0) { err_F = 0; textBox1.Text=textBox1.Text+"間仕切壁(1)の固定荷重入力忘れ。\r\n"; }
            if (double.Parse(F1.Ippan[120]) == 0) { err_F = 0; textBox1.Text=textBox1.Text+"Ａ基礎の固定荷重入力忘れ。\r\n"; }
            if (double.Parse(F1.Ippan[121]) == 0) { err_F = 0; textBox1.Text=textBox1.Text+"Ｂ基礎の固定荷重入力忘れ。\r\n"; }
            if (double.Parse(F1.Ippan[122]) == 0) { err_F = 0; textBox1.Text=textBox1.Text+"Ｃ基礎の固定荷重入力忘れ。\r\n"; }
            if (double.Parse(F1.Ippan[123]) == 0) { err_F = 0; textBox1.Text=textBox1.Text+"Ｄ基礎の固定荷重入力忘れ。\r\n"; }
            // Each of foundations A to E gets three upper limits (width 330, height 1400,
            // embedment 1000), read as consecutive triples from index 89 to 103. The limits are
            // inclusive: 330 passes and 331 fails.
            if (int.Parse(F1.Ippan[89]) > 330) { err_F = 0; textBox1.Text=textBox1.Text+"Ａ基礎の立上り巾制限330mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[90]) > 1400) { err_F = 0; textBox1.Text=textBox1.Text+"Ａ基礎の立上り高さ制限1400mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[91]) > 1000) { err_F = 0; textBox1.Text=textBox1.Text+"Ａ基礎の根入れ制限1000mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[92]) > 330) { err_F = 0; textBox1.Text=textBox1.Text+"Ｂ基礎の立上り巾制限330mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[93]) > 1400) { err_F = 0; textBox1.Text=textBox1.Text+"Ｂ基礎の立上り高さ制限1400mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[94]) > 1000) { err_F = 0; textBox1.Text=textBox1.Text+"Ｂ基礎の根入れ制限1000mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[95]) > 330) { err_F = 0; textBox1.Text=textBox1.Text+"Ｃ基礎の立上り巾制限330mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[96]) > 1400) { err_F = 0; textBox1.Text=textBox1.Text+"Ｃ基礎の立上り高さ制限1400mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[97]) > 1000) { err_F = 0; textBox1.Text=textBox1.Text+"Ｃ基礎の根入れ制限1000mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[98]) > 330) { err_F = 0; textBox1.Text=textBox1.Text+"Ｄ基礎の立上り巾制限330mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[99]) > 1400) { err_F = 0; textBox1.Text=textBox1.Text+"Ｄ基礎の立上り高さ制限1400mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[100]) > 1000) { err_F = 0; textBox1.Text=textBox1.Text+"Ｄ基礎の根入れ制限1000mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[101]) > 330) { err_F = 0; textBox1.Text=textBox1.Text+"Ｅ基礎の巾制限330mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[102]) > 1400) { err_F = 0; textBox1.Text=textBox1.Text+"Ｅ基礎の立上り高さ制限1400mmを超えています。\r\n"; }
            if (int.Parse(F1.Ippan[103]) > 1000) { err_F = 0; textBox1.Text=textBox1.Text+"Ｅ基礎の根入れ制限1000mmを超えています。\r\n"; }
            // a and b hold the converted X and Y labels printed in the floor plan messages.
            string a="",b="";
            //2階壁と柱が全部取れていなければエラー
            if(Flag.Kaisuu==2){
				// Columns 6 and 7 of each row are scratch: 6 counts endpoints that sit on a post,
				// and 7 is set to 2 for an opening that overlaps a wall. Clearing them first makes
				// every load start the counts from zero.
				for(int i=1;i<=x2F_Kabe.coun;i++){x2F_Kabe.ichi[i, 6] = 0;x2F_Kabe.ichi[i, 7] = 0;}
            	for(int i=1;i<=y2F_Kabe.coun;i++){y2F_Kabe.ichi[i, 6] = 0;y2F_Kabe.ichi[i, 7] = 0;}
            	for(int i=1;i<=x2F_Kaiko.coun;i++){x2F_Kaiko.ichi[i, 6] = 0;x2F_Kaiko.ichi[i, 7] = 0;}
            	for(int i=1;i<=y2F_Kaiko.coun;i++){y2F_Kaiko.ichi[i, 6] = 0;y2F_Kaiko.ichi[i, 7] = 0;}
				// Rows hold a line as (x1,y1) in columns 1 and 2 and (x2,y2) in columns 3 and 4.
				// Each exact match of the start point with a post adds 1 to column 6, and the next
				// loop does the same for the end point, so a count of 2 usually means both ends
				// found a post.
				for(int i=1;i<=x2F_Kabe.coun;i++){
            		for(int j=1;j<=F2_Hashira.coun;j++){
            			if(x2F_Kabe.ichi[i,1]==F2_Hashira.ichi[j,1]&&x2F_Kabe.ichi[i,2]==F2_Hashira.ichi[j,2]){x2F_Kabe.ichi[i,6]++;}
            		}
            	}
				for(int i=1;i<=x2F_Kabe.coun;i++){
            		for(int j=1;j<=F2_Hashira.coun;j++){
            			if(x2F_Kabe.ichi[i,3]==F2_Hashira.ichi[j,1]&&x2F_Kabe.ichi[i,4]==F2_Hashira.ichi[j,2]){x2F_Kabe.ichi[i,6]++;}
            		}
            	}
				for(int i=1;i<=y2F_Kabe.coun;i++){
            		for(int j=1;j<=F2_Hashira.coun;j++){
            			if(y2F_Kabe.ichi[i,1]==F2_Hashira.ichi[j,1]&&y2F_Kabe.ichi[i,2]==F2_Hashira.ichi[j,2]){y2F_Kabe.ichi[i,6]++;}
            		}
            	}
				for(int i=1;i<=y2F_Kabe.coun;i++){
            		for(int j=1;j<=F2_Hashira.coun;j++){
            			if(y2F_Kabe.ichi[i,3]==F2_Hashira.ichi[j,1]&&y2F_Kabe.ichi[i,4]==F2_Hashira.ichi[j,2]){y2F_Kabe.ichi[i,6]++;}
            		}
            	}
				// For openings, a start match sets column 6 to 1 instead of adding, so several
				// posts at the start still give 1. The end match then adds, giving 2 when both
				// ends have a post.
				for(int i=1;i<=x2F_Kaiko.coun;i++){
            		for(int j=1;j<=F2_Hashira.coun;j++){
            			if(x2F_Kaiko.ichi[i,1]==F2_Hashira.ichi[j,1]&&x2F_Kaiko.ichi[i,2]==F2_Hashira.ichi[j,2]){x2F_Kaiko.ichi[i,6]=1;}
            		}
            	}
				for(int i=1;i<=x2F_Kaiko.coun;i++){
            		for(int j=1;j<=F2_Hashira.coun;j++){
            			if(x2F_Kaiko.ichi[i,3]==F2_Hashira.ichi[j,1]&&x2F_Kaiko.ichi[i,4]==F2_Hashira.ichi[j,2]){x2F_Kaiko.ichi[i,6]++;}
            		}
            	}
				// Y openings use the same start-then-end counting as the X openings.
				for(int i=1;i<=100;i++){
            		for(int j=1;j<=F2_Hashira.coun;j++){
            			if(y2F_Kaiko.ichi[i,1]==F2_Hashira.ichi[j,1]&&y2F_Kaiko.ichi[i,2]==F2_Hashira.ichi[j,2]){y2F_Kaiko.ichi[i,6]=1;}
            		}
            	}
				for(int i=1;i<=100;i++){
            		for(int j=1;j<=F2_Hashira.coun;j++){
            			if(y2F_Kaiko.ichi[i,3]==F2_Hashira.ichi[j,1]&&y2F_Kaiko.ichi[i,4]==F2_Hashira.ichi[j,2]){y2F_Kaiko.ichi[i,6]++;}
            		}
            	}
				//開口の重複チェック
				for(int i=1;i<=x2F_Kaiko.coun;i++){
            		for(int j=1;j<=x2F_Kabe.coun;j++){
            			// An X opening gets column 7 = 2 when it lies on the same y as a wall and
            			// it either straddles the wall's start, starts inside the wall and runs
            			// past its end, or runs past both ends. Example: wall 144–288 and opening
            			// 108–216 on one line meet the first test. Later matches leave it at 2.
            			if(x2F_Kaiko.ichi[i,1]<x2F_Kabe.ichi[j,1]&&x2F_Kaiko.ichi[i,3]>x2F_Kabe.ichi[j,1]&&
            			x2F_Kaiko.ichi[i,2]==x2F_Kabe.ichi[j,2]&&x2F_Kaiko.ichi[i,3]<x2F_Kabe.ichi[j,3]
            			&&x2F_Kaiko.ichi[i,1]>0){x2F_Kaiko.ichi[i, 7] = 2;}
						if(x2F_Kaiko.ichi[i,1]>x2F_Kabe.ichi[j,1]&&x2F_Kaiko.ichi[i,1]<x2F_Kabe.ichi[j,3]&&x2F_Kaiko.ichi[i,2]==x2F_Kabe.ichi[j,2]&&
							x2F_Kaiko.ichi[i,3]>x2F_Kabe.ichi[j,3]&&x2F_Kaiko.ichi[i,1]>0){x2F_Kaiko.ichi[i, 7] = 2;}
						if(x2F_Kaiko.ichi[i,1]<x2F_Kabe.ichi[j,1]&&x2F_Kaiko.ichi[i,2]==x2F_Kabe.ichi[j,2]&&x2F_Kaiko.ichi[i,3]>x2F_Kabe.ichi[j,3]
							&&x2F_Kaiko.ichi[i,3]>x2F_Kabe.ichi[j,1]&&x2F_Kaiko.ichi[i,1]>0){x2F_Kaiko.ichi[i, 7] = 2;}
            		}
            	}
            	for(int i=1;i<=y2F_Kaiko.coun;i++){
            		for(int j=1;j<=y2F_Kabe.coun;j++){
            			// The Y pass pairs rows whose column 3 values are equal and applies its
            			// own comparisons on columns 2 and 4, requiring the opening's column 4 to
            			// be positive; any match sets column 7 = 2.
            			if(y2F_Kaiko.ichi[i,2]<y2F_Kabe.ichi[j,2]&&y2F_Kaiko.ichi[i,2]>y2F_Kabe.ichi[j,4]&&
            			y2F_Kaiko.ichi[i,3]==y2F_Kabe.ichi[j,3]&&y2F_Kaiko.ichi[i,4]<y2F_Kabe.ichi[j,4]
            			&&y2F_Kaiko.ichi[i,4]>0){y2F_Kaiko.ichi[i, 7] = 2;}
						if(y2F_Kaiko.ichi[i,2]>y2F_Kabe.ichi[j,2]&&y2F_Kaiko.ichi[i,4]<y2F_Kabe.ichi[j,2]&&
			      			y2F_Kaiko.ichi[i,3]==y2F_Kabe.ichi[j,3]&&y2F_Kaiko.ichi[i,4]>y2F_Kabe.ichi[j,4]
			      			&&y2F_Kaiko.ichi[i,4]>0){y2F_Kaiko.ichi[i, 7] = 2;}
						if(y2F_Kaiko.ichi[i,2]>y2F_Kabe.ichi[j,2]&&y2F_Kaiko.ichi[i,3]==y2F_Kabe.ichi[j,3]&&
			      			y2F_Kaiko.ichi[i,4]<y2F_Kabe.ichi[j,4]
			      			&&y2F_Kaiko.ichi[i,4]>0){y2F_Kaiko.ichi[i, 7] = 2;}
            		}
            	}
            	// Reports rows whose start coordinates are both positive and which have fewer than
            	// 2 post matches; rows with a zero start are treated as empty. A start at x=144,
            	// y=936 prints as X2, Y2, since (144-72)/36 = 2 and (1008-936)/36 = 2. The Y axis
            	// is inverted, so a larger y gives a smaller label.
            	for(int i=1;i<=x2F_Kabe.coun;i++){
            		if(x2F_Kabe.ichi[i,1]>0&&x2F_Kabe.ichi[i,2]>0&&x2F_Kabe.ichi[i,6]<2){
            			double XX = (x2F_Kabe.ichi[i,1]-72)/36.0;
            			// A point off the step of 36 prints as a fraction; for example x=90 gives
            			// 0.5.
            			a = XX.ToString();
            			double YY = (1008-x2F_Kabe.ichi[i,2])/36.0;
            			b = YY.ToString();
		      			textBox1.Text=textBox1.Text+"2階　Y"+b+"通 X"+a+"を始点とするX方向壁が柱に接続していません。\r\n";
		      			err_F = 0;
		    		}
            	}
            	// Y-direction items print the X label before the Y label, the reverse of the
            	// X-direction messages.
            	for(int i=1;i<=y2F_Kabe.coun;i++){
            		if(y2F_Kabe.ichi[i,1]>0&&y2F_Kabe.ichi[i,2]>0&&y2F_Kabe.ichi[i,6]<2){
            			double XX = (y2F_Kabe.ichi[i,1]-72)/36.0;
            			a = XX.ToString();
            			double YY = (1008-y2F_Kabe.ichi[i,2])/36.0;
            			b = YY.ToString();
		      			textBox1.Text=textBox1.Text+"2階　X"+a+"通 Y"+b+"を始点とするY方向壁が柱に接続していません。\r\n";
		      			err_F = 0;
		    		}
            	}
            	// Openings use the same threshold of 2, so an opening with only one end on a post
            	// is reported.
            	for(int i=1;i<=x2F_Kaiko.coun;i++){
            		if(x2F_Kaiko.ichi[i,1]>0&&x2F_Kaiko.ichi[i,2]>0&&x2F_Kaiko.ichi[i,6]<2){
            			double XX = (x2F_Kaiko.ichi[i,1]-72)/36.0;
            			a = XX.ToString();
            			double YY = (1008-x2F_Kaiko.ichi[i,2])/36.0;
            			b = YY.ToString();
		      			textBox1.Text=textBox1.Text+"2階　Y"+b+"通 X"+a+"を始点とするX方向開口が柱に接続していません。\r\n";
		      			err_F = 0;
		    		}
            	}
            	for(int i=1;i<=y2F_Kaiko.coun;i++){
            		if(y2F_Kaiko.ichi[i,1]>0&&y2F_Kaiko.ichi[i,2]>0&&y2F_Kaiko.ichi[i,6]<2){
            			double XX = (y2F_Kaiko.ichi[i,1]-72)/36.0;
            			a = XX.ToString();
            			double YY = (1008-y2F_Kaiko.ichi[i,2])/36.0;
            			b = YY.ToString();
		      			textBox1.Text=textBox1.Text+"2階　X"+a+"通 Y"+b+"を始点とするY方向開口が柱に接続していません。\r\n";
		      			err_F = 0;
		    		}
            	}
				//7が2だった処理
            	for(int i=1;i<=x2F_Kaiko.coun;i++){
            		// Column 7 is set by the overlap pass above, so this report must run after
            		// that pass.
            		if(x2F_Kaiko.ichi[i,1]>0&&x2F_Kaiko.ichi[i,2]>0&&x2F_Kaiko.ichi[i,7]==2){
            			double XX = (x2F_Kaiko.ichi[i,1]-72)/36.0;
            			a = XX.ToString();
            			double YY = (1008-x2F_Kaiko.ichi[i,2])/36.0;
            			b = YY.ToString();
		      			textBox1.Text=textBox1.Text+"2階　Y"+b+"通 X"+a+"を始点とするX方向開口が壁と重複しています。\r\n";
		      			err_F = 0;
		    		}
            	}
            	for(int i=1;i<=y2F_Kaiko.coun;i++){
            		if(y2F_Kaiko.ichi[i,1]>0&&y2F_Kaiko.ichi[i,2]>0&&y2F_Kaiko.ichi[i,7]==2){
            			double XX = (y2F_Kaiko.ichi[i,1]-72)/36.0;
            			a = XX.ToString();
            			double YY = (1008-y2F_Kaiko.ichi[i,2])/36.0;
            			b = YY.ToString();
		      			textBox1.Text=textBox1.Text+"2階　X"+a+"通 Y"+b+"を始点とするY方向開口が壁と重複しています。\r\n";
		      			err_F = 0;
		    		}
            	}
            }//ここまで2階チェック

            //1階壁と柱が全部取れていなければエラー
            //平屋に対応
            if (Flag.Kaisuu == 1 || Flag.Kaisuu == 2)
            {
            	// The 1st floor repeats the 2nd floor steps against F1_Hashira: clear the scratch
            	// columns, count post matches at both ends, flag overlapping openings, then
            	// report. This runs for both one-storey and two-storey plans.
            	for(int i=1;i<=x1F_Kabe.coun;i++){x1F_Kabe.ichi[i, 6] = 0;x1F_Kabe.ichi[i, 7] = 0;}
            	for(int i=1;i<=y1F_Kabe.coun;i++){y1F_Kabe.ichi[i, 6] = 0;y1F_Kabe.ichi[i, 7] = 0;}
            	for(int i=1;i<=x1F_Kaiko.coun;i++){x1F_Kaiko.ichi[i, 6] = 0;x1F_Kaiko.ichi[i, 7] = 0;}
            	for(int i=1;i<=y1F_Kaiko.coun;i++){y1F_Kaiko.ichi[i, 6] = 0;y1F_Kaiko.ichi[i, 7] = 0;}
            	for(int i=1;i<=x1F_Kabe.coun;i++){
            		for(int j=1;j<=F1_Hashira.coun;j++){
            			if(x1F_Kabe.ichi[i,1]==F1_Hashira.ichi[j,1]&&x1F_Kabe.ichi[i,2]==F1_Hashira.ichi[j,2]){x1F_Kabe.ichi[i,6]++;}
            		}
            	}
            	for(int i=1;i<=x1F_Kabe.coun;i++){
            		for(int j=1;j<=F1_Hashira.coun;j++){
            			if(x1F_Kabe.ichi[i,3]==F1_Hashira.ichi[j,1]&&x1F_Kabe.ichi[i,4]==F1_Hashira.ichi[j,2]){x1F_Kabe.ichi[i,6]++;}
            		}
            	}
            	for(int i=1;i<=y1F_Kabe.coun;i++){
            		for(int j=1;j<=F1_Hashira.coun;j++){
            			if(y1F_Kabe.ichi[i,1]==F1_Hashira.ichi[j,1]&&y1F_Kabe.ichi[i,2]==F1_Hashira.ichi[j,2]){y1F_Kabe.ichi[i,6]++;}
            		}
            	}
            	for(int i=1;i<=y1F_Kabe.coun;i++){
            		for(int j=1;j<=F1_Hashira.coun;j++){
            			if(y1F_Kabe.ichi[i,3]==F1_Hashira.ichi[j,1]&&y1F_Kabe.ichi[i,4]==F1_Hashira.ichi[j,2]){y1F_Kabe.ichi[i,6]++;}
            		}
            	}
            	// As on the 2nd floor, the start match of an opening sets 1 rather than adding.
            	for(int i=1;i<=x1F_Kaiko.coun;i++){
            		for(int j=1;j<=F1_Hashira.coun;j++){
            			if(x1F_Kaiko.ichi[i,1]==F1_Hashira.ichi[j,1]&&x1F_Kaiko.ichi[i,2]==F1_Hashira.ichi[j,2]){x1F_Kaiko.ichi[i,6]=1;}
            		}
            	}
            	for(int i=1;i<=x1F_Kaiko.coun;i++){
            		for(int j=1;j<=F1_Hashira.coun;j++){
            			if(x1F_Kaiko.ichi[i,3]==F1_Hashira.ichi[j,1]&&x1F_Kaiko.ichi[i,4]==F1_Hashira.ichi[j,2]){x1F_Kaiko.ichi[i,6]++;}
            		}
            	}
            	for(int i=1;i<=100;i++){
            		for(int j=1;j<=F1_Hashira.coun;j++){
            			if(y1F_Kaiko.ichi[i,1]==F1_Hashira.ichi[j,1]&&y1F_Kaiko.ichi[i,2]==F1_Hashira.ichi[j,2]){y1F_Kaiko.ichi[i,6]=1;}
            		}
            	}
            	for(int i=1;i<=100;i++){
            		for(int j=1;j<=F1_Hashira.coun;j++){
            			if(y1F_Kaiko.ichi[i,3]==F1_Hashira.ichi[j,1]&&y1F_Kaiko.ichi[i,4]==F1_Hashira.ichi[j,2]){y1F_Kaiko.ichi[i,6]++;}
            		}
            	}
				//開口の重複チェック
				for(int i=1;i<=x1F_Kaiko.coun;i++){
            		for(int j=1;j<=x1F_Kabe.coun;j++){
            			// These are the same three overlap shapes as in the 2nd floor X pass,
            			// checked against 1st floor walls.
            			if(x1F_Kaiko.ichi[i,1]<x1F_Kabe.ichi[j,1]&&x1F_Kaiko.ichi[i,3]>x1F_Kabe.ichi[j,1]&&
            			x1F_Kaiko.ichi[i,2]==x1F_Kabe.ichi[j,2]&&x1F_Kaiko.ichi[i,3]<x1F_Kabe.ichi[j,3]
            			&&x1F_Kaiko.ichi[i,1]>0){x1F_Kaiko.ichi[i, 7] = 2;}
						if(x1F_Kaiko.ichi[i,1]>x1F_Kabe.ichi[j,1]&&x1F_Kaiko.ichi[i,1]<x1F_Kabe.ichi[j,3]&&x1F_Kaiko.ichi[i,2]==x1F_Kabe.ichi[j,2]&&
							x1F_Kaiko.ichi[i,3]>x1F_Kabe.ichi[j,3]&&x1F_Kaiko.ichi[i,1]>0){x1F_Kaiko.ichi[i, 7] = 2;}
						if(x1F_Kaiko.ichi[i,1]<x1F_Kabe.ichi[j,1]&&x1F_Kaiko.ichi[i,2]==x1F_Kabe.ichi[j,2]&&x1F_Kaiko.ichi[i,3]>x1F_Kabe.ichi[j,3]
							&&x1F_Kaiko.ichi[i,3]>x1F_Kabe.ichi[j,1]&&x1F_Kaiko.ichi[i,1]>0){x1F_Kaiko.ichi[i, 7] = 2;}
            		}
            	}
            	for(int i=1;i<=y1F_Kaiko.coun;i++){
            		for(int j=1;j<=y1F_Kabe.coun;j++){
            			if(y1F_Kaiko.ichi[i,2]<y1F_Kabe.ichi[j,2]&&y1F_Kaiko.ichi[i,2]>y1F_Kabe.ichi[j,4]&&
            			y1F_Kaiko.ichi[i,3]==y1F_Kabe.ichi[j,3]&&y1F_Kaiko.ichi[i,4]<y1F_Kabe.ichi[j,4]
            			&&y1F_Kaiko.ichi[i,4]>0){y1F_Kaiko.ichi[i, 7] = 2;}
						if(y1F_Kaiko.ichi[i,2]>y1F_Kabe.ichi[j,2]&&y1F_Kaiko.ichi[i,4]<y1F_Kabe.ichi[j,2]&&
			      			y1F_Kaiko.ichi[i,3]==y1F_Kabe.ichi[j,3]&&y1F_Kaiko.ichi[i,4]>y1F_Kabe.ichi[j,4]
			      			&&y1F_Kaiko.ichi[i,4]>0){y1F_Kaiko.ichi[i, 7] = 2;}
						if(y1F_Kaiko.ichi[i,2]>y1F_Kabe.ichi[j,2]&&y1F_Kaiko.ichi[i,3]==y1F_Kabe.ichi[j,3]&&
			      			y1F_Kaiko.ichi[i,4]<y1F_Kabe.ichi[j,4]
			      			&&y1F_Kaiko.ichi[i,4]>0){y1F_Kaiko.ichi[i, 7] = 2;}
            		}
            	}
            	
            	// The 1st floor reports print "1階" and otherwise follow the 2nd floor format and
            	// thresholds.
            	for(int i=1;i<=x1F_Kabe.coun;i++){
            		if(x1F_Kabe.ichi[i,1]>0&&x1F_Kabe.ichi[i,2]>0&&x1F_Kabe.ichi[i,6]<2){
            			double XX = (x1F_Kabe.ichi[i,1]-72)/36.0;
            			a = XX.ToString();
            			double YY = (1008-x1F_Kabe.ichi[i,2])/36.0;
            			b = YY.ToString();
		      			textBox1.Text=textBox1.Text+"1階　Y"+b+"通 X"+a+"を始点とするX方向壁が柱に接続していません。\r\n";
		      			err_F = 0;
		    		}
            	}
            	for(int i=1;i<=y1F_Kabe.coun;i++){
            		if(y1F_Kabe.ichi[i,1]>0&&y1F_Kabe.ichi[i,2]>0&&y1F_Kabe.ichi[i,6]<2){
            			double XX = (y1F_Kabe.ichi[i,1]-72)/36.0;
            			a = XX.ToString();
            			double YY = (1008-y1F_Kabe.ichi[i,2])/36.0;
            			b = YY.ToString();
		      			textBox1.Text=textBox1.Text+"1階　X"+a+"通 Y"+b+"を始点とするY方向壁が柱に接続していません。\r\n";
		      			err_F = 0;
		    		}
            	}
            	for(int i=1;i<=x1F_Kaiko.coun;i++){
            		if(x1F_Kaiko.ichi[i,1]>0&&x1F_Kaiko.ichi[i,2]>0&&x1F_Kaiko.ichi[i,6]<2){
            			double XX = (x1F_Kaiko.ichi[i,1]-72)/36.0;
            			a = XX.ToString();
            			double YY = (1008-x1F_Kaiko.ichi[i,2])/36.0;
            			b = YY.ToString();
		      			textBox1.Text=textBox1.Text+"1階　Y"+b+"通 X"+a+"を始点とするX方向開口が柱に接続していません。\r\n";
		      			err_F = 0;
		    		}
            	}
            	for(int i=1;i<=y1F_Kaiko.coun;i++){
            		if(y1F_Kaiko.ichi[i,1]>0&&y1F_Kaiko.ichi[i,2]>0&&y1F_Kaiko.ichi[i,6]<2){
            			double XX = (y1F_Kaiko.ichi[i,1]-72)/36.0;
            			a = XX.ToString();
            			double YY = (1008-y1F_Kaiko.ichi[i,2])/36.0;
            			b = YY.ToString();
		      			textBox1.Text=textBox1.Text+"1階　X"+a+"通 Y"+b+"を始点とするY方向開口が柱に接続していません。\r\n";
		      			err_F = 0;
		    		}
            	}
				//7が2だった処理
            	for(int i=1;i<=x1F_Kaiko.coun;i++){
            		if(x1F_Kaiko.ichi[i,1]>0&&x1F_Kaiko.ichi[i,2]>0&&x1F_Kaiko.ichi[i,7]==2){
            			double XX = (x1F_Kaiko.ichi[i,1]-72)/36.0;
            			a = XX.ToString();
            			double YY = (1008-x1F_Kaiko.ichi[i,2])/36.0;
            			b = YY.ToString();
		      			textBox1.Text=textBox1.Text+"1階　Y"+b+"通 X"+a+"を始点とするX方向開口が壁と重複しています。\r\n";
		      			err_F = 0;
		    		}
            	}
            	for(int i=1;i<=y1F_Kaiko.coun;i++){
            		if(y1F_Kaiko.ichi[i,1]>0&&y1F_Kaiko.ichi[i,2]>0&&y1F_Kaiko.ichi[i,7]==2){
            			double XX = (y1F_Kaiko.ichi[i,1]-72)/36.0;
            			a = XX.ToString();
            			double YY = (1008-y1F_Kaiko.ichi[i,2])/36.0;
            			b = YY.ToString();
		      			textBox1.Text=textBox1.Text+"1階　X"+a+"通 Y"+b+"を始点とするY方向開口が壁と重複しています。\r\n";
		      			err_F = 0;
		    		}
            	}

            	// For block types below 5, flags 6 to 9 mark which corners have a post:
            	// 6=(x01,y01), 7=(x01,y02), 8=(x02,y02), 9=(x02,y01). The report loop below relies
            	// on this corner order. They are cleared first, as other checks set them too.
            	for(int i=1;i<=F1_Yane.coun;i++){
            		F1_Yane.ichi[i,6]=F1_Yane.ichi[i,7]=F1_Yane.ichi[i,8]=F1_Yane.ichi[i,9]=0;
            		for(int j=1;j<=F1_Hashira.coun;j++){
						x01=F1_Yane.ichi[i,1];
					    y01=F1_Yane.ichi[i,2];
					    x02=F1_Yane.ichi[i,3];
					    y02=F1_Yane.ichi[i,4];
						Shubetsu=F1_Yane.ichi[i,5];
						// Blocks of type 5 or higher get no corner flags, and the report below
						// also skips them, so they never produce a corner message.
						if(Shubetsu<5){
							if(x01==F1_Hashira.ichi[j,1]&&y01==F1_Hashira.ichi[j,2]){F1_Yane.ichi[i,6]=1;}
							if(x01==F1_Hashira.ichi[j,1]&&y02==F1_Hashira.ichi[j,2]){F1_Yane.ichi[i,7]=1;}
							if(x02==F1_Hashira.ichi[j,1]&&y02==F1_Hashira.ichi[j,2]){F1_Yane.ichi[i,8]=1;}
							if(x02==F1_Hashira.ichi[j,1]&&y01==F1_Hashira.ichi[j,2]){F1_Yane.ichi[i,9]=1;}
						}
            		}
            	}
				string a1="",b1="",a2="",b2="";
            	// Each missing corner gives its own message, so a block with no posts yields four
            	// lines. Example: block (144,288)-(360,936) missing corner 8 prints X8,Y2, from
            	// (360-72)/36 = 8 and (1008-936)/36 = 2.
            	for(int i=1;i<=F1_Yane.coun;i++){
            		if(F1_Yane.ichi[i,5]<5&&F1_Yane.ichi[i,6]==0){
						x01=F1_Yane.ichi[i,1];
					    y01=F1_Yane.ichi[i,2];
					    x02=F1_Yane.ichi[i,3];
					    y02=F1_Yane.ichi[i,4];
						double XX = (x01-72)/36.0;
						a1 = XX.ToString();
            			double YY = (1008-y01)/36.0;
            			b1 = YY.ToString();
            			XX = (x02-72)/36.0;
						a2 = XX.ToString();
            			YY = (1008-y02)/36.0;
            			b2 = YY.ToString();
						textBox1.Text=textBox1.Text+"1階構造ブロックX"+a1+",Y"+b1+"の隅部に柱がありません。\r\n";
                		err_F = 0;
            		}
            		if(F1_Yane.ichi[i,5]<5&&F1_Yane.ichi[i,7]==0){
						x01=F1_Yane.ichi[i,1];
					    y01=F1_Yane.ichi[i,2];
					    x02=F1_Yane.ichi[i,3];
					    y02=F1_Yane.ichi[i,4];
						double XX = (x01-72)/36.0;
						a1 = XX.ToString();
            			double YY = (1008-y01)/36.0;
            			b1 = YY.ToString();
            			XX = (x02-72)/36.0;
						a2 = XX.ToString();
            			YY = (1008-y02)/36.0;
            			b2 = YY.ToString();
						textBox1.Text=textBox1.Text+"1階構造ブロックX"+a1+",Y"+b2+"の隅部に柱がありません。\r\n";
                		err_F = 0;
            		}
            		if(F1_Yane.ichi[i,5]<5&&F1_Yane.ichi[i,8]==0){
						x01=F1_Yane.ichi[i,1];
					    y01=F1_Yane.ichi[i,2];
					    x02=F1_Yane.ichi[i,3];
					    y02=F1_Yane.ichi[i,4];
						double XX = (x01-72)/36.0;
						a1 = XX.ToString();
            			double YY = (1008-y01)/36.0;
            			b1 = YY.ToString();
            			XX = (x02-72)/36.0;
						a2 = XX.ToString();
            			YY = (1008-y02)/36.0;
            			b2 = YY.ToString();
						textBox1.Text=textBox1.Text+"1階構造ブロックX"+a2+",Y"+b2+"の隅部に柱がありません。\r\n";
                		err_F = 0;
            		}
            		if(F1_Yane.ichi[i,5]<5&&F1_Yane.ichi[i,9]==0){
						x01=F1_Yane.ichi[i,1];
					    y01=F1_Yane.ichi[i,2];
					    x02=F1_Yane.ichi[i,3];
					    y02=F1_Yane.ichi[i,4];
						double XX = (x01-72)/36.0;
						a1 = XX.ToString();
            			double YY = (1008-y01)/36.0;
            			b1 = YY.ToString();
            			XX = (x02-72)/36.0;
						a2 = XX.ToString();
            			YY = (1008-y02)/36.0;
            			b2 = YY.ToString();
						textBox1.Text=textBox1.Text+"1階構造ブロックX"+a2+",Y"+b1+"の隅部に柱がありません。\r\n";
                		err_F = 0;
            		}
            	}
            	//床矩形は1階構造ブロックの枠内に納まっていなければならない
            	for(int i=1;i<=FB_Yane.coun;i++){FB_Yane.ichi[i,6]=0;}
            	for(int i=1;i<=F1_Yane.coun;i++){
            		x01=F1_Yane.ichi[i,1];
					    y01=F1_Yane.ichi[i,2];
					    x02=F1_Yane.ichi[i,3];
					    y02=F1_Yane.ichi[i,4];
            		for(int j=1;j<=FB_Yane.coun;j++){
	            		int hakei1 = F1_Yane.ichi[i,5];
	            		int hakei2 = FB_Yane.ichi[j,5];
					    // Only blocks of type 1 to 4 and floor rectangles of type 1 or 2 take
					    // part. Containment is inclusive on all four sides, so block
					    // (72,72)-(360,360) contains floor (72,108)-(252,360). One containing
					    // block is enough to set column 6 to 1.
					    if(hakei1>=1&&hakei1<=4 && hakei2>=1 && hakei2<=2)
					    {
					    	if(x01<=FB_Yane.ichi[j,1] && 
					    	   y01<=FB_Yane.ichi[j,2] &&
					    	   x02>=FB_Yane.ichi[j,3] &&
					    	   y02>=FB_Yane.ichi[j,4])
				    		{FB_Yane.ichi[j,6]=1;}
				    	}
            		}
            	}
            	for(int i=1;i<=FB_Yane.coun;i++){
            		// Rectangles of type 1 or 2 that no block contains are reported with both
            		// corners; other types are never reported.
            		if(FB_Yane.ichi[i,6]==0&&FB_Yane.ichi[i,5]>=1&&FB_Yane.ichi[i,5]<=2){
						x01=FB_Yane.ichi[i,1];
					    y01=FB_Yane.ichi[i,2];
					    x02=FB_Yane.ichi[i,3];
					    y02=FB_Yane.ichi[i,4];
						double XX = (x01-72)/36.0;
						a1 = XX.ToString();
            			double YY = (1008-y01)/36.0;
            			b1 = YY.ToString();
            			XX = (x02-72)/36.0;
						a2 = XX.ToString();
            			YY = (1008-y02)/36.0;
            			b2 = YY.ToString();
						textBox1.Text=textBox1.Text+"1階床矩形X"+a1+",Y"+b1+"--X"+a2+",Y"+b2+"が1階構造ブロックの枠内に納まっていません。\r\n";
                		err_F = 0;
            		}
            	}
            	
            	
            }//ここまで　2階があるかないかのいずれかの時　壁と柱
            
            // Continuity check for the 1st floor. Openings and walls of one direction are pooled
            // into F1x_Oobari or F1y_Oobari, sorted, and joined end to end. Each joined line that
            // lies on a block edge must then reach that edge's corners.
            if(Flag.Kaisuu<=2){
            	//一階床矩形座標の初期化
				for(int i=1;i<=200;i++){
					F1x_Oobari.c[i,1]=0;F1x_Oobari.c[i,2]=0;F1x_Oobari.c[i,3]=0;F1x_Oobari.c[i,4]=0;F1x_Oobari.c[i,5]=0;F1x_Oobari.c[i,6]=0;
					F1y_Oobari.c[i,1]=0;F1y_Oobari.c[i,2]=0;F1y_Oobari.c[i,3]=0;F1y_Oobari.c[i,4]=0;F1y_Oobari.c[i,5]=0;F1y_Oobari.c[i,6]=0;
				}
            	int coun=0;
				// MioMio is a swap buffer for columns 1 to 4; index 0 is unused.
				int[] MioMio=new int[5];
            	// Openings fill rows 1 to x1F_Kaiko.coun and walls follow directly after them, so
            	// coun ends as the sum of both counts.
            	for(int i=1;i<=x1F_Kaiko.coun;i++){
            		F1x_Oobari.c[i,1]=x1F_Kaiko.ichi[i,1];
            		F1x_Oobari.c[i,2]=x1F_Kaiko.ichi[i,2];
            		F1x_Oobari.c[i,3]=x1F_Kaiko.ichi[i,3];
            		F1x_Oobari.c[i,4]=x1F_Kaiko.ichi[i,4];
            	}
            	coun=coun+x1F_Kaiko.coun;
               	for(int i=1;i<=x1F_Kabe.coun;i++){
            		F1x_Oobari.c[coun+i,1]=x1F_Kabe.ichi[i,1];
            		F1x_Oobari.c[coun+i,2]=x1F_Kabe.ichi[i,2];
            		F1x_Oobari.c[coun+i,3]=x1F_Kabe.ichi[i,3];
            		F1x_Oobari.c[coun+i,4]=x1F_Kabe.ichi[i,4];
            	}
            	coun=coun+x1F_Kabe.coun;
            	// Exchange sort by y, largest first. A row with y = 0 in position i is not moved
            	// by this pass.
            	for(int i=1;i<=coun-1;i++){
            		for(int j=i+1;j<=coun;j++){
            			if(F1x_Oobari.c[i,2]<F1x_Oobari.c[j,2]&&F1x_Oobari.c[i,2]>0)//yの大きい順すなわちindexの小さい順に並び変える
            			{
            				MioMio[1]=F1x_Oobari.c[i,1];
            				MioMio[2]=F1x_Oobari.c[i,2];
            				MioMio[3]=F1x_Oobari.c[i,3];
            				MioMio[4]=F1x_Oobari.c[i,4];
            				F1x_Oobari.c[i,1]=F1x_Oobari.c[j,1];
            				F1x_Oobari.c[i,2]=F1x_Oobari.c[j,2];
            				F1x_Oobari.c[i,3]=F1x_Oobari.c[j,3];
            				F1x_Oobari.c[i,4]=F1x_Oobari.c[j,4];
            				F1x_Oobari.c[j,1]=MioMio[1];
            				F1x_Oobari.c[j,2]=MioMio[2];
            				F1x_Oobari.c[j,3]=MioMio[3];
            				F1x_Oobari.c[j,4]=MioMio[4];
            			}
            		}
            	}
            	// Orders rows with equal y by start x, smallest first. It swaps only rows whose y
            	// values are equal, so the y order from the first pass is kept.
            	for(int i=1;i<=coun-1;i++){
            		for(int j=i+1;j<=coun;j++){
            			if(F1x_Oobari.c[i,2]==F1x_Oobari.c[j,2]&&F1x_Oobari.c[i,2]>0&&F1x_Oobari.c[i,1]>F1x_Oobari.c[j,1])//yが同じならばxの小さい順
            			{
            				MioMio[1]=F1x_Oobari.c[i,1];
            				MioMio[2]=F1x_Oobari.c[i,2];
            				MioMio[3]=F1x_Oobari.c[i,3];
            				MioMio[4]=F1x_Oobari.c[i,4];
            				F1x_Oobari.c[i,1]=F1x_Oobari.c[j,1];
            				F1x_Oobari.c[i,2]=F1x_Oobari.c[j,2];
            				F1x_Oobari.c[i,3]=F1x_Oobari.c[j,3];
            				F1x_Oobari.c[i,4]=F1x_Oobari.c[j,4];
            				F1x_Oobari.c[j,1]=MioMio[1];
            				F1x_Oobari.c[j,2]=MioMio[2];
            				F1x_Oobari.c[j,3]=MioMio[3];
            				F1x_Oobari.c[j,4]=MioMio[4];
            			}
            		}
            	}
            	for(int i=1;i<=coun-1;i++){
            		for(int j=i+1;j<=coun;j++){
            			// Joins touching segments: when row j on the same y starts where row i
            			// ends, row i takes j's end and row j is zeroed. Row i is extended before
            			// later rows j are checked, so the chain 144–216, 216–288, 288–360 becomes
            			// one row 144–360 in a single sweep of i.
            			if(F1x_Oobari.c[i,2]==F1x_Oobari.c[j,2]&&F1x_Oobari.c[i,2]>0&&F1x_Oobari.c[i,3]==F1x_Oobari.c[j,1])
            			{
            				F1x_Oobari.c[i,3]=F1x_Oobari.c[j,3];
            				F1x_Oobari.c[j,1]=0;
            				F1x_Oobari.c[j,2]=0;
            				F1x_Oobari.c[j,3]=0;
            				F1x_Oobari.c[j,4]=0;
            			}
            		}
            	}
            	// Moves zeroed rows behind the live ones, so the live rows occupy positions 1 to
            	// coun2.
            	for(int i=1;i<=coun-1;i++){
            		for(int j=i+1;j<=coun;j++){
            			if(F1x_Oobari.c[i,2]==0&&F1x_Oobari.c[j,2]>0)
            			{
            				MioMio[1]=F1x_Oobari.c[i,1];
            				MioMio[2]=F1x_Oobari.c[i,2];
            				MioMio[3]=F1x_Oobari.c[i,3];
            				MioMio[4]=F1x_Oobari.c[i,4];
            				F1x_Oobari.c[i,1]=F1x_Oobari.c[j,1];
            				F1x_Oobari.c[i,2]=F1x_Oobari.c[j,2];
            				F1x_Oobari.c[i,3]=F1x_Oobari.c[j,3];
            				F1x_Oobari.c[i,4]=F1x_Oobari.c[j,4];
            				F1x_Oobari.c[j,1]=MioMio[1];
            				F1x_Oobari.c[j,2]=MioMio[2];
            				F1x_Oobari.c[j,3]=MioMio[3];
            				F1x_Oobari.c[j,4]=MioMio[4];
            			}
            		}
            	}
            	// coun2 counts rows with positive y across the whole table; after compaction this
            	// equals the number of leading live rows.
            	int coun2=0;
            	for(int i=1;i<=200;i++){
            		if(F1x_Oobari.c[i,2]>0){coun2++;}
            	}
				for(int i=1;i<=coun2;i++){
					for(int j=1;j<=F1_Yane.coun;j++){
					    x01=F1_Yane.ichi[j,1];
					    y01=F1_Yane.ichi[j,2];
					    x02=F1_Yane.ichi[j,3];
					    y02=F1_Yane.ichi[j,4];
						// A line on a block's top (y01) or bottom (y02) edge gets column 5 = -1 if
						// it starts right of x01, and column 6 = -1 if it ends left of x02.
						// Example: block (72,72)-(360,360) and a line at y=72 from 108 to 360 gets
						// only column 5 = -1.
						if(y01>0&&F1x_Oobari.c[i,1]>x01&&F1x_Oobari.c[i,5]==0&&F1x_Oobari.c[i,2]==y01){F1x_Oobari.c[i,5]=-1;}
						if(y01>0&&F1x_Oobari.c[i,2]==y01&&F1x_Oobari.c[i,6]==0&&F1x_Oobari.c[i,3]<x02){F1x_Oobari.c[i,6]=-1;}
						if(y02>0&&F1x_Oobari.c[i,1]>x01&&F1x_Oobari.c[i,5]==0&&F1x_Oobari.c[i,2]==y02){F1x_Oobari.c[i,5]=-1;}
						if(y02>0&&F1x_Oobari.c[i,2]==y02&&F1x_Oobari.c[i,6]==0&&F1x_Oobari.c[i,3]<x02){F1x_Oobari.c[i,6]=-1;}

						// Lines strictly between a block's edges and within x01 to x02 are cleared
						// whole. Column 1 becomes 0, which the report loop treats as absent, so
						// interior lines are never reported.
						if(F1x_Oobari.c[i,2]>y01&&F1x_Oobari.c[i,2]<y02&&F1x_Oobari.c[i,1]>=x01&&F1x_Oobari.c[i,1]<=x02&&F1x_Oobari.c[i,3]>=x01&&F1x_Oobari.c[i,3]<=x02)
						{
							F1x_Oobari.c[i,1]=0;F1x_Oobari.c[i,2]=0;F1x_Oobari.c[i,3]=0;F1x_Oobari.c[i,4]=0;F1x_Oobari.c[i,5]=0;F1x_Oobari.c[i,6]=0;
						}
					}
				}
				for(int i=1;i<=coun2;i++){
					for(int j=1;j<=F1_Yane.coun;j++){
					    x01=F1_Yane.ichi[j,1];
					    y01=F1_Yane.ichi[j,2];
					    x02=F1_Yane.ichi[j,3];
					    y02=F1_Yane.ichi[j,4];
						if(F1x_Oobari.c[i,2]==y01&&F1x_Oobari.c[i,6]==-1&&F1x_Oobari.c[i,1]<=x01&&F1x_Oobari.c[i,3]==x02){F1x_Oobari.c[i,5]=0;F1x_Oobari.c[i,6]=0;}
						if(F1x_Oobari.c[i,2]==y01&&F1x_Oobari.c[i,5]==-1&&F1x_Oobari.c[i,1]==x01&&F1x_Oobari.c[i,3]>=x02){F1x_Oobari.c[i,5]=0;F1x_Oobari.c[i,6]=0;}
						if(F1x_Oobari.c[i,2]==y02&&F1x_Oobari.c[i,6]==-1&&F1x_Oobari.c[i,1]<=x01&&F1x_Oobari.c[i,3]==x02){F1x_Oobari.c[i,5]=0;F1x_Oobari.c[i,6]=0;}
						if(F1x_Oobari.c[i,2]==y02&&F1x_Oobari.c[i,5]==-1&&F1x_Oobari.c[i,1]==x01&&F1x_Oobari.c[i,3]>=x02){F1x_Oobari.c[i,5]=0;F1x_Oobari.c[i,6]=0;}
				    }
				}
				string a1="",b1="",a2="",b2="";
            	for(int i=1;i<=coun2;i++){
				    // A column 5 flag reports the line's start and a column 6 flag its end, so one
				    // line can give two messages. The example line prints X1,Y26, from (108-72)/36
				    // = 1 and (1008-72)/36 = 26.
				    if(F1x_Oobari.c[i,1]>0&&F1x_Oobari.c[i,5]==-1){
						x01=F1x_Oobari.c[i,1];
					    y01=F1x_Oobari.c[i,2];
					    x02=F1x_Oobari.c[i,3];
					    y02=F1x_Oobari.c[i,4];
					    double XX = (x01-72)/36.0;
						a1 = XX.ToString();
            			double YY = (1008-y01)/36.0;
            			b1 = YY.ToString();
            			XX = (x02-72)/36.0;
						a2 = XX.ToString();
            			YY = (1008-y02)/36.0;
            			b2 = YY.ToString();
					    textBox1.Text=textBox1.Text+"1階X方向壁または開口がX"+a1+",Y"+b1+"でつながっていません。\r\n";
					    err_F = 0;
				    }
					if(F1x_Oobari.c[i,1]>0&&F1x_Oobari.c[i,6]==-1){
						x01=F1x_Oobari.c[i,1];
					    y01=F1x_Oobari.c[i,2];
					    x02=F1x_Oobari.c[i,3];
					    y02=F1x_Oobari.c[i,4];
					    double XX = (x01-72)/36.0;
						a1 = XX.ToString();
            			double YY = (1008-y01)/36.0;
            			b1 = YY.ToString();
            			XX = (x02-72)/36.0;
						a2 = XX.ToString();
            			YY = (1008-y02)/36.0;
            			b2 = YY.ToString();
					    textBox1.Text=textBox1.Text+"1階X方向壁または開口がX"+a2+",Y"+b2+"でつながっていません。\r\n";
					    err_F = 0;
				    }
				}
            	// The Y table is built the same way, from Y openings followed by Y walls, reusing
            	// coun and MioMio.
            	coun=0;
            	for(int i=1;i<=y1F_Kaiko.coun;i++){
            		F1y_Oobari.c[i,1]=y1F_Kaiko.ichi[i,1];
            		F1y_Oobari.c[i,2]=y1F_Kaiko.ichi[i,2];
            		F1y_Oobari.c[i,3]=y1F_Kaiko.ichi[i,3];
            		F1y_Oobari.c[i,4]=y1F_Kaiko.ichi[i,4];
            	}
            	coun=coun+y1F_Kaiko.coun;
               	for(int i=1;i<=y1F_Kabe.coun;i++){
               		F1y_Oobari.c[coun+i,1]=y1F_Kabe.ichi[i,1];
               		F1y_Oobari.c[coun+i,2]=y1F_Kabe.ichi[i,2];
            		F1y_Oobari.c[coun+i,3]=y1F_Kabe.ichi[i,3];
            		F1y_Oobari.c[coun+i,4]=y1F_Kabe.ichi[i,4];
            	}
            	coun=coun+y1F_Kabe.coun;
            	// Sorts by x, largest first; the next pass orders rows with equal x by column 2,
            	// largest first.
            	for(int i=1;i<=coun-1;i++){
            		for(int j=i+1;j<=coun;j++){
            			if(F1y_Oobari.c[i,1]<F1y_Oobari.c[j,1]&&F1y_Oobari.c[i,1]>0)
            			{
            				MioMio[1]=F1y_Oobari.c[i,1];
            				MioMio[2]=F1y_Oobari.c[i,2];
            				MioMio[3]=F1y_Oobari.c[i,3];
            				MioMio[4]=F1y_Oobari.c[i,4];
            				F1y_Oobari.c[i,1]=F1y_Oobari.c[j,1];
            				F1y_Oobari.c[i,2]=F1y_Oobari.c[j,2];
            				F1y_Oobari.c[i,3]=F1y_Oobari.c[j,3];
            				F1y_Oobari.c[i,4]=F1y_Oobari.c[j,4];
            				F1y_Oobari.c[j,1]=MioMio[1];
            				F1y_Oobari.c[j,2]=MioMio[2];
            				F1y_Oobari.c[j,3]=MioMio[3];
            				F1y_Oobari.c[j,4]=MioMio[4];
            			}
            		}
            	}
            	for(int i=1;i<=coun-1;i++){
            		for(int j=i+1;j<=coun;j++){
            			if(F1y_Oobari.c[i,1]==F1y_Oobari.c[j,1]&&F1y_Oobari.c[i,1]>0&&F1y_Oobari.c[i,2]<F1y_Oobari.c[j,2])
            			{
            				MioMio[1]=F1y_Oobari.c[i,1];
            				MioMio[2]=F1y_Oobari.c[i,2];
            				MioMio[3]=F1y_Oobari.c[i,3];
            				MioMio[4]=F1y_Oobari.c[i,4];
            				F1y_Oobari.c[i,1]=F1y_Oobari.c[j,1];
            				F1y_Oobari.c[i,2]=F1y_Oobari.c[j,2];
            				F1y_Oobari.c[i,3]=F1y_Oobari.c[j,3];
            				F1y_Oobari.c[i,4]=F1y_Oobari.c[j,4];
            				F1y_Oobari.c[j,1]=MioMio[1];
            				F1y_Oobari.c[j,2]=MioMio[2];
            				F1y_Oobari.c[j,3]=MioMio[3];
            				F1y_Oobari.c[j,4]=MioMio[4];
            			}
            		}
            	}
            	for(int i=1;i<=coun-1;i++){
            		for(int j=i+1;j<=coun;j++){
            			// The join rule for Y lines: same x, and row i's column 4 equals row j's
            			// column 2. Row i then takes j's column 4 and row j is zeroed.
            			if(F1y_Oobari.c[i,1]==F1y_Oobari.c[j,1]&&F1y_Oobari.c[i,1]>0&&F1y_Oobari.c[i,4]==F1y_Oobari.c[j,2])
            			{
            				F1y_Oobari.c[i,4]=F1y_Oobari.c[j,4];
            				F1y_Oobari.c[j,1]=0;
            				F1y_Oobari.c[j,2]=0;
            				F1y_Oobari.c[j,3]=0;
            				F1y_Oobari.c[j,4]=0;
            			}
            		}
            	}
            	for(int i=1;i<=coun-1;i++){
            		for(int j=i+1;j<=coun;j++){
            			// Compaction tests column 1 for emptiness. Joined-away rows have all four
            			// columns zeroed, so column 1 and the column 2 count below both identify
            			// them.
            			if(F1y_Oobari.c[i,1]==0&&F1y_Oobari.c[j,1]>0)
            			{
            				MioMio[1]=F1y_Oobari.c[i,1];
            				MioMio[2]=F1y_Oobari.c[i,2];
            				MioMio[3]=F1y_Oobari.c[i,3];
            				MioMio[4]=F1y_Oobari.c[i,4];
            				F1y_Oobari.c[i,1]=F1y_Oobari.c[j,1];
            				F1y_Oobari.c[i,2]=F1y_Oobari.c[j,2];
            				F1y_Oobari.c[i,3]=F1y_Oobari.c[j,3];
            				F1y_Oobari.c[i,4]=F1y_Oobari.c[j,4];
            				F1y_Oobari.c[j,1]=MioMio[1];
            				F1y_Oobari.c[j,2]=MioMio[2];
            				F1y_Oobari.c[j,3]=MioMio[3];
            				F1y_Oobari.c[j,4]=MioMio[4];
            			}
            		}
            	}
            	// coun3 counts live rows across all 200 rows, as coun2 did.
            	int coun3=0;
            	for(int i=1;i<=200;i++){
            		if(F1y_Oobari.c[i,2]>0){coun3++;}
            	}
					for(int i=1;i<=coun3;i++){
						for(int j=1;j<=F1_Yane.coun;j++){
					    	x01=F1_Yane.ichi[j,1];
					    	y01=F1_Yane.ichi[j,2];
					    	x02=F1_Yane.ichi[j,3];
					    	y02=F1_Yane.ichi[j,4];
							// Y lines are matched to a block's left (x01) or right (x02) side.
							// Column 5 becomes -1 when the line's column 2 is less than y02, and
							// column 6 when its column 4 is greater than y01. Lines strictly
							// inside the block's x range that meet the y bounds in the clearing
							// test are cleared whole.
							if(x01>0&&F1y_Oobari.c[i,1]==x01&&F1y_Oobari.c[i,5]==0&&F1y_Oobari.c[i,2]<y02){F1y_Oobari.c[i,5]=-1;}
							if(x01>0&&F1y_Oobari.c[i,1]==x01&&F1y_Oobari.c[i,6]==0&&F1y_Oobari.c[i,4]>y01){F1y_Oobari.c[i,6]=-1;}
							if(x02>0&&F1y_Oobari.c[i,1]==x02&&F1y_Oobari.c[i,5]==0&&F1y_Oobari.c[i,2]<y02){F1y_Oobari.c[i,5]=-1;}
							if(x02>0&&F1y_Oobari.c[i,1]==x02&&F1y_Oobari.c[i,6]==0&&F1y_Oobari.c[i,4]>y01){F1y_Oobari.c[i,6]=-1;}

							if(F1y_Oobari.c[i,1]>x01&&F1y_Oobari.c[i,1]<x02&&F1y_Oobari.c[i,2]<=y02&&F1y_Oobari.c[i,4]>=y01&&F1y_Oobari.c[i,3]>x01&&F1y_Oobari.c[i,3]<x02)
							{
								F1y_Oobari.c[i,1]=0;F1y_Oobari.c[i,2]=0;F1y_Oobari.c[i,3]=0;F1y_Oobari.c[i,4]=0;F1y_Oobari.c[i,5]=0;F1y_Oobari.c[i,6]=0;
							}
						}
					}
					for(int i=1;i<=coun3;i++){
						for(int j=1;j<=F1_Yane.coun;j++){
					    	x01=F1_Yane.ichi[j,1];
					    	y01=F1_Yane.ichi[j,2];
					    	x02=F1_Yane.ichi[j,3];
					    	y02=F1_Yane.ichi[j,4];
							// Flags are lifted when a line on a side has column 2 equal to y02 and
							// column 4 at most y01, or column 4 equal to y01 and column 2 at least
							// y02.
							if(F1y_Oobari.c[i,1]==x01&&F1y_Oobari.c[i,5]==-1&&F1y_Oobari.c[i,2]==y02&&F1y_Oobari.c[i,4]<=y01)
								{F1y_Oobari.c[i,5]=0;F1y_Oobari.c[i,6]=0;}
							if(F1y_Oobari.c[i,1]==x01&&F1y_Oobari.c[i,6]==-1&&F1y_Oobari.c[i,2]>=y02&&F1y_Oobari.c[i,4]==y01)
								{F1y_Oobari.c[i,5]=0;F1y_Oobari.c[i,6]=0;}
							if(F1y_Oobari.c[i,1]==x02&&F1y_Oobari.c[i,5]==-1&&F1y_Oobari.c[i,2]==y02&&F1y_Oobari.c[i,4]<=y01)
								{F1y_Oobari.c[i,5]=0;F1y_Oobari.c[i,6]=0;}
							if(F1y_Oobari.c[i,1]==x02&&F1y_Oobari.c[i,6]==-1&&F1y_Oobari.c[i,2]>=y02&&F1y_Oobari.c[i,4]==y01)
								{F1y_Oobari.c[i,5]=0;F1y_Oobari.c[i,6]=0;}
				    	}
					}
					for(int i=1;i<=coun3;i++){
				    	// Uses the same format as the X lines: a column 5 flag names the point
				    	// from columns 1 and 2, and a column 6 flag the point from columns 3 and
				    	// 4.
				    	if(F1y_Oobari.c[i,1]>0&&F1y_Oobari.c[i,5]==-1){
							x01=F1y_Oobari.c[i,1];
					    	y01=F1y_Oobari.c[i,2];
					    	x02=F1y_Oobari.c[i,3];
					    	y02=F1y_Oobari.c[i,4];
							double XX = (x01-72)/36.0;
							a1 = XX.ToString();
            				double YY = (1008-y01)/36.0;
            				b1 = YY.ToString();
            				XX = (x02-72)/36.0;
							a2 = XX.ToString();
            				YY = (1008-y02)/36.0;
            				b2 = YY.ToString();
					    	textBox1.Text=textBox1.Text+"1階Y方向壁または開口がX"+a1+",Y"+b1+"でつながっていません。\r\n";
					    	err_F = 0;
				    	}
						if(F1y_Oobari.c[i,1]>0&&F1y_Oobari.c[i,6]==-1){
							x01=F1y_Oobari.c[i,1];
					    	y01=F1y_Oobari.c[i,2];
					    	x02=F1y_Oobari.c[i,3];
					    	y02=F1y_Oobari.c[i,4];
						    double XX = (x01-72)/36.0;
							a1 = XX.ToString();
            				double YY = (1008-y01)/36.0;
            				b1 = YY.ToString();
            				XX = (x02-72)/36.0;
							a2 = XX.ToString();
            				YY = (1008-y02)/36.0;
            				b2 = YY.ToString();
					    	textBox1.Text=textBox1.Text+"1階Y方向壁または開口がX"+a2+",Y"+b2+"でつながっていません。\r\n";
					    	err_F = 0;
				    	}
					}
            
            	
            }
            
            //上記エラーがなければ直下率の検定をします。
            //しかし、3階建ての場合は直下率の検定はしません。
            if(err_F==1&&Flag.Kaisuu==2)
            {
            	
            	// Success for two storeys replaces the whole text and sets Flag.Insatsu to 1,
            	// leaving button1 enabled.
            	textBox1.Text="一般事項・略平面図の入力に矛盾はありません。\r\n";
            	textBox1.Text=textBox1.Text+"直下率の検証を始めます。";
            	// Moves the caret to the beginning of the text.
            	textBox1.SelectionStart = 0;
            	Flag.Insatsu=1;
            }
            if(err_F==1&&Flag.Kaisuu==1)
            {
            	// A one-storey plan can also pass, but no ratio check follows, so button1 is
            	// disabled and Flag.Insatsu is set to 0.
            	button1.Enabled = false;
            	textBox1.Text="一般事項・略平面図の入力に矛盾はありません。\r\n";
            	textBox1.Text=textBox1.Text+"しかし、平屋のため直下率の検証は行いません。\r\n";
            	textBox1.Text=textBox1.Text+"一度戻り次に進みます。";
            	textBox1.SelectionStart = 0;
            	Flag.Insatsu=0;
            }
            
            // On any failure the message list is kept and the abort note appended. If err_F is 1
            // and Kaisuu is neither 1 nor 2, none of the three branches runs, so button1 stays
            // enabled and Flag.Insatsu is unchanged.
            if(err_F==0)
            {
            	button1.Enabled = false;
            	textBox1.Text=textBox1.Text+"直下率の検証を中止します！";
            	textBox1.SelectionStart = 0;
            	Flag.Insatsu=0;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // button1 has DialogResult OK from the designer, so under ShowDialog a click already
            // ends the form. This handler adds an explicit Close only when Flag.Kizon is true.
            if (Flag.Kizon) { Close(); }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // button2 has DialogResult Cancel, and Close ends the form whether it was shown
            // modally or not.
            Close();
        }
    }
}
