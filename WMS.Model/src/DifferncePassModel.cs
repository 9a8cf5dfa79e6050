/*
 * Holds one pass record for a Differnce item: its id, the user, the pass id, the pass date, a
 * message and a pass value id. All are get/set properties with no checks.
 */
using System;

namespace WMS.Model
{
    public class DifferncePassModel
    {
        /// <summary>
        /// DiffernceId is a string while DifferncePassId is an int, so the two ids are not
        /// interchangeable.
        /// </summary>
        private string differnceId;
        public string DiffernceId
        {
            get { return differnceId; }
            set { differnceId = value; }
        }
        private int userId;
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        private int differncePassId;
        public int DifferncePassId
        {
            get { return differncePassId; }
            set { differncePassId = value; }
        }
        /// <summary>
        /// Has no initializer, so PassDate is DateTime.MinValue until set, unlike the AddDate
        /// fields elsewhere that start at DateTime.Now.
        /// </summary>
        private DateTime passDate;
        public DateTime PassDate
        {
            get { return passDate; }
            set { passDate = value; }
        }
        private string message;
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        private int differncePassValueId;
        public int DifferncePassValueId
        {
            get
            {
                return differncePassValueId;
            }
            set
            {
                differncePassValueId = value;
            }
        }
    }
}
