/*
 * Tests invoice reconciliation, the allocation of expense bills to stock-in rows and its undo
 * board, and the start-up that runs the allocation rule dialog. The board shows two lists: detail
 * 0 holds invoices or expense bills and detail 1 holds bills or stock-in rows. Select chooses grid
 * rows in either list before a toolbar action. Some tests share one database between boards so
 * that what one board saves is what the next board reads.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlroVo.Start;
using XzzLibrary.Server;
using XzzLibrary.Source;
using Xunit;

namespace AlroVo.Tests
{
    /// <summary>Invoice reconciliation, stock-in cost allocation and its undo, and the allocation rule dialog (fin.md parts 3, 4, 5, 7).</summary>
    public class FinVerificationTests
    {
        /// <summary>
        /// Clears the selection in the grid of the given detail list, then selects the given rows.
        /// With no rows passed, it only clears.
        /// </summary>
        private static void Select(Board b, int detail, params int[] rows)
        {
            DataGridView grid = ((xzBindingSourceDetail)b.Ui.MasterSource.DetailArg[detail]).DisapleProperty.Grid;
            grid.ClearSelection();
            foreach (int row in rows) grid.Rows[row].Selected = true;
        }

        [Fact]
        public void OneInvoiceIsReconciledWithOneBill()
        {
            using (var b = new Board("FinOutlayVerification"))
            {
                // With nothing selected in either list, reconciliation is refused.
                Select(b, 0); Select(b, 1);
                b.Toolbar("勾稽");
                Assert.Equal("未选择需要进行勾稽的数据！", b.Messages.Last());
                // Two invoices, or two bills, are refused. Only one of each can be reconciled at a
                // time.
                Select(b, 0, 0, 1); Select(b, 1, 0);
                b.Toolbar("勾稽");
                Assert.Equal("勾稽时，发票 只能选择一笔数据！", b.Messages.Last());
                Select(b, 0, 1); Select(b, 1, 0, 1);
                b.Toolbar("勾稽");
                Assert.Equal("勾稽时，单据 只能选择一笔数据！", b.Messages.Last());

                // Invoice FP002 and bill CG001 are linked both ways: each stores the other's
                // number.
                Select(b, 0, 1); Select(b, 1, 0);
                b.Toolbar("勾稽");
                Assert.Equal("当前勾稽操作执行成功！", b.Messages.Last());
                Assert.Equal("CG001", b.Db.Table("Invoice").Select("BillNo = 'FP002'")[0]["VerificationBill"]);
                Assert.Equal("FP002", b.Db.Table("PurchaseBill").Select("BillNo = 'CG001'")[0]["InvoiceNo"]);

                // The lists still show both: reconciling either again is refused and changes nothing.
                Select(b, 0, 1); Select(b, 1, 1);
                // Both items stay listed, so selecting either one again is refused by name. FP001
                // and CG002 are left unlinked.
                b.Toolbar("勾稽");
                Assert.Equal("发票[FP002]已经勾稽，不能再次勾稽！", b.Messages.Last());
                Select(b, 0, 0); Select(b, 1, 0);
                b.Toolbar("勾稽");
                Assert.Equal("单据[CG001]已经勾稽，不能再次勾稽！", b.Messages.Last());
                Assert.Equal(System.DBNull.Value, b.Db.Table("Invoice").Select("BillNo = 'FP001'")[0]["VerificationBill"]);
                Assert.Equal(System.DBNull.Value, b.Db.Table("PurchaseBill").Select("BillNo = 'CG002'")[0]["InvoiceNo"]);
            }
        }

        [Fact]
        public void StockInRowsGetTheirShareByNumberOrByMoneyAndTheLabelShowsWhatIsLeft()
        {
            using (var b = new Board("FinStockInVerification"))
            {
                // By number the rows get 100 and 300, and by money they get 160 and 240. Both
                // splits total 400.
                b.Click("tsmAssignByNumber");
                Assert.Equal(new[] { 100m, 300m }, b.Detail(1).Select(r => (decimal)r["TempMoney"]));
                b.Click("tsmAssignByMoney");
                Assert.Equal(new[] { 160m, 240m }, b.Detail(1).Select(r => (decimal)r["TempMoney"]));

                // After the query reloads the lists, typing 300 in row 0 leaves "可分配金额:100"
                // (amount left to allocate) on the label.
                b.Toolbar("查询");
                b.EditCell("DetailSourceDown", 0, "TempMoney", "300");
                Assert.Equal("可分配金额:100", b.Get<ToolStripLabel>("tstlLeaveMoney").Text);
            }
        }

        [Fact]
        public void AnExpenseBillSavedOnFinOutlayIsListedForAllocationWithTheSumOfItsLines()
        {
            // The expense board and the allocation board share this database, so the allocation
            // board lists the bill saved here.
            Database db = Host.LoadDatabase();
            string billNo;
            using (var b = new Board("FinOutlay", db))
            {
                b.Toolbar("新增");
                b.Pick("tbxShop", "S01");
                b.CellButton("gdDetail", 0, "ProjectCode", "033", "035");
                b.EditCell("gdDetail", 0, "SumMoney", "60");
                b.EditCell("gdDetail", 1, "SumMoney", "40");
                b.Toolbar("保存");
                billNo = (string)b.Master["BillNo"];
            }
            using (var b = new Board("FinStockInVerification", db))
            {
                DataRowView bill = b.Detail(0).Single(r => (string)r["BillNo"] == billNo);
                // The bill's sum and current amount are 100 = 60 + 40, and nothing is allocated
                // yet.
                Assert.Equal(new object[] { "S01", 100m, 100m, 0m }, new[] { bill["ShopCode"], bill["SumMoney"], bill["CurrMoney"], bill["AssignMoney"] });
            }
        }

        [Fact]
        public void AClickInTheLowerListNarrowsTheUpperToThatRowsShopFromTheFirstClickOn()
        {
            Database db = Host.LoadDatabase();
            // Adds an S02 stock-in row and an S02 expense bill of 500 beside the S01 data.
            db.Table("StorStockIn").Rows.Add("RK002", 1, "S02", "P001", 100m, 800m, 0m);
            DataRow other = db.Table("FinOutlay").NewRow();
            other["BillNo"] = "261210009";
            other["ShopCode"] = "S02";
            db.Table("FinOutlay").Rows.Add(other);
            db.Table("FinOutlayDetail").Rows.Add("261210009", 1, "033", "肥料", "F001", "直接材料", 500m);
            using (var b = new Board("FinStockInVerification", db))
            {
                // The lower list starts with S01 rows only.
                Assert.Equal(new[] { "S01", "S01" }, b.Detail(1).Select(r => r["ShopCode"]));
                // A mouse-down on lower row 1 moves its position there and keeps the upper list on
                // that row's shop, S01.
                Board.MouseDown(b.Get<xzBindingSourceDetail>("DetailSourceDown").DisapleProperty.Grid, 1, 0);
                Assert.Equal(1, b.Get<xzBindingSourceDetail>("DetailSourceDown").Position);
                Assert.Equal(new[] { "S01", "S01" }, b.Detail(0).Select(r => r["ShopCode"]));
                b.EditCell("DetailSourceDown", 1, "TempMoney", "300");
                Assert.Equal("可分配金额:100", b.Get<ToolStripLabel>("tstlLeaveMoney").Text);
            }
        }

        [Fact]
        public void SubmitNeedsNothingLeftAndOneShopThenStoresTheAllocationOnceWhichTheUndoBoardTakesBack()
        {
            Database db = Host.LoadDatabase();
            db.Table("StorStockIn").Rows.Add("RK002", 1, "S02", "P001", 100m, 800m, 0m);
            // Reads the expense bill's amounts through the OutlayBill view.
            Func<string, DataRow> bill = no => db.Select("OutlayBill", "BillNo = '" + no + "'").Rows[0];
            using (var b = new Board("FinStockInVerification", db))
            {
                // With the row filter off, the first submit is refused because nothing is
                // allocated. After a split, with lower row 2 set to 0, the submit is refused
                // because the logistics organisation is not unique.
                b.Ui.MasterSource.FilterProperty.isRowFilter = false;
                b.Toolbar("勾稽");
                Assert.Equal("当前费用单还未分配完整，请分配完再进行当前操作！", b.Messages.Last());
                b.Click("tsmAssignByNumber");
                b.EditCell("DetailSourceDown", 2, "TempMoney", "0");
                b.Toolbar("勾稽");
                Assert.StartsWith("当前单据的[物流机构]不唯一", b.Messages.Last());

                // With the filter back on and a reload, the split covers two rows and the submit
                // adds no message.
                b.Ui.MasterSource.FilterProperty.isRowFilter = true;
                b.Toolbar("查询");
                b.Click("tsmAssignByNumber");
                Assert.Equal(2, b.Detail(1).Count);
                int messages = b.Messages.Count;
                b.Toolbar("勾稽");
                Assert.Equal(messages, b.Messages.Count);
                // Stock-in RK001 row 1 gets 100. Bill 261210002 has 300 allocated and nothing
                // left, so it leaves the upper list.
                Assert.Equal(100m, b.Db.Table("StorStockIn").Select("BillNo = 'RK001' and RowNo = 1")[0]["CostMoney"]);
                Assert.Equal(new object[] { 300m, 0m }, new[] { bill("261210002")["AssignMoney"], bill("261210002")["CurrMoney"] });
                // The lists are reloaded: the bills allocated in full are gone.
                Assert.Empty(b.Detail(0));
            }
            using (var undo = new Board("FinStockInVerificationUn", db))
            {
                // With no row selected, the undo board refuses.
                undo.Ui.MasterSource.DisapleProperty.Grid.ClearSelection();
                undo.Toolbar("反勾稽");
                Assert.Equal("未选择反勾稽的数据！", undo.Messages.Last());
                undo.Ui.MasterSource.DisapleProperty.Grid.Rows[0].Selected = true;
                // Undoing row 0 sets RK001 row 2's cost back to 0, restores the bill's 300 and
                // removes every StockInAssign row. The undo list is then empty.
                undo.Toolbar("反勾稽");
                Assert.Equal(0m, db.Table("StorStockIn").Select("BillNo = 'RK001' and RowNo = 2")[0]["CostMoney"]);
                Assert.Equal(300m, bill("261210002")["CurrMoney"]);
                Assert.Empty(db.Table("StockInAssign").Rows);
                Assert.Empty(undo.Ui.MasterSource);
            }
        }

        [Fact]
        public void TheAllocationRuleDialogClosesAsOkAndTheStartPrintsTheRule()
        {
            // Console output is captured and restored in finally, so the redirect does not outlast
            // this test.
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                // The callback chooses allocation by sum of money and runs it. Main then returns 0
                // and prints "BySumMoney".
                Board.WhenShown<fmVerificationCost>(f =>
                {
                    ((RadioButton)f.Controls.Find("rbSumMoney", true)[0]).Checked = true;
                    ((Button)f.Controls.Find("btnExec", true)[0]).PerformClick();
                });
                Assert.Equal(0, Program.Main(new[] { "fmVerificationCost" }));
            }
            finally { Console.SetOut(console); }
            Assert.Equal("BySumMoney", output.ToString().Trim());
        }
    }
}
