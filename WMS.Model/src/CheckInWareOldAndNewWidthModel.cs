/*
 * A serializable id/name pair. The property names OldAnNewWidthId and OldAnNewWidthName differ in
 * spelling from the class name, which matters to any code that binds by name.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class CheckInWareOldAndNewWidthModel
    {
        public CheckInWareOldAndNewWidthModel()
		{}
		#region Model
		private int _oldannewwidthid;
		private string _oldannewwidthname;
		public int OldAnNewWidthId
		{
			set{ _oldannewwidthid=value;}
			get{return _oldannewwidthid;}
		}
		public string OldAnNewWidthName
		{
			set{ _oldannewwidthname=value;}
			get{return _oldannewwidthname;}
		}
		#endregion Model

    }
}
