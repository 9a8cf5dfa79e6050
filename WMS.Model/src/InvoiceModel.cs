/*
 * Holds an invoice's number, buying company, registration date, registering user id and an in-use
 * flag; each property is a plain wrapper over its field. Unlike several models here it is not
 * marked Serializable.
 */
using System;

namespace WMS.Model
{
    public class InvoiceModel
    {
        // 发票号（可以自动生成）
        private string invoiceNO;
        public string InvoiceNO
        {
            set
            {
                invoiceNO = value;
            }
            get
            {
                return invoiceNO;
            }
        }
        // 购货单位(和用户姓名一致)
        private string buyCompany;
        public string BuyCompany
        {
            set
            {
                buyCompany = value;
            }
            get
            {
                return buyCompany;
            }
        }
        // 登记日期（自动）
        private DateTime addDate;
        /// <summary>
        /// AddDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime AddDate
        {
            set
            {
                addDate = value;
            }
            get
            {
                return addDate;
            }
        }
        // 登记人（自动）
        private int userId;
        public int UserId
        {
            set
            {
                userId = value;
            }
            get
            {
                return userId;
            }
        }
        // 是否使用（默认是未被启用）
        private int isUsed;
        public int IsUsed
        {
            set
            {
                isUsed = value;
            }
            get
            { 
                return isUsed;
            }
        }
    }
}
