/*
 * Holds a barcode as a long, so leading zeros are lost; 007 equals 7.
 */
namespace WMS.Model
{
    public class WareBarCodeCreateModel
    {
        private long barCode;
        public long BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }
    }
}
