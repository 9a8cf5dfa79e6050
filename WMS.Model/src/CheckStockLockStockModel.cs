/*
 * Links a stock id to a stock-check detail id through two plain int properties with no checks or
 * defaults beyond 0.
 */
namespace WMS.Model
{
  public class CheckStockLockStockModel
    {
      #region model
      private int stockId;
      private int checkStockDetailId;
      public int StockId
      {
          set { stockId = value; }
          get { return stockId; }
      }
      public int CheckStockDetailId
      {
          set { checkStockDetailId = value; }
          get { return checkStockDetailId; }
      }
        #endregion model


    }
    
}
