/*
 * Extends WareInfoModel with the ware's cell id and code and the ids of its unit, volume unit,
 * weight unit and shape. None of the added properties has a ModelTag caption, and all are plain
 * field wrappers.
 */
using WMS.MyAttribute;
namespace WMS.Model
{
    public class WareInfoDetailModel : WareInfoModel
    {
        #region model
        /// <summary>
        /// The cell code and id are stored separately; setting one does not update the other.
        /// </summary>
        private string cellNO;
        private int cellId;
        public int CellId
        {
            set { cellId = value; }
            get { return cellId; }
        }

        public string CellNO
        {
            set { cellNO = value; }
            get { return cellNO; }
        }
        private int wareUnitId;
        public int WareUnitId
        {
            set { wareUnitId = value; }
            get { return wareUnitId; }
        }
        private int wareVolumeUnitId;
        public int WareVolumeUnitId
        {
            set { wareVolumeUnitId = value; }
            get { return wareVolumeUnitId; }
        }

        private int wareWeightUnitId;
        public int WareWeightUnitId
        {
            set { wareWeightUnitId = value; }
            get { return wareWeightUnitId; }
        }
        private int wareShapeId;

        public int WareShapeId
        {
            set { wareShapeId = value; }
            get { return wareShapeId; }
        }
        #endregion model

    }
}
