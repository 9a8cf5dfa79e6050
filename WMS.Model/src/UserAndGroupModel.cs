/*
 * Serializable link row that ties one staff member to one staff group, with its own ID and the
 * date the link was added.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// (职员和职员组)关系实体类；
    /// </summary>
    [Serializable]
    public class UserAndGroupModel
    {
        private int id;
        private int userId;
        private int groupId;
        /// <summary>
        /// Defaults to the local clock at construction time, so a model built now and saved later
        /// keeps its creation moment unless AddDate is set.
        /// </summary>
        private DateTime addDate = DateTime.Now;

        /// <summary>
        /// 用于获取和设置ID
        /// </summary>
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 用于获取和设置职员ID
        /// </summary>
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>
        /// 用于获取和设置职员组ID
        /// </summary>
        public int GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }

        /// <summary>
        /// 用于获取和设置添加此关系记录日期
        /// </summary>
        public DateTime AddDate
        {
            get { return addDate; }
            set { addDate = value; }
        }
    }
}
