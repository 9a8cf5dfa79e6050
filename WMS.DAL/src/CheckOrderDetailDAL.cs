/*
 * Reads and writes check order detail rows through CheckOrderDetailMap statements on the inherited
 * Helper. Rows are keyed by a checkout number string, a detail id or a detail model. Each method
 * is a single Helper call, so callers that need several steps kept together must combine them
 * themselves.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
	/// <summary>
	/// DAL:CheckOrderDetail
	/// </summary>
	public class CheckOrderDetailDAL : IDAL
	{
		/// <summary>
		/// SelectForCheckedOutNO and SelectForCheckOutNO differ only in the statement id they run;
		/// both return ViewCheckOrderDetail rows for the given checkout number.
		/// </summary>
		public IList<Model.ViewCheckOrderDetail> SelectForCheckedOutNO(string checkOutNO)
		{
			return base.Helper.QueryForList<Model.ViewCheckOrderDetail>("CheckOrderDetailMap.SelectForCheckedOutNO", checkOutNO);
		}	
		
		public IList<Model.ViewCheckOrderDetail> SelectForCheckOutNO(string checkOutNO)
		{
			return base.Helper.QueryForList<Model.ViewCheckOrderDetail>("CheckOrderDetailMap.SelectForCheckOutNO", checkOutNO);
		}	
		
		public int Insert(Model.CheckOrderDetailModel model)
		{
			return base.Helper.ExecuteNonQuery("CheckOrderDetailMap.Insert", model);
		}	
		
		public Model.CheckOrderDetailModel SelectForCheckOutDetailId(int checkOutDetailId)
		{
			return base.Helper.QueryForModel<Model.CheckOrderDetailModel>("CheckOrderDetailMap.SelectForCheckOutDetailId", checkOutDetailId);
		}
		
		public int Update(Model.CheckOrderDetailModel model)
		{
			return base.Helper.ExecuteNonQuery("CheckOrderDetailMap.Update", model);
		}
		
		public int Delete(Model.CheckOrderDetailModel model)
		{
			return base.Helper.ExecuteNonQuery("CheckOrderDetailMap.Delete", model);
		}

        /// <summary>
        /// Runs the same CheckOrderDetailMap.SelectForCheckOutNO statement as SelectForCheckOutNO,
        /// but asks Helper to map the rows into ViewOrderInfo instead of ViewCheckOrderDetail.
        /// </summary>
        public IList<Model.ViewOrderInfo> SelectViewOrderInfoForCheckOutNO(string checkOutNO)
        {
            return Helper.QueryForList<Model.ViewOrderInfo>("CheckOrderDetailMap.SelectForCheckOutNO", checkOutNO);
        }

        public IList<Model.ViewOrderInfo> SelectViewOrderInfoForCheckOutNOUsedPrintOrder(string checkOutNO)
        {
            return Helper.QueryForList<Model.ViewOrderInfo>("CheckOrderDetailMap.SelectViewOrderInfoForCheckOutNOUsedPrintOrder", checkOutNO);
        }
	}	
}
