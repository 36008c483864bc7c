using System;
using lanvevio.BL;
using lanvevio.Dal;
using lanvevio.Sdk;
using lanvevio.Sdk.ReqModel;
using lanvevio.Sdk.RspModel;
using Xunit;

namespace lanvevio.Tests
{
    /// <summary>
    /// The server calls that no screen makes, sent through their Dal methods to the stand-in.
    /// </summary>
    public class DalTests
    {
        private static void Answered(SdkResponse res, string msg)
        {
            Assert.True(res.IsSuccess(), res.Msg);
            Assert.Equal(msg, res.Msg);
        }

        [Fact]
        public void Each_call_posts_to_its_path_and_comes_back_as_the_stand_ins_answer()
        {
            Stand.SignIn();
            Answered(ItemSkuDal.Find(new ReqFindSku()), "已查询SKU");
            Answered(ItemSkuDal.FindByLocation(new ReqFindSku()), "已查询库位SKU");
            Answered(ItemSkuDal.InitLocation(new ReqInitLocation { warehouseId = "W001", ItemId = "I001", LocationNo = "A-01-01" }), "库位已初始化");
            Answered(ItemSkuDal.ModifyItem(new ReqModifyItemVolume { ItemId = "I001", PkgUnit = "箱", PkgRatio = 12, PkgWeight = 1.5m }), "商品体积已修改");
            Answered(ItemSkuDal.ItemVolumeValid(new ReqValid()), "可以录入商品体积");
            Answered(ItemSkuDal.UpdateItemBar(new ReqUpdateItemBarCode()), "商品条码已修改");
            Answered(TransferDal.ValidTargetLocation(new ReqValidTargetLocation { WarehouseId = "W001", LocationNo = "A-01-02", StockId = "S1" }), "可以移入目标库位");
            Answered(TransferDal.SaveTransfer(new ReqSaveTransfer()), "移库任务已保存");
            Answered(UserDal.LoginOut(new ReqLockOperator { OperatorId = "U001" }), "已退出登录");
            Answered(UserDal.UpdatePwd(new ReqEditPaw { OldPwd = "1", NewPwd = "2", ConfirmwPwd = "2" }), "密码已修改");
            Answered(WarehouseDal.DelStock(new ReqGetLotNo()), "库存已删除");
            Answered(WarehouseDal.GetLotNo(new ReqGetLotNo()), "条码号已生成");
            Answered(PmsStockDal.ReceiptConfirm(new ReqReceiptConfirm { StockBillNo = "PO0001", WarehouseId = "W001" }), "检货已确认");
            Answered(PmsStockDal.ReqUnLockOperator(new ReqLockOperator { OperatorId = "U001", PkId = "PO0001" }), "采购单已解锁");
            Answered(ReceiveDal.SavePurStock(new ReqPsmStock { PmsOrderNo = "PO0001", OperaotrId = "U001" }), "收货已保存");
            Answered(CheckDal.GetCheckInfo(new ReqCheck()), "已获取盘点对象");
            // GetCheckTaskItem is checked for success only.
            Assert.True(CheckDal.GetCheckTaskItem(new ReqCheckTaskGetLocationItem()).IsSuccess());

            ResWarehouseInfo warehouses = WarehouseDal.FindAll(new ReqWarehouse { CompanyId = "C001" });
            Assert.True(warehouses.IsSuccess());
            Assert.Equal(new[] { "一号仓", "二号仓" }, Array.ConvertAll(warehouses.ResultData, w => w.WarehouseName));

            // ResultData decodes as one record here, not an array.
            ResFindShip ship = TranportDal.FindByBillNo(new ReqFindShip());
            Assert.True(ship.IsSuccess());
            Assert.Equal("SC0001", ship.ResultData.BillNo);
            Assert.Equal("沪A12345", ship.ResultData.CarNumber);
            Assert.Equal(1, ship.ResultData.ShipState);

            ResLocationItemModel skus = ShelvesDal.GetSkus(new ReqFindLocation());
            Assert.True(skus.IsSuccess());
            // Every field of the empty request is skipped when matching, so all rows match: two of
            // them.
            Assert.Equal(2, skus.ResultData.Length);

            // The new check's ids come back in ResultData.
            ResSaveCheck check = CheckDal.SaveCheckOrder(new ReqCheckOrder { OperatorId = "U001", PointId = "P1", WarehouseId = "W001", BillState = 1 });
            Assert.True(check.IsSuccess());
            Assert.Equal("CK0001", check.ResultData.CheckId);
            Assert.Equal("PD0001", check.ResultData.BillNo);
        }

        [Fact]
        public void ConfigDal_Get_gives_the_first_configs_value_else_an_empty_string_when_none_is_found_or_the_call_fails()
        {
            Stand.SignIn();
            // PickPrint gives 1. An unknown code gives an empty string rather than an error, and
            // so does a server that does not answer.
            Assert.Equal("1", ConfigDal.Get("C001", "PickPrint"));
            Assert.Equal("", ConfigDal.Get("C001", "NoSuchCode"));
            GConfig.ServerUrl = "http://127.0.0.1:" + Stand.FreePort();
            Assert.Equal("", ConfigDal.Get("C001", "PickPrint"));
        }
    }
}
