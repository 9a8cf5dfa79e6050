/*
 * Holds an SSId string, a type id and a start and end date as four plain properties.
 */
using System;

using WMS.MyAttribute;
namespace WMS.Model
{
  public class ViewDBBackLogWhereModel
    {
      #region model
      
      private string ssId;
      public string SSId
      {
          set { ssId = value; }
          get { return ssId; }
      }
      private int typeId;
      public int TypeId
      {
          set { typeId = value; }
          get { return typeId; }
      }

      /// <summary>
      /// Both ends are non-nullable and read as DateTime.MinValue when never set, so an unset range
      /// cannot be told apart from an explicit minimum.
      /// </summary>
      private DateTime backDateStart;
      public DateTime BackDateStart
      {
          set { backDateStart = value; }
          get { return backDateStart; }
      }
      private DateTime backDateEnd;
      public DateTime BackDateEnd
      {
          set { backDateEnd = value; }
          get { return backDateEnd; }
      }
        #endregion model


    }
}
