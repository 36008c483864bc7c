/*
 * Defines a response deriving from SdkResponse that carries its payload as an array of
 * ResDepartment records, each a flat set of ID, code, name and parent strings.
 */
using System.Data.SQLite;

namespace lanvevio.Sdk.RspModel
{
    public class ResDepartmentResult : SdkResponse
    {

        /// <summary>
        /// Not initialised here, so it stays null until something sets it.
        /// </summary>
        public ResDepartment[] ResultData { get; set; }
    }
    public class ResDepartment
    {
        /// <summary>
        /// Department
        /// </summary>
        public string DeptId
        { get; set; }
        /// <summary>
        /// 部门编码
        /// </summary>
        public string DeptNo
        { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DeptName
        { get; set; }
        /// <summary>
        /// 部门父级
        /// </summary>
        public string ParentId
        { get; set; }
    }
}
