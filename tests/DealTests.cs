/*
 * Exercises the order-processing board and the cost-maintenance board through the Board harness.
 * Each test opens a board on a named UI, drives it with clicks and dialog callbacks, and then
 * checks the last message reported and the rows left in the harness's tables. The order tests
 * start from Orders(), which leaves the board on order 261203001. When a test edits a table row
 * directly, it calls RefurbishAll and relocates the master source before the board acts on that
 * change.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using XzzLibrary.Source;
using Xunit;

namespace AlroVo.Tests
{
    /// <summary>Order processing (uiProduceDealDictate, fmPlant, fmLog) and cost maintenance (uiProduceDealCost), produce.md parts D and E.</summary>
    public class DealTests
    {
        /// <summary>
        /// Day1 comes three days before Day2. The registration and undo tests depend on that order.
        /// </summary>
        private static readonly DateTime Day1 = new DateTime(2026, 12, 5), Day2 = new DateTime(2026, 12, 8);

        /// <summary>
        /// Opens the order board and moves its master source to 261203001, the order that every
        /// order test here works on.
        /// </summary>
        private static Board Orders()
        {
            var b = new Board("ProduceDealDictate");
            b.Ui.MasterSource.Locate("261203001");
            return b;
        }

        /// <summary>
        /// Fills fmPlant with the date as a short date string, the added area and the area now in
        /// the ground, then confirms. The callback is set up before the click so that it is in
        /// place for the dialog the click opens.
        /// </summary>
        private static void Register(Board b, DateTime date, string add, string now)
        {
            Board.WhenShown<fmPlant>(f =>
            {
                f.tbxTheDate.EditText = date.ToShortDateString();
                f.tbxAreaAdd.EditText = add;
                f.tbxAreaNow.EditText = now;
                f.btnOk.PerformClick();
            });
            b.Click("btnPlant");
        }

        [Fact]
        public void APlantRegistrationIsStoredWhenItsDateFollowsTheLastOne()
        {
            using (Board b = Orders())
            {
                // The board must carry a control named Tools.
                Assert.NotNull(b.Ui.Controls["Tools"]);
                fmPlant shown = null;
                // Captures the dialog and closes it without saving, so the test can read its
                // opening values: a starting area of 0 and the order's farm area.
                Board.WhenShown<fmPlant>(f => { shown = f; f.Close(); });
                b.Click("btnPlant");
                Assert.Equal("0", shown.tbxAreaBegin.EditText);
                Assert.Equal("东一片", shown.tbxFarmArea.EditText);

                // First registration adds 300 to an empty order, so 300 is in the ground. The
                // check reads AreaNow from the stored PlantRegister row, after the message "保存成功！"
                // (saved).
                Register(b, Day1, "300", "300");
                Assert.Equal("保存成功！", b.Messages.Last());
                Assert.Equal(300m, b.Db.Table("PlantRegister").Select("BillNo = '261203001'").Single()["AreaNow"]);
                // Relocates after the save so the second registration acts on the same order.
                b.Ui.MasterSource.Locate("261203001");
                // The second registration repeats Day1 and is refused. Its date must be strictly
                // later than the order's latest registration, so an equal date fails just as an
                // earlier one does.
                Register(b, Day1, "100", "400");
                Assert.Equal("“变动日期”不可小于或等于该指令单最近种植登记“变动日期”！", b.Messages.Last());

                // The "完成" (finished) state set in the table reaches the board only after
                // RefurbishAll and the relocate. The menu entry then refuses, because registration
                // is asked for on unfinished orders only.
                b.Db.Table("ProducePlan").Select("BillNo = '261203001'")[0]["ProductState"] = "完成";
                b.Ui.MasterSource.ExerciseProperty.RefurbishAll();
                b.Ui.MasterSource.Locate("261203001");
                b.Click("mnuPlant");
                Assert.Equal("请选择未完结的指令单进行登记！", b.Messages.Last());
            }
        }

        [Fact]
        public void OnlyTheLatestRegistrationIsUndone()
        {
            using (Board b = Orders())
            {
                // Before any PlantRegister rows are seeded, the log button reports "无登记记录！" (no
                // records).
                b.Click("btnLog");
                Assert.Equal("无登记记录！", b.Messages.Last());
                // Two registrations for the same order are seeded: Day1 first, then the later Day2
                // one.
                b.Db.Table("PlantRegister").Rows.Add("261203001", Day1, 0m, 300m, 0m, 0m, 300m, "admin");
                b.Db.Table("PlantRegister").Rows.Add("261203001", Day2, 300m, 100m, 0m, 0m, 400m, "admin");

                // Selects only the given row of fmLog's grid, makes its first cell current and
                // presses the cancel button.
                Action<fmLog, int> undo = (f, row) => { f.gdDetail.ClearSelection(); f.gdDetail.Rows[row].Selected = true; f.gdDetail.CurrentCell = f.gdDetail[0, row]; f.btnCancel.PerformClick(); };
                // The first dialog lists both rows and tries row 0. The asserts below show that
                // row 0 is refused and row 1 is accepted, so row 1 holds the Day2 registration.
                Board.WhenShown<fmLog>(f => { Assert.Equal(2, f.gdDetail.RowCount); undo(f, 0); });
                // A second callback closes fmLog. The lambda passed with it tests that the refusal
                // message is already in Messages.
                Board.WhenShown<fmLog>(f => f.Close(), () => b.Messages.Contains("请选择最近一次登记的记录！"));
                b.Click("mnuLog");
                Assert.Equal("请选择最近一次登记的记录！", b.Messages.Last());
                // The refused undo leaves both rows stored.
                Assert.Equal(2, b.Db.Table("PlantRegister").Rows.Count);

                b.Ui.MasterSource.Locate("261203001");
                Board.WhenShown<fmLog>(f => undo(f, 1));
                b.Click("btnLog");
                Assert.Equal("执行成功！", b.Messages.Last());
                // Undoing the latest registration leaves only the Day1 row.
                Assert.Equal(Day1, b.Db.Table("PlantRegister").Rows.Cast<DataRow>().Single()["TheDate"]);
            }
        }

        [Fact]
        public void SelectedOrdersAreFinishedReopenedAndUpdatedFromTheirRegistrations()
        {
            using (Board b = Orders())
            {
                // Seeds 600 in the ground for 261203001. This test seeds no registration for
                // 261203002.
                b.Db.Table("PlantRegister").Rows.Add("261203001", Day1, 0m, 600m, 0m, 0m, 600m, "admin");
                Func<string, DataRow> order = no => b.Db.Table("ProducePlan").Select("BillNo = '" + no + "'")[0];
                b.SelectRows("261203001", "261203002");
                // With Answer false, the finish question naming the order and its 600 is declined,
                // and the order stays "未完成" (unfinished).
                b.Answer = false;
                b.Click("btnExecFinish");
                Assert.Equal("指令单[261203001]尚有在地亩数[600]，确定完成吗？", b.Questions.Last());
                Assert.Equal("未完成", order("261203001")["ProductState"]);
                // With Answer true, both selected orders are finished, and the master row shows
                // the new state too.
                b.Answer = true;
                b.Click("btnExecFinish");
                Assert.Equal("完成", order("261203002")["ProductState"]);
                Assert.Equal("完成", b.Master["ProductState"]);

                b.SelectRows("261203001", "261203002");
                // Cancelling the finish reopens the selected orders.
                b.Click("btnCancelFinish");
                Assert.Equal("未完成", order("261203001")["ProductState"]);
                b.SelectRows("261203001", "261203002");
                // Updating the date copies the registration's Day1 into the order's TheDate.
                b.Click("btnUpdateDate");
                Assert.Equal(Day1, order("261203001")["TheDate"]);
                b.SelectRows("261203001", "261203002");
                // Updating the area gives 261203001 the 600 from its registration. 261203002,
                // which has no registration seeded by this test, shows 500.
                b.Click("btnUpdateArea");
                Assert.Equal(600m, order("261203001")["AreaNumber"]);
                Assert.Equal(500m, order("261203002")["AreaNumber"]);

                // After 261203002 is marked finished in the table, filtering on ProductState
                // leaves it as the only row in the master source.
                order("261203002")["ProductState"] = "完成";
                ((xzUIBoardFilter)b.Ui).Query("ProductState = '完成'");
                Assert.Equal(new object[] { "261203002" }, b.Ui.MasterSource.Cast<DataRowView>().Select(r => r["BillNo"]));
            }
        }

        [Fact]
        public void CostMaintenancePostsThePendingCostOfTheChosenItem()
        {
            // The cost-maintenance board, opened without choosing any order.
            using (var b = new Board("ProduceDealCost"))
            {
                Assert.NotNull(b.Ui.Controls["Tools"]);
                // With no record chosen, the update is refused with "当前无记录不能更新成本！".
                b.Click("btnUpdateCost");
                Assert.Equal("当前无记录不能更新成本！", b.Messages.Last());
                // The 031 cost row of 261203001 is given a SumMoney of 100 and a pending
                // ImputMoeny of 25.
                DataRow cost = b.Db.Table("ProducePlanCost").Select("BillNo = '261203001' and CostItem = '031'")[0];
                cost["SumMoney"] = 100m;
                cost["ImputMoeny"] = 25m;
                ((xzUIBoardFilter)b.Ui).Query("031");
                // Querying on "031" narrows the master list to the one order that carries that
                // item.
                Assert.Equal(new object[] { "261203001" }, b.Ui.MasterSource.Cast<DataRowView>().Select(r => r["BillNo"]));
                b.SelectRows("261203001");
                // Posting moves the pending amount into the sum: 100 + 25 = 125, shown on the cost
                // row and the master row. ImputMoeny drops to 0.
                b.Click("btnUpdateCost");
                Assert.Equal("成本维护成功, 谢谢!", b.Messages.Last());
                b.Ui.MasterSource.Locate("261203001");
                Assert.Equal(125m, b.Master["SumMoney"]);
                Assert.Equal(0m, cost["ImputMoeny"]);
                Assert.Equal(125m, cost["SumMoney"]);
            }
        }
    }
}
