/*
 * Data holder for one shipment record: who and what carries it (driver, car, delivery, line), its
 * bill and shipment numbers, company and group, and its audit, lock and edit trails. Unlike the
 * reply classes it does not extend SdkResponse, and every member is a plain field behind a
 * pass-through property with no logic.
 */
using System;
namespace lanvevio.Sdk.RspModel
{
    /// <summary>
    /// 发运信息
    /// </summary>
    public class ShipInfo
    {
        /// <summary>
        /// Names and their ids (DriverName and DriverId, LineName and LineId, DeliveryName and
        /// DeliveryId) are independent properties; setting one does not update the other.
        /// </summary>
        string driverName;

        public string DriverName
        {
            get { return driverName; }
            set { driverName = value; }
        }
        string carNumber;

        public string CarNumber
        {
            get { return carNumber; }
            set { carNumber = value; }
        }
        string lineName;

        public string LineName
        {
            get { return lineName; }
            set { lineName = value; }
        }
        string deliveryName;

        public string DeliveryName
        {
            get { return deliveryName; }
            set { deliveryName = value; }
        }
        string shipNo;

        public string ShipNo
        {
            get { return shipNo; }
            set { shipNo = value; }
        }
        string companyId;

        public string CompanyId
        {
            get { return companyId; }
            set { companyId = value; }
        }
        string billNo;

        public string BillNo
        {
            get { return billNo; }
            set { billNo = value; }
        }
        /// <summary>
        /// DateTime is a value type, so an unset Createtime, AuditTime, LockedTime or EditTime
        /// reads as DateTime.MinValue, not null; an unset time can only be told apart by comparing
        /// with that value.
        /// </summary>
        DateTime createtime;

        public DateTime Createtime
        {
            get { return createtime; }
            set { createtime = value; }
        }
        /// <summary>
        /// ShipDate and ShipTime are strings kept apart from the DateTime fields; no parsing or
        /// format check happens here, so they may disagree with Createtime.
        /// </summary>
        string shipDate;

        public string ShipDate
        {
            get { return shipDate; }
            set { shipDate = value; }
        }
        string shipTime;

        public string ShipTime
        {
            get { return shipTime; }
            set { shipTime = value; }
        }
        string carId;

        public string CarId
        {
            get { return carId; }
            set { carId = value; }
        }
        string driverId;

        public string DriverId
        {
            get { return driverId; }
            set { driverId = value; }
        }
        string deliveryId;

        public string DeliveryId
        {
            get { return deliveryId; }
            set { deliveryId = value; }
        }
        string groupId;

        public string GroupId
        {
            get { return groupId; }
            set { groupId = value; }
        }
        string lineId;

        public string LineId
        {
            get { return lineId; }
            set { lineId = value; }
        }
        /// <summary>
        /// ShipState is a bare int whose codes are not defined in this class; it defaults to 0.
        /// </summary>
        int shipState;

        public int ShipState
        {
            get { return shipState; }
            set { shipState = value; }
        }
        string creatorId;

        public string CreatorId
        {
            get { return creatorId; }
            set { creatorId = value; }
        }
        string auditorId;

        public string AuditorId
        {
            get { return auditorId; }
            set { auditorId = value; }
        }
        DateTime auditTime;

        public DateTime AuditTime
        {
            get { return auditTime; }
            set { auditTime = value; }
        }
        /// <summary>
        /// IsLocked is an int flag rather than a bool, defaulting to 0; LockerId and LockedTime are
        /// separate fields, so nothing keeps them in step with it.
        /// </summary>
        int isLocked;

        public int IsLocked
        {
            get { return isLocked; }
            set { isLocked = value; }
        }
        string lockerId;

        public string LockerId
        {
            get { return lockerId; }
            set { lockerId = value; }
        }
        DateTime lockedTime;

        public DateTime LockedTime
        {
            get { return lockedTime; }
            set { lockedTime = value; }
        }
        DateTime editTime;

        public DateTime EditTime
        {
            get { return editTime; }
            set { editTime = value; }
        }
        /// <summary>
        /// ShipFlag is a string, unlike the int ShipState, and is not checked against it.
        /// </summary>
        string shipFlag;

        public string ShipFlag
        {
            get { return shipFlag; }
            set { shipFlag = value; }
        }
        string editorId;

        public string EditorId
        {
            get { return editorId; }
            set { editorId = value; }
        }
    }
}
