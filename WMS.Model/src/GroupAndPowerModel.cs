/*
 * Serializable link between a user group and a tree node id, with its own id and an add date.
 */
using System;

namespace WMS.Model
{
        [Serializable]
    public class GroupAndPowerModel
    {
        #region model
        private int id;
        public int Id
        {
            set { id = value; }
            get { return id; }
        }

        private int groupId;
        public int GroupId
        {
            set { groupId = value; }
            get { return groupId; }
        }

        private int treeId;
        public int TreeId
        {
            set { treeId = value; }
            get { return treeId; }
        }

        /// <summary>
        /// Stamped with the local clock when the object is created, so a record built without an
        /// explicit AddDate carries its construction time.
        /// </summary>
        private DateTime addDate = DateTime.Now;
        public DateTime AddDate
        {
            set { addDate = value; }
            get { return addDate; }
        }
        #endregion model
    }
}
