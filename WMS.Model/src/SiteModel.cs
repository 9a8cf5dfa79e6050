/*
 * Pairs a site id with a site name; both properties read and write private fields directly.
 */
namespace WMS.Model
{
  public class SiteModel
    {
      #region model
      private int siteId;
      private string siteName;
      public int SiteId
      {
          set { siteId = value; }
          get { return siteId; }
      }
      public string SiteName
      {
          set { siteName = value; }
          get { return siteName; }
      }
        #endregion model


    }
    
}
