/*
 * Holds one warehouse's stock-check progress as three counts (not started, done awaiting review,
 * done reviewed) next to the warehouse id and number. ModelTag attributes attach a caption to
 * every property except WareHouseId.
 */
using WMS.MyAttribute;
namespace WMS.Model
{
  public class CheckStockMonitorModel
    {
      #region model
      private int wareHouseId;

      public int WareHouseId
      {
          set { wareHouseId = value; }
          get { return wareHouseId; }
      }
      private string wareHouseNO;
      [ModelTag(Tag = "仓库号")]
      public string WareHouseNO
      {
          set { wareHouseNO = value; }
          get { return wareHouseNO; }
      }
      /// <summary>
      /// The counts are plain ints; nothing here keeps them consistent with each other.
      /// </summary>
      private int dont;
      [ModelTag(Tag = "未执行盘点")]
      public int Dont
      {
          set { dont = value; }
          get { return dont; }
      }
      private int doneNoPass;
      [ModelTag(Tag = "盘点完成待审核")]
      public int DoneNoPass
      {
          set { doneNoPass = value; }
          get { return doneNoPass; }
      }

      private int donePass;
      [ModelTag(Tag = "盘点完成已审核")]
      public int DonePass
      {
          set { donePass = value; }
          get { return donePass; }
      }

        #endregion model


    }
    
}
