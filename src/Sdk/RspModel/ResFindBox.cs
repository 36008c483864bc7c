namespace lanvevio.Sdk.RspModel
{
	/// <summary>
	/// 备货单下的周转箱信息
	/// </summary>
	public class ResFindBHBox : SdkResponse
	{
		/// <summary>  结果数据	/// </summary>
		private FindBHBox _resultdata;

		/// <summary>
		/// 结果数据
		/// </summary>
		public FindBHBox ResultData
		{
			// ResultData is null until it is assigned. Nothing in this class sets it.
			get { return _resultdata; }
			set { _resultdata = value; }
		}
	}


	/// <summary>
	/// This is the data for one tote box, returned with ResFindBHBox. Each field is stored exactly
	/// as given, with no checks.
	/// </summary>
	public class FindBHBox
	{
		/// <summary>
		/// 箱子条码编号
		/// </summary>
		private long _BoxBillNo;
		/// <summary>
		/// 目标库区
		/// </summary>
		private string _TargetLocation;
		/// <summary>
		/// 目标仓库
		/// </summary>
		private string _TargetWHId;
		/// <summary>
		/// 商品名称
		/// </summary>
		private string _ItemName;
		/// <summary>
		/// 颜色
		/// </summary>
		private string _ColorName;
		/// <summary>
		/// 商品规格
		/// </summary>
		private string _ItemSpec;
		/// <summary>
		/// 数量
		/// </summary>
		private decimal _StockQty;
		/// <summary>
		/// PickId, UnitName and ItemNo have no field doc comments. Their meaning is given on the
		/// matching properties below.
		/// </summary>
		private string _PickId;
		private string _UnitName;
		private string _ItemNo;

        /// <summary>
        /// 箱子条码编号
        /// </summary>
		public long BoxBillNo
		{
			// BoxBillNo is a long, so a box barcode is taken as a number. Leading zeros in a
			// scanned code are lost.
			get { return _BoxBillNo; }
			set { _BoxBillNo = value; }
		}
        /// <summary>
        /// 目标库区
        /// </summary>
		public string TargetLocation
		{
			get { return _TargetLocation; }
			set { _TargetLocation = value; }
		}
        /// <summary>
        /// 目标仓库
        /// </summary>
		public string TargetWHId
		{
			get { return _TargetWHId; }
			set { _TargetWHId = value; }
		}
        /// <summary>
        /// 商品名称
        /// </summary>
		public string ItemName
		{
			get { return _ItemName; }
			set { _ItemName = value; }
		}
        /// <summary>
        /// 颜色
        /// </summary>
		public string ColorName
		{
			get { return _ColorName; }
			set { _ColorName = value; }
		}
        /// <summary>
        /// 商品规格
        /// </summary>
		public string ItemSpec
		{
			get { return _ItemSpec; }
			set { _ItemSpec = value; }
		}
        /// <summary>
        /// 数量
        /// </summary>
		public decimal StockQty
		{
			// StockQty is a decimal, so quantities can be fractional. It defaults to 0 when not
			// set.
			get { return _StockQty; }
			set { _StockQty = value; }
		}
		/// <summary>
		/// 拣选内单号
		/// </summary>
		public string PickId
		{
			get { return _PickId; }
			set { _PickId = value; }
		}
		/// <summary>
		/// 计量单位
		/// </summary>
		public string UnitName
		{
			get { return _UnitName; }
			set { _UnitName = value; }
		}
		/// <summary>
		/// 商品编码
		/// </summary>
		public string ItemNo
		{
			get { return _ItemNo; }
			set { _ItemNo = value; }
		}
	}
}
