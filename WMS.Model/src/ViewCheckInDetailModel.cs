/*
 * Serializable row for one check-in detail line: order number, barcode, ware name, quantities,
 * dates, price, condition, batch number and an optional cell. Most properties carry a ModelTag
 * caption and wrap their fields directly. Two read-only properties turn the integer IsCreateNumber
 * and IsUseDate flags into yes/no labels, so those labels always follow the current flag values.
 */
using System;

using WMS.MyAttribute;
namespace WMS.Model
{
       [Serializable]
  public class ViewCheckInDetailModel
    {
      #region model
      private string checkInNO;
      [ModelTag(Tag = "入库单号")]
      public string CheckInNO
      {
          set { checkInNO = value; }
          get { return checkInNO; }
      }

      private int checkInDetailId;

      public int CheckInDetailId
      {
          set { checkInDetailId = value; }
          get { return checkInDetailId; }
      }
      private string barCode;
      [ModelTag(Tag = "商品条码")]
      public string BarCode
      {
          set { barCode = value; }
          get { return barCode; }
      }
      private string wareName;
      [ModelTag(Tag = "商品名称")]
      public string WareName
      {
          set { wareName = value; }
          get { return wareName; }
      }
      private int checkInNumber;
      [ModelTag(Tag = "入库数量")]
      public int CheckInNumber
      {
          set { checkInNumber = value; }
          get { return checkInNumber; }
      }
      /// <summary>
      /// Nullable dates start null, so an item without a production or shelf-life date has no value
      /// rather than a default date.
      /// </summary>
      private DateTime? createDate;
      [ModelTag(Tag = "生产时间")]

      public DateTime? CreateDate
      {
          set { createDate = value; }
          get { return createDate; }
      }
      private DateTime? useDate;
      [ModelTag(Tag = "保质时间")]

      public DateTime? UseDate
      {
          set { useDate = value; }
          get { return useDate; }
      }
      private double price;
      [ModelTag(Tag = "入库价格")]
      public double Price
      {
          set { price = value; }
          get { return price; }
      }
      /// <summary>
      /// The condition is kept twice, as this display name and as CheckInWareOldAndNewWidthId
      /// below; the class does not keep the two in step.
      /// </summary>
      private string checkInWareOldAndNewWidthName;
      [ModelTag(Tag = "新旧程度")]
      public string CheckInWareOldAndNewWidthName
      {
          set { checkInWareOldAndNewWidthName = value; }
          get { return checkInWareOldAndNewWidthName; }
      }

      private int checkInWareOldAndNewWidthId;


      public int CheckInWareOldAndNewWidthId
      {
          set { checkInWareOldAndNewWidthId = value; }
          get { return checkInWareOldAndNewWidthId; }
      }
      /// <summary>
      /// Procurement, received and accepted quantities are separate ints; nothing here checks one
      /// against another.
      /// </summary>
      private int procuremenNumber;
      [ModelTag(Tag = "采购数量")]
      public int ProcuremenNumber
      {
          set { procuremenNumber = value; }
          get { return procuremenNumber; }
      }
      private string createNumber;
      [ModelTag(Tag = "生产批号")]

      public string CreateNumber
      {
          set { createNumber = value; }
          get { return createNumber; }
      }
      private int checkInOrderNumber;
      [ModelTag(Tag = "验收量")]
      public int CheckInOrderNumber
      {
          set { checkInOrderNumber = value; }
          get { return checkInOrderNumber; }
      }

      private int isCreateNumber;
      public int IsCreateNumber
      {
          set { isCreateNumber = value; }
          get { return isCreateNumber; }
      }

      private int isUseDate;
      public int IsUseDate
      {
          set { isUseDate = value; }
          get { return isUseDate; }
      }
      /// <summary>
      /// Any nonzero flag gives the yes label: 1 and -1 both return 是, and only 0 returns 否.
      /// </summary>
      public string IsCreateNumberName {
          get {
              if(isCreateNumber != 0){
                  return "是";
              }
              return "否";
          }
      }
        public string IsUseDateName {
            get
            {
                if (isUseDate != 0)
                {
                    return "是";
                }
                return "否";
            }
        }
      private int isCreateNumberName;

      private int isUseDateName;
     
     /// <summary>
     /// Nullable: a line can have no cell assigned, which differs from a cell id of 0.
     /// </summary>
     private int? cellId;

      public int? CellId
      {
          set { cellId = value; }
          get { return cellId; }
      }
      #endregion model


    }
}
