/*
 * A serializable record of supplier contact details linked by SupplyId. The contact strings
 * default to null, and AddDate is stamped with the local time when the object is built.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class SupplyInfoModel
    {
        
		public int SupplyId
		{
            get { return supplyId; }
            set { supplyId = value; }
		}
        /// <summary>
        /// The supplier this contact record belongs to; SupplyInfoId identifies the record itself.
        /// </summary>
        private int supplyId=0;
		
		public int SupplyInfoId
		{
            get { return supplyInfoId; }
            set { supplyInfoId = value; }
		}
        private int supplyInfoId=0;

		public string Tel
		{
            get { return tel; }
            set { tel = value; }
		}
        private string tel=null;

		public string Mobile
		{
            get { return mobile; }
            set { mobile = value; }
		}
        private string mobile=null;
		public string LinkMan
		{
            get { return linkMan; }
            set { linkMan = value; }
		}
        private string linkMan=null;

		public string Email
		{
            get { return email; }
            set { email = value; }
		}
        private string email=null;
		
		public string Fax
		{
            get { return fax; }
            set { fax = value; }
		}
        private string fax=null;
		
		public string Address
		{
            get { return address; }
            set { address = value; }
		}
        private string address=null;
		
		public string Message
		{
            get { return message; }
            set { message = value; }
		}
        private string message=null;
		
		public DateTime AddDate
		{
            get { return addDate; }
            set { addDate = value; }
		}
        /// <summary>
        /// Set at construction, not when the record is stored.
        /// </summary>
        private DateTime addDate = DateTime.Now;
		
    }
}
