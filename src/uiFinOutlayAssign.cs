/*
 * Spreads each CurrMoney amount in the first detail source across the second detail's rows that
 * have the same ShopCode and a CostItem equal to its ProjectCode. The split is weighted by an area
 * column chosen from a dropdown. Assign does the spreading and sets intAuto to 1.
 * MasterSource_VerificationEvent refuses to run unless intAuto is 1, re-checks that the spread
 * amounts add up per project, calls VerificationDeal and then clears the flag, so the user must
 * allocate before verifying. The Tools strip is hosted in the navigator's parent: it is added or
 * shown when a page starts, hidden when it ends and removed on close.
 */
namespace AlroVo
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using XzzLibrary.Source;

    /// <summary>
    /// The xzBoardVerification base supplies MasterSource, its DetailArg sources and
    /// splitContainer1, which this class uses directly.
    /// </summary>
    [ToolboxItem(false)]
    public class uiFinOutlayAssign : xzBoardVerification
    {
        /// <summary>
        /// Set to 1 by Assign and read by the verification handler. It is reset only at the end of
        /// that handler, so a failed validation in Assign or a mismatch return during verification
        /// leaves it at 1.
        /// </summary>
        private int intAuto = 0;
        private ToolStrip Tools;
        private IContainer components = null;
        private ToolStripButton btnAssignCalc;
        private ToolStripMenuItem 按加权亩数分摊ToolStripMenuItem;
        private ToolStripMenuItem 按计划亩数分摊ToolStripMenuItem;
        private ToolStripMenuItem 按累计亩数分摊ToolStripMenuItem;
        private ToolStripSplitButton toolStripSplitButton1;
        /// <summary>
        /// These strings are matched against DataTable.TableName in isTableHash and are also the
        /// Hashtable keys sent to VerificationDeal.
        /// </summary>
        private const string _Outlay = "Outlay";
        private const string _Bill = "Bill";

        public uiFinOutlayAssign()
        {
            this.InitializeComponent();
        }

        private void Assign(int id)
        {
            if (((xzBindingSourceDetail)base.MasterSource.DetailArg[1]).Count > 0)
            {
                ((xzBindingSourceDetail)base.MasterSource.DetailArg[1]).DisapleProperty.Grid.Focus();
            }
            // The flag is raised before any check, so it stays at 1 even if validation or a zero
            // area total stops the run below.
            this.intAuto = 1;
            base.MasterSource.ExerciseProperty.RefurbishAll();
            DataGridView grid = ((xzBindingSourceDetail)base.MasterSource.DetailArg[1]).DisapleProperty.Grid;
            // Shares below are added to each row's existing CurrMoney rather than assigned, so
            // clearing first keeps a second run from doubling the amounts.
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Cells["CurrMoney"].Value = 0M;
            }
            Hashtable tableHash = new Hashtable();
            // The Hashtable is only filled for validation here; on failure the second detail keeps
            // its zeroed amounts.
            if (!this.isTableHash(tableHash, false))
            {
                return;
            }
            // Each first-detail row is spread on its own. Two rows with the same shop and project
            // both add into the same second-detail rows, which matches the combined totals the
            // verification handler compares.
            foreach (DataRow row in (((xzBindingSourceDetail)base.MasterSource.DetailArg[0]).DataSource as DataView).Table.Rows)
            {
                string shopCode = xzSqlAnalysis.getStrValue(row["ShopCode"]);
                string projectCode = xzSqlAnalysis.getStrValue(row["ProjectCode"]);
                string projectName = xzSqlAnalysis.getStrValue(row["ProjectName"]);
                decimal money = xzSqlAnalysis.getValue(row["CurrMoney"]);
                decimal areaTotal = 0.0M;
                // Each first-detail row gets three passes over the second detail: sum the chosen
                // area, add the rounded shares, then put the rounding remainder on one row. id 1
                // reads AreaNumber, 2 reads AreaTotal and 3 reads AreaAvg; any other id sums
                // nothing and stops at the zero-total warning.
                foreach (DataRow billRow in (((xzBindingSourceDetail)base.MasterSource.DetailArg[1]).DataSource as DataView).Table.Rows)
                {
                    if (shopCode == xzSqlAnalysis.getStrValue(billRow["ShopCode"]))
                    {
                        if (projectCode != xzSqlAnalysis.getStrValue(billRow["CostItem"]))
                        {
                            continue;
                        }
                        switch (id)
                        {
                            case 1:
                                areaTotal += xzSqlAnalysis.getValue(billRow["AreaNumber"]);
                                break;

                            case 2:
                                areaTotal += xzSqlAnalysis.getValue(billRow["AreaTotal"]);
                                break;

                            case 3:
                                areaTotal += xzSqlAnalysis.getValue(billRow["AreaAvg"]);
                                break;
                        }
                    }
                }
                // This also guards the division below. Returning here stops the whole run, so
                // first-detail rows already processed keep their shares and later ones get none.
                if (areaTotal == 0M)
                {
                    MessageBoxEx.WarnMessage(string.Format("{0} 项目总亩数为0！", projectName));
                    return;
                }
                decimal assigned = 0.0M;
                foreach (DataRow billRow in (((xzBindingSourceDetail)base.MasterSource.DetailArg[1]).DataSource as DataView).Table.Rows)
                {
                    if (shopCode == xzSqlAnalysis.getStrValue(billRow["ShopCode"]))
                    {
                        if (projectCode != xzSqlAnalysis.getStrValue(billRow["CostItem"]))
                        {
                            continue;
                        }
                        switch (id)
                        {
                            case 1:
                                // Each share is area / total area * amount, rounded to 2 places.
                                // The same rounded value is added to assigned and to the row, so
                                // assigned equals what was actually written.
                                assigned += Math.Round(xzSqlAnalysis.getValue(billRow["AreaNumber"]) / areaTotal * money, 2);
                                billRow["CurrMoney"] = Math.Round(xzSqlAnalysis.getValue(billRow["AreaNumber"]) / areaTotal * money, 2) + xzSqlAnalysis.getValue(billRow["CurrMoney"]);
                                break;

                            case 2:
                                assigned += Math.Round(xzSqlAnalysis.getValue(billRow["AreaTotal"]) / areaTotal * money, 2);
                                billRow["CurrMoney"] = Math.Round(xzSqlAnalysis.getValue(billRow["AreaTotal"]) / areaTotal * money, 2) + xzSqlAnalysis.getValue(billRow["CurrMoney"]);
                                break;

                            case 3:
                                assigned += Math.Round(xzSqlAnalysis.getValue(billRow["AreaAvg"]) / areaTotal * money, 2);
                                billRow["CurrMoney"] = Math.Round(xzSqlAnalysis.getValue(billRow["AreaAvg"]) / areaTotal * money, 2) + xzSqlAnalysis.getValue(billRow["CurrMoney"]);
                                break;
                        }
                    }
                }
                // A zero sum of shares of a non-zero amount means no order row matched this shop
                // and project. The grid is refreshed to discard any partial amounts written for
                // earlier expense rows.
                if (assigned == 0M && money != 0M)
                {
                    MessageBoxEx.WarnMessage(string.Format("费用单出现指令单没有的项目[{0}]！", projectName));
                    base.MasterSource.ExerciseProperty.RefurbishAll();
                    return;
                }
                // Only the first matching row takes money minus assigned. Example: 100 spread over
                // three rows of area 1 gives 33.33 each and assigned is 99.99, so the first row
                // ends at 33.34 and the rows sum to exactly 100.
                bool remainderGiven = false;
                foreach (DataRow billRow in (((xzBindingSourceDetail)base.MasterSource.DetailArg[1]).DataSource as DataView).Table.Rows)
                {
                    if ((shopCode == xzSqlAnalysis.getStrValue(billRow["ShopCode"])) && ((projectCode == xzSqlAnalysis.getStrValue(billRow["CostItem"])) && !remainderGiven))
                    {
                        billRow["CurrMoney"] = xzSqlAnalysis.getValue(billRow["CurrMoney"]) + money - assigned;
                        remainderGiven = true;
                    }
                }
            }
        }

        /// <summary>
        /// Each dropdown item calls Assign with its own id, which selects the area column as listed
        /// in Assign.
        /// </summary>
        private void 按计划亩数分摊ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Assign(1);
        }

        private void 按累计亩数分摊ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Assign(2);
        }

        private void 按加权亩数分摊ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Assign(3);
        }

        /// <summary>
        /// Copies the Outlay and Bill tables into TableHash under their table names and checks the
        /// expense amounts. Returns false and shows a warning if either table is empty, if the
        /// running allocated total ever exceeds the running unallocated total, or if the allocated
        /// total is zero. isCheckMoney is not read.
        /// </summary>
        private bool isTableHash(Hashtable TableHash, bool isCheckMoney)
        {
            decimal assignMoney = 0;
            decimal unassignedMoney = 0;
            // Details whose table name matches neither constant are skipped. Hashtable.Add throws
            // ArgumentException if two details have the same table name.
            foreach (xzBindingSourceDetail detail in base.MasterSource.DetailArg)
            {
                DataTable table = (detail.DataSource as DataView).Table;
                string tableName = table.TableName;
                if (tableName != null)
                {
                    if (tableName != _Outlay)
                    {
                        if (tableName != _Bill)
                        {
                            continue;
                        }
                        // Clone copies only the schema, and ImportRow then copies each row, so
                        // TableHash holds tables separate from the bound ones. Bill rows are
                        // copied without any amount check.
                        DataTable billTable = table.Clone();
                        if (table.Rows.Count == 0)
                        {
                            MessageBoxEx.WarnMessage("指令单无数据！");
                            return false;
                        }
                        foreach (DataRow row in table.Rows)
                        {
                            billTable.ImportRow(row);
                        }
                        TableHash.Add(table.TableName, billTable);
                        continue;
                    }
                    DataTable outlayTable = table.Clone();
                    if (table.Rows.Count == 0)
                    {
                        MessageBoxEx.WarnMessage("费用单无数据！");
                        return false;
                    }
                    foreach (DataRow row in table.Rows)
                    {
                        outlayTable.ImportRow(row);
                        assignMoney += xzSqlAnalysis.getValue(row["CurrMoney"]);
                        // Unallocated balance per row is SumMoney - OutlayMoney. Both assignMoney and
                        // unassignedMoney are running sums, so the check compares cumulative totals
                        // and not each row on its own.
                        unassignedMoney += xzSqlAnalysis.getValue(row["SumMoney"]) - xzSqlAnalysis.getValue(row["OutlayMoney"]);
                        // Example: one row allocating 10 of an unallocated 50, then a row
                        // allocating 30 of 20. After the second row the totals are 40 against 70,
                        // so it passes even though that row alone exceeds its balance.
                        if (assignMoney > unassignedMoney)
                        {
                            MessageBoxEx.WarnMessage(string.Format("分配时[费用单]的本次分配金额不能大于未分配金额[{0}>{1}]！", assignMoney, unassignedMoney));
                            return false;
                        }
                    }
                    if (assignMoney == 0M)
                    {
                        MessageBoxEx.WarnMessage("分配时[费用单]的本次分配不能为 0！");
                        return false;
                    }
                    TableHash.Add(table.TableName, outlayTable);
                }
            }
            return true;
        }

        public override void initial()
        {
            base.initial();
            // Points verification at the uiFinOutlayAssignUn module in AlroVo.
            this.MasterSource.VerificationModuleName = "uiFinOutlayAssignUn";
            this.MasterSource.VerificationFileName = "AlroVo";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the three MasterSource events and the three dropdown items. btnAssignCalc is
        /// created but hidden, so the split button is the only visible way to run an allocation.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tools = new ToolStrip();
            this.toolStripSplitButton1 = new ToolStripSplitButton();
            this.按计划亩数分摊ToolStripMenuItem = new ToolStripMenuItem();
            this.按累计亩数分摊ToolStripMenuItem = new ToolStripMenuItem();
            this.按加权亩数分摊ToolStripMenuItem = new ToolStripMenuItem();
            this.btnAssignCalc = new ToolStripButton();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)this.MasterSource).BeginInit();
            this.Tools.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer1.Location = new Point(0, 25);
            this.splitContainer1.Size = new Size(620, 443);
            this.splitContainer1.SplitterDistance = 212;
            this.MasterSource.VerificationEvent += new xzSourceVerificationEventHandler(this.MasterSource_VerificationEvent);
            this.MasterSource.CloseEvent += new xzSourceCloseEventHandler(this.MasterSource_CloseEvent);
            this.MasterSource.InitialPageEvent += new xzSourceInitialPageEventHandler(this.MasterSource_InitialPageEvent);
            this.Tools.Items.AddRange(new ToolStripItem[] { this.toolStripSplitButton1, this.btnAssignCalc });
            this.Tools.Location = new Point(0, 0);
            this.Tools.Name = "Tools";
            this.Tools.Size = new Size(620, 25);
            this.Tools.TabIndex = 38;
            this.Tools.Text = "toolStrip1";
            this.toolStripSplitButton1.DropDownItems.AddRange(new ToolStripItem[] { this.按计划亩数分摊ToolStripMenuItem, this.按累计亩数分摊ToolStripMenuItem, this.按加权亩数分摊ToolStripMenuItem });
            this.toolStripSplitButton1.Image = AlroVo.Properties.Resources.ListNoRubric;
            this.toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new Size(85, 22);
            this.toolStripSplitButton1.Text = "自动分配";
            this.按计划亩数分摊ToolStripMenuItem.Name = "按计划亩数分摊ToolStripMenuItem";
            this.按计划亩数分摊ToolStripMenuItem.Size = new Size(154, 22);
            this.按计划亩数分摊ToolStripMenuItem.Text = "按计划亩数分摊";
            this.按计划亩数分摊ToolStripMenuItem.Click += new EventHandler(this.按计划亩数分摊ToolStripMenuItem_Click);
            this.按累计亩数分摊ToolStripMenuItem.Name = "按累计亩数分摊ToolStripMenuItem";
            this.按累计亩数分摊ToolStripMenuItem.Size = new Size(154, 22);
            this.按累计亩数分摊ToolStripMenuItem.Text = "按累计亩数分摊";
            this.按累计亩数分摊ToolStripMenuItem.Click += new EventHandler(this.按累计亩数分摊ToolStripMenuItem_Click);
            this.按加权亩数分摊ToolStripMenuItem.Name = "按加权亩数分摊ToolStripMenuItem";
            this.按加权亩数分摊ToolStripMenuItem.Size = new Size(154, 22);
            this.按加权亩数分摊ToolStripMenuItem.Text = "按加权亩数分摊";
            this.按加权亩数分摊ToolStripMenuItem.Click += new EventHandler(this.按加权亩数分摊ToolStripMenuItem_Click);
            this.btnAssignCalc.CheckOnClick = true;
            this.btnAssignCalc.ImageTransparentColor = Color.Magenta;
            this.btnAssignCalc.Name = "btnAssignCalc";
            this.btnAssignCalc.Size = new Size(57, 22);
            this.btnAssignCalc.Text = "自动分配";
            this.btnAssignCalc.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.Tools);
            base.Name = "uiFinOutlayAssign";
            base.Controls.SetChildIndex(this.Tools, 0);
            base.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)this.MasterSource).EndInit();
            this.Tools.ResumeLayout(false);
            this.Tools.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Takes the Tools strip back out of the navigator's parent, where the page-start handler
        /// put it. Contains also matches deeper descendants, while Controls.Remove only removes a
        /// direct child.
        /// </summary>
        private void MasterSource_CloseEvent(object sender, xzSourceCloseEventArgs e)
        {
            if ((base.MasterSource.Navigator != null) && (base.MasterSource.Navigator.Parent != null))
            {
                if (base.MasterSource.Navigator.Parent.Contains(this.Tools))
                {
                    base.MasterSource.Navigator.Parent.Controls.Remove(this.Tools);
                }
            }
        }

        /// <summary>
        /// At ExecBegin the strip is added to the navigator's parent the first time and only made
        /// visible after that; at ExecEnd it is hidden, not removed. Adding it to another parent
        /// also takes it out of this control's Controls.
        /// </summary>
        private void MasterSource_InitialPageEvent(object sender, xzSourceInitialPageEventArgs e)
        {
            if ((base.MasterSource.Navigator != null) && (base.MasterSource.Navigator.Parent != null))
            {
                if (e.EventOrder == xzEventOrder.ExecEnd)
                {
                    this.Tools.Visible = false;
                }
                else if (e.EventOrder == xzEventOrder.ExecBegin)
                {
                    if (base.MasterSource.Navigator.Parent.Contains(this.Tools))
                    {
                        this.Tools.Visible = true;
                    }
                    else
                    {
                        base.MasterSource.Navigator.Parent.Controls.Add(this.Tools);
                    }
                }
            }
        }

        private void MasterSource_VerificationEvent(object sender, xzSourceVerificationEventArgs e)
        {
            // isExec is false on every path through this handler, including the early returns.
            e.isExec = false;
            if (e.EventOrder == xzEventOrder.ExecBegin)
            {
                // This blocks verification unless Assign has run since the last completed attempt.
                if (this.intAuto == 0)
                {
                    MessageBoxEx.WarnMessage("系统不允许如此操作，请按正常操作(点击自动分配进行预分配数量—点击分配按钮进行自动分配)进行!");
                    return;
                }
                foreach (DataRow row in (((xzBindingSourceDetail)base.MasterSource.DetailArg[0]).DataSource as DataView).Table.Rows)
                {
                    string shopCode = xzSqlAnalysis.getStrValue(row["ShopCode"]);
                    string projectCode = xzSqlAnalysis.getStrValue(row["ProjectCode"]);
                    string projectName = xzSqlAnalysis.getStrValue(row["ProjectName"]);
                    decimal outlayMoney = 0M;
                    // Both totals cover every row with the same shop and project, so duplicate
                    // project rows are each checked against the same combined sums.
                    foreach (DataRow outlayRow in (((xzBindingSourceDetail)base.MasterSource.DetailArg[0]).DataSource as DataView).Table.Rows)
                    {
                        if (shopCode == xzSqlAnalysis.getStrValue(outlayRow["ShopCode"]))
                        {
                            if (projectCode == xzSqlAnalysis.getStrValue(outlayRow["ProjectCode"]))
                            {
                                outlayMoney += xzSqlAnalysis.getValue(outlayRow["CurrMoney"]);
                            }
                        }
                    }
                    decimal billMoney = 0M;
                    foreach (DataRow billRow in (((xzBindingSourceDetail)base.MasterSource.DetailArg[1]).DataSource as DataView).Table.Rows)
                    {
                        if (shopCode == xzSqlAnalysis.getStrValue(billRow["ShopCode"]))
                        {
                            if (projectCode == xzSqlAnalysis.getStrValue(billRow["CostItem"]))
                            {
                                billMoney += xzSqlAnalysis.getValue(billRow["CurrMoney"]);
                            }
                        }
                    }
                    // The amounts must agree within 0.00001 either way. A mismatch returns before
                    // intAuto is reset, so verification can be retried without running Assign
                    // again.
                    if ((outlayMoney - billMoney) > 0.00001M || (outlayMoney - billMoney) < -0.00001M)
                    {
                        MessageBoxEx.WarnMessage(string.Format("{0}项目分配金额不匹配！", projectName));
                        return;
                    }
                }
                Hashtable dSet = new Hashtable();
                // The bound tables themselves, not copies, are sent under the Outlay and Bill
                // keys.
                dSet.Add(_Outlay, (((xzBindingSourceDetail)base.MasterSource.DetailArg[0]).DataSource as DataView).Table);
                dSet.Add(_Bill, (((xzBindingSourceDetail)base.MasterSource.DetailArg[1]).DataSource as DataView).Table);
                try
                {
                    ((IServerSkedVerification)base.MasterSource.ServerSked).VerificationDeal(
                        dSet,
                        e.VerificationState,
                        base.MasterSource.SystemParam.RemotingParam);
                    MessageBoxEx.WarnMessage("当前分配操作执行成功！");
                    ((xzBindingSourceBase)base.MasterSource.DetailArg[0]).ExerciseProperty.RefurbishAll();
                    base.MasterSource.ExerciseProperty.RefurbishAll();
                }
                catch (Exception exception)
                {
                    MessageBoxEx.WarnMessage(exception.Message);
                }
            }
            // This runs after any completed attempt, whether it succeeded or threw, and on any
            // event order other than ExecBegin, so the next verification needs a fresh Assign.
            this.intAuto = 0;
        }
    }
}
