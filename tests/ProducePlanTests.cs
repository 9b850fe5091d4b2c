/*
 * Checks the production plan's derived figures and save rules on one filled-in plan. FillNewPlan
 * enters the bill. One test traces the amounts, saves the bill and reopens it in a second board on
 * the same database. The other checks that a missing shop, or a finish date before the start,
 * blocks saving.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace AlroVo.Tests
{
    public class ProducePlanTests
    {
        /// <summary>plan.md J5: 3 acres, yield 500, steps 100 and 200, cost 031 and another at 50.</summary>
        private static void FillNewPlan(Board b, bool withShop = true)
        {
            b.Toolbar("新增");
            // withShop false leaves the shop empty for the save check.
            if (withShop) b.Pick("tbxShop", "S01");
            b.Pick("tbxProduct", "P001");
            b.Type("tbxAreaNumber", "3");
            b.Type("tbxNumber", "500");
            b.Type("tbxPlanSalePrice", "2");
            b.Type("tbxTheDate", "2026-12-01");
            b.Type("tbxFinishDate", "2027-03-01");
            b.CellButton("gdDetail", 0, "FlowsName", "W01", "W02");
            b.EditCell("gdDetail", 0, "PlanAreaCostPrice", "100");
            b.EditCell("gdDetail", 1, "PlanAreaCostPrice", "200");
            b.CellButton("gdDetailCost", 0, "CostItemName", "031", "033");
            b.EditCell("gdDetailCost", 1, "PlanAreaCostPrice", "50");
        }

        [Fact]
        public void NewPlanIsCalculatedSavedAndReopened()
        {
            string billNo;
            using (var b = new Board("ProducePlan"))
            {
                FillNewPlan(b);
                // Step totals are the per-acre price times 3 acres: 100 × 3 = 300 and 200 × 3 =
                // 600. Cost 031 gathers the steps, 300 per acre and 900 in all, and cost row 1 is
                // 50 × 3 = 150. The plan total is 900 + 150 = 1050, or 350 per acre. Planned
                // output is 3 × 500 = 1500, so the unit cost is 1050 / 1500 = 0.7.
                Assert.Equal(new[] { 300m, 600m }, b.Rows("DetailSource").Select(r => (decimal)r["PlanSumMoney"]));
                DataRowView[] costs = b.Rows("DetailSourceCost").ToArray();
                Assert.Equal(new object[] { "031", 900m, 300m }, new[] { costs[0]["CostItem"], costs[0]["PlanSumMoney"], costs[0]["PlanAreaCostPrice"] });
                Assert.Equal(150m, costs[1]["PlanSumMoney"]);
                Assert.Equal(1050m, b.Master["PlanSumMoney"]);
                Assert.Equal(350m, b.Master["PlanAreaCostPrice"]);
                Assert.Equal(1500m, b.Master["PlanNumber"]);
                Assert.Equal(0.7m, b.Master["PlanCostPrice"]);

                b.Toolbar("保存");
                Assert.Empty(b.Messages);
                billNo = (string)b.Master["BillNo"];
                Assert.Single(b.Db.Table("ProducePlan").Select("BillNo = '" + billNo + "' and ShopCode = 'S01'"));
                Assert.Equal(2, b.Db.Table("ProducePlanFlow").Select("BillNo = '" + billNo + "'").Length);

                using (var again = new Board("ProducePlan", b.Db))
                {
                    // The reopened board reads the saved bill back, showing the total as the text
                    // 1050 and the steps by their names.
                    Assert.True(again.Ui.MasterSource.Locate(billNo));
                    Assert.Equal("1050", again.Get<XzzLibrary.Source.xzTextBox>("tbxPlanSumMoney").EditText);
                    Assert.Equal(new[] { "整地", "播种" }, again.Rows("DetailSource").Select(r => (string)r["FlowsName"]));
                    Assert.Equal(2, again.Rows("DetailSourceCost").Count);
                }
            }
        }

        [Fact]
        public void SaveIsRefusedWithoutShopOrWithFinishBeforeStart()
        {
            using (var b = new Board("ProducePlan"))
            {
                int stored = b.Db.Table("ProducePlan").Rows.Count;
                FillNewPlan(b, withShop: false);
                b.Toolbar("保存");
                Assert.Equal("[基地]不能为空，请填写！", b.Messages.Last());

                b.Pick("tbxShop", "S01");
                // With the shop set, a finish date before the start date typed by FillNewPlan is
                // the next refusal, and neither attempt adds a row.
                b.Type("tbxFinishDate", "2026-11-01");
                b.Toolbar("保存");
                Assert.Equal("开始日期不能大于结束日期,请重新填写！", b.Messages.Last());
                Assert.Equal(stored, b.Db.Table("ProducePlan").Rows.Count);
            }
        }
    }
}
