/*
 * Flat view row for a stock-check line, joining barcode, ware name and cell code with the stock
 * and counted quantities, batch number and dates. It is not marked Serializable. ModelTag captions
 * sit on the display properties, while the ids, the check number and the user-insert flag carry
 * none.
 */
using System;

using WMS.MyAttribute;
namespace WMS.Model
{
  public class ViewCheckStockDetailModel
    {
      #region model
      private int stockNumber;
      private int checkStockDetailId;
      private int cellId;
      /// <summary>
      /// Nullable count, so a line can carry no counted quantity, distinct from a count of 0.
      /// </summary>
      private int? checkStockNumber;
      private int isUserInsert;
      private string checkStockNO;
      /// <summary>
      /// The text fields start as empty strings rather than null, so BarCode, WareName, CellNO and
      /// CreateNumber return a string until a caller assigns null.
      /// </summary>
      private string barCode="";
      [ModelTag(Tag = "商品条码")]
      public string BarCode
      {
          set { barCode = value; }
          get { return barCode; }
      }
      private string wareName = "";
      [ModelTag(Tag = "商品名称")]
      public string WareName
      {
          set { wareName = value; }
          get { return wareName; }
      }
      private string cellNO = "";
      [ModelTag(Tag = "储位编号")]
      public string CellNO
      {
          set { cellNO = value; }
          get { return cellNO; }
      }
      [ModelTag(Tag = "库存量")]
      public int StockNumber
      {
          set { stockNumber = value; }
          get { return stockNumber; }
      }

      public int CheckStockDetailId
      {
          set { checkStockDetailId = value; }
          get { return checkStockDetailId; }
      }

      public int CellId
      {
          set { cellId = value; }
          get { return cellId; }
      }
      [ModelTag(Tag = "盘点量")]
      public int? CheckStockNumber
      {
          set { checkStockNumber = value; }
          get { return checkStockNumber; }
      }

      public int IsUserInsert
      {
          set { isUserInsert = value; }
          get { return isUserInsert; }
      }

      public string CheckStockNO
      {
          set { checkStockNO = value; }
          get { return checkStockNO; }
      }
       [ModelTag(Tag = "生产日期")]
      public DateTime? CreateDate
      {
          set { createDate = value; }
          get { return createDate; }
      }
       [ModelTag(Tag = "有效期")]
      public DateTime? UseDate
      {
          set { useDate = value; }
          get { return useDate; }
      }
       /// <summary>
       /// The backing fields for CreateDate and UseDate are declared after their properties; field
       /// order has no effect, and both start null.
       /// </summary>
       private DateTime? createDate=null;
        private DateTime? useDate=null;
      [ModelTag(Tag = "生产批号")]
      public string CreateNumber
      {
          set { createNumber = value; }
          get { return createNumber; }
      }
      private string createNumber = "";
        #endregion model


    }
    
}
