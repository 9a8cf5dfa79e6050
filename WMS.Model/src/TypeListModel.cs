/*
 * Holds a type name, its integer value and a UseID as three plain properties that read and write
 * their fields without checks.
 */
namespace WMS.Model
{
  public class TypeListModel
    {
      #region model
      private string typeName;
      public string TypeName
      {
          set { typeName = value; }
          get { return typeName; }
      }
      private int typeValue;
      public int TypeValue
      {
          set { typeValue = value; }
          get { return typeValue; }
      }

      private int useID;
      public int UseID
      {
          set { useID = value; }
          get { return useID; }
      }
        #endregion model


    }
    
}
