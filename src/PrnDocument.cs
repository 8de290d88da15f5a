using System;
using System.Drawing;
using System.Drawing.Printing;

namespace dranevel
{
    /// <summary>
    /// The print dialogs' PrintDocument. On Mono (CUPS) the page Graphics draws lines in 1/100 inch
    /// but text at 100/72 of its size and place; each page is then set to points scaled by 0.72,
    /// which is 1/100 inch for both. On Windows it prints as PrintDocument does.
    /// </summary>
    public class PrnDocument : PrintDocument
    {
        static readonly bool mono = Type.GetType("Mono.Runtime") != null;

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            if (mono)
            {
                // Mono keeps the transform of the page before: the scale is set anew, not added to it.
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.ResetTransform();
                e.Graphics.ScaleTransform(0.72f, 0.72f);
            }
            base.OnPrintPage(e);
        }
    }
}
