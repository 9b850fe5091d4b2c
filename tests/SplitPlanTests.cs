/*
 * Drives the split dialog through a test board opened on a planting order, then checks the
 * prompts, the split rows and the windows the split opens. Split registers a handler before
 * clicking the toolbar button, so the handler runs once the dialog is shown. The handler picks the
 * mode, types the parts and runs the check, and executes only when the check passed. The tests
 * find the new rows by their SrcBillNo link to the source order. They close every board a split
 * opened so no stray forms remain.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AlroVo.Start;
using XzzLibrary.Server;
using XzzLibrary.Source;
using Xunit;

namespace AlroVo.Tests
{
    /// <summary>Splitting a confirmed planting order with fmSplitPlan (plan.md J13).</summary>
    public class SplitPlanTests
    {
        /// <summary>The planting orders, started for boss, who has the split right.</summary>
        private static Board OrderBoard()
        {
            var b = new Board("ProducePlanNow", null, "boss");
            // Every test that uses this board splits order 261203001, so the master source is
            // positioned on it first.
            b.Ui.MasterSource.Locate("261203001");
            return b;
        }

        /// <summary>Presses 拆分指令单 and fills the dialog: mode, parts, 检查, then 确定 when the check passed.</summary>
        private static fmSplitPlan Split(Board b, bool byArea, string parts)
        {
            fmSplitPlan dialog = null;
            Board.WhenShown<fmSplitPlan>(f =>
            {
                dialog = f;
                ((RadioButton)f.Controls.Find(byArea ? "rbArea" : "rbPercent", true)[0]).Checked = true;
                f.tbxScale.EditText = parts;
                f.btnCheck.PerformClick();
                if (f.IsChecked) f.btnExec.PerformClick();
                if (f.Visible) f.Close();
            });
            b.Click("tbxSplitPlan");
            return dialog;
        }

        private static List<Form> OpenedBoards(Board b)
        {
            // A form counts as an opened board when its Tag holds a board base and it is not the
            // board under test.
            return Application.OpenForms.OfType<Form>().Where(f => f.Tag is xzUIBoardBase && f != b.Form).ToList();
        }

        [Fact]
        public void SplitByPercentMakesAnOrderPerPartAndOpensThem()
        {
            using (Board b = OrderBoard())
            {
                fmSplitPlan dialog = Split(b, false, "33:33:34");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                // The question lists the part areas: 33:33:34 by percent yields 330, 330 and 340.
                Assert.StartsWith("您确定将\n指令单[261203001]拆分成:\n亩数为:\n330\n330\n340\n的[3]张单据吗?", b.Questions[0]);
                DataRow[] parts = b.Db.Table("ProducePlan").Select("SrcBillNo = '261203001'", "BillNo");
                Assert.Equal(new[] { 330m, 330m, 340m }, parts.Select(r => (decimal)r["AreaNumber"]));
                // Parts are sorted by BillNo, so index 2 is the 340 part, whose cost row must hold
                // 34000.
                Assert.Equal(34000m, b.Db.Table("ProducePlanCost").Select("BillNo = '" + parts[2]["BillNo"] + "'")[0]["PlanSumMoney"]);
                // The source order's UseState must read 8 both on the board and in the stored
                // table.
                Assert.Equal(8, b.Master["UseState"]);
                Assert.Equal(8, b.Db.Table("ProducePlan").Select("BillNo = '261203001'")[0]["UseState"]);

                List<Form> opened = OpenedBoards(b);
                // The opened boards must match the new parts one for one and in order, compared by
                // each board's current master BillNo.
                Assert.Equal(parts.Select(r => r["BillNo"]), opened.Select(f => ((DataRowView)((xzUIBoardBase)f.Tag).MasterSource.Current)["BillNo"]));
                opened.ForEach(f => f.Close());
            }
        }

        [Fact]
        public void ANewOrderOnceSavedAndConfirmedIsSplit()
        {
            using (Board b = OrderBoard())
            {
                ProducePlanJobsTests.NewBill(b, "100", "400");
                b.Pick("tbxFarmType", "T01");
                b.Type("tbxTheBatch", "S01.7");
                b.Toolbar("保存");
                b.Toolbar("确认");
                string order = (string)b.Master["BillNo"];
                Split(b, false, "50:50");
                Assert.Equal(new[] { 50m, 50m }, b.Db.Table("ProducePlan").Select("SrcBillNo = '" + order + "'").Select(r => (decimal)r["AreaNumber"]));
                OpenedBoards(b).ForEach(f => f.Close());
            }
        }

        [Fact]
        public void SplitByAcreageGivesEachPartItsShare()
        {
            using (Board b = OrderBoard())
            {
                b.Answer = true;
                // The stored area is set to 300 and refreshed, so the dialog splits 300 rather
                // than the seeded value.
                b.Db.Table("ProducePlan").Select("BillNo = '261203001'")[0]["AreaNumber"] = 300m;
                b.Ui.MasterSource.ExerciseProperty.Refurbish();
                fmSplitPlan dialog = Split(b, true, "100:100:100");
                decimal[][] shares = Enumerable.Range(0, 3).Select(i => (decimal[])dialog.htPram[i]).ToArray();
                Assert.Equal(100m, shares.Sum(s => s[0]));
                // By area, each 100 of 300 gives 100 / 300 × 100 ≈ 33.33 as its first share, and
                // the three first shares sum to 100.
                Assert.Equal(100m / 300m * 100, shares[0][0]);
                Assert.Equal(3, b.Db.Table("ProducePlan").Select("SrcBillNo = '261203001' and AreaNumber = 100").Length);
                OpenedBoards(b).ForEach(f => f.Close());
            }
        }

        [Fact]
        public void TheCheckRefusesPartsThatDoNotAddUpAColonlessTextAndAZeroPart()
        {
            using (Board b = OrderBoard())
            {
                // 20:30:40 sums to 90 rather than 100, "100" has no colon, and 1000:0 has a zero
                // part, so each check fails and no split row is written.
                Assert.False(Split(b, false, "20:30:40").IsChecked);
                Assert.StartsWith("拆分比例有误", b.Messages.Last());
                Assert.False(Split(b, false, "100").IsChecked);
                Assert.StartsWith("拆分比例有误", b.Messages.Last());
                Assert.False(Split(b, true, "1000:0").IsChecked);
                Assert.Equal("拆分比例不能为零,请重新输入!", b.Messages.Last());
                Assert.Empty(b.Db.Table("ProducePlan").Select("SrcBillNo = '261203001'"));
            }
        }

        [Fact]
        public void AnOrderWithRegistrationsOrAUserWithNoRightsOnTheModuleIsNotSplit()
        {
            // A separately loaded database holds the added clerk user, whose role lacks the split
            // right.
            Database db = Host.LoadDatabase();
            db.Table("Users").Rows.Add("clerk", "文员");
            using (var clerk = new Board("ProducePlanNow", db, "clerk"))
            {
                clerk.Ui.MasterSource.Locate("261203001");
                clerk.Click("tbxSplitPlan");
                Assert.Equal("当前用户，无权进行拆分操作！", clerk.Messages.Last());
            }
            using (Board b = OrderBoard())
            {
                // A registration row for the order blocks the split even for boss.
                b.Db.Table("PlantRegister").Rows.Add("261203001", System.DateTime.Today, 0m, 10m, 0m, 0m, 10m, "admin");
                b.Click("tbxSplitPlan");
                Assert.Equal("当前单据已经包含种植登记信息,无法执行拆分操作！", b.Messages.Last());
            }
        }
    }
}
