using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace dranevel
{
	/// <summary>
	/// What the print dialogs Form15_Prn, Form16_Prn and Form17_Prn share: the page header and
	/// the screen's own drawing put on the page.
	/// </summary>
	public class Prn_Form : System.Windows.Forms.Form
	{
		//----------------------------------------------------
		//	見出し（各帳票共通）
		//----------------------------------------------------
		protected void Prn_Midashi(PrintPageEventArgs e, string title, string page)
		{
			string   fontName = "ＭＳ Pゴシック";

			Font   fnt1   = new Font(fontName, 9);
			Font   fnt2   = new Font(fontName, 7);
			Font   fnt3   = new Font(fontName, 11);

			SolidBrush blackBrush = new SolidBrush(Color.Black);

			int   pitch = 18;
			int   indent = 40;

			e.Graphics.DrawString("dranevel", fnt2, blackBrush, 40, 0);
			e.Graphics.DrawString("計画名:" + F1.Ippan[3], fnt2, blackBrush, 100, 0);
			DateTime   dt = DateTime.Now;
			e.Graphics.DrawString(dt.ToString(), fnt2, blackBrush, 240, 0);

			e.Graphics.DrawString(title, fnt3, blackBrush,    100, 2 * pitch);
			e.Graphics.DrawString("（計画名" + "　　" + F1.Ippan[3] + "　　　" + "）", fnt1, blackBrush, 230, 2 * pitch);
			e.Graphics.DrawString("（ 　" + page + "　 )", fnt1, blackBrush, 17 * indent, 2 * pitch);
		}

		//----------------------------------------------------
		//	画面の図を用紙へ（各帳票共通）
		//----------------------------------------------------
		protected void Prn_Zu(PrintPageEventArgs e, PictureBox pictureBox, int y0 = 1008)
		{
			// The screen's own Paint handler draws on the page through the plan mapping of
			// Forn18_Prn: x' = (x - 72) * 0.667 + 96, y' = 744 - (y0 - y) * 0.667, y0 = 1008.
			// Save / Restore keeps the page's own setting (PrnDocument's on Mono) for what follows.
			GraphicsState state = e.Graphics.Save();
			e.Graphics.TranslateTransform(96, 744);
			e.Graphics.ScaleTransform(0.667f, 0.667f);
			e.Graphics.TranslateTransform(-72, -y0);
			InvokePaint(pictureBox, new PaintEventArgs(e.Graphics, pictureBox.ClientRectangle));
			e.Graphics.Restore(state);
		}

		//----------------------------------------------------
		//	画面の表示切替（ボタン）
		//----------------------------------------------------
		protected void Prn_Sentaku(RadioButton radioButton)
		{
			// Only the chosen view's button is left checked among the buttons beside it, as a click
			// on the screen leaves it.
			foreach (Control c in radioButton.Parent.Controls)
			{
				if (c is RadioButton)
				{
					((RadioButton)c).Checked = (c == radioButton);
				}
			}
		}
	}
}
