/*
 * Holds one tree node: id, name, parent id, a main-tree display flag, two dates, an application
 * name and a sort order. GetID, GetName and GetParentsId return TreeId, Name and ParentId
 * unchanged. Equality and hashing depend only on TreeId, so hash-based collections treat nodes
 * with the same id as one entry.
 */
using System;

namespace WMS.Model
{
    public class TreeViewModel : ITreeViewModel
    {
         private int treeId;
         public int TreeId
         {
             get { return treeId; }
             set { treeId = value; }
         }
        public int GetID() 
        {
            return TreeId;
        }
         private string name;

         public string Name
         {
             get { return name; }
             set { name = value; }
         }
        public string GetName() 
        {
            return Name;
        }
         private int isShowMainTree;

         public int IsShowMainTree
         {
             get { return isShowMainTree; }
             set { isShowMainTree = value; }
         }
        private int parentId;

        public int ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }
        /// <summary>
        /// Returns ParentId as stored; if it was never set, that value is 0.
        /// </summary>
        public int GetParentsId()
        {
            return ParentId;
        }

         private DateTime addDate;

         public DateTime AddDate
         {
             get { return addDate; }
             set { addDate = value; }
         }
         private DateTime updateDate;

         public DateTime UpdateDate
         {
             get { return updateDate; }
             set { updateDate = value; }
         }
         private string applicationName;

         public string ApplicationName
         {
             get { return applicationName; }
             set { applicationName = value; }
         }

        private int orderBy;
        public int OrderBy
        {
            get { return orderBy; }
            set { orderBy = value; }
        }

         /// <summary>
         /// Equality is by TreeId alone, so two nodes with the same id but different names compare
         /// equal; null or another type is not equal. The hash code follows TreeId.
         /// </summary>
         public override bool Equals(object obj)
         {
             TreeViewModel model = obj as TreeViewModel;
             return (model != null && model.TreeId == this.TreeId);
         }

         /// <summary>
         /// Int32.GetHashCode returns the value itself, so a TreeId of 42 hashes to 42. TreeId has
         /// a setter, so changing it while the node is in a HashSet or Dictionary leaves the node
         /// in the wrong bucket.
         /// </summary>
         public override int GetHashCode()
         {
             return TreeId.GetHashCode();
         }
    }
}
