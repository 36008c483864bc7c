/*
 * Holds one stock record as a plain mutable object: identifiers for the stock row, warehouse, lot
 * and location, quantities, pricing, expiry, and descriptive item, brand, category and packaging
 * text. Each property reads and writes its own private field directly, with no validation,
 * conversion or cross-field calculation. Nothing is computed inside the class, so whoever fills it
 * must supply every value, including the related pricing ones. Properties can be set in any order,
 * and any property that is never set keeps its type's default.
 */
using System;

namespace lanvevio.Domain
{
    /// <summary>
    /// 库存信息实体
    /// </summary>
    public class LocationItem
    {
        #region 字段
        /// <summary>
        /// Key fields for the stock row and where it sits. As reference-type strings they start as
        /// null, not empty, until assigned.
        /// </summary>
        private string stockId;
        private string companyId;
        private string warehouseId;
        private string lotNo;
        private string locationNo;
        private string eId;
        private string itemId;
        /// <summary>
        /// The on-hand and allocated quantities are kept as text, not numbers. Any arithmetic on
        /// them, such as finding the unallocated amount, needs parsing first, and a null or
        /// non-numeric value will fail that parse.
        /// </summary>
        private string onhandQty;
        private string allocQty;
        /// <summary>
        /// The monetary fields are decimals, so they start at 0 rather than null. An unset price is
        /// therefore indistinguishable from a real zero price.
        /// </summary>
        private decimal price;
        private decimal taxRate;
        private decimal taxPrice;
        private decimal fee;
        private decimal totalFee;
        /// <summary>
        /// Nullable so a record with no expiry keeps null instead of a placeholder date.
        /// </summary>
        private Nullable<DateTime> expiryDate;
        /// <summary>
        /// Display names stored alongside the IDs above. Nothing here keeps a name in step with its
        /// ID.
        /// </summary>
        private string warehouseName;
        private string regionDesc;

        /// <summary>
        /// Descriptive item, brand and category data kept on the stock record itself. Callers can
        /// show it without a separate lookup, but it is only as current as whatever last set it.
        /// </summary>
        private string itemNo;
        private string barCode;
        private string itemName;
        private string brandNo;
        private string brandCName;
        private string categoryNo;
        private string categoryCName;
        private string itemSpec;
        private string colorName;

        /// <summary>
        /// Unit and packaging descriptors. They are plain strings with no link to the quantity
        /// fields, so no unit conversion happens here.
        /// </summary>
        private string unitName;
        private string pkgUnit;
        private string packageId;

        #endregion

        #region 属性
        /// <summary>
        /// 库存ID
        /// </summary>
        public string StockId
        {
            get
            {
                return stockId;
            }
            set
            {
                stockId = value;
            }
        }

        /// <summary>
        /// 组织ID
        /// </summary>
        public string CompanyId
        {
            get
            {
                return companyId;
            }
            set
            {
                companyId = value;
            }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseId
        {
            get
            {
                return warehouseId;
            }
            set
            {
                warehouseId = value;
            }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        public string LotNo
        {
            get
            {
                return lotNo;
            }
            set
            {
                lotNo = value;
            }
        }

        /// <summary>
        /// 库位号
        /// </summary>
        public string LocationNo
        {
            get
            {
                return locationNo;
            }
            set
            {
                locationNo = value;
            }
        }

        /// <summary>
        /// 员工ID
        /// </summary>
        public string EId
        {
            get
            {
                return eId;
            }
            set
            {
                eId = value;
            }
        }

        /// <summary>
        /// 物料ID
        /// </summary>
        public string ItemId
        {
            get
            {
                return itemId;
            }
            set
            {
                itemId = value;
            }
        }

        /// <summary>
        /// 库存量
        /// </summary>
        public string OnhandQty
        {
            get
            {
                return onhandQty;
            }
            // Stores the text exactly as given. Leading spaces, commas or an empty string are all
            // kept, and any parsing step downstream sees them as they are.
            set
            {
                onhandQty = value;
            }
        }

        /// <summary>
        /// 已分配库存量
        /// </summary>
        public string AllocQty
        {
            get
            {
                return allocQty;
            }
            // No check that the allocated amount stays within the on-hand amount. Both are strings
            // set independently, so any such rule has to be enforced by the caller.
            set
            {
                allocQty = value;
            }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price
        {
            get
            {
                return price;
            }
            // Changing the price does not update TaxPrice or TotalFee. For example, setting Price
            // to 10 and TaxRate to 0.13 leaves TaxPrice at 0 until it is assigned explicitly.
            set
            {
                price = value;
            }
        }

        /// <summary>
        /// 税率
        /// </summary>
        public decimal TaxRate
        {
            get
            {
                return taxRate;
            }
            // The scale of the rate, whether a fraction or a percentage, is not fixed by this
            // class. Any value is accepted and stored unchanged.
            set
            {
                taxRate = value;
            }
        }

        /// <summary>
        /// 含税单价
        /// </summary>
        public decimal TaxPrice
        {
            get
            {
                return taxPrice;
            }
            // Stored independently of Price and TaxRate. A record can hold a tax-inclusive price
            // that disagrees with the other two.
            set
            {
                taxPrice = value;
            }
        }

        /// <summary>
        /// 费用
        /// </summary>
        public decimal Fee
        {
            get
            {
                return fee;
            }
            // Accepts any decimal, including negatives, since no range is enforced.
            set
            {
                fee = value;
            }
        }

        /// <summary>
        /// 总费用
        /// </summary>
        public decimal TotalFee
        {
            get
            {
                return totalFee;
            }
            // Not derived from Fee or the quantities. It holds exactly what was last assigned and
            // stays 0 if never set.
            set
            {
                totalFee = value;
            }
        }

        /// <summary>
        /// 有效期
        /// </summary>
        public Nullable<DateTime> ExpiryDate
        {
            get
            {
                return expiryDate;
            }
            // Assigning null clears the expiry, and any DateTime value, past or future, is
            // accepted as given.
            set
            {
                expiryDate = value;
            }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName
        {
            get
            {
                return warehouseName;
            }

            // Overwrites the stored name without touching WarehouseId, so the two can drift apart
            // if only one is changed.
            set
            {
                warehouseName = value;
            }
        }

        /// <summary>
        /// 库区描述
        /// </summary>
        public string RegionDesc
        {
            get
            {
                return regionDesc;
            }

            set
            {
                regionDesc = value;
            }
        }

        /// <summary>
        /// 物料编码
        /// </summary>
        public string ItemNo
        {
            get
            {
                return itemNo;
            }

            // The item code sits next to ItemId with no consistency check between them. A caller
            // matching on either must make sure both were filled from the same source.
            set
            {
                itemNo = value;
            }
        }

        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode
        {
            get
            {
                return barCode;
            }

            // Any string, including null or empty, is stored, and no format or length is checked.
            set
            {
                barCode = value;
            }
        }

        /// <summary>
        /// 物料名称
        /// </summary>
        public string ItemName
        {
            get
            {
                return itemName;
            }

            set
            {
                itemName = value;
            }
        }

        /// <summary>
        /// 品牌编码
        /// </summary>
        public string BrandNo
        {
            get
            {
                return brandNo;
            }

            set
            {
                brandNo = value;
            }
        }

        /// <summary>
        /// 品牌名称
        /// </summary>
        public string BrandCName
        {
            get
            {
                return brandCName;
            }

            set
            {
                brandCName = value;
            }
        }

        /// <summary>
        /// 物料分类编码
        /// </summary>
        public string CategoryNo
        {
            get
            {
                return categoryNo;
            }

            set
            {
                categoryNo = value;
            }
        }

        /// <summary>
        /// 物料分类
        /// </summary>
        public string CategoryCName
        {
            get
            {
                return categoryCName;
            }

            set
            {
                categoryCName = value;
            }
        }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string ItemSpec
        {
            get
            {
                return itemSpec;
            }

            // Free text stored unchanged.
            set
            {
                itemSpec = value;
            }
        }

        /// <summary>
        /// 物料颜色
        /// </summary>
        public string ColorName
        {
            get
            {
                return colorName;
            }

            set
            {
                colorName = value;
            }
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName
        {
            get
            {
                return unitName;
            }

            // Stored separately from PkgUnit. Both can be set, either can be null, and no relation
            // between them is kept.
            set
            {
                unitName = value;
            }
        }

        /// <summary>
        /// 包装单位
        /// </summary>
        public string PkgUnit
        {
            get
            {
                return pkgUnit;
            }

            set
            {
                pkgUnit = value;
            }
        }

        /// <summary>
        /// 包装ID
        /// </summary>
        public string PackageId
        {
            get
            {
                return packageId;
            }

            // The last field of the record. Like the others it only stores and returns the value,
            // with null until assigned.
            set
            {
                packageId = value;
            }
        }
        #endregion
    }
}
