/*
 * Flat view of an outbound order header built from several component models. Order number and
 * status come from a CheckOutModel, warehouse Id and number from a WareHouseModel, and client name
 * and invoice number from a CheckOutClientModel. Type, delivery, payment, status name and site
 * each come from their own models. Each property reads and writes straight through to one inner
 * object created with the view, and the fields are protected so derived views can reach them.
 */
using WMS.MyAttribute;

namespace WMS.Model
{
    public class ViewCheckOutModel
    {
        protected CheckOutModel checkOutModel = new CheckOutModel();
         [ModelTag(Tag="出库单号")]
        public string CheckOutNO
        {
            get { return checkOutModel.CheckOutNO; }
            set { checkOutModel.CheckOutNO = value; }
        }
        /// <summary>
        /// Only ClientName and InvoiceNO use this object. The view's CheckOutNO goes to
        /// checkOutModel, so this client record's own CheckOutNO and SiteId stay unset.
        /// </summary>
        protected CheckOutClientModel checkOutClientModel = new CheckOutClientModel();

        protected WareHouseModel wareHouseModel = new WareHouseModel();
        public int WareHouseId
        {
            get { return wareHouseModel.WareHouseId; }
            set { wareHouseModel.WareHouseId = value; }
        }
        [ModelTag(Tag="仓库编号")]
        public string WareHouseNO
        {
            get { return wareHouseModel.WareHouseNO; }
            set { wareHouseModel.WareHouseNO = value; }
        }
        protected CheckOutType checkOutTypeModel = new CheckOutType();
           [ModelTag(Tag="出库类型")]
        public string CheckOutTypeName
        {
            get { return checkOutTypeModel.CheckOutTypeName; }
            set { checkOutTypeModel.CheckOutTypeName = value; }
        }
           [ModelTag(Tag="客户名")]
        public string ClientName
        {
            get { return checkOutClientModel.ClientName; }
            set { checkOutClientModel.ClientName = value; }
        }
           [ModelTag(Tag="发票号")]
           public string InvoiceNO
        {
            get { return checkOutClientModel.InvoiceNO; }
            set { checkOutClientModel.InvoiceNO = value; }
        }
        protected ToWareType toWareTypeModel = new ToWareType();
           [ModelTag(Tag = "送货方式")]
        public string ToWareTypeName
        {
            get { return toWareTypeModel.toWareTypeName; }
            set { toWareTypeModel.toWareTypeName = value; }
        }
        protected ToMoneyType toMoneyModel = new ToMoneyType();
          [ModelTag(Tag="付款方式")]
        public string ToMoneyTypeName
        {
            get { return toMoneyModel.ToMoneyTypeName; }
            set { toMoneyModel.ToMoneyTypeName = value; }
        }
        /// <summary>
        /// The status text lives here while the numeric Status lives in checkOutModel, so setting
        /// one leaves the other unchanged.
        /// </summary>
        protected CheckOutStatusModel statusModel = new CheckOutStatusModel();
        public string StatusName
        {
            get { return statusModel.CheckOutStatusName ; }
            set { statusModel.CheckOutStatusName = value; }
        }
        public int  Status
        {
            get { return  checkOutModel.Status ; }
            set { checkOutModel.Status = value; }
        }

        protected SiteModel siteModel = new SiteModel();
        /// <summary>
        /// 地方编号
        /// </summary>
        public string SiteNO
        {
            get { return siteModel.SiteName; }
            set { siteModel.SiteName = value; }
        }
        /// <summary>
        /// 地方Id
        /// </summary>
        public int SiteId
        {
            get { return siteModel.SiteId; }
            set { siteModel.SiteId = value; }
        }
    }
}
