/*
 * Highlights whichever of radioButton8, radioButton9 and radioButton10 is checked with a white
 * background and returns each unchecked one to SystemColors.Control. Each of the three
 * CheckedChanged handlers checks all three buttons, not only its own, so whichever handler runs
 * leaves the colors matching the current Checked states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel
{
	public partial class Form7_Kekka : System.Windows.Forms.Form
	{
		private void radioButton8_CheckedChanged(object sender, System.EventArgs e)
		{
			// 選択中なら背景色を白にする
			if(radioButton8.Checked)
			{
				radioButton8.BackColor = Color.White;
				// Refresh repaints pictureBox3 immediately, so one handler call can repaint it up
				// to three times, once for each recolored button.
				pictureBox3.Refresh();
			}

			// 未選択なら背景色を戻す
			if(radioButton8.Checked == false)
			{
				radioButton8.BackColor = SystemColors.Control;
				pictureBox3.Refresh();
			}

			// 未選択なら背景色を戻す
			if(radioButton9.Checked == false)
			{
				radioButton9.BackColor = SystemColors.Control;
				pictureBox3.Refresh();
			}

			// 未選択なら背景色を戻す
			if(radioButton10.Checked == false)
			{
				radioButton10.BackColor = SystemColors.Control;
				pictureBox3.Refresh();
			}

		}

		private void radioButton9_CheckedChanged(object sender, System.EventArgs e)
		{
			// 未選択なら背景色を戻す
			if(radioButton8.Checked == false)
			{
				radioButton8.BackColor = SystemColors.Control;
				pictureBox3.Refresh();
			}

			// 選択中なら背景色を白にする
			if(radioButton9.Checked)
			{
				// The Checked and the unchecked test for radioButton9 are opposites, so exactly
				// one of them sets its color on every call.
				radioButton9.BackColor = Color.White;
				pictureBox3.Refresh();
			}

			// 未選択なら背景色を戻す
			if(radioButton9.Checked == false)
			{
				radioButton9.BackColor = SystemColors.Control;
				pictureBox3.Refresh();
			}

			// 未選択なら背景色を戻す
			if(radioButton10.Checked == false)
			{
				radioButton10.BackColor = SystemColors.Control;
				pictureBox3.Refresh();
			}

		}

		private void radioButton10_CheckedChanged(object sender, System.EventArgs e)
		{
			// 未選択なら背景色を戻す
			if(radioButton8.Checked == false)
			{
				radioButton8.BackColor = SystemColors.Control;
				pictureBox3.Refresh();
			}

			// 未選択なら背景色を戻す
			if(radioButton9.Checked == false)
			{
				radioButton9.BackColor = SystemColors.Control;
				pictureBox3.Refresh();
			}

			// 選択中なら背景色を白にする
			if(radioButton10.Checked)
			{
				// This handler recolors radioButton8 and radioButton9 before radioButton10, but
				// each test reads only Checked, so the order does not change the result.
				radioButton10.BackColor = Color.White;
				pictureBox3.Refresh();
			}

			// 未選択なら背景色を戻す
			if(radioButton10.Checked == false)
			{
				radioButton10.BackColor = SystemColors.Control;
				pictureBox3.Refresh();
			}
		}
	}
}
