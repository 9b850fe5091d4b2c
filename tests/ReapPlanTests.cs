/*
 * Tests the harvest plan board and the sales orders made from a confirmed plan. NewPlan and
 * Allocate build a plan with one product row and allocation rows to partners. The tests check
 * defaults taken from the user and from planting orders, derived amounts and discounts, save
 * checks, clearing on a shop change, one order per partner through the fmStockMode dialog, and
 * copy and lookup rules.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using XzzLibrary.Source;
using Xunit;

namespace AlroVo.Tests
{
    /// <summary>Harvest plans (uiProduceReapPlan) and sales orders made from them (fmStockMode), produce.md part B.</summary>
    public class ReapPlanTests
    {
        /// <summary>A new plan with one product row from the planting order, counted in boxes (10 kg).</summary>
        private static void NewPlan(Board b, string number)
        {
            b.Toolbar("新增");
            b.Pick("tbxShop", "S01");
            b.CellButton("gdDetail", 0, "ProductName", "261203001");
            b.CellButton("gdDetail", 0, "CurUnitName", "U02");
            b.EditCell("gdDetail", 0, "CurNumber", number);
        }

        /// <summary>
        /// Inserts a blank allocation row at the given index, then sets the partner, the quantity
        /// and the untaxed price.
        /// </summary>
        private static void Allocate(Board b, int row, string partner, string number, string price)
        {
            b.RowMenu("gdList", row, "插入行");
            b.CellButton("gdList", row, "CopartnerName", partner);
            b.EditCell("gdList", row, "CurNumber", number);
            b.EditCell("gdList", row, "CurPrice", price);
        }

        [Fact]
        public void NewPlanTakesTheUsersShopAndProductsFromPlantingOrders()
        {
            using (var b = new Board("ProduceReapPlan"))
            {
                b.Toolbar("新增");
                // A new plan takes shop S01 and its name from the user. Picking a product offers
                // planting orders 261203001 and 261203002 and copies batch S01.1 and unit U01 from
                // the chosen one.
                Assert.Equal("S01", b.Master["ShopCode"]);
                Assert.Equal("东区基地", b.Master["ShopName"]);
                b.CellButton("gdDetail", 0, "ProductName", "261203001");
                Assert.Equal(new[] { "261203001", "261203002" }, b.Offered.Cast<DataRowView>().Select(r => (string)r["BillNo"]));
                DataRowView product = b.Rows("DetailSource").Single();
                Assert.Equal("S01.1", product["TheBatch"]);
                Assert.Equal("U01", product["CurUnitCode"]);
                b.CellButton("gdDetail", 0, "CurUnitName", "U02");
                Assert.Equal(new[] { "U01", "U02" }, b.Offered.Cast<DataRowView>().Select(r => (string)r["TheCode"]));
                // The unit picker offers U01 and U02, and U02 brings rate 10.
                Assert.Equal(10m, product["CurUnitRate"]);
            }
        }

        [Fact]
        public void AllocationAmountsAndDiscountFollowNumberPriceAndRate()
        {
            using (var b = new Board("ProduceReapPlan"))
            {
                NewPlan(b, "100");
                b.RowMenu("gdList", 0, "插入行");
                b.CellButton("gdList", 0, "CopartnerName", "K01");
                Assert.Equal(new[] { "K01", "K02" }, b.Offered.Cast<DataRowView>().Select(r => (string)r["TheCode"]));
                // With a 10 % discount, 10 × 5 = 50 gives AgioMoney 5. Typing AgioMoney 10 turns
                // the rate back into 10 / 50 = 20 %. DetailNo 1 ties the allocation to product row
                // 1.
                b.EditCell("gdList", 0, "AgioRate", "10");
                b.EditCell("gdList", 0, "CurNumber", "10");
                b.EditCell("gdList", 0, "CurPrice", "5");
                DataRowView allocation = b.Rows("ListSource").Single();
                Assert.Equal(50m, allocation["CurMoney"]);
                Assert.Equal(5m, allocation["AgioMoney"]);
                b.EditCell("gdList", 0, "AgioMoney", "10");
                Assert.Equal(20m, allocation["AgioRate"]);
                Assert.Equal(1, allocation["DetailNo"]);

                // Deleting all rows still leaves one blank allocation. Clearing its partner
                // empties Copartner but leaves the product's SrcBillNo, and clearing the product's
                // unit empties its rate.
                b.RowMenu("gdList", 0, "删除全部行");
                Assert.Single(b.Rows("ListSource"));
                b.ClearCell("gdList", 0, "CopartnerName");
                Assert.Equal(System.DBNull.Value, allocation["Copartner"]);
                Assert.Equal("261203001", b.Rows("DetailSource")[0]["SrcBillNo"]);
                b.ClearCell("gdDetail", 0, "CurUnitName");
                Assert.Equal(System.DBNull.Value, b.Rows("DetailSource")[0]["CurUnitRate"]);
            }
        }

        [Fact]
        public void SaveChecksProductsAllocationsAndOverAllocation()
        {
            using (var b = new Board("ProduceReapPlan"))
            {
                // Save reports, in turn, a row with no product, a zero planned quantity and a zero
                // allocation quantity. Picking a partner before a logistics body gets its own
                // message.
                b.Toolbar("新增");
                b.Toolbar("保存");
                Assert.Equal("第1行记录未选择[商品]！", b.Messages.Last());
                b.CellButton("gdDetail", 0, "ProductName", "261203001");
                b.Toolbar("保存");
                Assert.Equal("第1行记录预计采摘数量为0，请重新输入！", b.Messages.Last());
                b.EditCell("gdDetail", 0, "CurNumber", "100");
                b.RowMenu("gdList", 0, "插入行");
                b.CellButton("gdList", 0, "CopartnerName", "K01");
                Assert.Equal("请先选择物流机构！", b.Messages.Last());
                b.Toolbar("保存");
                Assert.Equal("分配表,第1行记录[分配数量]为0，请重新输入！", b.Messages.Last());

                b.Toolbar("取消");
                // A fresh plan of 100 is then refused for a zero price, and for allocations of 60
                // + 50 = 110 over the 100 planned. Cutting row 1 to 40 makes 100, and both rows
                // are saved.
                NewPlan(b, "100");
                Allocate(b, 0, "K01", "60", "0");
                b.Toolbar("保存");
                Assert.Equal("分配表,第1行记录[未税单价]为0，请重新输入！", b.Messages.Last());
                b.EditCell("gdList", 0, "CurPrice", "2");
                Allocate(b, 1, "K02", "50", "2");
                b.Toolbar("保存");
                Assert.Equal("第1行记录的[分配数量]超过预计采摘数量[10]!请重新分配!", b.Messages.Last());
                b.EditCell("gdList", 1, "CurNumber", "40");
                int messages = b.Messages.Count;
                b.Toolbar("保存");
                Assert.Equal(messages, b.Messages.Count);
                Assert.Equal(2, b.Db.Table("ProduceReapPlanList").Select("BillNo = '" + b.Master["BillNo"] + "'").Length);
            }
        }

        [Fact]
        public void AnotherShopClearsTheProductsAndTheirAllocations()
        {
            using (var b = new Board("ProduceReapPlan"))
            {
                b.Ui.MasterSource.Locate("2612010001");
                b.Toolbar("修改");
                // Changing the shop of a stored plan empties the products to one blank row
                // numbered 1 and drops every allocation.
                b.Pick("tbxShop", "S02");
                Assert.Equal(1, b.Rows("DetailSource").Single()["RowNo"]);
                Assert.Equal(System.DBNull.Value, b.Rows("DetailSource").Single()["ProductCode"]);
                Assert.Empty(b.Rows("ListSource"));
            }
        }

        [Fact]
        public void AConfirmedPlanMakesOneSalesOrderPerPartner()
        {
            using (var b = new Board("ProduceReapPlan"))
            {
                // An allocation whose partner was cleared goes to no order.
                b.Db.Table("ProduceReapPlanList").Rows.Add("2612010001", 1, null, null, null, 5m, 2m, 10m);
                b.Ui.MasterSource.ExerciseProperty.RefurbishAll();
                b.Ui.MasterSource.Locate("2612010001");
                // Registers an action run when an fmStockMode form is shown: it fills the remark
                // and runs the export, so the click below completes on its own.
                Board.WhenShown<fmStockMode>(f => { f.tbxRemark.EditText = "周一送货"; f.btnExec.PerformClick(); });
                b.Click("btnToStockIn");
                // One sales order form is opened per partner. Transferred holds the values passed
                // to each, with the plan number at 10, the remark at 12 and the partner code at
                // 13.
                var orders = Application.OpenForms.OfType<Form>().Where(f => f.Tag is uiSaleOrder).ToList();
                Assert.Equal(new object[] { "K01", "K02" }, orders.Select(f => ((uiSaleOrder)f.Tag).Transferred[13]).OrderBy(k => k));
                var first = ((uiSaleOrder)orders[0].Tag).Transferred;
                Assert.Equal("2612010001", first[10]);
                Assert.Equal("周一送货", first[12]);
                Assert.Equal("K", first[14]);
                orders.ForEach(f => f.Close());

                // After confirmation is cancelled the button refuses to make orders.
                b.Toolbar("取消确认");
                b.Click("btnToStockIn");
                Assert.Equal("单据未确认，不能生成销售订单！", b.Messages.Last());
            }
        }

        [Fact]
        public void CopyIsRefusedOnceTodaysPlanExistsAndStaffLookupsFollowTheDepartment()
        {
            using (var b = new Board("ProduceReapPlan"))
            {
                b.Ui.MasterSource.Locate("2612010001");
                // Copying sets today as the date. Once that copy is saved, copying again is
                // refused because the shop already has today's plan.
                b.Toolbar("复制");
                Assert.Equal(System.DateTime.Today, b.Master["TheDate"]);
                b.Toolbar("保存");
                b.Ui.MasterSource.Locate("2612010001");
                b.Toolbar("复制");
                Assert.Equal("[东区基地]今天的采收计划已经拟写，不能复制！", b.Messages.Last());

                b.Toolbar("修改");
                b.Pick("tbxShop", "S01");
                // With shop S01 and department D0101, the department picker offers D01 and D0101,
                // and the director picker only E04.
                b.Pick("tbxDept", "D0101");
                Assert.Equal(new[] { "D01", "D0101" }, b.Offered.Cast<DataRowView>().Select(r => (string)r["TheCode"]));
                b.Pick("tbxDirector", "E04");
                Assert.Equal(new[] { "E04" }, b.Offered.Cast<DataRowView>().Select(r => (string)r["TheCode"]));
                // After the history button, tabControl1 has a History page.
                b.Click("btnHistory");
                Assert.NotNull(b.Get<TabControl>("tabControl1").TabPages["History"]);
            }
        }
    }
}
