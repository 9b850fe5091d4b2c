/*
 * Exercises the production plan board in its plan, planting-order (ProducePlanNow) and standard
 * modules through toolbar, picker and grid actions. Results are read from the master row, the
 * detail row views, the recorded messages and questions, and the tables behind the board. Two
 * tests pass one Database to two boards, so a bill saved by the first is seen by the second.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using XzzLibrary.Source;
using Xunit;

namespace AlroVo.Tests
{
    /// <summary>The production plan board's modes and its other jobs (plan.md J2-J15).</summary>
    public class ProducePlanJobsTests
    {
        /// <summary>
        /// Starts a bill with shop S01, product P001, the given acreage and yield, and a sale price
        /// of 2. It leaves farm type and batch unset, which planting orders still need before
        /// saving.
        /// </summary>
        internal static void NewBill(Board b, string area, string yield)
        {
            b.Toolbar("新增");
            b.Pick("tbxShop", "S01");
            b.Pick("tbxProduct", "P001");
            b.Type("tbxAreaNumber", area);
            b.Type("tbxNumber", yield);
            b.Type("tbxPlanSalePrice", "2");
        }

        [Fact]
        public void PlantingOrderSeedsItsBatchNeedsTypeAndRefusesADuplicateBatch()
        {
            using (var b = new Board("ProducePlanNow"))
            {
                NewBill(b, "2", "400");
                // The batch is seeded from the shop code.
                Assert.Equal("S01.", b.Master["TheBatch"]);
                b.CellButton("gdDetail", 0, "FlowsName", "W01");
                // Cost items 031 and 033 make two cost rows; the 80 typed on row 1 becomes the
                // master total 80.
                b.CellButton("gdDetailCost", 0, "CostItemName", "031", "033");
                b.EditCell("gdDetailCost", 1, "SumMoney", "80");
                Assert.Equal(80m, b.Master["SumMoney"]);

                // Save checks farm type first, then batch uniqueness: S01.1 already exists, while
                // S01.2 is stored as a Dictate row with no FinishDate.
                b.Toolbar("保存");
                Assert.Equal("[种植方式]不能为空，请填写！", b.Messages.Last());
                b.Pick("tbxFarmType", "T01");
                b.Type("tbxTheBatch", "S01.1");
                b.Toolbar("保存");
                Assert.Equal("该批号已经存在,请重新输入新的批号!", b.Messages.Last());
                b.Type("tbxTheBatch", "S01.2");
                int messages = b.Messages.Count;
                b.Toolbar("保存");
                Assert.Equal(messages, b.Messages.Count);
                Assert.Single(b.Db.Table("ProducePlan").Select("PlanKind = 'Dictate' and TheBatch = 'S01.2' and FinishDate is null"));
            }
        }

        [Fact]
        public void NewStandardIsOneAcreWithDefaultCostItems()
        {
            using (var b = new Board("ProduceStandard"))
            {
                b.Toolbar("新增");
                // A new standard is for one acre and already lists cost items 031 and 032.
                Assert.Equal(1m, b.Master["AreaNumber"]);
                Assert.Equal(new object[] { "031", "032" }, b.Rows("DetailSourceCost").Select(r => r["CostItem"]));
                b.CellButton("gdDetail", 0, "FlowsName", "W01");
                b.EditCell("gdDetail", 0, "PlanAreaCostPrice", "120");
                // Cost row 0 (031) takes the step price 120 set on the steps grid, and row 1 is
                // typed as 30, so PlanSumMoney is 120 + 30 = 150 for the one acre.
                b.EditCell("gdDetailCost", 1, "PlanAreaCostPrice", "30");
                Assert.Equal(120m, b.Rows("DetailSourceCost")[0]["PlanAreaCostPrice"]);
                Assert.Equal(150m, b.Master["PlanSumMoney"]);
            }
        }

        [Fact]
        public void StepsAndCostsLoadFromAStandardAndFromAnEarlierPlan()
        {
            using (var b = new Board("ProducePlan"))
            {
                NewBill(b, "3", "400");
                // Source sort C003 loads a standard. WillPick queues the bill the picker returns,
                // and the button copies its acreage of 1, seed SD1, step totals 100 and 200, and
                // total 350 into the bill.
                b.Pick("tbxSrcBillSort", "C003");
                b.WillPick("261202001");
                b.Click("btnProduceStandard");
                Assert.Equal("261202001", b.Master["SrcBillNo"]);
                Assert.Equal(1m, b.Master["AreaNumber"]);
                Assert.Equal("SD1", b.Master["SeedCode"]);
                Assert.Equal(new[] { 100m, 200m }, b.Rows("DetailSource").Select(r => (decimal)r["PlanSumMoney"]));
                Assert.Equal(350m, b.Master["PlanSumMoney"]);

                // Switching the source sort to C002 clears the loaded steps. Picking the earlier
                // plan 261201001 then brings its 10 acres, farm area A01 and costs 600 + 400 =
                // 1000.
                b.Pick("tbxSrcBillSort", "C002");
                Assert.Empty(b.Rows("DetailSource"));
                b.WillPick("261201001");
                b.Get<xzTextBox>("tbxSrcBillNo").PerformBottonClick();
                Assert.Equal(10m, b.Master["AreaNumber"]);
                Assert.Equal("A01", b.Master["FarmArea"]);
                Assert.Equal(new[] { 600m, 400m }, b.Rows("DetailSourceCost").Select(r => (decimal)r["PlanSumMoney"]));
                Assert.Equal(1000m, b.Master["PlanSumMoney"]);
            }
        }

        [Fact]
        public void APlanSavedInTheProgramGivesPlantingOrdersTheAcreageLeftOfIt()
        {
            // Both boards share this Database, so the plan saved by the first is visible to the
            // second.
            XzzLibrary.Server.Database db = AlroVo.Start.Host.LoadDatabase();
            string plan;
            using (var b = new Board("ProducePlan", db))
            {
                NewBill(b, "10", "400");
                b.Type("tbxFinishDate", System.DateTime.Today.AddMonths(3).ToString("yyyy-MM-dd"));
                b.Toolbar("保存");
                plan = (string)b.Master["BillNo"];
            }
            using (var b = new Board("ProducePlanNow", db))
            {
                // Each pass takes the plan as source. The first order is offered all 10 acres and
                // saved with 4, so the second is offered 10 − 4 = 6. The batch gets that number
                // appended to stay unique, and SourceModify back at Locate shows the save went
                // through.
                foreach (string left in new[] { "10", "6" })
                {
                    NewBill(b, "1", "400");
                    b.Pick("tbxSrcBillSort", "C002");
                    b.WillPick(plan);
                    b.Get<xzTextBox>("tbxSrcBillNo").PerformBottonClick();
                    Assert.Equal(decimal.Parse(left), b.Master["AreaNumber"]);
                    b.Type("tbxAreaNumber", "4");
                    b.Pick("tbxFarmType", "T01");
                    b.Type("tbxTheBatch", "S01.1" + left);
                    b.Toolbar("保存");
                    Assert.Equal(xzSourceModify.Locate, b.Ui.MasterSource.SourceModify);
                }
            }
        }

        [Fact]
        public void ProtectedCostItemsAreNeitherRepickedNorDeleted()
        {
            using (var b = new Board("ProducePlan"))
            {
                NewBill(b, "3", "400");
                // Cost item 031 stays in place: repicking row 0 with 032 leaves 031 and 033, and
                // deleting row 0 is refused, while deleting row 1 (033) works.
                b.CellButton("gdDetailCost", 0, "CostItemName", "031", "033");
                b.CellButton("gdDetailCost", 0, "CostItemName", "032");
                Assert.Equal(new object[] { "031", "033" }, b.Rows("DetailSourceCost").Select(r => r["CostItem"]));
                b.RowMenu("gdDetailCost", 0, "删除行");
                Assert.Equal(2, b.Rows("DetailSourceCost").Count);
                b.RowMenu("gdDetailCost", 1, "删除行");
                Assert.Equal(new object[] { "031" }, b.Rows("DetailSourceCost").Select(r => r["CostItem"]));
            }
        }

        [Fact]
        public void DeleteIsRefusedWhileALaterBillUsesTheBill()
        {
            using (var b = new Board("ProducePlan"))
            {
                // Pointing planting order 261203001 at plan 261201001 as its source makes the
                // plan's delete refused, with a message naming both. Clearing the link lets the
                // delete remove the plan and its ProducePlanCost rows.
                DataRow order = b.Db.Table("ProducePlan").Select("BillNo = '261203001'")[0];
                order["SrcBillNo"] = "261201001";
                b.Ui.MasterSource.Locate("261201001");
                b.Toolbar("删除");
                Assert.Equal("单据[261201001]已被单据[261203001]引用，不能修改或删除！", b.Messages.Last());
                Assert.Single(b.Db.Table("ProducePlan").Select("BillNo = '261201001'"));

                order["SrcBillNo"] = System.DBNull.Value;
                b.Ui.MasterSource.Locate("261201001");
                b.Toolbar("删除");
                Assert.Empty(b.Db.Table("ProducePlan").Select("BillNo = '261201001'"));
                Assert.Empty(b.Db.Table("ProducePlanCost").Select("BillNo = '261201001'"));
            }
        }

        [Fact]
        public void DeletingTheLastBillOfTheListReloadsTheListAndTheBoardGoesOn()
        {
            XzzLibrary.Server.Database db = AlroVo.Start.Host.LoadDatabase();
            DataTable plans = db.Table("ProducePlan");
            // A copy of plan 261201001 under number 261201002 is added before the board opens, so
            // the list holds two bills, the added one second.
            DataRow second = plans.NewRow();
            second.ItemArray = plans.Select("BillNo = '261201001'")[0].ItemArray;
            second["BillNo"] = "261201002";
            plans.Rows.Add(second);
            using (var b = new Board("ProducePlan", db))
            {
                DataGridView list = b.Ui.MasterSource.DisapleProperty.Grid;
                // A mouse-down on list row 1 makes that bill current. After its delete the list is
                // reloaded to one row, and the board can still select row 0 and refresh onto
                // 261201001.
                Board.MouseDown(list, 1, 1);
                b.Toolbar("删除");
                Assert.Empty(plans.Select("BillNo = '261201002'"));
                Assert.Equal(1, list.RowCount);
                Board.MouseDown(list, 0, 1);
                b.Toolbar("刷新");
                Assert.Equal("261201001", b.Master["BillNo"]);
            }
        }

        [Fact]
        public void ARepeatPrintNeedsTheMultiPrintRightOrALoginThatHasIt()
        {
            using (var b = new Board("ProducePlan"))
            {
                b.Ui.MasterSource.Locate("261201001");
                // Rendered is a static count, read first so that only this test's renders are
                // compared.
                int rendered = xzPrintRenderer.Rendered;
                // The first preview counts as print 1 and asks nothing.
                b.Toolbar("打印预览");
                Assert.Equal(1, b.Ui.MasterSource.PrintProperty.PrintCountValue);
                Assert.Empty(b.Questions);

                // At a count of 1 a further preview asks for a login with the multi-print right.
                // admin is refused with a message and the count stays 1; boss passes, making it 2,
                // and two renders took place in all.
                b.Login = "admin";
                b.Toolbar("打印预览");
                Assert.Equal("打印次数超过一次，无权进行多次打印！", b.Questions.Last());
                Assert.Equal("输入的用户，无权进行多次打印", b.Messages.Last());
                Assert.Equal(1, b.Ui.MasterSource.PrintProperty.PrintCountValue);

                // A login with no rights on this module at all is refused too.
                b.Db.Table("Users").Rows.Add("clerk", "文员");
                b.Login = "clerk";
                b.Toolbar("打印预览");
                Assert.Equal(1, b.Ui.MasterSource.PrintProperty.PrintCountValue);

                b.Login = "boss";
                b.Toolbar("打印预览");
                Assert.Equal(2, b.Ui.MasterSource.PrintProperty.PrintCountValue);
                Assert.Equal(rendered + 2, xzPrintRenderer.Rendered);
            }
        }

        [Fact]
        public void AClosedBillRefusesStateChangesAndSignEightAsksTheServer()
        {
            using (var b = new Board("ProducePlanNow"))
            {
                // Looks the order row up again each time it is called.
                System.Func<DataRow> order = () => b.Db.Table("ProducePlan").Select("BillNo = '261203001'")[0];
                // With UseState 4 the order counts as closed, as the refusal shows. RefurbishAll
                // lets the board see the changed row before it is located.
                order()["UseState"] = 4;
                b.Ui.MasterSource.ExerciseProperty.RefurbishAll();
                b.Ui.MasterSource.Locate("261203001");
                b.Toolbar("取消确认");
                Assert.Equal("己经结案的单据不能取消确认！", b.Messages.Last());
                Assert.Equal(1, order()["TheState"]);

                order()["UseState"] = 0;
                // With a planting register row for the order, Sign(8) first asks whether to go on.
                // Answering no leaves UseState at 0, and yes sets it to 128.
                b.Db.Table("PlantRegister").Rows.Add("261203001", System.DateTime.Today, 0m, 10m, 0m, 0m, 10m, "admin");
                b.Ui.MasterSource.ExerciseProperty.RefurbishAll();
                b.Ui.MasterSource.Locate("261203001");
                b.Answer = false;
                b.Sign(8);
                Assert.Equal("指令单[261203001]已有种植登记或产出，确定继续吗？", b.Questions.Last());
                Assert.Equal(0, order()["UseState"]);
                b.Answer = true;
                b.Sign(8);
                Assert.Equal(128, order()["UseState"]);

                // Once confirmation is cancelled, Sign(8) is refused and UseState keeps 128.
                b.Toolbar("取消确认");
                b.Sign(8);
                Assert.Equal("单据未确认,不能执行当前操作!", b.Messages.Last());
                Assert.Equal(128, order()["UseState"]);
            }
        }

        [Fact]
        public void CopyLeavesOutTheListedColumnsAndHistoryAndFlowAreShown()
        {
            using (var b = new Board("ProducePlan"))
            {
                b.Ui.MasterSource.Locate("261201001");
                b.Click("btnApprove");
                Assert.Equal(2, b.Offered.Count);

                // Previewing first gives the source a print. The copy keeps shop S01 but gets a
                // new number, an empty FlowChart, state 0 and both cost rows, and saving stores
                // both cost rows under the new number.
                b.Toolbar("打印预览");
                b.Toolbar("复制");
                Assert.NotEqual("261201001", b.Master["BillNo"]);
                Assert.Equal("S01", b.Master["ShopCode"]);
                Assert.Equal(System.DBNull.Value, b.Master["FlowChart"]);
                Assert.Equal(0, b.Master["TheState"]);
                Assert.Equal(2, b.Rows("DetailSourceCost").Count);
                b.Toolbar("保存");
                string copy = (string)b.Master["BillNo"];
                Assert.Equal(2, b.Db.Table("ProducePlanCost").Select("BillNo = '" + copy + "'").Length);
                // A copy starts with no prints: its first preview is no repeat.
                b.Toolbar("打印预览");
                Assert.Empty(b.Questions);
                Assert.Equal(1, b.Ui.MasterSource.PrintProperty.PrintCountValue);

                // The History tab's grid lists the save just made among its actions.
                b.Click("btnHistory");
                TabPage history = b.Get<TabControl>("tabContral").TabPages["History"];
                Assert.Contains(((DataView)((DataGridView)history.Controls[0]).DataSource).Cast<DataRowView>(), r => (string)r["Action"] == "保存");
            }
        }

        [Fact]
        public void PlantedAcreageViewAndInternalTransferToggle()
        {
            using (var b = new Board("ProducePlanNow"))
            {
                // A register row of 600 for the order shows as its single planted-acreage row.
                b.Db.Table("PlantRegister").Rows.Add("261203001", System.DateTime.Today, 0m, 600m, 0m, 0m, 600m, "admin");
                b.Ui.MasterSource.Locate("261203001");
                b.Click("btnPlantView");
                Assert.Equal(600m, b.Offered.Cast<DataRowView>().Single()["AreaNow"]);

                bool shown = b.Get<xzTextBox>("tbxIncludeNumber").Visible;
                // Clicking tlbInclude flips whether tbxIncludeNumber is shown.
                b.Click("tlbInclude");
                Assert.NotEqual(shown, b.Get<xzTextBox>("tbxIncludeNumber").Visible);
            }
        }

        [Fact]
        public void LookupsAreFilteredByTheirParentFields()
        {
            using (var b = new Board("ProducePlan"))
            {
                b.Toolbar("新增");
                // Farm areas need a shop first: picking A01 before S01 is refused and leaves
                // FarmArea empty. After the shop is set, each picker offers only rows under its
                // parent field: A01 and A02, departments D01 and D0101, technician E01.
                b.Pick("tbxFarmArea", "A01");
                Assert.Equal("请先选择[生产基地]！", b.Messages.Last());
                Assert.Equal(System.DBNull.Value, b.Master["FarmArea"]);

                b.Pick("tbxShop", "S01");
                b.Pick("tbxFarmArea", "A01");
                Assert.Equal(new[] { "A01", "A02" }, b.Offered.Cast<DataRowView>().Select(r => (string)r["TheCode"]));
                b.Pick("tbxDept", "D01");
                Assert.Equal(new[] { "D01", "D0101" }, b.Offered.Cast<DataRowView>().Select(r => (string)r["TheCode"]));
                b.Pick("tbxTechnician", "E01");
                Assert.Equal(new[] { "E01" }, b.Offered.Cast<DataRowView>().Select(r => (string)r["TheCode"]));

                // Selecting the second child of the product dialog's first tree node narrows
                // products to P002, and the seed picker then offers only SD2.
                xzOptionDialogGride products = b.Get<xzTextBox>("tbxProduct").OptionDialog;
                products.SelectTreeNode(products.TreeNodes()[0].Nodes[1]);
                b.Pick("tbxProduct", "P002");
                Assert.Equal(new[] { "P002" }, b.Offered.Cast<DataRowView>().Select(r => (string)r["ProductCode"]));
                b.Pick("tbxProductSeed", "SD2");
                Assert.Equal(new[] { "SD2" }, b.Offered.Cast<DataRowView>().Select(r => (string)r["SeedCode"]));
            }
        }
    }
}
