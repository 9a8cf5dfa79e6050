/*
 * Checks a login against the stored user record. On success it hands back the loaded user, with
 * its groups and permission tree, through ref parameters.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.BLL
{
    public class LoginBLL
    {
        //验证登陆账号和密码
        //true 是OK  false 是失败
        public bool Login(ref UsersModel user , ref IList<UserGroupModel> userGroupList , ref IList<TreeViewModel> powerList)
        {
            bool flag = false;
            Validation(user);
            // Both lists are passed on by ref. A null result means no user matched, and the login
            // fails.
            UsersModel tempUser = new UsersBLL().SelectCertain(user , ref userGroupList , ref powerList);
            if (tempUser == null)
            {
                return flag;
            }
            // The stored password is trimmed before the comparison but the entered one is not, and
            // the comparison is case-sensitive. On a match the caller's user is replaced by the
            // loaded record.
            if (tempUser.Password.Trim() == user.Password)
            {
                flag = true;
                user = tempUser;
            }
            return flag;
        }

        private void Validation(UsersModel user)
        {
            if (user == null)
            {
                return;
            }
            if (user.UserName.Trim() == "")
            {
                return;

            }
            if (user.Password.Trim() == "")
            {
                return;
            } 
        }
    }
}
