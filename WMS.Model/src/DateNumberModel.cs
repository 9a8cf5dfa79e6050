/*
 * Plain holder for a numbering setting: a date, a use type, a running number, a prefix string with
 * an int flag for whether it is set, and a maximum digit count. It also keeps document,
 * application and print names. There is no logic, so no field checks or updates another.
 */
using System;

namespace WMS.Model
{
    public class DateNumberModel
    {
        /// <summary>
        /// new DateTime() gives DateTime.MinValue, not the current time, so the date stays at that
        /// value until assigned.
        /// </summary>
        private DateTime dateNow = new DateTime ();
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime DateNow
        {
            get { return dateNow; }
            set { dateNow = value; }
        }

        private int  useType;
        /// <summary>
        /// 类型
        /// </summary>
        public int UseType
        {
            get { return useType; }
            set { useType = value; }
        }

        private int dateNO;
        /// <summary>
        /// 数量编号
        /// </summary>
        public int DateNO
        {
            get { return dateNO; }
            set { dateNO = value; }
        }
        private string startStr;
        /// <summary>
        /// 前缀流水
        /// </summary>
        public string StartStr
        {
            get { return startStr; }
            set { startStr = value; }
        }
        /// <summary>
        /// Holds the maximum digit count as an int. Nothing in this class compares it with DateNO
        /// or limits DateNO to it.
        /// </summary>
        private int maxLong;
        /// <summary>
        /// 最大位数
        /// </summary>
        public int MaxLong
        {
            get { return maxLong; }
            set { maxLong = value; }
        }

        private string fileName;
        /// <summary>
        /// 文档名
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        private string appName;
        /// <summary>
        /// 适用名
        /// </summary>
        public string AppName
        {
            get { return appName; }
            set { appName = value; }
        }

        private string printName;
        /// <summary>
        /// 打印名
        /// </summary>
        public string PrintName
        {
            get { return printName; }
            set { printName = value; }
        }

        /// <summary>
        /// Held as an int rather than a bool, and the class itself does not restrict which integers
        /// are stored.
        /// </summary>
        private int isSetStartStr;
        /// <summary>
        /// 是否设置前缀
        /// </summary>
        public int IsSetStartStr
        {
            get { return isSetStartStr; }
            set { isSetStartStr = value; }
        }
    }
}
