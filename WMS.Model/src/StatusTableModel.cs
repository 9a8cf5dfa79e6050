/*
 * Describes a status lookup by three TypeSqlNOSymbol values for the id, the name and the table
 * name.
 */
using WMS.Library;
namespace WMS.Model
{
  public class StatusTableModel
    {
      #region model
      /// <summary>
      /// Each instance gets its own three TypeSqlNOSymbol objects, so the getters return non-null
      /// values until a setter replaces one.
      /// </summary>
      private TypeSqlNOSymbol statusId = new TypeSqlNOSymbol();
      private TypeSqlNOSymbol statusName = new TypeSqlNOSymbol();
      private TypeSqlNOSymbol statusTableName = new TypeSqlNOSymbol();
      public TypeSqlNOSymbol StatusId
      {
          set { statusId = value; }
          get { return statusId; }
      }
      public TypeSqlNOSymbol StatusName
      {
          set { statusName = value; }
          get { return statusName; }
      }

      public TypeSqlNOSymbol StatusTableName
      {
          set { statusTableName = value; }
          get { return statusTableName; }
      }
        #endregion model


    }
    
}
