/*
 * Holds the customer side of an outbound order, keyed by CheckOutNO: delivery and payment method
 * Ids, client name, address, invoice number and an optional site Id. It is Serializable and has no
 * logic, so every field is simply what the caller last assigned.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 出库单客户信息表
    /// </summary>
    [Serializable]
    public class CheckOutClientModel
    {
        private string checkOutNO;
        /// <summary>
        /// 出库单号
        /// </summary>
        public string CheckOutNO
        {
            get { return checkOutNO; }
            set { checkOutNO = value; }
        }
        /// <summary>
        /// Delivery and payment methods are stored here only as Ids, and an Id that was never
        /// assigned reads as 0.
        /// </summary>
        private int toWareTypeId;
        /// <summary>
        /// 送货方式Id
        /// </summary>
        public int ToWareTypeId
        {
            get { return toWareTypeId; }
            set { toWareTypeId = value; }
        }
        private int toMoneyTypeId;
        /// <summary>
        /// 付款方式Id
        /// </summary>
        public int ToMoneyTypeId
        {
            get { return toMoneyTypeId; }
            set { toMoneyTypeId = value; }
        }
        private string clientName;
        /// <summary>
        /// 客户名字
        /// </summary>
        public string ClientName
        {
            get { return clientName; }
            set { clientName = value; }
        }
        private string invoiceNO;
        /// <summary>
        /// 发票号
        /// </summary>
        public string InvoiceNO
        {
            get { return invoiceNO; }
            set { invoiceNO = value; }
        }
        private string clientAddress;
        /// <summary>
        /// 客户地址
        /// </summary>
        public string ClientAddress
        {
            get { return clientAddress; }
            set { clientAddress = value; }
        }

        /// <summary>
        /// Nullable, so "no site" can be told apart from a site whose Id is 0. It starts as null
        /// until assigned.
        /// </summary>
        private int? siteId = null;
        /// <summary>
        /// 地方Id
        /// </summary>
        public int? SiteId
        {
            get { return siteId; }
            set { siteId = value; }
        }
    }
}
