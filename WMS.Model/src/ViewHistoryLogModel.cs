/*
 * Extends HistoryLogModel with a history type name, which starts as null.
 */
namespace WMS.Model
{
    public class ViewHistoryLogModel : HistoryLogModel
    {
        private string historyTypeName;

        public string HistoryTypeName
        {
            get { return historyTypeName; }
            set { historyTypeName = value; }
        }
    }
}
