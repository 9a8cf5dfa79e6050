/*
 * Serializable city record tied to a province by ProvinceId, with a name and an ordering value in
 * CityOrderBy; the empty constructor leaves every field at its default, 0 or null.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class CityModel
    {
        public CityModel()
        { }
        #region Poperty

        private int cityId;
        public int CityId
        {
            get { return cityId; }
            set { cityId = value; }
        }

        private int provinceId;
        public int ProvinceId
        {
            get { return provinceId; }
            set { provinceId = value; }
        }

        private string cityName;
        public string CityName
        {
            get { return cityName; }
            set { cityName = value; }
        }

        private int cityOrderBy;
        public int CityOrderBy
        {
            get { return cityOrderBy; }
            set { cityOrderBy = value; }
        }
        #endregion Poperty
    }
}
