/*
 * Carries per-warehouse figures for comparing stock with a count: the stored quantity, the counted
 * quantity, in and out prices and a user-insert flag, each as a plain property.
 */
namespace WMS.Model
{
  public class CheckStockDiffernceSourceModel
    {
      #region model
      private int wareHouseId;
      private string wareHouseNO;
      private int stockNumber;
      /// <summary>
      /// Nullable, so a row can have no counted quantity at all, distinct from a count of 0, while
      /// StockNumber is a plain int.
      /// </summary>
      private int? checkStockNumber;
      private double checkInPrice;
      private double checkOutPrice;
      private int isUserInsert;
      public int WareHouseId
      {
          set { wareHouseId = value; }
          get { return wareHouseId; }
      }
      public string WareHouseNO
      {
          set { wareHouseNO = value; }
          get { return wareHouseNO; }
      }

      public int StockNumber
      {
          set { stockNumber = value; }
          get { return stockNumber; }
      }
      public int? CheckStockNumber
      {
          set { checkStockNumber = value; }
          get { return checkStockNumber; }
      }

      public double CheckInPrice
      {
          set { checkInPrice = value; }
          get { return checkInPrice; }
      }

      public double CheckOutPrice
      {
          set { checkOutPrice = value; }
          get { return checkOutPrice; }
      }

      public int IsUserInsert
      {
          set { isUserInsert = value; }
          get { return isUserInsert; }
      }
        #endregion model


    }
    
}
