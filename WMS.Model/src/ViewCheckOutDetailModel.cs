/*
 * Flat view of one outbound order line. Most properties read and write through an inner
 * CheckOutDetailModel, the product name goes to an inner WareModel, and the order header is
 * exposed as a nested ViewCheckOutModel. Because the inner objects are created with the view, a
 * fresh instance can be filled property by property without null checks.
 */
using WMS.MyAttribute;

namespace WMS.Model
{
    public class ViewCheckOutDetailModel
    {
        /// <summary>
        /// Backs every line property here except WareName. No property exposes this object itself,
        /// so callers reach it only through the forwarding properties.
        /// </summary>
        CheckOutDetailModel checkOutDetail = new CheckOutDetailModel();
         
        public int CheckOutDetailId
        {
            get { return checkOutDetail.CheckOutDetailId; }
            set { checkOutDetail.CheckOutDetailId = value; }
        }
       

        public string CheckOutNO
        {
            get { return checkOutDetail.CheckOutNO; }
            set { checkOutDetail.CheckOutNO = value; }
        }
		
       [ModelTag(Tag="商品条码")]
        public string BarCode
        {
            get { return checkOutDetail.BarCode; }
            set { checkOutDetail.BarCode = value; }
        }
        /// <summary>
        /// Only the product name is used from this WareModel; none of its other data is exposed by
        /// the view.
        /// </summary>
        WareModel ware = new WareModel();
        [ModelTag(Tag="商品名")]
        public string WareName
        {
            get { return ware.WareName; }
            set { ware.WareName = value; }
        }
        
          [ModelTag(Tag="数量")]
        public int CheckOutNumber
        {
            get { return checkOutDetail.CheckOutNumber; }
            set { checkOutDetail.CheckOutNumber = value; }
        }
        [ModelTag(Tag="出库价")]
        public double Price
        {
            get { return checkOutDetail.Price; }
            set { checkOutDetail.Price = value; }
        }
        [ModelTag(Tag="优惠")]
        public double Preferential
        {
            get { return checkOutDetail.Preferential; }
            set { checkOutDetail.Preferential = value; }
        }
        [ModelTag(Tag="打折")]
        public double Rebate
        {
            get { return checkOutDetail.Rebate; }
            set { checkOutDetail.Rebate = value; }
        }
        
          [ModelTag(Tag="生产批号")]
        public string CreateNumber
        {
            get { return checkOutDetail.CreateNumber; }
            set { checkOutDetail.CreateNumber = value; }
        }
        /// <summary>
        /// Unlike the inner detail and ware objects, the header is exposed and settable, so a
        /// caller can swap in a whole ViewCheckOutModel.
        /// </summary>
        ViewCheckOutModel checkOutModel = new ViewCheckOutModel();
        /// <summary>
        /// 出库单
        /// </summary>
        public ViewCheckOutModel CheckOutModel
        {
            get { return checkOutModel; }
            set { checkOutModel = value; }
        }
    }
}
