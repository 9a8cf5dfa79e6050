/*
 * Search criteria for the check-out order view: inherits ViewCheckOutModel and adds a Top count,
 * out-date and buy-date ranges, and staff IDs for the out and buy users. The warehouse, check-out
 * type, payment type and transport type IDs have no storage of their own; they read and write
 * fields of nested models held by the base class. The constructor sets the nested check-out
 * model's Status to -1, so a new criteria object starts with that value instead of 0.
 */
using System;

namespace WMS.Model
{
   /// <summary>
    /// 出库单视图查询字段的视图实体类
   /// </summary>
   public class ViewCheckOutWhereModel : ViewCheckOutModel
   {
       int top;
       /// <summary>
       /// 查询的记录集个数
       /// </summary>
       public int Top
       {
           set { top = value; }
           get { return top; }
       }

       /// <summary>
       /// 构造函数
       /// </summary>
       public ViewCheckOutWhereModel()
       {
           // Base constructors run first, so checkOutModel must already be non-null when this body
           // runs.
           checkOutModel.Status = -1;
       }

       /// <summary>  
       /// 获取或设置出库日期起始  
       /// </summary>  
       DateTime outDateStart = new DateTime();
       /// <summary>
       /// new DateTime() equals DateTime.MinValue, so all four date bounds start at that minimum
       /// until set.
       /// </summary>
       public DateTime OutDateStart
       {
           get { return outDateStart; }
           set { outDateStart = value; }
       }

       /// <summary>  
       /// 获取或设置出库日期结束  
       /// </summary>  
       DateTime outDateEnd = new DateTime();
       public DateTime OutDateEnd
       {
           get { return outDateEnd; }
           set { outDateEnd = value; }
       }

       /// <summary>  
       /// 获取或设置采购日期起始  
       /// </summary>  
       DateTime buyDateStart = new DateTime();
       public DateTime BuyDateStart
       {
           get { return buyDateStart; }
           set { buyDateStart = value; }
       }

       /// <summary>  
       /// 获取或设置采购日期结束 
       /// </summary>  
       DateTime buyDateEnd = new DateTime();
       public DateTime BuyDateEnd
       {
           get { return buyDateEnd; }
           set { buyDateEnd = value; }
       }

       /// <summary>  
       /// 获取或设置出库职员ID  
       /// </summary>  
       int outUserId;
       public int OutUserId
       {
           get { return outUserId; }
           set { outUserId = value; }
       }

       /// <summary>  
       /// 获取或设置业务职员ID  
       /// </summary>  
       int buyUserId;
       public int BuyUserId
       {
           get { return buyUserId; }
           set { buyUserId = value; }
       }

       #region 视图实体类的字段的查询属性

       /// <summary>  
       /// 获取或设置仓库ID  
       /// </summary>  
       public int WareHouseId
       {
           // Setting WareHouseId writes into the base's wareHouseModel, so this property and the
           // nested model always show the same value.
           get { return wareHouseModel.WareHouseId; }
           set { wareHouseModel.WareHouseId = value; }
       }

       /// <summary>  
       /// 获取或设置出库单类型ID  
       /// </summary>  
       public int CheckOutTypeId
       {
           get { return checkOutTypeModel.CheckOutTypeId; }
           set { checkOutTypeModel.CheckOutTypeId = value; }
       }

       /// <summary>  
       /// 出款方式ID 表字段为:to_money_type
       /// </summary>  
       public int ToMoneyTypeId
       {
           // The same delegation applies here: both the payment type ID and the transport type ID
           // live on checkOutClientModel.
           get { return checkOutClientModel.ToMoneyTypeId; }
           set { checkOutClientModel.ToMoneyTypeId = value; }
       }

       /// <summary>  
       /// 变换运输方式ID 表字段为：to_ware_type
       /// </summary>  
       public int ToWareTypeId
       {
           get { return checkOutClientModel.ToWareTypeId; }
           set { checkOutClientModel.ToWareTypeId = value; }
       }
       #endregion

   }
}
