/*
 * A request model with no fields of its own, typed to return ResDepartmentResult.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    public class ReqFindDepartment : ReqBaseModel<ResDepartmentResult>
    {
    }
}
