/*
 * Base class for printing a single object: a subclass draws PrintObject in PrintPage, Print sends
 * the document to the printer, and PrintView shows a preview dialog, optionally owned by a window.
 * Each method removes and then re-adds the PrintPage handler, so repeated calls keep exactly one
 * subscription and each page is drawn once.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace WMS.Library
{
   public abstract class PrintBase
    {
        #region 成员变量
        /// <summary>
        /// One PrintDocument per instance is reused by every print and preview.
        /// </summary>
        private PrintDocument printDocument = new PrintDocument();
        private object printObject;
        #endregion

        #region 属性
        public object PrintObject
        {
            get { return printObject; }
            set { printObject = value; }
        }
        #endregion

        #region 打印方法集
        /// <summary>
        /// 打印
        /// </summary>
        public void Print()
        {
            // Printing does nothing without an object; the preview methods do not check, so
            // PrintPage receives whatever PrintObject holds.
            if (printObject == null)
                return;
            // Removing a handler that was never added does nothing, so this pair also works on the
            // first call. Delegates for the same method on the same instance compare equal.
            printDocument.PrintPage -= new PrintPageEventHandler(PrintPage);
            printDocument.PrintPage += new PrintPageEventHandler(PrintPage);
            // Uses the PrintDocument's default printer settings.
            printDocument.Print();
        }

        /// <summary>
        /// 打印预览视图
        /// </summary>
        public void PrintView(IWin32Window window)
        {
            this.printDocument.PrintPage -= new PrintPageEventHandler(PrintPage);
            this.printDocument.PrintPage += new PrintPageEventHandler(PrintPage);
            PrintPreviewDialog printPreViewdlg = new PrintPreviewDialog();
            printPreViewdlg.Document = printDocument;
            // Modal; returns when the user closes the preview.
            printPreViewdlg.ShowDialog(window);
        }

        /// <summary>
        /// Same as the overload above but with no owner window.
        /// </summary>
        public void PrintView()
        {
            this.printDocument.PrintPage -= new PrintPageEventHandler(PrintPage);
            this.printDocument.PrintPage += new PrintPageEventHandler(PrintPage);
            PrintPreviewDialog printPreViewdlg = new PrintPreviewDialog();
            printPreViewdlg.Document = printDocument;
            printPreViewdlg.ShowDialog();
        }

        /// <summary>
        /// 自定义打印设计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected abstract void PrintPage(Object sender, PrintPageEventArgs e);
        #endregion
    }
}
