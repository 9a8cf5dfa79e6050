/*
 * Draws PrintObject at the page's top-left corner. The object must be an Image, otherwise the cast
 * throws while the page is printed.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;

namespace WMS.Library
{
    public class PrintImage : PrintBase
    {
        protected override void PrintPage(Object sender, PrintPageEventArgs e)
        {   
            Graphics g = e.Graphics;
            g.DrawImage((Image)this.PrintObject, 0, 0);       
        }
    }
}
