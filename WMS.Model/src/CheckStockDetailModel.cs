/*
 * Serializable record for one stock-check line: the cell, check number, barcode, stock and counted
 * quantities, batch number, a user-insert flag and two optional dates. Every property is a direct
 * field wrapper with no validation.
 */
using System;

namespace WMS.Model
{
        [Serializable]
   public class CheckStockDetailModel
    {
       #region model
      private int checkStockDetailId;
      public int CheckStockDetailId
      {
          set { checkStockDetailId = value; }
          get { return checkStockDetailId; }
      }
      private int cellId;
      public int CellId
      {
          set { cellId = value; }
          get { return cellId; }
      }
      private string checkStockNO;
      public string CheckStockNO
      {
          set { checkStockNO = value; }
          get { return checkStockNO; }
      }
      private string barCode;
      public string BarCode
      {
          set { barCode = value; }
          get { return barCode; }
      }
      private int stockNumber;
      public int StockNumber
      {
          set { stockNumber = value; }
          get { return stockNumber; }
      }
      /// <summary>
      /// Production and expiry dates are nullable and start null, so a line can omit them, unlike
      /// the int quantities, which start at 0.
      /// </summary>
      private DateTime? createDate = null;
      public DateTime? CreateDate
      {
          set { createDate = value; }
          get { return createDate; }
      }
      private DateTime? useDate = null;
      public DateTime? UseDate
      {
          set { useDate = value; }
          get { return useDate; }
      }
      private string createNumber;
      public string CreateNumber
      {
          set { createNumber = value; }
          get { return createNumber; }
      }
      private int checkStockNumber;
      public int CheckStockNumber
      {
          set { checkStockNumber = value; }
          get { return checkStockNumber; }
      }
      private int isUserInsert;
      public int IsUserInsert
      {
          set { isUserInsert = value; }
          get { return isUserInsert; }
      }
        #endregion model
    }
}
