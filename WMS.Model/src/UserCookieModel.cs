/*
 * Serializable payload for a staff login cookie: the logged-in user, whether auto login and saving
 * are on, the time it was written, and a count limit.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 职员登陆的cookie 信息实体类；
    /// </summary>
    [Serializable]
    public class UserCookieModel
    {
        /// <summary>
        /// The summary says this caps how many auto-login users are kept; this class only holds the
        /// number and does not enforce it.
        /// </summary>
        private int saveDateNumber;

        private bool isAutoLogin;

        /// <summary>
        /// Starts as a new UsersModel, so User is non-null unless a caller assigns null.
        /// </summary>
        private UsersModel user = new UsersModel();

        private DateTime writerDate;

        private bool isSave;

        /// <summary>
        /// 最多保留自动登录用户个数
        /// </summary>
        public int SaveDateNumber
        {
            get { return saveDateNumber; }
            set { saveDateNumber = value; }
        }

        /// <summary>
        /// 获取或设置是否自动登录
        /// </summary>
        public bool IsAutoLogin
        {
            get { return isAutoLogin; }
            set { isAutoLogin = value; }
        }

        /// <summary>
        /// 获取或设置登录的用户
        /// </summary>
        public UsersModel User
        {
            get { return user; }
            set { user = value; }
        }

        /// <summary>
        /// 获取或设置写入cookie日期
        /// </summary>
        public DateTime WriterDate
        {
            get { return writerDate; }
            set { writerDate = value; }
        }

        /// <summary>
        /// 获取或设置是否保存此记录
        /// </summary>
        public bool IsSave
        {
            get { return isSave; }
            set { isSave = value; }
        }
    }
}
