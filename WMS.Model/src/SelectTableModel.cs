/*
 * Holds a view name, a display text and an integer selection code as three unchecked properties,
 * with no defaults beyond null and 0.
 */
namespace WMS.Model
{
  public class SelectTableModel
    {
      #region model
      private string viewName;
      private string showText;
      private int selectCode;
      public string ViewName
      {
          set { viewName = value; }
          get { return viewName; }
      }
      public string ShowText
      {
          set { showText = value; }
          get { return showText; }
      }

      public int SelectCode
      {
          set { selectCode = value; }
          get { return selectCode; }
      }
        #endregion model


    }
    
}
