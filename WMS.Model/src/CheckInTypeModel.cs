/*
 * A serializable id/name pair for a check-in type. Its public properties use lower camel case
 * (checkInTypeId), so code that matches members by name must use that exact casing.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class CheckInTypeModel
    {
        public CheckInTypeModel()
		{}
		#region Model
		private int _checkintypeid;
        private string _checkintypename;
		public int checkInTypeId
		{
			set{ _checkintypeid=value;}
			get{return _checkintypeid;}
		}
        public string checkInTypeName
        {
			set{ _checkintypename=value;}
			get{return _checkintypename;}
		}
		#endregion Model
        
    }
}
