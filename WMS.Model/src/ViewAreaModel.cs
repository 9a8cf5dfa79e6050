/*
 * Joins province and city data in one flat record: province id and name, city id and name, and a
 * province ordering value.
 */
namespace WMS.Model
{
  public class ViewAreaModel
    {
      #region model
      private int provinceId;
      private string provinceName;
      private int provinceOrderBy;
      /// <summary>
      /// Declared private, so code outside this class can neither read nor set the ordering value.
      /// </summary>
      private  int ProvinceOrderBy
      {
          set { provinceOrderBy = value; }
          get { return provinceOrderBy; }
      }
      public int ProvinceId
      {
          set { provinceId = value; }
          get { return provinceId; }
      }
      public string ProvinceName
      {
          set { provinceName = value; }
          get { return provinceName; }
      }
      private int cityId;
      public int CityId
      {
          set { cityId = value; }
          get { return cityId; }
      }
      private string cityName;
      public string CityName
      {
          set { cityName = value; }
          get { return cityName; }
      }
      #endregion model


    }
    
}
