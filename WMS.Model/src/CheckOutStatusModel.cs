/*
 * Pairs a check-out status id with its display name; both properties are unvalidated get/set
 * wrappers around private fields.
 */
using WMS.MyAttribute;
namespace WMS.Model
{
  public class CheckOutStatusModel
    {
      #region model
      private int checkOutStatusId;
      public int CheckOutStatusId
      {
          set { checkOutStatusId = value; }
          get { return checkOutStatusId; }
      }
      private string checkOutStatusName;
      public string CheckOutStatusName
      {
          set { checkOutStatusName = value; }
          get { return checkOutStatusName; }
      }
        #endregion model


    }
    
}
