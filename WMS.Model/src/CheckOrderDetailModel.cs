/*
 * Plain data holder linking a check-out order number to one detail row id and a quantity; each
 * property just reads or writes its own private field, with no checks.
 */
namespace WMS.Model
{
  public class CheckOrderDetailModel
    {
      #region model
      private string checkOutNO;
      private int checkOutDetailId;
      private int checkNumber;
      public string CheckOutNO
      {
          set { checkOutNO = value; }
          get { return checkOutNO; }
      }
      public int CheckOutDetailId
      {
          set { checkOutDetailId = value; }
          get { return checkOutDetailId; }
      }

      public int CheckNumber
      {
          set { checkNumber = value; }
          get { return checkNumber; }
      }
        #endregion model


    }
    
}
