/*
 * Holds one pass record for a check-in: pass id, user id, check-in number, pass value and add
 * date. The properties use lower-case names over underscored fields.
 */
using System;
namespace WMS.Model
{
    [Serializable]
    public class CheckInPass
    {
        public CheckInPass()
        {
        }
        private int _passid;

        public int passId
        {
            get { return _passid; }
            set { _passid = value; }
        }
        private int _userid;

        public int userId
        {
            get { return _userid; }
            set { _userid = value; }
        }

        /// <summary>
        /// Starts as "0", and _adddate starts at DateTime.Now, matching the defaults in
        /// CheckInModel.
        /// </summary>
        private string _checkinno = "0";
        public string checkInNO
        {
            get { return _checkinno; }
            set { _checkinno = value; }
        }
        private DateTime _adddate = System.DateTime.Now;
        public DateTime addDate
        {
            get { return _adddate; }
            set { _adddate = value; }
        }
        private int _passvalue;

        public int passValue
        {
            get { return _passvalue; }
            set { _passvalue = value; }
        }
    }
}
