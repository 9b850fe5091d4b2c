/*
 * Tests the expense bill board. The tests cover a new bill's defaults, lookups that follow the
 * chosen shop, department and partner tree, picking cost items into lines, the order of the save
 * checks, and the refusals on a bill that is already allocated. They also cover copy, approval and
 * history, and opening a bill on a source bill through OnTransfer. Offered reads the first column
 * of whatever the last picker offered.
 */
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using XzzLibrary.Source;
using Xunit;

namespace AlroVo.Tests
{
    /// <summary>Expense bills (uiFinOutlay, fin.md part 1).</summary>
    public class FinOutlayTests
    {
        /// <summary>
        /// Returns the first column of each offered row as a string.
        /// </summary>
        private static string[] Offered(Board b) { return b.Offered.Cast<DataRowView>().Select(r => (string)r[0]).ToArray(); }

        [Fact]
        public void NewBillHasTheDefaultCurrencyAndItsLookupsFollowShopDepartmentAndCompany()
        {
            using (var b = new Board("FinOutlay"))
            {
                b.Toolbar("新增");
                // A new bill takes currency 001 "人民币" at rate 1 and starts with one line.
                Assert.Equal(new object[] { "001", "人民币", 1m }, new[] { b.Master["MoneyCode"], b.Master["MoneyName"], b.Master["ExchangeRate"] });
                Assert.Single(b.Rows("DetailSource"));
                // Picking a department before a shop is refused.
                b.Pick("tbxDept", "D01");
                Assert.Equal("请先选择[门店]！", b.Messages.Last());

                // With tree node 1 chosen, the shop list offers only S09. Choosing node 0
                // afterwards lets S01 be picked, and S01 brings company C01.
                xzOptionDialogGride shops = b.Get<xzTextBox>("tbxShop").OptionDialog;
                shops.SelectTreeNode(shops.TreeNodes()[1]);
                b.Pick("tbxShop", "S01");
                Assert.Equal(new[] { "S09" }, Offered(b));
                shops.SelectTreeNode(shops.TreeNodes()[0]);
                b.Pick("tbxShop", "S01");
                Assert.Equal("C01", b.Master["CompanyCode"]);
                // For shop S01, the department list offers D01 and D0101, and the operator list
                // offers E04 alone.
                b.Pick("tbxDept", "D0101");
                Assert.Equal(new[] { "D01", "D0101" }, Offered(b));
                b.Pick("tbxOperater", "E04");
                Assert.Equal(new[] { "E04" }, Offered(b));

                xzOptionDialogGride partners = b.Get<xzTextBox>("tbxCopartner").OptionDialog;
                // The second child of the partner tree's first node narrows the list to K02.
                partners.SelectTreeNode(partners.TreeNodes()[0].Nodes[1]);
                b.Pick("tbxCopartner", "K02");
                Assert.Equal(new[] { "K02" }, Offered(b));
                Assert.Equal("K02", b.Master["Copartner"]);
            }
        }

        [Fact]
        public void SeveralCostItemsArePickedIntoLinesAndTheSourceTypeResetsThem()
        {
            using (var b = new Board("FinOutlay"))
            {
                b.Toolbar("新增");
                // Two items picked from the blank line fill two lines, numbered 1 and 2.
                b.CellButton("gdDetail", 0, "ProjectCode", "033", "035");
                Assert.Equal(new object[] { "033", "035" }, b.Rows("DetailSource").Select(r => r["ProjectCode"]));
                Assert.Equal(new object[] { 1, 2 }, b.Rows("DetailSource").Select(r => r["RowNo"]));
                b.EditCell("gdDetail", 1, "SumMoney", "80");
                Assert.Equal(80m, b.Rows("DetailSource")[1]["SumMoney"]);

                // Choosing source type C002 resets the lines to a single line with no cost item.
                b.Pick("tbxLogicOne", "C002");
                Assert.Equal(System.DBNull.Value, b.Rows("DetailSource").Single()["ProjectCode"]);
            }
        }

        [Fact]
        public void SaveChecksShopClosingDateAndLines()
        {
            using (var b = new Board("FinOutlay"))
            {
                b.Toolbar("新增");
                b.Toolbar("保存");
                Assert.Equal("物流机构不能为空，请填写！", b.Messages.Last());
                b.Pick("tbxShop", "S01");
                b.Type("xzTextBoxCalendar1", "2020-01-31");
                b.Toolbar("保存");
                Assert.Equal("登记的日期在结帐的范围内，无法执行当前的操作", b.Messages.Last());
                b.Type("xzTextBoxCalendar1", "2020-02-01");
                b.Toolbar("保存");
                Assert.Equal("第1行记录费用类型为空，请先填写！", b.Messages.Last());
                b.CellButton("gdDetail", 0, "ProjectCode", "033");
                b.Toolbar("保存");
                Assert.Equal("第1行记录金额为零，请先填写！", b.Messages.Last());
                b.EditCell("gdDetail", 0, "SumMoney", "60");
                b.Toolbar("保存");
                Assert.Single(b.Db.Table("FinOutlayDetail").Select("BillNo = '" + b.Master["BillNo"] + "' and SumMoney = 60"));
            }
        }

        [Fact]
        public void AnAllocatedBillRefusesSaveDeleteEnrolAndStateChanges()
        {
            using (var b = new Board("FinOutlay"))
            {
                // Bill 261210002 is already allocated: delete, enrol and cancel-confirm are each
                // refused with the same message.
                b.Ui.MasterSource.Locate("261210002");
                foreach (string action in new[] { "删除", "登记", "取消确认" })
                {
                    b.Messages.Clear();
                    b.Toolbar(action);
                    Assert.Equal("此单据已分配到生产指令单，不允许操作!", b.Messages.Last());
                }
                // Editing is allowed, but the save is refused and TheState stays 1.
                b.Toolbar("修改");
                b.Toolbar("保存");
                Assert.Equal("此单据已分配到生产指令单，不允许操作!", b.Messages.Last());
                Assert.Single(b.Db.Table("FinOutlay").Select("BillNo = '261210002' and TheState = 1"));

                // After the edit is cancelled, 261210001 is set to UseState 4 and reloaded.
                // Cancel-confirm is then refused as for a closed bill.
                b.Toolbar("取消");
                b.Db.Table("FinOutlay").Select("BillNo = '261210001'")[0]["UseState"] = 4;
                b.Ui.MasterSource.ExerciseProperty.RefurbishAll();
                b.Ui.MasterSource.Locate("261210001");
                b.Toolbar("取消确认");
                Assert.Equal("己经结案的单据不能取消确认！", b.Messages.Last());
            }
        }

        [Fact]
        public void CopyLeavesOutTheListedColumnsAndFlowAndHistoryAreShown()
        {
            using (var b = new Board("FinOutlay"))
            {
                b.Ui.MasterSource.Locate("261210001");
                // Approval offers two choices. The copy clears FlowChart and the line's CostMoney
                // but keeps its SumMoney of 100.
                b.Click("btnApprove");
                Assert.Equal(2, b.Offered.Count);
                b.Toolbar("复制");
                Assert.Equal(System.DBNull.Value, b.Master["FlowChart"]);
                DataRowView line = b.Rows("DetailSource").Single();
                Assert.Equal(100m, line["SumMoney"]);
                Assert.Equal(System.DBNull.Value, line["CostMoney"]);
                b.Toolbar("保存");
                b.Click("btnHistory");
                Assert.NotNull(b.Get<TabControl>("tabControl1").TabPages["History"]);
            }
        }

        [Fact]
        public void ABillOpensOnASourceBillThroughOnTransfer()
        {
            using (var b = new Board("FinOutlay"))
            {
                // The source bill's fields as a transfer passes them in, under column names.
                var source = new Hashtable { { "BillNo", "2612010001" }, { "SrcBillSort", "C002" }, { "SrcBillSortName", "生产计划" },
                    { "ShopCode", "S01" }, { "ShopName", "东区基地" }, { "CompanyCode", "C01" }, { "EmployeeCode", "E01" }, { "EmployeeName", "张三" } };
                // When the host refuses the insert, the bill at hand keeps its header and lines.
                b.Ui.MasterSource.Locate("261210001");
                // The handler cancels only Insert. While it is attached, the transfer leaves the
                // current bill's number, SrcBillNo and line count as they were.
                int lines = b.Rows("DetailSource").Count;
                xzSourceExerciseEventHandler refuse = (s, e) => { if (e.SourceExercise == xzSourceExercise.Insert) e.isExec = false; };
                b.Ui.MasterSource.ChangeSourceExercise += refuse;
                b.Ui.OnTransfer(source);
                // The handler is removed so that the second transfer can insert.
                b.Ui.MasterSource.ChangeSourceExercise -= refuse;
                Assert.Equal("261210001", b.Master["BillNo"]);
                Assert.Equal(System.DBNull.Value, b.Master["SrcBillNo"]);
                Assert.Equal(lines, b.Rows("DetailSource").Count);

                // Without the handler, the new bill takes SrcBillNo, shop and operator name (from
                // EmployeeName). It has one line still in Added state, and no message is shown.
                b.Ui.OnTransfer(source);
                Assert.Equal("2612010001", b.Master["SrcBillNo"]);
                Assert.Equal("S01", b.Master["ShopCode"]);
                Assert.Equal("张三", b.Master["OperaterName"]);
                Assert.Single(b.Rows("DetailSource"));
                Assert.Equal(DataRowState.Added, b.Rows("DetailSource")[0].Row.RowState);
                Assert.Empty(b.Messages);

                // On a source bill the cost items are the finance subjects, narrowed by their category tree.
                b.CellButton("gdDetail", 0, "ProjectCode", "051");
                // Picking on a source bill offers 041, 042 and 051. Choosing the only tree node
                // narrows the list to 041 and 042, and the pick places 042 on the line.
                Assert.Equal(new[] { "041", "042", "051" }, Offered(b));
                xzOptionDialogGride project = b.Get<xzOptionDialogGride>("dlgProject");
                project.SelectTreeNode(project.TreeNodes().Single());
                b.CellButton("gdDetail", 0, "ProjectCode", "042");
                Assert.Equal(new[] { "041", "042" }, Offered(b));
                Assert.Equal("042", b.Rows("DetailSource")[0]["ProjectCode"]);
            }
        }
    }
}
