/*
 * A serializable user record holding an id, a user name and a password string exactly as assigned.
 * Both strings start as null and the id at zero until they are set.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 职员实体类
    /// </summary>
    [Serializable]
    public class UsersModel
    {
        private int userId;
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        private string userName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        private string password;
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
    }
}
