/*
 * Holds the print settings for one order type: its id and display name, the printer and template
 * file to use, and a flag for whether the per-print copy count may be edited. Every member is a
 * plain stored field with no checks, and the class is marked serializable so a serializer can
 * write instances out.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 单据设置打印机和打印模板
    /// </summary>
    [System.Serializable()]
    public class OrderSetPrintModel
    {
        #region OrderTypeId
        private int orderTypeId;
        public int OrderTypeId
        {
            set { orderTypeId = value; }
            get { return orderTypeId; }
        }
        #endregion

        #region OrderTypeName
        private string orderTypeName;
        public string OrderTypeName
        {
            set { orderTypeName = value; }
            get { return orderTypeName; }
        }
        #endregion

        #region 打印机
        /// <summary>
        /// 打印机
        /// </summary>
        private string printerName;
        /// <summary>
        /// 打印机
        /// </summary>
        public string PrinterName
        {
            get { return printerName; }
            set { printerName = value; }
        }
        #endregion

        #region 模板名字
        /// <summary>
        /// 打印模板的存储地址
        /// </summary>
        private string fileName;
        /// <summary>
        /// 打印模板的存储地址
        /// </summary>
        public string FileName
        {
            // Starts null, unlike the empty-string default of the barcode config's FileName, so
            // callers must handle a template that was never set.
            get { return fileName; }
            set { fileName = value; }
        }
        #endregion

        /// <summary>
        /// 如果设置了一次打印份数:0:可以编辑;1不能编辑
        /// 2018-06-16
        /// </summary>
        private int isEdit;

        /// <summary>
        /// 如果设置了一次打印份数:0:可以编辑;1不能编辑
        /// 2018-06-16
        /// </summary>
        public int IsEdit
        {
            // Any int is stored as given; values other than 0 and 1 are not rejected here.
            get { return isEdit; }
            set { isEdit = value; }
        }
    }
}
