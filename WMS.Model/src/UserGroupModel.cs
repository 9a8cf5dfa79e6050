/*
 * A serializable group id and group name. Unlike the name in the base models, this name starts as
 * null until it is set.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 职员组实体类
    /// </summary>
    [Serializable]
    public class UserGroupModel
    {
        private int groupId;
        public int GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }

        private string groupName;
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }
    }
}
