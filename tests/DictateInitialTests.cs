/*
 * Tests the board for initial planting orders. The tests cover a new bill's defaults, the step and
 * cost pickers and their row menu, the cost recalculation after a cell edit, loading steps and
 * costs from a source bill or a standard, the order of the save checks, and the refusal to edit an
 * order that a later bill uses, along with copy. NewOrder adds a bill and picks base S01 and
 * product P001, the header the later tests build on.
 */
using System.Data;
using System.Linq;
using XzzLibrary.Source;
using Xunit;

namespace AlroVo.Tests
{
    /// <summary>Initial planting orders (uiProduceDictateInitial, produce.md part A).</summary>
    public class DictateInitialTests
    {
        /// <summary>
        /// Adds a bill and picks base S01 and product P001.
        /// </summary>
        private static void NewOrder(Board b)
        {
            b.Toolbar("新增");
            b.Pick("tbxCopartner", "S01");
            b.Pick("tbxProduct", "P001");
        }

        [Fact]
        public void NewOrderHasBlankRowsSeedsItsBatchAndFiltersFarmAreasByBase()
        {
            using (var b = new Board("ProducePlanInitial"))
            {
                // A new bill starts with one blank row in each detail grid and flow chart F01.
                b.Toolbar("新增");
                Assert.Single(b.Rows("DetailSource"));
                Assert.Single(b.Rows("DetailSourceCost"));
                Assert.Equal("F01", b.Master["FlowChart"]);
                // Picking base S02 seeds the batch with "S02.", the base code followed by a dot.
                b.Pick("tbxCopartner", "S02");
                Assert.Equal("S02.", b.Master["TheBatch"]);
                // After base S02 is picked, the farm area list offers A11 alone.
                b.Pick("tbxFarmArea", "A11");
                Assert.Equal(new[] { "A11" }, b.Offered.Cast<DataRowView>().Select(r => (string)r["TheCode"]));
            }
        }

        [Fact]
        public void FixedCostItemsAreNotRepickedAndCostRowMenuActionsAreRefused()
        {
            using (var b = new Board("ProducePlanInitial"))
            {
                NewOrder(b);
                // Picking two steps from the blank row fills it and adds a row for the second
                // step.
                b.CellButton("gdDetail", 0, "FlowsName", "W01", "W02");
                Assert.Equal(new object[] { "W01", "W02" }, b.Rows("DetailSource").Select(r => r["Flows"]));
                // Row 0 takes item 002 and 033 goes into a new row. Picking 039 on row 0
                // afterwards leaves 002 in place and adds no row.
                b.CellButton("gdDetailCost", 0, "CostItemName", "002", "033");
                b.CellButton("gdDetailCost", 0, "CostItemName", "039");
                Assert.Equal(new object[] { "002", "033" }, b.Rows("DetailSourceCost").Select(r => r["CostItem"]));
                // Deleting or inserting at row 1 of the cost grid is refused, so two rows remain.
                b.RowMenu("gdDetailCost", 1, "删除行");
                b.RowMenu("gdDetailCost", 1, "插入行");
                Assert.Equal(2, b.Rows("DetailSourceCost").Count);
            }
        }

        [Fact]
        public void ACellEditRecalculatesCostsAndPlannedNumber()
        {
            using (var b = new Board("ProducePlanInitial"))
            {
                NewOrder(b);
                // Area 3 and number 500 are the bases for the figures checked below.
                b.Type("tbxAreaNumber", "3");
                b.Type("tbxNumber", "500");
                b.CellButton("gdDetail", 0, "FlowsName", "W01", "W02");
                b.EditCell("gdDetail", 0, "PlanAreaCostPrice", "200");
                b.EditCell("gdDetail", 1, "PlanAreaCostPrice", "100");
                b.CellButton("gdDetailCost", 0, "CostItemName", "031", "033");
                b.EditCell("gdDetailCost", 1, "PlanAreaCostPrice", "50");
                // Traced figures: the first cost row takes 300, the sum of the steps' per-area
                // prices 200 + 100, and 300 × 3 acres = 900. The second row is 50 × 3 = 150. The
                // master's sum is 900 + 150 = 1050 and its per-area price is 300 + 50 = 350.
                // PlanNumber is 3 × 500 = 1500, and PlanCostPrice is 1050 / 1500 = 0.7.
                DataRowView[] costs = b.Rows("DetailSourceCost").ToArray();
                Assert.Equal(900m, costs[0]["PlanSumMoney"]);
                Assert.Equal(300m, costs[0]["PlanAreaCostPrice"]);
                Assert.Equal(150m, costs[1]["PlanSumMoney"]);
                Assert.Equal(1050m, b.Master["PlanSumMoney"]);
                Assert.Equal(350m, b.Master["PlanAreaCostPrice"]);
                Assert.Equal(1500m, b.Master["PlanNumber"]);
                Assert.Equal(0.7m, b.Master["PlanCostPrice"]);
            }
        }

        [Fact]
        public void StepsAndCostsLoadFromAPlanAStandardAndTheSourceOptionButton()
        {
            using (var b = new Board("ProducePlanInitial"))
            {
                NewOrder(b);
                // Source sort C002 loads plan 261201001 with area 10 and a cost sum of 1000.
                b.Pick("tbxSrcBillSort", "C002");
                b.WillPick("261201001");
                b.Get<xzTextBox>("tbxSrcBillNo").PerformBottonClick();
                Assert.Equal("261201001", b.Master["SrcBillNo"]);
                Assert.Equal(10m, b.Master["AreaNumber"]);
                Assert.Equal(1000m, b.Master["PlanSumMoney"]);

                // Source sort C003 loads standard 261202001 instead, with area 1, steps W01 and
                // W02 and a cost sum of 350.
                b.Pick("tbxSrcBillSort", "C003");
                b.WillPick("261202001");
                b.Get<xzTextBox>("tbxSrcBillNo").PerformBottonClick();
                Assert.Equal("261202001", b.Master["SrcBillNo"]);
                Assert.Equal(1m, b.Master["AreaNumber"]);
                Assert.Equal(new object[] { "W01", "W02" }, b.Rows("DetailSource").Select(r => r["Flows"]));
                Assert.Equal(350m, b.Master["PlanSumMoney"]);

                // After the steps are deleted, the standard button with 261202001 sets the
                // planting type T02 and reloads the two steps.
                b.Rows("DetailSource").ForEach(r => r.Delete());
                b.WillPick("261202001");
                b.Click("btnProduceStandard");
                Assert.Equal("T02", b.Master["FarmTypeCode"]);
                Assert.Equal(2, b.Rows("DetailSource").Count);
            }
        }

        [Fact]
        public void SaveChecksStopAtTheFirstFailure()
        {
            using (var b = new Board("ProducePlanInitial"))
            {
                // Each save stops at the first failed check. The order is area, base, planting
                // method, then a batch already in use (S01.1), then an incomplete set of cost
                // items.
                b.Toolbar("新增");
                b.Toolbar("保存");
                Assert.Equal("[亩数]不能为空，请填写！", b.Messages.Last());
                b.Type("tbxAreaNumber", "3");
                b.Toolbar("保存");
                Assert.Equal("[基地]不能为空，请填写！", b.Messages.Last());
                b.Pick("tbxCopartner", "S01");
                b.Pick("tbxProduct", "P001");
                b.Toolbar("保存");
                Assert.Equal("[种植方式]不能为空，请填写！", b.Messages.Last());
                b.Pick("tbxFarmType", "T01");
                b.Type("tbxTheBatch", "S01.1");
                b.Toolbar("保存");
                Assert.Equal("该批号已经存在,请重新输入新的批号!", b.Messages.Last());
                b.Type("tbxTheBatch", "S01.9");
                b.CellButton("gdDetail", 0, "FlowsName", "W01");
                b.Toolbar("保存");
                Assert.Equal("[成本项目]不完整,请补充完整再添加", b.Messages.Last());
                // The rule counts the grid's rows: the grid shows just its source's rows.
                b.CellButton("gdDetailCost", 0, "CostItemName", "031", "002", "003", "033");
                // Four items are picked into the cost grid, and the grid shows four rows.
                Assert.Equal(4, b.Get<xzGrid>("gdDetailCost").RowCount);
                // Clearing the messages makes sure the message read next comes from this save.
                b.Messages.Clear();
                b.Toolbar("保存");
                // With four items, the set of cost items still counts as incomplete.
                Assert.Equal("[成本项目]不完整,请补充完整再添加", b.Messages.Last());
                int open = b.Rows("DetailSourceCost").FindIndex(r => (string)r["CostItem"] == "033");
                // Picking on the 033 row keeps 033 and adds 004, 006 and 032, which brings the
                // grid to seven items.
                b.CellButton("gdDetailCost", open, "CostItemName", "033", "004", "006", "032");
                // A successful save adds no message, so an unchanged count means it passed.
                int messages = b.Messages.Count;
                b.Toolbar("保存");
                Assert.Equal(messages, b.Messages.Count);
                string billNo = (string)b.Master["BillNo"];
                // The saved bill stores seven cost rows, and its plan row has kind Initial.
                Assert.Equal(7, b.Db.Table("ProducePlanCost").Select("BillNo = '" + billNo + "'").Length);
                Assert.Equal("Initial", b.Db.Table("ProducePlan").Select("BillNo = '" + billNo + "'")[0]["PlanKind"]);
            }
        }

        [Fact]
        public void EditIsRefusedOnceALaterBillUsesTheOrderAndCopyLeavesOutTheListedColumns()
        {
            // Order 261205001 is added, and 261201001 gets it as its SrcBillNo, so a later bill
            // now uses it.
            var db = AlroVo.Start.Host.LoadDatabase();
            db.Table("ProducePlan").Rows.Add("261205001", "Initial");
            db.Table("ProducePlan").Select("BillNo = '261201001'")[0]["SrcBillNo"] = "261205001";
            db.Table("ProducePlan").Select("BillNo = '261205001'")[0]["FlowChart"] = "F01";
            using (var b = new Board("ProducePlanInitial", db))
            {
                b.Ui.MasterSource.Locate("261205001");
                // The edit is refused with a message that names both bills, and the source stays
                // in Locate mode.
                b.Toolbar("修改");
                Assert.Equal("单据[261205001]已被单据[261201001]引用，不能修改或删除！", b.Messages.Last());
                Assert.Equal(xzSourceModify.Locate, b.Ui.MasterSource.SourceModify);

                // The approval button offers two choices.
                b.Click("btnApprove");
                Assert.Equal(2, b.Offered.Count);
                // Copy gives a new bill number, clears FlowChart and sets UseState to 0.
                b.Toolbar("复制");
                Assert.NotEqual("261205001", b.Master["BillNo"]);
                Assert.Equal(System.DBNull.Value, b.Master["FlowChart"]);
                Assert.Equal(0, b.Master["UseState"]);
                // The history button adds a History tab to tabContral.
                b.Click("btnHistory");
                Assert.NotNull(b.Get<System.Windows.Forms.TabControl>("tabContral").TabPages["History"]);
            }
        }
    }
}
