/*
 * Models for wave pick rows. ResWaveItemResult extends SdkResponse and returns an array of
 * ResWaveItem. Each row carries wave, company and item identity, several barcode levels, a package
 * id, planned and actual quantities, and check status. ReqSaveWaveItem sends the same row type
 * back, so one row object can move from a response into a save request. Every member is a plain
 * field-backed property without validation.
 */
namespace lanvevio.Sdk.RspModel
{
    public class ResWaveItemResult : SdkResponse
    {
        ResWaveItem[] _resultData;

        /// <summary>
        /// Null until assigned; callers iterating the rows must check it first.
        /// </summary>
        public ResWaveItem[] ResultData
        {
            get
            {
                return _resultData;
            }
            set
            {
                _resultData = value;
            }

        }
    }


    /// <summary>
    /// A single pick line within a wave. WaveId and WaveNo are both kept, so a row can be matched
    /// by either.
    /// </summary>
    public class ResWaveItem
    {
        string _waveId;

        public string WaveId
        {
            get
            {
                return _waveId;
            }
            set
            {
                _waveId = value;
            }

        }

        string _companyId;

        public string CompanyId
        {
            get
            {
                return _companyId;
            }
            set
            {
                _companyId = value;
            }
        }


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


        /// <summary>
        /// Item id, number, name, spec, color and unit describe the product and are copied as
        /// given, with no lookup.
        /// </summary>
        string _itemId;

        public string ItemId
        {
            get
            {
                return _itemId;
            }
            set
            {
                _itemId = value;
            }
        }

        string _itemNo;

        public string ItemNo
        {
            get
            {
                return _itemNo;
            }
            set
            {
                _itemNo = value;
            }
        }

        string _itemName;

        public string ItemName
        {
            get
            {
                return _itemName;
            }
            set
            {
                _itemName = value;
            }
        }


        string _itemSpec;

        public string ItemSpec
        {
            get
            {
                return _itemSpec;
            }
            set
            {
                _itemSpec = value;
            }
        }



        string _colorName;

        public string ColorName
        {
            get
            {
                return _colorName;
            }
            set
            {
                _colorName = value;
            }
        }

        string _UnitName;

        public string UnitName
        {
            get
            {
                return _UnitName;
            }
            set
            {
                _UnitName = value;
            }
        }


        /// <summary>
        /// Barcode, MidBarcode, BigBarcode and PkgBarcode are four separate codes on one row. The
        /// class does not say which one a scan matched, so lookup code must compare against each
        /// one it supports.
        /// </summary>
        string _barcode;

        public string Barcode
        {
            get
            {
                return _barcode;
            }
            set
            {
                _barcode = value;
            }
        }


        string _midBarcode;

        public string MidBarcode
        {
            get
            {
                return _midBarcode;
            }
            set
            {
                _midBarcode = value;
            }
        }

        string _bigBarcode;

        public string BigBarcode
        {
            get
            {
                return _bigBarcode;
            }
            set
            {
                _bigBarcode = value;
            }
        }


        string _pkgBarcode;

        public string PkgBarcode
        {
            get
            {
                return _pkgBarcode;
            }
            set
            {
                _pkgBarcode = value;
            }
        }



        /// <summary>
        /// Package id, held apart from PkgBarcode; nothing here links the two.
        /// </summary>
        string _PackageId;

        public string PackageId
        {
            get
            {
                return _PackageId;
            }
            set
            {
                _PackageId = value;
            }
        }



        /// <summary>
        /// Quantities are decimal, so fractional amounts stay exact. PickQty and RealQty are
        /// independent: no code here keeps RealQty at or below PickQty, or above zero.
        /// </summary>
        decimal _pickQty;

        public decimal PickQty
        {
            get
            {
                return _pickQty;
            }
            set
            {
                _pickQty = value;
            }
        }


        decimal _realQty;

        public decimal RealQty
        {
            get
            {
                return _realQty;
            }
            set
            {
                _realQty = value;
            }
        }

        /// <summary>
        /// Check status as an int. An unset row reads 0, and this class gives no meaning to any
        /// value.
        /// </summary>
        int _checkState;

        public int CheckState
        {
            get
            {
                return _checkState;
            }
            set
            {
                _checkState = value;
            }
        }


        string _checkerId;

        /// <summary>
        /// Checker id and check time are set apart from CheckState, so a row can carry a state with
        /// no checker, or the reverse.
        /// </summary>
        public string CheckerId
        {
            get
            {
                return _checkerId;
            }
            set
            {
                _checkerId = value;
            }
        }


        string _checkTime;

        /// <summary>
        /// The check time is a string, not a DateTime. Parsing and its format are left to the
        /// reader, and an unset time reads null.
        /// </summary>
        public string CheckTime
        {
            get
            {
                return _checkTime;
            }
            set
            {
                _checkTime = value;
            }
        }
    }
}
