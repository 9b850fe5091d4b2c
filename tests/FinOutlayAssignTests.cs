/*
 * Tests the board that allocates expense lines to production orders and the board that undoes an
 * allocation. Data builds a database with one open expense line of 100 for shop S02 and one open
 * S02 order per acreage given. Each of those orders has an 033 cost row and a registration of the
 * same acreage. The tests run a split from the menu, submit it, check the stored amounts, and then
 * undo it through the undo board's form.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AlroVo.Start;
using XzzLibrary.Server;
using XzzLibrary.Source;
using Xunit;

namespace AlroVo.Tests
{
    /// <summary>Allocating expense lines to production orders (uiFinOutlayAssign) and undoing it (uiFinOutlayAssignUn), fin.md part 2.</summary>
    public class FinOutlayAssignTests
    {
        /// <summary>Only open expense line: shop S02's 100.00 of cost item 033; S02's open planting orders have the given acreages (planned and planted) and an 033 cost row.</summary>
        private static Database Data(params decimal[] areas)
        {
            // Loads the host's base data, then replaces its expense lines.
            Database db = Host.LoadDatabase();
            // Clearing FinOutlayDetail first leaves the 100 line added below as the only open one.
            db.Table("FinOutlayDetail").Clear();
            db.Table("FinOutlay").Rows.Add("261211001", System.DateTime.Today, "01", "S02", "西区基地");
            db.Table("FinOutlayDetail").Rows.Add("261211001", 1, "033", "肥料", "F001", "直接材料", 100m, 0m);
            for (int i = 0; i < areas.Length; i++)
            {
                // Orders are numbered 261211001, 261211002 and so on from the index. The first
                // order number is the same as the expense bill's number.
                string no = "26121100" + (i + 1);
                DataRow order = db.Table("ProducePlan").NewRow();
                order["BillNo"] = no; order["PlanKind"] = "Dictate"; order["ShopCode"] = "S02"; order["AreaNumber"] = areas[i]; order["ProductState"] = "未完成";
                db.Table("ProducePlan").Rows.Add(order);
                db.Table("ProducePlanCost").Rows.Add(no, "033", "肥料", 0m, 0m, 0m, 0m);
                // The registration carries the same acreage as the plan, so a split by planned or
                // by cumulative acreage gives the same shares.
                db.Table("PlantRegister").Rows.Add(no, System.DateTime.Today, 0m, areas[i], 0m, 0m, areas[i], "admin");
            }
            return db;
        }

        /// <summary>
        /// Reads the CurrMoney shares from the S02 rows of the order list, in list order.
        /// </summary>
        private static decimal[] Shares(Board b)
        {
            return b.Detail(1).Where(r => (string)r["ShopCode"] == "S02").Select(r => (decimal)r["CurrMoney"]).ToArray();
        }

        [Fact]
        public void TheAutomaticSplitSharesTheLineByAcreageWithTheRemainderOnTheFirstOrder()
        {
            using (var b = new Board("FinOutlayAssign", Data(10m, 10m, 10m)))
            {
                // 100 over 10, 10 and 10 gives 33.33 each, which leaves 0.01. The first order
                // takes it: 33.34.
                b.Click("按计划亩数分摊ToolStripMenuItem");
                Assert.Equal(new[] { 33.34m, 33.33m, 33.33m }, Shares(b));
            }
            using (var b = new Board("FinOutlayAssign", Data(1m, 2m)))
            {
                // 100 over 1 and 2 gives 33.33 and 66.67, which add up to the full 100.
                b.Click("按累计亩数分摊ToolStripMenuItem");
                Assert.Equal(new[] { 33.33m, 66.67m }, Shares(b));
            }
        }

        [Fact]
        public void SubmitNeedsASplitWithMatchingAmountsAndStoresTheAllocation()
        {
            using (var b = new Board("FinOutlayAssign", Data(1m, 2m)))
            {
                // Submitting before any split is refused.
                b.Toolbar("勾稽");
                Assert.StartsWith("系统不允许如此操作", b.Messages.Last());

                b.Click("按计划亩数分摊ToolStripMenuItem");
                // Changing one share to 40 breaks the total (40 + 66.67 ≠ 100), so the "肥料" item
                // is reported as not matching.
                b.Detail(1).First(r => (string)r["BillNo"] == "261211001")["CurrMoney"] = 40m;
                b.Toolbar("勾稽");
                Assert.Equal("肥料项目分配金额不匹配！", b.Messages.Last());

                // Running the split again restores matching shares.
                b.Click("按计划亩数分摊ToolStripMenuItem");
                b.Toolbar("勾稽");
                Assert.Equal("当前分配操作执行成功！", b.Messages.Last());
                // After the submit, the expense line records 100 as allocated, order 261211002's
                // cost row holds 66.67, and the expense bill leaves the upper list.
                Assert.Equal(100m, b.Db.Table("FinOutlayDetail").Select("BillNo = '261211001'")[0]["OutlayMoney"]);
                Assert.Equal(66.67m, b.Db.Table("ProducePlanCost").Select("BillNo = '261211002' and CostItem = '033'")[0]["ImputMoeny"]);
                Assert.DoesNotContain(b.Detail(0), r => (string)r["BillNo"] == "261211001");
            }
        }

        [Fact]
        public void AnAllocationIsUndoneThroughTheUndoBoard()
        {
            using (var b = new Board("FinOutlayAssign", Data(1m, 2m)))
            {
                b.Click("按计划亩数分摊ToolStripMenuItem");
                b.Toolbar("勾稽");
                // 反勾稽 opens the undo board in a form whose Tag is the uiFinOutlayAssignUn board.
                b.Toolbar("反勾稽");
                Form undoForm = Application.OpenForms.OfType<Form>().Single(f => f.Tag is uiFinOutlayAssignUn);
                var undo = (xzUIBoardBase)undoForm.Tag;
                var grid = (DataGridView)undo.MasterSource.DisapleProperty.Grid;
                // With no grid row selected, the undo is refused.
                grid.ClearSelection();
                ((ToolStrip)undo.MasterSource.Navigator).Items["反勾稽"].PerformClick();
                Assert.Equal("未选择反勾稽的数据！", b.Messages.Last());

                // Undoing the selected allocation sets both amounts back to 0 and removes every
                // OutlayAssign row.
                grid.Rows[0].Selected = true;
                ((ToolStrip)undo.MasterSource.Navigator).Items["反勾稽"].PerformClick();
                Assert.Equal(0m, b.Db.Table("FinOutlayDetail").Select("BillNo = '261211001'")[0]["OutlayMoney"]);
                Assert.Equal(0m, b.Db.Table("ProducePlanCost").Select("BillNo = '261211002' and CostItem = '033'")[0]["ImputMoeny"]);
                Assert.Empty(b.Db.Table("OutlayAssign").Rows);
                // The form is closed so that a later Single lookup over OpenForms does not find it
                // again.
                undoForm.Close();
            }
        }
    }
}
