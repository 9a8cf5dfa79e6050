using System;

namespace WMS.Model
{
    /// <summary>
    /// 条码参数设置
    /// </summary>
    [Serializable()]
    public class BarCodeConfigModel
    {
        public BarCodeConfigModel()
        { }


        /// <summary>
        /// 条码配置表(BarCodeConfig)主键列为:BarCodeConfigId
        /// </summary>
        private int barCodeConfigId;
        /// <summary>
        /// 条码配置表(BarCodeConfig)主键列为:BarCodeConfigId
        /// </summary>
        public int BarCodeConfigId
        {
            get { return barCodeConfigId; }
            set { barCodeConfigId = value; }
        }


        /// <summary>
        /// 用于区分(商品信息,商品包装编码,商品二维码)的产生方式不同
        /// 商品:
        /// '0' = '商品条码规则', '1' = '商品名称,规格,平台名称,型号产生',
        /// '2' = '根据商品编码后面加序号产生的'
        /// 商品包装编码:1' = '箱条码', '2' = '自动生成条码'
        /// 商品二维码:1' = '二维码1（客户料号）',  '2' = '二维码2（企业料号）'
        /// </summary>
        private int objectId;
        /// <summary>
        /// 用于区分(商品信息,商品包装编码,商品二维码)的产生方式不同
        /// 商品:
        /// '0' = '商品条码规则', '1' = '商品名称,规格,平台名称,型号产生',
        /// '2' = '根据商品编码后面加序号产生的'
        /// 商品包装编码:1' = '箱条码', '2' = '自动生成条码'
        /// 商品二维码:1' = '二维码1（客户料号）',  '2' = '二维码2（企业料号）'
        /// </summary>
        public int ObjectId
        {
            // The meaning of this number depends on which kind of code is being configured. The
            // same value, such as 1, means a different generation method for ware, package and
            // two-dimensional codes, so it should be read together with that kind.
            get { return objectId; }
            set { objectId = value; }
        }

        /// <summary>
        /// 类型
        ///  '0' = '一维码（0）', '1' = '二维码（1）'
        /// </summary>
        private int typeId;
        /// <summary>
        ///  类型
        ///  '0' = '一维码（0）', '1' = '二维码（1）'
        /// </summary>
        public int TypeId
        {
            // The documented values are 0 and 1. The property accepts any int.
            get { return typeId; }
            set { typeId = value; }
        }


        /// <summary>
        /// 起始字符
        /// </summary>
        private string startChar;
        /// <summary>
        /// 起始字符
        /// </summary>
        public string StartChar
        {
            get { return startChar; }
            set { startChar = value; }
        }


        /// <summary>
        /// 最大长度
        /// </summary>
        private int maxLength;
        /// <summary>
        /// 最大长度
        /// </summary>
        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; }
        }


        /// <summary>
        /// 标签打印几列
        /// </summary>
        private int printCellNumber;
        /// <summary>
        /// 标签打印几列
        /// </summary>
        public int PrintCellNumber
        {
            // The getter raises any value below 1 to 1 and stores it back into the field, so a
            // zero or negative column count is never handed to layout code. For example, setting
            // -3 and then reading gives 1, and the field stays 1 afterwards.
            get
            {
                if (printCellNumber < 1)
                {
                    printCellNumber = 1;
                }
                return printCellNumber;
            }
            // The setter accepts any value, including zero or a negative number. The lower bound
            // is applied only when the value is read.
            set { printCellNumber = value; }
        }


        /// <summary>
        /// 间距
        /// </summary>
        private int spacing;
        /// <summary>
        /// 间距
        /// </summary>
        public int Spacing
        {
            get { return spacing; }
            set { spacing = value; }
        }


        /// <summary>
        /// 条码高度
        /// </summary>
        private int barCodeHeight;
        /// <summary>
        /// 条码高度
        /// </summary>
        public int BarCodeHeight
        {
            // This getter uses the same rule as PrintCellNumber. A height below 1 is replaced by 1
            // and written back into the field, so the first read changes the stored value. A
            // height of 0 therefore reads as 1.
            get
            {
                if (barCodeHeight < 1)
                {
                    barCodeHeight = 1;
                }
                return barCodeHeight;
            }
            // No check is made here. A value below 1 stays in the field until the getter runs.
            set { barCodeHeight = value; }
        }


        /// <summary>
        /// 打印偏移量
        /// </summary>
        private int leftMargin;
        /// <summary>
        /// 打印偏移量
        /// </summary>
        public int LeftMargin
        {
            get { return leftMargin; }
            set { leftMargin = value; }
        }


        /// <summary>
        /// 是否显示条码文本
        /// </summary>
        private int isShowText;
        /// <summary>
        /// 是否显示条码文本
        /// </summary>
        public int IsShowText
        {
            // This is an int flag, not a bool. Only 0 and 1 have a shown meaning, and the property
            // itself does not restrict other values.
            get { return isShowText; }
            set { isShowText = value; }
        }

        /// <summary>
        /// 条码设置模板
        /// </summary>
        private string fileName = "";

        /// <summary>
        /// 条码设置模板
        /// </summary>
        public string FileName
        {
            // The field starts as an empty string rather than null. A configuration that never
            // sets a template returns "" from this property.
            get { return fileName; }
            set { fileName = value; }
        }
         
    }
}
