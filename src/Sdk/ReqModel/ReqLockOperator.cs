/*
 * Request model pairing an employee number with a primary key ID, derived from ReqBaseModel with
 * ResVoidResult as its type argument; both properties wrap plain string fields.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// OPEN.WMS.LOCKS.OPERATOR
    /// </summary>
    public class ReqLockOperator : ReqBaseModel<ResVoidResult>
    {

        private string operatorIdField;
        private string pkIdField;

        /// <summary>
        /// 员工编号
        /// </summary>
        public string OperatorId
        {
            get { return this.operatorIdField; }
            set { this.operatorIdField = value; }
        }

        /// <summary>
        /// 主键ID
        /// </summary>
        public string PkId
        {
            get { return this.pkIdField; }
            set { this.pkIdField = value; }
        }
    }
}
