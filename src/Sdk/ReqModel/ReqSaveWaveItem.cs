/*
 * Request parameters for a save call answered by ResVoidResult: a wave number, an operator id and
 * an array of ResWaveItem rows. ResWaveItem is the same row type ResWaveItemResult returns, so
 * rows read from that response can be edited and sent back here.
 */
using lanvevio.Sdk.RspModel;

namespace lanvevio.Sdk.ReqModel
{
    /// <summary>
    /// 波次单扫描保存
    /// </summary>
    public class ReqSaveWaveItem : ReqBaseModel<ResVoidResult>
    {

        string _waveNo;

        public string WaveNo
        {
            get
            {
                return _waveNo;
            }
            set
            {
                _waveNo = value;
            }
        }


        string _operaotrId;

        /// <summary>
        /// The property name keeps the spelling OperaotrId, and callers must use it as written.
        /// </summary>
        public string OperaotrId
        {
            get
            {
                return _operaotrId;
            }
            set
            {
                _operaotrId = value;
            }
        }

        /// <summary>
        /// The array reference is stored as given, so later changes the caller makes to its
        /// elements also show in this request; it may be null or empty.
        /// </summary>
        ResWaveItem[] _waveItems;

        public ResWaveItem[] WaveItems
        {
            get
            {
                return _waveItems;
            }
            set
            {
                _waveItems = value;
            }
        }
        
    }
}
