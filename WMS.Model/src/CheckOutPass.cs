/*
 * A serializable pass record tied to a checkOutNO. It holds an optional user id, an integer
 * passValue that starts at 0, and addDate, which is stamped with the local time when the object is
 * built.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class CheckOutPass
    {
        public CheckOutPass()
		{}
		#region Model
		private int _passid;
		private string _checkOutno;
		/// <summary>
		/// Nullable, so a pass with no user is kept as null rather than 0.
		/// </summary>
		private int? _userid;
        private int _passvalue = 0;
		/// <summary>
		/// Stamped at construction, not when the record is saved.
		/// </summary>
		private DateTime _adddate = DateTime.Now;
		public int passId
		{
			set{ _passid=value;}
			get{return _passid;}
		}
		public string checkOutNO
		{
			set{ _checkOutno=value;}
			get{return _checkOutno;}
		}
		public int? userId
		{	
			set{ _userid=value;}
			get{return _userid;}
		}
		public DateTime addDate
		{
			set{ _adddate=value;}
			get{return _adddate;}
		}
        public int passValue
        {
            set { _passvalue = value
                ; }
            get { return _passvalue; }
        }
		#endregion Model
    }
}
