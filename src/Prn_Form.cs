using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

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

		// The screen y where the next page of the sheet being printed starts; 0 for its first page.
		int   Zu_Tsugi = 0;

		//----------------------------------------------------
		//	画面の図を用紙へ（各帳票共通）
		//----------------------------------------------------
		protected void Prn_Zu(PrintPageEventArgs e, PictureBox pictureBox, int y0 = 1008)
		{
			// The screen's own Paint handler draws on the page through the plan mapping of
			// Forn18_Prn: x' = (x - 72) * 0.667 + 96, y' = 744 - (y0 - y) * 0.667, y0 = 1008.
			// A drawing that runs past the bottom margin ends the page on a blank line, so that no
			// row is cut, and goes on below the next page's header (y' = 64): HasMorePages asks
			// for that page, and the sheet's handler prints it under the same header.
			int   top = Zu_Tsugi;
			if (top > 0)
			{
				y0 = top + (int)((744 - 64) / 0.667);
			}
			Zu_Tsugi = Zu_Kugiri(pictureBox, top, y0 - (int)((744 - e.MarginBounds.Bottom) / 0.667));
			// Save / Restore keeps the page's own setting (PrnDocument's on Mono) for what follows.
			GraphicsState state = e.Graphics.Save();
			e.Graphics.TranslateTransform(96, 744);
			e.Graphics.ScaleTransform(0.667f, 0.667f);
			e.Graphics.TranslateTransform(-72, -y0);
			if (top > 0 || Zu_Tsugi > 0)
			{
				e.Graphics.SetClip(Rectangle.FromLTRB(-10000, top > 0 ? top : -10000, 10000, Zu_Tsugi > 0 ? Zu_Tsugi : 10000));
			}
			InvokePaint(pictureBox, new PaintEventArgs(e.Graphics, pictureBox.ClientRectangle));
			e.Graphics.Restore(state);
			e.HasMorePages = Zu_Tsugi > 0;
		}

		//----------------------------------------------------
		//	改ページ位置（各帳票共通）
		//----------------------------------------------------
		private int Zu_Kugiri(PictureBox pictureBox, int top, int bottom)
		{
			// 0 when the drawing ends above bottom (screen y); else the lowest band of lines above
			// bottom and below top that is blank across the picture, or bottom when there is none.
			// The picture is painted once first, as its handler sets its size.
			using (Bitmap zu = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(zu))
			{
				InvokePaint(pictureBox, new PaintEventArgs(g, pictureBox.ClientRectangle));
			}
			if (bottom >= pictureBox.Height) return 0;

			int   w = pictureBox.Width;
			int[] px = new int[w * pictureBox.Height];
			using (Bitmap zu = new Bitmap(w, pictureBox.Height, PixelFormat.Format32bppArgb))
			{
				using (Graphics g = Graphics.FromImage(zu))
				{
					g.Clear(Color.White);
					InvokePaint(pictureBox, new PaintEventArgs(g, pictureBox.ClientRectangle));
				}
				BitmapData data = zu.LockBits(new Rectangle(0, 0, w, zu.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
				Marshal.Copy(data.Scan0, px, 0, px.Length);
				zu.UnlockBits(data);
			}
			Func<int, bool> blank = y =>
			{
				for (int x = 0; x < w; x++)
				{
					if (px[y * w + x] != -1) return false;
				}
				return true;
			};
			int   end = pictureBox.Height;
			while (end > bottom && blank(end - 1)) end--;
			if (end <= bottom) return 0;
			for (int y = bottom; y > top; y--)
			{
				if (blank(y))
				{
					// The middle of the blank band, clear of the rows above and below it.
					int   y1 = y;
					while (y1 > top + 1 && blank(y1 - 1)) y1--;
					return (y1 + y) / 2;
				}
			}
			return bottom;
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
