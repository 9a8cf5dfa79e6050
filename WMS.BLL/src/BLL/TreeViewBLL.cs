/*
 * Builds the menu-tree permissions a user may see. The data layer returns the nodes granted to a
 * user and their groups. SelectParentPower then adds every missing ancestor node from the full
 * tree, so each granted node has parents to hang from. The main-tree variant also orders the
 * result by OrderBy. Ancestors that are found are inserted at the front of the user's list.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WMS.DAL;
using WMS.Model;

namespace BLL
{
    public class TreeViewBLL
    {
        private readonly TreeViewDAL _dal = new TreeViewDAL();
        public IList<TreeViewModel> GetTreeViewList()
        {
            return _dal.SelectTreeViewAll();
        }

        public IList<TreeViewModel> SelectUserAllPower(UsersModel user , IList<UserGroupModel> userGroups)
        {
            IList<TreeViewModel> userPower = _dal.SelectUserAllPower(user , userGroups);
            // The full tree is read again on every call and is used only to look up ancestors.
            SelectParentPower(userPower , GetTreeViewList());
            return userPower;
        }

        public IList<TreeViewModel> SelectUserAllPowerShowMainTree(UsersModel user , IList<UserGroupModel> userGroups)
        {
            IList<TreeViewModel> userPower = _dal.SelectUserAllPowerShowMainTree(user, userGroups);
            SelectParentPower(userPower , GetTreeViewList());
            // Sorting runs after the ancestors are put at the front, so they end up in their
            // OrderBy place along with the granted nodes.
            Sort(userPower);
            return userPower;
        }

        /// <summary>
        /// Insertion sort on OrderBy, done in place. It swaps only when a value is strictly
        /// smaller, so nodes with equal OrderBy keep their order. Example: OrderBy 3,1,2 becomes
        /// 1,3,2 at i=1, then 1,2,3 at i=2.
        /// </summary>
        private void Sort(IList<TreeViewModel> tempPower)
        {
            TreeViewModel tempMode = null;
            int powerCount = tempPower.Count;
            for (int i = 0; i < powerCount; i++)
            {
                for (int j = i; j > 0; j--)
                {
                    if (tempPower[j].OrderBy < tempPower[j - 1].OrderBy)
                    {
                        tempMode = tempPower[j];
                        tempPower[j] = tempPower[j - 1];
                        tempPower[j - 1] = tempMode;
                    }
                }
            }
        } 

        /// <summary>
        /// A node of allPower is gathered into temp when some node in userPower has it as ParentId
        /// and it is in neither userPower nor temp. The recursion then searches temp for that
        /// node's own parents. userPower must be a List&lt;TreeViewModel&gt;, because the final
        /// InsertRange goes through a cast.
        /// </summary>
        private void SelectParentPower(IList<TreeViewModel> userPower , IList<TreeViewModel> allPower)
        {
            IList<TreeViewModel> temp = new List<TreeViewModel>();
            bool flag = false;
            int parentId = 0, parentFlag = 0;
            for (int i = 0; i < allPower.Count; i++)
            {
                flag = false;
                for (int j = 0; j < userPower.Count; j++)
                {
                    if (userPower[j].ParentId == allPower[i].TreeId)
                    {
                        flag = true;
                        break;
                    }
                }
                if (flag && !userPower.Contains(allPower[i]) && !temp.Contains(allPower[i]))
                {
                    temp.Add(allPower[i]);
                    // Each call recurses at most once, because parentFlag is local and is set on
                    // the first hit. It never recurses for the first node of allPower or for a
                    // root (ParentId 0). The inner call inserts its finds at the front of temp, so
                    // later Contains checks in this loop see them.
                    if (i>0&&allPower[i].ParentId != 0 && allPower[i].ParentId != parentId&&parentFlag==0)
                    {
                        parentFlag++;
                        parentId = allPower[i].ParentId;
                        SelectParentPower(temp , allPower);
                    }
                }
            }
            ((List<TreeViewModel>)userPower).InsertRange(0 , temp);
        }
    }
}
