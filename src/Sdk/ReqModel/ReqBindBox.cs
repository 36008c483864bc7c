using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
   /// <summary>
   /// Request that binds a box to a pick, carrying the pick ID, planned box code, picking number
   /// and an integer BoxOrder on top of the shared base fields; its response type is ResBindBox.
   /// </summary>
   public class ReqBindBox: ReqBaseModel<ResBindBox>
    {
		private string pickId;
		/// <summary>
		/// 捡货ID
		/// </summary>
		public string PickId { get => pickId; set => pickId = value; }

		private string boxCode;
		/// <summary>
		///   计划捡货箱
		/// </summary>
		public string BoxCode { get => boxCode; set => boxCode = value; }

		private string pickingNo;
		public string PickingNo { get => pickingNo; set => pickingNo = value; }

		private int boxOrder;
		public int BoxOrder { get => boxOrder; set => boxOrder = value; }
    }
}
