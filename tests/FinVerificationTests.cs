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
                Select(b, 0); Select(b, 1);
                b.Toolbar("勾稽");
                Assert.Equal("未选择需要进行勾稽的数据！", b.Messages.Last());
                Select(b, 0, 0, 1); Select(b, 1, 0);
                b.Toolbar("勾稽");
                Assert.Equal("勾稽时，发票 只能选择一笔数据！", b.Messages.Last());
                Select(b, 0, 1); Select(b, 1, 0, 1);
                b.Toolbar("勾稽");
                Assert.Equal("勾稽时，单据 只能选择一笔数据！", b.Messages.Last());

                Select(b, 0, 1); Select(b, 1, 0);
                b.Toolbar("勾稽");
                Assert.Equal("当前勾稽操作执行成功！", b.Messages.Last());
                Assert.Equal("CG001", b.Db.Table("Invoice").Select("BillNo = 'FP002'")[0]["VerificationBill"]);
                Assert.Equal("FP002", b.Db.Table("PurchaseBill").Select("BillNo = 'CG001'")[0]["InvoiceNo"]);
            }
        }

        [Fact]
        public void StockInRowsGetTheirShareByNumberOrByMoneyAndTheLabelShowsWhatIsLeft()
        {
            using (var b = new Board("FinStockInVerification"))
            {
                b.Click("tsmAssignByNumber");
                Assert.Equal(new[] { 250m, 750m }, b.Detail(1).Select(r => (decimal)r["TempMoney"]));
                b.Db.Table("OutlayBill").Rows[0]["CurrMoney"] = 500m;
                b.Click("tsmAssignByMoney");
                Assert.Equal(new[] { 200m, 300m }, b.Detail(1).Select(r => (decimal)r["TempMoney"]));

                b.Db.Table("OutlayBill").Rows[0]["CurrMoney"] = 1000m;
                b.Toolbar("查询");
                b.EditCell("DetailSourceDown", 0, "TempMoney", "600");
                Assert.Equal("可分配金额:400", b.Get<ToolStripLabel>("tstlLeaveMoney").Text);
            }
        }

        [Fact]
        public void AClickInTheLowerListNarrowsTheUpperToThatRowsShopFromTheFirstClickOn()
        {
            Database db = Host.LoadDatabase();
            db.Table("StorStockIn").Rows.Add("RK002", 1, "S02", "P001", 100m, 800m, 0m);
            using (var b = new Board("FinStockInVerification", db))
            {
                Assert.Equal(new[] { "S01", "S01" }, b.Detail(1).Select(r => r["ShopCode"]));
                Board.MouseDown(b.Get<xzBindingSourceDetail>("DetailSourceDown").DisapleProperty.Grid, 1, 0);
                Assert.Equal(1, b.Get<xzBindingSourceDetail>("DetailSourceDown").Position);
                Assert.Equal(new[] { "S01" }, b.Detail(0).Select(r => r["ShopCode"]));
                b.EditCell("DetailSourceDown", 1, "TempMoney", "700");
                Assert.Equal("可分配金额:300", b.Get<ToolStripLabel>("tstlLeaveMoney").Text);
            }
        }

        [Fact]
        public void SubmitNeedsNothingLeftAndOneShopThenStoresTheAllocationWhichTheUndoBoardTakesBack()
        {
            Database db = Host.LoadDatabase();
            db.Table("StorStockIn").Rows.Add("RK002", 1, "S02", "P001", 100m, 800m, 0m);
            using (var b = new Board("FinStockInVerification", db))
            {
                b.Ui.MasterSource.FilterProperty.isRowFilter = false;
                b.Toolbar("勾稽");
                Assert.Equal("当前费用单还未分配完整，请分配完再进行当前操作！", b.Messages.Last());
                b.Click("tsmAssignByNumber");
                b.EditCell("DetailSourceDown", 2, "TempMoney", "0");
                b.Toolbar("勾稽");
                Assert.StartsWith("当前单据的[物流机构]不唯一", b.Messages.Last());

                b.Ui.MasterSource.FilterProperty.isRowFilter = true;
                b.Toolbar("查询");
                b.Click("tsmAssignByNumber");
                Assert.Equal(2, b.Detail(1).Count);
                int messages = b.Messages.Count;
                b.Toolbar("勾稽");
                Assert.Equal(messages, b.Messages.Count);
                Assert.Equal(250m, b.Db.Table("StorStockIn").Select("BillNo = 'RK001' and RowNo = 1")[0]["CostMoney"]);
                Assert.Equal(1000m, b.Db.Table("OutlayBill").Rows[0]["AssignMoney"]);
            }
            using (var undo = new Board("FinStockInVerificationUn", db))
            {
                undo.Ui.MasterSource.DisapleProperty.Grid.ClearSelection();
                undo.Toolbar("反勾稽");
                Assert.Equal("未选择反勾稽的数据！", undo.Messages.Last());
                undo.Ui.MasterSource.DisapleProperty.Grid.Rows[0].Selected = true;
                undo.Toolbar("反勾稽");
                Assert.Equal(0m, db.Table("StorStockIn").Select("BillNo = 'RK001' and RowNo = 2")[0]["CostMoney"]);
                Assert.Equal(1000m, db.Table("OutlayBill").Rows[0]["CurrMoney"]);
                Assert.Empty(db.Table("StockInAssign").Rows);
            }
        }

        [Fact]
        public void TheAllocationRuleDialogClosesAsOkAndTheStartPrintsTheRule()
        {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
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
