/*
 * Runs the program's main MDI window. Its menu bar swaps the single working child screen, marks
 * the chosen menu item, and lets print and export commands run only when static Flag values allow.
 * A plan lives in static arrays spread over many classes. Class_Shokika zeroes them, Hozon
 * flattens a subset into Class_Files.item slots 1 to 21481 with a header line before each block,
 * and Yomikomu reads the same slots back in the same order. New clears the state. Open clears,
 * loads the file into item and calls Yomikomu. Save calls Hozon and writes item line by line.
 * Flag.Shinki and Flag.Kizon are set here only as an opposite pair and decide whether the screens
 * after the general one may open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace dranevel
{
	/// <summary>
	/// Form_Main の概要の説明です。
	/// </summary>
	public class Form_Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the File menu, the eight screen items and Help, in the order InitializeComponent
		/// adds them.
		/// </summary>
		private System.Windows.Forms.MenuStrip menuStrip1;
		/// <summary>
		/// File menu with new, open, overwrite, save-as, the print submenu and exit, with
		/// separators between the groups.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 新規ファイルToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 既存ファイルToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 上書き保存ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 名前を付けて保存ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		/// <summary>
		/// Print submenu holding five print commands; each handler except the plan sketch one
		/// checks a Flag value first.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 印刷ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
		/// <summary>
		/// The eight screen items act as tabs: each handler paints its own item Bisque and the
		/// other seven Silver. A cancel path that returns to another screen repaints to match that
		/// screen.
		/// </summary>
		private System.Windows.Forms.ToolStripMenuItem 一般事項ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem キープランToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 直下率ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 耐力壁配置ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 基礎伏図ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 基礎検定ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 座標ファイルToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem1;
		/// <summary>
		/// Used only by the open handler; InitializeComponent limits it to .mmk files.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary>
		/// Shared by both save commands; the handlers prefill its FileName with the plan name plus
		/// ".mmk".
		/// </summary>
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem 壁量toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 略平面toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 耐力壁関係toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 基礎関係toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 基礎検定結果印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 直下率印刷ToolStripMenuItem;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent builds the menus and wires every handler below, including Load and
		/// FormClosing.
		/// </summary>
		public Form_Main()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}


		/// <summary>
		/// Asks before the window closes; Cancel sets e.Cancel so the window and all plan data stay
		/// open. Any other answer lets the close go ahead.
		/// </summary>
		private void Form_Main_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			DialogResult dR = MessageBox.Show("杢基礎を終了します！","杢基礎の終了",MessageBoxButtons.OKCancel,MessageBoxIcon.Question);
			if(dR == DialogResult.Cancel){
				e.Cancel = true;
				return;
			}
		}


		/// <summary>
		/// Starts a blank plan: closes all screens, zeroes the shared arrays and every item slot,
		/// then opens the general screen with the plan marked as new.
		/// </summary>
		private void 新規計画ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// MdiChildren returns an array, so closing each child inside the loop does not disturb
			// the iteration.
			foreach(Form form in this.MdiChildren){
				form.Close();
			}
			// Runs after the children are closed, so no open screen still shows the old plan's
			// values once they are reset.
			Class_Shokika();
			// Slot 0 is reset as well, although neither save nor load uses it. Resetting slot 3 to
			// "0" makes the save guards refuse until a plan name reaches that slot.
			for(int i = 0; i <= 21481 ;i++){
				Class_Files.item[i] = "0";
			}
            Form1_Ippan  f1= new Form1_Ippan();
            f1.MdiParent = this;//MdiParentで，親フォームを設定する．
            // With Shinki true, the other screen handlers show a message instead of opening, until
            // a save sets Kizon.
            Flag.Shinki = true;
            Flag.Kizon = false;
		    Flag.Insatsu = 0;
			Flag.Base = 0;
			// The window state is set before Show, so the child appears maximized straight away.
			f1.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			f1.Show();
			一般事項ToolStripMenuItem.BackColor = Color.Bisque;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			直下率ToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			壁量toolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
			基礎検定ToolStripMenuItem.BackColor = Color.Silver;
			座標ファイルToolStripMenuItem.BackColor = Color.Silver;
		}

		/// <summary>
		/// Loads a plan file. The open dialog decides whether anything is read; the general screen
		/// below is opened with the plan marked as existing.
		/// </summary>
		private void 既存計画ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{

			if ( Class_Files.OpenFileName == "" && Class_Files.OpenFileName == null && Class_Files.OpenFileName == "0")
			{
				MessageBox.Show("既存ファイルを開けません！\n操作を中止します。");
				return;
			}

			// Only OK reads a file; the reset and load below all sit inside this branch.
			DialogResult dr = openFileDialog1.ShowDialog();
			if(dr == DialogResult.OK){

				foreach(Form form in this.MdiChildren){
					form.Close();
				}
				// Reset comes first so that every entry the file does not carry keeps a zero after
				// Yomikomu. This covers row and column 0, F1.Ippan[0] and [150], and all arrays
				// Hozon never saves.
				Class_Shokika();
				for(int i = 0; i <= 21481 ;i++){
					Class_Files.item[i] = "0";
				}

				// The full path chosen in the dialog; later handlers append it to child titles.
				Class_Files.OpenFileName = openFileDialog1.FileName;
				// File.OpenText reads UTF-8, which matches File.CreateText in the save handlers,
				// so the Japanese header lines round-trip. ReadLine returns null for every slot
				// past the end of a shorter file.
				StreamReader sr = File.OpenText(openFileDialog1.FileName);
				// Fills slots 1 to 21481 in file order, which is the layout Hozon writes; slot 0
				// stays "0".
				for(int i = 1;i <= 21481 ;i++){
					Class_Files.item[i] = sr.ReadLine();
				}
				sr.Close();

				string xz;
				string yz;
				string xzk;
				string yzk;
				string jbn;
				string zbn;
				string dkk;
				string urb;
				string jjt;
				string jjk;
				string jjgh;
				string jjgu;
				string jjfh;
				string jjfu;
				
				xz = Class_Files.item[21467];
				yz = Class_Files.item[21468];
				xzk = Class_Files.item[21469];
				yzk = Class_Files.item[21470];
				jbn = Class_Files.item[21471];
				zbn = Class_Files.item[21472];
				dkk = Class_Files.item[21473];
				urb = Class_Files.item[21474];
				jjt = Class_Files.item[21475];
				jjk = Class_Files.item[21476];
				jjgh = Class_Files.item[21477];
				jjgu = Class_Files.item[21478];
				jjfh = Class_Files.item[21479];
				jjfu = Class_Files.item[21480];
				jjfh = Class_Files.item[21481];

				// Converts the text slots back into the static arrays and counts; it must follow
				// the read loop because it indexes item directly.
				Yomikomu();
			}

			Form1_Ippan  f1= new Form1_Ippan();
            f1.MdiParent = this;//MdiParentで，親フォームを設定する．
            Flag.Shinki = false;
            Flag.Kizon = true;
			// Clears Kekka as well, which the new-plan handler leaves alone.
			Flag.Kekka = false;
			Flag.Insatsu = 0;
			Flag.Base = 0;
			f1.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			// Appends the file name to the form's own caption; for example a caption "X" and file
			// "Plan.mmk" give "X  -Plan.mmk".
			f1.Text = f1.Text + "  -" + Class_Files.OpenFileName ;
			f1.Show();
			一般事項ToolStripMenuItem.BackColor = Color.Bisque;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			直下率ToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			壁量toolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
			基礎検定ToolStripMenuItem.BackColor = Color.Silver;
			座標ファイルToolStripMenuItem.BackColor = Color.Silver;
		}

		/// <summary>
		/// Writes the current plan, still through the save dialog, prefilled with the plan name
		/// taken from item[3].
		/// </summary>
		private void 上書き保存ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Reads slot 3 before this handler calls Hozon, so it sees the value from the last
			// Hozon, the loaded file or the reset "0". A reset plan is therefore refused here.
			if ( Class_Files.item[3] == "" || Class_Files.item[3] == null|| Class_Files.item[3] == "0")
			{
				MessageBox.Show("最初に名前をつけて保存してください！\n保存を中止します。");
				return;
			}

			// Copies the live arrays into item, so slot 3 below holds the current F1.Ippan[3] when
			// the file name is built.
			Hozon();

			string xz;
			string yz;
			string xzk;
			string yzk;
			string jbn;
			string zbn;
			string dkk;
			string urb;
			string jjt;
			string jjk;
			string jjgh;
			string jjgu;
			string jjfh;
			string jjfu;
				
			xz = Class_Files.item[21467];
			yz = Class_Files.item[21468];
			xzk = Class_Files.item[21469];
			yzk = Class_Files.item[21470];
			jbn = Class_Files.item[21471];
			zbn = Class_Files.item[21472];
			dkk = Class_Files.item[21473];
			urb = Class_Files.item[21474];
			jjt = Class_Files.item[21475];
			jjk = Class_Files.item[21476];
			jjgh = Class_Files.item[21477];
			jjgu = Class_Files.item[21478];
			jjfh = Class_Files.item[21479];
			jjfu = Class_Files.item[21480];
			jjfh = Class_Files.item[21481];

			// Suggested name only, e.g. plan name "Plan" gives "Plan.mmk". OpenFileName keeps this
			// bare name even if the user picks another folder or name in the dialog.
			Class_Files.OpenFileName = Class_Files.item[3] + ".mmk" ;
			saveFileDialog1.FileName= Class_Files.OpenFileName;

			// Any result other than Cancel writes the file.
			DialogResult dr = saveFileDialog1.ShowDialog();
			if(dr != DialogResult.Cancel){
				Hozon();

				// File.CreateText creates or truncates the chosen file and writes UTF-8.
				StreamWriter sw = File.CreateText(saveFileDialog1.FileName);
				// Writes exactly 21481 lines, slots 1 to 21481; the open handler reads back the
				// same count, so the two loops must change together.
				for(int i = 1;i <= 21481 	;i++){
					sw.WriteLine(Class_Files.item[i]);
				}
				sw.Close();
				// The first successful save turns a new plan into an existing one, which unlocks
				// the other screens.
				Flag.Shinki = false;
				Flag.Kizon = true;
			}
		}

		/// <summary>
		/// Saves under a name chosen in the dialog, refusing while the plan-name slot is empty,
		/// null or "0".
		/// </summary>
		private void 名前を付けて保存ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Checks slot 3 as it stands before Hozon runs in this handler, so the name must
			// already be in item from an earlier Hozon or a load.
			if ( Class_Files.item[3] == "" || Class_Files.item[3] == null|| Class_Files.item[3] == "0")
			{
				MessageBox.Show("計画名を入力してください！\n保存を中止します。");
				return;
			}

			// Built from the slot value before this handler's Hozon call. For example "Plan" gives
			// "Plan.mmk".
			Class_Files.OpenFileName = Class_Files.item[3] + ".mmk" ;
			saveFileDialog1.FileName= Class_Files.OpenFileName;

			DialogResult dr = saveFileDialog1.ShowDialog();
			if(dr != DialogResult.Cancel){
				// Refreshes item from the arrays immediately before writing, so the file holds the
				// current screen data.
				Hozon();

				StreamWriter sw = File.CreateText(saveFileDialog1.FileName);
				for(int i = 1;i <= 21481 ;i++){
					sw.WriteLine(Class_Files.item[i]);
				}
				sw.Close();
				Flag.Shinki = false;
				Flag.Kizon = true;
			}
		}

		/// <summary>
		/// Reopens the general screen in every state; only the title and the reminder differ.
		/// </summary>
		private void 一般事項ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			一般事項ToolStripMenuItem.BackColor = Color.Bisque;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			直下率ToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			壁量toolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
			基礎検定ToolStripMenuItem.BackColor = Color.Silver;
			座標ファイルToolStripMenuItem.BackColor = Color.Silver;
			
			// Closing comes after the repaint but before the new child is made, so only the
			// general screen remains.
			foreach(Form form in this.MdiChildren){
				form.Close();
			}

			Form1_Ippan  f1= new Form1_Ippan();
            f1.MdiParent = this;//MdiParentで，親フォームを設定する．
			f1.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			// An existing plan gets its file name in the title. A new plan gets a prompt to save
			// under a name first, because the other screens stay locked until then.
			if(Flag.Kizon == true){
				f1.Text = f1.Text + "  -" + Class_Files.OpenFileName ;
				f1.Show();
			}
			else{
				MessageBox.Show("名前をつけて保存してください！");
				f1.Show();
			}
			// Clearing Insatsu here means a print that needs a check is refused again after this
			// move.
			Flag.Insatsu = 0;
			Flag.Base = 0;
		}

		/// <summary>
		/// Opens the key plan screen only for an existing plan. With Shinki true only the message
		/// shows, and the current screen stays open.
		/// </summary>
		private void キープランToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			一般事項ToolStripMenuItem.BackColor = Color.Silver;
			キープランToolStripMenuItem.BackColor = Color.Bisque;
			直下率ToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			壁量toolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
			基礎検定ToolStripMenuItem.BackColor = Color.Silver;
			座標ファイルToolStripMenuItem.BackColor = Color.Silver;

			// Shinki and Kizon are always opposite after the handlers in this form, so exactly one
			// of these two branches runs.
			if(Flag.Shinki == true){
				MessageBox.Show("既存ファイルを開いてください！");
			}
			if(Flag.Kizon == true){
			
				foreach(Form form in this.MdiChildren){
					form.Close();
				}

				Form2_Plan  f2= new Form2_Plan();
				f2.MdiParent = this;//MdiParentで，親フォームを設定する．
				f2.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				f2.Text = f2.Text + "  -" + Class_Files.OpenFileName ;
				f2.Show();
			}

			// Reset on both branches, so the check-gated prints are refused after visiting this
			// menu even when no screen opened.
			Flag.Insatsu = 0;
			Flag.Base = 0;
		}

		/// <summary>
		/// Runs the vertical-alignment step through a modal chooser: OK opens the result screen,
		/// and Cancel falls back to the key plan screen and repaints the menu to match.
		/// </summary>
		private void 直下率ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			一般事項ToolStripMenuItem.BackColor = Color.Silver;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			直下率ToolStripMenuItem.BackColor = Color.Bisque;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			壁量toolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
			基礎検定ToolStripMenuItem.BackColor = Color.Silver;
			座標ファイルToolStripMenuItem.BackColor = Color.Silver;

			if(Flag.Shinki == true){
				MessageBox.Show("既存ファイルを開いてください！");
			}
			if(Flag.Kizon == true){

				// Children are closed before the chooser appears, so a result other than OK or
				// Cancel leaves no child screen open.
				foreach(Form form in this.MdiChildren){
					form.Close();
				}

				Form3_Chokka_ch  f3c= new Form3_Chokka_ch();
				// ShowDialog blocks until the chooser closes, and its DialogResult picks the
				// branch below.
				DialogResult dR = f3c.ShowDialog();
				if(dR == DialogResult.OK){
					Form3_Chokka  f3 = new Form3_Chokka();
					f3.MdiParent = this;//MdiParentで，親フォームを設定する．
					f3.WindowState = System.Windows.Forms.FormWindowState.Maximized;
					f3.Text = f3.Text + "  -" + Class_Files.OpenFileName ;
					f3.Show();
				}
				// Returning to the key plan screen also moves the highlight back to the key plan
				// item.
				if(dR == DialogResult.Cancel){
					Form2_Plan  f2= new Form2_Plan();
					f2.MdiParent = this;//MdiParentで，親フォームを設定する．
					f2.WindowState = System.Windows.Forms.FormWindowState.Maximized;
					f2.Text = f2.Text + "  -" + Class_Files.OpenFileName ;
					f2.Show();

					一般事項ToolStripMenuItem.BackColor = Color.Silver;
					キープランToolStripMenuItem.BackColor = Color.Bisque;
					直下率ToolStripMenuItem.BackColor = Color.Silver;
					耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
					壁量toolStripMenuItem.BackColor = Color.Silver;
					基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
					基礎検定ToolStripMenuItem.BackColor = Color.Silver;
					座標ファイルToolStripMenuItem.BackColor = Color.Silver;

				}
			}
		}

		/// <summary>
		/// Opens the bearing-wall layout screen for an existing plan, replacing whatever screen was
		/// open.
		/// </summary>
		private void 耐力壁配置ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			一般事項ToolStripMenuItem.BackColor = Color.Silver;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			直下率ToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Bisque;
			壁量toolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
			基礎検定ToolStripMenuItem.BackColor = Color.Silver;
			座標ファイルToolStripMenuItem.BackColor = Color.Silver;

			if(Flag.Shinki == true){
				MessageBox.Show("既存ファイルを開いてください！");
			}
			if(Flag.Kizon==true){
			
				foreach(Form form in this.MdiChildren){
					form.Close();
				}

				Form4_Tai_1  f4= new Form4_Tai_1();
				f4.MdiParent = this;//MdiParentで，親フォームを設定する．
				f4.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				f4.Text = f4.Text + "  -" + Class_Files.OpenFileName ;
				f4.Show();
			}

			Flag.Insatsu = 0;
			Flag.Base = 0;
		}

		/// <summary>
		/// Runs the wall-amount step through a modal chooser without first closing the current
		/// screen; Cancel falls back to the wall layout screen.
		/// </summary>
		private void 壁量toolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			一般事項ToolStripMenuItem.BackColor = Color.Silver;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			直下率ToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			壁量toolStripMenuItem.BackColor = Color.Bisque;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
			基礎検定ToolStripMenuItem.BackColor = Color.Silver;
			座標ファイルToolStripMenuItem.BackColor = Color.Silver;

			if(Flag.Shinki == true){
				MessageBox.Show("既存ファイルを開いてください！");
			}
			if(Flag.Kizon == true){

				// The current children stay open while this chooser runs.
				Form4_Tai_ch  f4c= new Form4_Tai_ch();
				DialogResult dR = f4c.ShowDialog();
			
				if(dR == DialogResult.None){
				}
				// The result screen is added beside the current children, because this branch
				// closes none of them.
				if(dR == DialogResult.OK){
					Form12_Ryou_1  f12 = new Form12_Ryou_1();
                    f12.MdiParent = this;//MdiParentで，親フォームを設定する．
					f12.ShowIcon = false;
					f12.WindowState = System.Windows.Forms.FormWindowState.Maximized;
					if(Flag.Kizon == true){
						f12.Text = f12.Text + "  -" + Class_Files.OpenFileName ;
						f12.Show();
					}
				}
				// Cancel replaces every child with a fresh wall layout screen and moves the
				// highlight back to that item.
				if(dR == DialogResult.Cancel){
					foreach(Form form in this.MdiChildren){
						form.Close();
					}
					Form4_Tai_1  f4= new Form4_Tai_1();
					f4.MdiParent = this;//MdiParentで，親フォームを設定する．
					f4.WindowState = System.Windows.Forms.FormWindowState.Maximized;
					if(Flag.Kizon == true){
						f4.Text = f4.Text + "  -" + Class_Files.OpenFileName ;
						f4.Show();

						一般事項ToolStripMenuItem.BackColor = Color.Silver;
						キープランToolStripMenuItem.BackColor = Color.Silver;
						直下率ToolStripMenuItem.BackColor = Color.Silver;
						耐力壁配置ToolStripMenuItem.BackColor = Color.Bisque;
						壁量toolStripMenuItem.BackColor = Color.Silver;
						基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
						基礎検定ToolStripMenuItem.BackColor = Color.Silver;
						座標ファイルToolStripMenuItem.BackColor = Color.Silver;
					}
				}
			}
		}

		/// <summary>
		/// Opens the foundation layout screen for an existing plan, replacing all children.
		/// </summary>
		private void 基礎伏図ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			一般事項ToolStripMenuItem.BackColor = Color.Silver;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			直下率ToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			壁量toolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Bisque;
			基礎検定ToolStripMenuItem.BackColor = Color.Silver;
			座標ファイルToolStripMenuItem.BackColor = Color.Silver;

			if(Flag.Shinki == true){
				MessageBox.Show("既存ファイルを開いてください！");
			}
			if(Flag.Kizon==true){

				foreach(Form form in this.MdiChildren){
					form.Close();
				}

				Form5_Kiso_1  f5= new Form5_Kiso_1();
				f5.MdiParent = this;//MdiParentで，親フォームを設定する．
				f5.Text = f5.Text + "  -" + Class_Files.OpenFileName ;
				f5.Show();
				// Here the form is maximized after Show, so it may appear at normal size for a
				// moment.
				f5.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			}

			Flag.Insatsu = 0;
			Flag.Base = 0;
		}

		/// <summary>
		/// Runs the foundation check through a modal chooser: OK shows the result screen, and
		/// Cancel returns to the foundation layout screen.
		/// </summary>
		private void 基礎検定ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			一般事項ToolStripMenuItem.BackColor = Color.Silver;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			直下率ToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			壁量toolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
			基礎検定ToolStripMenuItem.BackColor = Color.Bisque;
			座標ファイルToolStripMenuItem.BackColor = Color.Silver;

			if(Flag.Shinki == true){
				MessageBox.Show("既存ファイルを開いてください！");
			}
			if(Flag.Kizon == true){
				// Current children stay open while the chooser is up; both branches below close
				// them afterwards.
				Form6_Check_ch f6c = new Form6_Check_ch();
				DialogResult dR = f6c.ShowDialog();
				// Kizon is tested again, though it was true on entry and nothing here changes it.
				if(dR == DialogResult.OK){
					foreach(Form form in this.MdiChildren){
						form.Close();
					}
					if(Flag.Kizon == true){
						Form7_Kekka  f7= new Form7_Kekka();
						f7.MdiParent = this;//MdiParentで，親フォームを設定する．
						f7.WindowState = System.Windows.Forms.FormWindowState.Maximized;
						f7.Text = f7.Text + "  -" + Class_Files.OpenFileName ;
						f7.Show();
					}
				}
				// Falls back to the layout screen and moves the highlight to the layout item.
				if(dR == DialogResult.Cancel){
					foreach(Form form in this.MdiChildren){
						form.Close();
					}
					if(Flag.Kizon == true){
						Form5_Kiso_1  f5= new Form5_Kiso_1();
						f5.MdiParent = this;//MdiParentで，親フォームを設定する．
						f5.Text = f5.Text + "  -" + Class_Files.OpenFileName ;
						f5.Show();
						f5.WindowState = System.Windows.Forms.FormWindowState.Maximized;
						一般事項ToolStripMenuItem.BackColor = Color.Silver;
						キープランToolStripMenuItem.BackColor = Color.Silver;
						直下率ToolStripMenuItem.BackColor = Color.Silver;
						耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
						壁量toolStripMenuItem.BackColor = Color.Silver;
						基礎伏図ToolStripMenuItem.BackColor = Color.Bisque;
						基礎検定ToolStripMenuItem.BackColor = Color.Silver;
						座標ファイルToolStripMenuItem.BackColor = Color.Silver;
					}
				}
			}
		}

		/// <summary>
		/// Exports a coordinate file through a modal dialog, gated on Flag.Insatsu_2 and not on
		/// Kizon.
		/// </summary>
		private void 座標ファイルToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			一般事項ToolStripMenuItem.BackColor = Color.Silver;
			キープランToolStripMenuItem.BackColor = Color.Silver;
			直下率ToolStripMenuItem.BackColor = Color.Silver;
			耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
			壁量toolStripMenuItem.BackColor = Color.Silver;
			基礎伏図ToolStripMenuItem.BackColor = Color.Silver;
			基礎検定ToolStripMenuItem.BackColor = Color.Silver;
			座標ファイルToolStripMenuItem.BackColor = Color.Bisque;

			// Right after Class_Shokika, Insatsu_2 is 0, so a fresh new plan gets this message and
			// then the refusal below as well.
			if(Flag.Shinki == true){
				MessageBox.Show("既存ファイルを開いてください！");
			}

			// Export is allowed only when Flag.Insatsu_2 is 4, which a passing foundation check sets.
			if(Flag.Insatsu_2 == 4){

				DialogResult dR;
				// An OK result needs no further step here; only Cancel changes the screens.
				Form8_Zahyo  f8= new Form8_Zahyo();
				dR = f8.ShowDialog();

				// Cancel returns to the foundation layout screen with its item highlighted.
				if(dR == DialogResult.Cancel){
					foreach(Form form in this.MdiChildren){
						form.Close();
					}
					if(Flag.Kizon == true){
						Form5_Kiso_1  f5= new Form5_Kiso_1();
						f5.MdiParent = this;//MdiParentで，親フォームを設定する．
						f5.Text = f5.Text + "  -" + Class_Files.OpenFileName ;
						f5.Show();
						f5.WindowState = System.Windows.Forms.FormWindowState.Maximized;

						一般事項ToolStripMenuItem.BackColor = Color.Silver;
						キープランToolStripMenuItem.BackColor = Color.Silver;
						直下率ToolStripMenuItem.BackColor = Color.Silver;
						耐力壁配置ToolStripMenuItem.BackColor = Color.Silver;
						壁量toolStripMenuItem.BackColor = Color.Silver;
						基礎伏図ToolStripMenuItem.BackColor = Color.Bisque;
						基礎検定ToolStripMenuItem.BackColor = Color.Silver;
						座標ファイルToolStripMenuItem.BackColor = Color.Silver;
					}
				}
			}
			else{
				MessageBox.Show("基礎検定計算をすましてから座標ファイル出力します。");
			}
		}

		/// <summary>
		/// Help is modal and does not touch the MDI children or the plan state.
		/// </summary>
		private void ヘルプToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Form9_Help f9 = new Form9_Help();
			f9.ShowDialog();
		}

		/// <summary>
		/// Application.Exit raises FormClosing on the open forms, so the confirmation above still
		/// appears and can stop the exit.
		/// </summary>
		private void 終了ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}



		/// <summary>
		/// Maximizes, shows the start dialog, and then puts the plan state in the same blank,
		/// new-plan condition the new-plan handler creates.
		/// </summary>
		private void Form_Main_Load(object sender, System.EventArgs e)
		{
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			Form11_Sp f11 = new Form11_Sp();
			// Only Cancel matters: OK and any other result carry on to the reset.
			DialogResult dR = f11.ShowDialog();
			if(dR == DialogResult.OK){
			}
			if(dR == DialogResult.Cancel){
				// Environment.Exit ends the process at once with code -2, without FormClosing and
				// its confirmation.
				System.Environment.Exit(-2);
			}
			// Resetting here means every handler can rely on the static arrays, counts and flags
			// starting at zero before any plan is made or opened.
			Class_Shokika();
            Flag.Shinki = true;
            Flag.Kizon = false;
			Flag.Insatsu = 0;
			Flag.Base = 0;
			// Fills slots 0 to 21481, so Class_Files.item must hold at least 21482 entries.
			for(int i = 0; i <= 21481 ;i++){
				Class_Files.item[i] = "0";
			}
		}

		/// <summary>
		/// Zeroes the plan's static arrays, the 44 element counts and the check flags. It clears
		/// more arrays than Hozon saves, and the solver and result tables here are reset but never
		/// written to the file.
		/// </summary>
		public void Class_Shokika()
		{
			// General-data strings 0 to 150 become "0"; Hozon saves only 1 to 149.
			for(int z = 0;z <= 150;z++){
				F1.Ippan[z] = "0";
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 3;i++){
					F1_Hashira.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 3;i++){
					F2_Hashira.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					x1F_Kaiko.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					y1F_Kaiko.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					x2F_Kaiko.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					y2F_Kaiko.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					x1F_Kabe.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					y1F_Kabe.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					x2F_Kabe.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					y2F_Kabe.ichi[z,i] = 0;
				}
			}
			// Roof arrays have 21 rows (0 to 20). The save loops use rows 1 to 20.
			for(int z = 0;z <= 20;z++){
				for(int i = 0;i <= 7;i++){
					FB_Yane.ichi[z,i] = 0;
				}
			}
			// F1_Yane is cleared over ten columns, but Hozon and Yomikomu move only columns 1 to
			// 7, so columns 8 and 9 always start at zero after a load.
			for(int z = 0;z <= 20;z++){
				for(int i = 0;i <= 9;i++){
					F1_Yane.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 20;z++){
				for(int i = 0;i <= 7;i++){
					F2_Yane.ichi[z,i] = 0;
				}
			}
			// Room entries are strings, so they are reset to the text "0" rather than the number.
			for(int z = 0;z <= 50;z++){
				for(int i = 0;i <= 3;i++){
					F1_Room.ichi[z,i] = "0";
				}
			}
			for(int z = 0;z <= 50;z++){
				for(int i = 0;i <= 3;i++){
					F2_Room.ichi[z,i] = "0";
				}
			}

			for(int z = 0;z <= 20;z++){
				for(int i = 0;i <= 7;i++){
					F1_Block.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 20;z++){
				for(int i = 0;i <= 7;i++){
					F2_Block.ichi[z,i] = 0;
				}
			}

			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					x1F_Wall.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					y1F_Wall.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					x2F_Wall.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					y2F_Wall.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					x1F_Br.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					y1F_Br.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					x2F_Br.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					y2F_Br.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					x1F_Tsuchi.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					y1F_Tsuchi.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					x2F_Tsuchi.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					y2F_Tsuchi.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 20;z++){
				for(int i = 0;i <= 7;i++){
					x1F_Tsuma.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 20;z++){
				for(int i = 0;i <= 7;i++){
					y1F_Tsuma.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 20;z++){
				for(int i = 0;i <= 7;i++){
					x2F_Tsuma.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 20;z++){
				for(int i = 0;i <= 7;i++){
					y2F_Tsuma.ichi[z,i] = 0;
				}
			}

			for(int z = 0;z <= 50;z++){
				for(int i = 0;i <= 7;i++){
					x1F_YukaBeam.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 50;z++){
				for(int i = 0;i <= 7;i++){
					y1F_YukaBeam.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 50;z++){
				for(int i = 0;i <= 7;i++){
					x1F_OObiki.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 50;z++){
				for(int i = 0;i <= 7;i++){
					y1F_OObiki.ichi[z,i] = 0;
				}
			}

			// These two arrays are cleared over ten columns while the file carries columns 1 to 7
			// only.
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 9;i++){
					xGL_YukaBeam.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 9;i++){
					yGL_YukaBeam.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					GL_Tsukaishi.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 7;i++){
					GL_ABolt.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 50;z++){
				for(int i = 0;i <= 7;i++){
					xGL_Nuno.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 50;z++){
				for(int i = 0;i <= 7;i++){
					yGL_Nuno.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 20;z++){
				for(int i = 0;i <= 7;i++){
					GL_Beta.ichi[z,i] = 0;
				}
			}

			// From here down, apart from the counts, none of the cleared arrays appear in Hozon,
			// so their contents exist only for the current session.
			for(int z = 0;z <= 20;z++){
				for(int i = 0;i <= 23;i++){
					Slab_B.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 20;z++){
				for(int i = 0;i <= 11;i++){
					Secch_BC.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 50;z++){
				for(int i = 0;i <= 32;i++){
					Slab_N.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 50;z++){
				for(int i = 0;i <= 15;i++){
					Secch_NC.c[z,i] = 0;
				}
			}

			for(int z = 0;z <= 100  ;z++){
				for(int i = 0;i <= 7  ;i++){
					x1F_Kenteihari.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100  ;z++){
				for(int i = 0;i <= 7  ;i++){
					y1F_Kenteihari.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100  ;z++){
				for(int i = 0;i <= 35  ;i++){
					KisoHari.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100  ;z++){
				for(int i = 0;i <= 23  ;i++){
					xBase_1.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100  ;z++){
				for(int i = 0;i <= 23  ;i++){
					yBase_1.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 17  ;i++){
					F2_Kameko.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 17  ;i++){
					F1_Kameko.ichi[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 17  ;i++){
					FB_Kameko.ichi[z,i] = 0;
				}
			}

			for(int z = 0;z <= 200  ;z++){
				for(int i = 0;i <= 9  ;i++){
					F1x_Oobari.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 200  ;z++){
				for(int i = 0;i <= 9  ;i++){
					F1y_Oobari.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 200  ;z++){
				for(int i = 0;i <= 9  ;i++){
					FBx_Oobari.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 200  ;z++){
				for(int i = 0;i <= 9  ;i++){
					FBy_Oobari.c[z,i] = 0;
				}
			}
			// The load-table arrays hold strings and are reset to "0".
			for(int z = 0;z <= 400  ;z++){
				for(int i = 0;i <= 11  ;i++){
					F2_Kaju.c[z,i] = "0";
				}
			}
			for(int z = 0;z <= 400  ;z++){
				for(int i = 0;i <= 11  ;i++){
					F1_Kaju.c[z,i] = "0";
				}
			}
			for(int z = 0;z <= 100  ;z++){
				for(int i = 0;i <= 11  ;i++){
					F2_Roof.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100  ;z++){
				for(int i = 0;i <= 11  ;i++){
					F1_Roof.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100  ;z++){
				for(int i = 0;i <= 11  ;i++){
					FB_Roof.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 160  ;z++){
				for(int i = 0;i <= 11  ;i++){
					FB_RoofN.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 11  ;i++){
					F2_Koya.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 11  ;i++){
					F1_Koya.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 11  ;i++){
					FB_Koya.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 11  ;i++){
					F2_Noki.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 11  ;i++){
					F1_Noki.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 14  ;i++){
					F2_Gable.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 14  ;i++){
					F1_Gable.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 14  ;i++){
					F2_Gai.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 14  ;i++){
					F1_Gai.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 14  ;i++){
					F2_Nai.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 80  ;z++){
				for(int i = 0;i <= 14  ;i++){
					F1_Nai.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					x2F_out_1.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					y2F_out_1.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					x1F_out_1.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					y1F_out_1.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					x2F_out_2.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					y2F_out_2.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					x1F_out_2.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					y1F_out_2.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					x2F_in_1.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					y2F_in_1.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					x1F_in_1.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					y1F_in_1.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					x2F_in_2.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					y2F_in_2.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					x1F_in_2.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					y1F_in_2.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 200;z++){
				for(int i = 0;i <= 14  ;i++){
					x2F_jokai_1.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 200;z++){
				for(int i = 0;i <= 14  ;i++){
					y2F_jokai_1.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 200;z++){
				for(int i = 0;i <= 14  ;i++){
					x2F_jokai_2.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 200;z++){
				for(int i = 0;i <= 14  ;i++){
					y2F_jokai_2.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 400;z++){
				for(int i = 0;i <= 14  ;i++){
					F2_Jokai.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					xBF_Tachi_1.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					yBF_Tachi_1.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					xBF_Tachi_2.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					yBF_Tachi_2.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 160;z++){
				for(int i = 0;i <= 14  ;i++){
					FB_Tachi.c[z,i] = 0;
				}
			}

			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					xBF_Nejiri.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					yBF_Nejiri.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					xBF_Chokko.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100;z++){
				for(int i = 0;i <= 14  ;i++){
					yBF_Chokko.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 270;z++){
				for(int i = 0;i <= 14  ;i++){
					Kisohan.c[z,i] = 0;
				}
			}
			// One-dimensional totals indexed 0 to 112.
			for(int z = 0;z <= 112 ;z++){
				Lx_Goukei_1F.c[z] = 0;
			}
			for(int z = 0;z <= 112 ;z++){
				Ly_Goukei_1F.c[z] = 0;
			}
			for(int z = 0;z <= 112 ;z++){
				Lx_Goukei_2F.c[z] = 0;
			}
			for(int z = 0;z <= 112 ;z++){
				Ly_Goukei_2F.c[z] = 0;
			}
			for(int z = 0;z <= 100;z++){
				x1F_Saiyobai.c[z] = 0;
			}
			for(int z = 0;z <= 100;z++){
				y1F_Saiyobai.c[z] = 0;
			}
			for(int z = 0;z <= 100;z++){
				x2F_Saiyobai.c[z] = 0;
			}
			for(int z = 0;z <= 100;z++){
				y2F_Saiyobai.c[z] = 0;
			}
			// These arrays are indexed [row, position] with the 0 to 10 range first, unlike the
			// arrays above.
			for(int i = 0;i <= 10 ;i++){
				for(int z = 0;z <= 112;z++){
					Lx_kei_1F.c[i,z] = 0;
				}
			}
			for(int i = 0;i <= 10 ;i++){
				for(int z = 0;z <= 112;z++){
					Ly_kei_1F.c[i,z] = 0;
				}
			}
			for(int i = 0;i <= 10 ;i++){
				for(int z = 0;z <= 112;z++){
					Lx_kei_2F.c[i,z] = 0;
				}
			}
			for(int i = 0;i <= 10 ;i++){
				for(int z = 0;z <= 112;z++){
					Ly_kei_2F.c[i,z] = 0;
				}
			}

			// The x-direction arrays are cleared to row 107 while the y-direction ones stop at
			// 100.
			for(int z = 0;z <= 107  ;z++){
				for(int i = 0;i <= 9  ;i++){
					x2F_Taiyoso.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100  ;z++){
				for(int i = 0;i <= 9  ;i++){
					y2F_Taiyoso.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 107  ;z++){
				for(int i = 0;i <= 9  ;i++){
					x1F_Taiyoso.c[z,i] = 0;
				}
			}
			for(int z = 0;z <= 100  ;z++){
				for(int i = 0;i <= 9  ;i++){
					y1F_Taiyoso.c[z,i] = 0;
				}
			}

			// The 44 counts that Hozon saves.
			F1_Hashira.coun = F2_Hashira.coun = x1F_Kaiko.coun = y1F_Kaiko.coun = x2F_Kaiko.coun = y2F_Kaiko.coun = 0;
			x1F_Kabe.coun = y1F_Kabe.coun = x2F_Kabe.coun = y2F_Kabe.coun = FB_Yane.coun = F1_Yane.coun = F2_Yane.coun = 0;
			x1F_Tsuma.coun = y1F_Tsuma.coun = x2F_Tsuma.coun = y2F_Tsuma.coun = F1_Room.coun = F2_Room.coun = F1_Block.coun = F2_Block.coun = 0;
			x1F_Wall.coun = y1F_Wall.coun = x2F_Wall.coun = y2F_Wall.coun = x1F_Br.coun = y1F_Br.coun = x2F_Br.coun = y2F_Br.coun = 0;
			x1F_Tsuchi.coun = y1F_Tsuchi.coun = x2F_Tsuchi.coun = y2F_Tsuchi.coun = x1F_YukaBeam.coun = y1F_YukaBeam.coun = x1F_OObiki.coun = y1F_OObiki.coun = 0;
			xGL_YukaBeam.coun = yGL_YukaBeam.coun = GL_Tsukaishi.coun = GL_ABolt.coun = xGL_Nuno.coun = yGL_Nuno.coun = GL_Beta.coun = 0;

			// Zeroing Insatsu and Insatsu_2 relocks every check-gated print and the coordinate
			// export.
			Flag.Prn =0;
            Flag.Insatsu = 0;
			Flag.Insatsu_2 = 0;
			Flag.Base = 0;
			Flag.Kekka = false;
			// Clears the shared settings in HariData.
			HariData.onof = 0;
			HariData.x = 0;
			HariData.y = 0;
			HariData.Tekkin = 0;
			HariData.Strap = 0;
		}

		/// <summary>
		/// Flattens the saved arrays and counts into item slots 1 to 21481, writing a "//----"
		/// header line before each block. Yomikomu skips each header by a bare K++, so blocks,
		/// bounds and order must match it exactly.
		/// </summary>
		public void Hozon()
		{
			int K = 0;
			// Slots 1 to 149 are the general data; F1.Ippan[3] lands in slot 3, which the save
			// handlers use as the plan name.
			for(int z = 1;z <= 149;z++){
				Class_Files.item[z] = F1.Ippan[z];
			}

			// Slot 150 is the first header. Each K++ before a write moves to the next free slot,
			// so the first column data goes to 151.
			K = 150;
			Class_Files.item[K] = "//----1階柱";
			// 100 rows by 3 columns fill slots 151 to 450. Row 0 and column 0 are never saved.
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 3  ;j++){
					K++;
					Class_Files.item[K] = F1_Hashira.ichi[i,j].ToString();
				}
			}
			// The next header lands at 451, and the 300 second-floor column values fill 452 to
			// 751.
			K++;
			Class_Files.item[K] = "//----2階柱";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 3  ;j++){
					K++;
					Class_Files.item[K] = F2_Hashira.ichi[i,j].ToString();
				}
			}

			// Each opening block is 100 by 7 = 700 values. The four blocks fill 753 to 1452, 1454
			// to 2153, 2155 to 2854 and 2856 to 3555, each after its header.
			K++;
			Class_Files.item[K] = "//----1階X方向開口";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x1F_Kaiko.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階Y方向開口";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y1F_Kaiko.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階X方向開口";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x2F_Kaiko.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階Y方向開口";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y2F_Kaiko.ichi[i,j].ToString();
				}
			}

			// The four wall blocks follow at 3556 to 6359, each a header plus 700 values.
			K++;
			Class_Files.item[K] = "//----1階X方向壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x1F_Kabe.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階Y方向壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y1F_Kabe.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階X方向壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x2F_Kabe.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階Y方向壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y2F_Kabe.ichi[i,j].ToString();
				}
			}
			// The roof blocks hold 20 rows of 7, which is 140 values each, starting with a header
			// at 6360.
			K++;
			Class_Files.item[K] = "//----B階屋根";
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = FB_Yane.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階屋根";
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = F1_Yane.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階屋根";
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = F2_Yane.ichi[i,j].ToString();
				}
			}

			K++;
			Class_Files.item[K] = "//----1階X方向妻壁";
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x1F_Tsuma.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階Y方向妻壁";
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y1F_Tsuma.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階X方向妻壁";
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x2F_Tsuma.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階Y方向妻壁";
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y2F_Tsuma.ichi[i,j].ToString();
				}
			}
			// Room names are strings and are stored as they are, without ToString.
			K++;
			Class_Files.item[K] = "//----1階室名";
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 3  ;j++){
					K++;
					Class_Files.item[K] = F1_Room.ichi[i,j];
				}
			}
			K++;
			Class_Files.item[K] = "//----2階室名";
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 3  ;j++){
					K++;
					Class_Files.item[K] = F2_Room.ichi[i,j];
				}
			}
			K++;
			Class_Files.item[K] = "//----1階構造ブロック";
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = F1_Block.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階構造ブロック";
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = F2_Block.ichi[i,j].ToString();
				}
			}
			// Panel, brace and earth wall blocks follow, 700 values each; the last earth-wall
			// block ends at slot 16342.
			K++;
			Class_Files.item[K] = "//----1階X方向面材耐力壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x1F_Wall.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階Y方向面材耐力壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y1F_Wall.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階X方向面材耐力壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x2F_Wall.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階Y方向面材耐力壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y2F_Wall.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階X方向筋かい耐力壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x1F_Br.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階Y方向筋かい耐力壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y1F_Br.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階X方向筋かい耐力壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x2F_Br.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階Y方向筋かい耐力壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y2F_Br.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階X方向土壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x1F_Tsuchi.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階Y方向土壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y1F_Tsuchi.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階X方向土壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x2F_Tsuchi.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----2階Y方向土壁";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y2F_Tsuchi.ichi[i,j].ToString();
				}
			}

			// The sill and beam blocks hold 50 rows, which is 350 values each.
			K++;
			Class_Files.item[K] = "//----1階X方向土台";
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x1F_YukaBeam.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階Y方向土台";
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y1F_YukaBeam.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階X方向大引";
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = x1F_OObiki.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階Y方向大引";
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = y1F_OObiki.ichi[i,j].ToString();
				}
			}

			// Only columns 1 to 7 are written, though Class_Shokika clears ten columns for these
			// arrays.
			K++;
			Class_Files.item[K] = "//----1階X方向基礎立上り";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = xGL_YukaBeam.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階Y方向基礎立上り";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = yGL_YukaBeam.ichi[i,j].ToString();
				}
			}

			K++;
			Class_Files.item[K] = "//----1階束石";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = GL_Tsukaishi.ichi[i,j].ToString();
				}
			}

			K++;
			Class_Files.item[K] = "//----ABolt";
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = GL_ABolt.ichi[i,j].ToString();
				}
			}

			K++;
			Class_Files.item[K] = "//----1階X方向布基礎底盤";
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = xGL_Nuno.ichi[i,j].ToString();
				}
			}
			K++;
			Class_Files.item[K] = "//----1階Y方向基礎底盤";
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = yGL_Nuno.ichi[i,j].ToString();
				}
			}

			// The last array block covers slots 21254 to 21393.
			K++;
			Class_Files.item[K] = "//----べた基礎底盤";
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					Class_Files.item[K] = GL_Beta.ichi[i,j].ToString();
				}
			}

			// The count section starts at 21394. It holds 44 pairs of header and value, ending
			// exactly at 21481, the line count both file loops use.
			K++;
			Class_Files.item[K] = "//----1階柱数";
			K++;
			Class_Files.item[K] = F1_Hashira.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階柱数";
			K++;
			Class_Files.item[K] = F2_Hashira.coun.ToString();

			K++;
			Class_Files.item[K] = "//----1階X方向開口数";
			K++;
			Class_Files.item[K] = x1F_Kaiko.coun.ToString();
			K++;
			Class_Files.item[K] = "//----1階Y方向開口数";
			K++;
			Class_Files.item[K] = y1F_Kaiko.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階X方向開口数";
			K++;
			Class_Files.item[K] = x2F_Kaiko.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階Y方向開口数";
			K++;
			Class_Files.item[K] = y2F_Kaiko.coun.ToString();

			K++;
			Class_Files.item[K] = "//----1階X方向壁数";
			K++;
			Class_Files.item[K] = x1F_Kabe.coun.ToString();
			K++;
			Class_Files.item[K] = "//----1階Y方向壁数";
			K++;
			Class_Files.item[K] = y1F_Kabe.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階X方向壁数";
			K++;
			Class_Files.item[K] = x2F_Kabe.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階Y方向壁数";
			K++;
			Class_Files.item[K] = y2F_Kabe.coun.ToString();

			K++;
			Class_Files.item[K] = "//----B階屋根数";
			K++;
			Class_Files.item[K] = FB_Yane.coun.ToString();
			K++;
			Class_Files.item[K] = "//----1階屋根数";
			K++;
			Class_Files.item[K] = F1_Yane.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階屋根数";
			K++;
			Class_Files.item[K] = F2_Yane.coun.ToString();

			K++;
			Class_Files.item[K] = "//----1階X方向妻壁数";
			K++;
			Class_Files.item[K] = x1F_Tsuma.coun.ToString();
			K++;
			Class_Files.item[K] = "//----1階Y方向妻壁数";
			K++;
			Class_Files.item[K] = y1F_Tsuma.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階X方向妻壁数";
			K++;
			Class_Files.item[K] = x2F_Tsuma.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階Y方向妻壁数";
			K++;
			Class_Files.item[K] = y2F_Tsuma.coun.ToString();

			K++;
			Class_Files.item[K] = "//----1階室名数";
			K++;
			Class_Files.item[K] = F1_Room.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階室名数";
			K++;
			Class_Files.item[K] = F2_Room.coun.ToString();

			K++;
			Class_Files.item[K] = "//----1階構造ブロック数";
			K++;
			Class_Files.item[K] = F1_Block.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階構造ブロック数";
			K++;
			Class_Files.item[K] = F2_Block.coun.ToString();

			K++;
			Class_Files.item[K] = "//----1階X方向面材壁数";
			K++;
			Class_Files.item[K] = x1F_Wall.coun.ToString();
			K++;
			Class_Files.item[K] = "//----1階Y方向面材壁数";
			K++;
			Class_Files.item[K] = y1F_Wall.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階X方向面材壁数";
			K++;
			Class_Files.item[K] = x2F_Wall.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階Y方向面材壁数";
			K++;
			Class_Files.item[K] = y2F_Wall.coun.ToString();

			K++;
			Class_Files.item[K] = "//----1階X方向筋かい壁数";
			K++;
			Class_Files.item[K] = x1F_Br.coun.ToString();
			K++;
			Class_Files.item[K] = "//----1階Y方向筋かい壁数";
			K++;
			Class_Files.item[K] = y1F_Br.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階X方向筋かい壁数";
			K++;
			Class_Files.item[K] = x2F_Br.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階Y方向筋かい壁数";
			K++;
			Class_Files.item[K] = y2F_Br.coun.ToString();

			K++;
			Class_Files.item[K] = "//----1階X方向土壁数";
			K++;
			Class_Files.item[K] = x1F_Tsuchi.coun.ToString();
			K++;
			Class_Files.item[K] = "//----1階Y方向土壁数";
			K++;
			Class_Files.item[K] = y1F_Tsuchi.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階X方向土壁数";
			K++;
			Class_Files.item[K] = x2F_Tsuchi.coun.ToString();
			K++;
			Class_Files.item[K] = "//----2階Y方向土壁数";
			K++;
			Class_Files.item[K] = y2F_Tsuchi.coun.ToString();

			K++;
			Class_Files.item[K] = "//----X方向土台数";
			K++;
			Class_Files.item[K] = x1F_YukaBeam.coun.ToString();
			K++;
			Class_Files.item[K] = "//----Y方向土台数";
			K++;
			Class_Files.item[K] = y1F_YukaBeam.coun.ToString();

			K++;
			Class_Files.item[K] = "//----X方向大引数";
			K++;
			Class_Files.item[K] = x1F_OObiki.coun.ToString();
			K++;
			Class_Files.item[K] = "//----Y方向大引数";
			K++;
			Class_Files.item[K] = y1F_OObiki.coun.ToString();

			K++;
			Class_Files.item[K] = "//----X方向基礎立上り数";
			K++;
			Class_Files.item[K] = xGL_YukaBeam.coun.ToString();
			K++;
			Class_Files.item[K] = "//----Y方向基礎立上り数";
			K++;
			Class_Files.item[K] = yGL_YukaBeam.coun.ToString();

			K++;
			Class_Files.item[K] = "//----束石・換気口等数";
			K++;
			Class_Files.item[K] = GL_Tsukaishi.coun.ToString();

			K++;
			Class_Files.item[K] = "//----アンカーボルト数";
			K++;
			Class_Files.item[K] = GL_ABolt.coun.ToString();

			K++;
			Class_Files.item[K] = "//----X方向布基礎底盤数";
			K++;
			Class_Files.item[K] = xGL_Nuno.coun.ToString();
			K++;
			Class_Files.item[K] = "//----Y方向布基礎底盤数";
			K++;
			Class_Files.item[K] = yGL_Nuno.coun.ToString();

			// This count is written to slot 21481, the last slot the save loop writes.
			K++;
			Class_Files.item[K] = "//----べた基礎底盤数";
			K++;
			Class_Files.item[K] = GL_Beta.coun.ToString();
		}

		/// <summary>
		/// Reverses Hozon: it walks the same slot order, skips each header with a bare K++, and
		/// parses the numbers back. Run it only after item holds a complete file and after
		/// Class_Shokika, so that unsaved entries are zero.
		/// </summary>
		public void Yomikomu()
		{
			int K = 0;

			// The general strings are copied without parsing, so a missing line leaves a null in
			// F1.Ippan.
			for(int z = 1;z <= 149;z++){
				F1.Ippan[z] = Class_Files.item[z];
			}

			// Starting at 150 makes the first K++ below land on 151, the first data slot, matching
			// Hozon.
			K = 150;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 3  ;j++){
					K++;
					// int.Parse throws FormatException on a line that is not an integer, and
					// ArgumentNullException on the null that ReadLine leaves for a short file.
					// Nothing here catches it, so the arrays stay partly loaded.
					F1_Hashira.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			// A bare K++ steps over the header slot; after the loop above K is 450, so this moves
			// to 451 and the first read below uses 452.
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 3  ;j++){
					K++;
					F2_Hashira.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}

			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x1F_Kaiko.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y1F_Kaiko.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x2F_Kaiko.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y2F_Kaiko.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}

			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x1F_Kabe.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y1F_Kabe.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x2F_Kabe.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y2F_Kabe.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					FB_Yane.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					F1_Yane.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					F2_Yane.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x1F_Tsuma.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y1F_Tsuma.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x2F_Tsuma.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y2F_Tsuma.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 3  ;j++){
					K++;
					// Room names stay strings, so these slots are never parsed.
					F1_Room.ichi[i,j] = Class_Files.item[K];
				}
			}
			K++;
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 3  ;j++){
					K++;
					F2_Room.ichi[i,j] = Class_Files.item[K];
				}
			}

			K++;
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					F1_Block.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					F2_Block.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}

			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x1F_Wall.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y1F_Wall.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x2F_Wall.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y2F_Wall.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x1F_Br.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y1F_Br.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x2F_Br.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y2F_Br.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x1F_Tsuchi.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y1F_Tsuchi.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x2F_Tsuchi.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y2F_Tsuchi.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}

			K++;
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x1F_YukaBeam.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y1F_YukaBeam.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}

			K++;
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					x1F_OObiki.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					y1F_OObiki.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}

			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					xGL_YukaBeam.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					yGL_YukaBeam.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}

			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					GL_Tsukaishi.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}

			K++;
			for(int i=1;i <= 100  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					GL_ABolt.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}

			K++;
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					xGL_Nuno.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}
			K++;
			for(int i=1;i <= 50  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					yGL_Nuno.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}

			K++;
			for(int i=1;i <= 20  ;i++){
				for(int j=1;j <= 7  ;j++){
					K++;
					GL_Beta.ichi[i,j] = int.Parse(Class_Files.item[K]);
				}
			}

			// Each count takes two steps: one over its header, one onto its value. For example, K
			// goes from 21393 to 21394 (header) and then to 21395 (first-floor column count).
			K++;
			K++;
			F1_Hashira.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			F2_Hashira.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			x1F_Kaiko.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y1F_Kaiko.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			x2F_Kaiko.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y2F_Kaiko.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			x1F_Kabe.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y1F_Kabe.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			x2F_Kabe.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y2F_Kabe.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			FB_Yane.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			F1_Yane.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			F2_Yane.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			x1F_Tsuma.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y1F_Tsuma.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			x2F_Tsuma.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y2F_Tsuma.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			F1_Room.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			F2_Room.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			F1_Block.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			F2_Block.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			x1F_Wall.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y1F_Wall.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			x2F_Wall.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y2F_Wall.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			x1F_Br.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y1F_Br.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			x2F_Br.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y2F_Br.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			x1F_Tsuchi.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y1F_Tsuchi.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			x2F_Tsuchi.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y2F_Tsuchi.coun = int.Parse(Class_Files.item[K]);


			K++;
			K++;
			x1F_YukaBeam.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y1F_YukaBeam.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			x1F_OObiki.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			y1F_OObiki.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			xGL_YukaBeam.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			yGL_YukaBeam.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			GL_Tsukaishi.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			GL_ABolt.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			xGL_Nuno.coun = int.Parse(Class_Files.item[K]);
			K++;
			K++;
			yGL_Nuno.coun = int.Parse(Class_Files.item[K]);

			K++;
			K++;
			// K ends at 21481 here, the last line written by the save handlers.
			GL_Beta.coun = int.Parse(Class_Files.item[K]);
		}


		/// <summary>
		/// This is the only print command with no Flag check; it sets Flag.Prn to 1, the same value
		/// the vertical-alignment print uses.
		/// </summary>
		private void 略平面toolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Flag.Prn = 1;
			Form14_Prn f14 = new Form14_Prn();
			f14.ShowDialog();
		}

		/// <summary>
		/// Needs Flag.Insatsu to be exactly 1. This form only ever sets Insatsu to 0, so the value
		/// must come from elsewhere after the check.
		/// </summary>
		private void 直下率印刷ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if(Flag.Insatsu == 1){
				Flag.Prn = 1;
				Forn18_Prn f18 = new Forn18_Prn();
				f18.ShowDialog();
			}
			else{
				MessageBox.Show("直下率チェック後に印刷できます。");
			}
		}

		/// <summary>
		/// Needs Flag.Insatsu to be 2, and sets Prn to 2 before the modal print form opens.
		/// </summary>
		private void 耐力壁関係toolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if(Flag.Insatsu == 2){
				Flag.Prn = 2;
				Form15_Prn f15 = new Form15_Prn();
				f15.ShowDialog();
			}
			else{
				MessageBox.Show("壁量チェック後に印刷できます。");
			}
		}

		/// <summary>
		/// Needs Flag.Insatsu to be 3. Moving to the general, key plan, wall layout or foundation
		/// layout screen resets it, which refuses this print again.
		/// </summary>
		private void 基礎関係toolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if(Flag.Insatsu == 3){
				Flag.Prn = 3;
				Form16_Prn f16 = new Form16_Prn();
				f16.ShowDialog();
			}
			else{
				MessageBox.Show("基礎検定後に印刷できます。");
			}
		}

		/// <summary>
		/// Gated on Insatsu_2 rather than Insatsu, so screen changes do not lock it; only
		/// Class_Shokika clears it.
		/// </summary>
		private void 基礎検定結果印刷ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if(Flag.Insatsu_2 == 4){
				Flag.Prn = 4;
				Form17_Prn f17 = new Form17_Prn();
				f17.ShowDialog();
			}
			else{
				MessageBox.Show("基礎検定後に印刷できます。");
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null and only the base
			// Dispose does work here.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.新規ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.既存ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.上書き保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.名前を付けて保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.略平面toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.耐力壁関係toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.基礎関係toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.基礎検定結果印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.一般事項ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.キープランToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.直下率ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.耐力壁配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.壁量toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.基礎伏図ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.基礎検定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.座標ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.直下率印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.一般事項ToolStripMenuItem,
            this.キープランToolStripMenuItem,
            this.直下率ToolStripMenuItem,
            this.耐力壁配置ToolStripMenuItem,
            this.壁量toolStripMenuItem,
            this.基礎伏図ToolStripMenuItem,
            this.基礎検定ToolStripMenuItem,
            this.座標ファイルToolStripMenuItem,
            this.ヘルプToolStripMenuItem1});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(907, 26);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// ファイルToolStripMenuItem
			// 
			this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規ファイルToolStripMenuItem,
            this.既存ファイルToolStripMenuItem,
            this.上書き保存ToolStripMenuItem,
            this.名前を付けて保存ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.印刷ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.終了ToolStripMenuItem});
			this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
			this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
			this.ファイルToolStripMenuItem.Text = "ファイル";
			// 
			// 新規ファイルToolStripMenuItem
			// 
			this.新規ファイルToolStripMenuItem.Name = "新規ファイルToolStripMenuItem";
			this.新規ファイルToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.新規ファイルToolStripMenuItem.Text = "新規ファイル";
			this.新規ファイルToolStripMenuItem.Click += new System.EventHandler(this.新規計画ToolStripMenuItem_Click);
			// 
			// 既存ファイルToolStripMenuItem
			// 
			this.既存ファイルToolStripMenuItem.Name = "既存ファイルToolStripMenuItem";
			this.既存ファイルToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.既存ファイルToolStripMenuItem.Text = "既存ファイル";
			this.既存ファイルToolStripMenuItem.Click += new System.EventHandler(this.既存計画ToolStripMenuItem_Click);
			// 
			// 上書き保存ToolStripMenuItem
			// 
			this.上書き保存ToolStripMenuItem.Name = "上書き保存ToolStripMenuItem";
			this.上書き保存ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.上書き保存ToolStripMenuItem.Text = "上書き保存";
			this.上書き保存ToolStripMenuItem.Click += new System.EventHandler(this.上書き保存ToolStripMenuItem_Click);
			// 
			// 名前を付けて保存ToolStripMenuItem
			// 
			this.名前を付けて保存ToolStripMenuItem.Name = "名前を付けて保存ToolStripMenuItem";
			this.名前を付けて保存ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.名前を付けて保存ToolStripMenuItem.Text = "名前を付けて保存";
			this.名前を付けて保存ToolStripMenuItem.Click += new System.EventHandler(this.名前を付けて保存ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(169, 6);
			// 
			// 印刷ToolStripMenuItem
			// 
			this.印刷ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.略平面toolStripMenuItem,
            this.直下率印刷ToolStripMenuItem,
            this.耐力壁関係toolStripMenuItem,
            this.基礎関係toolStripMenuItem,
            this.基礎検定結果印刷ToolStripMenuItem});
			this.印刷ToolStripMenuItem.Name = "印刷ToolStripMenuItem";
			this.印刷ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.印刷ToolStripMenuItem.Text = "印　刷";
			// 
			// 略平面toolStripMenuItem
			// 
			this.略平面toolStripMenuItem.Name = "略平面toolStripMenuItem";
			this.略平面toolStripMenuItem.Size = new System.Drawing.Size(220, 22);
			this.略平面toolStripMenuItem.Text = "一般事項・キープラン印刷";
			this.略平面toolStripMenuItem.Click += new System.EventHandler(this.略平面toolStripMenuItem_Click);
			// 
			// 耐力壁関係toolStripMenuItem
			// 
			this.耐力壁関係toolStripMenuItem.Name = "耐力壁関係toolStripMenuItem";
			this.耐力壁関係toolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.耐力壁関係toolStripMenuItem.Text = "壁量･四分割関係印刷";
			this.耐力壁関係toolStripMenuItem.Click += new System.EventHandler(this.耐力壁関係toolStripMenuItem_Click);
			// 
			// 基礎関係toolStripMenuItem
			// 
			this.基礎関係toolStripMenuItem.Name = "基礎関係toolStripMenuItem";
			this.基礎関係toolStripMenuItem.Size = new System.Drawing.Size(220, 22);
			this.基礎関係toolStripMenuItem.Text = "基礎伏スケッチ印刷";
			this.基礎関係toolStripMenuItem.Click += new System.EventHandler(this.基礎関係toolStripMenuItem_Click);
			// 
			// 基礎検定結果印刷ToolStripMenuItem
			// 
			this.基礎検定結果印刷ToolStripMenuItem.Name = "基礎検定結果印刷ToolStripMenuItem";
			this.基礎検定結果印刷ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
			this.基礎検定結果印刷ToolStripMenuItem.Text = "基礎検定結果印刷";
			this.基礎検定結果印刷ToolStripMenuItem.Click += new System.EventHandler(this.基礎検定結果印刷ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(169, 6);
			// 
			// 終了ToolStripMenuItem
			// 
			this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
			this.終了ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.終了ToolStripMenuItem.Text = "終　了";
			this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
			// 
			// 一般事項ToolStripMenuItem
			// 
			this.一般事項ToolStripMenuItem.Name = "一般事項ToolStripMenuItem";
			this.一般事項ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
			this.一般事項ToolStripMenuItem.Text = "一般事項";
			this.一般事項ToolStripMenuItem.Click += new System.EventHandler(this.一般事項ToolStripMenuItem_Click);
			// 
			// キープランToolStripMenuItem
			// 
			this.キープランToolStripMenuItem.Name = "キープランToolStripMenuItem";
			this.キープランToolStripMenuItem.Size = new System.Drawing.Size(80, 22);
			this.キープランToolStripMenuItem.Text = "キープラン";
			this.キープランToolStripMenuItem.Click += new System.EventHandler(this.キープランToolStripMenuItem_Click);
			// 
			// 直下率ToolStripMenuItem
			// 
			this.直下率ToolStripMenuItem.BackColor = System.Drawing.Color.Silver;
			this.直下率ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.直下率ToolStripMenuItem.Name = "直下率ToolStripMenuItem";
			this.直下率ToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
			this.直下率ToolStripMenuItem.Text = "直下率";
			this.直下率ToolStripMenuItem.Click += new System.EventHandler(this.直下率ToolStripMenuItem_Click);
			// 
			// 耐力壁配置ToolStripMenuItem
			// 
			this.耐力壁配置ToolStripMenuItem.Name = "耐力壁配置ToolStripMenuItem";
			this.耐力壁配置ToolStripMenuItem.Size = new System.Drawing.Size(80, 22);
			this.耐力壁配置ToolStripMenuItem.Text = "耐力壁配置";
			this.耐力壁配置ToolStripMenuItem.Click += new System.EventHandler(this.耐力壁配置ToolStripMenuItem_Click);
			// 
			// 壁量toolStripMenuItem
			// 
			this.壁量toolStripMenuItem.BackColor = System.Drawing.Color.Silver;
			this.壁量toolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.壁量toolStripMenuItem.Name = "壁量toolStripMenuItem";
			this.壁量toolStripMenuItem.Size = new System.Drawing.Size(92, 22);
			this.壁量toolStripMenuItem.Text = "壁量チェック";
			this.壁量toolStripMenuItem.Click += new System.EventHandler(this.壁量toolStripMenuItem_Click);
			// 
			// 基礎伏図ToolStripMenuItem
			// 
			this.基礎伏図ToolStripMenuItem.Name = "基礎伏図ToolStripMenuItem";
			this.基礎伏図ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
			this.基礎伏図ToolStripMenuItem.Text = "基礎配置";
			this.基礎伏図ToolStripMenuItem.Click += new System.EventHandler(this.基礎伏図ToolStripMenuItem_Click);
			// 
			// 基礎検定ToolStripMenuItem
			// 
			this.基礎検定ToolStripMenuItem.BackColor = System.Drawing.Color.Silver;
			this.基礎検定ToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.基礎検定ToolStripMenuItem.Name = "基礎検定ToolStripMenuItem";
			this.基礎検定ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
			this.基礎検定ToolStripMenuItem.Text = "検定計算";
			this.基礎検定ToolStripMenuItem.Click += new System.EventHandler(this.基礎検定ToolStripMenuItem_Click);
			// 
			// 座標ファイルToolStripMenuItem
			// 
			this.座標ファイルToolStripMenuItem.Name = "座標ファイルToolStripMenuItem";
			this.座標ファイルToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
			this.座標ファイルToolStripMenuItem.Text = "座標ファイル";
			this.座標ファイルToolStripMenuItem.Click += new System.EventHandler(this.座標ファイルToolStripMenuItem_Click);
			// 
			// ヘルプToolStripMenuItem1
			// 
			this.ヘルプToolStripMenuItem1.Name = "ヘルプToolStripMenuItem1";
			this.ヘルプToolStripMenuItem1.Size = new System.Drawing.Size(56, 22);
			this.ヘルプToolStripMenuItem1.Text = "ヘルプ";
			this.ヘルプToolStripMenuItem1.Click += new System.EventHandler(this.ヘルプToolStripMenuItem_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "杢基礎ファイル(*.mmk)|*.mmk";
			this.openFileDialog1.InitialDirectory = "@E:\\";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.Filter = "杢基礎ファイル(*.mmk)|*.mmk";
			// 
			// 直下率印刷ToolStripMenuItem
			// 
			this.直下率印刷ToolStripMenuItem.Name = "直下率印刷ToolStripMenuItem";
			this.直下率印刷ToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
			this.直下率印刷ToolStripMenuItem.Text = "直下率印刷";
			this.直下率印刷ToolStripMenuItem.Click += new System.EventHandler(this.直下率印刷ToolStripMenuItem_Click);
			// 
			// Form_Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(907, 626);
			this.Controls.Add(this.menuStrip1);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form_Main";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "dranevel";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
			this.Load += new System.EventHandler(this.Form_Main_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
