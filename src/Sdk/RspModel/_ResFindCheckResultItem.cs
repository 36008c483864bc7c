/*
 * ResBindBox extends SdkResponse with a ResultData of type _BindBox, whose only content is a BoxId
 * string.
 */
using lanvevio.Domain;

namespace lanvevio.Sdk.RspModel
{
    public class ResBindBox : SdkResponse
    {
        private _BindBox _ResultData;

        public _BindBox ResultData
        {
            get { return _ResultData; }
            set { _ResultData = value; }
        }


    }

    /// <summary>
    /// Holds only BoxId, which stays null until set.
    /// </summary>
    public class _BindBox
    {
        private string _BoxId;

        public string BoxId
        {
            get { return _BoxId; }
            set { _BoxId = value; }
        }
    }
}
