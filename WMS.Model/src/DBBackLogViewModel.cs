/*
 * Adds a TypeName string to DBBackLogModel, alongside the numeric TypeId it inherits.
 */
namespace WMS.Model
{
    public class DBBackLogViewModel:DBBackLogModel
    {
        private string typeName;

        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }
    }
}
