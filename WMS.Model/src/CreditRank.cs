/*
 * Holds a credit rank id and name as two get/set properties. The class is marked Serializable and
 * has an explicit empty constructor.
 */
using System;
using WMS.MyAttribute;

namespace WMS.Model
{
    [Serializable]
  public class CreditRank
  {
      public CreditRank(){ }
      private int creditRankId;

      public int CreditRankId
      {
          get { return creditRankId; }
          set { creditRankId = value; }
      }
      private string creditRankName;

      public string CreditRankName
      {
          get { return creditRankName; }
          set { creditRankName = value; }
      }
  }
}
