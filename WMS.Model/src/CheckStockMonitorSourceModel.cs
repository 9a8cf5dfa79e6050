/*
 * Plain record of a warehouse id, a status code and a count, each an int that starts at 0 and is
 * read and written without checks.
 */
namespace WMS.Model
{
  public class CheckStockMonitorSourceModel
    {
      #region model
      private int wareHouseId;
      private int status;
      private int numberCount;
      public int WareHouseId
      {
          set { wareHouseId = value; }
          get { return wareHouseId; }
      }
      public int Status
      {
          set { status = value; }
          get {return status; }
      }

      public int NumberCount
      {
          set { numberCount = value; }
          get {return numberCount; }
      }
        #endregion model


    }
    
}
