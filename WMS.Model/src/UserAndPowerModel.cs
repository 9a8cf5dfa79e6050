/*
 * Serializable link between a user and a node of the permission tree, with its own row Id and time
 * added.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class UserAndPowerModel
    {
        private int id;
        /// <summary>
        /// 关系Id
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private int userid;
        /// <summary>
        /// 权限用户Id
        /// </summary>
        public int UserId
        {
            get { return userid; }
            set { userid = value; }
        }
        private int treeid;
        /// <summary>
        /// 权限树的节点Id
        /// </summary>
        public int TreeId
        {
            get { return treeid; }
            set { treeid = value; }
        }
        private DateTime addDate;

        public DateTime AddDate
        {
            get { return addDate; }
            set { addDate = value; }
        }
        /// <summary>
        /// Two links are equal when they name the same user and tree node, whatever their Id or
        /// AddDate. For example, UserId 3 with TreeId 12 matches another 3/12 record with a
        /// different Id, while null or any non-UserAndPowerModel object gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            UserAndPowerModel model = obj as UserAndPowerModel;
            return model != null && model.TreeId == this.TreeId && model.UserId == this.UserId;
        }
    }
}
