/*
 * Keeps a ware row and its two attribute rows in step. Insert and Update copy the ware's BarCode
 * onto both attribute models and hand this Helper to a WareStockAttributeDAL and a
 * WareAttributeDAL. They then run the ware statement and both attribute statements in one
 * ExecuteBatch delegate. Deletes removes all three rows for each bar code in one batch, and Delete
 * routes a single bar code through Deletes.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
	/// <summary>
	/// DAL:Ware
	/// </summary>
	public class WareDAL : IDAL
	{
	    public int Insert(Model.WareModel model, Model.WareStockAttributeModel wareStockAttributeModel, Model.WareAttributeModel wareAttributeModel)
        {
            int row = 0;
            WareStockAttributeDAL wareStockAttributeDAL = new WareStockAttributeDAL();
            wareStockAttributeDAL.Helper = this.Helper;
            // Writes to the caller's attribute models before the batch runs, so they keep the
            // ware's BarCode after the call whether or not the batch completes.
            wareStockAttributeModel.BarCode = model.BarCode;

            WareAttributeDAL wareAttributeDAL = new WareAttributeDAL();
            wareAttributeDAL.Helper = this.Helper;
            wareAttributeModel.BarCode = model.BarCode;

            base.Helper.ExecuteBatch(
                delegate
                {
                    row = base.Helper.ExecuteNonQuery("WareMap.InsertOneWare", model);
                    row += wareStockAttributeDAL.Insert(wareStockAttributeModel);
                    row += wareAttributeDAL.Insert(wareAttributeModel);
                });
            return row;
        }

        public Model.WareModel SelectForBarCode(string barCode)
        {
            return base.Helper.QueryForModel<Model.WareModel>("WareMap.SelectForBarCode", barCode);
        }

        /// <summary>
        /// Uses the same order and BarCode copying as Insert. It returns the sum of the ware, stock
        /// attribute and attribute update counts.
        /// </summary>
        public int Update(Model.WareModel model, Model.WareStockAttributeModel wareStockAttributeModel, Model.WareAttributeModel wareAttributeModel)
        {
            int row = 0;
            WareStockAttributeDAL wareStockAttributeDAL = new WareStockAttributeDAL();
            wareStockAttributeDAL.Helper = this.Helper;
            wareStockAttributeModel.BarCode = model.BarCode;

            WareAttributeDAL wareAttributeDAL = new WareAttributeDAL();
            wareAttributeDAL.Helper = this.Helper;
            wareAttributeModel.BarCode = model.BarCode;

            base.Helper.ExecuteBatch(
                delegate
                {
                    row = base.Helper.ExecuteNonQuery("WareMap.UpdateOneWare", model);
                    row += wareStockAttributeDAL.Update(wareStockAttributeModel);
                    row += wareAttributeDAL.Update(wareAttributeModel);
                });
            return row;
        }

        public int Deletes(IList<Model.WareInfoModel> barCodes)
        {
            int row = 0;
            WareAttributeDAL wareAttributeDAL = new WareAttributeDAL();
            WareStockAttributeDAL wareStockAttributeDAL = new WareStockAttributeDAL();
            wareStockAttributeDAL.Helper = this.Helper;
            wareAttributeDAL.Helper = this.Helper;
            base.Helper.ExecuteBatch(
                delegate
                {
                    // For each entry, the stock attribute and attribute rows are deleted before
                    // the ware row and every count is added to row. An empty list returns 0.
                    foreach (Model.WareInfoModel model in barCodes)
                    {
                        row += wareStockAttributeDAL.Delete(model.BarCode);
                        row += wareAttributeDAL.Delete(model.BarCode);
                        row += base.Helper.ExecuteNonQuery("WareMap.DeleteOneWare", model.BarCode);
                    }
                });
            return row;
        }

        /// <summary>
        /// Wraps the bar code in a one-element WareInfoModel list so a single delete takes the same
        /// batched path as Deletes.
        /// </summary>
        public int Delete(string barCode)
        {
            IList<Model.WareInfoModel> listModel = new List<Model.WareInfoModel>();
            Model.WareInfoModel model = new Model.WareInfoModel();
            model.BarCode = barCode;
            listModel.Add(model);
            return Deletes(listModel);
        }
	}
}
